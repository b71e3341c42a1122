/*
 * Opens the expenses setting page in each of its two modes and checks what it shows after the
 * first load. A shared helper hosts the page in a floating window, passing the mode text to its
 * constructor. It waits for the UI thread to go idle, so the country list and the first country's
 * settings have arrived before any control is read.
 */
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
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.CarShipping
{
    /// <summary>
    /// The expenses setting screen's job in its two modes (the menu's mnuCarShipCarsExpStng opens it with "Car",
    /// mnuCarShipContainerExpStng with "Container"): the countries come from svcCarShipping FillComboes, the first is
    /// chosen and its settings listed, the car ones (GetCShCarsExpStngListFromCountryId) with the show-in-container
    /// flag, the container ones (GetCShContainerExpStngListFromCountryId) without it.
    /// </summary>
    [Collection("Module screens")]
    public class ExpensesSettingTests
    {
        /// <summary>
        /// Builds a host and a window around a new page of the given mode and returns the page only
        /// after the UI thread is idle, so callers can read the loaded lists at once.
        /// </summary>
        private static pgContainerCarExpensesStng Open(string type)
        {
            pgContainerCarExpensesStng page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgContainerCarExpensesStng(type);
                page.FloatingWinHst = host;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            return page;
        }

        [Fact]
        public void TheCarModeListsTheCarSettingsOfTheFirstCountryWithTheShowInContainerFlag()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgContainerCarExpensesStng page = Open("Car");
            UiThread.Run(() =>
            {
                ComboBox country = User.FindAll<ComboBox>(page, c => c.Name == "cmbCountryId").Single();
                // The first country in the list is chosen without any user action, and its
                // settings fill dg1.
                Assert.Equal("الأردن", ((ListOfCombo)country.SelectedItem).NameA);
                DataGrid grid = User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single();
                // In Car mode the grid holds CShCarsExpStng rows, read through
                // Car_Ship_Car_Exp_Stng_Specs.
                Assert.Equal(new[] { "جمرك السيارة" }, ((IEnumerable<CShCarsExpStng>)grid.ItemsSource).Select(s => s.Car_Ship_Car_Exp_Stng_Specs));
                // The show-in-container check box is visible in Car mode; the container test
                // expects it collapsed.
                Assert.Equal(Visibility.Visible, User.FindAll<CheckBox>(page, c => c.Name == "sp1ckbShowInContFlag").Single().Visibility);
            });
        }

        [Fact]
        public void TheContainerModeListsTheContainerSettingsWithoutTheFlag()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgContainerCarExpensesStng page = Open("Container");
            UiThread.Run(() =>
            {
                DataGrid grid = User.FindAll<DataGrid>(page, g => g.Name == "dg1").Single();
                // Container mode binds CShContainerExpStng rows instead, so the cast differs from
                // the one in the car test.
                Assert.Equal(new[] { "تخزين الحاوية" }, ((IEnumerable<CShContainerExpStng>)grid.ItemsSource).Select(s => s.Car_Ship_Cont_Exp_Stng_Specs));
                Assert.Equal(Visibility.Collapsed, User.FindAll<CheckBox>(page, c => c.Name == "sp1ckbShowInContFlag").Single().Visibility);
                // The form title label changes with the mode as well.
                Assert.Equal("اعدادات مصاريف الحاوية", User.FindAll<Label>(page, l => l.Name == "lblFrmName").Single().Content);
            });
        }
    }
}
