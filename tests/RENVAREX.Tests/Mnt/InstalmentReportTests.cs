using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Reference.Print;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment reports post the report page what is chosen: the registration reports (menu Instalments
    /// registration reports) need their period, and the discounts chosen together in the pick list its button opens
    /// (pgReturnId, handed the discounts of FillComboesInstCategoryInfo) go as one list; the instalment print (menu
    /// Instalment print) posts its period and the payment state.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstalmentReportTests
    {
        [Fact]
        public void TheRegistrationReportNeedsItsPeriodAndPostsTheDiscountsPickedTogether()
        {
            pgInstRegistrationReports page = MntMenu.Open<pgInstRegistrationReports>("Instalments registration reports");
            // Its lists come by a task, which the idle wait does not see: the user waits until the screen is no longer busy.
            Assert.True(MainMenuApp.WaitFor(() => !MntMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy, 30));
            // It opens on the period's dates; the end date emptied, the report is refused.
            User.Type(User.FindAll<TextBox>(MntMenu.Part<DatePicker>(page, "dtpInstDDateTo")).Single(), "");
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(RENVAREXMessages.YouHaveToEnterDate, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Message));

            User.Click(MntMenu.Part<Button>(page, "btnMultyDiscount"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindowHost host = page.FloatingWinHst;
            pgReturnId pick = UiThread.Run(() => host.Windows.Select(w => ((FloatingWindow1)w).rootGrid.Children.Single()).OfType<pgReturnId>().Single());
            UiThread.Run(() => Assert.Equal(new[] { "None", "Sibling discount" }, pick.ReVal.Select(r => r.Name_E)));
            User.Click(MntMenu.Part<Button>(pick, "btnAll"));
            User.Click(MntMenu.Part<Button>(pick, "btnOk"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(Visibility.Visible, MntMenu.Part<TextBox>(page, "txtMultyDiscountName").Visibility));

            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstDDateFrom").SelectedDate = new DateTime(2024, 9, 1);
                MntMenu.Part<DatePicker>(page, "dtpInstDDateTo").SelectedDate = new DateTime(2025, 6, 30);
            });
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.Contains("&RepScreen=RepInstRegistrationReports&RepName=RepInstRegistrationReports&", post);
            Assert.Contains("&FromDate=20240901&ToDate=20250630&", post);
            Assert.Contains("&InstRefIdDiscountMulty=0,7 target=_blank", post);
        }

        [Fact]
        public void TheInstalmentPrintPostsItsPeriodAndPaymentState()
        {
            pgInstalmentPrint page = MntMenu.Open<pgInstalmentPrint>("Instalment print");
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstDDateFrom").SelectedDate = new DateTime(2024, 1, 1);
                MntMenu.Part<DatePicker>(page, "dtpInstDDateTo").SelectedDate = new DateTime(2024, 3, 31);
                MntMenu.Part<ComboBox>(page, "cmbState").SelectedValue = "2";
            });
            User.Click(MntMenu.Part<Button>(page, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            string post = ShownMessages.Log.Single(m => m.StartsWith("Page: submit"));
            Assert.Contains("&RepScreen=pgInstalmentPrint&IsToExcel=0&FromDate=20240101&ToDate=20240331&", post);
            Assert.Contains("&State=2 target=_blank", post);
        }
    }
}
