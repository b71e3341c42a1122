/*
 * Builds the bill screen by hand, as the expense details open it, in a FloatingWindow1 on a new
 * FloatingWindowHost, with Arabic as the language and every listed special setting off. Each test
 * waits until the UI thread is idle so the offer has loaded, then presses Edit and Save. It reads
 * the outcome from the validation summary, the logged message boxes, the buttons' enabled state
 * and, in the second test, the SaveLgsBill requests caught while Save runs.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Lgs;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Lgs
{
    /// <summary>
    /// Saving an offer (the bill screen as the expense details open it, for a bill id): Edit opens it for entry; Save
    /// stops while the client's name is empty (the save-time rule), then sends the offer through svcLgs SaveLgsBill
    /// and, on the saved id it answers, reloads the offer and goes back to browsing.
    /// </summary>
    [Collection("Module screens")]
    public class OfferSaveTests
    {
        [Fact]
        public void AnEditedOfferSavesOnceItsClientIsNamedAndIsReloaded()
        {
            CoreApp.Start();
            // With Arabic chosen, the client box shows the Arabic name, which the first assertion
            // expects and which the test types back in.
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            // The special settings MainPage loads at start that the bill screen reads: none of its options on.
            foreach (string setting in new[] { "AppearRcptNumInBillClearAndReceipts", "AppearAtachedTextInBillClear", "Activate_Transfer_Flag_Bill",
                "Activate_Debit_Credit_Clearance_Bill", "Active_Debit_Msg_Clr", "Check_Financial_Ceiling", "Active_Branch_Sub_Num",
                "Activate_Auto_Ref_Clearance_Bill", "Divide_On_Currency_Rate", "Get_User_Acc", "Get_User_Branch", "Active_Sreach_Arabic_Eng" })
            {
                // The indexer adds a missing key or overwrites an existing one, so each option
                // reads as 0 whatever an earlier test left.
                HITCommonDic.SpecialSetting[setting] = 0;
            }
            pgLgsBills bills = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                // Bill 9 opens as an offer; the page gets its host and window before it is put in
                // the window's grid and shown.
                bills = new pgLgsBills(9, -1, "OFFER");
                bills.FloatingWinHst = host;
                bills.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(bills);
                host.Add(window);
                window.Show();
            });
            // The fields are read only after the loading the page queued has finished.
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, Button> button = name => User.FindAll<Button>(bills, b => b.Name == name).Single();
            TextBox client = User.FindAll<TextBox>(bills, t => t.Name == "txtClnNameClient").Single();
            UiThread.Run(() => Assert.Equal("شركة النور", client.Text));
            User.Click(button("btnEdit"));
            // Typing an empty string clears the box, so the client-name rule is checked on Save.
            User.Type(client, "");
            User.Click(button("btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Contains(User.FindAll<ValidationSummary>(bills).Single().DisplayedErrors, d => d.Message == HITMessages.ThisFieldMustBeFill);
                // Save stays enabled: the screen is still in entry mode after the refusal.
                Assert.True(button("btnSave").IsEnabled);
            });

            User.Type(client, "شركة النور");
            // The count before Save lets the test see whether Save opened a new child window, such
            // as a message box; equal counts mean none did.
            int openChildWindows = User.OpenChildWindows().Count;
            User.Click(button("btnSave"));
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                Assert.Equal(openChildWindows, User.OpenChildWindows().Count);
                // Save off and New on mean the screen went back to browsing; "15" is the number of
                // the reloaded offer.
                Assert.False(button("btnSave").IsEnabled);
                Assert.True(button("btnNew").IsEnabled);
                Assert.Equal("15", User.FindAll<TextBox>(bills, t => t.Name == "txtLgsBlNum").Single().Text);
            });
        }

        [Fact]
        public void AnOfferWhoseLineHasExpensesButNoExpenseAccountIsNotSaved()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            foreach (string setting in new[] { "AppearRcptNumInBillClearAndReceipts", "AppearAtachedTextInBillClear", "Activate_Transfer_Flag_Bill",
                "Activate_Debit_Credit_Clearance_Bill", "Active_Debit_Msg_Clr", "Check_Financial_Ceiling", "Active_Branch_Sub_Num",
                "Activate_Auto_Ref_Clearance_Bill", "Divide_On_Currency_Rate", "Get_User_Acc", "Get_User_Branch", "Active_Sreach_Arabic_Eng" })
            {
                HITCommonDic.SpecialSetting[setting] = 0;
            }
            pgLgsBills bills = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                // Offer 10's one line has expenses (6) but neither an expense account nor a credit voucher date.
                bills = new pgLgsBills(10, -1, "OFFER");
                bills.FloatingWinHst = host;
                bills.FloatingWindowHosted = window;
                window.rootGrid.Children.Add(bills);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            Func<string, Button> button = name => User.FindAll<Button>(bills, b => b.Name == name).Single();
            // Edit comes before the log is cleared, so only what Save shows is checked.
            User.Click(button("btnEdit"));
            ShownMessages.Clear();
            // Sent catches each SaveLgsBill request sent while Save runs; an empty list means the
            // check stopped before any request.
            Assert.Empty(MainMenu.MainMenuApp.Sent("urn:svcLgs/SaveLgsBill", () =>
            {
                User.Click(button("btnSave"));
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            }));
            // Exactly one message box, the one asking for the expense date and account, and
            // nothing else.
            Assert.Equal(new[] { "MessageBox: " + HITMessages.MustEnterExpDateAndAcc }, ShownMessages.Log);
            UiThread.Run(() => Assert.True(button("btnSave").IsEnabled));
        }
    }
}
