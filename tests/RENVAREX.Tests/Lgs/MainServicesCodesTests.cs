using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Law;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The Logistics menu's main services codes: the services come from svcLgs FillComboes, the first is chosen and
    /// its codes listed (GetLgsCodesFromLgsSrvIdAll); a code is added only with its name and an income account found
    /// through its search, not only typed.
    /// </summary>
    [Collection("MainMenu app")]
    public class MainServicesCodesTests
    {
        [Fact]
        public void TheCodesOfTheFirstServiceAreListedAndACodeIsSavedOnceItsAccountIsFound()
        {
            pgLgsMainServicesCodes page = LawFamilyMenu.Open<pgLgsMainServicesCodes>("Logistics", "Main services codes");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            UiThread.Run(() =>
            {
                Assert.Equal("Clearance", ((ListOfCombo)LawFamilyMenu.Part<ComboBox>(page, "cmbLgsSrvId").SelectedItem).NameE);
                Assert.Equal(new[] { "رسوم جمركية" }, grid.ItemsSource.Cast<LgsCodAccounts>().Select(c => c.Lgs_Cod_Name_A));
            });

            // The account's number and name are typed, not found through the search: the code is not sent.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtLgsCodSerial"), "2");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtLgsCodName"), "رسوم تخزين");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtAccNum"), "4102");
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtAccName"), "ايراد التخزين");
            ShownMessages.Clear();
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("MessageBox: ") && m.EndsWith(RENVAREXMessages.YouHaveToEnterAccountNumber));
            Assert.Single(UiThread.Run(() => grid.ItemsSource.Cast<LgsCodAccounts>().ToList()));

            // Found by its number, the account is taken; with its name left empty the code is refused in the summary.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtAccNum"), "4101");
            UiThread.Run(() => LawFamilyMenu.Part<TextBox>(page, "sp1txtLgsRepName").Focus());
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtLgsCodName"), "");
            LawFamilyMenu.Click(page, "btnAddRow");
            UiThread.Run(() => Assert.Equal(new[] { "sp1txtLgsCodName: " + HITMessages.ThisFieldMustBeFill }, LawFamilyMenu.Part<ValidationSummary>(page, "validationSummary")
                .DisplayedErrors.Select(i => i.Sources.Single().Control.Name + ": " + i.Message)));
            Assert.Single(UiThread.Run(() => grid.ItemsSource.Cast<LgsCodAccounts>().ToList()));

            // Named, the code is saved and listed under the id the server gave it.
            User.Type(LawFamilyMenu.Part<TextBox>(page, "sp1txtLgsCodName"), "رسوم تخزين");
            User.Click(LawFamilyMenu.Part<Button>(page, "btnAddRow"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(61m, UiThread.Run(() => grid.ItemsSource.Cast<LgsCodAccounts>().Last().Lgs_Cod_Id));
        }
    }
}
