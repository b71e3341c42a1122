/*
 * Drives the truck type search page end to end. It builds a host holding one window with the
 * search page, waits for the UI to settle, checks the grid rows and result count, then edits the
 * second row and adds a new type. Every read or change of a control runs inside UiThread.Run. Each
 * user action is followed by RunUntilIdle, so the asynchronous loads finish before anything is
 * asserted.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// The truck type search's job: it lists the types that svcSearchVirual finds in LGS#TRUCK_TYPE with their count;
    /// a row's Edit opens the card for that type and Add a card for a new one, each in a window on the host.
    /// </summary>
    [Collection("Module screens")]
    public class TruckTypeSearchTests
    {
        [Fact]
        public void TheSearchListsTheTypesAndOpensTheCardOfARowOrANewOne()
        {
            // The app is started and the language set before any page is built, so the search page
            // and its cards start in Arabic.
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            // Both are declared outside the lambda so later UiThread.Run steps can reach the same
            // host and page.
            FloatingWindowHost host = null;
            pgLgsTruckTypeSearch search = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                search = new pgLgsTruckTypeSearch();
                // The cards are expected on this host, which is why the later checks count
                // host.Windows.
                search.FloatingWinHst = host;
                window.rootGrid.Children.Add(search);
                host.Add(window);
                window.Show();
            });
            // The assertion fails if the UI does not settle within 30 seconds, so a hung load
            // stops the test here rather than at a later check.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid grid = User.FindAll<myDataGrid>(search).Single();
            UiThread.Run(() =>
            {
                // The rows are read by column name; the two numbers must come back in this order.
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "6", "7" }, rows.Select(r => (string)r["LGS_TRUK_TYPE_NUM"]));
                Assert.Equal("2", User.FindAll<Label>(search, l => l.Name == "lblResultCount").Single().Content);
                // Index 1 selects the row numbered 7, and its Edit button is then taken from the
                // selected item.
                grid.SelectedIndex = 1;
            });
            // The column is matched through GetValue(FrameworkElement.NameProperty) because a
            // DataGrid column is not a FrameworkElement and has no Name member of its own.
            Button edit = UiThread.Run(() => (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dataGridTemplateEdit").GetCellContent(grid.SelectedItem));
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // Two windows means the card opened beside the search window and did not replace
                // it.
                Assert.Equal(2, host.Windows.Count);
                pgLgsTruckType card = User.FindAll<pgLgsTruckType>(host.Windows.Last()).Single();
                Assert.Equal("مبردة", User.FindAll<TextBox>(card, t => t.Name == "txtLgsTrukTypeNameA").Single().Text);
                // The card is closed so that the Add check again expects exactly two windows.
                host.Windows.Last().Close();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            User.Click(User.FindAll<Button>(search, b => b.Name == "btnAdd").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(2, host.Windows.Count);
                pgLgsTruckType card = User.FindAll<pgLgsTruckType>(host.Windows.Last()).Single();
                // A new type gets the number after the highest (GetMaxLgsTruckType: none yet).
                Assert.Equal("1", User.FindAll<TextBox>(card, t => t.Name == "txtLgsTrukTypeNum").Single().Text);
            });
        }
    }
}
