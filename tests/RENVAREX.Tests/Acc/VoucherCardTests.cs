using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The voucher card's entry as a user makes it from the menu (Accounting > Vouchers) on the server stand-in: New
    /// takes the next number (svcVouchers.GetMaxVchrNum, none yet); Add row with the line's account left empty is
    /// stopped by the validation and adds nothing; a debit line and a credit line, each account found by its number,
    /// are saved with the voucher (SaveM, SaveD) and Save completes the balanced voucher.
    /// </summary>
    [Collection("MainMenu app")]
    public class VoucherCardTests
    {
        private static void Type(pgVouchers page, string name, string text, string next)
        {
            User.Type(AccountingMenu.Find<TextBox>(page, name), text);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            UiThread.Run(() => AccountingMenu.Find<Control>(page, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void ANewVoucherTakesItsNumberRefusesALineWithoutAccountAndSavesItsDebitAndCreditLines()
        {
            pgVouchers page = RENVAREX.Tests.Inv.CardMenu.Open<pgVouchers>("Accounting", "Vouchers");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(page, "dg1");
            ValidationSummary summary = AccountingMenu.Find<ValidationSummary>(page, "validationSummary");
            Func<string[]> shown = () => UiThread.Run(() => ((IEnumerable)lines.ItemsSource).Cast<VouchersD_Cheques>().Select(l => l.Acc_Num + " " + l.Vchrd_Debit + "/" + l.Vchrd_Credit).ToArray());

            AccountingMenu.Click(page, "btnNew");
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtVchrNum").Text));
            // A date in the stand-in's edit period (2026), as the user picks it.
            AccountingMenu.SetDate(page, "dtpVchrDate", new DateTime(2026, 6, 30));

            AccountingMenu.Click(page, "btnAddRow");
            UiThread.Run(() => Assert.Contains(summary.DisplayedErrors, i => i.Sources.Any(s => s.Control.Name == "sp1txtAccNum")));
            Assert.Empty(shown());

            Type(page, "sp1txtAccNum", "4101", "sp1txtVchrdDebit");
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "sp1txtAccName").Text));
            Type(page, "sp1txtVchrdDebit", "100", "sp1txtVchrdNote");
            AccountingMenu.Click(page, "btnAddRow");
            Type(page, "sp1txtAccNum", "4101", "sp1txtVchrdCredit");
            Type(page, "sp1txtVchrdCredit", "100", "sp1txtVchrdNote");
            AccountingMenu.Click(page, "btnAddRow");
            Assert.Equal(new[] { "4101 100/0", "4101 0/100" }, shown());
            Assert.Equal("0.000", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtDifference").Text));
            Assert.Equal("Uncompleted", UiThread.Run(() => AccountingMenu.Find<Label>(page, "lblContSavedFlag").Content));

            AccountingMenu.Click(page, "btnSave");
            UiThread.Run(() =>
            {
                Assert.Equal("Compleated", AccountingMenu.Find<Label>(page, "lblContSavedFlag").Content);
                Assert.False(AccountingMenu.Find<Button>(page, "btnSave").IsEnabled);
                Assert.True(AccountingMenu.Find<Button>(page, "btnNew").IsEnabled);
            });
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }
    }
}
