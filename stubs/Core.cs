// Stands in for VST.NET's Jacobi.Vst.Core, which no package registry serves: only the members that MDMA and its example call.
namespace Jacobi.Vst.Core
{
    public enum VstEventTypes
    {
        Unknown = 0,
        MidiEvent = 1,
    }

    public abstract class VstEvent
    {
        protected VstEvent(VstEventTypes eventType, int deltaFrames)
        {
            EventType = eventType;
            DeltaFrames = deltaFrames;
        }

        public VstEventTypes EventType { get; private set; }
        public int DeltaFrames { get; private set; }
    }

    /// <summary>
    /// One MIDI message: Data holds the status and data bytes, padded to 4.
    /// </summary>
    public class VstMidiEvent : VstEvent
    {
        public VstMidiEvent(int deltaFrames, int noteLength, int noteOffset, byte[] midiData, short detune, byte noteOffVelocity, bool isRealtime = false)
            : base(VstEventTypes.MidiEvent, deltaFrames)
        {
            NoteLength = noteLength;
            NoteOffset = noteOffset;
            Data = midiData;
            Detune = detune;
            NoteOffVelocity = noteOffVelocity;
            IsRealtime = isRealtime;
        }

        public int NoteLength { get; private set; }
        public int NoteOffset { get; private set; }
        public byte[] Data { get; private set; }
        public short Detune { get; private set; }
        public byte NoteOffVelocity { get; private set; }
        public bool IsRealtime { get; private set; }
    }
}

namespace Jacobi.Vst.Core.Host
{
    /// <summary>
    /// What the plug-in calls on its host.
    /// </summary>
    public interface IVstHostCommandStub
    {
        /// <summary>
        /// Receives the MIDI events that the plug-in sends out.
        /// </summary>
        void ProcessEvents(VstEvent[] events);
    }
}

namespace Jacobi.Vst.Core.Plugin
{
    using Jacobi.Vst.Core.Host;

    /// <summary>
    /// What the host calls on the plug-in.
    /// </summary>
    public interface IVstPluginCommandStub
    {
        void Open(IVstHostCommandStub hostCmdStub);
        void ProcessEvents(VstEvent[] events);
        void EditorOpen(System.IntPtr hWnd);
        void EditorIdle();
        void EditorClose();
        void Close();
    }
}
