/*
 * Holds one MIDI message as a four-byte array, along with the extra fields a Jacobi.Vst.Core
 * VstMidiEvent carries. Create copies every field of an incoming event. The eNote constructor
 * fills the status, note and velocity bytes and marks the message real-time. ToVstMidiEvent goes
 * the other way but passes only the byte array. Range properties classify the status byte, Channel
 * builds on them, and the static helpers split eNote names into note and octave parts.
 */
using System;
using Jacobi.Vst.Core;

namespace MDMA
{
    public class VstMidiNote : System.ComponentModel.INotifyPropertyChanged
    {
        public string TimeStamp
        {
            get
            {
                // Formats the construction time with the current culture's long time pattern.
                return _TimeStamp.ToLongTimeString();
            }
        }

        public string Byte_1
        {
            get
            {
                // Shows byte 0 as decimal text; Byte_4 reads index 3, so an array set through
                // MidiData or the byte-array constructors needs four entries for all four
                // properties to work.
                return _midiData[0].ToString();
            }
        }

        public string Byte_2
        {
            get
            {
                return _midiData[1].ToString();
            }
        }

        public string Byte_3
        {
            get
            {
                return _midiData[2].ToString();
            }
        }

        public string Byte_4
        {
            get
            {
                return _midiData[3].ToString();
            }
        }

        public int DeltaFrames
        {
            get
            {
                return _DeltaFrames;
            }
        }

        public short Detune
        {
            get
            {
                return _Detune;
            }
        }

        public VstEventTypes EventType
        {
            get
            {
                return _EventType;
            }
        }

        public bool IsRealTime
        {
            get
            {
                return _IsRealTime;
            }
        }
        public int NoteLength
        {
            get
            {
                return _NoteLength;
            }
        }
        public int NoteOffset
        {
            get
            {
                return _NoteOffset;
            }
        }
        public byte NoteOffVelocity
        {
            get
            {
                return _NoteOffVelocity;
            }
        }

        public VstMidiEvent ToVstMidiEvent
        {
            get
            {
                // All arguments other than the data array are zero, so the delta frames, detune
                // and other fields kept in this object are not carried into the event.
                return new VstMidiEvent(0, 0, 0, _midiData, 0, 0);
            }
        }


        public byte[] MidiData
        {
            get
            {
                // Returns the array itself, so writes through it change this note's bytes.
                return _midiData;
            }
            set
            {
                _midiData = value;
            }
        }

        /// <summary>
        /// Set when the object is created, under every constructor, since field initializers run
        /// before constructor bodies.
        /// </summary>
        DateTime _TimeStamp = DateTime.Now;
        int _DeltaFrames = 0;
        short _Detune = 0;
        VstEventTypes _EventType = default(VstEventTypes);
        bool _IsRealTime = false;
        int _NoteLength = 0;
        int _NoteOffset = 0;
        byte _NoteOffVelocity = 0;
        /// <summary>
        /// Only the eNote constructor writes into this initial array; the two byte-array
        /// constructors replace it with the array they are given.
        /// </summary>
        byte[] _midiData = new byte[4] { 0, 0, 0, 0 };

        /// <summary>
        /// Casts the enums straight into bytes: status from noteOn, note number from the eNote
        /// value, and velocity from eVelocity, which defaults to e100. VstMidiChord.GetVstMidiNotes
        /// calls this once per chord note.
        /// </summary>
        public VstMidiNote(eNote note, eNoteOnOff noteOn, eVelocity velocity = eVelocity.e100)
        {
            _midiData[0] = (byte)noteOn;
            _midiData[1] = (byte)note;
            _midiData[2] = (byte)velocity;
            _midiData[3] = 0;
            _IsRealTime = true;
        }

        /// <summary>
        /// The other fields keep their initial values: IsRealTime false and the numbers zero.
        /// </summary>
        public VstMidiNote(byte[] midiData)
        {
            this.MidiData = midiData;
        }

        public VstMidiNote(byte[] mididata, int deltaframes, short detune, VstEventTypes eventtype, bool isrealtime, int notelength, int noteoffset, byte noteoffvelocity)
        {
            _midiData = mididata;
            _DeltaFrames = deltaframes;
            _Detune = detune;
            _EventType = eventtype;
            _IsRealTime = isrealtime;
            _NoteLength = notelength;
            _NoteOffset = noteoffset;
            _NoteOffVelocity = noteoffvelocity;
        }

        public static VstMidiNote Create(VstMidiEvent e)
        {
            // Stores the event's Data array as given, alongside every other field of the event.
            return new VstMidiNote(e.Data, e.DeltaFrames, e.Detune, e.EventType, e.IsRealtime, e.NoteLength, e.NoteOffset, e.NoteOffVelocity);
        }

        public bool NoteOn
        {
            get
            {
                // Each status check covers one block of sixteen values of byte 0, whose low four
                // bits vary: 128 to 143 here, 144 to 159 for NoteOff, and so on up to 224 to 239
                // for PitchBend.
                return _midiData[0] >= 128 && _midiData[0] <= 143;
            }
        }

        public bool NoteOff
        {
            get
            {
                return _midiData[0] >= 144 && _midiData[0] <= 159;
            }
        }

        public bool PolyphonicKeyPressure
        {
            get
            {
                return _midiData[0] >= 160 && _midiData[0] <= 175;
            }
        }

        public bool ControlChange
        {
            get
            {
                return _midiData[0] >= 176 && _midiData[0] <= 191;
            }
        }

        public bool ProgramChange
        {
            get
            {
                return _midiData[0] >= 192 && _midiData[0] <= 207;
            }
        }

        public bool ChannelPressure
        {
            get
            {
                return _midiData[0] >= 208 && _midiData[0] <= 223;
            }
        }

        public bool PitchBend
        {
            get
            {
                return _midiData[0] >= 224 && _midiData[0] <= 239;
            }
        }

        public eChannel Channel
        {
            get
            {
                // The blocks do not overlap, so at most one of the checks below sets n to its
                // block start.
                byte n = 0;
                if (NoteOn) n = 128;
                if (NoteOff) n = 144;
                if (PolyphonicKeyPressure) n = 160;
                if (ControlChange) n = 176;
                if (ProgramChange) n = 192;
                if (ChannelPressure) n = 208;
                if (PitchBend) n = 224;

                // Status 130 lies in 128 to 143, giving 130 - 128 + 1 = 3. A status outside every
                // block, such as the initial 0, leaves n at 0, so the result is the status plus 1.
                return (eChannel)(_midiData[0] - n + 1);
            }
        }

        public eNote Note
        {
            get
            {
                return (eNote)_midiData[1];
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes this object as the sender, whatever sender the caller supplied.
            if (PropertyChanged != null)
                PropertyChanged(this, e);
        }


        #region GetNoteNameStrings

        public static string NoteName(eNote note)
        {
            // Returns the enum name up to the first underscore, so G_10 gives G.
            return note.ToString().Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[0];
        }
        public static string OctaveAsString(eNote note)
        {
            // Returns the text after the first underscore; the name must contain an underscore or
            // there is no second part.
            return note.ToString().Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1];
        }

        public static int OctaveAsInt(eNote note)
        {
            // Parses the part after the underscore, so G_10 gives 10; Int32.Parse throws a
            // FormatException if that part is not an integer.
            return Int32.Parse(note.ToString().Split(new string[] { "_" }, StringSplitOptions.RemoveEmptyEntries)[1]);
        }

        #endregion


    }
}
