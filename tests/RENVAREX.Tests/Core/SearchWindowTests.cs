using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.ToolsPgs;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// A search window as the screens open it (pgAddTxtSearch's store search, as pgItems.BarcodeRowsAndPrint shows it): SearchLargeData
    /// in a FloatingWindow1 on the screen's window host, its fields built from the column list, searching through
    /// svcSearchVirual on the server stand-in (data/svcSearchVirual/INV_REF#SOTRES: three stores) before it is shown
    /// (it opens only when the search does not find exactly one row), the grid's rows paged in from the service as
    /// they come into view, and the chosen row handed back through the SearchBasic that Closed reports.
    /// </summary>
    public class SearchWindowTests
    {
        [Fact]
        public void TheStoreSearchQueriesPagesInTheRowsAndHandsBackTheChosenStore()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            // The special setting MainPage loads at start: search the Arabic and English names apart.
            HITCommonDic.SpecialSetting["Active_Sreach_Arabic_Eng"] = 0;
            FloatingWindowHost host = null;
            pgAddTxtSearch page = null;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                page = new pgAddTxtSearch();
                page.FloatingWinHst = host;
                FloatingWindow1 pageWindow = new FloatingWindow1();
                page.FloatingWindowHosted = pageWindow;
                pageWindow.rootGrid.Children.Add(page);
                host.Add(pageWindow);
                pageWindow.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            User.Click(User.FindAll<myButton>(page, b => b.Name == "btnSearhStor").Single());
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)host.Windows.Last());
            SearchLargeData ctlSearch = UiThread.Run(() => (SearchLargeData)window.rootGrid.Children.Single());
            List<SearchBasic> closed = new List<SearchBasic>();
            UiThread.Run(() => ctlSearch.Closed += (sender, e) => closed.Add((SearchBasic)sender));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            myDataGrid grid = User.FindAll<myDataGrid>(ctlSearch).Single();
            UiThread.Run(() =>
            {
                Assert.True(window.IsOpen);
                Assert.Equal("INV_REF#SOTRES", ctlSearch._SrchBsic.toolsSearch.TableNameToSearch);
                Assert.Equal(",STOR_ID,STOR_NUM,STOR_NAME_A", ctlSearch._SrchBsic.toolsSearch.SqlStatment);
                Assert.Equal(1.0, ctlSearch.LayoutRootOpacity);
                // The count came from CountTable; the rows from the one page the grid's rows asked for.
                AsyncVirtualizingCollection rows = ctlSearch._SrchBsic.toolsSearch.asyncVirtualC;
                Assert.Same(rows, grid.ItemsSource);
                Assert.Equal(3, rows.Count);
                Assert.Equal(new[] { 0 }, rows._pages.Keys);
                Assert.Equal(new[] { "1", "12", "120" }, rows.Select(r => (string)r["STOR_NUM"]));
                DataGridColumn name = grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "STOR_NAME_A");
                Assert.Equal("مستودع الفرع الرئيسي", ((TextBlock)name.GetCellContent(rows[1])).Text);
            });

            TextBox storName = User.FindAll<TextBox>(ctlSearch, t => t.Name == "STOR_NAME_A").Single();
            User.Type(storName, "مستودع");
            User.Key(storName, Key.Enter);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(" AND STOR_NAME_A like 'مستودع%'", ctlSearch._SrchBsic.toolsSearch.WhereStatement));

            UiThread.Run(() => grid.SelectedIndex = 1);
            User.Click(User.FindAll<myButton>(ctlSearch, b => b.Name == "OKButton").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            SearchBasic result = Assert.Single(closed);
            Assert.True(result.DialogResult);
            Assert.Equal(2m, result.ReValue);
            Assert.Equal("مستودع الفرع الرئيسي", result.ReValueDic["STOR_NAME_A"]);
            UiThread.Run(() =>
            {
                Assert.False(window.IsOpen);
                Assert.Equal("12", User.FindAll<TextBox>(page, t => t.Name == "txtStorNum").Single().Text);
                Assert.Equal("مستودع الفرع الرئيسي", User.FindAll<TextBox>(page, t => t.Name == "txtStorName").Single().Text);
            });

            User.Click(User.FindAll<myButton>(page, b => b.Name == "btnOK").Single());
            Assert.True(page.DialogResult);
            Assert.Equal(2m, page.ReDic["STOR_ID"]);
        }
    }
}
