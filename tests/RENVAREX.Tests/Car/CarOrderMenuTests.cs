using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Car;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Car
{
    /// <summary>
    /// The Car trade menu's Car order item opens the car invoice screen for orders (type 312): its lists come from
    /// svcCarInv FillComboes; New numbers the order after the highest (GetCommission_MaxNum) and, with no default
    /// commission set, warns that one must be entered in the settings but lets the entry go on.
    /// </summary>
    [Collection("MainMenu app")]
    public class CarOrderMenuTests
    {
        [Fact]
        public void ANewOrderIsNumberedAndWarnsWhileNoDefaultCommissionIsSet()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Car trade");
            MainMenuApp.ClickMenu(page, 1, "Car order");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            pgCarInv order = User.FindAll<pgCarInv>(window).Single();
            UiThread.Run(() =>
            {
                Assert.Equal("Car order", window.Title);
                Assert.Equal("Transport", ((ListOfCombo)User.FindAll<ComboBox>(order, c => c.Name == "sp1cmbComIdType").Single().SelectedItem).NameE);
                Assert.Empty(User.OpenChildWindows());
            });

            User.Click(User.FindAll<Button>(order, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal("1", User.FindAll<TextBox>(order, t => t.Name == "txtCarInvNum").Single().Text);
                MessageBoxPopUp warning = (MessageBoxPopUp)User.OpenChildWindows().Single();
                Assert.Contains(User.FindAll<TextBox>(warning), t => t.Text == HITMessages.EmptyCommission);
                Assert.True(User.FindAll<TextBox>(order, t => t.Name == "txtCarInvNum").Single().IsEnabled);
            });
        }
    }
}
