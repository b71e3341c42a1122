using System.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Small
{
    /// <summary>
    /// Each item of the menu groups Gold, Assets, Societies, Offices, Phones and Warehouses opens its screen
    /// (ShowMnuScreen, as the code's own openers create it) in a window on the host, and the screen loads on the server
    /// stand-in's replies without a stop: no error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class SmallModulesMenuTests
    {
        [Theory]
        [InlineData("Gold", "Gold budget", "pgGoldBudget")]
        [InlineData("Assets", "Accounts voucher", "pgASTAccVoucher")]
        [InlineData("Assets", "Items report", "pgASTItemsRep")]
        [InlineData("Assets", "Employee", "pgAstEmployee")]
        [InlineData("Assets", "Items", "pgASTItems")]
        [InlineData("Assets", "Place", "pgAstPlace")]
        [InlineData("Assets", "Place search", "pgAstPlaceSearch")]
        [InlineData("Assets", "Track report", "pgAstTrackRep")]
        [InlineData("Assets", "Tracking", "pgAstTracking")]
        [InlineData("Societies", "Annual execut plans", "pgCOSAnnualExecutPlans")]
        [InlineData("Societies", "Annual plans", "pgCOSAnnualPlans")]
        [InlineData("Societies", "Committee members", "pgCOSCommitteeMembers")]
        [InlineData("Societies", "Firm search", "pgCOSFirmSearch")]
        [InlineData("Societies", "Meeting record shearch", "pgCOSMeetingRecordShearch")]
        [InlineData("Societies", "Produced projects", "pgCOSProducedProjects")]
        [InlineData("Societies", "Residential buildings", "pgCOSResidentialBuildings")]
        [InlineData("Societies", "Rules", "pgCOSRules")]
        [InlineData("Societies", "Committee setting search", "pgCommitteeSettingSearch")]
        [InlineData("Societies", "Committee settings", "pgCommitteeSettings")]
        [InlineData("Societies", "Employee loan", "pgCosEmpLoan")]
        [InlineData("Societies", "Loan", "pgCosLoan")]
        [InlineData("Societies", "Project report follow up", "pgCosProjectRepFollowUp")]
        [InlineData("Societies", "Project report stalled", "pgCosProjectRepStalled")]
        [InlineData("Societies", "Project report to donor", "pgCosProjectRepToDonor")]
        [InlineData("Offices", "Firm", "pgOffFirm")]
        [InlineData("Offices", "Firm search", "pgOffFirmSearch")]
        [InlineData("Offices", "Office", "pgOffOffice")]
        [InlineData("Offices", "Procedure", "pgOffProcedure")]
        [InlineData("Offices", "Procedure search", "pgOffProcedureSearch")]
        [InlineData("Phones", "Phone code", "pgPhoneCode")]
        [InlineData("Phones", "Phone location", "pgPhoneLocation")]
        [InlineData("Phones", "Phone operator", "pgPhoneOperator")]
        [InlineData("Phones", "Phone revenue on operations report", "pgPhoneRevOnOprRep")]
        [InlineData("Phones", "Phone revenue", "pgPhoneRevenue")]
        [InlineData("Phones", "Phone revenue get", "pgPhoneRevenueGet")]
        [InlineData("Phones", "Phone routes", "pgPhoneRoutes")]
        [InlineData("Warehouses", "Warehouses report", "pgWarehousesReport")]
        [InlineData("Warehouses", "Factors", "pgWhFactors")]
        public void TheItemOpensItsScreenWhichLoadsWithoutAStop(string group, string caption, string page)
        {
            MainPage main = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            Assert.Contains(page, UiThread.Run(() => window.rootGrid.Children.Select(c => c.GetType().Name).ToList()));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }
    }
}
