/*
 * Each case starts the app in the given language, opens the item's screen on the host and clicks
 * that screen's btnSearch. It then inspects the one SearchLargeData found inside the open child
 * windows. Language "1" pairs with Arabic captions and _A fields, and "2" with English captions
 * and _E fields.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// A screen's Search button, in either language of the menu: its search window (SearchLargeData) opens with the
    /// field it searches by and lists the rows svcSearchVirual answers (data/svcSearchVirual/ITM#ALLNOTCNCL and
    /// ITM_KEY#ALL: one row each), with no error window.
    /// </summary>
    [Collection("MainMenu app")]
    public class ScreenSearchTests
    {
        [Theory]
        [InlineData("2", "Inventory and sales", "Items", "ITM_NAME_E", "2024/01/15")]
        [InlineData("1", "المخزون والمبيعات", "المواد", "ITM_NAME_A", "2024/01/15")]
        [InlineData("2", "Inventory and sales", "Items search key", "ITM_KEY_NAME_E", "First key")]
        [InlineData("1", "المخزون والمبيعات", "مفتاح بحث المواد", "ITM_KEY_NAME_A", "مفتاح أول")]
        public void TheScreensSearchOpensItsSearchListingTheRowsTheServerFinds(string language, string group, string item, string field, string shown)
        {
            MainPage page = MainMenuApp.Start(language, 30);
            MainMenuApp.ClickMenu(page, 0, group);
            MainMenuApp.ClickMenu(page, 1, item);
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The screen's window must be on the host before its Search button can be found in it.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            User.Click(User.FindAll<Button>(UiThread.Run(() => host.Windows.Single()), b => b.Name == "btnSearch").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
            // The search is looked for inside every open child window, and exactly one
            // SearchLargeData must exist across them.
            SearchLargeData search = User.OpenChildWindows().SelectMany(w => User.FindAll<SearchLargeData>(w)).Single();
            Assert.Single(User.FindAll<TextBox>(search, t => t.Name == field));
            // The count label shows "1" for the one row the service answers.
            Assert.Equal("1", UiThread.Run(() => User.FindAll<Label>(search, l => l.Name == "lblResultCount").Single().Content));
            // The expected value is searched for anywhere in the search's tree text, not in a
            // particular cell.
            Assert.Contains(shown, TreeText.Of(search));
        }
    }
}
