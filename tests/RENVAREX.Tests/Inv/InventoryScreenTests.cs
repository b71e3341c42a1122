/*
 * Drives inventory and sales screens end to end, each one built through Open and then worked
 * through the User helpers by clicking, typing and reading controls. Open loads the start
 * settings, sets English as the language and hosts the page in a floating window on the UI thread.
 * Clicks that may reach a service are followed by RunUntilIdle with a 30-second limit, so
 * assertions read controls only after the callbacks have run. The class belongs to the "Module
 * screens" collection, which has parallelization disabled, so its tests run one at a time.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// Inventory screens' jobs on the server stand-in, each screen opened in a window as its menu item opens it.
    /// </summary>
    [Collection("Module screens")]
    public class InventoryScreenTests
    {
        /// <summary>
        /// Settings and the English language are applied before the factory runs on the UI thread,
        /// so a factory can still change state before its page is built.
        /// </summary>
        private static T Open<T>(Func<T> create) where T : Page
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.English;
            T page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = create();
                // Open is generic over Page, so the host goes in by reflection. Each page used
                // here must have a public field named FloatingWinHst; without one, GetField
                // returns null and SetValue throws.
                page.GetType().GetField("FloatingWinHst").SetValue(page, host);
                window.rootGrid.Children.Add(page);
                // FloatingWindowHosted may be a property or a field. The property is tried first
                // and the field only when there is no property, so a page with neither simply gets
                // no window reference.
                var hosted = page.GetType().GetProperty("FloatingWindowHosted");
                if (hosted != null) hosted.SetValue(page, window);
                else page.GetType().GetField("FloatingWindowHosted")?.SetValue(page, window);
                host.Add(window);
                window.Show();
            });
            // The page's load-time calls must finish before the caller reads any control. The
            // assertion fails if the thread is not idle within 30 seconds.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return page;
        }

        [Fact]
        public void TheEmployeesSearchAddsAnEmployeeWhoseCardSavesOnlyWithItsNumberThroughTheInventoryService()
        {
            pgInvEmployeesSearch search = Open(() => new pgInvEmployeesSearch());
            User.Click(User.FindAll<Button>(search, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Add opens the employee card in a new window on the search's host, and the host's
            // last window is taken as that card's window.
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => search.FloatingWinHst.Windows.Last());
            pgInvEmployees card = User.FindAll<pgInvEmployees>(window).Single();
            // Each call looks the box up again by name. Single makes it fail unless exactly one
            // box of that name exists on the card.
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();

            // A new employee is offered the number after the highest one (svcInv.GetMaxInvEmployees: none yet).
            Assert.Equal("1", UiThread.Run(() => box("txtInvEmpNum").Text));
            // Clearing the offered number leaves only the English name filled, so this save must
            // be refused.
            User.Type(box("txtInvEmpNum"), "");
            User.Type(box("txtInvEmpNameE"), "Sami");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // The number is always required; the English name is the one checked for an English user.
                Assert.Equal(new[] { HITMessages.ThisFieldMustBeFill }, summary.DisplayedErrors.Select(d => d.Message));
                // The card staying open shows that the refused save did not close it.
                Assert.True(window.IsOpen);
            });

            // With a number typed, the same save goes through and closes the card.
            User.Type(box("txtInvEmpNum"), "12");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // svcInv.SaveInvEmployees answers 0 (CONTINUE): the card closes and the search is no longer busy.
            Assert.False(UiThread.Run(() => window.IsOpen));
            // The search's busy indicator is cleared once the saved card has closed.
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(search).Single().IsBusy));
        }

        [Fact]
        public void TheSalesmanChequesApprovalListsTheApprovalsTheSearchServiceReturns()
        {
            pgSalesManChequesApprove page = Open(() => new pgSalesManChequesApprove());

            myDataGrid grid = User.FindAll<myDataGrid>(page, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                // The grid's rows are read by column name from its virtualizing items source;
                // exactly one approval, cheque 1001, is expected.
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "1001" }, rows.Select(r => (string)r["SALES_MAN_INV_CHQ_APRV_CHQ_NUM"]));
                Assert.Equal(new[] { "First salesman" }, rows.Select(r => (string)r["SALES_MAN_NAME_E"]));
            });
        }

        [Fact]
        public void ThePriceListOffersTheStoresOfTheServiceAndStartsOnSelectStore()
        {
            pgInvItemPriceList page = Open(() => new pgInvItemPriceList());

            UiThread.Run(() =>
            {
                ComboBox stores = User.FindAll<ComboBox>(page, c => c.Name == "cmbStore").Single();
                // Ordered by id: the total (-2) and select (-1) rows, the first store renamed "all", then the stores.
                Assert.Equal(new[] { -2m, -1m, 0m, 1m }, stores.Items.Cast<ComboEntity>().Select(c => c.id));
                // The selected item is the select row (-1), not the first item (-2), and the store
                // label shows the matching prompt.
                Assert.Equal(-1m, ((ComboEntity)stores.SelectedItem).id);
                Assert.Equal(RENVAREXMessages.SelectStore, User.FindAll<Label>(page, l => l.Name == "lblStoreName").Single().Content);
            });
        }
        [Fact]
        public void TheItemsContractsFillTakesTheServicesItemsWithTheFiltersAccountsPercentsAndDates()
        {
            pgInvItemsContracts page = Open(() => new pgInvItemsContracts());
            Func<string, TextBox> box = name => User.FindAll<TextBox>(page, t => t.Name == name).Single();
            Func<string, DatePicker> date = name => User.FindAll<DatePicker>(page, d => d.Name == name).Single();
            Button fill = User.FindAll<Button>(page, b => b.Name == "btnFillDg").Single();
            myDataGrid grid = User.FindAll<myDataGrid>(page, g => g.Name == "dg1").Single();

            // The filter's accounts and percents are required on Fill (their save-time rule).
            User.Click(fill);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Six messages are expected from a Fill with an empty filter, the same count as the
            // filter boxes filled next.
            Assert.Equal(6, UiThread.Run(() => User.FindAll<ValidationSummary>(page).Single().DisplayedErrors.Count));

            // Each pair is a box name and the text typed into it, giving two accounts with names
            // and the percents 5 and 3.
            foreach (var field in new[] { ("txtAccNum1F", "4101"), ("txtAccNameA1F", "Cash"), ("txtItmContPer1F", "5"), ("txtAccNum2F", "4101"), ("txtAccNameA2F", "Bank"), ("txtItmContPer2F", "3") })
            {
                User.Type(box(field.Item1), field.Item2);
            }
            UiThread.Run(() =>
            {
                // The dates are set directly on the pickers inside the UI thread rather than
                // typed.
                date("dtpItmContFromDateF").SelectedDate = new DateTime(2026, 1, 1);
                date("dtpItmContToDateF").SelectedDate = new DateTime(2026, 12, 31);
            });
            User.Click(fill);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                // svcInvItemsContracts.GetContracts_Itm_Acc's item, stamped with the filter row.
                var row = ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.OtherEntities.Contracts_Itm_Acc>().Single();
                // One joined string checks six fields at once: item 1 at price 10, then each
                // filter account with its percent.
                Assert.Equal("1 10 4101 5 4101 3", row.Itm_Num + " " + row.Itm_Cont_Price + " " + row.Acc_Num1 + " " + row.Itm_Cont_Per1 + " " + row.Acc_Num2 + " " + row.Itm_Cont_Per2);
                // The dates come back as year, month and day digits, so 1 January 2026 reads
                // 20260101.
                Assert.Equal("20260101 20261231", row.Itm_Cont_From_Date + " " + row.Itm_Cont_To_Date);
            });
        }

        [Fact]
        public void TheCardAccountsChangeNeedsTheSecondAccountPairToo()
        {
            pgChangCardAcc page = Open(() => new pgChangCardAcc());
            UiThread.Run(() =>
            {
                User.FindAll<DatePicker>(page, d => d.Name == "dtpFromDate").Single().SelectedDate = new DateTime(2026, 1, 1);
                User.FindAll<DatePicker>(page, d => d.Name == "dtpToDate").Single().SelectedDate = new DateTime(2026, 12, 31);
                // Only these four boxes are filled, by setting Text directly. The four errors
                // expected after Save come from the boxes left empty.
                foreach (string name in new[] { "txtAccFromNum", "txtAccFromName", "txtAccToNum", "txtAccToName" })
                {
                    User.FindAll<TextBox>(page, t => t.Name == name).Single().Text = "4101";
                }
            });
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The second pair's four boxes are required as the first pair's are: nothing is sent with them empty.
            Assert.Equal(4, UiThread.Run(() => User.FindAll<ValidationSummary>(page).Single().DisplayedErrors.Count));
        }

        [Fact]
        public void TheSearchKeysOfOneKeyRefuseAMainKeyWithAShorterOrderKey()
        {
            // The screen opened for key 5 (order key 0001000005); main key 100 is the top key 0001.
            pgItemsSearchKey page = Open(() => new pgItemsSearchKey(5));
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Main key 100 is typed. Moving focus to the name box next lets the main key box's
            // leave handling run.
            User.Type(User.FindAll<TextBox>(page, t => t.Name == "txtItmKeyMainNum").Single(), "100");
            UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtItmKeyNameE").Single().Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The refused main key is cleared from its box, and no error window is shown for it.
            Assert.Equal("", UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtItmKeyMainNum").Single().Text));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ARootKeyLoadedByNumberAfterAnotherNodeWasOpenedRenamesItsOwnNode()
        {
            pgItemsSearchKey page = Open(() => new pgItemsSearchKey(0));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(page, t => t.Name == name).Single();
            Func<string, Button> button = name => User.FindAll<Button>(page, b => b.Name == name).Single();
            TreeView tree = User.FindAll<TreeView>(page, t => t.Name == "treeView1").Single();
            // Renders the tree as "root[child child] root[]", so a single string checks the
            // headers on both levels.
            Func<string> headers = () => UiThread.Run(() => string.Join(" ", tree.Items.Cast<TreeViewItem>().Select(r => r.Header + "[" + string.Join(" ", r.Items.Cast<TreeViewItem>().Select(c => c.Header)) + "]")));

            // Node 105 under root 100 is opened, then root 200 is loaded by its number and renamed.
            User.DoubleClick(UiThread.Run(() => tree.Items.Cast<TreeViewItem>().First().Items.Cast<TreeViewItem>().Single()));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Enter in the key number box loads root 200 while node 105, under root 100, is still
            // the opened node.
            User.Type(box("txtItmKeyNum"), "200");
            User.Key(box("txtItmKeyNum"), System.Windows.Input.Key.Enter);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(button("btnEdit"));
            User.Type(box("txtItmKeyNameE"), "Hand tools");
            User.Click(button("btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Only root 200's header takes the new name; root 100 and its node 105 keep theirs.
            Assert.Equal("100.Items[105.Devices] 200.Hand tools[]", headers());
        }

        [Fact]
        public void TheCashierReportForPosWithBothDatesLeavesTheScreenFree()
        {
            // The report page is built for "POS" and given both dates before Get is clicked.
            pgSalesManCashierReport page = Open(() => new pgSalesManCashierReport("POS"));
            UiThread.Run(() =>
            {
                User.FindAll<DatePicker>(page, d => d.Name == "dtpFromDate").Single().SelectedDate = new DateTime(2026, 1, 1);
                User.FindAll<DatePicker>(page, d => d.Name == "dtpToDate").Single().SelectedDate = new DateTime(2026, 12, 31);
            });
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnGetDg").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The screen's own busy indicator must be off once the report call has finished.
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(page, b => b.Name == "MybusyIndicator").Single().IsBusy));
        }

        [Fact]
        public void TheRestaurantTablesSearchRunsRightToLeftForTheArabicUser()
        {
            pgRestaurantTablesSearch page = Open(() =>
            {
                // This runs after Open has set English, so the page is constructed with Arabic as
                // the current language.
                CommonValues.Lng = RENVAREXLaneguage.Arabic;
                return new pgRestaurantTablesSearch();
            });

            // The Arabic language shows on the page's layout root as right-to-left flow.
            Assert.Equal(FlowDirection.RightToLeft, UiThread.Run(() => User.FindAll<Grid>(page, g => g.Name == "LayoutRoot").Single().FlowDirection));
        }
    }
}

