using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The Logistics menu's Offer item opens the logistics bill screen for offers (ShowMnuScreen): its lists come from
    /// svcLgs FillComboes (the first branch chosen), then it goes to the last offer (NavigationLgsBill, then
    /// GetLgsBillFromLgsId) and shows it with its totals summed from the priced lines only: the line amount times its
    /// boxes, the discount per box, net and profit after the purchase price.
    /// </summary>
    [Collection("MainMenu app")]
    public class OfferMenuTests
    {
        [Fact]
        public void TheOfferItemOpensTheLastOfferWithTheTotalsOfItsPricedLines()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Logistics");
            MainMenuApp.ClickMenu(page, 1, "Offer");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            pgLgsBills bills = User.FindAll<pgLgsBills>(window).Single();
            Func<string, string> text = name => User.FindAll<TextBox>(bills, t => t.Name == name).Single().Text;
            UiThread.Run(() =>
            {
                Assert.Equal("Offer", window.Title);
                Assert.Equal("Main branch", ((ListOfCombo)User.FindAll<ComboBox>(bills, c => c.Name == "cmbBrnchId").Single().SelectedItem).NameE);
                Assert.Equal("15", text("txtLgsBlNum"));
                Assert.Equal("Al Noor Co.", text("txtClnNameClient"));
                Assert.Equal(50d, double.Parse(text("txtLgsBlTotal")));
                Assert.Equal(8d, double.Parse(text("txtLgsBlDiscount")));
                Assert.Equal(42d, double.Parse(text("txtLgsBlNet")));
                Assert.Equal(40d, double.Parse(text("txtLgsBlPrchsPriceTotal")));
                Assert.Equal(2d, double.Parse(text("txtLgsBlProfitNet")));
                Assert.Equal(6d, double.Parse(text("txtLgsBlExNet")));
            });
        }
    }
}
