/*
 * Each test starts the main menu app in language "2" with 30 days left and clicks a group at level
 * 0, then an item at level 1, through MainMenuApp.ClickMenu. It then waits for the UI to go idle
 * and checks the host's windows, the open child windows or ShownMessages.Log. The sign-in test
 * sets PermissionValueMenu to "YES" only after the group is open, so only the item click meets the
 * changed permission.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.ToolsPgs;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.MainMenu
{
    /// <summary>
    /// A menu click: mnuLogout and mnuReconnect directly; every other item through GetPermissionValueMenu ("NO"
    /// opens it, anything else asks to sign in) and GetScreenMnuSetting to ShowMnuScreen.
    /// </summary>
    [Collection("MainMenu app")]
    public class MenuClickTests
    {
        [Fact]
        public void AnItemTheUserMayUseOpensItsScreenInAWindowOnTheHost()
        {
            // "2" selects the English captions that the clicks below look up.
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Inventory and sales");
            MainMenuApp.ClickMenu(page, 1, "Recalculate cost");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The host is found by its name in the page's markup.
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            // The costing methods come through the channel's Begin/End pair (Task.Factory.FromAsync) before the window opens.
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            // The single window must be a FloatingWindow1 that holds exactly one pgComboBoxReId
            // screen.
            FloatingWindow1 window = (FloatingWindow1)UiThread.Run(() => host.Windows.Single());
            Assert.True(UiThread.Run(() => window.IsOpen));
            Assert.Single(User.FindAll<pgComboBoxReId>(window));
            // The busy overlay must be down again once the screen is showing.
            Assert.False(UiThread.Run(() => MainMenuApp.Part<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AnItemTheUserMayNotUseAsksToSignInAndTheSignInPostsAndCloses()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "Inventory and sales");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // This is set after the group click and before the item click.
            Server.ErpServer.PermissionValueMenu = "YES";
            MainMenuApp.ClickMenu(page, 1, "Recalculate cost");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The sign-in is a ChildWindow, not a window on the host, and the next checks confirm
            // the host stays empty.
            Assert.True(User.OpenChildWindows().Count == 1, TreeText.Screen());
            LogIn logIn = (LogIn)User.OpenChildWindows().Single();
            Assert.Empty(UiThread.Run(() => MainMenuApp.Part<FloatingWindowHost>(page, "host").Windows));
            // The user name box starts out filled with the signed-in user.
            Assert.Equal("admin", UiThread.Run(() => User.FindAll<TextBox>(logIn, t => t.Name == "txtUserName").Single().Text));
            // The captcha comes from the server under AppFolder.
            Uri captcha = UiThread.Run(() => ((BitmapImage)User.FindAll<Image>(logIn, i => i.Name == "imgCimage").Single().Source).UriSource);
            Assert.StartsWith(new Uri(MainMenuApp.ServerAddress, "RENVAREX/Services/Setting/svcImageCaptcha.ashx?").ToString(), captcha.ToString());

            // The password is set on the UI thread and the key is typed, so both fields are filled
            // before OK is pressed.
            UiThread.Run(() => User.FindAll<PasswordBox>(logIn).Single().Password = "secret");
            User.Type(User.FindAll<TextBox>(logIn, t => t.Name == "txtKey").Single(), "12345");
            User.Click(User.FindAll<Button>(logIn, b => b.Name == "OKButton").Single());

            // A successful post shows as the sign-in closing with DialogResult true.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().Count == 0, 30));
            Assert.True(UiThread.Run(() => logIn.DialogResult) == true);
        }

        [Fact]
        public void LogoutLogsOutAndGoesToTheLogoutPage()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, "Log out");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The logout is recorded as a page navigation in ShownMessages.Log.
            Assert.Contains("Page: navigate /RENVAREX/mvc/Home/Logout", ShownMessages.Log);
        }

        [Fact]
        public void ReconnectAsksThePageScriptWithTheUserCompanyAndYear()
        {
            MainPage page = MainMenuApp.Start("2", 30);

            MainMenuApp.ClickMenu(page, 0, "System");
            MainMenuApp.ClickMenu(page, 1, "Reconnect");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The script is called with the user admin, ReCon, and the company and year, both 1.
            Assert.Contains("Page: window.fnReconnect_Modal(admin, ReCon, 1, 1)", ShownMessages.Log);
        }
    }
}
