using System;
using System.Linq;
using System.Windows.Forms;
using Jacobi.Vst.Core;
using Jacobi.Vst.Core.Host;

namespace Host
{
    /// <summary>
    /// Plays the host: loads the plug-in, sends it the MIDI messages given as arguments (hex bytes
    /// joined by commas, e.g. 90,3C,64) and prints what it sends back out. --editor first opens the
    /// editor in a window.
    /// </summary>
    public class Program : IVstHostCommandStub
    {
        public void ProcessEvents(VstEvent[] events)
        {
            foreach (VstMidiEvent e in events.OfType<VstMidiEvent>())
                Console.WriteLine("out: " + BitConverter.ToString(e.Data).Replace("-", " "));
        }

        [STAThread]
        public static void Main(string[] args)
        {
            var plugin = new MDMA.PluginCommandStub();
            plugin.Open(new Program());

            Form window = null;
            if (args.Contains("--editor"))
            {
                window = new Form { Text = "MDMA", Width = 1600, Height = 1000 };
                window.Show();
                plugin.EditorOpen(window.Handle);
            }

            plugin.ProcessEvents(args.Where(a => a != "--editor").Select(a =>
            {
                byte[] data = new byte[4];
                a.Split(',').Select(b => Convert.ToByte(b, 16)).ToArray().CopyTo(data, 0);
                return new VstMidiEvent(0, 0, 0, data, 0, 0);
            }).ToArray());

            if (window != null)
            {
                Application.Idle += (sender, e) => plugin.EditorIdle();
                Application.Run(window);
                plugin.EditorClose();
            }
            plugin.Close();
        }
    }
}
