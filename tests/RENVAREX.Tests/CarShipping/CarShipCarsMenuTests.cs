using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.CarShipping;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.CarShipping
{
    /// <summary>
    /// The Car shipping menu's Car ship cars item opens the shipped cars screen (ShowMnuScreen, no history id): with
    /// its lists from svcCarShipping FillComboes it goes to the last car (NavigationCars, then
    /// GetCShCarsFromCarShipCarId) and shows it; Print with the voucher box posts its vouchers, as the container expenses' does.
    /// </summary>
    [Collection("MainMenu app")]
    public class CarShipCarsMenuTests
    {
        [Fact]
        public void TheItemOpensTheLastShippedCarAndANewCarFindsItsAuctionByNumber()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Car shipping");
            MainMenuApp.ClickMenu(page, 1, "Car ship cars");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            pgCarShipCars cars = User.FindAll<pgCarShipCars>(window).Single();
            Func<string, string> text = name => User.FindAll<TextBox>(cars, t => t.Name == name).Single().Text;
            UiThread.Run(() =>
            {
                Assert.Equal("Car ship cars", window.Title);
                Assert.Equal("12", text("txtCarShipCarNum"));
                Assert.Equal("JT123456", text("txtCarShipCarChassis"));
                Assert.Equal("Al Noor Co.", text("txtAccName"));
                Assert.Equal(350d, double.Parse(text("txtCarShipCarTransferPrice")));
            });

            // Print with the voucher box asks the car's vouchers (GetVchrIdCarShip) and posts them to the report.
            PrintsVouchers(cars, "31");

            // A new car's auction is found by the number typed (the auction search answering one row closes itself).
            User.Click(User.FindAll<Button>(cars, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(User.FindAll<TextBox>(cars, t => t.Name == "txtCarShipActnNum").Single(), "1");
            UiThread.Run(() => User.FindAll<TextBox>(cars, t => t.Name == "txtCarShipActnName").Single().Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("مزاد كوبارت", UiThread.Run(() => text("txtCarShipActnName")));
        }

        [Fact]
        public void ACostLineAddedWithNoCurrencyChosenIsAddedWithoutOne()
        {
            pgCarShipCars cars = LawFamilyMenu.Open<pgCarShipCars>("Car shipping", "Car ship cars");
            LawFamilyMenu.Click(cars, "btnEdit");

            // Both accounts of the line are found by the number typed (svcSearchVirual ACC_SUB#ALL: account 4101); the
            // currency box stays as the cleared line panel leaves it, with nothing chosen.
            TextBox specs = LawFamilyMenu.Part<TextBox>(cars, "sp1txtCarShipCardSpecs");
            foreach (string account in new[] { "sp1txtAccNum", "sp1txtAccNumEx" })
            {
                User.Type(LawFamilyMenu.Part<TextBox>(cars, account), "4101");
                UiThread.Run(() => specs.Focus());
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }
            User.Type(specs, "Customs");
            LawFamilyMenu.Click(cars, "btnAddRow");

            UiThread.Run(() =>
            {
                CShCarsd line = ((IEnumerable<CShCarsd>)LawFamilyMenu.Part<DataGrid>(cars, "dg1").ItemsSource).Last();
                Assert.Equal("Customs", line.Car_Ship_Card_Specs);
                Assert.Equal("Clearance revenue", line.Acc_Name_E);
                Assert.Equal(0m, line.Cur_Id);
            });
        }

        [Fact]
        public void AStoredCostLineDeletedIsDeletedOnceWithTheSave()
        {
            pgCarShipCars cars = LawFamilyMenu.Open<pgCarShipCars>("Car shipping", "Car ship cars");
            LawFamilyMenu.Click(cars, "btnEdit");

            // Car 12's stored cost line (5) is deleted from its row, answered Yes, and the car saved.
            DataGrid lines = LawFamilyMenu.Part<DataGrid>(cars, "dg1");
            User.Click(UiThread.Run(() => { lines.SelectedIndex = 0; return (Button)Tools.GetColFromColName(lines, "dg1btnDelDGHeader").GetCellContent(lines.SelectedItem); }));
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            var save = MainMenuApp.Sent("urn:svcCarShipping/SaveCar", () => LawFamilyMenu.Click(cars, "btnSave")).Single();
            Assert.Equal(new[] { "5" }, save.Descendants("ColumnData").Select(d => d.Value));
        }

        [Fact]
        public void TheLastContainersExpensesPrintTheirVoucher()
        {
            pgContainerExpenses expenses = LawFamilyMenu.Open<pgContainerExpenses>("Car shipping", "Car ship container expenses");
            // Container 14's vouchers (GetVchrIdContExp) are posted to the report.
            PrintsVouchers(expenses, "32");
        }

        [Fact]
        public void ACurrencyPickedFromACarsRowGoesToThatCarWithItsRate()
        {
            pgContainerExpenses expenses = LawFamilyMenu.Open<pgContainerExpenses>("Car shipping", "Car ship container expenses");
            LawFamilyMenu.Click(expenses, "btnEdit");

            // The second car's currency button (container 14 has no expense line, so dg1 has none selected); the
            // list's first currency (Dinar, 1) is double-clicked and its rate (svcRates GetRates, 1.41) asked.
            DataGrid cars = LawFamilyMenu.Part<DataGrid>(expenses, "dg2");
            User.Click(UiThread.Run(() => { cars.SelectedIndex = 1; return (Button)Tools.GetColFromColName(cars, "dg2btnCurSearchDGHeader").GetCellContent(cars.SelectedItem); }));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            DataGrid currencies = UiThread.Run(() => User.FindAll<DataGrid>(MainMenuApp.Part<FloatingWindowHost>((MainPage)Application.Current.RootVisual, "host").Windows.SelectMany(w => User.FindAll<pgListVeiw>(w)).Single(), g => g.Name == "dg1").Single());
            User.Press(currencies);
            User.Press(currencies);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                CShContExpdPartion[] rows = ((IEnumerable<CShContExpdPartion>)cars.ItemsSource).ToArray();
                Assert.Equal(new decimal?[] { null, 1m }, rows.Select(r => r.Cur_Id));
                Assert.Equal(1.41, rows[1].Rate_Amount);
            });
        }

        /// <summary>Print with the voucher box ticked posts to the report the vouchers the server gives for the record shown.</summary>
        private static void PrintsVouchers(System.Windows.UIElement screen, string vouchers)
        {
            UiThread.Run(() => User.FindAll<CheckBox>(screen, c => c.Name == "ckbPrintVoucher").Single().IsChecked = true);
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(screen, b => b.Name == "btnPrint").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?r=") && m.Contains("&RepScreen=pgVouchersALL&lstVchrIds=" + vouchers + " "));
        }
    }
}
