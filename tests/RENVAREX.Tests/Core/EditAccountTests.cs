using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.ToolsPgs;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Core
{
    /// <summary>
    /// The account card dialog as pgInstRegistration opens it to add an account (pgEditeAcc in a FloatingWindow1 on
    /// the screen's host): its combos come from svcChartOfAccounts.FillComboes, OK stops while a field the type
    /// requires is empty, else saves through svcMaintenance.SaveAccount and hands the saved account back on close.
    /// </summary>
    public class EditAccountTests
    {
        [Fact]
        public void ANewAccountIsSavedOnlyWithItsRequiredFieldsAndHandedBackWithItsNewId()
        {
            CoreApp.Start();
            CommonValues.Lng = RENVAREXLaneguage.Arabic;
            pgEditeAcc page = null;
            FloatingWindow1 window = null;
            List<pgEditeAcc> closed = new List<pgEditeAcc>();
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                window = new FloatingWindow1();
                page = new pgEditeAcc(0, "REG", true);
                page.Closed += (sender, e) => closed.Add((pgEditeAcc)sender);
                window.Closed += page.Event_Closed;
                window.rootGrid.Children.Add(page);
                page.FloatingWindowHosted = window;
                page.UserState = "REG";
                page.FloatingWinHst = host;
                host.Add(window);
                window.Show();
            });
            // The dialog loads from its constructor without an async void the UI thread could count: the user waits
            // for its busy indicator to go.
            BusyIndicator busy = User.FindAll<BusyIndicator>(page).Single();
            DateTime end = DateTime.UtcNow.AddSeconds(30);
            while (UiThread.Run(() => busy.IsBusy))
            {
                Assert.True(DateTime.UtcNow < end);
                Thread.Sleep(10);
            }
            Func<string, TextBox> box = name => User.FindAll<TextBox>(page, t => t.Name == name).Single();
            myComboBox country = User.FindAll<myComboBox>(page, c => c.Name == "cmbCountryId").Single();
            UiThread.Run(() => Assert.Equal(1m, country.SelectedValue));

            User.Type(box("txtAccName"), "سامر خليل");
            User.Type(box("txtAccPhone1"), "0791234567");
            myButton ok = User.FindAll<myButton>(page, b => b.Name == "btnOK").Single();
            User.Click(ok);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() =>
            {
                // Type REG also requires the other phones, the national id and both addresses; the note does not.
                ValidationSummary summary = User.FindAll<ValidationSummary>(page).Single();
                Assert.Equal(5, summary.DisplayedErrors.Count);
                Assert.True(window.IsOpen);
            });
            Assert.Empty(closed);

            foreach (string name in new[] { "txtAccPhone2", "txtAccPhone3", "txtAccNationalId", "txtAccAddress", "txtAccAddress2" })
            {
                User.Type(box(name), "1");
            }
            User.Click(ok);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgEditeAcc result = Assert.Single(closed);
            Assert.True(result.DialogResult);
            Assert.Equal("41", result.ReDic["ACC_ID"]);
            Assert.Equal("سامر خليل", result.ReDic["ACC_NAME"]);
            Assert.Equal("1", result.ReDic["COM_ID_STABILIZATION_STATE"]);
            Assert.False(UiThread.Run(() => window.IsOpen));
        }
    }
}
