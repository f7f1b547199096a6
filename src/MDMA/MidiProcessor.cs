using Jacobi.Vst.Core;
using Jacobi.Vst.Framework;
using System.Linq;

namespace MDMA
{
    /// <summary>
    /// Passes every MIDI event on to the host unchanged, and raises each one as a note on its way
    /// in and on its way out.
    /// </summary>
    public class MidiProcessor : IVstMidiProcessor
    {
        public event PluginEditor.InComingMidiData InComingMidiDataEvent;
        public event PluginEditor.OutGoingMidiData OutGoingMidiDataEvent;

        private Plugin _plugin = null;

        public MidiProcessor(Plugin plugin)
        {
            _plugin = plugin;
        }

        /// <summary>
        /// Called by the host with its events, and by the chord grid with a chord's notes.
        /// </summary>
        public void Process(VstEventCollection events)
        {
            foreach (VstMidiEvent e in events.OfType<VstMidiEvent>())
            {
                if (InComingMidiDataEvent != null)
                    InComingMidiDataEvent(this, VstMidiNote.Create(e));
            }

            _plugin.Host.MidiProcessor.Process(events);

            foreach (VstMidiEvent e in events.OfType<VstMidiEvent>())
            {
                if (OutGoingMidiDataEvent != null)
                    OutGoingMidiDataEvent(this, VstMidiNote.Create(e));
            }
        }
    }
}
