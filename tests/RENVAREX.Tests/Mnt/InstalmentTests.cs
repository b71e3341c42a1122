using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using RENVAREX.Silverlight.Search;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment card's job (menu Instalment): Search lists the instalment plans (svcSearchVirual
    /// INST_INSTALMENT_V#ALL) and the one chosen loads from svcMaintenance GetMInstalment (its invoice and customer,
    /// total, down payment and count) and GetAllDInstalment (its instalments); the sums are the instalments' total
    /// and that plus the down payment.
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
        }
    }
}
