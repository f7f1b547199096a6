/*
 * Drives the plug-in through its command stub with the test class as the host, so each data array
 * the plug-in sends out lands in _received in order. xUnit makes a new instance for each test, so
 * each one starts with a newly opened plug-in and an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using Jacobi.Vst.Core;
using Jacobi.Vst.Core.Host;
using Jacobi.Vst.Framework;
using Xunit;

namespace MDMA.Tests
{
    public class PluginTests : IVstHostCommandStub
    {
        private readonly List<byte[]> _received = new List<byte[]>();
        private readonly PluginCommandStub _stub = new PluginCommandStub();

        public PluginTests()
        {
            _stub.Open(this);
        }

        void IVstHostCommandStub.ProcessEvents(VstEvent[] events)
        {
            _received.AddRange(events.Cast<VstMidiEvent>().Select(e => e.Data));
        }

        /// <summary>
        /// The array becomes Data as given, so callers pass all four bytes.
        /// </summary>
        private static VstMidiEvent Midi(params byte[] data)
        {
            return new VstMidiEvent(0, 0, 0, data, 0, 0);
        }

        [Fact]
        public void HostsMidiComesBackOutUnchanged()
        {
            // The control change on channel 2 shows that messages other than notes pass through
            // too.
            _stub.ProcessEvents(new[] { Midi(0x90, 0x3C, 0x64, 0), Midi(0xB1, 0x07, 0x20, 0) });
            _stub.Close();

            Assert.Equal(new[] { new byte[] { 0x90, 0x3C, 0x64, 0 }, new byte[] { 0xB1, 0x07, 0x20, 0 } }, _received);
        }

        [Fact]
        public void EditorRaisesIncomingBeforeTheHostGetsItAndOutgoingAfter()
        {
            var editor = (PluginEditor)_stub.PluginInstance.Editor;
            var seen = new List<string>();
            // Each handler records how many events the host held when it ran, which shows the
            // order of the two calls.
            editor.InComingMidiDataEvent += (sender, note) => seen.Add("in " + note.Note + " host has " + _received.Count);
            editor.OutGoingMidiDataEvent += (sender, note) => seen.Add("out " + note.Note + " host has " + _received.Count);

            _stub.ProcessEvents(new[] { Midi(0x90, 0x3C, 0x64, 0) });
            Assert.Equal(new[] { "in C_5 host has 0", "out C_5 host has 1" }, seen);

            // Closing the editor stops the relay, so no note reaches a closed view.
            _stub.EditorClose();
            // The editor was never opened, so closing it only clears the relayed handlers. This
            // note still reaches the host but adds nothing to seen.
            _stub.ProcessEvents(new[] { Midi(0x80, 0x3C, 0, 0) });
            Assert.Equal(2, seen.Count);
        }

        [Fact]
        public void ChordPadPressSendsNoteOnAndReleaseNoteOff()
        {
            var chord = VstMidiChord.GetChordsFromNote(eNote.C_5)[1];
            var processor = _stub.PluginInstance.MidiProcessor;
            // As MidiChordGrid sends it: OFF on press, ON on release.
            var press = new VstEventCollection(chord.GetVstMidiNotes(eNoteOnOff.OFF_Channel_1, eVelocity.e127).Select(n => n.ToVstMidiEvent));
            var release = new VstEventCollection(chord.GetVstMidiNotes(eNoteOnOff.ON_Channel_1, eVelocity.e0).Select(n => n.ToVstMidiEvent));
            processor.Process(press);
            processor.Process(release);

            // Chord 1 of C_5 gives 3C, 40 and 43. OFF with velocity 127 comes out as status 90,
            // and ON with velocity 0 comes out as status 80.
            Assert.Equal(new[] { "90 3C 7F 00", "90 40 7F 00", "90 43 7F 00", "80 3C 00 00", "80 40 00 00", "80 43 00 00" },
                _received.Select(d => string.Join(" ", d.Select(b => b.ToString("X2")))));
        }
    }
}
