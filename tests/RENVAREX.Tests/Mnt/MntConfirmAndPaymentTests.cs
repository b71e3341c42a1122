using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Utilities;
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

            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            Button statement = UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnSOAccDGHeader").GetCellContent(grid.SelectedItem);
            });
            User.Click(statement);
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
        public void ThePaymentsListTheVisitsDueInThePeriod()
        {
            pgMntPayment page = MntMenu.Open<pgMntPayment>("Payment");

            User.Click(MntMenu.Part<Button>(page, "btnGet"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            Assert.Equal(new[] { "Al Noor Co." }, Accounts(page));
        }
    }
}
