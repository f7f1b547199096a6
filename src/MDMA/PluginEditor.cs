using Jacobi.Vst.Framework;
using Jacobi.Vst.Framework.Common;
using MDMA.UI;
using System;

namespace MDMA
{
    /// <summary>
    /// Relays the processor's notes, and shows the PluginEditorView in the host's window. The view,
    /// and with it WPF, is only made in Open.
    /// </summary>
    public class PluginEditor : IVstPluginEditor
    {
        public delegate void InComingMidiData(object sender, VstMidiNote note);
        public event InComingMidiData InComingMidiDataEvent;

        public delegate void OutGoingMidiData(object sender, VstMidiNote note);
        public event OutGoingMidiData OutGoingMidiDataEvent;

        private MidiProcessor _midiProcessor = null;
        private WinFormsControlWrapper<PluginEditorView> _view = new WinFormsControlWrapper<PluginEditorView>();

        public PluginEditor(MidiProcessor midiProcessor)
        {
            _midiProcessor = midiProcessor;
            _midiProcessor.InComingMidiDataEvent += (sender, note) =>
            {
                if (InComingMidiDataEvent != null)
                    InComingMidiDataEvent(sender, note);
            };
            _midiProcessor.OutGoingMidiDataEvent += (sender, note) =>
            {
                if (OutGoingMidiDataEvent != null)
                    OutGoingMidiDataEvent(sender, note);
            };
        }

        /// <summary>
        /// The view is in the host's window before it binds, because its handlers BeginInvoke onto
        /// its handle.
        /// </summary>
        public void Open(IntPtr hWnd)
        {
            _view.Open(hWnd);
            _view.SafeInstance.BindMidiDataEvents(this);
            _view.SafeInstance.setMidiProcessor(_midiProcessor);
        }

        public void ProcessIdle()
        {
            if (_view.Instance != null)
                _view.Instance.ProcessIdle();
        }

        /// <summary>
        /// Drops the view's handlers with the view, so that MIDI after closing reaches no disposed
        /// view.
        /// </summary>
        public void Close()
        {
            InComingMidiDataEvent = null;
            OutGoingMidiDataEvent = null;
            _view.Close();
        }
    }
}
