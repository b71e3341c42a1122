/*
 * Drives the add-account dialog end to end on the UI thread. The page is built inside a floating
 * window on a new host, and OK is clicked twice: once with no account number and once after one is
 * typed. After each click the dispatcher is run until idle before the test reads the page's
 * Result, the Closed flag, the ValidationSummary and the host's window list.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The add-account dialog's job (as pgAccountsExpenses opens it): OK stops while the account number is empty (the
    /// save-time number rule in the ValidationSummary); once numbered, the account saves through svcChartOfAccounts
    /// (Save answers the new id) and the dialog closes handing back the id, number and names.
    /// </summary>
    [Collection("Module screens")]
    public class AddAccountTests
    {
        [Fact]
        public void OkSavesTheNumberedAccountThroughTheChartServiceAndHandsItBack()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgAddAccount page = null;
            FloatingWindowHost host = null;
            // Set only by the Closed handler, so the test can tell a closed dialog from one still
            // open after each OK.
            bool closed = false;
            UiThread.Run(() =>
            {
                host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                page = new pgAddAccount("الصندوق");
                page.FloatingWinHst = host;
                // The page gets both its host and its own window, which the final check that
                // host.Windows is empty relies on.
                page.FloatingWindowHosted = window;
                page.Closed += (sender, e) => closed = true;
                window.rootGrid.Children.Add(page);
                host.Add(window);
                window.Show();
            });
            // RunUntilIdle is capped at 30 seconds and returns false if queued work has not
            // drained by then, which fails the assertion.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // Lookups use Single, so a missing or duplicated control name fails the test at this
            // point rather than later.
            Func<string, TextBox> box = name => User.FindAll<TextBox>(page, t => t.Name == name).Single();
            Button ok = User.FindAll<Button>(page, b => b.Name == "btnOK").Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(page).Single();
            UiThread.Run(() => Assert.Equal("الصندوق", box("txtAccNameA").Text));

            User.Click(ok);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // Exactly one error is expected: the name already came from the constructor, so
                // the empty number is the only rule broken.
                Assert.Equal(HITMessages.ThisFieldMustBeFill, summary.DisplayedErrors.Single().Message);
                Assert.False(page.Result);
                Assert.False(closed);
            });

            User.Type(box("txtAccNum"), "1204");
            User.Click(ok);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.True(page.Result);
                Assert.True(closed);
                // ReVal holds strings, so the id that Save answers is compared as the text "42".
                Assert.Equal("42", page.ReVal["AccId"]);
                Assert.Equal("1204", page.ReVal["AccNum"]);
                Assert.Equal("الصندوق", page.ReVal["AccNameA"]);
                Assert.Empty(host.Windows);
            });
        }
    }
}
