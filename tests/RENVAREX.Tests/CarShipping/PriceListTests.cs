using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.CarShipping;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Core;
using RENVAREX.Tests.Law;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.CarShipping
{
    /// <summary>
    /// The car shipping price list's job: the first country and the sale prices are chosen from svcCarShipping
    /// FillComboes and its fixed price types, and their prices listed (GetCShPriceList); only the per-client type shows
    /// the client account; Copy opens the copy dialog in a window on the host.
    /// </summary>
    [Collection("Module screens")]
    public class PriceListTests
    {
        private static pgCarShipPriceList Open(out FloatingWindowHost host)
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            FloatingWindowHost windows = null;
            pgCarShipPriceList page = null;
            UiThread.Run(() =>
            {
                windows = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgCarShipPriceList();
                page.FloatingWinHst = windows;
                window.rootGrid.Children.Add(page);
                windows.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            host = windows;
            return page;
        }

        [Fact]
        public void ThePricesOfTheChosenCountryAndTypeAreListedAndOnlyClientPricesAskForTheClient()
        {
            FloatingWindowHost host;
            pgCarShipPriceList page = Open(out host);

            ComboBox type = User.FindAll<ComboBox>(page, c => c.Name == "cmbCarShipPrcType").Single();
            TextBox client = User.FindAll<TextBox>(page, t => t.Name == "txtAccName").Single();
            UiThread.Run(() =>
            {
                Assert.Equal("الأردن", ((ListOfCombo)User.FindAll<ComboBox>(page, c => c.Name == "cmbCountryId").Single().SelectedItem).NameA);
                Assert.Equal("اسعار", ((ListOfCombo)type.SelectedItem).NameA);
                DataGrid grid = User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single();
                Assert.Equal(new[] { "ماركا" }, ((IEnumerable<CShPriceList>)grid.ItemsSource).Select(p => p.Car_Ship_Prc_City));
                Assert.Equal(Visibility.Collapsed, client.Visibility);
                type.SelectedIndex = 2;
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(Visibility.Visible, client.Visibility));

            User.Click(User.FindAll<Button>(page, b => b.Name == "btnCopyFormPriceList").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(2, host.Windows.Count);
                Assert.Single(User.FindAll<pgCarShipPriceListCopy>(host.Windows.Last()));
            });
        }

        /// <summary>
        /// A price row is added only with its city (the save-time rule); a complete row saves through SavePriceList and,
        /// on the id answered, the list is reloaded and the entry row cleared for the next price.
        /// </summary>
        [Fact]
        public void APriceRowNeedsItsCityAndIsSavedAndClearedOnceComplete()
        {
            FloatingWindowHost host;
            pgCarShipPriceList page = Open(out host);
            Func<string, TextBox> box = name => User.FindAll<TextBox>(page, t => t.Name == name).Single();
            Button add = User.FindAll<Button>(page, b => b.Name == "btnAddRow").Single();
            User.Type(box("sp1txtCarShipPrcProvince"), "الزرقاء");
            User.Type(box("sp1txtCarShipPrcPort"), "العقبة");
            User.Type(box("sp1txtCarShipPrcTransferPrice"), "400");
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, User.FindAll<ValidationSummary>(page).Single().DisplayedErrors.Single().Message);
                Assert.Equal("الزرقاء", box("sp1txtCarShipPrcProvince").Text);
            });

            User.Type(box("sp1txtCarShipPrcCity"), "الرصيفة");
            User.Click(add);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("", box("sp1txtCarShipPrcProvince").Text);
                Assert.Equal("", box("sp1txtCarShipPrcCity").Text);
                Assert.False(User.FindAll<BusyIndicator>(page).Single().IsBusy);
            });
        }
    }

    /// <summary>
    /// Add price and Copy from price list, from the menu: the grid shows the list the server answers after the change,
    /// the stored prices raised by the amount, then the source list as copied to the price type on screen.
    /// </summary>
    [Collection("MainMenu app")]
    public class PriceListChangeTests
    {
        [Fact]
        public void AddPriceShowsTheStoredPricesRaisedAndCopyShowsThemCopiedToTheTypeOnScreen()
        {
            var page = LawFamilyMenu.Open<pgCarShipPriceList>("Car shipping", "Car ship price list");
            Func<IEnumerable<CShPriceList>> prices = () => UiThread.Run(() => ((IEnumerable<CShPriceList>)LawFamilyMenu.Part<DataGrid>(page, "dg1").ItemsSource).ToList());
            User.Type(LawFamilyMenu.Part<TextBox>(page, "txtAddPrice"), "10");
            UiThread.Run(() => LawFamilyMenu.Part<Control>(page, "cmbCountryId").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(new double?[] { 360 }, prices().Select(p => p.Car_Ship_Prc_Transfer_Price));

            UiThread.Run(() => LawFamilyMenu.Part<ComboBox>(page, "cmbCarShipPrcType").SelectedIndex = 1);
            LawFamilyMenu.Click(page, "btnCopyFormPriceList");
            LawFamilyMenu.Click(UiThread.Run(() => User.FindAll<pgCarShipPriceListCopy>(page.FloatingWinHst.Windows.Last()).Single()), "btnOk");
            Assert.Equal(new object[] { 2m, 350d }, prices().Select(p => new object[] { p.Car_Ship_Prc_Type, p.Car_Ship_Prc_Transfer_Price }).Single());
        }
    }
}
