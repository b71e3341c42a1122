/*
 * Checks the statement of detail accounts page in three areas: the per-row delete in its multiple
 * cost center picker, the per-row open button in its inquiry grid, and the print that posts the
 * account range. InquiryRowButton runs the inquiry by ticking ckbStatementQuery, finding the From
 * account and printing, which opens the inquiry window. It then selects one row, clicks the button
 * of a possibly different row, and returns the page of each window opened after the click. The
 * range test checks that printing with no account posts nothing, and that after the search the
 * logged post carries the From account as both ends of the range.
 */
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Acc;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The statement of detail accounts (menu Statement of detail account): it wants an account range before it
    /// prints; the From account its search finds (svcSearchVirual's ACC_SUB#ALL_SOA) is copied into To, and the print
    /// posts the report page's form with the range and the filters.
    /// </summary>
    [Collection("MainMenu app")]
    public class StatementOfDetailAccountsTests
    {
        [Fact]
        public void ACostCenterRowsDeleteWithNoRowSelectedRemovesTheRowClicked()
        {
            pgRepStatementOfDetailAccounts report = AccountingMenu.Open<pgRepStatementOfDetailAccounts>("Statement of detail account");
            AccountingMenu.Click(report, "btnMultiCostCenters");
            // The picker page is the only root-grid child of the last floating window on the
            // report's host.
            var page = UiThread.Run(() => (RENVAREX.Silverlight.Reference.Print.pgReturnIdBySearch)report.FloatingWinHst.Windows.OfType<RENVAREX.Silverlight.Controls.FloatingWindow1>().Last().rootGrid.Children.Single());
            // Each pass runs the row's search and adds the result, so the grid ends with two rows.
            for (int i = 0; i < 2; i++)
            {
                AccountingMenu.Click(page, "sp1btnSearch");
                AccountingMenu.Click(page, "btnAddRow");
            }
            DataGrid grid = AccountingMenu.Find<DataGrid>(page, "dg1");
            Button delete = UiThread.Run(() =>
            {
                // Clearing the selection means the delete can only act on the row whose button was
                // clicked.
                grid.SelectedIndex = -1;
                var rows = (System.Collections.IList)grid.ItemsSource;
                Assert.Equal(2, rows.Count);
                // The button comes from the column named dg1btnDelDGHeader, in the cell of the
                // second row (rows[1]).
                return (Button)grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(rows[1]);
            });

            User.Click(delete);
            var sure = User.OpenChildWindows().OfType<RENVAREX.Silverlight.MessageBoxPopUp>().Single();
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            // Exactly one of the two rows is left after the confirmed delete.
            Assert.Single(UiThread.Run(() => ((System.Collections.IList)grid.ItemsSource).Cast<object>().ToList()));
        }

        /// <summary>The inquiry's rows (svcReportTable's GetStatementOfDetailAccountsQuery): 0 the opening balance,
        /// 1 voucher 9001 (type 1), 2 a clearance bill (type 70), 3 an invoice of type 54 (no screen of its own); the
        /// given row selected, row's button clicked.</summary>
        private static System.Collections.Generic.List<object> InquiryRowButton(int selected, int row)
        {
            pgRepStatementOfDetailAccounts report = AccountingMenu.Open<pgRepStatementOfDetailAccounts>("Statement of detail account");
            AccountingMenu.Click(report, "ckbStatementQuery");
            AccountingMenu.Click(report, "btnSearchAccNumFrom");
            AccountingMenu.Click(report, "btnPrint");
            var windows = report.FloatingWinHst.Windows;
            var query = UiThread.Run(() => (RENVAREX.MainMenu.Views.pgStatementOfDetailAccountsQuery)((RENVAREX.Silverlight.Controls.FloatingWindow1)windows.Last()).rootGrid.Children.Single());
            DataGrid grid = AccountingMenu.Find<DataGrid>(query, "dg1");
            // The window count is taken before the click, so Skip(before) returns only the windows
            // the click opened.
            int before = UiThread.Run(() => windows.Count);
            Button open = UiThread.Run(() =>
            {
                grid.SelectedIndex = selected;
                var rows = (System.Collections.IList)grid.ItemsSource;
                // The button comes from the dg1btnDetDGHeader column in the row given by row,
                // whatever row is selected.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg1btnDetDGHeader").GetCellContent(rows[row]);
            });
            User.Click(open);
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            return UiThread.Run(() => windows.OfType<RENVAREX.Silverlight.Controls.FloatingWindow1>().Skip(before).Select(w => (object)w.rootGrid.Children.Single()).ToList());
        }

        [Fact]
        public void AnInquiryRowsButtonOpensThatRowsVoucherNotTheSelectedRows()
        {
            // Row 0, the opening balance, is selected, and row 1's button must open exactly one
            // voucher page.
            Assert.IsType<pgVouchers>(Assert.Single(InquiryRowButton(0, 1)));
        }

        [Fact]
        public void AnInquiryClearanceBillRowOpensTheBillAlone()
        {
            // Selected and clicked row 2 opens a single clearance bill page and nothing else.
            Assert.IsType<pgClearBills>(Assert.Single(InquiryRowButton(2, 2)));
        }

        [Fact]
        public void AnInquiryInvoiceRowOfATypeWithNoScreenOpensNothingAndThrowsNot()
        {
            // Row 3's type 54 has no page of its own, so no window opens and no error window
            // appears.
            Assert.Empty(InquiryRowButton(3, 3));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is RENVAREX.MainMenu.ErrorWindow);
        }

        [Fact]
        public void TheStatementWantsAnAccountThenPostsTheRangeItsSearchFinds()
        {
            pgRepStatementOfDetailAccounts report = AccountingMenu.Open<pgRepStatementOfDetailAccounts>("Statement of detail account");

            AccountingMenu.Click(report, "btnPrint");
            // Without an account range the print submits no page post.
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("Page: submit"));

            AccountingMenu.Click(report, "btnSearchAccNumFrom");
            // The From search's account is copied into To, so the To name shows it.
            Assert.Equal("Al Noor Co.", UiThread.Run(() => AccountingMenu.Find<TextBox>(report, "dsptxtAccNameTo").Text));
            AccountingMenu.Click(report, "btnPrint");
            // Both ends of the posted range are account 120101, with its name in AccNameFrom and
            // AccNameTo.
            Assert.Contains("RepScreen=pgRepStatementOfDetailAccounts&IsToExcel=0&AccNumFrom=120101&AccNameFrom=Al Noor Co.&AccNumTo=120101&AccNameTo=Al Noor Co.&", ShownMessages.Log.Last());
            // The post ends with the filters, here an empty CmbSalesManId and IsGold=0.
            Assert.EndsWith("&CmbSalesManId=&IsGold=0", ShownMessages.Log.Last());
        }
    }
}
