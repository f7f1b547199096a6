/*
 * Checks the chord and note model against raw values: the chords built from a root note are
 * matched to the attributes on the non-public static factories, and single notes are matched to
 * MIDI bytes.
 */
using System.Linq;
using System.Reflection;
using Xunit;

namespace MDMA.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ChordsComeInTheOrderAndWithTheNamesOfTheirAttributes()
        {
            var chords = VstMidiChord.GetChordsFromNote(eNote.C_5);
            // Only methods that carry VstMidiChordNameAttribute count. Their SortOrder values must
            // be 0 to 35, once each, so a factory with no attribute or with a repeated order fails
            // here.
            var factories = typeof(VstMidiChord).GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
                .Select(m => m.GetCustomAttribute<VstMidiChordNameAttribute>()).Where(a => a != null).ToList();

            Assert.Equal(36, chords.Count);
            Assert.Equal(Enumerable.Range(0, 36), factories.Select(a => a.SortOrder).OrderBy(i => i));
            foreach (var attribute in factories.Where(a => a.SortOrder > 0))
                Assert.Equal(attribute.ChordName, chords[attribute.SortOrder].NameOfChord);
            // Order 0 is left out of the name loop and checked here for an empty name instead.
            Assert.Equal("", chords[0].NameOfChord);
            Assert.Equal("C", chords[30].NameOfBaseNote);
            Assert.Equal(5, chords[30].Octave);
            Assert.Equal(new[] { eNote.C_5, eNote.D_5, eNote.E_5, eNote.G_5, eNote.Ais_5 }, chords[30].GetNotes.ToArray());
        }

        [Fact]
        public void ChordNotesPastG10AreDropped()
        {
            // From G_10, chord 1 holds only its root, and from C_10, chord 3 holds just C_10 and
            // G_10, so no note above G_10 is added.
            Assert.Equal(new[] { eNote.G_10 }, VstMidiChord.GetChordsFromNote(eNote.G_10)[1].GetNotes.ToArray());
            Assert.Equal(new[] { eNote.C_10, eNote.G_10 }, VstMidiChord.GetChordsFromNote(eNote.C_10)[3].GetNotes.ToArray());
        }

        [Fact]
        public void NoteDecodesItsStatusBlockChannelAndNote()
        {
            // The low nibble of the status byte is the channel minus one: F gives Channel_16 here
            // and 5 gives Channel_6 below. Note number 61 reads as Cis_5.
            var on16 = new VstMidiNote(new byte[] { 0x8F, 61, 100, 0 });
            Assert.True(on16.NoteOn);
            Assert.False(on16.NoteOff);
            Assert.Equal(eChannel.Channel_16, on16.Channel);
            Assert.Equal(eNote.Cis_5, on16.Note);

            var off4 = new VstMidiNote(eNote.A_3, eNoteOnOff.OFF_Channel_4);
            Assert.True(off4.NoteOff);
            Assert.Equal(eChannel.Channel_4, off4.Channel);
            Assert.Equal("100", off4.Byte_3);

            var bend = new VstMidiNote(new byte[] { 0xE5, 0, 64, 0 });
            Assert.True(bend.PitchBend);
            Assert.Equal(eChannel.Channel_6, bend.Channel);

            Assert.Equal("Cis", VstMidiNote.NoteName(eNote.Cis_5));
            Assert.Equal(5, VstMidiNote.OctaveAsInt(eNote.Cis_5));
        }
    }
}
