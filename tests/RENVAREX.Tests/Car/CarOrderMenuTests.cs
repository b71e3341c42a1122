/*
 * Drives the main menu end to end to test the car order screen and the drivers screen. The first
 * test opens the order through two menu levels and waits for its single floating window. It then
 * works the pgCarInv page through three local helpers that find a control by name, act on it and
 * wait for the UI thread to go idle, so each search or save has answered before anything is read.
 * The theory opens the drivers search through LawFamilyMenu in each language, edits the first row
 * and captures the SaveCarDrivers request to check what Save sends.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Car;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Car
{
    /// <summary>
    /// The Car trade menu's Car order item opens the car invoice screen for orders (type 312): its lists come from
    /// svcCarInv FillComboes; New numbers the order after the highest and takes the default commission
    /// (GetCommission_MaxNum); a line with a driver found by name is added and the order saved, then reloaded by the
    /// id SaveCarInvoices answers, and printed.
    /// </summary>
    [Collection("MainMenu app")]
    public class CarOrderMenuTests
    {
        [Fact]
        public void ANewOrderTakesTheDefaultCommissionAndIsSavedAndShownReloaded()
        {
            // The first argument is the language: the theory below pairs "2" with the English
            // captions and "1" with the Arabic ones.
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Car trade");
            MainMenuApp.ClickMenu(page, 1, "Car order");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The screen opens asynchronously, so the test waits for exactly one window, and on
            // failure the message carries TreeText.Screen() to show what was on screen.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            pgCarInv order = User.FindAll<pgCarInv>(window).Single();
            // Each helper looks the control up again by name, and Single fails the test if a name
            // matches no control or several.
            Func<string, TextBox> box = name => User.FindAll<TextBox>(order, t => t.Name == name).Single();
            Action<string> click = name =>
            {
                Button button = User.FindAll<Button>(order, b => b.Name == name).Single();
                User.Click(button);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            Action<string, string> type = (name, text) =>
            {
                User.Type(box(name), text);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            UiThread.Run(() =>
            {
                Assert.Equal("Car order", window.Title);
                Assert.Equal("Transport", ((ListOfCombo)User.FindAll<ComboBox>(order, c => c.Name == "sp1cmbComIdType").Single().SelectedItem).NameE);
            });

            click("btnNew");
            UiThread.Run(() =>
            {
                // After New the order is numbered 1 and the commission is 5, and no child window
                // is open yet.
                Assert.Equal("1", box("txtCarInvNum").Text);
                Assert.Equal(5d, double.Parse(box("sp1txtCarInvDCommission").Text));
                Assert.Empty(User.OpenChildWindows());
            });

            // The account and the driver are found by what is typed (each search answering one row closes itself).
            type("txtAccNum", "4101");
            type("sp1txtCarInvDClient", "Ali");
            type("sp1txtCarInvDRoute", "Amman");
            type("sp1txtCarDrvNameA", "خالد");
            type("sp1txtCarInvDPrice", "100");
            // Typing the Arabic driver name leaves the English name Khaled Samir in the same box,
            // which shows that the driver search resolved to a single row.
            Assert.Equal("Khaled Samir", UiThread.Run(() => box("sp1txtCarDrvNameA").Text));
            // The row is added before Save, so the saved order holds the one line that the grid
            // check below expects.
            click("btnAddRow");
            click("btnSave");
            UiThread.Run(() =>
            {
                // After the reload the number is still 1 and account 4101 shows its name,
                // Clearance revenue; the busy indicator being off shows the save and reload have
                // finished.
                Assert.Equal("1", box("txtCarInvNum").Text);
                Assert.Equal("Clearance revenue", box("txtAccName").Text);
                Assert.Single((System.Collections.IEnumerable)User.FindAll<myDataGrid>(order, g => g.Name == "dg1").Single().ItemsSource);
                Assert.False(User.FindAll<BusyIndicator>(order).Single().IsBusy);
            });
            // Print posts the saved order's report.
            click("btnPrint");
            // CarInvId=4 is the id the save answered, not the order number 1, so the report is
            // asked for by id.
            Assert.Contains(ShownMessages.Log, m => m.Contains("ReportPage.aspx") && m.Contains("RepScreen=pgCarOrder&CarInvId=4&"));
        }

        [Theory]
        [InlineData("2", "Car trade", "Car drivers search", "Clearance revenue")]
        [InlineData("1", "تجارة السيارات", "بحث السائقون السيارة", "إيرادات التخليص")]
        public void ADriversEditOpensDriverTwoWithBothNamesAndSavesHimInEitherLanguageAndCloses(string language, string group, string caption, string account)
        {
            // LawFamilyMenu opens the search in the given language, under the given menu group and
            // caption.
            pgCarDriversSearch search = LawFamilyMenu.Open<pgCarDriversSearch>(group, caption, language);
            // The search is not opened through a MainPage held by this method, so the host is
            // taken from the application's root visual.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(UiThread.Run(() => (MainPage)System.Windows.Application.Current.RootVisual), "host");
            DataGrid grid = User.FindAll<DataGrid>(search, g => g.Name == "dg1").Single();
            UiThread.Run(() => grid.SelectedIndex = 0);
            // The edit button sits in the template column named dataGridTemplateEdit, and its cell
            // content for the selected row is the button that gets clicked.
            User.Click(UiThread.Run(() => (Button)grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dataGridTemplateEdit").GetCellContent(grid.SelectedItem)));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // GetCarDrv_Acc answers driver 2 with both his names and his account, which Save sends back as they are.
            pgCarDrivers card = UiThread.Run(() => User.FindAll<pgCarDrivers>(host.Windows.Last()).Single());
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            // The account name is expected in the screen's language, so each theory row supplies
            // its own.
            Assert.Equal(new[] { "2", "خالد سمير", "Khaled Samir", "4101", account }, UiThread.Run(() => new[] { box("txtCarDrvNum").Text, box("txtCarDrvNameA").Text, box("txtCarDrvNameE").Text, box("txtAccNum").Text, box("txtAccName").Text }));
            // Sent returns the requests posted to SaveCarDrivers while the action runs, and Single
            // demands exactly one.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcCarInv/SaveCarDrivers", () =>
            {
                User.Click(User.FindAll<Button>(card, b => b.Name == "btnSave").Single());
                // The count falling back to one window means the card closed itself after saving.
                Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30));
            }).Single();
            // Both names go out exactly as they were loaded, the Arabic one unchanged.
            Assert.Equal(new[] { "خالد سمير", "Khaled Samir" }, new[] { sent.Descendants("Car_Drv_Name_A").First().Value, sent.Descendants("Car_Drv_Name_E").First().Value });
        }
    }
}
