using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.CarShipping;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Core;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.CarShipping
{
    /// <summary>
    /// The container expenses screen's job: opened from the menu (no history id) it goes to the last container
    /// (NavigationContainer, then GetCShContainerExpFromCarShipContExpId) with its cars' shares; in edit mode Recalculate all shares
    /// the container's expenses out again, the total over the parts count times each car's parts (not rounded to
    /// whole amounts).
    /// </summary>
    [Collection("Module screens")]
    public class ContainerExpensesTests
    {
        [Fact]
        public void TheLastContainerOpensAndRecalculatingSharesItsTotalOverTheParts()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgContainerExpenses page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgContainerExpenses(0m);
                page.FloatingWinHst = host;
                page.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            DataGrid cars = User.FindAll<DataGrid>(page, g => g.Name == "dg2").Single();
            Func<IEnumerable<double>> shares = () => ((IEnumerable<CShContExpdPartion>)cars.ItemsSource).Select(p => p.Car_Ship_Cont_Exp_Prt_Amount.Value);
            UiThread.Run(() =>
            {
                Assert.Equal("MSKU1234567", User.FindAll<TextBox>(page, t => t.Name == "txtCarShipContExpContNum").Single().Text);
                Assert.Equal(new[] { 33d, 66d }, shares());
            });

            User.Click(User.FindAll<Button>(page, b => b.Name == "btnEdit").Single());
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnReCalculateAll").Single());
            UiThread.Run(() => Assert.Equal(new[] { 100d / 3, 200d / 3 }, shares()));
        }
    }

    /// <summary>A stored container expense setting, opened by its row's Edit from the menu, saves under its id with both its accounts.</summary>
    [Collection("MainMenu app")]
    public class ContainerExpensesSettingTests
    {
        [Fact]
        public void AStoredSettingEditedSavesUnderItsIdWithBothItsAccounts()
        {
            var page = LawFamilyMenu.Open<pgContainerCarExpensesStng>("Car shipping", "Car ship container expenses setting");
            DataGrid grid = LawFamilyMenu.Part<DataGrid>(page, "dg1");
            User.Click(UiThread.Run(() => { grid.SelectedIndex = 0; return (Button)grid.Columns[1].GetCellContent(grid.SelectedItem); }));

            var setting = MainMenuApp.Sent("urn:svcCarShipping/SaveContainerExpStng", () => LawFamilyMenu.Click(page, "btnAddRow")).Single().Descendants("CarShipContainerExpStng").Single();
            Assert.Equal(new[] { "8", "43", "44" }, new[] { "Car_Ship_Cont_Exp_Stng_Id", "Acc_Id", "Acc_Id_Ex" }.Select(n => setting.Element(n).Value));
        }
    }
}
