using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// A screen that lists stored records (a search, or a card's list filled as it opens): its grid's first row as the
    /// user sees it, and what that row's button (Edit, View) opens.
    /// </summary>
    internal static class StoredRows
    {
        /// <summary>The text of the grid's first row, cell after cell; the grid must list a row.</summary>
        public static string FirstRow(UIElement page, string grid)
        {
            DataGrid dataGrid = UiThread.Run(() => (DataGrid)((FrameworkElement)page).FindName(grid));
            return UiThread.Run(() =>
            {
                object first = (dataGrid.ItemsSource ?? new object[0]).Cast<object>().FirstOrDefault();
                Assert.True(first != null, "No row in " + grid);
                return string.Join(" | ", dataGrid.Columns.Select(c => c.GetCellContent(first)).Where(c => c != null).Select(c => TreeText.Of(c)));
            });
        }

        /// <summary>
        /// Selects the first row, clicks the button in its cell of that column (a name or an index), and answers the
        /// text of what it opened: the newest window on the host, else the newest child window.
        /// </summary>
        public static string OpenFirstRow(UIElement page, string grid, string column)
        {
            DataGrid dataGrid = UiThread.Run(() => (DataGrid)((FrameworkElement)page).FindName(grid));
            FloatingWindowHost host = UiThread.Run(() => (FloatingWindowHost)((MainPage)Application.Current.RootVisual).FindName("host"));
            int windows = UiThread.Run(() => host.Windows.Count);
            int children = User.OpenChildWindows().Count();
            ButtonBase button = UiThread.Run(() =>
            {
                int index;
                DataGridColumn col = int.TryParse(column, out index) ? dataGrid.Columns[index] : dataGrid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column);
                dataGrid.SelectedIndex = 0;
                dataGrid.CurrentColumn = col;
                FrameworkElement cell = col.GetCellContent(dataGrid.SelectedItem);
                return cell as ButtonBase ?? User.FindAll<ButtonBase>(cell).First();
            });
            User.Click(button);
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count > windows || User.OpenChildWindows().Count() > children, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            return UiThread.Run(() => host.Windows.Count > windows ? TreeText.Of(host.Windows.Last()) : TreeText.Of(User.OpenChildWindows().Last()));
        }
    }
}
