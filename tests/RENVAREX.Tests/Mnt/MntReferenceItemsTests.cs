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
        public void TheFirstReferenceIsChosenItsItemsLoadAndAreSaved()
        {
            pgMntReferenceItems page = MntMenu.Open<pgMntReferenceItems>("Reference items");
            UiThread.Run(() =>
            {
                Assert.Equal("Air conditioner service", ((ListOfCombo)MntMenu.Part<ComboBox>(page, "cmbMntTypeRefDId").SelectedItem).NameE);
                Assert.Equal(new[] { "Air filter", "Refrigerant gas" }, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntRefDItems_Itm_Unt>().Select(i => i.Itm_Name_E));
                Assert.False(MntMenu.Part<Button>(page, "btnSave").IsEnabled);
            });

            // Edit then Save sends the reference's items (SaveMntTypeReferenceDItems answers 1); they are read again and the card locked.
            User.Click(MntMenu.Part<Button>(page, "btnEdit"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.True(MntMenu.Part<Button>(page, "btnSave").IsEnabled));
            User.Click(MntMenu.Part<Button>(page, "btnSave"));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.False(MntMenu.Part<Button>(page, "btnSave").IsEnabled);
                Assert.Equal(2, MntMenu.Part<myDataGrid>(page, "dg1").ItemsSource.Cast<MntRefDItems_Itm_Unt>().Count());
            });
        }
    }
}
