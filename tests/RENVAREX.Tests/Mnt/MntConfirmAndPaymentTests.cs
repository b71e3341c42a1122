using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Acc;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The visits to confirm (menu Confirm) and the maintenance payments (menu Payment) list their rows from
    /// svcSearchVirual (MNT_MAINTENANCE_CONFIRM_V#ALL, MNT_MAINTENANCE_D_PAY_V#TOP_DG); a row's account opens the
    /// statement of detail accounts on that account.
    /// </summary>
    [Collection("MainMenu app")]
    public class MntConfirmAndPaymentTests
    {
        private static string[] Accounts(UIElement page)
        {
            return UiThread.Run(() => MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<RowDic>().Select(r => (string)r["ACC_NAME_E"]).ToArray());
        }

        [Fact]
        public void TheVisitsToConfirmAreListedAndARowOpensItsAccountsStatement()
        {
            pgMntConfirm page = MntMenu.Open<pgMntConfirm>("Confirm");
            Assert.Equal(new[] { "Al Noor Co." }, Accounts(page));

            User.Click(MntMenu.Cell(MntMenu.Part<myDataGrid>(page, "dg1"), "dg1btnSOAccDGHeader"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            pgRepStatementOfDetailAccounts report = UiThread.Run(() => (pgRepStatementOfDetailAccounts)((FloatingWindow1)page.FloatingWinHst.Windows.Last()).rootGrid.Children.Single());
            Assert.Equal("120101", UiThread.Run(() => MntMenu.Part<TextBox>(report, "dsptxtAccNumFrom").Text));
            Assert.Equal("120101", UiThread.Run(() => MntMenu.Part<TextBox>(report, "dsptxtAccNumTo").Text));
        }

        [Fact]
        public void AVisitMarkedTakesTheSalesManSaved()
        {
            pgMntConfirm page = MntMenu.Open<pgMntConfirm>("Confirm");
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                grid.CurrentColumn = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1ckbSaveSalesManFlag");
            });
            User.Press(grid);
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Equal("1", UiThread.Run(() => MntMenu.Part<Label>(page, "lblSelectedCount").Content));

            // Save sends the visits marked with the sales man chosen (SaveSalesManMntConfirm answers 1) and the rows show him.
            UiThread.Run(() => MntMenu.Part<ComboBox>(page, "cmbSalesManId").SelectedIndex = 0);
            User.Click(MntMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("Samer Yousef", ((RowDic)grid.ItemsSource.Cast<object>().First())["SALES_MAN_NAME_E"]);
                Assert.Equal("0", MntMenu.Part<Label>(page, "lblSelectedCount").Content);
            });
        }

        [Fact]
        public void APaymentTypedOnACustomersVisitIsSavedAndListedWithItsPayments()
        {
            // Get with neither an account nor a period is refused with the screen's message.
            pgMntPayment page = MntMenu.Open<pgMntPayment>("Payment");
            User.Click(MntMenu.Part<Button>(page, "btnGet"));
            MessageBoxPopUp refused = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            Assert.Equal(HITMessages.HaveToSetMntDDatePeriodOrAcc, UiThread.Run(() => refused.Message));
            Assert.False(UiThread.Run(() => MntMenu.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            UiThread.Run(() => refused.Close());

            // The customer by number (ACC_SUB#AREA), then his visits: 15 of visit 31's 40 were paid (the lower grid).
            User.Type(MntMenu.Part<TextBox>(page, "txtAccNum"), "120101");
            UiThread.Run(() => MntMenu.Part<DatePicker>(page, "dtpMntDOrInvVchrDateFrom").Focus());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            User.Click(MntMenu.Part<Button>(page, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "Al Noor Co." }, Accounts(page));

            // The rest typed as the visit's payment and the save confirmed: SaveDMntPayment's id heads a new payment
            // below, and the visit and its payments show 40 paid.
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            AccountingMenu.EditCell(grid, 0, "MNT_PAY_PAYMENT", "25");
            MessageBoxPopUp sure = UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single());
            User.Click(User.FindAll<Button>(sure, b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());
                Assert.Equal(40d, System.Convert.ToDouble(((RowDic)grid.ItemsSource.Cast<object>().Single())["MNT_PAY_PAYMENT_SUM"]));
                var payments = MntMenu.Part<myDataGrid>(page, "dg2").ItemsSource.Cast<RowDic>();
                Assert.Equal(new[] { 15d, 25d }, payments.Select(r => System.Convert.ToDouble(r["MNT_PAY_PAYMENT"])));
                Assert.All(payments, r => Assert.Equal(40d, System.Convert.ToDouble(r["MNT_PAY_PAYMENT_SUM"])));
            });

            // The visit's details button shows its payments (pgMntPaymentDetails, GetAllDMntPaymentDetails for visit 31);
            // its print button posts the maintenance card's report.
            User.Click(MntMenu.Cell(grid, "dg1btnCreateClassDGHeader"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            pgMntPaymentDetails details = User.OpenChildWindows().OfType<pgMntPaymentDetails>().Single();
            UiThread.Run(() => Assert.Equal(new[] { 15.0 }, MntMenu.Part<myDataGrid>(details, "dg1").ItemsSource.Cast<MntPayment_AccVoucher>().Select(p => p.Mnt_Pay_Payment.Value)));
            UiThread.Run(() => details.Close());
            ShownMessages.Clear();
            User.Click(MntMenu.Cell(grid, "dg1btnPrintDGHeader"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Contains("&RepScreen=pgMaintenancePrint&IsToExcel=0&MntIds=3,&", ShownMessages.Log.Single(m => m.StartsWith("Page: submit")));
        }
    }
}
