/*
 * Builds named chords as sorted maps from a position key to an eNote: key 0 holds the base note,
 * and higher keys hold notes made by adding fixed offsets to the base's underlying enum value.
 * GetChordsFromNote calls each private factory in turn. Every factory passes a name and its notes
 * to the private constructor, which keeps a note only when it is defined and not above G_10.
 * Callers then read the notes back in key order through GetNotes, or turn them into VstMidiNote
 * messages that share one status and one velocity. They can also read the name and octave of the
 * base note. The attribute class pairs each factory with a display name and a sort order.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace MDMA
{
    /// <summary>
    /// Keys are positions within the chord, not pitches, and the sorted key order lets GetNotes and
    /// the key-0 lookups read notes in position order. Instances come only from the factories
    /// below, because the constructor is private.
    /// </summary>
    public class VstMidiChord : SortedList<int,eNote>
    {
        /// <summary>
        /// Makes one VstMidiNote per entry of GetNotes, in key order, all sharing the given on/off
        /// status and velocity; e.g. a three-note Major chord yields three messages with the same
        /// status and velocity bytes and differing note bytes.
        /// </summary>
        public List<VstMidiNote> GetVstMidiNotes(eNoteOnOff noteOnOff, eVelocity velocity)
        {
            List<VstMidiNote> l = new List<VstMidiNote>();
            foreach (var n in GetNotes)
                l.Add(new VstMidiNote(n, noteOnOff, velocity));
            return l;
        }

        /// <summary>
        /// Builds a fresh list on each read, so changing the returned list does not change the
        /// chord.
        /// </summary>
        public List<eNote> GetNotes
        {
            get
            {
                List<eNote> l = new List<eNote>();
                // Looks up keys 0 through Count-1 by key rather than enumerating the entries, and
                // adds Undefined in place of any key with no entry.
                for (int i = 0; i < this.Count; i++)
                {
                    eNote en = eNote.Undefined;
                    // On a miss TryGetValue leaves default(eNote), so this resets the value to
                    // Undefined, which need not be the enum's zero value.
                    if (!TryGetValue(i, out en)) en = eNote.Undefined;
                    l.Add(en);
                }
                return l;
            }
        }


        /// <summary>
        /// Returns one chord of each kind on the same base, 36 in all, in the same order as the
        /// SortOrder values in their attributes: 0 for the single note through 35 for Maj 9th sus
        /// 4. Each chord runs through the constructor's range check on its own, so on a high base
        /// some chords come back with fewer notes than their factory lists.
        /// </summary>
        public static List<VstMidiChord> GetChordsFromNote(eNote note)
        {
            return new List<VstMidiChord>() 
            {
                Single_Note(note),
                Major(note),
                Minor(note),
                Fifth(note),
                Seventh(note),
                Major_7th(note),
                Minor_7th(note),
                Minor_Major_7th(note),
                Sus_4(note),
                Sus_2(note),
                Dim(note),
                Dim_7th(note),
                Aug(note),
                Sixth(note),
                Minor_6th(note),
                Ninth(note),
                Minor_9th(note),
                Major_9th(note),
                Minor_Major_9th(note),
                Eleventh(note),
                Minor_11th(note),
                Major_11th(note),
                Minor_Major_11th(note),
                Thirteenth(note),
                Minor_13th(note),
                Major_13th(note),
                Minor_Major_13th(note),
                add_9th(note),
                Minor_add_9th(note),
                Minor_6_add_9th(note),
                Seventh_add_9th(note),
                Sixth_Sus_4(note),
                Seventh_Sus4(note),
                Major_Seventh_Sus4(note),
                Ninth_Sus_4(note),
                Major_9th_Sus_4(note)
            };
        }

        /// <summary>
        /// Reads the note at key 0, which every factory passes first, and returns the part of its
        /// enum name before the first underscore; a base of G_10 gives G. An empty chord falls back
        /// to Undefined.
        /// </summary>
        public string NameOfBaseNote
        {
            get
            {
                eNote en = eNote.Undefined;
                if (!TryGetValue(0, out en)) en = eNote.Undefined;
                return VstMidiNote.NoteName(en);
            }
        }

        /// <summary>
        /// Returns the name the factory passed to the constructor, not the attribute text; for the
        /// single note this is an empty string.
        /// </summary>
        public string NameOfChord
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// Parses the part of the key-0 note's enum name after the first underscore, so G_10 gives
        /// 10. This needs a note at key 0 whose name has that second part; with an empty chord the
        /// Undefined fallback is passed on, and its name has no underscore, so the split has no
        /// second part to parse.
        /// </summary>
        public int Octave
        {
            get
            {
                eNote en = eNote.Undefined;
                if (!TryGetValue(0, out en)) en = eNote.Undefined;
                return VstMidiNote.OctaveAsInt(en);
            }
        }
        /// <summary>
        /// Assigned by the constructor on every construction, so this default value is always
        /// replaced.
        /// </summary>
        string _name = "unknown";


        /// <summary>
        /// Takes the base as n0 and up to nine more notes, storing each under its parameter
        /// position as the key. A note that is Undefined or above G_10 is skipped and its key left
        /// empty; e.g. Major on a base five values below G_10 keeps keys 0 and 1 (key 1 is one
        /// below G_10) and drops key 2, which lands two above G_10.
        /// </summary>
        VstMidiChord(string name, eNote n0, eNote n1 = eNote.Undefined, eNote n2 = eNote.Undefined, eNote n3 = eNote.Undefined, eNote n4 = eNote.Undefined, 
            eNote n5 = eNote.Undefined, eNote n6 = eNote.Undefined, eNote n7 = eNote.Undefined, eNote n8 = eNote.Undefined, eNote n9 = eNote.Undefined)
        {
            _name = name;
            
            // Compares the enums' underlying values; each key is added at most once, so
            // SortedList.Add never meets a duplicate key here.
            if (n0 != eNote.Undefined && n0 <= eNote.G_10)
                this.Add(0, n0);
            if (n1 != eNote.Undefined && n1 <= eNote.G_10)
                this.Add(1, n1);
            if (n2 != eNote.Undefined && n2 <= eNote.G_10)
                this.Add(2, n2);
            if (n3 != eNote.Undefined && n3 <= eNote.G_10)
                this.Add(3, n3);
            if (n4 != eNote.Undefined && n4 <= eNote.G_10)
                this.Add(4, n4);
            if (n5 != eNote.Undefined && n5 <= eNote.G_10)
                this.Add(5, n5);
            if (n6 != eNote.Undefined && n6 <= eNote.G_10)
                this.Add(6, n6);
            if (n7 != eNote.Undefined && n7 <= eNote.G_10)
                this.Add(7, n7);
            if (n8 != eNote.Undefined && n8 <= eNote.G_10)
                this.Add(8, n8);
            if (n9 != eNote.Undefined && n9 <= eNote.G_10)
                this.Add(9, n9);
            

        }

        #region Chords


        /// <summary>
        /// The attribute number matches this factory's place in GetChordsFromNote. The name passed
        /// is empty while the attribute holds the display text, so NameOfChord returns an empty
        /// string for this one-note chord.
        /// </summary>
        [VstMidiChordName(0, "Single Note")]
        private static VstMidiChord Single_Note(eNote baseNote)
        {
            return new VstMidiChord("", baseNote);
        }



        [VstMidiChordName(1,"Major")]
        private static VstMidiChord Major(eNote baseNote)
        {      
            // Offsets 0, 4, 7; for a base whose underlying value is 60, keys 0, 1 and 2 hold 60,
            // 64 and 67.
            return new VstMidiChord("Major", baseNote,
                    baseNote+4,
                    baseNote+7);
        }



        [VstMidiChordName(2, "Minor")]
        private static VstMidiChord Minor(eNote baseNote)
        {      
            // Offsets 0, 3, 7; only key 1 differs from Major, one value lower.
            return new VstMidiChord("Minor", baseNote,
                    baseNote+3,
                    baseNote+7);
        }

        [VstMidiChordName(3, "5th")]
        private static VstMidiChord Fifth(eNote baseNote)
        {     
            // Holds just two notes: the base at key 0 and the note seven above it at key 1.
            return new VstMidiChord("5th",baseNote,
                baseNote+7);
        }

        [VstMidiChordName(4, "7th")]
        private static VstMidiChord Seventh(eNote baseNote)
        {               
            // Major's three notes plus a fourth note ten above the base at key 3.
            return new VstMidiChord("7th", baseNote,
                    baseNote+4,
                    baseNote + 7,
                    baseNote + 10);
        }

        [VstMidiChordName(5, "Maj 7th")]
        private static VstMidiChord Major_7th(eNote baseNote)
        {        
            // Like the 7th chord, but the top note is eleven above the base instead of ten.
            return new VstMidiChord("Maj 7th",baseNote,
                    baseNote+4,
                    baseNote+7,
                    baseNote+11);
        }


        [VstMidiChordName(6, "Min 7th")]
        private static VstMidiChord Minor_7th(eNote baseNote)
        {        
            // Minor's three notes plus a note ten above the base.
            return new VstMidiChord("Min 7th",baseNote,
                    baseNote+3,
                    baseNote+7,
                    baseNote+10);
        }

        [VstMidiChordName(7, "Min Maj 7th")]
        private static VstMidiChord Minor_Major_7th(eNote baseNote)
        {      
            // Minor's three notes plus a note eleven above the base.
            return new VstMidiChord("Min Maj 7th",baseNote,
                baseNote+3,
                baseNote + 7,
                baseNote + 11);
        }


        [VstMidiChordName(8, "Sus 4")]
        private static VstMidiChord Sus_4(eNote baseNote)
        {       
            // Offset 5 takes the key-1 place that Major and Minor fill with 4 and 3.
            return new VstMidiChord("Sus 4", baseNote,
                baseNote +5,
                baseNote+7);
        }

        [VstMidiChordName(9, "Sus 2")]
        private static VstMidiChord Sus_2(eNote baseNote)
        {       
            // Offset 2 at key 1, with the same 0 and 7 around it as the other triads.
            return new VstMidiChord("Sus 2", baseNote,
                baseNote + 2,
                baseNote+7);
        }

        [VstMidiChordName(10, "Dim")]
        private static VstMidiChord Dim(eNote baseNote)
        {    
            // Offsets 0, 3, 6: the top note sits one below the 7 used by Major and Minor.
            return new VstMidiChord("Dim", baseNote,
                    baseNote+3,
                    baseNote + 6);
        }


        [VstMidiChordName(11, "Dim 7")]
        private static VstMidiChord Dim_7th(eNote baseNote)
        {        
            // Offsets 0, 3, 6, 9, so each note is three above the one before it.
            return new VstMidiChord("Dim 7", baseNote,
                baseNote + 3,
                baseNote + 6,
                baseNote + 9);
        }


        [VstMidiChordName(12, "Aug")]
        private static VstMidiChord Aug(eNote baseNote)
        {       
            // Offsets 0, 4, 8, so each note is four above the one before it.
            return new VstMidiChord("Aug", baseNote,
                baseNote+4,
                baseNote+8);
        }


        [VstMidiChordName(13, "Sixth")]
        private static VstMidiChord Sixth(eNote baseNote)
        {        
            // Major's three notes plus a note nine above the base.
            return new VstMidiChord("Sixth", baseNote,
                    baseNote+4,
                    baseNote+7,
                    baseNote + 9);
        }

        [VstMidiChordName(14, "Min 6")]
        private static VstMidiChord Minor_6th(eNote baseNote)
        {       
            // Minor's three notes plus a note nine above the base.
            return new VstMidiChord("Min 6",baseNote,
                    baseNote+3,
                    baseNote+7,
                    baseNote + 9);
        }


        [VstMidiChordName(15, "9th")]
        private static VstMidiChord Ninth(eNote baseNote)
        {       
            // Five notes at offsets 0, 2, 4, 7, 10; the 2 sits at key 1, so key order follows
            // ascending values. Seventh_add_9th below uses the same offsets.
            return new VstMidiChord("9th", baseNote,
                    baseNote+2,
                    baseNote+4,
                    baseNote+7,
                    baseNote + 10);
        }

        [VstMidiChordName(16, "Min 9th")]
        private static VstMidiChord Minor_9th(eNote baseNote)
        {        
            // Offsets 0, 2, 3, 7, 10: the minor 7th notes with 2 inserted at key 1.
            return new VstMidiChord("Min 9th", baseNote,
                baseNote+2,
                baseNote+3,
                    baseNote+7,
                    baseNote + 10);
        }
        [VstMidiChordName(17, "Maj 9th")]
        private static VstMidiChord Major_9th(eNote baseNote)
        {        
            // Offsets 0, 2, 4, 7, 11: the Maj 7th notes with 2 inserted at key 1.
            return new VstMidiChord("Maj 9th", baseNote,
                baseNote+2,
                baseNote+4,
                    baseNote+7,
                    baseNote + 11);
        }
        [VstMidiChordName(18, "Min Maj 9th")]
        private static VstMidiChord Minor_Major_9th(eNote baseNote)
        {    
            // Offsets 0, 2, 3, 7, 11: the Min Maj 7th notes with 2 inserted at key 1.
            return new VstMidiChord("Min Maj 9th", baseNote,
                baseNote+2,
                baseNote+3,
                    baseNote+7,
                    baseNote + 11);
        }

        [VstMidiChordName(19, "11th")]
        private static VstMidiChord Eleventh(eNote baseNote)
        {       
            // Six notes at offsets 0, 2, 4, 5, 7, 10, filling keys 0 to 5 of the constructor's
            // ten.
            return new VstMidiChord("11th", baseNote,
                baseNote+2,
                baseNote+4,
                baseNote + 5,
                baseNote + 7,
                baseNote + 10);
        }
        [VstMidiChordName(20, "Min 11th")]
        private static VstMidiChord Minor_11th(eNote baseNote)
        {      
            // Offsets 0, 2, 3, 5, 7, 10: the 11th pattern with 3 in place of 4.
            return new VstMidiChord("Min 11th",baseNote,
                baseNote+2,
                baseNote+3,
                baseNote+5,
                baseNote+7,
                baseNote + 10);
        }

        [VstMidiChordName(21, "Maj 11th")]
        private static VstMidiChord Major_11th(eNote baseNote)
        {      
            // Offsets 0, 2, 4, 5, 7, 11: the 11th pattern with 11 as the top note.
            return new VstMidiChord("Maj 11th", baseNote,
                baseNote+2,
                baseNote+4,
                baseNote+5,
                baseNote+7,
                baseNote + 11);
        }

        [VstMidiChordName(22, "Min Maj 11th")]
        private static VstMidiChord Minor_Major_11th(eNote baseNote)
        {      
            // Offsets 0, 2, 3, 5, 7, 11: both changes to the 11th pattern at once.
            return new VstMidiChord("Min Maj 11th",baseNote,
                baseNote+2,
                baseNote+3,
                baseNote+5,
                baseNote+7,
                baseNote + 11);
        }

        [VstMidiChordName(23, "13th")]
        private static VstMidiChord Thirteenth(eNote baseNote)
        {    
            // Six notes at offsets 0, 2, 4, 7, 9, 10; unlike the 11th chords there is no 5, and 9
            // comes in below the 10.
            return new VstMidiChord("13th",baseNote,
                baseNote+2,
                baseNote+4,
                baseNote+7,
                baseNote + 9,
                baseNote + 10);
        }

        [VstMidiChordName(24, "Min 13th")]
        private static VstMidiChord Minor_13th(eNote baseNote)
        {      
            // Offsets 0, 2, 3, 7, 9, 10: the 13th pattern with 3 in place of 4.
            return new VstMidiChord("Min 13th",baseNote,
                baseNote+2,
                baseNote+3,
                baseNote+7,
                baseNote+ 9,
                baseNote + 10);
        }

        [VstMidiChordName(25, "Maj 13th")]
        private static VstMidiChord Major_13th(eNote baseNote)
        {      
            // Offsets 0, 2, 4, 7, 9, 11: the 13th pattern with 11 as the top note.
            return new VstMidiChord("Maj 13th", baseNote,
                baseNote+2,
                baseNote+4,
                baseNote+7,
                baseNote+9,
                baseNote + 11);
        }

        [VstMidiChordName(26, "Min Maj 13th")]
        private static VstMidiChord Minor_Major_13th(eNote baseNote)
        {      
            // Offsets 0, 2, 3, 7, 9, 11: both changes to the 13th pattern.
            return new VstMidiChord("Min Maj 13th", baseNote,
                baseNote+2,
                baseNote+3,
                baseNote + 7,
                baseNote + 9,
                baseNote + 11);
        }

        [VstMidiChordName(27, "add 9th")]
        private static VstMidiChord add_9th(eNote baseNote)
        {       
            // Four notes at offsets 0, 2, 4, 7: Major plus 2, and no 10 as in the 9th chord.
            return new VstMidiChord("add 9th", baseNote,
                baseNote+2,
                baseNote+4,
                baseNote + 7);
        }
        [VstMidiChordName(28, "Min add 9th")]
        private static VstMidiChord Minor_add_9th(eNote baseNote)
        {    
            // Offsets 0, 2, 3, 7: Minor plus 2.
            return new VstMidiChord("Min add 9th",baseNote,
                baseNote+2,
                baseNote+3,
                baseNote+7);
        }

        [VstMidiChordName(29, "Min 6 add 9th")]
        private static VstMidiChord Minor_6_add_9th(eNote baseNote)
        {       
            // Offsets 0, 2, 3, 7, 9: Min 6 with 2 inserted at key 1.
            return new VstMidiChord("Min 6 add 9th", baseNote,
                baseNote+2,
                baseNote+3,
                baseNote+7,
                baseNote + 9);
        }

        /// <summary>
        /// Offsets 0, 2, 4, 7, 10: the 7th chord plus the ninth.
        /// </summary>
        [VstMidiChordName(30, "7th add9")]
        private static VstMidiChord Seventh_add_9th(eNote baseNote)
        {      
            return new VstMidiChord("7th add9",baseNote,
                baseNote+2,
                baseNote+4,
                baseNote+7, 
                baseNote +10);
        }

        [VstMidiChordName(31, "6 sus 4")]
        private static VstMidiChord Sixth_Sus_4(eNote baseNote)
        {      
            // Offsets 0, 5, 7, 9: Sus 4 plus a note nine above the base.
            return new VstMidiChord("6 sus 4", baseNote,
                baseNote+5,
                baseNote+7, 
                 baseNote + 9);
        }

        [VstMidiChordName(32, "7 sus 4")]
        private static VstMidiChord Seventh_Sus4(eNote baseNote)
        {        
            // Offsets 0, 5, 7, 10: Sus 4 plus a note ten above the base.
            return new VstMidiChord("7 sus 4",baseNote,
                baseNote+5, 
                baseNote+7,
                baseNote + 10);
        }

        [VstMidiChordName(33, "Maj 7 sus 4")]
        private static VstMidiChord Major_Seventh_Sus4(eNote baseNote)
        {       
            // Offsets 0, 5, 7, 11: Sus 4 plus a note eleven above the base.
            return new VstMidiChord("Maj 7 sus 4", baseNote,
                baseNote+5, 
                baseNote+7,  
                baseNote + 11);
        }

        [VstMidiChordName(34, "9th sus 4")]
        private static VstMidiChord Ninth_Sus_4(eNote baseNote)
        {        
            // Offsets 0, 2, 5, 7, 10: the 9th chord with 5 in place of 4.
            return new VstMidiChord("9th sus 4", baseNote,
                baseNote+2, 
                baseNote+5, 
                baseNote+7, 
                baseNote + 10);
        }

        [VstMidiChordName(35, "Maj 9th sus 4")]
        private static VstMidiChord Major_9th_Sus_4(eNote baseNote)
        {       
            // Offsets 0, 2, 5, 7, 11; the last factory, with sort order 35 and the final place in
            // GetChordsFromNote.
            return new VstMidiChord("Maj 9th sus 4", baseNote,
                baseNote+2, 
                baseNote+5, 
                baseNote+7, 
                baseNote + 11);
        }

        #endregion


    }


    /// <summary>
    /// Attached to each chord factory to pair a display name with a sort order, which match the
    /// factory's position in GetChordsFromNote.
    /// </summary>
    public class VstMidiChordNameAttribute : Attribute
    {
        public string ChordName
        {
            get
            {
                return _chordName;
            }
        }

        public int SortOrder
        {
            get
            {
                return _sortOrder;
            }
        }

        string _chordName = "";
        int _sortOrder = 0;
        /// <summary>
        /// Leaves SortOrder at 0, the same value the Single Note factory gives explicitly.
        /// </summary>
        public VstMidiChordNameAttribute(string chordName)
        {
            _chordName = chordName;
        }

        public VstMidiChordNameAttribute(int sortorder, string chordName)
        {
            _sortOrder = sortorder;
            _chordName = chordName;
        }
    }
}
