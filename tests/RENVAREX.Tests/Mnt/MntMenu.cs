using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// Opens an item of the menu group "Maintenance and instalments" as the user does (the English menu, a live
    /// subscription) and hands back the page its window shows once the page has loaded.
    /// </summary>
    internal static class MntMenu
    {
        public static T Open<T>(string caption) where T : UIElement
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, "Maintenance and instalments");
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

        /// <summary>The button of that column in the grid's first row, the row selected.</summary>
        public static Button Cell(myDataGrid grid, string column)
        {
            return UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column).GetCellContent(grid.SelectedItem);
            });
        }
    }
}
