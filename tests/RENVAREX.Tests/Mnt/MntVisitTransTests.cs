using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.MNT;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The visits transfer (menu Visit trans): the main debit accounts the cards go under come from svcChartOfAccounts
    /// GetlistAccountsMainDebit and the maintenance cards brought in from the field from svcMaintenance
    /// GetListMntMaintenanceMXc, listed for every salesman while none is chosen.
    /// </summary>
    [Collection("MainMenu app")]
    public class MntVisitTransTests
    {
        [Fact]
        public void TheMainAccountsAndTheCardsBroughtInAreListed()
        {
            pgMntVisitTrans page = MntMenu.Open<pgMntVisitTrans>("Visit trans");
            UiThread.Run(() =>
            {
                Assert.Equal("ذمم العملاء", ((ComboEntity)MntMenu.Part<ComboBox>(page, "cmbAccMain").SelectedItem).nameA);
                Assert.Equal(new[] { "Al Noor Co." }, MntMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<MntMaintenanceMXc>().Select(c => c.Acc_Name_E));
            });
        }
    }
}
