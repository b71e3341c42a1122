/*
 * Opens the chart-of-accounts page in a floating window, checks the tree it loads, then enters and
 * saves a new top-level account. It finally checks the tree's roots and the Save button. Settings
 * the page reads from HITCommonDic.SpecialSetting are written on the UI thread in the same call
 * that constructs the page, before construction.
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
    /// The chart of accounts' job: it shows the account tree svcChartOfAccounts lists (ListAccAccount), and a new
    /// top-level main account (its number also its main number) saves through the service (Save, which answers the
    /// new id) and joins the tree as "number.name".
    /// </summary>
    [Collection("Module screens")]
    public class ChartOfAccountsTests
    {
        [Fact]
        public void ANewMainAccountSavesThroughTheChartServiceAndJoinsTheTree()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgChartOfAccounts chart = null;
            UiThread.Run(() =>
            {
                // All four settings are set to 0 before the constructor runs, so anything the page
                // reads from them while it is being built sees 0.
                HITCommonDic.SpecialSetting["AppearCompanyPercentFromClient"] = 0;
                HITCommonDic.SpecialSetting["Active_Gold"] = 0;
                HITCommonDic.SpecialSetting["ActiveAccType"] = 0;
                HITCommonDic.SpecialSetting["InChartOfAccountsNotDuplicateName"] = 0;
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                chart = new pgChartOfAccounts(0, "");
                chart.FloatingWinHst = host;
                window.rootGrid.Children.Add(chart);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            TreeView tree = User.FindAll<TreeView>(chart).Single();
            UiThread.Run(() =>
            {
                // Single at both levels requires exactly one root with exactly one child, and both
                // headers are shown as number.name.
                TreeViewItem assets = (TreeViewItem)tree.Items.Single();
                Assert.Equal("1.الأصول", assets.Header);
                Assert.Equal("11.النقد", ((TreeViewItem)assets.Items.Single()).Header);
            });

            Func<string, TextBox> box = name => User.FindAll<TextBox>(chart, t => t.Name == name).Single();
            Button save = User.FindAll<Button>(chart, b => b.Name == "btnSave").Single();
            // btnNew is clicked and the dispatcher drained before typing, so the typed values land
            // after whatever New does to the form.
            User.Click(User.FindAll<Button>(chart, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            User.Type(box("txtAccNum"), "2");
            User.Type(box("txtAccNameA"), "الخصوم");
            // The main number and name repeat the account's own values, which makes this a
            // top-level account, and rdbAccMainFlagM is chosen with them.
            User.Type(box("txtAccMainNum"), "2");
            User.Type(box("txtAccMainNameA"), "الخصوم");
            User.Click(User.FindAll<RadioButton>(chart, r => r.Name == "rdbAccMainFlagM").Single());
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            UiThread.Run(() =>
            {
                // The new account must show as a second root after the existing one, in this
                // order.
                Assert.Equal(new object[] { "1.الأصول", "2.الخصوم" }, tree.Items.Cast<TreeViewItem>().Select(i => i.Header));
                // Save is expected to be disabled once the save has finished.
                Assert.False(save.IsEnabled);
            });
        }
    }
}
