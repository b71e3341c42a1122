/*
 * The tests open each Accounting report screen with AccountingMenu.Open, set its filters, press a
 * print or Excel button, and check the last entry of ShownMessages.Log, which records the report
 * page's POST with its query string. AccountingMenu is also used by the save tests: Open starts
 * the main page, clicks the Accounting menu and then the caption, waits for the single floating
 * window and returns the only child of its root grid. Find, Click, EditCell and SetDate then act
 * on that screen. Click waits for the UI thread to go idle, so the next assertion sees what the
 * click caused. The xUnit collection keeps these tests from running in parallel with others in the
 * "MainMenu app" collection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The Accounting menu's report screens, each opened by its menu item: their print posts the report page's form
    /// (AppFolder/ReportPage.aspx) with the screen's report name and the filters chosen on it, once the screen's own
    /// checks let it.
    /// </summary>
    [Collection("MainMenu app")]
    public class AccountingReportTests
    {
        [Fact]
        public void TheProfitReportWantsAnAmountThenPostsTheAmountAndDate()
        {
            pgAccProfit report = AccountingMenu.Open<pgAccProfit>("Profit");

            // With no amount typed, print is expected to stop at the HaveToFillAmount message box,
            // which is the log's last entry, instead of posting.
            AccountingMenu.Click(report, "btnPrint");
            Assert.Equal("MessageBox: " + HITMessages.HaveToFillAmount, ShownMessages.Log.Last());

            User.Type(AccountingMenu.Find<TextBox>(report, "txtProfitAmount"), "150");
            AccountingMenu.SetDate(report, "dtpDateTo", new DateTime(2024, 3, 31));
            AccountingMenu.Click(report, "btnPrint");
            // The pattern accepts any number after r=, so the test does not depend on that value.
            // The typed 150 is posted with three decimals, as 150.000, and 31 March 2024 is posted
            // as yyyyMMdd, 20240331.
            Assert.Matches("^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=RepAccProfit&IsToExcel=0&Profit=150\\.000&ToDate=20240331 target=_blank", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheVouchersPrintPostsEveryVoucherTypeAndInDetailsTheDebitOrCreditSide()
        {
            pgVouchersPrint report = AccountingMenu.Open<pgVouchersPrint>("Vouchers print");

            // "All" (-1) of svcVouchersPrint's voucher types is sent as the list of the real ones; the dates are the
            // period's (LoadCompany's FromDate and ToDate).
            AccountingMenu.Click(report, "btnPrint");
            // EndsWith pins the whole tail of the query. The empty voucher-number range and the
            // empty account are posted as bare keys, OrderBy is 3 and DetailsOption is 0 while the
            // details box is clear.
            Assert.EndsWith("RepScreen=pgVouchers&IsToExcel=0&VchrNumFrom=&VchrNumTo=&VchrDateFrom=20260101&VchrDateTo=20261231&AccIdFrom=&StartFromNum=&OrderBy=3&VoucherTypes=1,3&DetailsOption=0", ShownMessages.Log.Last());

            // Ticking details and choosing the debit side changes the posted screen to
            // pgVouchersALL, adds DebitCredit=DEBIT and turns DetailsOption to 1.
            User.Click(AccountingMenu.Find<CheckBox>(report, "dspckbDetailsOption"));
            User.Click(AccountingMenu.Find<RadioButton>(report, "rdbDebit"));
            AccountingMenu.Click(report, "btnPrint");
            // Contains checks the middle of the query and the next assertion checks its end, so
            // other keys may sit between them.
            Assert.Contains("&RepScreen=pgVouchersALL&CostCenterOrderKey=&DebitCredit=DEBIT&", ShownMessages.Log.Last());
            Assert.EndsWith("&DetailsOption=1", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheStatementOfMainAccountShowsThePeriodsDatesAndPostsThem()
        {
            pgRepStatementOfMainAccounts report = AccountingMenu.Open<pgRepStatementOfMainAccounts>("Statement of main account");

            // The pickers show the period (LoadCompany's FromDate, and ToDate as the reports' end).
            Assert.Equal("2026/01/01", UiThread.Run(() => AccountingMenu.Find<DatePicker>(report, "dspdtpFromDate").Text));
            Assert.Equal("2026/12/31", UiThread.Run(() => AccountingMenu.Find<DatePicker>(report, "dspdtpToDate").Text));
            // The same account, 11 "Cash", is typed as both the start and the end of the range.
            // The assertion expects all four values to be posted exactly as typed, with
            // StatementType and Level at 0.
            User.Type(AccountingMenu.Find<TextBox>(report, "dsptxtAccNumFrom"), "11");
            User.Type(AccountingMenu.Find<TextBox>(report, "dsptxtAccNameFrom"), "Cash");
            User.Type(AccountingMenu.Find<TextBox>(report, "dsptxtAccNumTo"), "11");
            User.Type(AccountingMenu.Find<TextBox>(report, "dsptxtAccNameTo"), "Cash");
            AccountingMenu.Click(report, "btnPrint");
            Assert.Contains("&RepScreen=pgRepStatementOfMainAccounts&IsToExcel=0&RepName=StatementOfMainAccount&AccNumFrom=11&AccNameFrom=Cash&AccNumTo=11&AccNameTo=Cash&StatementType=0&Level=0&FromDate=20260101&ToDate=20261231&", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheTrialBalancePostsTheFirstToTheLastMainAccountAndThePeriod()
        {
            // The trial balance opens the same screen type as the statement under a different
            // caption, and that caption gives RepName=TrialBalance.
            pgRepStatementOfMainAccounts report = AccountingMenu.Open<pgRepStatementOfMainAccounts>("Trial balance");

            // The hidden range is svcVouchers' GetMinAccNumMain to GetMaxAccNumMain, taken for number and name alike.
            AccountingMenu.Click(report, "btnPrint");
            // AccNameFrom=1 and AccNameTo=11 repeat the account numbers, because the hidden range
            // fills the name fields with the numbers.
            Assert.Contains("&RepName=TrialBalance&AccNumFrom=1&AccNameFrom=1&AccNumTo=11&AccNameTo=11&StatementType=0&Level=0&FromDate=20260101&ToDate=20261231&", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheClearBillsProfitReportPostsTheCustomsCenterAndPeriod()
        {
            pgRepClearBillsProfit report = AccountingMenu.Open<pgRepClearBillsProfit>("Report clear bills profit");

            // 1 January and 30 June 2024 are expected as FromDate=20240101 and ToDate=20240630,
            // and ticking ckbDet gives Det=True together with the Det variant of RepName.
            AccountingMenu.SetDate(report, "dtpDateFrom", new DateTime(2024, 1, 1));
            AccountingMenu.SetDate(report, "dtpDateTo", new DateTime(2024, 6, 30));
            User.Click(AccountingMenu.Find<CheckBox>(report, "ckbDet"));
            AccountingMenu.Click(report, "btnPrint");
            // The customs center is the first of svcClearCodes' (GetClrCustomsCenters); details take the detailed layout.
            Assert.Matches("^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=RepClearBillsProfit&RepName=RepClearBillsProfitDet&IsToExcel=0&CustId=1&AccId=0&FromDate=20240101&ToDate=20240630&Det=True&OrderBy=0 ", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheClearanceBillVoucherReceiptReportPostsTheChosenYearToPrintOrToExcel()
        {
            pgRepClrBillVchrRcp report = AccountingMenu.Open<pgRepClrBillVchrRcp>("Report clearance bill voucher receipt");

            // The first year in the combo is posted as YEAR_ID=1. Print and Excel post the same
            // query and differ only in IsToExcel, 0 or 1.
            UiThread.Run(() => AccountingMenu.Find<ComboBox>(report, "cmbYears").SelectedIndex = 0);
            AccountingMenu.Click(report, "btnPrint");
            // Both expected endings include the trailing space after target=_blank, as the log
            // writes it.
            Assert.EndsWith("RepScreen=RepClrBillVchrRcp&YEAR_ID=1&IsToExcel=0 target=_blank ", ShownMessages.Log.Last());
            AccountingMenu.Click(report, "btnExcel");
            Assert.EndsWith("RepScreen=RepClrBillVchrRcp&YEAR_ID=1&IsToExcel=1 target=_blank ", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheAccountAgeReportWantsAnAccountThenPostsTheChosenAccountsOrderKey()
        {
            pgRepAccountAge report = AccountingMenu.Open<pgRepAccountAge>("Report account age");

            AccountingMenu.Click(report, "btnPrint");
            // Without an account, print posts nothing. The check looks at every log entry, not
            // only the last one.
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("Page: submit"));

            // The account search (svcSearchVirual's ACC_MAIN#ORDERKEY) finds one account and takes it without a window.
            AccountingMenu.Click(report, "btnAccNumSearch");
            Assert.Equal("Cash", UiThread.Run(() => AccountingMenu.Find<TextBox>(report, "txtAccName").Text));
            AccountingMenu.SetDate(report, "dtpDateTo", new DateTime(2024, 12, 31));
            AccountingMenu.Click(report, "btnPrint");
            // The chosen account goes out as its order key 0101 and the date as 20241231. The area
            // and salesman keys stay empty and zero-balance printing stays 0.
            Assert.EndsWith("RepScreen=pgRepAccountAge&IsToExcel=0&AccOrderkey=0101&ToDate=20241231&MyAreaId=&PrintZeroBalanceAccount=0&CmbSalesManId= target=_blank ", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheBudgetReportPostsTheCostCenterItsSearchFinds()
        {
            pgRepBudget report = AccountingMenu.Open<pgRepBudget>("Report budget");

            // The cost center search (svcSearchVirual's COST_CENTER#ALL) finds one and takes it without a window.
            AccountingMenu.Click(report, "btnSearchCostCenterNum");
            Assert.Equal("Sales", UiThread.Run(() => AccountingMenu.Find<TextBox>(report, "txtCostCenterNameA").Text));
            AccountingMenu.Click(report, "btnPrint");
            // The cost center that the search found is posted by its id, 4.
            Assert.EndsWith("RepScreen=pgRepBudget&CostCenterId=4&IsToExcel=0 target=_blank ", ShownMessages.Log.Last());
        }

        [Fact]
        public void TheBalanceSheetReportWantsAMapThenPostsTheChosenMapAndItsEndOfPeriodValue()
        {
            pgRepAccBlncShtMap report = AccountingMenu.Open<pgRepAccBlncShtMap>("Report accounts balance sheet map");

            AccountingMenu.Click(report, "btnPrint");
            // As with the account age report, printing before a map is picked must leave no submit
            // anywhere in the log.
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("Page: submit"));

            // The map is picked in the search window over svcSearchVirual's ACC_BLNC#ALL; its values come from
            // svcAccBlncShtMapSetting (AccBlnceShtValuesFromAccBlncNum).
            AccountingMenu.Click(report, "btnSearch");
            // The search opens as the newest window in the screen's host, so Last picks it.
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)report.FloatingWinHst.Windows.Last());
            myDataGrid rows = User.FindAll<myDataGrid>(window).Single();
            // Choosing the first row and pressing OK fills the map number, 1, on the report
            // screen.
            UiThread.Run(() => rows.SelectedIndex = 0);
            AccountingMenu.Click(window, "OKButton");
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(report, "txtAccBlncNum").Text));
            AccountingMenu.Click(report, "btnPrint");
            Assert.Contains("&RepScreen=pgRepAccBlncShtMap&IsToExcel=0&IsRepAccBlncShtMap2=0&RepName=RepAccBlncShtMap&RepNum=1&AccType=1&", ShownMessages.Log.Last());
            // The expected 2500 is formatted with the app's CommonValues.DigitFormat, so the test
            // follows whatever number format the app posts.
            Assert.Contains("&BlncOrLF=1&EndPeriod=" + 2500.ToString(CommonValues.DigitFormat) + "&", ShownMessages.Log.Last());
        }

        [Fact]
        public void AValueSavedForAMapWithNoValuesYetIsANewRecordNotThePreviousMaps()
        {
            pgRepAccBlncShtMap report = AccountingMenu.Open<pgRepAccBlncShtMap>("Report accounts balance sheet map");
            // Map 1 has saved values (record 1); map 2, picked after it, has none.
            foreach (int row in new[] { 0, 1 })
            {
                // Each pass opens a search and picks row 0 and then row 1, so map 2 is chosen
                // after map 1.
                AccountingMenu.Click(report, "btnSearch");
                // The screen opens each search in its one window, the newest last.
                SearchLargeData search = UiThread.Run(() => User.FindAll<SearchLargeData>((FloatingWindow1)report.FloatingWinHst.Windows.Last()).Last());
                UiThread.Run(() => User.FindAll<myDataGrid>(search).Single().SelectedIndex = row);
                AccountingMenu.Click(search, "OKButton");
            }
            // Ticking ckbSave is expected to make btnSave send the values to the service.
            UiThread.Run(() => AccountingMenu.Find<CheckBox>(report, "ckbSave").IsChecked = true);

            // Sent captures the requests made with this SOAP action during the click, and Single
            // requires exactly one of them.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("http://tempuri.org/svcAccBlncShtMapSetting/SaveValues", () => AccountingMenu.Click(report, "btnSave")).Single();
            Assert.Equal("2", sent.Descendants("Acc_Blnc_Num").Single().Value);
            // An empty Blnc_Values_Id with Acc_Blnc_Num 2 shows that map 1's record id was not
            // carried over to map 2.
            Assert.Equal("", sent.Descendants("Blnc_Values_Id").Single().Value);
        }

        [Fact]
        public void TheBalanceSheetProfitMapPostsTheCostCenterPicked()
        {
            // The profit map opens the same screen type under another caption, and its query
            // carries RepType=0 and the cost center's order key.
            pgRepAccBlncShtMap report = AccountingMenu.Open<pgRepAccBlncShtMap>("Report accounts balance sheet profit map");
            AccountingMenu.Click(report, "btnSearch");
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)report.FloatingWinHst.Windows.Last());
            UiThread.Run(() => User.FindAll<myDataGrid>(window).Single().SelectedIndex = 0);
            AccountingMenu.Click(window, "OKButton");

            // The cost center search (svcSearchVirual's COST_CENTER#ALL) finds one and takes it without a window.
            AccountingMenu.Click(report, "btnSearchCostCenterNum");
            Assert.Equal("Sales", UiThread.Run(() => AccountingMenu.Find<TextBox>(report, "txtCostCenterName").Text));
            AccountingMenu.Click(report, "btnPrint");
            // The cost center found by the search is posted by its order key, 04, after the map's
            // RepNum and AccType.
            Assert.Contains("&RepNum=1&AccType=1&RepType=0&CostCenterOrderKey=04&", ShownMessages.Log.Last());
        }
    }

    /// <summary>
    /// Opens an item of the Accounting menu as the user does (the English captions of the server's menu data) and
    /// reaches the parts of the screen it opened.
    /// </summary>
    internal static class AccountingMenu
    {
        public static T Open<T>(string caption) where T : FrameworkElement
        {
            // The arguments to Start are passed as they stand. Menu level 0 is the top menu and
            // level 1 is its item.
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Accounting");
            MainMenuApp.ClickMenu(page, 1, caption);
            // RunUntilIdle returns false if the UI thread is still busy after 30 seconds, which
            // fails the test here and not later.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The assertion expects exactly one window in the host. On failure the message is
            // TreeText.Screen(), a dump of the screen to help diagnose it.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // The screen must be the only child of the window's root grid, otherwise Single
            // throws.
            return UiThread.Run(() => (T)((FloatingWindow1)host.Windows.Single()).rootGrid.Children.Single());
        }

        public static T Find<T>(UIElement root, string name) where T : FrameworkElement
        {
            // The name must match exactly one element under root: none or two throw, so a renamed
            // or duplicated control fails here.
            return User.FindAll<T>(root, e => e.Name == name).Single();
        }

        public static void Click(UIElement root, string name)
        {
            // Searching for ButtonBase covers any control that derives from it, not only Button.
            User.Click(Find<ButtonBase>(root, name));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>Types into a cell of the grid as the user does: the cell's editor, then the edit committed.</summary>
        public static void EditCell(DataGrid grid, int row, string column, string text)
        {
            // DataGridColumn is not a FrameworkElement, so its Name is read through GetValue on
            // NameProperty.
            DataGridColumn col = UiThread.Run(() => grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column));
            object item = UiThread.Run(() =>
            {
                // The row and the current column are set before BeginEdit so that the edit opens
                // on that cell. The assertion fails if the grid refuses to edit.
                grid.SelectedIndex = row;
                grid.CurrentColumn = col;
                Assert.True(grid.BeginEdit());
                return grid.SelectedItem;
            });
            // The editing content of the cell is cast to TextBox, so a column whose editor is not
            // a TextBox throws here.
            User.Type((TextBox)UiThread.Run(() => col.GetCellContent(item)), text);
            // CommitEdit writes the typed text to the row's item. The idle wait then lets totals
            // or other handlers run.
            UiThread.Run(() => grid.CommitEdit());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        public static void SetDate(UIElement root, string name, DateTime date)
        {
            DatePicker picker = Find<DatePicker>(root, name);
            // Unlike Click, SetDate does not wait for the UI thread to go idle after setting
            // SelectedDate.
            UiThread.Run(() => picker.SelectedDate = date);
        }
    }
}
