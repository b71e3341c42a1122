using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Reference
{
    /// <summary>
    /// Each item of the menu group "Reference cards" opens its card or search (ShowMnuScreen, as the code's own
    /// openers create it) in a window on the host, and the screen loads on the server stand-in's replies without a
    /// stop: no error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class ReferenceMenuTests
    {
        [Theory]
        [InlineData("Accounts guides", "pgAccountsGuides")]
        [InlineData("Agents search", "pgAgentsSearch")]
        [InlineData("Air lines search", "pgAirLinesSearch")]
        [InlineData("Air ports search", "pgAirPortsSearch")]
        [InlineData("Areas search", "pgAreasSearch")]
        [InlineData("Banks search", "pgBanksSearch")]
        [InlineData("Banks sub search", "pgBanksSearch")]
        [InlineData("Cars search", "pgCarsSearch")]
        [InlineData("Cheques drawers", "pgChequesDrawers")]
        [InlineData("Cheques states search", "pgChqStatesSearch")]
        [InlineData("Cities search", "pgCitiesSearch")]
        [InlineData("Clearances search", "pgClearancesSearch")]
        [InlineData("Client search", "pgClientSearch")]
        [InlineData("Client type", "pgClientType")]
        [InlineData("Client type search", "pgClientTypeSearch")]
        [InlineData("Common types search", "pgCommonTypesSearch")]
        [InlineData("Commons search", "pgCommonsSearch")]
        [InlineData("Containers type search", "pgContainersTypeSearch")]
        [InlineData("Cost centerounts report", "pgCostCenterReport")]
        [InlineData("Cost centers search", "pgCostCenters")]
        [InlineData("Countries search", "pgCountriesSearch")]
        [InlineData("Currencies search", "pgCurrenciesSearch")]
        [InlineData("Declaration company search", "pgDecCompanySearch")]
        [InlineData("Department", "pgDepartment")]
        [InlineData("Department search", "pgDepartmentSearch")]
        [InlineData("Additional amount cards", "pgInvAdditionalAmount")]
        [InlineData("Additional amount search", "pgInvAdditionalAmountSearch")]
        [InlineData("Brands cards search", "pgBrandsCardsSearch")]
        [InlineData("Items colors", "pgInvItemsColors")]
        [InlineData("Items colors search", "pgInvItemsColorsSearch")]
        [InlineData("Items groups item", "pgItemsGroupsItm")]
        [InlineData("Items groups item search", "pgItemsGroupsItmSearch")]
        [InlineData("Place search", "pgPlaceSearch")]
        [InlineData("Rate", "pgRate")]
        [InlineData("Carderence", "pgReferenceCards")]
        [InlineData("Reference cards search", "pgReferenceCardsSearch")]
        [InlineData("Sales man completed visits", "pgSalesManCompletedVisits")]
        [InlineData("Sales man trans accs", "pgSalesManTransAccs")]
        [InlineData("Sales man weekly visits", "pgSalesManWeeklyVisits")]
        [InlineData("Shipment reference", "pgShipmentReference")]
        [InlineData("Shipment reference search", "pgShipmentReferenceSearch")]
        [InlineData("Units shipping search", "pgUnitsShippingSearch")]
        [InlineData("Voucher approvals", "pgVchrApprovals")]
        [InlineData("Vessel agent search", "pgVesselAgentSearch")]
        [InlineData("Voucher type search", "pgVoucherTypeSearch")]
        public void TheItemOpensItsScreenWhichLoadsWithoutAStop(string caption, string page)
        {
            Open(caption, page);
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }

        [Fact]
        public void ThePlaceSearchInEnglishListsThePlacesUnderTheirEnglishNames()
        {
            FloatingWindow1 window = Open("Place search", "pgPlaceSearch");

            myDataGrid grid = User.FindAll<myDataGrid>(window).Single();
            Assert.True(MainMenuApp.WaitFor(() => grid.ItemsSource is AsyncVirtualizingCollection, 30), TreeText.Screen());
            Assert.Equal(new[] { "Yard", "Port" }, UiThread.Run(() => ((AsyncVirtualizingCollection)grid.ItemsSource).Select(r => (string)r["PLACE_E_NAME"]).ToList()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void TheClientTypeCardOffersTheCompaniesTheClientServiceNames()
        {
            FloatingWindow1 window = Open("Client type", "pgClientType");

            ComboBox companies = User.FindAll<ComboBox>(window, c => c.Name == "cmbComIdClient").Single();
            ListOfCombo company = (ListOfCombo)UiThread.Run(() => companies.SelectedItem);
            Assert.Equal("Main company", company.NameE);
            Assert.Equal("lstClient", company.EntityName);
        }

        [Fact]
        public void TheReferenceCardsSearchSearchesTheFirstCardTypeTheReferenceServiceNames()
        {
            FloatingWindow1 window = Open("Reference cards search", "pgReferenceCardsSearch");

            ComboBox types = User.FindAll<ComboBox>(window, c => c.Name == "cmbRefCardType").Single();
            ListOfCombo type = (ListOfCombo)UiThread.Run(() => types.SelectedItem);
            Assert.Equal("STATEMENT", type.Other["Ref_Card_Typ_Type"]);
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        private static FloatingWindow1 Open(string caption, string page)
        {
            MainPage main = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(main, 0, "Reference cards");
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            Assert.Contains(page, UiThread.Run(() => window.rootGrid.Children.Select(c => c.GetType().Name).ToList()));
            return window;
        }
    }
}
