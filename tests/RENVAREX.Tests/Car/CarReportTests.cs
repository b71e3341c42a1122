/*
 * Hosts the car report page alone in a floating window and checks the report request that its
 * Print button posts. The test edits the numbers grid and the filters directly on the UI thread,
 * clears the message log and clicks Print. It then reads the single logged submit and checks its
 * query text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.Car;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Car;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Car
{
    /// <summary>
    /// The car report's job: Print posts the report page (AppFolder/ReportPage.aspx, a new window) with the report of
    /// the chosen kind (orders pgCarReport, invoices pgCarInvReport) and its filters, the typed numbers quoted in a list.
    /// </summary>
    [Collection("Module screens")]
    public class CarReportTests
    {
        [Fact]
        public void PrintPostsTheInvoiceReportWithItsFiltersAndTheTypedNumbers()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgCarReport page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgCarReport();
                page.FloatingWinHst = host;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                // The grid starts with 50 empty number rows; only the first two are filled, and
                // the rest add nothing to CarInvNum.
                List<CarInvoices> numbers = ((IEnumerable<CarInvoices>)User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single().ItemsSource).ToList();
                Assert.Equal(50, numbers.Count);
                numbers[0].Car_Inv_Num = "7";
                // The quote in O'9 is doubled in the request, so the list reads '7','O''9'.
                numbers[1].Car_Inv_Num = "O'9";
                // Index 1 of cmbType picks the invoice report, which the request shows as
                // RepScreen=pgCarInvReport with Type=313; ckbEngPrnt becomes IsPrintOtherLng=1.
                User.FindAll<ComboBox>(page, c => c.Name == "cmbType").Single().SelectedIndex = 1;
                User.FindAll<CheckBox>(page, c => c.Name == "ckbEngPrnt").Single().IsChecked = true;
            });
            // Clearing the log first lets Assert.Single find only the submit caused by this click.
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnPrint").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            string post = Assert.Single(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r="));
            // Only the tail is compared, so the r= value is left unchecked. Unset dates come out
            // empty, AccId comes out 0 and CarInvPrintedFlag comes out -1.
            Assert.EndsWith("&RepScreen=pgCarInvReport&FromDate=&ToDate=&AccId=0&Type=313&CarInvPrintedFlag=-1&IsToExcel=0&IsPrintOtherLng=1&CarInvNum='7','O''9' target=_blank", post.TrimEnd());
        }
    }
}
