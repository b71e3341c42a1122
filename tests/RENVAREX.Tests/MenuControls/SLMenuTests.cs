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
            List<string> pressed = new List<string>();
            SLMenu menu = UiThread.Run(() =>
            {
                MenuItem accounts = new MenuItem("Accounts");
                accounts.Children = new ObservableCollection<MenuItem> { new MenuItem("Vouchers"), new MenuItem("Cheques") };
                SLMenu m = new SLMenu();
                m.MenuItemClick += (sender, e) => pressed.Add(((MenuItem)e.MenuItem).Text);
                m.DataSource = new ObservableCollection<object> { accounts, new MenuItem("Inventory") };
                return m;
            });
            Assert.Contains("- Accounts", TreeText.Of(menu));
            Assert.DoesNotContain("Vouchers", TreeText.Of(menu));

            PointAndPress(ListAt(menu, 0), 0);
            Assert.Contains("- Vouchers", TreeText.Of(menu));
            Assert.Contains("\"Accounts\"", TreeText.Of(menu));

            PointAndPress(ListAt(menu, 1), 1);
            Assert.Equal(new[] { "Accounts", "Cheques" }, pressed);
        }

        private static CustomListBox ListAt(SLMenu menu, int level)
        {
            return User.FindAll<CustomListBox>(menu).Single(l => l.Level == level);
        }

        private static void PointAndPress(CustomListBox list, int index)
        {
            ListBoxItem container = UiThread.Run(() => (ListBoxItem)list.ItemContainerGenerator.ContainerFromIndex(index));
            User.MoveOnto(container);
            User.Press(UiThread.Run(() => (System.Windows.UIElement)System.Windows.Media.VisualTreeHelper.GetChild(container, 0)));
        }
    }
}
