using System;
using System.Collections.Generic;
using System.Windows;
using SilverlightStandIn;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// What the hosting page does for these tests: the ERP server stand-in on a loopback port and an application
    /// whose plug-in values (source, AppFolder) point the WCF clients at it.
    /// </summary>
    internal static class CoreApp
    {
        private static readonly object _Lock = new object();
        private static Server.ErpServer _Server;

        public static void Start()
        {
            lock (_Lock)
            {
                if (_Server == null)
                {
                    _Server = Server.ErpServer.Start(0);
                }
                // A test that started its own application (HitWcfFactoryTests) leaves it pointing elsewhere.
                if (Application.Current == null || Application.Current.Host.Source.Authority != _Server.BaseAddress.Authority)
                {
                    Plugin.Start(() => new Application(), new Uri(_Server.BaseAddress, "RENVAREX/ClientBin/RENVAREX.MainMenu.xap"),
                        new Dictionary<string, string> { { "un", "admin" }, { "cm", "1" }, { "yr", "1" }, { "AppFolder", "/RENVAREX" }, { "WcfToken", "" } });
                    UiThread.RunUntilIdle(TimeSpan.FromSeconds(30));
                }
            }
        }
    }
}
