// Stand-in for the Silverlight plug-in in the hosting page: does the plug-in's part and no more. It takes the
// page's values (the .xap source and the initParams) from its arguments, creates the application's entry type on
// the UI thread, raises Startup, runs until the application is idle and prints its screen as text.
//
// Without --source it starts the ERP server stand-in (stubs/Server) on a free loopback port and serves the .xap
// from there, as the hosting page would.
//
//   SilverlightHost [--source URL] [--entry TYPE] [--timeout SECONDS] [key=value ...]
//   e.g. SilverlightHost un=admin cm=1 yr=1 AppFolder=/RENVAREX WcfToken=
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using SilverlightStandIn;

namespace SilverlightHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Uri source = null;
            string entry = "RENVAREX.MainMenu.App, RENVAREX.MainMenu";
            TimeSpan timeout = TimeSpan.FromSeconds(60);
            Dictionary<string, string> initParams = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--source": source = new Uri(args[++i]); break;
                    case "--entry": entry = args[++i]; break;
                    case "--timeout": timeout = TimeSpan.FromSeconds(double.Parse(args[++i])); break;
                    default:
                        int eq = args[i].IndexOf('=');
                        if (eq <= 0)
                        {
                            Console.Error.WriteLine("Unknown argument: " + args[i]);
                            return 2;
                        }
                        initParams[args[i].Substring(0, eq)] = args[i].Substring(eq + 1);
                        break;
                }
            }

            // The plug-in finds the application's entry type by name (the .xap manifest's EntryPointType).
            Type appType = Type.GetType(entry, false);
            if (appType == null || !typeof(Application).IsAssignableFrom(appType))
            {
                Console.Error.WriteLine("No application type " + entry + ".");
                return 3;
            }
            Server.ErpServer server = null;
            if (source == null)
            {
                server = Server.ErpServer.Start(0);
                source = new Uri(server.BaseAddress, "RENVAREX/ClientBin/RENVAREX.MainMenu.xap");
            }

            try
            {
                Plugin.Start(() => (Application)Activator.CreateInstance(appType), source, initParams);
                bool idle = UiThread.RunUntilIdle(timeout);
                Console.Write(TreeText.Screen());
                if (!idle)
                {
                    Console.Error.WriteLine("The application was still busy after " + timeout.TotalSeconds + " s.");
                    return 1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Exception shown = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Console.Write(TreeText.Screen());
                Console.Error.WriteLine(shown);
                return 1;
            }
            finally
            {
                if (server != null)
                {
                    server.Dispose();
                }
            }
        }
    }
}
