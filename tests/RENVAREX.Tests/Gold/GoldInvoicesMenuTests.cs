/*
 * Drives the gold screens opened from the main menu and checks what they show after their service
 * calls. The cash sale test starts the main menu app, opens the invoice card in the page's
 * FloatingWindowHost, adds two lines and saves. It then checks the card was reloaded under the
 * saved number. The budget tests cover the account and date checks before a save, which fields a
 * cash line sends after a gold row's Edit, and what a cash row's Edit fills in. The search test
 * lists an invoice's history and opens a version in a new window of the same host.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Gold;
using RENVAREX.Silverlight.GoldInvoicesService;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using RENVAREX.Tests.Mnt;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Gold
{
    /// <summary>
    /// A gold invoice from the menu (the six kinds run the same code; the cash sale here): New, two lines, Save, and
    /// the saved invoice reloaded by the id SaveM answers.
    /// </summary>
    [Collection("MainMenu app")]
    public class GoldInvoicesMenuTests
    {
        [Fact]
        public void ACashSaleWithTwoLinesIsSavedWithItsCashAccountAndShownReloaded()
        {
            // Starts the main menu app and waits up to 30 seconds for it.
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Gold");
            MainMenuApp.ClickMenu(page, 1, "Gold invoices cash sale");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The menu click must leave exactly one floating window; if it does not, the screen's
            // text from TreeText is given as the failure message.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgGoldInvoices card = User.FindAll<pgGoldInvoices>(UiThread.Run(() => host.Windows.Single())).Single();
            // The box, click and type helpers each look for one named control inside the card.
            // Click and type also wait for idle, so each step's service replies are applied before
            // the next step runs.
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            Action<string> click = name =>
            {
                Button button = User.FindAll<Button>(card, b => b.Name == name).Single();
                User.Click(button);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            Action<string, string> type = (name, text) =>
            {
                User.Type(box(name), text);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            // The cash account list comes from FillComboes.
            Assert.Equal(10008m, UiThread.Run(() => User.FindAll<ComboBox>(card, c => c.Name == "cmbAccGuidIdCashAcc").Single().SelectedValue));

            // btnNew starts an empty invoice before the customer name is typed.
            click("btnNew");
            type("txtAccName", "عميل");
            // Two lines are added: one with a debit weight and one with a credit weight, each 10
            // at a price of 50.
            foreach (string weight in new[] { "sp1txtGldInvdDebitW", "sp1txtGldInvdCreditW" })
            {
                // The line's account is found by its number (the account search answering one row closes itself).
                type("sp1txtAccNum", "4101");
                // The weight is typed only after the account number, so the account lookup has
                // already finished.
                type(weight, "10");
                type("sp1txtGldInvdPrice", "50");
                click("btnAddRow1");
            }
            // After the save the card is reloaded, so the checks below read the reloaded invoice
            // and not the typed entries.
            click("btnSave");
            UiThread.Run(() =>
            {
                Assert.Equal("1", box("txtGldInvNum").Text);
                // The account name comes from the reload and differs from the text typed before
                // saving.
                Assert.Equal("عميل نقدي", box("txtAccName").Text);
                Assert.Equal(2, ((System.Collections.IEnumerable)User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single().ItemsSource).Cast<object>().Count());
                // A cleared BusyIndicator shows that every load started by the save has ended.
                Assert.False(User.FindAll<BusyIndicator>(card).Single().IsBusy);
            });
        }

        [Fact]
        public void AGoldBudgetLineNeedsAnAccountAndWithTheDebitAccountIsSavedAndTheEntryCleared()
        {
            pgGoldBudget budget = LawFamilyMenu.Open<pgGoldBudget>("Gold", "Gold budget");
            ComboBox debit = User.FindAll<ComboBox>(budget, c => c.Name == "cmbAccGoldDebit").Single();
            Button add = User.FindAll<Button>(budget, b => b.Name == "btnAddRow2").Single();
            // With no debit account chosen, the add is refused with the SomeFieldsMustBeEntered
            // popup.
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            MessageBoxPopUp refused = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            Assert.Equal(HITMessages.SomeFieldsMustBeEntered, UiThread.Run(() => refused.Message));
            // The popup is closed so the later check that no MessageBoxPopUp is open can pass.
            UiThread.Run(() => refused.Close());

            // The accounts list (FillComboEntity ACC_ACCOUNTS) offers account 41; saveBudgetSetting answers the setting's id.
            UiThread.Run(() => debit.SelectedValue = 41m);
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());
                // A SelectedIndex of -1 shows the debit combo was cleared after the save.
                Assert.Equal(-1, debit.SelectedIndex);
                Assert.False(User.FindAll<BusyIndicator>(budget).Single().IsBusy);
            });
        }

        [Fact]
        public void TheGoldBudgetNeedsADateAndACashLineAddedAfterAGoldRowsEditIsANewSetting()
        {
            pgGoldBudget budget = LawFamilyMenu.Open<pgGoldBudget>("Gold", "Gold budget");
            // Emptying the budget date makes btnExecute refuse with a single message, and the page
            // is not left busy.
            UiThread.Run(() => LawFamilyMenu.Part<DatePicker>(budget, "dtpBudgetDate").SelectedDate = null);
            LawFamilyMenu.Click(budget, "btnExecute");
            Assert.Equal(new[] { HITMessages.SomeFieldsMustBeEntered }, LawFamilyMenu.Messages());
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(budget).Single().IsBusy));
            UiThread.Run(() => { foreach (ChildWindow w in User.OpenChildWindows()) w.Close(); });

            // Gold setting 1's Edit, then a cash line added: saved as a new cash setting, gold setting 1 left alone.
            User.Click(MntMenu.Cell(LawFamilyMenu.Part<myDataGrid>(budget, "dg2"), "dg2btnEditDGHeader"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(budget, "cmbAccCashDebit").SelectedValue = 41m);
            // Captures the one saveBudgetSetting request made while btnAddRow3 is clicked.
            XElement sent = MainMenuApp.Sent("urn:svcGoldInvoices/saveBudgetSetting", () => LawFamilyMenu.Click(budget, "btnAddRow3")).Single();
            // An empty Gold_Set_Id makes this a new setting rather than an update of the edited
            // gold row, and Gold_Cash_Flag carries 2 for the cash line.
            Assert.Equal(new[] { "", "2" }, new[] { "Gold_Set_Id", "Gold_Cash_Flag" }.Select(n => sent.Descendants(n).Single().Value));
        }

        [Fact]
        public void TheGoldBudgetListsTheStoredGoldAndCashSettingsAndACashRowsEditTakesItsAccountAndKind()
        {
            pgGoldBudget budget = LawFamilyMenu.Open<pgGoldBudget>("Gold", "Gold budget");
            Func<string, myDataGrid> grid = name => User.FindAll<myDataGrid>(budget, g => g.Name == name).Single();
            // kinds reads the Debit_Credit_Name of each row in the named grid.
            Func<string, string[]> kinds = name => UiThread.Run(() => grid(name).ItemsSource.Cast<GoldBudgetSettings>().Select(s => s.Debit_Credit_Name).ToArray());
            // dg2 holds the gold settings and dg3 the cash ones, and each has a single stored row.
            Assert.Equal(new[] { "مجموع مدين مجموع دائن" }, kinds("dg2"));
            Assert.Equal(new[] { "رصيد مدين أو رصيد دائن" }, kinds("dg3"));

            User.Click(MntMenu.Cell(grid("dg3"), "dg3btnEditDGHeader"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Editing the cash row fills its account, 41, and its debit/credit kind, 2, into the
            // cash combos.
            Assert.Equal(new object[] { 41m, 2m }, UiThread.Run(() => new[] { "cmbAccCashDebit", "cmbCashDebitCredit" }.Select(n => User.FindAll<ComboBox>(budget, c => c.Name == n).Single().SelectedValue).ToArray()));
        }

        [Fact]
        public void TheInvoiceSearchListsAnInvoicesHistoryAndItsViewOpensTheInvoiceAsItWas()
        {
            pgHGldInvoiceSearch search = LawFamilyMenu.Open<pgHGldInvoiceSearch>("Gold", "Gold invoice search");
            Func<string, DataGrid> grid = name => User.FindAll<DataGrid>(search, g => g.Name == name).Single();
            // A null ItemsSource gives an empty array, so a grid that has not loaded compares as
            // empty rather than throwing.
            Func<string, HGoldInvoices[]> rows = name => UiThread.Run(() => ((System.Collections.IEnumerable)grid(name).ItemsSource ?? new HGoldInvoices[0]).Cast<HGoldInvoices>().ToArray());
            // When the search opens, dg4 already lists invoice number 1.
            Assert.Equal(new[] { "1" }, rows("dg4").Select(r => r.Gld_Inv_Num));

            // The invoice's number lists its versions (LoadHGoldInvoicesList); View opens the version read (GetHGoldInvoicesById, ...DById).
            User.Type(User.FindAll<TextBox>(search, t => t.Name == "txtNum").Single(), "1");
            // Focus is moved from txtNum to the year combo before waiting, so the lookup for the
            // typed number runs.
            UiThread.Run(() => User.FindAll<ComboBox>(search, c => c.Name == "cmbYear").Single().Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The invoice has one history row, showing the user and the status.
            Assert.Equal(new[] { "admin MODIFY" }, rows("dg2").Select(r => r.User_Name + " " + r.Status));
            UiThread.Run(() => grid("dg2").SelectedIndex = 0);
            // The View button is the first button in the column 0 cell of the selected row.
            User.Click(UiThread.Run(() => User.FindAll<Button>((FrameworkElement)grid("dg2").Columns[0].GetCellContent(grid("dg2").SelectedItem)).First()));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The opened invoice is found as the last window in the main page's host.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            pgGoldInvoices card = UiThread.Run(() => User.FindAll<pgGoldInvoices>(host.Windows.Last()).Single());
            UiThread.Run(() =>
            {
                Assert.Equal("1", User.FindAll<TextBox>(card, t => t.Name == "txtGldInvNum").Single().Text);
                // The opened version shows its number and its two lines.
                Assert.Equal(2, ((System.Collections.IEnumerable)User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single().ItemsSource).Cast<object>().Count());
            });
        }
    }
}
