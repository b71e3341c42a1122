using System;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Gold;
using RENVAREX.Tests.Core;
using SilverFlow.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Gold
{
    /// <summary>
    /// The gold invoices card, opened in a window on a host as the menu opens it for a cash sale.
    /// </summary>
    [Collection("Module screens")]
    public class GoldInvoicesCardTests
    {
        [Fact]
        public void ANewCashSaleTakesTheFirstNumberAndIsSavedAndLockedOnlyWithTheAccountName()
        {
            CoreApp.Start();
            ShownMessages.Clear();
            pgGoldInvoices card = null;
            UiThread.Run(() =>
            {
                FloatingWindowHost host = new FloatingWindowHost();
                FloatingWindow1 window = new FloatingWindow1();
                card = new pgGoldInvoices((int)GoldInvoiceVouchType.CashSale, "", 0, 0);
                card.FloatingWinHst = host;
                window.rootGrid.Children.Add(card);
                host.Add(window);
                window.Show();
            });
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Func<string, TextBox> box = name => User.FindAll<TextBox>(card, t => t.Name == name).Single();
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            BusyIndicator busy = User.FindAll<BusyIndicator>(card).Single();

            // GetMaxGoldInvoicesNum answering no invoice yet: the new invoice is number 1.
            User.Click(User.FindAll<Button>(card, b => b.Name == "btnNew").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("1", UiThread.Run(() => box("txtGldInvNum").Text));

            // Without the account name nothing is sent.
            Button save = User.FindAll<Button>(card, b => b.Name == "btnSave").Single();
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.NotEmpty(UiThread.Run(() => summary.DisplayedErrors.ToList()));
            Assert.False(UiThread.Run(() => busy.IsBusy));

            // With it the invoice is saved (SaveM answers its id): the card locks its fields.
            User.Type(box("txtAccName"), "عميل نقدي");
            User.Click(save);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Empty(UiThread.Run(() => summary.DisplayedErrors.ToList()));
            Assert.False(UiThread.Run(() => box("txtAccName").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }
    }
}
