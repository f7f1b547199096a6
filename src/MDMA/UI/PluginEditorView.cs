/*
 * Hosts the WPF GUI inside a WinForms user control and relays MIDI notes from a PluginEditor to
 * it. BindMidiDataEvents hooks the editor's incoming and outgoing note events. Each note goes
 * first to this control's own subscribers and is then queued onto the UI thread, to be added to
 * the GUI's matching collection. The constructor finds the GUI in the element host and hands it
 * this control, and setMidiProcessor passes the processor down to it.
 */
using Jacobi.Vst.Core;
using Jacobi.Vst.Core.Host;
using Jacobi.Vst.Framework;
using MDMA.Quabetro;
using MDMA.UI.WPF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;

namespace MDMA.UI
{
    public partial class PluginEditorView : UserControl
    {
        public delegate void InComingMidiData(object sender, VstMidiNote note);
        public event InComingMidiData InComingMidiDataEvent;
        private void OnInComingMidiData(object sender, VstMidiNote note)
        {
            if (InComingMidiDataEvent != null)
            {
                InComingMidiDataEvent(sender, note);
            }
            // BeginInvoke posts the add to this control's UI thread, so the ObservableCollection
            // that the WPF grid shows is changed on that thread, not on the caller's.
            this.BeginInvoke(new Action(() => { _WPF.InComingMidiData.Add(note); }));
        }

        public delegate void OutGoingMidiData(object sender, VstMidiNote note);
        public event OutGoingMidiData OutGoingMidiDataEvent;
        private void OnOutGoingMidiData(object sender, VstMidiNote note)
        {
            if (OutGoingMidiDataEvent != null)
            {
                OutGoingMidiDataEvent(sender, note);
            }
            this.BeginInvoke(new Action(() => { _WPF.OutGoingMidiData.Add(note); }));
        }

        private MidiProcessor _midiProcessor = null;
        private WPF.GUI _WPF = null;

        internal void setMidiProcessor(MidiProcessor mp)
        {
            _midiProcessor = mp;
            _WPF.setMidiProcessor(mp);
        }

        internal void BindMidiDataEvents(PluginEditor pie)
        {
            // Removing first means repeated calls leave exactly one subscription of each handler;
            // removing a handler that is not attached does nothing.
            try
            {
                pie.InComingMidiDataEvent -= new PluginEditor.InComingMidiData(this.OnInComingMidiData);
                pie.OutGoingMidiDataEvent -= new PluginEditor.OutGoingMidiData(OnOutGoingMidiData);
            }
            finally
            {
                pie.InComingMidiDataEvent += new PluginEditor.InComingMidiData(this.OnInComingMidiData);
                pie.OutGoingMidiDataEvent += new PluginEditor.OutGoingMidiData(OnOutGoingMidiData);
            }
        }

        internal bool InitializeParameters(List<VstParameterManager> parameters)
        {
            // Only checks that at least two parameters exist; nothing is bound here.
            if (parameters == null || parameters.Count < 2)
                return false;

            return true;
        }

        private void BindParameter(VstParameterManager paramMgr, Label label, TrackBar trackBar, Label shortLabel)
        {
            label.Text = paramMgr.ParameterInfo.Name;
            shortLabel.Text = paramMgr.ParameterInfo.ShortLabel;
            // Initialize the TrackBar.
            if (paramMgr.ParameterInfo.IsStepIntegerValid)
            {
                trackBar.LargeChange = paramMgr.ParameterInfo.LargeStepInteger;
                trackBar.SmallChange = paramMgr.ParameterInfo.StepInteger;
            }
            if (paramMgr.ParameterInfo.IsMinMaxIntegerValid)
            {
                trackBar.Minimum = paramMgr.ParameterInfo.MinInteger;
                trackBar.Maximum = paramMgr.ParameterInfo.MaxInteger;
            }
            // Binding Value to ActiveParameter.Value lets the slider follow the parameter. The
            // ValueChanged handler below writes the user's moves back through the manager stored
            // in Tag.
            trackBar.DataBindings.Add("Value", paramMgr, "ActiveParameter.Value");
            trackBar.ValueChanged += new EventHandler(TrackBar_ValueChanged);
            trackBar.Tag = paramMgr;
        }


        private void TrackBar_ValueChanged(object sender, EventArgs e)
        {
            TrackBar tc = (TrackBar)sender;
            VstParameterManager paramMgr = (VstParameterManager)tc.Tag;
            paramMgr.ActiveParameter.Value = tc.Value;
        }
        internal void ProcessIdle()
        {
        }

        public PluginEditorView()
        {
            InitializeComponent();
            try
            {
                // If Child is not a GUI, the cast throws. _WPF then stays null, so the finally
                // block replaces that error with its own exception.
                _WPF = (WPF.GUI)WPF_Element_Host.Child;
            }
            finally
            {
                if (_WPF != null)
                    _WPF.setHost(this);
                else
                    throw new Exception("Can't find the WPF Gui.");
            }
        }
    }
}
