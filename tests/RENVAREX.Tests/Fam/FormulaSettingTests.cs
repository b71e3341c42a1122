using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using RENVAREX.Tests.Mnt;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Fam
{
    /// <summary>
    /// The formula settings (menu Formula setting): the formulas svcFamily GetListFamFormulaSetting answers are shown
    /// by kind, the income ones (flag 1) in the first grid and the expense ones (flag 2) in the second.
    /// </summary>
    [Collection("MainMenu app")]
    public class FormulaSettingTests
    {
        [Fact]
        public void AnExpenseSavedAfterAnIncomesEditIsSavedAsANewExpense()
        {
            pgFamFormulaSetting page = LawFamilyMenu.Open<pgFamFormulaSetting>("Family aid", "Formula setting");
            // The first income (id 1) opened with Edit, then an expense typed and added.
            User.Click(MntMenu.Cell(LawFamilyMenu.Part<myDataGrid>(page, "dg1"), "dg1btnEditDGHeader"));
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFormulaName2"), "Water");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtFormulaAmount2"), "20");
            XElement sent = MainMenuApp.Sent("urn:svcFamily/SaveFamFormulaSetting", () => LawFamilyMenu.Click(page, "btnAddRow2")).Single();

            Assert.Equal(("2", ""), (sent.Descendants("Income_Expense_Flag").Single().Value, sent.Descendants("Formula_Id").SingleOrDefault()?.Value ?? ""));
        }

        [Fact]
        public void IncomeAndExpenseFormulasAreShownInTheirOwnGrids()
        {
            pgFamFormulaSetting page = LawFamilyMenu.Open<pgFamFormulaSetting>("Family aid", "Formula setting");

            UiThread.Run(() =>
            {
                Assert.Equal(new decimal?[] { 1, 3 }, LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource.Cast<FamFormulaSetting>().Select(f => f.Formula_Id));
                Assert.Equal(new decimal?[] { 2 }, LawFamilyMenu.Part<DataGrid>(page, "dg2").ItemsSource.Cast<FamFormulaSetting>().Select(f => f.Formula_Id));
            });
        }
    }
}
