using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.MainMenu;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment card's job (menu Instalment): Search lists the instalment plans (svcSearchVirual
    /// INST_INSTALMENT_V#ALL) and the one chosen loads from svcMaintenance GetMInstalment (its invoice and customer,
    /// total, down payment and count) and GetAllDInstalment (its instalments); the sums are the instalments' total
    /// and that plus the down payment; an instalment's details button shows its payments. A new plan's instalment is what the down payment leaves of the total over the
    /// count, and Calculate refuses an instalment that with the down payment passes the total.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstalmentTests
    {
        [Fact]
        public void SearchLoadsTheChosenPlanWithItsInstalmentsAndSums()
        {
            pgInstalment page = MntMenu.Open<pgInstalment>("Instalment");

            User.Click(MntMenu.Part<Button>(page, "btnSearch"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            SearchLargeData search = UiThread.Run(() => ((ChildWindow1)User.OpenChildWindows().Single()).rootGrid.Children.OfType<SearchLargeData>().Single());
            UiThread.Run(() => MntMenu.Part<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
            User.Click(MntMenu.Part<Button>(search, "OKButton"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, string> text = name => MntMenu.Part<TextBox>(page, name).Text;
            UiThread.Run(() =>
            {
                Assert.Equal("21", text("txtInstNum"));
                Assert.Equal("77", text("txtInvVchrNum"));
                Assert.Equal("Al Noor Co.", text("txtAccName"));
                Assert.Equal("4", text("txtInstCount"));
                Assert.Equal(4, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<InstInstalmentD>().Count());
                Assert.Equal(1000m, decimal.Parse(text("txtInstValueSum")));
                Assert.Equal(1200m, decimal.Parse(text("txtInstValueSumTotal")));
            });

            // A paid instalment's details button shows its payments (pgMntPaymentDetails, GetAllDMntPaymentDetails).
            myDataGrid grid = MntMenu.Part<myDataGrid>(page, "dg1");
            Button details = UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                DataGridColumn column = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDetailsDGHeader");
                return (Button)column.GetCellContent(grid.ItemsSource.Cast<object>().First());
            });
            User.Click(details);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgMntPaymentDetails payments = User.OpenChildWindows().OfType<pgMntPaymentDetails>().Single();
            UiThread.Run(() => Assert.Equal(new[] { 250.0 }, MntMenu.Part<myDataGrid>(payments, "dg1").ItemsSource.Cast<MntPayment_AccVoucher>().Select(p => p.Mnt_Pay_Payment.Value)));
        }

        [Fact]
        public void ABalanceThatDoesNotSplitEvenlyStillGivesTheCountsInstalments()
        {
            pgInstalment page = MntMenu.Open<pgInstalment>("Instalment");
            Func<string, TextBox> box = name => MntMenu.Part<TextBox>(page, name);
            User.Click(MntMenu.Part<Button>(page, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstDate").SelectedDate = new DateTime(2024, 1, 5);
                MntMenu.Part<DatePicker>(page, "dtpInstFirstPaymentDate").SelectedDate = new DateTime(2024, 1, 5);
            });
            User.Type(box("txtInvVchrNum"), "77");
            UiThread.Run(() => box("txtInstTotal").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // 200 over 3 in the cost format's three decimals is cut to 66.666, so three instalments fit.
            User.Type(box("txtInstFirstPayment"), "1000");
            User.Type(box("txtInstCount"), "3");
            UiThread.Run(() => MntMenu.Part<Button>(page, "btnCalculate").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(66.666m, decimal.Parse(box("txtInstValue").Text)));

            // With the value left empty, Calculate splits the balance itself, the same way.
            User.Type(box("txtInstValue"), "");
            XElement sent = MainMenuApp.Sent("urn:svcMaintenance/SaveDObsInstalmentD", () =>
            {
                User.Click(MntMenu.Part<Button>(page, "btnCalculate"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }).Single();
            Assert.Equal(new[] { 66.666m, 66.666m, 66.668m }, sent.Descendants("Inst_D_Value").Select(v => Math.Round(decimal.Parse(v.Value), 3)));
            UiThread.Run(() => Assert.Equal("3", box("txtInstCount").Text));
        }

        [Fact]
        public void ANewPlansInstalmentIsTheBalanceOverTheCountOneTooBigIsRefusedAndThePlanSaved()
        {
            pgInstalment page = MntMenu.Open<pgInstalment>("Instalment");
            Func<string, TextBox> box = name => MntMenu.Part<TextBox>(page, name);
            User.Click(MntMenu.Part<Button>(page, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The new plan takes the next number (GetMaxNumInstalment), after plan 21.
            Assert.Equal("22", UiThread.Run(() => box("txtInstNum").Text));
            UiThread.Run(() =>
            {
                MntMenu.Part<DatePicker>(page, "dtpInstDate").SelectedDate = new DateTime(2024, 1, 5);
                MntMenu.Part<DatePicker>(page, "dtpInstFirstPaymentDate").SelectedDate = new DateTime(2024, 1, 5);
            });
            // The invoice typed is the one its search finds; its customer and total come with it.
            User.Type(box("txtInvVchrNum"), "77");
            UiThread.Run(() => box("txtInstTotal").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(("120101", "Al Noor Co.", "2024/01/05", 1200m), (box("txtAccNum").Text, box("txtAccName").Text,
                MntMenu.Part<DatePicker>(page, "dtpInvVchrDate").Text, decimal.Parse(box("txtInstTotal").Text))));

            User.Type(box("txtInstTotal"), "1200");
            User.Type(box("txtInstFirstPayment"), "200");
            User.Type(box("txtInstCount"), "4");
            UiThread.Run(() => MntMenu.Part<Button>(page, "btnCalculate").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(250m, decimal.Parse(box("txtInstValue").Text)));

            User.Type(box("txtInstValue"), "1100");
            User.Click(MntMenu.Part<Button>(page, "btnCalculate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains("MessageBox: " + HITMessages.DownpaymentAndInsValueCreatTotal, ShownMessages.Log);

            // With the instalment the balance gives, Calculate makes the plan's instalments and Save ends the editing.
            User.Type(box("txtInstValue"), "250");
            User.Click(MntMenu.Part<Button>(page, "btnCalculate"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Click(MntMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(4, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<InstInstalmentD>().Count());
                Assert.False(MntMenu.Part<Button>(page, "btnSave").IsEnabled);
                Assert.True(MntMenu.Part<Button>(page, "btnNew").IsEnabled);
            });
            Assert.Empty(User.OpenChildWindows());
        }
    }
}
