/*
 * Hosts the car commission page directly in a floating window, with Arabic chosen, and walks one
 * edit: the stored commission is shown, a fractional value is refused on OK, and Cancel puts the
 * stored value back.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Car;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Car
{
    /// <summary>
    /// The car commission screen's job: it shows the commission svcCarInv GetCarCommission holds; OK stops while the
    /// typed commission is no whole number (the integer rule), and Cancel puts back the stored one.
    /// </summary>
    [Collection("Module screens")]
    public class CommissionTests
    {
        [Fact]
        public void TheCommissionShowsAndOnlyAWholeNumberIsSaved()
        {
            CoreApp.Start();
            // The language is set before the page is built, so the layout checked below is right
            // to left.
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgCarCommission page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgCarCommission();
                // The page gets its host before it is shown, then sits in the window's root grid.
                page.FloatingWinHst = host;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            // This waits for the commission to load before it is read.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Arabic lays the screen out right to left.
            UiThread.Run(() => Assert.Equal(FlowDirection.RightToLeft, User.FindAll<Grid>(page, g => g.Name == "LayoutRoot").Single().FlowDirection));

            TextBox commission = User.FindAll<TextBox>(page, t => t.Name == "txtCarCmsnCommission").Single();
            UiThread.Run(() => Assert.Equal("5", commission.Text));

            // 5.5 is not a whole number, so OK must add the integer error.
            User.Type(commission, "5.5");
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnOK").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeInteger, User.FindAll<ValidationSummary>(page).Single().DisplayedErrors.Single().Message);
                // The busy indicator must be off, so a refused OK does not leave the screen
                // blocked.
                Assert.False(User.FindAll<BusyIndicator>(page).Single().IsBusy);
            });

            User.Click(User.FindAll<Button>(page, b => b.Name == "btnCancel").Single());
            // Cancel restores the stored 5 in the same box that held 5.5.
            UiThread.Run(() => Assert.Equal("5", commission.Text));
        }
    }
}
