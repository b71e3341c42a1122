using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// Opens an item of the menu group "Law" or "Family aid" as the user does (the English menu unless the Arabic one,
    /// "1", is asked; a live subscription) and hands back the page its window shows once the page has loaded; the
    /// messages the page shows.
    /// </summary>
    internal static class LawFamilyMenu
    {
        public static T Open<T>(string group, string caption, string language = "2") where T : UIElement
        {
            MainPage main = MainMenuApp.Start(language, 30);
            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return UiThread.Run(() => (T)((FloatingWindow1)host.Windows.Single()).rootGrid.Children.Single());
        }

        /// <summary>The element of that name on the page (its markup's names).</summary>
        public static T Part<T>(UIElement page, string name) where T : FrameworkElement
        {
            return UiThread.Run(() => (T)((FrameworkElement)page).FindName(name));
        }

        /// <summary>Clicks the button of that name on the page and waits until the page is idle.</summary>
        public static void Click(UIElement page, string name)
        {
            User.Click(Part<Button>(page, name));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>The texts of the message boxes open now.</summary>
        public static string[] Messages()
        {
            return UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToArray());
        }
    }
}
