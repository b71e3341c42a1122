using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// Logistics > Loading unloading codes > Add lists the services' codes (svcSearchVirual LGS#SRV_COD_ACC); the code
    /// ticked there is saved for the place chosen with its service, name and account.
    /// </summary>
    [Collection("MainMenu app")]
    public class LoadingUnloadingCodesAddTests
    {
        [Fact]
        public void ACodeTickedInTheAddDialogIsSavedForThePlace()
        {
            pgLgsLoadingUnloadingCodes page = LawFamilyMenu.Open<pgLgsLoadingUnloadingCodes>("Logistics", "Loading unloading codes");
            LawFamilyMenu.Click(page, "btnAdd");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)Application.Current.RootVisual), "host");
            pgLgsLoadingUnloadingCodesAdd dialog = UiThread.Run(() => User.FindAll<pgLgsLoadingUnloadingCodesAdd>(host.Windows.Last()).Single());
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(dialog, "dg1");
            UiThread.Run(() =>
            {
                grid.SelectedIndex = 0;
                grid.CurrentColumn = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1ckbSelectedColumn");
            });
            User.Press(grid);
            XElement code = MainMenuApp.Sent("urn:svcLgs/SaveLgsLoadingUnloadingCodes", () => LawFamilyMenu.Click(dialog, "btnOk"))
                .Single().Element("obsLgsLoadingUnloadingCodes").Elements().Single();
            Assert.Equal(new[] { "1", "1", "Customs fees", "41" },
                new[] { "Lgs_Ld_Unld_Id", "Lgs_Srv_Id", "Lgs_Ld_Unld_Cod_Name_E", "Acc_Id" }.Select(n => (string)code.Element(n)));
        }
    }
}
