/*
 * Opens Report inventory through the main menu and checks what Print does. Open waits for the
 * single window and for idle, and fails if an error window appears in the screen tree. It then
 * clears the log, so each test sees only the messages of its own Print. Print either posts the
 * report page, which shows up as a log line, or shows a message and posts nothing.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Inv;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Inv
{
    /// <summary>
    /// Report inventory (pgRepInventory "RepInventory"): its lists come from svcRepInventory's FillComboes, Print posts
    /// the report page with the report's filters, and the per-account statement needs a starting account.
    /// </summary>
    [Collection("MainMenu app")]
    public class RepInventoryTests
    {
        private static pgRepInventory Open()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Inventory and sales");
            MainMenuApp.ClickMenu(page, 1, "Report inventory");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.DoesNotContain("ErrorWindow", TreeText.Screen());
            ShownMessages.Clear();
            return User.FindAll<pgRepInventory>(UiThread.Run(() => host.Windows.Single())).Single();
        }

        /// <summary>
        /// Looks up one control by name under the report, and throws if the name is missing or
        /// repeated.
        /// </summary>
        private static T Named<T>(pgRepInventory report, string name) where T : System.Windows.FrameworkElement
        {
            return User.FindAll<T>(report, e => e.Name == name).Single();
        }

        [Fact]
        public void PrintPostsTheInventoryReportWithTheChosenStatementAndDateOption()
        {
            pgRepInventory report = Open();
            // The statement type selected at first is the one named Total.
            UiThread.Run(() => Assert.Equal("Total", ((RENVAREX.Entities.OtherEntities.ListOfCombo)Named<ComboBox>(report, "cmbStatementType").SelectedItem).NameE));

            User.Click(Named<Button>(report, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Assert.Single fails if Print posted twice or not at all, and returns the post line
            // for the checks below.
            string post = Assert.Single(ShownMessages.Log, m => m.StartsWith("Page: submit POST /RENVAREX/ReportPage.aspx?Random="));
            // Each parameter is checked with its surrounding &, so a longer value such as
            // DateOptions=10 cannot pass.
            Assert.Contains("&RepScreen=pgRepInventory&IsToExcel=0&RepName=RepInventory&", post);
            // With nothing changed, the post carries DateOptions=1 and StatementType=1, alongside
            // the Total selection checked above.
            Assert.Contains("&DateOptions=1&", post);
            Assert.Contains("&StatementType=1&", post);
        }

        [Fact]
        public void ThePerAccountStatementIsNotPrintedWithoutAnAccount()
        {
            pgRepInventory report = Open();
            // The statement is chosen by SelectedValue, and no account is entered.
            UiThread.Run(() => Named<ComboBox>(report, "cmbStatementType").SelectedValue = 3m);

            User.Click(Named<Button>(report, "btnPrint"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Nothing is posted; the account message is shown instead.
            Assert.DoesNotContain(ShownMessages.Log, m => m.Contains("ReportPage.aspx"));
            Assert.Contains(ShownMessages.Log, m => m.Contains("You must choose account"));
        }
    }
}
