/*
 * Drives the accounting pages of the main menu application as a user would and checks what each
 * page shows, sends or answers once its service calls return. A test opens a page with
 * AccountingMenu, or starts its own MainPage when a HITCommonDic.SpecialSetting entry must be
 * switched on first. It then types into boxes and moves the focus away so that lookups run, clicks
 * buttons, and waits for the UI thread to go idle. Only then does it assert grid rows, labels,
 * validation errors, message boxes, logged report posts or the XML a service request carried.
 * Tests that switch a special setting on set it back to 0 before they finish.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.MainMenu;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Tests.Law;
using RENVAREX.Tests.MainMenu;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// Accounting entries a user makes from the menu on the server stand-in: a receipt's lines (the header saved
    /// first, svcReceipts SaveM, then each line), a clearance bill on its customs center's codes, a cost center's
    /// budget, each reloaded from its service after Save, and a sub account under a main account found by number.
    /// </summary>
    [Collection("MainMenu app")]
    public class AccountingSaveTests
    {
        /// <summary>
        /// Types the text into the named TextBox and then focuses the control named by next, so the
        /// box loses focus and its lookup runs (for example, account 4101 fills in its name). It
        /// then waits up to 30 seconds for the UI thread to go idle, and the assert fails if it
        /// does not. next must name a Control on the same page.
        /// </summary>
        private static void TypeThenLeave(UIElement page, string name, string text, string next)
        {
            User.Type(AccountingMenu.Find<TextBox>(page, name), text);
            UiThread.Run(() => AccountingMenu.Find<Control>(page, next).Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }

        /// <summary>
        /// Casts every item of the grid's ItemsSource to T and projects it to one string, all on
        /// the UI thread, so a whole grid can be compared with one string array. For example, lines
        /// of 100 and 50 give { "100", "50" }. An item that is not a T makes Cast throw.
        /// </summary>
        private static string[] Rows<T>(myDataGrid grid, Func<T, string> row)
        {
            return UiThread.Run(() => ((IEnumerable)grid.ItemsSource).Cast<T>().Select(row).ToArray());
        }

        /// <summary>
        /// Adds two credit lines to a new receipt, saves it, then checks that a new receipt refuses
        /// a line that has no account.
        /// </summary>
        [Fact]
        public void AReceiptSavesTwoLinesAndCompletesAndANewOnesLineWithoutItsAccountIsRefused()
        {
            pgReceipts receipt = AccountingMenu.Open<pgReceipts>("Receipts");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(receipt, "dg1");
            AccountingMenu.Click(receipt, "btnNew");
            // Leaving the account box looks up 4101, and the name it finds is checked on the next
            // line.
            TypeThenLeave(receipt, "txtAccNum", "4101", "txtVchrNote");
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(receipt, "txtAccName").Text));
            TypeThenLeave(receipt, "sp1txtVchrdCredit", "100", "sp1txtVchrdNote");
            // btnAddRow moves the credit typed in the entry fields into the grid. Repeating it
            // with 50 leaves two lines in order, checked as { "100", "50" }.
            AccountingMenu.Click(receipt, "btnAddRow");
            TypeThenLeave(receipt, "sp1txtVchrdCredit", "50", "sp1txtVchrdNote");
            AccountingMenu.Click(receipt, "btnAddRow");
            Assert.Equal(new[] { "100", "50" }, Rows<VouchersD_Cheques>(lines, l => l.Vchrd_Credit.ToString()));

            // Save completes the receipt and shows its lines as svcReceipts reloads them.
            AccountingMenu.Click(receipt, "btnSave");
            // The saved flag label is compared word for word with the text the page sets after a
            // completed save.
            Assert.Equal("Compleated", UiThread.Run(() => AccountingMenu.Find<Label>(receipt, "lblContSavedFlag").Content));
            // Each row renders as "id credit". After Save the lines carry ids 61 and 62 from the
            // reload, where before they had none.
            Assert.Equal(new[] { "61 100", "62 50" }, Rows<VouchersD_Cheques>(lines, l => l.Vchrd_Id + " " + l.Vchrd_Credit));
            // Any error window or message box left open would mean the save or the reload reported
            // a problem.
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow" || w is MessageBoxPopUp);

            // A new receipt's line with its account left empty is refused and nothing is added.
            AccountingMenu.Click(receipt, "btnNew");
            // A fresh receipt has no account entered, so btnAddRow has only the empty txtAccNum to
            // validate.
            AccountingMenu.Click(receipt, "btnAddRow");
            // The refusal shows as a ValidationSummary error whose source is the txtAccNum
            // control, not as a message box.
            UiThread.Run(() => Assert.Contains(AccountingMenu.Find<ValidationSummary>(receipt, "validationSummary").DisplayedErrors, i => i.Sources.Any(s => s.Control.Name == "txtAccNum")));
            // Nothing was added, so the grid's ItemsSource yields no rows.
            Assert.Empty(Rows<VouchersD_Cheques>(lines, l => l.Acc_Num));
        }

        [Fact]
        public void AReceiptOfTwoCreditLinesReloadsBalancedOnItsCashAccountWithNoOtherSideLines()
        {
            pgReceipts receipt = AccountingMenu.Open<pgReceipts>("Receipts");
            AccountingMenu.Click(receipt, "btnNew");
            TypeThenLeave(receipt, "txtAccNum", "4101", "txtVchrNote");
            // Same two credits as the test above, 100 then 50, each added as its own line.
            foreach (string credit in new[] { "100", "50" })
            {
                TypeThenLeave(receipt, "sp1txtVchrdCredit", credit, "sp1txtVchrdNote");
                AccountingMenu.Click(receipt, "btnAddRow");
            }
            AccountingMenu.Click(receipt, "btnSave");

            // svcReceipts reloads the credits 100 and 50 with one cash debit of 150: the sums balance, so the cash
            // line stays on the cash box and none is listed as an other-side line.
            UiThread.Run(() =>
            {
                // SelectedValue is a boxed object, so it has to hold the decimal 1m for this to
                // pass; a boxed int 1 would not be equal.
                Assert.Equal(1m, AccountingMenu.Find<ComboBox>(receipt, "cmbAccId").SelectedValue);
                // dg3 lists the other-side lines. Credits of 100 + 50 against one cash debit of
                // 150 leave it empty.
                Assert.Empty(((IEnumerable)AccountingMenu.Find<myDataGrid>(receipt, "dg3").ItemsSource).Cast<object>());
            });
        }

        [Fact]
        public void AChequeLineWithABillNumberIsCheckedAgainstTheChequesBill()
        {
            // Starts its own MainPage because the special setting has to be set before the menu
            // clicks open the Receipts page.
            MainPage main = MainMenuApp.Start("2", 30);
            UiThread.Run(() => HITCommonDic.SpecialSetting["Add_Bl_Num_In_Vouchers"] = 1);
            MainMenuApp.ClickMenu(main, 0, "Accounting");
            MainMenuApp.ClickMenu(main, 1, "Receipts");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The receipt page is the only child of the root grid of the only floating window on
            // the host. Single throws if any other window is open.
            pgReceipts receipt = UiThread.Run(() => (pgReceipts)((FloatingWindow1)MainMenuApp.Part<SilverFlow.Controls.FloatingWindowHost>(main, "host").Windows.Single()).rootGrid.Children.Single());
            AccountingMenu.Click(receipt, "btnNew");
            TypeThenLeave(receipt, "txtAccNum", "4101", "txtVchrNote");
            TypeThenLeave(receipt, "sp2txtChqNum", "77", "sp2txtVchrdCredit");
            // The bank is chosen by setting the combo's value directly, as the decimal 1m that its
            // items hold.
            UiThread.Run(() => AccountingMenu.Find<ComboBox>(receipt, "sp2cmbBankName").SelectedValue = 1m);
            TypeThenLeave(receipt, "sp2txtVchrdCredit", "100", "sp2txtChqNoteDrawer");
            // The cheque's bill is picked in the bills search (CLR_BILLS#BILL lists bill 1); the cash tab's stays empty.
            TypeThenLeave(receipt, "sp2txtBlNum", "1", "sp2txtChqNoteDrawer");
            // The bills search opens inside one of the page's own floating windows. Only open
            // windows are searched, and exactly one search must be found.
            RENVAREX.Silverlight.Search.SearchLargeData search = UiThread.Run(() => receipt.FloatingWinHst.Windows.Where(w => w.IsOpen).SelectMany(w => User.FindAll<RENVAREX.Silverlight.Search.SearchLargeData>(w)).Single());
            myDataGrid bills = AccountingMenu.Find<myDataGrid>(search, "dataGrid1");
            // Waits until the first bill row has finished loading (IsLoadingOrDeleted() == 0)
            // before selecting it. TreeText.Screen() becomes the failure message.
            Assert.True(MainMenuApp.WaitFor(() => ((IEnumerable)bills.ItemsSource).Cast<RENVAREX.Silverlight.Utilities.RowDic>().First().IsLoadingOrDeleted() == 0, 10), TreeText.Screen());
            UiThread.Run(() => bills.SelectedIndex = 0);
            AccountingMenu.Click(search, "OKButton");
            // OK on the search copies the chosen bill's number back into sp2txtBlNum.
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(receipt, "sp2txtBlNum").Text));

            // Adding the cheque asks svcReceipts whether the account is one of bill 1's; it answers none, so the line is refused.
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcReceipts/GetAccIdExCount", () => AccountingMenu.Click(receipt, "btnAddRow2")).Single();
            // The request's vBlId element carries the bill picked in the search.
            Assert.Equal("1", sent.Element("vBlId").Value);
            // LawFamilyMenu.Messages() must hold just the one refusal message.
            Assert.Equal(new[] { RENVAREXMessages.AccNotFromBlExpAcc }, LawFamilyMenu.Messages());
            // Switched back off so that later tests open the Receipts page without bill numbers in
            // vouchers.
            UiThread.Run(() => HITCommonDic.SpecialSetting["Add_Bl_Num_In_Vouchers"] = 0);
        }

        /// <summary>
        /// Saves a clearance bill first with a zero amount, which is refused, and then with an
        /// amount, which is saved and reloaded.
        /// </summary>
        [Fact]
        public void AClearanceBillWithNoAmountIsNotSavedAndStaysUsableThenSavesItsCodesAmountAndReloads()
        {
            pgClearBills bill = AccountingMenu.Open<pgClearBills>("Clear bills");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(bill, "dg1");
            AccountingMenu.Click(bill, "btnNew");
            // The customs center's codes (svcClearCodes GetClrCodesFromCustId) are the bill's lines.
            Assert.Equal(new[] { "Clearance fee 0" }, Rows<ClrBillDAccounts>(lines, l => l.Clr_Cod_Name_E + " " + l.Bld_Amount));
            AccountingMenu.SetDate(bill, "dtpBlDate", new DateTime(2026, 6, 30));
            TypeThenLeave(bill, "txtClrRefNum", "1", "txtBlNote");
            // The account number appears in txtAccNum once the reference number box has been left.
            Assert.Equal("4101", UiThread.Run(() => AccountingMenu.Find<TextBox>(bill, "txtAccNum").Text));

            // The only line's amount is still 0, so Save has nothing to send and a NothingToSave
            // message box opens.
            AccountingMenu.Click(bill, "btnSave");
            MessageBoxPopUp refusal = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(HITMessages.NothingToSave, UiThread.Run(() => refusal.Message));
            UiThread.Run(() => refusal.Close());
            // After the refusal is closed the busy indicator must be off, otherwise the page would
            // stay blocked.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(bill, "MybusyIndicator").IsBusy));

            // EditCell sets the amount cell of row 0 to 100, so the second Save has something to
            // send.
            AccountingMenu.EditCell(lines, 0, "dg1txtBldAmount", "100");
            AccountingMenu.Click(bill, "btnSave");
            // Saved, the bill is reloaded by the id svcClearBills answers (Bl_Id).
            Assert.Equal(new[] { "11 100" }, Rows<ClrBillDAccounts>(lines, l => l.Bld_Id + " " + l.Bld_Amount));
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(bill, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AClearanceBillPickedInTheForwarderAndConsigneeSearchIsLoaded()
        {
            pgClearBills bill = AccountingMenu.Open<pgClearBills>("Clear bills");
            // Ticking ckbSearch2 makes btnSearch open the forwarder and consignee search rather
            // than another one.
            User.Click(AccountingMenu.Find<CheckBox>(bill, "ckbSearch2"));
            AccountingMenu.Click(bill, "btnSearch");
            // svcSearchVirual's CLR_BILLS#FORWORD_CONS lists bill 1, which svcClearBills loads (GetClrBillFromBlId).
            RENVAREX.Silverlight.Search.SearchLargeData search = UiThread.Run(() => bill.FloatingWinHst.Windows.SelectMany(w => User.FindAll<RENVAREX.Silverlight.Search.SearchLargeData>(w)).Single());
            UiThread.Run(() => AccountingMenu.Find<myDataGrid>(search, "dataGrid1").SelectedIndex = 0);
            AccountingMenu.Click(search, "OKButton");
            // Choosing the first row and OK loads bill 1 into the page, shown by its number.
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(bill, "txtBlNum").Text));
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(bill, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ACostCentersBudgetLineIsSavedAndTheBudgetReloadedByTheCostCenterTheServiceAnswers()
        {
            pgBudget budget = AccountingMenu.Open<pgBudget>("Budget");
            myDataGrid accounts = AccountingMenu.Find<myDataGrid>(budget, "dg1");
            // Renders each row as "id account debit/credit". "1 4101 0/5000" is the stored line
            // with id 1, debit 0 and credit 5000.
            Func<string[]> shown = () => Rows<AccBudget_Acc>(accounts, l => l.Bdg_Id + " " + l.Acc_Num + " " + l.Bdg_Debit + "/" + l.Bdg_Credit);
            // The cost center found by its number (COST_CENTER#ALL) shows its stored budget.
            TypeThenLeave(budget, "txtCostCenterNum", "4", "txtCostCenterName");
            Assert.Equal(new[] { "1 4101 0/5000" }, shown());

            TypeThenLeave(budget, "sp1txtAccNum", "4101", "sp1txtBdgDebit");
            TypeThenLeave(budget, "sp1txtBdgDebit", "500", "sp1txtBdgCredit");
            // Leaving the credit box last makes sure the credit of 0 is taken before the row is
            // added.
            TypeThenLeave(budget, "sp1txtBdgCredit", "0", "sp1txtAccName");
            AccountingMenu.Click(budget, "btnAddRow");
            // The added line shows id 0 because it has not been saved yet. It sits after the
            // stored line.
            Assert.Equal(new[] { "1 4101 0/5000", "0 4101 500/0" }, shown());

            // Save answers the cost center's id, whose budget svcBudget reloads.
            AccountingMenu.Click(budget, "btnSave");
            // The reload replaces the grid with the budget the service holds for the cost center,
            // which lists only the stored line.
            Assert.Equal(new[] { "1 4101 0/5000" }, shown());
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(budget, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ABudgetLineDeletedThenCancelledIsNotDeletedByTheNextSave()
        {
            pgBudget budget = AccountingMenu.Open<pgBudget>("Budget");
            myDataGrid accounts = AccountingMenu.Find<myDataGrid>(budget, "dg1");
            TypeThenLeave(budget, "txtCostCenterNum", "4", "txtCostCenterName");
            // The delete button is the cell content of the first template column for the selected
            // row. Row 0 is selected first so that SelectedItem is not null.
            Button delete = UiThread.Run(() =>
            {
                accounts.SelectedIndex = 0;
                return (Button)accounts.Columns.OfType<DataGridTemplateColumn>().First().GetCellContent(accounts.SelectedItem);
            });
            User.Click(delete);
            // Deleting asks for confirmation in a MessageBoxPopUp, and its "Yes" button is
            // clicked.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // After the confirmed delete the grid has no rows left.
            Assert.Empty(Rows<AccBudget_Acc>(accounts, l => l.Acc_Num));

            // Cancel, answered Yes, reloads the stored line; Save then sends it with no deletion.
            AccountingMenu.Click(budget, "btnCancel");
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Cancel, confirmed the same way, brings back the stored line with its id 1.
            Assert.Equal(new[] { "1 4101" }, Rows<AccBudget_Acc>(accounts, l => l.Bdg_Id + " " + l.Acc_Num));
            System.Xml.Linq.XElement sent = MainMenuApp.Sent("urn:svcBudget/Save", () => AccountingMenu.Click(budget, "btnSave")).Single();
            // obsDeletedEntityInfo in the Save request has no child elements, so the delete made
            // before Cancel was dropped.
            Assert.Empty(sent.Element("obsDeletedEntityInfo").Elements());
        }

        [Fact]
        public void ASubAccountUnderMainAccount11TakesItsNameAndSaves()
        {
            pgChartOfAccounts chart = AccountingMenu.Open<pgChartOfAccounts>("Chart of accounts");
            Func<string, TextBox> box = name => AccountingMenu.Find<TextBox>(chart, name);
            AccountingMenu.Click(chart, "btnNew");
            // Number and name are typed without leaving the box; only the main account number
            // needs its lookup.
            User.Type(box("txtAccNum"), "1101");
            User.Type(box("txtAccNameA"), "Box");
            // The main account is found by its number (svcChartOfAccounts GetAccountFromAccNum).
            User.Type(box("txtAccMainNum"), "11");
            // Focusing the main account's name box makes the number box lose focus, and that runs
            // the lookup of main account 11.
            UiThread.Run(() => box("txtAccMainNameA").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal("Cash", UiThread.Run(() => box("txtAccMainNameA").Text));
            // The S radio button sets the account's main or sub flag before saving.
            User.Click(AccountingMenu.Find<RadioButton>(chart, "rdbAccMainFlagS"));
            AccountingMenu.Click(chart, "btnSave");
            // A disabled btnSave with no message box open shows the save went through.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<Button>(chart, "btnSave").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is MessageBoxPopUp);
        }

        [Fact]
        public void AnAccountAddedUnderMainAccount11FromTheMenuIsSavedAndItsWindowClosed()
        {
            pgAddAccount page = AccountingMenu.Open<pgAddAccount>("Add account");
            // The main account is found by its number (ACC_MAIN#ALL); the new account takes the next number under it.
            TypeThenLeave(page, "txtAccMainNum", "11", "txtAccNameA");
            // The check "Cash 1" joins the main account's name with the number proposed for the
            // new account, 1.
            Assert.Equal("Cash 1", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtAccMainName").Text + " " + AccountingMenu.Find<TextBox>(page, "txtAccNum").Text));
            TypeThenLeave(page, "txtAccNameA", "Safe", "txtAccNameE");
            TypeThenLeave(page, "txtAccNameE", "Safe", "txtAccNum");
            // OK saves the account. The page's Result is then true and none of its floating
            // windows stays open.
            AccountingMenu.Click(page, "btnOK");
            UiThread.Run(() =>
            {
                Assert.True(page.Result);
                Assert.DoesNotContain(page.FloatingWinHst.Windows, w => w.IsOpen);
            });
        }

        [Fact]
        public void TheEmployeePercentDonorTakesTheAccountFoundByItsNumberAndCloses()
        {
            pgEmpPercentDonor page = AccountingMenu.Open<pgEmpPercentDonor>("Employee percent donor");
            // The account search (ACC#ACC_SUB_ALL) finds the number typed.
            TypeThenLeave(page, "txtAccNum", "4101", "txtAccPercent");
            // The lookup of 4101 fills in the account's name.
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtAccName").Text));
            AccountingMenu.Click(page, "btnSave");
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is MessageBoxPopUp);
            // The host's window list is copied on the UI thread before any window is checked.
            Assert.DoesNotContain(UiThread.Run(() => page.FloatingWinHst.Windows.ToList()), w => w.IsOpen);
        }

        [Fact]
        public void AnOpeningBalanceLineTakesTheAccountItsSearchFindsAndIsSavedIntoTheTotals()
        {
            pgAccountsOpeningBalance page = AccountingMenu.Open<pgAccountsOpeningBalance>("Accounts opening balance");
            // The account search's number column is a FullText one (ACC_SUB#ALL).
            TypeThenLeave(page, "sp1txtACC_NUM", "4101", "sp1txtVCHRD_DEBIT");
            // Leaving the number box looks up the account, and its name fills sp1txtACC_NAME.
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "sp1txtACC_NAME").Text));
            // The line keeps the default currency (0, svcVouchers FillComboes' local currency).
            TypeThenLeave(page, "sp1txtVCHRD_DEBIT", "100", "sp1txtVCHRD_NOTE");
            AccountingMenu.Click(page, "btnAddRow");
            Func<string> total = () => UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtTotalDebit").Text);
            // The total is compared in CommonValues.DigitFormat, so the test follows whatever
            // format the page uses for 100.
            Assert.Equal(100d.ToString(CommonValues.DigitFormat), total());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");

            // Its row's delete, answered Yes, is deleted by svcVouchers (key 1 = 1) and leaves the totals.
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(page, "dg1");
            Button delete = UiThread.Run(() =>
            {
                lines.SelectedIndex = 0;
                // As in the budget test, the row's delete button is the first template column's
                // content for the selected row 0.
                return (Button)lines.Columns.OfType<DataGridTemplateColumn>().First().GetCellContent(lines.SelectedItem);
            });
            User.Click(delete);
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With its only line deleted the debit total falls back to 0, in the same format.
            Assert.Equal(0d.ToString(CommonValues.DigitFormat), total());
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AVoucherSheetUploadedFromTheMenuIsReadAndSaved()
        {
            pgVchrReadFromExcel page = AccountingMenu.Open<pgVchrReadFromExcel>("Voucher read from excel");
            // The Guid in "N" format (32 hex digits, no dashes) makes the temp file name unique on
            // each run.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "vouchers-" + Guid.NewGuid().ToString("N") + ".xlsx");
            System.IO.File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // ChooseFile sets up the answer to the file dialog that btnOpenFile then opens.
            User.ChooseFile(file);
            AccountingMenu.Click(page, "btnOpenFile");
            // The sheet goes up through the upload handler, then svcVouchers ReadExcelFile reads and saves it.
            AccountingMenu.Click(page, "OKButton");
            // The upload and the read finish without any click, so the test waits up to 30 for a
            // message box to appear.
            Assert.True(MainMenuApp.WaitFor(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Any(), 30), TreeText.Screen());
            // The temp file is deleted once a reply has arrived and before the message is checked.
            System.IO.File.Delete(file);
            Assert.Equal(HITMessages.SaveDone, UiThread.Run(() => User.OpenChildWindows().OfType<MessageBoxPopUp>().Single().Message));
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(page, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ANewAccountsExpenseTakesItsTypesLineAndSavesItsAmount()
        {
            pgAccountsExpenses page = AccountingMenu.Open<pgAccountsExpenses>("Accounts expenses");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(page, "dg1");
            AccountingMenu.Click(page, "btnNew");
            // The expense type's lines (svcAccountsExpenses GetAccExpd_AccFromAccExpId): its account and the paying one.
            Assert.Equal(new[] { "4101 11 0" }, Rows<AccExpd_Acc>(lines, l => l.Acc_Num1 + " " + l.Acc_Num2 + " " + l.Acc_Expd_Amount));
            AccountingMenu.EditCell(lines, 0, "dg1txtAccExpdAmount", "250");
            // The total follows the edited amount of 250, shown in CommonValues.DigitFormat.
            Assert.Equal(250d.ToString(CommonValues.DigitFormat), UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtTotal").Text));
            AccountingMenu.Click(page, "btnSave");
            Assert.False(UiThread.Run(() => AccountingMenu.Find<Button>(page, "btnSave").IsEnabled));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w is MessageBoxPopUp || w.GetType().Name == "ErrorWindow");
            // Reloaded by the id saved (2), the line keeps its 250; Print posts the expense's voucher.
            Assert.Equal(new[] { "21 250" }, Rows<AccExpd_Acc>(lines, l => l.Acc_Expd_Id + " " + l.Acc_Expd_Amount));
            AccountingMenu.Click(page, "btnPrint");
            // The regex accepts any value for r (\d+), escapes the literal "?" and requires
            // lstVchrIds=8 with a _blank target.
            Assert.Matches("^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=pgVouchersALL&lstVchrIds=8 target=_blank", ShownMessages.Log.Last());
        }

        [Fact]
        public void ANewClearReferenceWithoutItsNumberIsRefusedThenSavesAndPrintsUnderItsNewId()
        {
            pgClearReferences page = AccountingMenu.Open<pgClearReferences>("Clear references");
            AccountingMenu.Click(page, "btnNew");
            TypeThenLeave(page, "txtAccNum", "4101", "txtClrRefDecNum");
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtAccNameA").Text));
            // Saving with txtClrRefNum empty is refused through the ValidationSummary, and its
            // source is that box.
            AccountingMenu.Click(page, "btnSave");
            UiThread.Run(() => Assert.Contains(AccountingMenu.Find<ValidationSummary>(page, "validationSummary").DisplayedErrors, i => i.Sources.Any(c => c.Control.Name == "txtClrRefNum")));

            // Saved, svcClearReferences answers the new reference's id (2), which Print posts.
            TypeThenLeave(page, "txtClrRefNum", "2026-7", "txtClrRefDecNum");
            AccountingMenu.Click(page, "btnSave");
            // btnSave turns disabled after a successful save.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<Button>(page, "btnSave").IsEnabled));
            AccountingMenu.Click(page, "btnPrint");
            // The report post carries RefId=2, the id the service returned for the new reference.
            Assert.Matches("^Page: submit POST /RENVAREX/ReportPage.aspx\\?r=\\d+&RepScreen=pgClearBills&IsToExcel=false&RefId=2 target=_blank", ShownMessages.Log.Last());
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void WithAutoNumberedReferencesACustomsCenterWithNoReferenceIsChosenAndShowsNoOtherCentersReference()
        {
            // Starts its own MainPage because auto numbering must be switched on before the Clear
            // references page opens.
            MainPage main = MainMenuApp.Start("2", 30);
            UiThread.Run(() => HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] = 1);
            MainMenuApp.ClickMenu(main, 0, "Accounting");
            MainMenuApp.ClickMenu(main, 1, "Clear references");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            pgClearReferences page = UiThread.Run(() => (pgClearReferences)((FloatingWindow1)MainMenuApp.Part<SilverFlow.Controls.FloatingWindowHost>(main, "host").Windows.Single()).rootGrid.Children.Single());
            ComboBox centers = AccountingMenu.Find<ComboBox>(page, "cmbCustId");
            // Aqaba customs (1), chosen again, shows its last reference (svcClearReferences GetClrReferencesMax); Amman customs (2) has none.
            UiThread.Run(() => centers.SelectedValue = 2m);
            UiThread.Run(() => centers.SelectedValue = 1m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Center 1's last reference number, 1, fills txtClrRefNum.
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtClrRefNum").Text));
            UiThread.Run(() => centers.SelectedValue = 2m);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // The setting is switched off before the remaining assertions, which only read the
            // page.
            UiThread.Run(() => HITCommonDic.SpecialSetting["Activate_Auto_Number_Ref_Clearance_Ref_Screen"] = 0);
            Assert.Equal(2m, UiThread.Run(() => centers.SelectedValue));
            // Center 2 has no reference, so the box is emptied instead of keeping center 1's
            // number.
            Assert.Equal("", UiThread.Run(() => AccountingMenu.Find<TextBox>(page, "txtClrRefNum").Text));
        }

        [Fact]
        public void AChequeTickedInTheSearchIsCollectedIntoAVoucherThatOpensAndNoneTickedIsRefused()
        {
            pgChequesSearch search = AccountingMenu.Open<pgChequesSearch>("Cheques search");
            AccountingMenu.Click(search, "btnCreateVoucher");
            // Creating a voucher with nothing ticked only shows the PleaseChooseAtLeastOneCheque
            // message.
            Assert.Equal(new[] { RENVAREXMessages.PleaseChooseAtLeastOneCheque }, LawFamilyMenu.Messages());
            // That message is the only child window, and it is closed before the search runs.
            UiThread.Run(() => User.OpenChildWindows().Single().Close());

            // All statuses (CHQ#ALL) list the cheque received on receipt 1, ticked in its row.
            UiThread.Run(() => AccountingMenu.Find<ComboBox>(search, "dspcmbAllOrLastChequesStatus").SelectedIndex = 0);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid rows = AccountingMenu.Find<myDataGrid>(search, "dg1");
            // Ticks the first row through the cell content of the grid's only
            // DataGridCheckBoxColumn, so the click goes through the real CheckBox.
            User.Click(UiThread.Run(() => (CheckBox)rows.Columns.OfType<DataGridCheckBoxColumn>().Single().GetCellContent(((System.Collections.IEnumerable)rows.ItemsSource).Cast<object>().First())));
            // The search gives the focus back to the list 200 ms after its reply; a user takes that long before the next click.
            System.Threading.Thread.Sleep(400);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // svcChequesSearch CreateVoucher answers voucher 9001, which opens with its lines.
            AccountingMenu.Click(search, "btnCreateVoucher");
            // The new voucher page opens in the last window on the search's host.
            pgVouchers voucher = User.FindAll<pgVouchers>(UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last())).Single();
            // The voucher that opens shows its own voucher number, 206.
            Assert.Equal("206", UiThread.Run(() => AccountingMenu.Find<TextBox>(voucher, "txtVchrNum").Text));
            // Each line has only a debit or only a credit, so their sum gives its amount. Both the
            // cash line (11) and the revenue line (4101) show 200.
            Assert.Equal(new[] { "11 200", "4101 200" }, Rows<VouchersD_Cheques>(AccountingMenu.Find<myDataGrid>(voucher, "dg1"), l => l.Acc_Num + " " + (l.Vchrd_Debit + l.Vchrd_Credit)));
            Assert.DoesNotContain(User.OpenChildWindows(), w => w.GetType().Name == "ErrorWindow");
        }

        [Fact]
        public void ABudgetsItemLineTakesTheItemsUnitAndPacketAndWithoutItsItemIsRefused()
        {
            pgBudget budget = AccountingMenu.Open<pgBudget>("Budget");
            TypeThenLeave(budget, "txtCostCenterNum", "4", "txtCostCenterName");
            // Adding an item line before any item is entered is refused, and the error's source is
            // sp2txtItmNum.
            AccountingMenu.Click(budget, "btnAddRow2");
            UiThread.Run(() => Assert.Contains(AccountingMenu.Find<ValidationSummary>(budget, "validationSummary").DisplayedErrors, i => i.Sources.Any(c => c.Control.Name == "sp2txtItmNum")));

            // Item 5 is found by its number (INV_ITEM#SUB); its units (svcInv GetItmUnits) give the packet.
            TypeThenLeave(budget, "sp2txtItmNum", "5", "sp2txtBdgItmQuantity");
            UiThread.Run(() =>
            {
                Assert.Equal("Aspirin", AccountingMenu.Find<TextBox>(budget, "sp2txtItmName").Text);
                // The selected unit is a ListOfCombo, and its English name is checked.
                Assert.Equal("Piece", ((ListOfCombo)AccountingMenu.Find<ComboBox>(budget, "sp2cmbUnitId").SelectedItem).NameE);
                // Item 5's Piece unit gives a packet of 1, shown in CommonValues.DigitFormat.
                Assert.Equal(1d.ToString(CommonValues.DigitFormat), AccountingMenu.Find<TextBox>(budget, "sp2txtItmUnitPacket").Text);
            });
            TypeThenLeave(budget, "sp2txtBdgItmQuantity", "10", "sp2txtItmName");
            AccountingMenu.Click(budget, "btnAddRow2");
            // The added row renders as "item unit packet quantity": item 5, unit 1, packet 1,
            // quantity 10.
            Assert.Equal(new[] { "5 1 1 10" }, Rows<AccBudget_Items>(AccountingMenu.Find<myDataGrid>(budget, "dg2"), l => l.Itm_Num + " " + l.Unit_Id + " " + l.Itm_Unit_Packet + " " + l.Bdg_Itm_Quantity));
        }
    }
}
