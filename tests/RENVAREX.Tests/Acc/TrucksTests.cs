using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    [Collection("MainMenu app")]
    public class TrucksTests
    {
        [Fact]
        public void TheTrucksSearchAddOpensANewTruckThatSavesThroughSvcTrucksOnlyWithItsNumberAndAccount()
        {
            pgTrucksSearch search = AccountingMenu.Open<pgTrucksSearch>("Trucks search");
            AccountingMenu.Click(search, "btnAdd");

            // The new card takes svcTrucks' truck types (FillComboes), the first chosen.
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last());
            pgTrucks card = User.FindAll<pgTrucks>(window).Single();
            UiThread.Run(() => Assert.Equal("Trailer", ((ListOfCombo)AccountingMenu.Find<ComboBox>(card, "cmbComIdTruckType").SelectedItem).NameE));

            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            AccountingMenu.Click(card, "btnOK");
            UiThread.Run(() =>
            {
                Assert.Equal(2, summary.DisplayedErrors.Count(er => er.Message == HITMessages.ThisFieldMustBeFill));
                Assert.True(window.IsOpen);
            });

            User.Type(AccountingMenu.Find<TextBox>(card, "txtTrckNum"), "4471");
            User.Type(AccountingMenu.Find<TextBox>(card, "txtAccNum"), "2101");
            AccountingMenu.Click(card, "btnOK");
            UiThread.Run(() =>
            {
                Assert.Equal("7", AccountingMenu.Find<TextBox>(card, "txtTrckId").Text);
                Assert.False(window.IsOpen);
            });
        }
    }
}
