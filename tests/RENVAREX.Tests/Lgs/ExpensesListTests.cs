using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The expenses list of a shipment reference (as the references screen opens it, voucher type 173): it lists the
    /// reference's expenses (svcLgs GetExpensesAccFromRefOrTrukId) under client headers, where a truck trip's (169)
    /// are headed by the driver; New opens the expense screen for that reference in a window on the host.
    /// </summary>
    [Collection("Module screens")]
    public class ExpensesListTests
    {
        [Fact]
        public void TheReferenceExpensesAreListedUnderTheClientAndNewOpensTheExpenseScreen()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            FloatingWindowHost host = null;
            pgLgsExpensesAdd list = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                list = new pgLgsExpensesAdd(173m, 4m, 0m, 0m);
                list.FloatingWinHst = host;
                list.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(list);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            DataGrid grid = User.FindAll<DataGrid>(list, g => g.Name == "dg1").Single();
            UiThread.Run(() =>
            {
                Assert.Equal(new[] { 75d }, ((IEnumerable<LgsExpensesAcc>)grid.ItemsSource).Select(x => x.Lgs_Exp_Total_Amount.Value));
                Assert.Equal("رقم العميل", grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg1txtClnNum").Header);
            });

            User.Click(User.FindAll<Button>(list, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(2, host.Windows.Count);
                Assert.Single(User.FindAll<pgLgsExpenses>(host.Windows.Last()));
            });
        }

        [Fact]
        public void ARowsEditOpensItsExpenseWhetherOrNotTheRowIsSelected()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            FloatingWindowHost host = null;
            pgLgsExpensesAdd list = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                list = new pgLgsExpensesAdd(173m, 4m, 0m, 0m);
                list.FloatingWinHst = host;
                list.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(list);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            DataGrid grid = User.FindAll<DataGrid>(list, g => g.Name == "dg1").Single();
            Button edit = UiThread.Run(() =>
            {
                grid.SelectedIndex = -1;
                object row = ((IEnumerable<LgsExpensesAcc>)grid.ItemsSource).Single();
                return (Button)grid.Columns.Single(c => (string)c.GetValue(System.Windows.FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(row);
            });
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(2, host.Windows.Count);
                Assert.Single(User.FindAll<pgLgsExpenses>(host.Windows.Last()));
            });
        }
    }
}
