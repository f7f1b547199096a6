/*
 * Builds a grid of chord buttons and sends the notes of a pressed chord to a MidiProcessor as one
 * VstEventCollection. The constructor lays out columns, then rows, then buttons. Each button
 * carries its VstMidiChord in Tag, and both mouse handlers read it back to build note events.
 * setMidiProcessor must be called before any button is pressed, because both handlers call Process
 * on the stored processor.
 */
using Jacobi.Vst.Core;
using Jacobi.Vst.Framework;
using MDMA.Quabetro;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace MDMA.GUI.WPF
{
    /// <summary>
    /// Interaction logic for MidiChordGrid.xaml
    /// </summary>
    public partial class MidiChordGrid : Grid
    {
        private ObservableCollection<VstMidiChord> _midiData = new ObservableCollection<VstMidiChord>();

        private MidiProcessor _midiProcessor = null;

        public MidiChordGrid()
        {
            //Setup cols/rows/buttons

            build_Columns();
            build_Rows();
            build_Buttons();
        }

        private void build_Columns()
        {
            int i = 0;
            // Adds one column per enum value from C_0 through B_0. build_Buttons places each
            // button by its note's offset from C_5, so this loop and that one must span the same
            // count of values.
            for (eNote note = eNote.C_0; note <= eNote.B_0; note++)
            {
                ColumnDefinition cd = new ColumnDefinition();
                cd.Name = "col_" + i.ToString();
                ColumnDefinitions.Add(cd);
                i++;
            }
        }

        private void build_Rows()
        {
            int i = 0;
            // The row count comes from the chords of C_0 alone. Each note's chords then fill rows
            // 0, 1, 2 and so on, in the order GetChordsFromNote returns them.
            foreach (VstMidiChord midiChord in VstMidiChord.GetChordsFromNote(eNote.C_0))
            {
                RowDefinition rd = new RowDefinition();
                rd.Name = "row_" + i.ToString();
                RowDefinitions.Add(rd);
                i++;
            }
        }

        private void build_Buttons()
        {
            int i = 0;
            for (eNote note = eNote.C_5; note <= eNote.B_5; note++)
            {
                int j = 0;
                foreach (var midiChord in VstMidiChord.GetChordsFromNote(note))
                {
                    var button = new Button();
                    // The name encodes the row, then the column; for example, the second chord of
                    // the third note is named button_1_2.
                    button.Name = "button_" + j.ToString() + "_" + i.ToString();
                    button.Content = midiChord.NameOfBaseNote + " " + midiChord.NameOfChord;
                    button.PreviewMouseLeftButtonDown += NoteOff;
                    button.PreviewMouseLeftButtonUp += NoteOn;
                    // The handlers read the chord back from Tag, not from the button name.
                    button.Tag = midiChord;
                    SetColumn(button, i);
                    SetRow(button, j);
                    this.Children.Add(button);
                    j++;
                }
                i++;
            }
        }


        internal void setMidiProcessor(MidiProcessor mp)
        {
            _midiProcessor = mp;
        }

        private void NoteOn(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var button = (Button)sender;
            if (button != null)
            {
                VstMidiChord midiChord = (VstMidiChord)button.Tag;
                VstEventCollection evc = new VstEventCollection();
                foreach (var midiNote in midiChord.GetVstMidiNotes(eNoteOnOff.ON_Channel_1, eVelocity.e0))
                    evc.Add(midiNote.ToVstMidiEvent);
                // Process is skipped when the chord yields no notes, so an empty collection never
                // reaches the processor.
                if (evc.Count > 0)
                    _midiProcessor.Process(evc);
            }
        }

        private void NoteOff(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var button = (Button)sender;
            if (button != null)
            {
                VstMidiChord midiChord = (VstMidiChord)button.Tag;
                VstEventCollection evc = new VstEventCollection();
                foreach (var midiNote in midiChord.GetVstMidiNotes(eNoteOnOff.OFF_Channel_1, eVelocity.e127))
                    evc.Add(midiNote.ToVstMidiEvent);
                if (evc.Count > 0)
                    _midiProcessor.Process(evc);
            }
        }
    }
}
