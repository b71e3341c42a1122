/*
 * Drives the societies and warehouses screens the way a user would, on the UI thread, and checks
 * what they show and which saves they refuse. Show builds a fresh host and window around a screen,
 * gives the screen the host, waits for the UI thread to go idle and returns both. Shown reads the
 * one message box left open and closes it. Each test then repeats a cycle of a user action, a wait
 * for idle and an assertion, so every check sees the screen after all the work that action started
 * has finished. Expected messages are the app's own message texts, read on the UI thread, not
 * literals.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Ast;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Cos;
using RENVAREX.Silverlight.Wh;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Small
{
    /// <summary>
    /// Screens of the societies and warehouses modules, opened in a window on a host as their openers open them:
    /// what they show from the server stand-in's replies and the fields they refuse to save without.
    /// </summary>
    [Collection("Module screens")]
    public class SmallModuleScreenTests
    {
        /// <summary>
        /// Starts the app, sets English and empties the message log, so every value and message a
        /// test checks comes from that test alone. The host goes out through the local onHost
        /// because a lambda cannot capture an out parameter. It is copied out only after the UI
        /// thread has run the setup.
        /// </summary>
        private static T Show<T>(Func<T> create, out FloatingWindowHost host) where T : UIElement
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.English;
            ShownMessages.Clear();
            T screen = null;
            FloatingWindowHost onHost = null;
            UiThread.Run(() =>
            {
                onHost = new FloatingWindowHost();
                FloatingWindowHost host = onHost;
                FloatingWindow1 window = new FloatingWindow1();
                screen = create();
                // A screen with a public FloatingWinHst field gets the host through reflection.
                // For a type without one, GetField returns null and the ?. skips the call.
                screen.GetType().GetField("FloatingWinHst")?.SetValue(screen, host);
                window.rootGrid.Children.Add(screen);
                host.Add(window);
                window.Show();
            });
            // Fails unless the UI thread goes idle within 30 seconds, so the screen's startup
            // calls have been answered before anything is checked.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            host = onHost;
            return screen;
        }

        /// <summary>The message the one open message box shows, which is then closed.</summary>
        private static string Shown()
        {
            // Single fails unless exactly one message box is open, so a missing message or an
            // extra one fails here. The box is closed before its text is returned, so no box is
            // left to get in the way of the next step.
            MessageBoxPopUp box = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            return UiThread.Run(() => { box.Close(); return box.Message; });
        }

        [Fact]
        public void TheFirmSearchsNewOpensAFirmCardThatSavesOnlyWithANameAndAStartDateNotAfterItsEnd()
        {
            pgCOSFirmSearch search = Show(() => new pgCOSFirmSearch(), out FloatingWindowHost host);
            // New opens the firm card in its own window on the same host. The lines below find
            // that window as the only one whose grid holds a pgCOSFirms.
            User.Click(User.FindAll<Button>(search, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindow1 window = UiThread.Run(() => host.Windows.OfType<FloatingWindow1>().Single(w => w.rootGrid.Children.OfType<pgCOSFirms>().Any()));
            pgCOSFirms card = UiThread.Run(() => window.rootGrid.Children.OfType<pgCOSFirms>().Single());
            // On this card the save button is named btnAddRow.
            Button save = User.FindAll<Button>(card, b => b.Name == "btnAddRow").Single();
            Func<string, DatePicker> date = name => User.FindAll<DatePicker>(card, d => d.Name == name).Single();

            // No name: refused.
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With the name empty, the save is refused with the incomplete-information message.
            Assert.Equal(UiThread.Run(() => RENVAREXMessagesNew.IncompleteInformation), Shown());

            // An end date before the start date: refused.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtCosFirmNameA").Single(), "شركة البناء");
            // Here the start is nine days after the end. The name is now filled, so the refusal
            // can only come from the check on the order of the two dates.
            UiThread.Run(() =>
            {
                date("dtpCosFirmDateFrom").SelectedDate = new DateTime(2024, 2, 10);
                date("dtpCosFirmDateTo").SelectedDate = new DateTime(2024, 2, 1);
            });
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(UiThread.Run(() => RENVAREXMessagesNew.Date2GraterThanDate1), Shown());

            // A start date equal to the end date passes; the saved firm closes the card.
            UiThread.Run(() => date("dtpCosFirmDateTo").SelectedDate = new DateTime(2024, 2, 10));
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(UiThread.Run(() => RENVAREXMessagesNew.OK), Shown());
            // Once the firm is saved, the card's window is no longer among the host's windows.
            Assert.DoesNotContain(window, UiThread.Run(() => host.Windows.ToList()));
        }

        [Fact]
        public void ThePlaceSearchsAddOpensAPlaceCardThatNeedsItsNameAndClosesOnceSaved()
        {
            pgAstPlaceSearch search = Show(() => new pgAstPlaceSearch(), out FloatingWindowHost host);
            User.Click(User.FindAll<Button>(search, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindow1 window = UiThread.Run(() => host.Windows.OfType<FloatingWindow1>().Single(w => w.rootGrid.Children.OfType<pgAstPlace>().Any()));
            pgAstPlace card = UiThread.Run(() => window.rootGrid.Children.OfType<pgAstPlace>().Single());
            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            // This card reports refusals as errors in its ValidationSummary, not in a message box.
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();

            // The English name is required in English; nothing is sent without it.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtAstPlaceNum").Single(), "4");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.NotEmpty(UiThread.Run(() => summary.DisplayedErrors.ToList()));
            // No message box is open, which shows the save was refused before anything went to the
            // server.
            Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());

            // With it the place is sent; SaveAstPlaces answers its id and the card's window closes.
            User.Type(User.FindAll<TextBox>(card, t => t.Name == "txtAstPlaceNameE").Single(), "Store room");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The summary is empty and no message box is open, so the only sign of success is the
            // card's window closing.
            Assert.Empty(UiThread.Run(() => summary.DisplayedErrors.ToList()));
            Assert.Empty(User.OpenChildWindows().OfType<MessageBoxPopUp>());
            Assert.DoesNotContain(window, UiThread.Run(() => host.Windows.ToList()));
        }

        [Fact]
        public void TheWarehousesReportListsTheStoresAndTheSubStoresOfTheChosenStore()
        {
            // The report loads its combos when it opens, and Show's wait for idle lets both lists
            // answer before the check.
            pgWarehousesReport report = Show(() => new pgWarehousesReport(), out _);
            UiThread.Run(() =>
            {
                Func<string, ComboBox> combo = name => User.FindAll<ComboBox>(report, c => c.Name == name).Single();
                // The store combo starts on the main store, and the sub-store combo holds only the
                // one sub-store of that store.
                Assert.Equal("المستودع الرئيسي", ((ListOfCombo)combo("cmbStorId").SelectedItem).NameA);
                Assert.Equal(new[] { "الرف الأول" }, combo("cmbStordId").Items.Cast<ListOfCombo>().Select(c => c.NameA));
            });
            // No logged message contains this text while the report opens.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));
        }

        [Fact]
        public void TheWarehousesReportShowsTheErrorWhenItsListsCannotBeLoaded()
        {
            // The page's server is down: nothing listens on its port, so the report's list call fails.
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. Reading that port and then stopping the
            // listener leaves a port that nothing listens on.
            free.Start();
            int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The app is started with its package address on that port, so the report's list call
            // fails to connect.
            Plugin.Start(() => new Application(), new Uri("http://127.0.0.1:" + port + "/RENVAREX/ClientBin/RENVAREX.MainMenu.xap"),
                new System.Collections.Generic.Dictionary<string, string> { { "un", "admin" }, { "cm", "1" }, { "yr", "1" }, { "AppFolder", "/RENVAREX" }, { "WcfToken", "" } });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The log is cleared after the start, so only messages from the report count.
            ShownMessages.Clear();
            pgWarehousesReport report = null;
            UiThread.Run(() =>
            {
                // The window is built the same way Show builds it, but without Show's
                // CoreApp.Start call after the app started above.
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                report = new pgWarehousesReport();
                report.FloatingWinHst = host;
                window.rootGrid.Children.Add(report);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The error shown names the address with the free port, which ties the failure to that
            // call.
            Assert.Contains("127.0.0.1:" + port, Shown());
            // The busy indicator is off after the failure, so the report is not left blocked.
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(report).Single().IsBusy));
        }

        [Fact]
        public void ALineWithAPackageSizeOfZeroWeighsItsWholePackagesNotNaN()
        {
            // The card is created with 91, as the new-deposit test below also does.
            pgWhWarehouses card = Show(() => new pgWhWarehouses(91), out _);
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            // With a package size of zero, quantity 2 and weight 10, the expected real weight is 2
            // × 10 = 20.
            User.Type(box("sp1txtWhdPackage1"), "0");
            User.Type(box("sp1txtWhdQuantity1"), "2");
            User.Type(box("sp1txtWhdWeight"), "10");
            User.Type(box("sp1txtWhdDescription"), "boxes");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The expected text is 20 formatted with CommonValues.DigitFormat on the UI thread, so
            // the comparison is on the number and not on how the box formats it.
            Assert.Equal(UiThread.Run(() => 20d.ToString(CommonValues.DigitFormat)), UiThread.Run(() => box("sp1txtWhdRealWeight").Text));
        }

        [Fact]
        public void AnOutputVoucherWithNoOutputDateStillTotalsItsInsurance()
        {
            pgWhWarehouses card = Show(() => new pgWhWarehouses(93), out _);
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            // The output date is cleared before any insurance value is typed.
            UiThread.Run(() => User.FindAll<DatePicker>(card, d => d.Name == "dtpWhOutputDate").Single().SelectedDate = null);
            User.Type(box("txtWhMinimumInsur"), "5");
            // A Tab follows the typing, and the total is read only after that and a wait for idle.
            // With no output date, the expected total equals the minimum of 5.
            User.Key(box("txtWhMinimumInsur"), System.Windows.Input.Key.Tab);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(UiThread.Run(() => 5d.ToString(CommonValues.DigitFormat)), UiThread.Run(() => box("txtWhTotalInsur").Text));
        }

        [Fact]
        public void ANewDepositCardTakesTheNextNumberAndTheFactorAndSavesOnlyWithLines()
        {
            pgWhWarehouses card = Show(() => new pgWhWarehouses(91), out _);
            Func<string, string> text = name => UiThread.Run(() => User.FindAll<TextBox>(card, t => t.Name == name).Single().Text);
            // A new card shows the next number, 58, and the factor 1.5, both taken from the
            // server's replies.
            Assert.Equal("58", text("txtWhNum"));
            Assert.Equal("1.5", text("txtFacFactor"));
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("Must direct"));

            // Save is clicked with no lines entered, so it must be refused with the empty-lines
            // message.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnSave").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(HITMessages.WhdDgEmpty, Shown());
        }
    }
}
