// Stands in for VST.NET's Jacobi.Vst.Framework, which no package registry serves: only the members that MDMA and its example call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jacobi.Vst.Core;

namespace Jacobi.Vst.Framework
{
    public class VstEventCollection : Collection<VstEvent>
    {
        public VstEventCollection()
        {
        }

        public VstEventCollection(IEnumerable<VstEvent> events)
            : base(new List<VstEvent>(events))
        {
        }
    }

    /// <summary>
    /// Receives MIDI events: on the plug-in, those from the host; on the host, the plug-in's MIDI out.
    /// </summary>
    public interface IVstMidiProcessor
    {
        void Process(VstEventCollection events);
    }

    /// <summary>
    /// The host as the plug-in sees it.
    /// </summary>
    public interface IVstHost
    {
        IVstMidiProcessor MidiProcessor { get; }
    }

    public interface IVstPluginEditor
    {
        void Open(IntPtr hWnd);
        void ProcessIdle();
        void Close();
    }

    /// <summary>
    /// The plug-in: opened with its host, it hands its parts to the command stub.
    /// </summary>
    public interface IVstPlugin
    {
        void Open(IVstHost host);
        IVstMidiProcessor MidiProcessor { get; }
        IVstPluginEditor Editor { get; }
    }

    public class VstParameterManager
    {
        public VstParameterInfo ParameterInfo { get; set; }
        public VstParameter ActiveParameter { get; set; }
    }

    public class VstParameterInfo
    {
        public string Name { get; set; }
        public string ShortLabel { get; set; }
        public bool IsStepIntegerValid { get; set; }
        public int StepInteger { get; set; }
        public int LargeStepInteger { get; set; }
        public bool IsMinMaxIntegerValid { get; set; }
        public int MinInteger { get; set; }
        public int MaxInteger { get; set; }
    }

    public class VstParameter
    {
        public float Value { get; set; }
    }
}

namespace Jacobi.Vst.Framework.Plugin
{
    using System.Linq;
    using Jacobi.Vst.Core.Host;
    using Jacobi.Vst.Core.Plugin;

    /// <summary>
    /// Routes the host's calls to the parts of the plug-in that CreatePluginInstance returns.
    /// </summary>
    public abstract class StdPluginDeprecatedCommandStub : IVstPluginCommandStub
    {
        /// <summary>
        /// The plug-in made by Open; null before Open and after Close.
        /// </summary>
        public IVstPlugin PluginInstance { get; private set; }

        protected abstract IVstPlugin CreatePluginInstance();

        public void Open(IVstHostCommandStub hostCmdStub)
        {
            PluginInstance = CreatePluginInstance();
            PluginInstance.Open(new Host(hostCmdStub));
        }

        public void ProcessEvents(VstEvent[] events)
        {
            PluginInstance.MidiProcessor.Process(new VstEventCollection(events));
        }

        public void EditorOpen(IntPtr hWnd)
        {
            PluginInstance.Editor.Open(hWnd);
        }

        public void EditorIdle()
        {
            PluginInstance.Editor.ProcessIdle();
        }

        public void EditorClose()
        {
            PluginInstance.Editor.Close();
        }

        public void Close()
        {
            PluginInstance = null;
        }

        /// <summary>
        /// The host as the plug-in sees it: its MIDI processor hands the plug-in's MIDI out to the host's stub.
        /// </summary>
        private class Host : IVstHost, IVstMidiProcessor
        {
            private readonly IVstHostCommandStub _hostCmdStub;

            public Host(IVstHostCommandStub hostCmdStub)
            {
                _hostCmdStub = hostCmdStub;
            }

            public IVstMidiProcessor MidiProcessor
            {
                get { return this; }
            }

            public void Process(VstEventCollection events)
            {
                _hostCmdStub.ProcessEvents(events.ToArray());
            }
        }
    }
}

namespace Jacobi.Vst.Framework.Common
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a WinForms control in the host's window: the control is made on first use and disposed on Close.
    /// </summary>
    public class WinFormsControlWrapper<T> where T : Control, new()
    {
        private T _instance;

        /// <summary>
        /// The control, or null while it is closed.
        /// </summary>
        public T Instance
        {
            get { return _instance; }
        }

        public T SafeInstance
        {
            get
            {
                if (_instance == null)
                    _instance = new T();
                return _instance;
            }
        }

        public void Open(IntPtr hWnd)
        {
            NativeMethods.SetParent(SafeInstance.Handle, hWnd);
            _instance.Show();
        }

        public void Close()
        {
            if (_instance != null)
                _instance.Dispose();
            _instance = null;
        }
    }

    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
    }
}
