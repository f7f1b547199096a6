using Jacobi.Vst.Core;
using Jacobi.Vst.Framework;
using System.Collections.Generic;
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
            List<VstMidiNote> notes = events.OfType<VstMidiEvent>().Select(VstMidiNote.Create).ToList();
            foreach (VstMidiNote note in notes)
            {
                if (InComingMidiDataEvent != null)
                    InComingMidiDataEvent(this, note);
            }

            _plugin.Host.MidiProcessor.Process(events);

            foreach (VstMidiNote note in notes)
            {
                if (OutGoingMidiDataEvent != null)
                    OutGoingMidiDataEvent(this, note);
            }
        }
    }
}
