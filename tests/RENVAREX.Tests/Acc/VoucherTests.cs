/*
 * Hosts voucher screens directly, without the menu: the voucher search in a child window and the
 * voucher page in a floating window. Each test first loads StartSettings and sets Arabic, then
 * builds the page inside UiThread.Run and drains the dispatcher. It reads the results on the UI
 * thread, then closes the window and drains again, so no work stays queued for the next test.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The voucher screen's job of showing a saved voucher: given the voucher's id the way its openers give it
    /// (LoadOptionsAsync with a VouchersEntity), it loads the voucher (svcVouchers.GetVoucherFromVchrId) and its
    /// debit and credit lines (GetVouchersD_ChequesFromVchrDId) and shows them.
    /// </summary>
    [Collection("Module screens")]
    public class VoucherTests
    {
        [Fact]
        public void TheVoucherSearchSearchesWhenItsYearListLacksTheCurrentYear()
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            // Searching all years, as pgInvoices may open it; the stand-in's year list (svcInv FillComboesCashierReport) is empty.
            System.Collections.Generic.List<ListOfCombo> types = new System.Collections.Generic.List<ListOfCombo> { new ListOfCombo { Id = 3, NameA = "قبض", NameE = "Receipt" } };
            // The search is built on the UI thread from a pgVoucherSearchArg that carries the
            // one-type list above.
            RENVAREX.Silverlight.Search.pgVoucherSearch search = UiThread.Run(() => new RENVAREX.Silverlight.Search.pgVoucherSearch(new RENVAREX.Silverlight.Search.pgVoucherSearchArg(types, "pgVoucherSearch", 3, "", "", "", 1, true, "")));
            ChildWindow1 window = null;
            UiThread.Run(() =>
            {
                window = new ChildWindow1();
                // The search is told which window hosts it before that window shows it.
                search.ChildWindowHosted = window;
                window.Content = search;
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The busy indicator being off after the drain shows that the search finished and did
            // not stall on the empty year list.
            UiThread.Run(() => Assert.False(User.FindAll<BusyIndicator>(search).Single().IsBusy));
            UiThread.Run(() => window.Close());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void AVoucherOpenedByItsIdShowsItsNumberAndItsDebitAndCreditLines()
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgVouchers voucher = null;
            FloatingWindow1 window = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                voucher = new pgVouchers();
                // LoadOptionsAsync is called before the page is placed in a window; the test
                // drains the dispatcher before reading what it loaded.
                voucher.LoadOptionsAsync(new VouchersEntity { Voucher_Types = 1, Voucher_Expense = "", Vchr_Id = 5, H_Id = 0 });
                voucher.FloatingWinHst = host;
                window.rootGrid.Children.Add(voucher);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Looked up outside UiThread.Run, like the other User.FindAll calls, but its
            // ItemsSource is read only inside the UI call below.
            myDataGrid lines = User.FindAll<myDataGrid>(voucher, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                Assert.Equal("205", User.FindAll<TextBox>(voucher, t => t.Name == "txtVchrNum").Single().Text);
                // Each line is rendered as "account debit/credit"; the two lines balance at 300
                // debit against 300 credit.
                Assert.Equal(new[] { "5101 300/0", "11 0/300" }, ((IEnumerable)lines.ItemsSource).Cast<VouchersD_Cheques>().Select(l => l.Acc_Num + " " + l.Vchrd_Debit + "/" + l.Vchrd_Credit));
            });
            UiThread.Run(() => window.Close());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }
    }
}
