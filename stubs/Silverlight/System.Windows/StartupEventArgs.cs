// Stand-in for Silverlight 5's System.Windows.StartupEventArgs: the plug-in's initParams.
using System.Collections.Generic;

namespace System.Windows
{
    public sealed class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs(IDictionary<string, string> initParams)
        {
            InitParams = initParams;
        }

        public IDictionary<string, string> InitParams { get; private set; }
    }
}
