using System.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Law
{
    /// <summary>
    /// Each item of the menu groups "Law" and "Family aid" opens its screen (ShowMnuScreen, as the code's own openers
    /// create it) in a window on the host, and the screen loads on the server stand-in's replies without a stop: no
    /// error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class LawFamilyMenuTests
    {
        [Theory]
        [InlineData("Law", "Case expenses", "pgCaseExpenses")]
        [InlineData("Law", "Case expenses report", "pgCaseExpensesRep")]
        [InlineData("Law", "Case report", "pgCaseRep")]
        [InlineData("Law", "Contract report", "pgContractRep")]
        [InlineData("Law", "Contracts", "pgContracts")]
        [InlineData("Law", "Contracts print", "pgContractsPrint")]
        [InlineData("Law", "Expenses receipt", "pgExpensesReceipt")]
        [InlineData("Law", "Law payment", "pgLawPayment")]
        [InlineData("Family aid", "Donor", "pgFAMDonor")]
        [InlineData("Family aid", "Donor search", "pgFAMDonorSearch")]
        [InlineData("Family aid", "Clearance", "pgFamClearance")]
        [InlineData("Family aid", "Disease types", "pgFamilyStatus")]
        [InlineData("Family aid", "Donor follow up", "pgFamDonorFollowUp")]
        [InlineData("Family aid", "Donor report", "pgFamDonorRep")]
        [InlineData("Family aid", "Equipment type", "pgFamEquipmentType")]
        [InlineData("Family aid", "Expense", "pgFamExpenseType")]
        [InlineData("Family aid", "Family report", "pgFamFamilyRep")]
        [InlineData("Family aid", "Family status", "pgFamilyStatus")]
        [InlineData("Family aid", "Formula setting", "pgFamFormulaSetting")]
        [InlineData("Family aid", "Health", "pgFamHealth")]
        [InlineData("Family aid", "Home status", "pgFamilyStatus")]
        [InlineData("Family aid", "Home types", "pgFamilyStatus")]
        [InlineData("Family aid", "Income type", "pgFamIncomeType")]
        [InlineData("Family aid", "Monthly report", "pgFamMonthlyRep")]
        [InlineData("Family aid", "Pay once", "pgFamPayOnce")]
        [InlineData("Family aid", "Payments", "pgFamPayments")]
        [InlineData("Family aid", "Programd", "pgFamProgram")]
        [InlineData("Family aid", "Recomendation types", "pgFamRecomendation")]
        [InlineData("Family aid", "Related", "pgFamRelated")]
        [InlineData("Family aid", "Searcher", "pgFamSearcher")]
        [InlineData("Family aid", "Society status", "pgFamilyStatus")]
        [InlineData("Family aid", "Study stage", "pgFamilyStatus")]
        [InlineData("Family aid", "Works", "pgFamilyStatus")]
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
