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
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// A search window as the screens open it (pgAddTxtSearch's store search): SearchLargeData in a FloatingWindow1
    /// on the screen's window host, its fields built from the column list, searching through svcSearchVirual on the
    /// server stand-in before it is shown (the window opens only when the search does not find exactly one row), and
    /// the caller told through Closed by the SearchBasic that holds the choice.
    /// </summary>
    public class SearchWindowTests
    {
        [Fact]
        public void TheStoreSearchOpensWhenNoSingleRowIsFoundQueriesWhatIsTypedAndHandsBackNothingWhenCancelled()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            // The special setting MainPage loads at start: search the Arabic and English names apart.
            HITCommonDic.SpecialSetting["Active_Sreach_Arabic_Eng"] = 0;
            SearchLargeData ctlSearch = null;
            FloatingWindow1 window = null;
            List<SearchBasic> closed = new List<SearchBasic>();
            UiThread.Run(() =>
            {
                List<SearchColumnInfo> lstsrch = new List<SearchColumnInfo>
                {
                    new SearchColumnInfo { ColNameA = "STOR_ID", ColWidth = 0 },
                    new SearchColumnInfo { ColNameA = "STOR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true },
                    new SearchColumnInfo { ColNameA = "STOR_NAME_A", ColNameE = "STOR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true },
                };
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                ctlSearch = new SearchLargeData("INV_REF", "SOTRES", "STOR_ID", lstsrch);
                ctlSearch.SearchValue = "رئيسي";
                ctlSearch.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(ctlSearch);
                host.Add(window);
                ctlSearch.Closed += (sender, e) => closed.Add((SearchBasic)sender);
                ctlSearch.ShowAndCloseIfOneRowFound();
                Assert.False(window.IsOpen);
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                Assert.True(window.IsOpen);
                Assert.Equal(" AND STOR_NAME_A like '%رئيسي%'", ctlSearch._SrchBsic.toolsSearch.WhereStatement);
                Assert.Equal("INV_REF#SOTRES", ctlSearch._SrchBsic.toolsSearch.TableNameToSearch);
                Assert.Equal(",STOR_ID,STOR_NUM,STOR_NAME_A", ctlSearch._SrchBsic.toolsSearch.SqlStatment);
                Assert.Equal(0, ctlSearch._SrchBsic.toolsSearch.Count);
                Assert.Equal(1.0, ctlSearch.LayoutRootOpacity);
            });

            TextBox storNum = User.FindAll<TextBox>(ctlSearch, t => t.Name == "STOR_NUM").Single();
            User.Type(storNum, "12");
            User.Key(storNum, Key.Enter);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => Assert.Equal(" AND STOR_NUM like '12%' AND STOR_NAME_A like '%رئيسي%'", ctlSearch._SrchBsic.toolsSearch.WhereStatement));

            User.Click(User.FindAll<myButton>(ctlSearch, b => b.Name == "CancelButton").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            SearchBasic result = Assert.Single(closed);
            Assert.NotEqual(true, result.DialogResult);
        }
    }
}
