using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight.Gold;
using RENVAREX.Tests.MainMenu;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Gold
{
    /// <summary>
    /// A gold invoice from the menu (the six kinds run the same code; the cash sale here): New, two lines, Save, and
    /// the saved invoice reloaded by the id SaveM answers.
    /// </summary>
    [Collection("MainMenu app")]
    public class GoldInvoicesMenuTests
    {
        [Fact]
        public void ACashSaleWithTwoLinesIsSavedWithItsCashAccountAndShownReloaded()
        {
            MainPage page = MainMenuApp.Start("2", 30);
            MainMenuApp.ClickMenu(page, 0, "Gold");
            MainMenuApp.ClickMenu(page, 1, "Gold invoices cash sale");
            FloatingWindowHost host = MainMenuApp.Part<FloatingWindowHost>(page, "host");
            Assert.True(MainMenuApp.WaitFor(() => host.Windows.Count == 1, 30), TreeText.Screen());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgGoldInvoices card = User.FindAll<pgGoldInvoices>(UiThread.Run(() => host.Windows.Single())).Single();
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            Action<string> click = name =>
            {
                Button button = User.FindAll<Button>(card, b => b.Name == name).Single();
                User.Click(button);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            Action<string, string> type = (name, text) =>
            {
                User.Type(box(name), text);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            };
            // The cash account list comes from FillComboes.
            Assert.Equal(10008m, UiThread.Run(() => User.FindAll<ComboBox>(card, c => c.Name == "cmbAccGuidIdCashAcc").Single().SelectedValue));

            click("btnNew");
            type("txtAccName", "عميل");
            foreach (string weight in new[] { "sp1txtGldInvdDebitW", "sp1txtGldInvdCreditW" })
            {
                // The line's account is found by its number (the account search answering one row closes itself).
                type("sp1txtAccNum", "4101");
                type(weight, "10");
                type("sp1txtGldInvdPrice", "50");
                click("btnAddRow1");
            }
            click("btnSave");
            UiThread.Run(() =>
            {
                Assert.Equal("1", box("txtGldInvNum").Text);
                Assert.Equal("عميل نقدي", box("txtAccName").Text);
                Assert.Equal(2, ((System.Collections.IEnumerable)User.FindAll<DataGrid>(card, g => g.Name == "dg1").Single().ItemsSource).Cast<object>().Count());
                Assert.False(User.FindAll<BusyIndicator>(card).Single().IsBusy);
            });
        }
    }
}
