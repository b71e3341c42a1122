/*
 * Opens Tourism screens through the main menu and checks what they load. OpenedFromChooser starts
 * the main menu app, clicks Tourism and then a menu caption, and waits for the single window the
 * click opens. It checks that the tour type chooser starts on Umrah, presses OK, makes sure the
 * chooser has closed and returns the screen that opened. The upload tests write a temporary image,
 * choose it, start the upload and wait for the progress bar to reach 99. The Program tests open
 * that screen straight from the menu and check its air line list and its no-data message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Trm;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Trm
{
    /// <summary>
    /// Passengers, Passengers report, Upload images and Program from the Tourism menu: the passenger screens open through
    /// the tour type chooser (pgToursTypeSetting), which offers svcSetup's tour types, starts on the stored one and closes once
    /// it has opened the screen of the menu item; Program asks svcProgram for the first program.
    /// </summary>
    [Collection("MainMenu app")]
    public class PassengersTests
    {
        /// <summary>
        /// Internal so that other tests can share it. It asserts as it goes, so a caller gets a
        /// screen only if the chooser behaved: one window opened, Umrah was selected, no error
        /// window appeared after OK, and no chooser is still hosted in an open window. It returns
        /// the single T found across all the host's windows; finding none, or more than one, fails.
        /// </summary>
        internal static T OpenedFromChooser<T>(string caption) where T : FrameworkElement
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Tourism");
            MainMenuApp.ClickMenu(page, 1, caption);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The screen's text tree is the failure message, so a failure shows what opened
            // instead.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgToursTypeSetting chooser = User.FindAll<pgToursTypeSetting>(UiThread.Run(() => host.Windows.Single())).Single();
            ComboBox types = User.FindAll<ComboBox>(chooser, c => c.Name == "cmbComIdToursType").Single();
            Assert.Equal("Umrah", UiThread.Run(() => ((ListOfCombo)types.SelectedItem).NameE));

            User.Click(User.FindAll<Button>(chooser, b => b.Name == "btnOk").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
            return UiThread.Run(() =>
            {
                // A chooser may still be in the tree; only one whose hosted window is still open
                // fails this check.
                Assert.Empty(host.Windows.SelectMany(w => User.FindAll<pgToursTypeSetting>(w)).Where(w => w.FloatingWindowHosted.IsOpen));
                return host.Windows.SelectMany(w => User.FindAll<T>(w)).Single();
            });
        }

        [Fact]
        public void PassengersOpensForTheStoredTourTypeAndTheChooserCloses()
        {
            pgPassengers passengers = OpenedFromChooser<pgPassengers>("Passengers");
            // The opened screen received the host it is shown on.
            Assert.NotNull(passengers.FloatingWinHst);
        }

        [Fact]
        public void NewOnPassengersGivesTheFirstNumberAndKeepsTheSession()
        {
            pgPassengers passengers = OpenedFromChooser<pgPassengers>("Passengers");
            // The log is cleared after opening, so only messages caused by New are checked.
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(passengers, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // New must log no message that starts with a page navigation.
            Assert.DoesNotContain(ShownMessages.Log, m => m.StartsWith("Page: navigate"));
            UiThread.Run(() =>
            {
                // The first passenger number is 1, and the busy indicator has been released.
                Assert.Equal("1", User.FindAll<TextBox>(passengers, t => t.Name == "txtPsgNum").Single().Text);
                Assert.False(User.FindAll<BusyIndicator>(passengers, b => b.Name == "MybusyIndicator").Single().IsBusy);
            });
        }

        [Fact]
        public void PassengersReportOpensForTheStoredTourTypeAndTheChooserCloses()
        {
            pgPassengersReport report = OpenedFromChooser<pgPassengersReport>("Passengers report");
            Assert.NotNull(report.FloatingWinHst);
        }

        [Fact]
        public void AnImageChosenInUploadImagesReachesTheUploadHandlerAndIsRegistered()
        {
            pgUploadImages upload = OpenedFromChooser<pgUploadImages>("Upload images");
            // A passport number names the image (the check box off); 2 to 15 KB are taken.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // 4096 zero bytes make 4 KB, which is inside the 2 to 15 KB range the upload takes.
            File.WriteAllBytes(Path.Combine(folder, "1234.jpg"), new byte[4096]);
            // The file is chosen before the upload button is clicked, the order both upload tests
            // keep.
            User.ChooseFile(Path.Combine(folder, "1234.jpg"));
            User.Click(User.FindAll<Button>(upload, b => b.Name == "btnUpLaodLargFile").Single());
            UploadControl file = User.FindAll<UploadControl>(upload).Single();
            // The bar stands at 99 once SaveImage has registered a file whose chunks all reached the handler.
            Assert.True(MainMenuApp.WaitFor(() => User.FindAll<ProgressBar>(file, p => p.Name == "progressBar1").Single().Value == 99, 30), TreeText.Of(file));
            // Once the bar reaches 99, the control's status label reports that the upload is
            // complete.
            Assert.Equal("File upload completed!", UiThread.Run(() => User.FindAll<Label>(file, l => l.Name == "lblUpdateStatus").Single().Content));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AnImageWhoseBytesEncodeWithPlusSignsReachesTheUploadHandlerWhole()
        {
            pgUploadImages upload = OpenedFromChooser<pgUploadImages>("Upload images");
            // An image's bytes: their base64 chunk holds '+', which a form post must escape.
            byte[] image = new byte[4096];
            // Seed 61 produces the same bytes on every run. The next line checks that their base64
            // really contains a '+', so the test covers the escaping case.
            new Random(61).NextBytes(image);
            Assert.Contains('+', Convert.ToBase64String(image));
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllBytes(Path.Combine(folder, "5678.jpg"), image);
            User.ChooseFile(Path.Combine(folder, "5678.jpg"));
            User.Click(User.FindAll<Button>(upload, b => b.Name == "btnUpLaodLargFile").Single());
            UploadControl file = User.FindAll<UploadControl>(upload).Single();
            Assert.True(MainMenuApp.WaitFor(() => User.FindAll<ProgressBar>(file, p => p.Name == "progressBar1").Single().Value == 99, 30), TreeText.Of(file));
            // The bytes the server stored under the file's name must equal the bytes written, so
            // every '+' came through unchanged.
            Assert.Equal(image, Server.ErpServer.Uploaded("5678.jpg"));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ProgramOffersTheAirLinesOfItsListsForAFlight()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Tourism");
            MainMenuApp.ClickMenu(page, 1, "Program");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The flight's air line combo must list exactly one air line name. The ?? gives an
            // empty list when ItemsSource is null, so the assertion reports a mismatch instead of
            // throwing.
            Assert.Equal(new[] { "Royal Jordanian" }, UiThread.Run(() => ((System.Collections.IEnumerable)User.FindAll<ComboBox>(host.Windows.Single(),
                c => c.Name == "sp4cmbAirLineId").Single().ItemsSource ?? new object[0]).Cast<ListOfCombo>().Select(a => a.NameE).ToArray()));
        }

        [Fact]
        public void ProgramSaysNoDataWhenTheServerHasNoFirstProgram()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            // The log is cleared after the app starts and before the menu click, so it holds only
            // messages from opening Program.
            ShownMessages.Clear();
            MainMenuApp.ClickMenu(page, 0, "Tourism");
            MainMenuApp.ClickMenu(page, 1, "Program");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The screen still opens exactly once with no program to show, and the no-data message
            // is logged instead of an error window being shown.
            Assert.Single(UiThread.Run(() => User.FindAll<pgProgram>(host.Windows.Single())));
            Assert.Contains(ShownMessages.Log, m => m.Contains("No data"));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
        }
    }
}
