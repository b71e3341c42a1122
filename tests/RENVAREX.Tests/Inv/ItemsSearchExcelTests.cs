/*
 * Exercises two search windows while the main menu app is running. In the items search opened for
 * prepared items, clicking a row's plus button fills the second grid. In the items card's search,
 * the Excel button must post the report page. The message log is cleared just before the Excel
 * click, so only a post made by that click can match.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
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
        public void TheItemsSearchPreparesTheItemOfTheRowWhosePlusIsClicked()
        {
            // The app is started before the page is built. The search is then hosted in a child
            // window directly, not opened from a menu.
            RENVAREX.Tests.MainMenu.MainMenuApp.Start("2", 30);
            // As pgInvoices opens it for prepared items: the items with their quantities (data/svcSearchVirual/ITM#QTY).
            pgItemsSearch page = UiThread.Run(() => new pgItemsSearch("Num# ", "InvWithPrepareItems", ""));
            UiThread.Run(() =>
            {
                ChildWindow1 window = new ChildWindow1();
                // ChildWindowHosted is set before Show, so the page has its window when it loads.
                page.ChildWindowHosted = window;
                window.Content = page;
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid dg1 = User.FindAll<myDataGrid>(page, g => g.Name == "dg1").Single();
            // Clicks the first column's button in the second row, since ElementAt(1) is
            // zero-based. The cast fails if that cell is not a Button.
            User.Click(UiThread.Run(() => (Button)dg1.Columns[0].GetCellContent(dg1.ItemsSource.Cast<object>().ElementAt(1))));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid dg2 = User.FindAll<myDataGrid>(page, g => g.Name == "dg2").Single();
            // The second grid then holds exactly one line, for item id 3.
            UiThread.Run(() => Assert.Equal(new decimal?[] { 3m }, dg2.ItemsSource.Cast<InvoicesD_Items>().Select(i => i.Itm_Id)));
        }

        [Fact]
        public void ToExcelOfTheItemsSearchPostsTheListKeptUnderTheServersKey()
        {
            // Opens the card through its menu group and caption.
            pgItems page = CardMenu.Open<pgItems>("Inventory and sales", "Items");
            User.Click(User.FindAll<Button>(page, b => b.Name == "btnSearch").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Exactly one open child window must contain a SearchLargeData.
            SearchLargeData search = User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single();
            ShownMessages.Clear();
            User.Click(User.FindAll<Button>(search, b => b.Name == "ExcelButton").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The regex is anchored at the message start. The \d+ parts accept any value for r and
            // i, and the target must be _blank.
            Assert.Contains(ShownMessages.Log, m => System.Text.RegularExpressions.Regex.IsMatch(m, "^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=SearchToExcel&IsToExcel=1&i=\\d+ target=_blank"));
        }
    }
}
