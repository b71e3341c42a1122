using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.MOV;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Qu
{
    /// <summary>
    /// The jobs of the Transport, Truck queues and Vehicle movement screens, each opened from its menu item and run on
    /// the server stand-in's replies.
    /// </summary>
    [Collection("MainMenu app")]
    public class QueuesTransportJobTests
    {
        private static T Open<T>(string group, string caption) where T : UIElement
        {
            MainPage main = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(main, 0, group);
            MainMenuApp.ClickMenu(main, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(main, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));
            return UiThread.Run(() => ((FloatingWindow1)host.Windows.Single()).rootGrid.Children.OfType<T>().Single());
        }

        private static string Text(UIElement page, string name)
        {
            return UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == name).Single().Text);
        }

        [Fact]
        public void TheCarTypeSearchListsTheServiceTypesAndItsNameBoxesNarrowThem()
        {
            var page = Open<RENVAREX.Silverlight.Mov.pgMovCarTypeSearch>("Vehicle movement", "Car type search");
            DataGrid grid = UiThread.Run(() => User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single());
            System.Func<string[]> shown = () => UiThread.Run(() => grid.ItemsSource.Cast<MovCarTypes>().Select(t => t.Mov_Car_Type_Name_E).ToArray());
            Assert.Equal(new[] { "Bus", "Truck", "Minibus" }, shown());

            TextBox nameE = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtMovCarTypeNameE").Single());
            TextBox nameA = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtMovCarTypeNameA").Single());
            User.Type(nameE, "bus");
            User.Type(nameA, "");
            Assert.Equal(new[] { "Minibus" }, shown());
        }

        [Fact]
        public void ANewTicketTakesTheNextNumberAndTheRoundTimeAndPricesItsCount()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicTicket>("Truck queues", "Tickets ticket");
            User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnNew").Single()));
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            Assert.Equal("42", Text(page, "txtTicNum"));
            Assert.Equal("08:00", Text(page, "txtTicTime"));
            Assert.Equal(12.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));

            TextBox count = UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicTicketNum").Single());
            User.Type(count, "3");
            User.Key(count, Key.Back);
            User.Type(UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicSit").Single()), "");
            Assert.Equal(37.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));

            User.Type(count, "x");
            User.Key(count, Key.Back);
            User.Type(UiThread.Run(() => User.FindAll<TextBox>(page, t => t.Name == "txtTicSit").Single()), "");
            Assert.Equal(37.5.ToString(CommonValues.DigitFormat), Text(page, "txtTicTotalPrice"));
        }

        [Fact]
        public void TheBonReportShowsTheServiceTotalsAndTheirProfit()
        {
            var page = Open<RENVAREX.Silverlight.Trns.pgTransBonRep>("Transport", "Trans bon report");

            Assert.Equal(450.0.ToString(CommonValues.DigitFormat), Text(page, "txtTrnsBonExpDTotalSum"));
            Assert.Equal(600.0.ToString(CommonValues.DigitFormat), Text(page, "txtTrnsInvDTotalSum"));
            Assert.Equal(150.0.ToString(CommonValues.DigitFormat), Text(page, "txtProfit"));
        }

        [Fact]
        public void ABusSeatSwitchesOnWithItsPlanNumberAndResequenceNumbersTheSeatsThatAreOn()
        {
            var page = Open<RENVAREX.Silverlight.Qu.pgTicBus>("Truck queues", "Tickets bus");
            System.Func<int, object> seat = n => UiThread.Run(() => User.FindAll<Label>(page, l => l.Name == "lblChair" + n).Single().Content);
            System.Action<int> click = n => User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnChair" + n).Single()));
            Assert.Equal("0", seat(5));

            click(2);
            click(5);
            Assert.Equal("5", seat(5));

            User.Click(UiThread.Run(() => User.FindAll<Button>(page, b => b.Name == "btnResequence").Single()));
            Assert.Equal(new object[] { "1", "0", "0", "2" }, new[] { seat(2), seat(3), seat(4), seat(5) });

            click(2);
            Assert.Equal("0", seat(2));
        }
    }
}
