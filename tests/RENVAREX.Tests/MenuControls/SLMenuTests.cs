/*
 * Builds SLMenu instances on the UI thread from small MenuItem trees and drives them through the
 * User helpers, reading the result as TreeText. Each menu level is a CustomListBox found by its
 * Level. A press goes to the first visual child of an item's container, after the pointer has
 * moved onto that container. The checks cover which levels and headers are visible, the order of
 * MenuItemClick reports, and where a bottom-docked deeper level is placed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MenuControls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MenuControls
{
    /// <summary>
    /// The main menu control as MainPage uses it: items given as DataSource show on the first level; pointing at
    /// one and pressing it opens its sub-items; pressing an item reports it through MenuItemClick.
    /// </summary>
    public class SLMenuTests
    {
        [Fact]
        public void PointingAndPressingOpensTheSubItemsAndReportsThePressedItems()
        {
            // Filled from the MenuItemClick handler, so its order records the order of presses.
            List<string> pressed = new List<string>();
            // The menu and its items are built inside UiThread.Run, which hands the finished menu
            // back to the test.
            SLMenu menu = UiThread.Run(() =>
            {
                MenuItem accounts = new MenuItem("Accounts");
                accounts.Children = new ObservableCollection<MenuItem> { new MenuItem("Vouchers"), new MenuItem("Cheques") };
                SLMenu m = new SLMenu();
                m.MenuItemClick += (sender, e) => pressed.Add(((MenuItem)e.MenuItem).Text);
                // Only Accounts has children; Inventory is a leaf on the first level.
                m.DataSource = new ObservableCollection<object> { accounts, new MenuItem("Inventory") };
                return m;
            });
            // Before any pointing only the first level is listed: "- " marks a listed entry, and
            // Vouchers stays absent until Accounts opens.
            Assert.Contains("- Accounts", TreeText.Of(menu));
            Assert.DoesNotContain("Vouchers", TreeText.Of(menu));

            // Pointing at Accounts and pressing it opens level 1 with its two children.
            PointAndPress(ListAt(menu, 0), 0);
            Assert.Contains("- Vouchers", TreeText.Of(menu));
            // The quoted "Accounts" appears only once the item is open; the next test ties it to
            // the side header.
            Assert.Contains("\"Accounts\"", TreeText.Of(menu));

            // Index 1 of level 1 is Cheques, so this press reports that item.
            PointAndPress(ListAt(menu, 1), 1);
            // Both presses are reported, parent first, so pressing an item that has children still
            // raises MenuItemClick.
            Assert.Equal(new[] { "Accounts", "Cheques" }, pressed);
        }

        [Fact]
        public void ClosingALeftDockedMenuHidesItsSideHeader()
        {
            SLMenu menu = UiThread.Run(() =>
            {
                MenuItem accounts = new MenuItem("Accounts");
                accounts.Children = new ObservableCollection<MenuItem> { new MenuItem("Vouchers") };
                SLMenu m = new SLMenu();
                // Left docking is the case in which the side header must be removed when the menu
                // closes.
                m.Dock = Dock.Left;
                m.DataSource = new ObservableCollection<object> { accounts };
                return m;
            });
            PointAndPress(ListAt(menu, 0), 0);
            Assert.Contains("\"Accounts\"", TreeText.Of(menu));

            // CollapseAll runs on the UI thread, after which both the sub-items and the quoted
            // header must be gone.
            UiThread.Run(() => menu.CollapseAll());
            Assert.DoesNotContain("Vouchers", TreeText.Of(menu));
            Assert.DoesNotContain("\"Accounts\"", TreeText.Of(menu));
        }

        [Fact]
        public void BottomDockedThirdLevelOpensAtTheChosenEntry()
        {
            SLMenu menu = UiThread.Run(() =>
            {
                MenuItem ledger = new MenuItem("Ledger");
                ledger.Children = new ObservableCollection<MenuItem> { new MenuItem("Daily") };
                MenuItem reports = new MenuItem("Reports");
                reports.Children = new ObservableCollection<MenuItem> { ledger };
                MenuItem accounts = new MenuItem("Accounts");
                accounts.Children = new ObservableCollection<MenuItem> { new MenuItem("Vouchers"), reports };
                SLMenu m = new SLMenu();
                // A fixed size of 400 by 300 gives the lists real heights, which the bottom-margin
                // check reads through ActualHeight.
                m.Width = 400;
                m.Height = 300;
                m.Dock = Dock.Bottom;
                m.DataSource = new ObservableCollection<object> { accounts };
                return m;
            });
            // Pressing Accounts opens level 1; pointing alone at Reports then opens level 2, and
            // pointing at Ledger opens level 3.
            PointAndPress(ListAt(menu, 0), 0);
            User.MoveOnto(Container(ListAt(menu, 1), 1));
            User.MoveOnto(Container(ListAt(menu, 2), 0));

            // The third level's bottom edge, lifted from the bottom, lines up with the bottom of the chosen first entry.
            double chosenBottom = UiThread.Run(() => ListAt(menu, 2).Margin.Bottom + ListAt(menu, 2).ActualHeight - Container(ListAt(menu, 2), 0).ActualHeight);
            Assert.Contains("- Daily", TreeText.Of(menu));
            // Worked example: a level 2 list with a bottom margin of 20, a height of 90 and a
            // first entry 30 high gives 20 + 90 − 30 = 80 for level 3's bottom margin.
            Assert.Equal(chosenBottom, UiThread.Run(() => ListAt(menu, 3).Margin.Bottom));
        }

        private static CustomListBox ListAt(SLMenu menu, int level)
        {
            // Single throws unless exactly one list has that level, so every lookup also checks
            // that no level is duplicated.
            return User.FindAll<CustomListBox>(menu).Single(l => l.Level == level);
        }

        private static ListBoxItem Container(CustomListBox list, int index)
        {
            // ContainerFromIndex runs on the UI thread, and the cast requires the generator to
            // have produced a ListBoxItem for that index.
            return UiThread.Run(() => (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(index));
        }

        private static void PointAndPress(CustomListBox list, int index)
        {
            ListBoxItem container = Container(list, index);
            User.MoveOnto(container);
            // The press goes to the container's first visual child, found on the UI thread, rather
            // than to the container itself.
            User.Press(UiThread.Run(() => (System.Windows.UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
        }
    }
}
