/*
 * Classifies a MIDI status byte by masking off its channel bits with 0xF0: 0x90 means note-on and
 * 0x80 means note-off, so 0x93 is a note-on on the fourth channel.
 */
using Jacobi.Vst.Core;

namespace MDMA.Quabetro
{
    internal static class MidiHelper
    {
        public static bool IsNoteOn(byte[] dataBuffer)
        {
            return MidiHelper.IsNoteOn(dataBuffer[0]);
        }

        public static bool IsNoteOn(byte data)
        {
            return (data & 240) == 144;
        }

        public static bool IsNoteOff(byte[] dataBuffer)
        {
            return MidiHelper.IsNoteOff(dataBuffer[0]);
        }

        public static bool IsNoteOff(byte data)
        {
            return (data & 240) == 128;
        }
    }
}
