using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Silverlight.Search;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// A search window's To excel: the search sends its shown columns (svcSearchVirual ToExcel) and posts the report
    /// page for the list under the key the server answers.
    /// </summary>
    [Collection("MainMenu app")]
    public class ItemsSearchExcelTests
    {
        [Fact]
        public void ToExcelOfTheItemsSearchPostsTheListKeptUnderTheServersKey()
        {
            pgItems page = CardMenu.Open<pgItems>("Inventory and sales", "Items");
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnSearch").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            SearchLargeData search = User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single();
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(search, b => b.Name == "ExcelButton").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Contains(ShownMessages.Log, m => System.Text.RegularExpressions.Regex.IsMatch(m, "^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=SearchToExcel&IsToExcel=1&i=\\d+ target=_blank"));
        }
    }
}
