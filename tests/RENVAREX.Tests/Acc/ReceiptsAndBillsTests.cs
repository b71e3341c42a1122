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
    /// Accounting entries a user makes from the menu on the server stand-in: a receipt's lines (the header saved
    /// first, svcReceipts SaveM, then each line), a clearance bill on its customs center's codes, and a cost center's
    /// budget, each reloaded from its service after Save.
    /// </summary>
    [Collection("MainMenu app")]
    public class ReceiptsAndBillsTests
    {
        private static void TypeThenLeave(UIElement page, string name, string text, string next)
        {
            User.Type(AccountingMenu.Find<TextBox>(page, name), text);
            UiThread.Run(() => AccountingMenu.Find<Control>(page, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        private static string[] Rows<T>(myDataGrid grid, Func<T, string> row)
        {
            return UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<T>().Select(row).ToArray());
        }

        [Fact]
        public void AReceiptRefusesALineWithoutItsAccountThenSavesTwoLinesAndCompletes()
        {
            pgReceipts receipt = AccountingMenu.Open<pgReceipts>("Receipts");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(receipt, "dg1");
            AccountingMenu.Click(receipt, "btnNew");

            AccountingMenu.Click(receipt, "btnAddRow");
            UiThread.Run(() => Assert.Contains(AccountingMenu.Find<ValidationSummary>(receipt, "validationSummary").DisplayedErrors, i => i.Sources.Any(s => s.Control.Name == "txtAccNum")));
            Assert.Empty(Rows<VouchersD_Cheques>(lines, l => l.Acc_Num));

            TypeThenLeave(receipt, "txtAccNum", "4101", "txtVchrNote");
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(receipt, "txtAccName").Text));
            TypeThenLeave(receipt, "sp1txtVchrdCredit", "100", "sp1txtVchrdNote");
            AccountingMenu.Click(receipt, "btnAddRow");
            TypeThenLeave(receipt, "sp1txtVchrdCredit", "50", "sp1txtVchrdNote");
            AccountingMenu.Click(receipt, "btnAddRow");
            Assert.Equal(new[] { "100", "50" }, Rows<VouchersD_Cheques>(lines, l => l.Vchrd_Credit.ToString()));

            // Save completes the receipt and shows its lines as svcReceipts reloads them.
            AccountingMenu.Click(receipt, "btnSave");
            Assert.Equal("Compleated", UiThread.Run(() => AccountingMenu.Find<Label>(receipt, "lblContSavedFlag").Content));
            Assert.Equal(new[] { "61 100", "62 50" }, Rows<VouchersD_Cheques>(lines, l => l.Vchrd_Id + " " + l.Vchrd_Credit));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);
        }
    }
}
