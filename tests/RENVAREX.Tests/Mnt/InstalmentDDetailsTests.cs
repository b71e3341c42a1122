using System;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The instalment receipts list (menu Instalment details details, in its receipts mode): the receipts of the
    /// account come from svcMaintenance GetInstReceipts, and a double click on one hands it back (voucher id,
    /// amount, number and date) and closes the list.
    /// </summary>
    [Collection("MainMenu app")]
    public class InstalmentDDetailsTests
    {
        [Fact]
        public void TheReceiptsAreListedAndTheOneDoubleClickedIsHandedBack()
        {
            pgInstalmentDDetails page = MntMenu.Open<pgInstalmentDDetails>("Instalment details details");
            myDataGrid receipts = MntMenu.Part<myDataGrid>(page, "dg2");
            bool closed = false;
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { "88", "95" }, receipts.ItemsSource.Cast<InstReceipts>().Select(r => r.Vchr_Num));
                page.Closed += (sender, e) => closed = true;
                receipts.SelectedIndex = 1;
            });

            User.Press(receipts);
            User.Press(receipts);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.True(closed);
            UiThread.Run(() =>
            {
                Assert.Equal("502", page.Reval["VCHR_ID"]);
                Assert.Equal("95", page.Reval["VCHR_NUM"]);
                Assert.Equal("20240315", page.Reval["VCHR_DATE"]);
            });
        }
    }
}
