using Jacobi.Vst.Framework;

namespace MDMA
{
    /// <summary>
    /// The plugin: one MidiProcessor and one PluginEditor that relays its notes to the view.
    /// </summary>
    public class Plugin : IVstPlugin
    {
        private MidiProcessor _midiProcessor = null;
        private PluginEditor _editor = null;
        private IVstHost _host = null;

        public Plugin()
        {
            _midiProcessor = new MidiProcessor(this);
            _editor = new PluginEditor(_midiProcessor);
        }

        /// <summary>
        /// The host this plugin was opened with; the processor sends its MIDI out there.
        /// </summary>
        public IVstHost Host
        {
            get { return _host; }
        }

        public void Open(IVstHost host)
        {
            _host = host;
        }

        public IVstMidiProcessor MidiProcessor
        {
            get { return _midiProcessor; }
        }

        public IVstPluginEditor Editor
        {
            get { return _editor; }
        }
    }
}
