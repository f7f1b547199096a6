/*
 * A DataGrid that lists MIDI notes kept in an observable collection, which is bound as its items
 * source. setMidiProcessor subscribes the grid to either the incoming or the outgoing note event
 * of a MidiProcessor, chosen by the flag. Each raised note is appended as a row, and AddMidiData
 * appends a new note built from a given note's raw data.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Jacobi.Vst.Framework.Plugin;
using Jacobi.Vst.Core;

namespace MDMA.GUI.WPF
{
	public partial class MidiGrid : System.Windows.Controls.DataGrid
	{
		ObservableCollection<VstMidiNote> _midiData = new ObservableCollection<VstMidiNote>();
		MidiProcessor _midiProcessor = null;
		
		public MidiGrid()
		{
			this.InitializeComponent();
			// Because the source is an ObservableCollection, every Add shows up in the grid as a
			// new row without any manual refresh.
			this.ItemsSource = _midiData;
			_midiData.CollectionChanged += new NotifyCollectionChangedEventHandler(_midiData_CollectionChanged);
		}

		internal void setMidiProcessor(MidiProcessor mp, bool MidiIn)
		{
			_midiProcessor = mp;

			// The handler is removed before it is added, so calling this again for the same
			// processor and direction leaves a single subscription rather than two.
			try
			{
				if(MidiIn)
				{
					_midiProcessor.InComingMidiDataEvent -= OnInComingMidiData;
				}

				if(!MidiIn)
				{
					_midiProcessor.OutGoingMidiDataEvent -= OnOutGoingMidiData;
				}
			 }
			finally
			{
				if(MidiIn)
				{
					_midiProcessor.InComingMidiDataEvent += OnInComingMidiData;
				}

				if(!MidiIn)
				{
					_midiProcessor.OutGoingMidiDataEvent += OnOutGoingMidiData;
				}
			}
		}

		private void OnOutGoingMidiData(object sender, VstMidiNote note)
		{
			_midiData.Add(note);
		}


		private void OnInComingMidiData(object sender, VstMidiNote note)
		{
			_midiData.Add(note);
		}

		private void _midiData_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
		}
		
		public ObservableCollection<VstMidiNote> MidiData
		{
			get
			{
				return _midiData;
			}
		}

		public void AddMidiData(VstMidiNote note)
		{
			// Appends a new VstMidiNote built from the note's MidiData rather than the caller's
			// instance.
			_midiData.Add(new VstMidiNote(note.MidiData));
		}
		
	}

}
