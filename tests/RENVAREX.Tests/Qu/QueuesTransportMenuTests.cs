using System.Linq;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Qu
{
    /// <summary>
    /// Each item of the menu groups "Transport", "Truck queues" and "Vehicle movement" opens its screen
    /// (ShowMnuScreen, as the code's own openers create it) in a window on the host, and the screen loads on the
    /// server stand-in's replies without a stop: no error window and no "Must direct" for a list that came back empty.
    /// </summary>
    [Collection("MainMenu app")]
    public class QueuesTransportMenuTests
    {
        [Theory]
        [InlineData("Transport", "Trans bon report", "pgTransBonRep")]
        [InlineData("Transport", "Trans get bons", "pgTransGetBons")]
        [InlineData("Transport", "Trans items search", "pgTransItemsSearch")]
        [InlineData("Transport", "Trans loading unloading search", "pgTransLoadingUnloadingSearch")]
        [InlineData("Transport", "Trans price list search", "pgTransPriceListSearch")]
        [InlineData("Transport", "Trans trucks search", "pgTransTrucksSearch")]
        [InlineData("Transport", "Trans trucks report", "pgTransTrucksRep")]
        [InlineData("Truck queues", "Reports", "pgQuReports")]
        [InlineData("Truck queues", "Truck queue", "pgQuTruckQueue")]
        [InlineData("Truck queues", "Truck request", "pgQuTruckRequest")]
        [InlineData("Truck queues", "Tickets bus", "pgTicBus")]
        [InlineData("Truck queues", "Tickets bus search", "pgTicBusSearch")]
        [InlineData("Truck queues", "Tickets company", "pgTicCompany")]
        [InlineData("Truck queues", "Tickets reports", "pgTicReports")]
        [InlineData("Truck queues", "Tickets round", "pgTicRound")]
        [InlineData("Truck queues", "Tickets round price", "pgTicRoundPrice")]
        [InlineData("Truck queues", "Tickets ticket", "pgTicTicket")]
        [InlineData("Truck queues", "Tickets ticket bus", "pgTicTicketBus")]
        [InlineData("Truck queues", "Tickets trvels", "pgTicTrvels")]
        [InlineData("Truck queues", "Tickets trvels add", "pgTicTrvelsAdd")]
        [InlineData("Vehicle movement", "Car info", "pgMovCarInfo")]
        [InlineData("Vehicle movement", "Car manintenance", "pgMovCarManintenance")]
        [InlineData("Vehicle movement", "Car moving", "pgMovCarMoving")]
        [InlineData("Vehicle movement", "Car request", "pgMovCarRequest")]
        [InlineData("Vehicle movement", "Car type search", "pgMovCarTypeSearch")]
        [InlineData("Vehicle movement", "Car types", "pgMovCarTypes")]
        [InlineData("Vehicle movement", "Fuel", "pgMovFuel")]
        public void TheItemOpensItsScreenWhichLoadsWithoutAStop(string group, string caption, string page)
        {
            MainPage main = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            Assert.Contains(page, UiThread.Run(() => window.rootGrid.Children.Select(c => c.GetType().Name).ToList()));
            Assert.False(User.OpenChildWindows().Any(w => w.GetType().Name == "ErrorWindow"), TreeText.Screen());
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }
    }
}
