using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Mnt
{
    /// <summary>
    /// The reference items (menu Reference items, the references' own items): the maintenance references and units
    /// come from svcMaintenance FillComboesMntReferenceItems, the first reference is chosen and its items load
    /// (GetLstMntRefDItems_Itm_UntFromMntTypeRefDId), read-only until Edit.
    /// </summary>
    [Collection("MainMenu app")]
    public class MntReferenceItemsTests
    {
        [Fact]
        public void TheFirstReferenceIsChosenAndItsItemsLoad()
        {
            pgMntReferenceItems page = MntMenu.Open<pgMntReferenceItems>("Reference items");
            UiThread.Run(() =>
            {
                Assert.Equal("Air conditioner service", ((ListOfCombo)MntMenu.Part<ComboBox>(page, "cmbMntTypeRefDId").SelectedItem).NameE);
                Assert.Equal(new[] { "Air filter", "Refrigerant gas" }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntRefDItems_Itm_Unt>().Select(i => i.Itm_Name_E));
                Assert.False(MntMenu.Part<Button>(page, "btnSave").IsEnabled);
            });
        }
    }
}
