/*
 * WPF view shown inside PluginEditorView that keeps references to its host and the MidiProcessor.
 * It forwards the processor to the chord grid. It also exposes the note collections of the
 * incoming and outgoing grids, which the host adds to as notes arrive.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using WinForms = System.Windows.Forms;

namespace MDMA.UI.WPF
{
    /// <summary>
    /// Interaction logic for GUI.xaml
    /// </summary>
    public partial class GUI : UserControl
    {
        public GUI()
        {
            InitializeComponent();
        }
        private UI.PluginEditorView _HOST = null;
        public void setHost(UI.PluginEditorView host)
        {
            _HOST = host;
        }
        internal void setMidiProcessor(MidiProcessor mp)
        {
            _midiProcessor = mp;
            gridMidiChordGrid.setMidiProcessor(mp);//to setup the tab page one
        }

        private MidiProcessor _midiProcessor = null;

        public ObservableCollection<VstMidiNote> InComingMidiData
        {
            get { return gridIncomingMidiData.MidiData; }
        }

        public ObservableCollection<VstMidiNote> OutGoingMidiData
        {
            get { return gridOutgoingMidiData.MidiData; }
        }
    }
}
