using Jacobi.Vst.Core;
using Jacobi.Vst.Core.Plugin;
using Jacobi.Vst.Framework;
using Jacobi.Vst.Framework.Plugin;

namespace MDMA
{
    /// <summary>
    /// Command stub that creates the VST plugin instance.
    /// </summary>
    public class PluginCommandStub : StdPluginDeprecatedCommandStub
    {
        /// <summary>
        /// The host reaches this through the command stub; each call returns a new Plugin instance.
        /// </summary>
        protected override IVstPlugin CreatePluginInstance ()
        {
            return new Plugin ();
        }
    }

}
