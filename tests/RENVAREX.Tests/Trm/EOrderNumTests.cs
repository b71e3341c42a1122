/*
 * Opens the e-order page directly in a window on a fresh host, in Arabic, and follows it through
 * sign-in, choosing a carrier and asking for e-orders. One test gives the page no passengers and
 * checks that the request neither ends in an error window nor leaves the page busy. The other
 * gives three passenger ids and checks the login status, the prompt for a carrier, and how the
 * reply spreads the passengers over three grids and two counts. Every click is followed by a wait
 * for the UI thread to go idle before anything is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Trm;
using RENVAREX.Silverlight.TrmEOrderNumService;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Trm
{
    /// <summary>
    /// The e-order screen's job (as the passengers report opens it for the passengers chosen): signed in to the
    /// Omra site through svcEOrderNum, it asks for no numbers until a carrier is chosen; then it lists the passengers
    /// without a picture (CheckNonImagePsg) and the e-orders got and failed (GetEOrder).
    /// </summary>
    [Collection("Module screens")]
    public class EOrderNumTests
    {
        [Fact]
        public void WithNoPassengersChosenItAsksForNoEOrderAndFreesThePage()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgEOrderNum page = UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                // The page gets an empty passenger list and an empty second argument.
                pgEOrderNum p = new pgEOrderNum(new List<decimal>(), "") { FloatingWinHst = host };
                window.rootGrid.Children.Add(p);
                host.Add(window);
                window.Show();
                return p;
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The test signs in first, then picks carrier 2 and asks, so the request goes out with
            // a carrier set and no passengers.
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnEnter").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => User.FindAll<ComboBox>(page, c => c.Name == "cmbComingThrough").Single().SelectedValue = 2m);
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnGetENum").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The whole screen's text tree is searched for an error window and is also given as
            // the failure message.
            Assert.False(TreeText.Screen().Contains("ErrorWindow"), TreeText.Screen());
            // After the request, the e-order busy indicator is off again.
            Assert.False(UiThread.Run(() => User.FindAll<BusyIndicator>(page, b => b.Name == "MybusyIndicatorERequest").Single().IsBusy));
        }

        [Fact]
        public void SignedInItGetsTheEOrdersOfThePassengersOnceACarrierIsChosen()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgEOrderNum page = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                // The page gets three passengers, with ids 4, 5 and 6.
                page = new pgEOrderNum(new List<decimal> { 4m, 5m, 6m }, "");
                page.FloatingWinHst = host;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, Button> button = name => User.FindAll<Button>(page, b => b.Name == name).Single();
            Func<string, object> label = name => UiThread.Run(() => User.FindAll<Label>(page, l => l.Name == name).Single().Content);

            User.Click(button("btnEnter"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Signing in shows the success status in lblLoginStatus and makes the get button
            // visible.
            Assert.Equal("تمت عملية الدخول بنجاح", label("lblLoginStatus"));
            Assert.Equal(Visibility.Visible, UiThread.Run(() => button("btnGetENum").Visibility));

            User.Click(button("btnGetENum"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With no carrier chosen, the note asks for one and dg2 stays empty, so no e-orders
            // are listed.
            Assert.Equal("يرجى اختيار الناقل", label("lblGetENote"));
            Assert.Empty(UiThread.Run(() => (IList)User.FindAll<myDataGrid>(page, g => g.Name == "dg2").Single().ItemsSource));

            // Carrier 2 is chosen before the same button is clicked a second time.
            UiThread.Run(() => User.FindAll<ComboBox>(page, c => c.Name == "cmbComingThrough").Single().SelectedValue = 2m);
            User.Click(button("btnGetENum"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Func<string, IEnumerable<EOrderItem>> grid = name => ((IEnumerable)User.FindAll<myDataGrid>(page, g => g.Name == name).Single().ItemsSource).Cast<EOrderItem>();
                // dg1 lists passenger 5, dg2 the single e-order received and dg3 passenger 6.
                // Passenger 4 appears in none of the three grids.
                Assert.Equal(new decimal?[] { 5m }, grid("dg1").Select(i => i.PsgId));
                Assert.Equal(new[] { "E-9001" }, grid("dg2").Select(i => i.EOrderNum));
                Assert.Equal(new decimal?[] { 6m }, grid("dg3").Select(i => i.PsgId));
            });
            // The succeeded and failed counts match the one row each in dg2 and dg3.
            Assert.Equal("1", label("lblSucceedFinishedEOrderCount"));
            Assert.Equal("1", label("lblErroFinishedEOrderCount"));
        }
    }
}
