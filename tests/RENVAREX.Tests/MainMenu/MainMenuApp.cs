using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight;
using SilverlightStandIn;
using Xunit;

// The tests share the one UI thread and its focus: a focus change that another test makes between a typing and the
// TextChanged it queued would reach the box first, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// What the hosting page and the plug-in do for these tests: the ERP server stand-in on a loopback port, then
    /// RENVAREX.MainMenu.App started with the page's init parameters, run until the start chain is done. The test
    /// sets the language and the subscription days the server answers before the start.
    /// </summary>
    internal static class MainMenuApp
    {
        private static readonly object _Lock = new object();
        private static Server.ErpServer _Server;

        public static Uri ServerAddress
        {
            get { return _Server.BaseAddress; }
        }

        public static MainPage Start(string language, int companyEndDate, string xap = "RENVAREX/ClientBin/RENVAREX.MainMenu.xap")
        {
            lock (_Lock)
            {
                if (_Server == null)
                {
                    _Server = Server.ErpServer.Start(0);
                }
            }
            Server.ErpServer.Language = language;
            Server.ErpServer.CompanyEndDate = companyEndDate;
            Server.ErpServer.PermissionValueMenu = null;
            // A new plug-in starts with nothing open and nothing loaded.
            UiThread.Run(() =>
            {
                foreach (ChildWindow window in User.OpenChildWindows().ToList())
                {
                    window.Close();
                }
                CommonValues.DicSpecialSetting.Clear();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ShownMessages.Clear();

            Plugin.Start(() => new App(), new Uri(_Server.BaseAddress, xap), new Dictionary<string, string>
            {
                { "un", "admin" }, { "cm", "1" }, { "yr", "1" }, { "AppFolder", "/RENVAREX" }, { "WcfToken", "token" },
                { "HitServicesApiUrl", _Server.BaseAddress.ToString() }, { "RouteConfigPath", "mvc" }
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(60)));
            return UiThread.Run(() => (MainPage)Application.Current.RootVisual);
        }

        /// <summary>The named element of the page.</summary>
        public static T Part<T>(MainPage page, string name) where T : FrameworkElement
        {
            return UiThread.Run(() => (T)page.FindName(name));
        }

        /// <summary>Points at the menu item with this caption on the menu level (the last of that caption if asked) and presses it.</summary>
        public static void ClickMenu(MainPage page, int level, string caption, bool last = false)
        {
            SLMenu menu = User.FindAll<SLMenu>(page).Single();
            CustomListBox list = User.FindAll<CustomListBox>(menu).Single(l => l.Level == level);
            ListBoxItem container = UiThread.Run(() =>
            {
                int index = last ? list.Items.Cast<MenuItem>().ToList().FindLastIndex(i => i.Text == caption) : list.Items.Cast<MenuItem>().ToList().FindIndex(i => i.Text == caption);
                Assert.True(index >= 0, "No menu item " + caption);
                return (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(index);
            });
            User.MoveOnto(container);
            User.Press(UiThread.Run(() => (UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
        }

        /// <summary>Waits (running the UI thread's work) until the condition holds, at most the seconds given.</summary>
        public static bool WaitFor(Func<bool> condition, double seconds)
        {
            DateTime end = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                UiThread.RunUntilIdle(TimeSpan.FromSeconds(5));
                if (UiThread.Run(condition))
                {
                    return true;
                }
                if (DateTime.UtcNow > end)
                {
                    return false;
                }
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// What the program sends while the job runs: each request of this SOAP action (e.g. "urn:svcInv/SaveInvEmployees")
        /// as it leaves (HttpClient's diagnostic events), the operation's element of its body, names without namespaces.
        /// </summary>
        public static List<XElement> Sent(string action, Action job)
        {
            List<XElement> sent = new List<XElement>();
            List<IDisposable> subscriptions = new List<IDisposable>();
            Observer<KeyValuePair<string, object>> requests = new Observer<KeyValuePair<string, object>>(e =>
            {
                HttpRequestMessage request = e.Key == "System.Net.Http.Request" ? e.Value.GetType().GetProperty("Request").GetValue(e.Value) as HttpRequestMessage : null;
                IEnumerable<string> actions;
                if (request != null && request.Headers.TryGetValues("SOAPAction", out actions) && actions.Single().Trim('"') == action)
                {
                    XElement operation = XElement.Parse(request.Content.ReadAsStringAsync().Result).Elements().Last().Elements().Single();
                    foreach (XElement element in operation.DescendantsAndSelf())
                    {
                        element.Name = element.Name.LocalName;
                    }
                    lock (sent)
                    {
                        sent.Add(operation);
                    }
                }
            });
            lock (subscriptions)
            {
                subscriptions.Add(DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
                {
                    if (listener.Name == "HttpHandlerDiagnosticListener")
                    {
                        lock (subscriptions)
                        {
                            subscriptions.Add(listener.Subscribe(requests));
                        }
                    }
                })));
            }
            try
            {
                job();
            }
            finally
            {
                lock (subscriptions)
                {
                    subscriptions.ForEach(s => s.Dispose());
                }
            }
            return sent;
        }

        private sealed class Observer<T> : IObserver<T>
        {
            private readonly Action<T> _Next;

            public Observer(Action<T> next)
            {
                _Next = next;
            }

            public void OnNext(T value)
            {
                _Next(value);
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
        }
    }

    /// <summary>
    /// These tests start their own application, so they run alone.
    /// </summary>
    [CollectionDefinition("MainMenu app", DisableParallelization = true)]
    public class MainMenuAppCollection
    {
    }
}
