/*
 * Each test starts the app with a language and a days-left value and then checks what the start
 * produced. That can be the named parts, the menu's content and direction, the API address or the
 * subscription notice. The days value selects the band: -15 gives only the renewal notice, -3 no
 * child window but the countdown overlay, 5 a warning with the days left, and 1200 an info bar
 * showing 365+. Timer-driven results are polled with WaitFor, not read once.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.MenuControls;
using RENVAREX.Silverlight;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// The start: App -> MainPage from its markup -> GetLngSet -> LoadCompany (the subscription bands on the days
    /// left) -> GetSpecialSetting -> GetLanuages("mnu") -> GetHiddenPermSettingFromStartOfLpName("mnu") -> the menu
    /// -> CheckUserAuthority, against the ERP server stand-in.
    /// </summary>
    [Collection("MainMenu app")]
    public class StartTests
    {
        [Fact]
        public void TheAppShowsMainPageWithItsNamedPartsFromItsMarkup()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            Assert.NotNull(MainMenuApp.Part<BusyIndicator>(page, "MybusyIndicator"));
            Assert.NotNull(MainMenuApp.Part<Grid>(page, "LayoutRoot"));
            Assert.NotNull(MainMenuApp.Part<SLMenu>(page, "mnu"));
            Assert.NotNull(MainMenuApp.Part<TextBlock>(page, "txtCompanyInfo"));
            // The static host that screens open on must be the same object as the host named in
            // the markup.
            Assert.Same(MainMenuApp.Part<FloatingWindowHost>(page, "host"), MainPage.FloatingWinHst);
            // The start must leave the token the server answered in CommonValues.WcfToken.
            Assert.Equal("token", CommonValues.WcfToken);
        }

        [Theory]
        [InlineData("1", "المخزون والمبيعات", "إعادة احتساب الكلفة", FlowDirection.RightToLeft)]
        [InlineData("2", "Inventory and sales", "Recalculate cost", FlowDirection.LeftToRight)]
        public void TheMenuIsBuiltFromTheLanguageRowsInTheUsersLanguageWithoutTheHiddenItem(string language, string group, string item, FlowDirection flow)
        {
            MainPage page = MainMenuApp.Start(language, 30);
            SLMenu menu = MainMenuApp.Part<SLMenu>(page, "mnu");

            // Language "1" lays the menu out right to left and "2" left to right.
            Assert.Equal(flow, UiThread.Run(() => menu.FlowDirection));
            Assert.False(UiThread.Run(() => MainMenuApp.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
            // The group is found by its Description, which is the same in both languages, and its
            // caption is then compared with the expected text.
            MenuItem inventory = UiThread.Run(() => menu.DataSource.Cast<MenuItem>().Single(i => i.Description == "mnuInventorySales"));
            Assert.Equal(group, inventory.Text);
            // The menu must have 25 top-level groups in both languages.
            Assert.Equal(25, UiThread.Run(() => menu.DataSource.Count));
            Assert.Contains(inventory.Children, i => i.Description == "mnuInvRecalculateCost" && i.Text == item);
            // GetHiddenPermSettingFromStartOfLpName names mnuInvRetransfareInvoices.
            Assert.DoesNotContain(inventory.Children, i => i.Description == "mnuInvRetransfareInvoices");

            // Once the group is open, its item appears in the menu's tree text as "- " followed by
            // the caption.
            MainMenuApp.ClickMenu(page, 0, group);
            Assert.Contains("- " + item, TreeText.Of(menu));
        }

        [Fact]
        public void AXapAddressWithAQueryStillGivesTheServersApiAddressAndTheMenu()
        {
            // The third argument is the xap address; its "?v=2" query must not change the
            // ApiServer value.
            MainPage page = MainMenuApp.Start("2", 30, "RENVAREX/ClientBin/RENVAREX.MainMenu.xap?v=2");

            // The API address is the server's origin and AppFolder, as for the address without a query, and the start goes on to the menu.
            Assert.Equal(new System.Uri(MainMenuApp.ServerAddress, "RENVAREX/").ToString(), CommonValues.ApiServer);
            Assert.Equal(25, UiThread.Run(() => MainMenuApp.Part<SLMenu>(page, "mnu").DataSource.Count));
        }

        [Fact]
        public void AnExpiredSubscriptionShowsOnlyTheRenewalNoticeAndClosingItLogsOut()
        {
            MainPage page = MainMenuApp.Start("2", -15);

            // With -15 days the notice must be the only child window.
            MessageBoxPopUp notice = (MessageBoxPopUp)User.OpenChildWindows().Single();
            Assert.Equal(HITMessages.SubscriptionRenew, UiThread.Run(() => notice.Message));
            // The notice has a single button, and clicking it leads to the logout.
            User.Click(User.FindAll<Button>(notice).Single());
            Assert.True(UiThread.RunUntilIdle(System.TimeSpan.FromSeconds(30)));

            Assert.Contains("Page: navigate /RENVAREX/mvc/Home/Logout", ShownMessages.Log);
        }

        [Fact]
        public void ARecentlyExpiredSubscriptionKeepsTheExpiredCountdownOverThePage()
        {
            MainPage page = MainMenuApp.Start("2", -3);
            // The overlay is polled because the countdown raises it again after the start has
            // taken it down.
            BusyIndicator busy = MainMenuApp.Part<BusyIndicator>(page, "MybusyIndicator");

            Assert.Empty(User.OpenChildWindows());
            // The one-second countdown puts the overlay back up with the notice and its count.
            Assert.True(MainMenuApp.WaitFor(() => busy.IsBusy && ((string)busy.BusyContent).Contains("0700000000"), 10));
        }

        [Fact]
        public void ASubscriptionEndingWithinAWeekWarnsWithTheDaysLeft()
        {
            MainMenuApp.Start("2", 5);

            MessageBoxPopUp warning = (MessageBoxPopUp)User.OpenChildWindows().Single();
            // The warning is the renewal text, a newline and a space, the ending text, then the
            // day count and the days word: with 5 days left it reads "... 5 " followed by Days.
            Assert.Equal(HITMessages.SubscriptionRenew + "\n " + HITMessages.SubscriptionEnding + " 5 " + HITMessages.Days, UiThread.Run(() => warning.Message));
        }

        [Fact]
        public void ALongSubscriptionShows365PlusInTheInfoBar()
        {
            MainPage page = MainMenuApp.Start("2", 1200);
            TextBlock bar = MainMenuApp.Part<TextBlock>(page, "txtCompanyInfo");

            Assert.Empty(User.OpenChildWindows());
            // The bar takes its text on the 15-second timer.
            Assert.True(MainMenuApp.WaitFor(() => bar.Text.Length > 0, 20));
            // Above 365 days the count is shown as "365+", so 1200 days gives "365+". The bar also
            // carries the user and the company name.
            Assert.Equal("admin  RENVAREX Stand-in Company   2026  >>>  " + HITMessages.SubscriptionEnding + " 365+ " + HITMessages.Days, UiThread.Run(() => bar.Text));
        }
    }
}
