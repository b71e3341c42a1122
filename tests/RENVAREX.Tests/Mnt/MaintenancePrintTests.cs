/*
 * Checks the two maintenance report screens by pressing their buttons and reading what they show
 * or post. For the confirmed-visits print, the tests cover its two refusals, the order in which
 * cards are listed and posted, and deleting a grid row other than the selected one. For the
 * visiting print, they cover the refusal of an empty period and the query string it posts. Report
 * posts are read from ShownMessages.Log, where a submit appears as a line starting with "Page:
 * submit".
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The maintenance reports: the print of confirmed visits (menu Maintenance print) fetches the cards confirmed in
    /// a period (svcMaintenance GetAllDConfirmMntPrint; no period, no fetch) and posts the report page the cards'
    /// ids in account-number order (nothing fetched, nothing printed); the visiting print (menu Maintenance visiting
    /// print) needs its period and posts it with the chosen filters.
    /// </summary>
    [Collection("MainMenu app")]
    public class MaintenancePrintTests
    {
        [Fact]
        public void TheConfirmedCardsOfThePeriodArePrintedInAccountOrder()
        {
            pgMaintenancePrint page = MntMenu.Open<pgMaintenancePrint>("Maintenance print");
            // Printing before anything is fetched, and fetching with no period, each leave one
            // message box open. The two messages are read in the order they opened.
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            User.Click(MntMenu.Part<Button>(page, "btnGetConfirmation"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { HITMessages.NothingToPrint, HITMessages.HaveToSetDatePeriod }, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Select(m => m.Message).ToList()));

            UiThread.Run(() =>
            {
                // A one-month period is set directly on the two pickers.
                MntMenu.Part<DatePicker>(page, "dtpMntDVisitOrInstDDateFrom").SelectedDate = new DateTime(2024, 1, 1);
                MntMenu.Part<DatePicker>(page, "dtpMntDVisitOrInstDDateTo").SelectedDate = new DateTime(2024, 1, 31);
            });
            User.Click(MntMenu.Part<Button>(page, "btnGetConfirmation"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The grid lists card 32 before 31. The print below posts 31 first, so the posted
            // order is not the grid order.
            UiThread.Run(() => Assert.Equal(new[] { 32m, 31m }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenance_Custom>().Select(c => c.Mnt_Id.Value)));

            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Single requires that the print submitted exactly once.
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=", post);
            Assert.Contains("&RepScreen=pgMaintenancePrint&", post);
            // Every id is followed by a comma, the last one included. The ampersand after the list
            // shows that 31 and 32 are the whole MntIds value.
            Assert.Contains("&MntIds=31,32,&", post);
        }

        [Fact]
        public void ARowsDeleteButtonDeletesThatRowWhicheverRowIsSelected()
        {
            pgMaintenancePrint page = MntMenu.Open<pgMaintenancePrint>("Maintenance print");
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpMntDVisitOrInstDDateFrom").SelectedDate = new DateTime(2024, 1, 1);
                MntMenu.Part<DatePicker>(page, "dtpMntDVisitOrInstDDateTo").SelectedDate = new DateTime(2024, 1, 31);
            });
            User.Click(MntMenu.Part<Button>(page, "btnGetConfirmation"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The first row selected, the second row's delete button clicked and the question answered Yes.
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            // The first row is selected, but the delete button comes from the second row's cell in
            // the named column. This tells a handler that deletes the clicked row apart from one
            // that deletes the selected row.
            User.Click(UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(grid.ItemsSource.Cast<object>().ElementAt(1));
            }));
            // The confirmation is answered by the button whose text is Yes.
            User.Click(User.FindAll<Button>(UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single()), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Card 31 was the second row, so only 32 is left.
            UiThread.Run(() => Assert.Equal(new[] { 32m }, grid.ItemsSource.Cast<MntMaintenance_Custom>().Select(c => c.Mnt_Id.Value)));
        }

        [Fact]
        public void TheVisitingPrintNeedsItsPeriodAndPostsIt()
        {
            pgMaintenanceVisitingPrint page = MntMenu.Open<pgMaintenanceVisitingPrint>("Maintenance visiting print");
            // Printing with both dates empty posts nothing and leaves two errors in the validation
            // summary.
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: submit"));
            UiThread.Run(() => Assert.Equal(2, MntMenu.Part<ValidationSummary>(page, "validationSummary").DisplayedErrors.Count));

            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpMntDDateFrom").SelectedDate = new DateTime(2024, 1, 1);
                MntMenu.Part<DatePicker>(page, "dtpMntDDateTo").SelectedDate = new DateTime(2024, 1, 31);
            });
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.Contains("&RepScreen=pgMaintenanceVisitingPrint&", post);
            // The post carries the dates as year, month and day digits and the default filters:
            // ordered by date, no visit type, date type 1 and no salesman. The target attribute
            // opens the report in a new browser window.
            Assert.Contains("&FromDate=20240101&ToDate=20240131&OrderBy=Date&ComIdVisitType=&DateType=1&CmbSalesManId= target=_blank", post);
        }
    }
}
