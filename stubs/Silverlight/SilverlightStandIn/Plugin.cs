// Stand-in for the Silverlight plug-in's start of an application: takes the page's source and initParams, creates
// the App on the UI thread and raises Startup (what the hosting page and plug-in do, and no more). A new plug-in's UI
// thread starts with the system's culture, not the one an earlier application left set.
using System;
using System.Collections.Generic;
using System.Windows;

namespace SilverlightStandIn
{
    public static class Plugin
    {
        internal static Uri Source;
        internal static IDictionary<string, string> InitParams = new Dictionary<string, string>();

        /// <summary>
        /// Creates the application on the UI thread with these plug-in values, then raises its Startup there (an
        /// exception from Startup goes to Application.UnhandledException, as in the plug-in).
        /// </summary>
        public static Application Start(Func<Application> createApp, Uri source, IDictionary<string, string> initParams)
        {
            Application app = UiThread.Run(() =>
            {
                UiThread.NewCulture();
                Source = source;
                InitParams = new Dictionary<string, string>(initParams);
                return createApp();
            });
            UiThread.Post(delegate { app.OnStartup(new StartupEventArgs(app.Host.InitParams)); }, null);
            return app;
        }
    }
}
