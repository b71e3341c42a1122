using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.FAM;
using RENVAREX.Silverlight.Fam;
using RENVAREX.Tests.Law;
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
