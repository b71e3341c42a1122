/*
 * Opens the Receipts, Payments, Accounts expenses and Clear bills screens from the Accounting menu
 * and checks, on the UI thread, that each shows its loaded list choices and, where tried, that New
 * makes it ready for entry. Each test ends by asserting that no ShownMessages.Log entry starts
 * with "MessageBox", so loading raised no message box.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The Accounting screens that stopped at load for want of their lists ("Must direct"): opened by their menu
    /// items, each takes its lists from its service and, on New, is ready for entry.
    /// </summary>
    [Collection("MainMenu app")]
    public class AccountingEntryTests
    {
        [Fact]
        public void ReceiptsAndPaymentsTakeTheirListsAndANewVoucherIsReadyForEntry()
        {
            // The one pgReceipts screen opens under both menu items, and the mode decides its
            // voucher type, cheque state and print button.
            foreach (string mode in new[] { "Receipts", "Payments" })
            {
                pgReceipts voucher = AccountingMenu.Open<pgReceipts>(mode);
                // svcReceipts' FillComboes for the mode: its voucher type, the cash and bank accounts, the cheque state of the mode (7 for payments).
                UiThread.Run(() =>
                {
                    // TrimEnd('s') turns "Receipts" into "Receipt" and "Payments" into "Payment",
                    // the expected voucher type names.
                    Assert.Equal(mode.TrimEnd('s'), ((ListOfCombo)AccountingMenu.Find<ComboBox>(voucher, "cmbVchrType").SelectedItem).NameE);
                    Assert.Equal("Cash box", ((ListOfCombo)AccountingMenu.Find<ComboBox>(voucher, "cmbAccId").SelectedItem).NameE);
                    Assert.Equal("Bank", ((ListOfCombo)AccountingMenu.Find<ComboBox>(voucher, "cmbAccId2").SelectedItem).NameE);
                    // SelectedValue is compared as a decimal: 7 for payments, 1 for receipts.
                    Assert.Equal(mode == "Payments" ? 7m : 1m, AccountingMenu.Find<ComboBox>(voucher, "sp2cmbChqStatesName").SelectedValue);
                    Assert.Equal(mode == "Payments" ? Visibility.Visible : Visibility.Collapsed, AccountingMenu.Find<Button>(voucher, "sp2btnPrintChq").Visibility);
                });

                // New gives voucher number 1 and opens the save button and the account number box
                // for entry.
                AccountingMenu.Click(voucher, "btnNew");
                UiThread.Run(() =>
                {
                    Assert.Equal("1", AccountingMenu.Find<TextBox>(voucher, "txtVchrNum").Text);
                    Assert.True(AccountingMenu.Find<Button>(voucher, "btnSave").IsEnabled);
                    Assert.True(AccountingMenu.Find<TextBox>(voucher, "txtAccNum").IsEnabled);
                });
            }
            // Checked once after both modes, so a message from either screen fails the test.
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("MessageBox"));
        }

        [Fact]
        public void TheAccountsExpensesOpenOnTheLastRecordWithTheirCurrencyAndType()
        {
            pgAccountsExpenses expenses = AccountingMenu.Open<pgAccountsExpenses>("Accounts expenses");

            // svcAccountsExpenses: FillComboes' lists, the record GetAccAccountsExpensesFromAccExpId answers.
            UiThread.Run(() =>
            {
                // The last record is expected to be number 1, in dinars, of type Shipping
                // expenses.
                Assert.Equal("1", AccountingMenu.Find<TextBox>(expenses, "txtAccExpNum").Text);
                Assert.Equal("Dinar", ((ListOfCombo)AccountingMenu.Find<ComboBox>(expenses, "cmbCurId").SelectedItem).NameE);
                Assert.Equal("Shipping expenses", ((ListOfCombo)AccountingMenu.Find<ComboBox>(expenses, "cmbAccExpTypeId").SelectedItem).NameE);
                Assert.True(AccountingMenu.Find<Button>(expenses, "btnNew").IsEnabled);
            });
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("MessageBox"));
        }

        [Fact]
        public void AClearanceBillTakesItsListsAndANewBillIsReadyForEntry()
        {
            pgClearBills bill = AccountingMenu.Open<pgClearBills>("Clear bills");
            // The pattern match yields null when the selection is not a ClrCustomsCenters, so the
            // assertion fails instead of throwing.
            Assert.Equal("Aqaba customs", UiThread.Run(() => AccountingMenu.Find<ComboBox>(bill, "cmbCustId").SelectedItem is RENVAREX.Entities.ACC.ClrCustomsCenters c ? c.Cust_Name_E : null));

            AccountingMenu.Click(bill, "btnNew");
            UiThread.Run(() =>
            {
                // New gives bill number 1 and enables saving.
                Assert.Equal("1", AccountingMenu.Find<TextBox>(bill, "txtBlNum").Text);
                Assert.True(AccountingMenu.Find<Button>(bill, "btnSave").IsEnabled);
                // svcClearBills' FillComboes: the currencies and cash accounts to choose from.
                Assert.Equal(new[] { "Dinar" }, ((System.Collections.IEnumerable)AccountingMenu.Find<ComboBox>(bill, "cmbCurId").ItemsSource).Cast<ListOfCombo>().Select(c => c.NameE));
                Assert.Equal(new[] { "Cash box" }, ((System.Collections.IEnumerable)AccountingMenu.Find<ComboBox>(bill, "cmbAccIdCashAccount").ItemsSource).Cast<ListOfCombo>().Select(c => c.NameE));
            });
            Assert.DoesNotContain(ShownMessages.Log, l => l.StartsWith("MessageBox"));
        }
    }
}
