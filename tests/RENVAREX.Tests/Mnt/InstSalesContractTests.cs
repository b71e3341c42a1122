using System;
using System.Windows.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment sales contract's job (menu Instalments sales contract): a new contract splits what the down
    /// payment leaves of the total into its instalments (total 1000, down payment 200, 4 instalments: 800 in 200s; 150
    /// of the down payment paid leaves 50), and Save sends it to svcMaintenance SaveInstSalesContract, whose saved ids
    /// close the contract for editing.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstSalesContractTests
    {
        [Fact]
        public void ANewContractSplitsItsInstalmentsAndSaves()
        {
            pgInstSalesContract page = MntMenu.Open<pgInstSalesContract>("Instalments sales contract");
            Func<string, TextBox> box = name => MntMenu.Part<TextBox>(page, name);
            User.Click(MntMenu.Part<Button>(page, "btnNew"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.True(box("txtInstSalesContTotal").IsEnabled));

            User.Type(box("txtAccName"), "Omar Ali");
            User.Type(box("txtInstSalesContTotal"), "1000");
            User.Type(box("txtInstSalesContFirstPay"), "200");
            User.Type(box("txtInstSalesContFirstPayPaied"), "150");
            User.Type(box("txtInstSalesContInstCount"), "4");
            UiThread.Run(() => MntMenu.Part<Button>(page, "btnSave").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(800m, decimal.Parse(box("txtInstSalesContInstTotal").Text));
                Assert.Equal(200m, decimal.Parse(box("txtInstSalesContInstValue").Text));
                Assert.Equal(50m, decimal.Parse(box("txtInstSalesContFirstPayRem").Text));
            });

            User.Click(MntMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.False(box("txtInstSalesContTotal").IsEnabled));
        }
    }
}
