// Stand-in for Silverlight 5's System.Windows.Interop.SilverlightHost: what the hosting page gave the plug-in
// (the .xap Source and the initParams), set by the host program through SilverlightStandIn.Plugin.
using System.Collections.Generic;

namespace System.Windows.Interop
{
    public sealed class SilverlightHost
    {
        internal SilverlightHost()
        {
            Source = SilverlightStandIn.Plugin.Source;
            InitParams = new Dictionary<string, string>(SilverlightStandIn.Plugin.InitParams);
            Content = new Content();
        }

        public Uri Source { get; internal set; }

        public IDictionary<string, string> InitParams { get; private set; }

        public Content Content { get; private set; }
    }
}
