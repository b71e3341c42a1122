/*
 * Opens the sales and inward invoice screens for a saved invoice, building each page in a floating
 * window on the UI thread with Arabic as the language. Each test waits for the UI thread to go
 * idle before reading the grid, boxes or sent requests. Special settings in HITCommonDic are
 * switched on before the page is built and set back to 0 before the test ends, and each test
 * closes its windows at the end.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Input;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Tests.Core;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// The sales invoice screen's job of showing a saved invoice: opened with an invoice id (as pgVoucherSearch and
    /// the statement of accounts open it), it loads the header (svcInvoices.GetInvoice) and its lines (GetInvoiceD)
    /// once the lookup lists (FillComboes) are in, and shows the invoice's number and lines.
    /// </summary>
    [Collection("Module screens")]
    public class InvoiceTests
    {
        [Fact]
        public void WithItemNumberAndNameMovedAfterQuantityTheGridColumnsKeepTheEntryPanelOrder()
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgInvoices invoice = null;
            FloatingWindow1 window = null;
            UiThread.Run(() =>
            {
                // Set before the page is constructed, so the grid columns are laid out with the
                // setting on.
                HITCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] = 1;
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                invoice = new pgInvoices("mnuInvSale", 52, 7, null, 0);
                invoice.FloatingWinHst = host;
                window.rootGrid.Children.Add(invoice);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The item number, name and movement columns follow the height column, as their boxes follow its box above.
            myDataGrid lines = User.FindAll<myDataGrid>(invoice, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                // The setting is reset first in this call, before the assertions, so a failing
                // assertion does not leave it on.
                HITCommonDic.SpecialSetting["MoveItemNumAndNameAfterQty"] = 0;
                // Column names are read from the Name dependency property; a column without a name
                // gives null.
                var names = lines.Columns.Select(c => (string)c.GetValue(FrameworkElement.NameProperty)).ToList();
                // If the height column were missing, IndexOf would give -1. Skip treats that as 0,
                // so the comparison would fail on the first four columns.
                int height = names.IndexOf("dg1txtInvdHeight");
                Assert.Equal(new[] { "dg1txtInvdHeight", "dg1txtItmNum", "dg1txtItmNameA", "dg1btnItmMov" }, names.Skip(height).Take(4));
            });
            UiThread.Run(() => window.Close());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void AnInvoiceOpenedByItsIdShowsItsNumberAndLinesFromTheInvoicesService()
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgInvoices invoice = null;
            FloatingWindow1 window = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                invoice = new pgInvoices("mnuInvSale", 52, 7, null, 0);
                invoice.FloatingWinHst = host;
                window.rootGrid.Children.Add(invoice);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid lines = User.FindAll<myDataGrid>(invoice, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                Assert.Equal("1007", User.FindAll<TextBox>(invoice, t => t.Name == "txtInvVchrNum").Single().Text);
                // Each line is written as its item number and quantity, so "A-1 2" is item A-1
                // with quantity 2.
                Assert.Equal(new[] { "A-1 2", "B-2 4" }, ((IEnumerable)lines.ItemsSource).Cast<InvoicesD_Items>().Select(l => l.Itm_Num + " " + l.Invd_Quantity));
            });
            UiThread.Run(() => window.Close());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void WithTransferredInwardVouchersOnATransferredInwardInvoicesSearchKeepsToTheStoresNumberedForInward()
        {
            StartSettings.Load();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgInvoices invoice = null;
            FloatingWindow1 window = null;
            // The main store numbers inward vouchers (62) by store (FillComboes lstStoresSetting); invoice 8 is a
            // transferred inward voucher (175), numbered as an inward one.
            UiThread.Run(() =>
            {
                HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] = 1;
                HITCommonDic.SpecialSetting["ActiveNumberingByStore"] = 1;
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                invoice = new pgInvoices("mnuInvInward", 175, 8, null, 0);
                invoice.FloatingWinHst = host;
                window.rootGrid.Children.Add(invoice);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Search opens a child window with a number box; Enter there runs the search.
            User.Click(User.FindAll<Button>(invoice, b => b.Name == "btnSearch").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            ChildWindow searchWindow = User.OpenChildWindows().Single();
            TextBox number = User.FindAll<TextBox>(searchWindow, t => t.Name == "dsptxtNum").Single();
            // Sent gathers the SearchTable requests made while the action runs, and the first of
            // them is checked.
            XElement sent = MainMenuApp.Sent("urn:svcSearchVirual/SearchTable", () =>
            {
                User.Key(number, Key.Enter);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).First();
            // The sent where clause must limit the search to store 1, the store numbered for
            // inward vouchers.
            Assert.Contains(" AND ISNULL(STOR_ID,0) IN (1)", sent.Descendants("vWhereStatmen").Single().Value);
            UiThread.Run(() =>
            {
                // Both settings are reset before the search and invoice windows are closed.
                HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] = 0;
                HITCommonDic.SpecialSetting["ActiveNumberingByStore"] = 0;
                searchWindow.Close();
                window.Close();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }
    }
}
