/*
 * Drives the Accounting menu's screens the way a user would. Each test opens a screen with
 * AccountingMenu.Open, finds its controls by type or by name, and types, clicks and edits cells
 * through User and AccountingMenu. Control state is always read back inside UiThread.Run. A click
 * that loads a card or looks up an account is followed by UiThread.RunUntilIdle with a 30-second
 * limit, asserted true, so the next window or value is read only after that work ends. A search
 * hands off to a card inside a FloatingWindow1, taken as the last window of the screen's
 * FloatingWinHst. Refusals are checked either as the last ShownMessages.Log entry or as a
 * MessageBoxPopUp among the open child windows, which is closed before going on.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using SilverlightStandIn;
using Xunit;

namespace RENVAREX.Tests.Acc
{
    /// <summary>
    /// The Accounting menu's card and search screens, each opened by its menu item: a search lists what
    /// svcSearchVirual finds and opens the card of a row or a new one; a card shows what its service returns and
    /// saves through it once its checks pass.
    /// </summary>
    [Collection("MainMenu app")]
    public class AccountingCardTests
    {
        /// <summary>
        /// A search row's edit button opens that type's card, an empty name blocks the save, and a
        /// named save closes the card and refills the search's count.
        /// </summary>
        [Fact]
        public void TheExpenseTypeSearchOpensTheChosenTypeWhoseCardSavesOnlyWithItsNameAndClosesToANewSearch()
        {
            // The search fills its grid while it opens, so the rows and the result count can be
            // read straight after Open.
            pgAccountsExpensesTypeSearch search = AccountingMenu.Open<pgAccountsExpensesTypeSearch>("Accounts expenses type search");
            // Single also asserts that the search holds exactly one myDataGrid.
            myDataGrid grid = User.FindAll<myDataGrid>(search).Single();
            Label count = AccountingMenu.Find<Label>(search, "lblResultCount");
            // The rows, the count and the selection are read and changed in one UI-thread call,
            // which returns the button so that the click itself happens outside it.
            Button edit = UiThread.Run(() =>
            {
                // ItemsSource is an AsyncVirtualizingCollection whose rows are indexed by column
                // name, here ACC_EXP_TYPE_NAME_E.
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "Shipping expenses", "Clearance expenses" }, rows.Select(r => (string)r["ACC_EXP_TYPE_NAME_E"]));
                Assert.Equal("2", count.Content);
                grid.SelectedIndex = 1;
                // Clearing the count means the final "2" can only come from the search being
                // filled again after the card closes.
                count.Content = null;
                // The edit column is picked by its Name rather than by position, and
                // GetCellContent gives the button in row 1, the row just selected, whose type is
                // Clearance expenses.
                return (Button)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnEditDGHeader").GetCellContent(rows[1]);
            });
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The card shows svcAccountsExpenses' type (GetAccAccountsExpensesType).
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last());
            // The card is the only pgAccountsExpensesType inside the newest floating window.
            pgAccountsExpensesType card = User.FindAll<pgAccountsExpensesType>(window).Single();
            TextBox name = AccountingMenu.Find<TextBox>(card, "txtAccExpTypeNameE");
            UiThread.Run(() =>
            {
                Assert.Equal("2", AccountingMenu.Find<TextBox>(card, "txtAccExpTypeNum").Text);
                Assert.Equal("Clearance expenses", name.Text);
                // The loaded type is expected to arrive with ckbSaveJustHaveAmount checked.
                Assert.True(AccountingMenu.Find<CheckBox>(card, "ckbSaveJustHaveAmount").IsChecked);
            });

            // The summary is found before saving so that its DisplayedErrors show the card's own
            // checks.
            ValidationSummary summary = User.FindAll<ValidationSummary>(card).Single();
            // With an empty name the save stops: exactly one error, the must-fill message, is
            // shown and the window stays open.
            User.Type(name, "");
            AccountingMenu.Click(card, "btnSave");
            UiThread.Run(() =>
            {
                Assert.Equal(HITMessages.ThisFieldMustBeFill, summary.DisplayedErrors.Single().Message);
                Assert.True(window.IsOpen);
            });

            // Once the name is filled, the save passes, the window closes and the search's count
            // reads 2 again.
            User.Type(name, "Customs clearance");
            AccountingMenu.Click(card, "btnSave");
            UiThread.Run(() =>
            {
                Assert.False(window.IsOpen);
                Assert.Equal("2", count.Content);
            });
        }

        [Fact]
        public void TheShipmentClientSearchOpensTheChosenClientWhoseCardSavesThroughTheAccountsService()
        {
            // Same flow as the expense type search, over the shipment clients Al Amal Co. and Star
            // Co.
            pgShipmentClientSearch search = AccountingMenu.Open<pgShipmentClientSearch>("Shipment client search");
            myDataGrid grid = User.FindAll<myDataGrid>(search).Single();
            Button edit = UiThread.Run(() =>
            {
                AsyncVirtualizingCollection rows = (AsyncVirtualizingCollection)grid.ItemsSource;
                Assert.Equal(new[] { "Al Amal Co.", "Star Co." }, rows.Select(r => (string)r["SHIP_CLN_NAME_E"]));
                grid.SelectedIndex = 1;
                // The edit button here is the cell of the first DataGridTemplateColumn in row 1,
                // the selected Star Co.
                return (Button)grid.Columns.OfType<DataGridTemplateColumn>().First().GetCellContent(rows[1]);
            });
            User.Click(edit);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));

            // The card shows svcAcc's client (GetShipmentClient) with its country from FillComboesShipmentClient.
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)search.FloatingWinHst.Windows.Last());
            pgShipmentClient card = User.FindAll<pgShipmentClient>(window).Single();
            UiThread.Run(() =>
            {
                Assert.Equal("Star Co.", AccountingMenu.Find<TextBox>(card, "txtShipClnNameE").Text);
                Assert.Equal("065551234", AccountingMenu.Find<TextBox>(card, "txtShipClnPhone").Text);
                // The country combo's SelectedItem is a ListOfCombo, and its NameE must read Iraq.
                Assert.Equal("Iraq", ((RENVAREX.Entities.OtherEntities.ListOfCombo)AccountingMenu.Find<ComboBox>(card, "cmbCountryId").SelectedItem).NameE);
            });

            // Only the phone changes, and btnOK both saves and closes; no RunUntilIdle precedes
            // the check, so the window must already be closed when the click returns.
            User.Type(AccountingMenu.Find<TextBox>(card, "txtShipClnPhone"), "065559999");
            AccountingMenu.Click(card, "btnOK");
            Assert.False(UiThread.Run(() => window.IsOpen));
        }

        [Fact]
        public void AClearanceCodeNeedsItsAccountFromTheSearchThenSavesAndJoinsTheCustomsCentersCodes()
        {
            // The clearance codes screen lists the codes of a customs center in dg1 and adds new
            // ones from the sp1 entry boxes.
            pgClearCodes codes = AccountingMenu.Open<pgClearCodes>("Clearance clear codes");
            myDataGrid grid = AccountingMenu.Find<myDataGrid>(codes, "dg1");
            // The first customs center's codes (svcClearCodes GetClrCustomsCenters, GetClrCodesFromCustIdAll).
            Func<string[]> listed = () => UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<ClrCodAccounts>().Select(c => c.Clr_Cod_Id + " " + c.Clr_Cod_Name_E).ToArray());
            Assert.Equal(new[] { "1 Clearance fee" }, listed());

            User.Type(AccountingMenu.Find<TextBox>(codes, "sp1txtClrCodSerial"), "2");
            User.Type(AccountingMenu.Find<TextBox>(codes, "sp1txtClrCodName"), "Storage");
            TextBox accNum = AccountingMenu.Find<TextBox>(codes, "sp1txtAccNum");
            User.Type(accNum, "4101");
            User.Type(AccountingMenu.Find<TextBox>(codes, "sp1txtAccName"), "Clearance revenue");
            // Typing the account number alone does not satisfy the add: it refuses with
            // YouHaveToEnterAccountNumber, read as the last ShownMessages.Log entry.
            AccountingMenu.Click(codes, "btnAddRow");
            Assert.Equal("MessageBox: " + RENVAREXMessages.YouHaveToEnterAccountNumber, ShownMessages.Log.Last());

            // An edited account number is looked up on leaving the box (svcSearchVirual ACC_SUB#ALL: one account).
            User.Type(accNum, "4101");
            // A key press follows the typing so the box counts as edited, then focus moves to the
            // account name box so the number box is left and the lookup starts; RunUntilIdle waits
            // for its answer.
            User.Key(accNum, System.Windows.Input.Key.Back);
            UiThread.Run(() => AccountingMenu.Find<TextBox>(codes, "sp1txtAccName").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // With the account looked up, the add now goes through and the code is saved.
            AccountingMenu.Click(codes, "btnAddRow");
            // svcClearCodes' Save answers the new code's id.
            Assert.Equal(new[] { "1 Clearance fee", "12 Storage" }, listed());
        }

        [Fact]
        public void AContainerBeingEditedWhenAnEarlierOneIsDeletedReplacesItsOwnRow()
        {
            // The containers page keeps its rows in dg1 and adds or replaces them from the
            // sp1txtClrRefCntrNum box.
            pgClrReferencesContainers page = AccountingMenu.Open<pgClrReferencesContainers>("Clearance references containers");
            myDataGrid grid = AccountingMenu.Find<myDataGrid>(page, "dg1");
            TextBox number = AccountingMenu.Find<TextBox>(page, "sp1txtClrRefCntrNum");
            // Three containers are added in order, so C1, C2 and C3 sit at rows 0, 1 and 2.
            foreach (string container in new[] { "C1", "C2", "C3" })
            {
                User.Type(number, container);
                AccountingMenu.Click(page, "btnAddRow");
            }
            // rowButton selects the row first, so that SelectedItem is that row, then returns the
            // button in the column with the given Name, all on the UI thread.
            Func<int, string, System.Windows.Controls.Primitives.ButtonBase> rowButton = (row, column) => UiThread.Run(() =>
            {
                grid.SelectedIndex = row;
                return (System.Windows.Controls.Primitives.ButtonBase)grid.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == column).GetCellContent(grid.SelectedItem);
            });

            // C3 is taken for editing, then C1 deleted: the edit still replaces C3.
            User.Click(rowButton(2, "dataGridTemplateEdit"));
            // Deleting row 0 moves C3 from index 2 to index 1, while its edit is still pending.
            User.Click(rowButton(0, "dataGridTemplateDel"));
            // Adding C4 replaces C3, not whatever now sits at the old index 2, so the grid ends as
            // C2 then C4.
            User.Type(number, "C4");
            AccountingMenu.Click(page, "btnAddRow");
            Assert.Equal(new[] { "C2", "C4" }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.ACC.ClrReferencesContainers>().Select(c => c.Clr_Ref_Cntr_Num).ToArray()));
        }

        [Fact]
        public void TheAccountAgeBracketsLoadAndSaveWholeAndShowWhatWasSaved()
        {
            pgAccountAgeSetting ages = AccountingMenu.Open<pgAccountAgeSetting>("Account age setting");
            myDataGrid grid = AccountingMenu.Find<myDataGrid>(ages, "dg1");
            // Each bracket reads as "id:from-to", the ids and bounds taken from the AccAccountAge
            // items.
            Func<string[]> listed = () => UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<RENVAREX.Entities.ACC.AccAccountAge>().Select(a => a.Acc_Age_Id + ":" + a.Acc_Age_From + "-" + a.Acc_Age_To).ToArray());
            // svcAccountAgeSetting's brackets (GetAllDAccAccountAge); an open end reads as 0.
            Assert.Equal(new[] { "1:0-30", "2:31-90", "3:91-0" }, listed());

            // The brackets are saved without any edit, so a fourth bracket 4:0-0 afterwards can
            // come only from the save's answer.
            AccountingMenu.Click(ages, "btnSave");
            // The grid shows the brackets SaveDObsAccAccountAge answers.
            Assert.Equal(new[] { "1:0-30", "2:31-90", "3:91-0", "4:0-0" }, listed());
        }

        [Fact]
        public void ABalanceSheetMapChosenInTheSearchLoadsItsLinesAndSavesThemTakingTheirNewIds()
        {
            pgAccBlncShtMapSetting map = AccountingMenu.Open<pgAccBlncShtMapSetting>("Balance sheet map setting");
            // The search opens its own floating window; its first row is selected on the UI
            // thread, and OKButton takes that map.
            AccountingMenu.Click(map, "btnSearch");
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)map.FloatingWinHst.Windows.Last());
            myDataGrid found = User.FindAll<myDataGrid>(window).Single();
            UiThread.Run(() => found.SelectedIndex = 0);
            AccountingMenu.Click(window, "OKButton");

            // The map's lines come from svcAccBlncShtMapSetting (GetAccBlncShtMapFromAccBlncNum).
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(map, "dg1");
            Func<string[]> listed = () => UiThread.Run(() => ((System.Collections.IEnumerable)lines.ItemsSource).Cast<AccBalanceShtMapAccounts>().Select(l => l.Acc_Blnc_Id + " " + l.Acc_Blnc_Desc_E).ToArray());
            Assert.Equal(new[] { "11 Assets", "12 Cash" }, listed());
            // The chosen map's number, 1, fills txtAccBlncNum.
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(map, "txtAccBlncNum").Text));

            // Editing adds the entry row, which the save leaves out; the ids the save answers go to the lines in order.
            AccountingMenu.Click(map, "btnEdit");
            // Three rows: the map's two lines plus the entry row that editing adds.
            Assert.Equal(3, listed().Length);
            AccountingMenu.Click(map, "btnSave");
            // The stored ids 11 and 12 become 21 and 22 in the same order, and the entry row is
            // gone.
            Assert.Equal(new[] { "21 Assets", "22 Cash" }, listed());
            // A disabled save shows the screen has left edit mode.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<Button>(map, "btnSave").IsEnabled));
        }

        [Fact]
        public void ABalanceSheetMapsEditCancelledKeepsAllItsLines()
        {
            // The map is chosen through its search exactly as in the test before.
            pgAccBlncShtMapSetting map = AccountingMenu.Open<pgAccBlncShtMapSetting>("Balance sheet map setting");
            AccountingMenu.Click(map, "btnSearch");
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)map.FloatingWinHst.Windows.Last());
            UiThread.Run(() => User.FindAll<myDataGrid>(window).Single().SelectedIndex = 0);
            AccountingMenu.Click(window, "OKButton");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(map, "dg1");
            Func<string[]> listed = () => UiThread.Run(() => ((System.Collections.IEnumerable)lines.ItemsSource).Cast<AccBalanceShtMapAccounts>().Select(l => l.Acc_Blnc_Id + " " + l.Acc_Blnc_Desc_E).ToArray());

            // Cancel reloads the stored lines and leaves edit mode without the entry row.
            AccountingMenu.Click(map, "btnEdit");
            // Cancel is clicked straight after Edit, with nothing changed.
            AccountingMenu.Click(map, "btnCancel");
            Assert.Equal(new[] { "11 Assets", "12 Cash" }, listed());
            // An enabled edit button shows the screen is back out of edit mode.
            Assert.True(UiThread.Run(() => AccountingMenu.Find<Button>(map, "btnEdit").IsEnabled));
        }

        [Fact]
        public void ASalesMansRoundsForADayCanBeFetchedAndSavedButAnEmptyPlanIsNotSaved()
        {
            pgAccSalesManRounds rounds = AccountingMenu.Open<pgAccSalesManRounds>("Sales man rounds");

            // Before anything is fetched the grid is empty, so the save is refused in a
            // MessageBoxPopUp.
            AccountingMenu.Click(rounds, "btnSave");
            MessageBoxPopUp refusal = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(HITMessages.ThereIsNoRecordsToSave, UiThread.Run(() => refusal.Message));
            // The popup is closed so that the later check for open child windows starts from none.
            UiThread.Run(() => refusal.Close());

            // The first sales man and today's week day (svcChartOfAccounts FillComboes_AccSalesManRounds) fetch the
            // plan GetSalesManRounds_Account holds.
            AccountingMenu.Click(rounds, "btnGet");
            myDataGrid grid = AccountingMenu.Find<myDataGrid>(rounds, "dg1");
            Assert.Equal(new[] { "Salem", "Rami" }, UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<SalesManRounds_Account>().Select(r => r.Acc_Responsible_Name).ToArray()));

            // With rows present the save raises no popup, and the busy indicator is off again once
            // the save has finished.
            AccountingMenu.Click(rounds, "btnSave");
            Assert.Empty(User.OpenChildWindows());
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(rounds, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void AnAdminExpenseTotalsItsAmountsAndSavesThemTakingTheIdsTheServiceAnswers()
        {
            pgAdminExpenses expenses = AccountingMenu.Open<pgAdminExpenses>("Admin expenses");

            // New: the next number and a row per expense code (svcAdminExpenses GetMaxNumAccAdminExpenses,
            // GetAllDAccAdminExpensesDefultData), each with the first tax of FillComboes (not billed).
            AccountingMenu.Click(expenses, "btnNew");
            myDataGrid grid = AccountingMenu.Find<myDataGrid>(expenses, "dg1");
            Func<AccAdminExpensesD_Custom[]> rows = () => UiThread.Run(() => ((System.Collections.IEnumerable)grid.ItemsSource).Cast<AccAdminExpensesD_Custom>().ToArray());
            // The next expense number is expected to be 15.
            Assert.Equal("15", UiThread.Run(() => AccountingMenu.Find<TextBox>(expenses, "txtAccAdminExpNum").Text));
            Assert.Equal(new[] { "Electricity Not billed", "Water Not billed" }, rows().Select(r => r.AccAdminExpensesCode_Custom.Acc_Admin_Exp_Cod_Name_E + " " + r.Law_Com_Name_E));

            // EditCell writes 200 into row 0's amount column, and the header total follows at
            // once, formatted with CommonValues.DigitFormat.
            AccountingMenu.EditCell(grid, 0, "dg1AccAdminExpDAmount", "200");
            Assert.Equal(200d.ToString(CommonValues.DigitFormat), UiThread.Run(() => AccountingMenu.Find<TextBox>(expenses, "txtAccAdminExpTotal").Text));

            // Paid by cheque (as the screen starts), the bank is wanted first.
            ValidationSummary summary = User.FindAll<ValidationSummary>(expenses).Single();
            // With cheque payment and no bank chosen, the save shows exactly one error, the
            // must-fill message.
            AccountingMenu.Click(expenses, "btnSave");
            Assert.Equal(HITMessages.ThisFieldMustBeFill, UiThread.Run(() => summary.DisplayedErrors.Single().Message));
            // Both rows keep empty ids ("/"), which shows nothing was saved.
            Assert.Equal(new[] { "/", "/" }, rows().Select(r => r.Acc_Admin_Exp_D_Id + "/" + r.Acc_Admin_Exp_Id));

            // Paid in cash, only the row with an amount is saved; it takes its detail id from the answer, keyed by its code.
            User.Click(AccountingMenu.Find<CheckBox>(expenses, "ckbAccAdminExpByChequFlag"));
            AccountingMenu.Click(expenses, "btnSave");
            // Row 0, the one with an amount, takes detail id 301 and expense id 30, while row 1,
            // with no amount, is left out of the save and shows 0/0.
            Assert.Equal(new[] { "301/30", "0/0" }, rows().Select(r => r.Acc_Admin_Exp_D_Id + "/" + r.Acc_Admin_Exp_Id));
            // An enabled edit button shows the saved expense is now shown for viewing.
            Assert.True(UiThread.Run(() => AccountingMenu.Find<Button>(expenses, "btnEdit").IsEnabled));
        }

        [Fact]
        public void AnAdminExpenseFoundBySearchShowsItsStoredAccountAndSavesItUnchanged()
        {
            pgAdminExpenses expenses = AccountingMenu.Open<pgAdminExpenses>("Admin expenses");
            // The search's one row (ACC_ADMIN_EXPENSES_V) opens expense 30, paid in cash from the second account.
            AccountingMenu.Click(expenses, "btnSearch");
            ComboBox account = AccountingMenu.Find<ComboBox>(expenses, "cmbAccIdCash");
            // SelectedValue is boxed as a decimal, so it is compared with 3m.
            Assert.Equal(3m, UiThread.Run(() => account.SelectedValue));

            AccountingMenu.Click(expenses, "btnEdit");
            // Sent captures the requests sent to that action while the save button is clicked;
            // Single asserts there is exactly one.
            System.Xml.Linq.XElement sent = RENVAREX.Tests.MainMenu.MainMenuApp.Sent("urn:svcAdminExpenses/SaveMAndDAccAdminExpenses", () => AccountingMenu.Click(expenses, "btnSave")).Single();
            // The cash account in the request is the same 3 the combo showed, so the save sends it
            // unchanged.
            Assert.Equal("3", sent.Element("vAccAdminExpenses").Element("Acc_Id_Cash").Value);
        }

        [Fact]
        public void MovingAnAccountsEntriesWantsBothAccountsAndADateInTheEditPeriodThenGoesToTheChartService()
        {
            pgMoveFromAccToOtherAcc move = AccountingMenu.Open<pgMoveFromAccToOtherAcc>("Move from accounts to other accounts");

            // With no accounts or date entered, the save refuses with ThisFieldMustBeFill in the
            // message log.
            AccountingMenu.Click(move, "btnSave");
            Assert.Equal("MessageBox: " + RENVAREXMessages.ThisFieldMustBeFill, ShownMessages.Log.Last());

            // Each side's search (svcSearchVirual ACC_SUB#ALL) finds one account and takes it.
            AccountingMenu.Click(move, "btnSearchAccNumFrom");
            AccountingMenu.Click(move, "btnSearchAccNumTo");
            Assert.Equal("Clearance revenue", UiThread.Run(() => AccountingMenu.Find<TextBox>(move, "dsptxtAccNameTo").Text));
            // A 1990 start date lies outside the edit period, so the save is refused with
            // CantEditOutEditPeriod in a MessageBoxPopUp.
            AccountingMenu.SetDate(move, "dtpFromDate", new DateTime(1990, 1, 1));
            AccountingMenu.Click(move, "btnSave");
            MessageBoxPopUp refusal = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(RENVAREXMessages.CantEditOutEditPeriod, UiThread.Run(() => refusal.Message));
            UiThread.Run(() => refusal.Close());

            // With the date cleared, the save raises no popup and ends with the busy indicator
            // off.
            UiThread.Run(() => AccountingMenu.Find<DatePicker>(move, "dtpFromDate").SelectedDate = null);
            AccountingMenu.Click(move, "btnSave");
            Assert.Empty(User.OpenChildWindows());
            Assert.False(UiThread.Run(() => AccountingMenu.Find<BusyIndicator>(move, "MybusyIndicator").IsBusy));
        }

        [Fact]
        public void ADebitNoticeTotalsItsCreditLinesAndOnceSavedShowsItsAccountAndLinesFromTheVouchersService()
        {
            pgNoticeOfTheDebtAndCredit notice = AccountingMenu.Open<pgNoticeOfTheDebtAndCredit>("Notice of the debit");

            // New: the next number after svcVouchers' GetMaxVchrNum; no lines yet, nothing to save.
            AccountingMenu.Click(notice, "btnNew");
            // The number after GetMaxVchrNum's answer is expected to be 1.
            Assert.Equal("1", UiThread.Run(() => AccountingMenu.Find<TextBox>(notice, "txtVchrNum").Text));
            // With no lines yet the save is refused with DgEmpty.
            AccountingMenu.Click(notice, "btnSave");
            MessageBoxPopUp refusal = User.OpenChildWindows().OfType<MessageBoxPopUp>().Single();
            Assert.Equal(RENVAREXMessages.DgEmpty, UiThread.Run(() => refusal.Message));
            UiThread.Run(() => refusal.Close());

            // The notice's account and a line's account are found by their searches (ACC_SUB#ALL).
            AccountingMenu.Click(notice, "btnSearcAccNum");
            TextBox lineAcc = AccountingMenu.Find<TextBox>(notice, "sp1txtAccNum");
            // The line's account is typed and the box is edited, so the lookup runs; RunUntilIdle
            // then waits for the lookup before the line is added.
            User.Type(lineAcc, "4101");
            User.Key(lineAcc, System.Windows.Input.Key.Back);
            User.Type(AccountingMenu.Find<TextBox>(notice, "sp1txtVchrdCredit"), "250");
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            // Adding the 250 credit line brings the total to 250.
            AccountingMenu.Click(notice, "btnAddRow");
            Assert.Equal(250d.ToString(CommonValues.DigitFormat), UiThread.Run(() => AccountingMenu.Find<TextBox>(notice, "txtTotal").Text));

            // Reloaded after the save (GetVouchersD_ChequesFromVchrDId), the debit line is the notice's account and the
            // credit lines are its grid.
            AccountingMenu.Click(notice, "btnSave");
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(notice, "dg1");
            Assert.Equal(new[] { "11" }, UiThread.Run(() => ((System.Collections.IEnumerable)lines.ItemsSource).Cast<VouchersD_Cheques>().Select(l => l.Acc_Num).ToArray()));
            Assert.Equal("5101", UiThread.Run(() => AccountingMenu.Find<TextBox>(notice, "txtAccNum").Text));
            Assert.Equal(300d.ToString(CommonValues.DigitFormat), UiThread.Run(() => AccountingMenu.Find<TextBox>(notice, "txtTotal").Text));
            // A disabled save shows the notice has left entry mode.
            Assert.False(UiThread.Run(() => AccountingMenu.Find<Button>(notice, "btnSave").IsEnabled));
        }

        [Fact]
        public void ADebitNoticeWithALineDeletedSavesTheRestOnTheMainAccountAndTheLinesForeignAmounts()
        {
            pgNoticeOfTheDebtAndCredit notice = AccountingMenu.Open<pgNoticeOfTheDebtAndCredit>("Notice of the debit");
            AccountingMenu.Click(notice, "btnNew");
            AccountingMenu.Click(notice, "btnSearcAccNum");
            // Two credit lines, 250 and 100, are added in turn, each after its own account lookup.
            foreach (string credit in new[] { "250", "100" })
            {
                TextBox lineAcc = AccountingMenu.Find<TextBox>(notice, "sp1txtAccNum");
                User.Type(lineAcc, "4101");
                User.Key(lineAcc, System.Windows.Input.Key.Back);
                User.Type(AccountingMenu.Find<TextBox>(notice, "sp1txtVchrdCredit"), credit);
                Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
                AccountingMenu.Click(notice, "btnAddRow");
            }

            // The second line's delete, answered Yes, leaves the first line's total.
            myDataGrid lines = AccountingMenu.Find<myDataGrid>(notice, "dg1");
            // Row 1, the 100 line, is selected first so that its delete button is the one
            // returned.
            System.Windows.Controls.Primitives.ButtonBase delete = UiThread.Run(() =>
            {
                lines.SelectedIndex = 1;
                return (System.Windows.Controls.Primitives.ButtonBase)lines.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg1btnDelDGHeader").GetCellContent(lines.SelectedItem);
            });
            User.Click(delete);
            // The delete asks for confirmation; its Yes button inside the MessageBoxPopUp is
            // clicked.
            User.Click(User.FindAll<Button>(User.OpenChildWindows().OfType<MessageBoxPopUp>().Single(), b => (b.Content as string) == "Yes").Single());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            Assert.Equal(250d.ToString(CommonValues.DigitFormat), UiThread.Run(() => AccountingMenu.Find<TextBox>(notice, "txtTotal").Text));

            // svcVouchers' SaveNotification gets the line, local and foreign, and the main account's debit of the same 250.
            System.Xml.Linq.XElement sent = MainMenu.MainMenuApp.Sent("urn:svcVouchers/SaveNotification", () => AccountingMenu.Click(notice, "btnSave")).Single();
            // Each AccVouchersD reads "debit/credit foreign debit/foreign credit": the 250 line is
            // credited and the main account debited by the same 250, with equal local and foreign
            // amounts.
            Assert.Equal(new[] { "0/250 0/250", "250/0 250/0" }, sent.Descendants("AccVouchersD").Select(d => d.Element("Vchrd_Debit").Value + "/" + d.Element("Vchrd_Credit").Value + " " + d.Element("Vchrd_F_Debit").Value + "/" + d.Element("Vchrd_F_Credit").Value).ToArray());
        }

        [Fact]
        public void TheVouchersHistoryListsTheNewVouchersFindsAVouchersVersionsByNumberAndOpensOne()
        {
            pgHVouchersSearch history = AccountingMenu.Open<pgHVouchersSearch>("Vouchers search");
            // listed reads whichever history grid is named, showing each voucher as "number
            // status".
            Func<string, string[]> listed = name => UiThread.Run(() => ((System.Collections.IEnumerable)AccountingMenu.Find<myDataGrid>(history, name).ItemsSource).Cast<RENVAREX.Entities.ACC.HAccVouchers>().Select(h => h.Vchr_Num + " " + h.Status).ToArray());
            // svcVouchers' LoadHAccVouchersAll for the new vouchers.
            Assert.Equal(new[] { "205 NEW" }, listed("dg3"));

            // An edited number lists that voucher's versions (LoadHVouchersList) on leaving the box.
            TextBox number = AccountingMenu.Find<TextBox>(history, "txtNum");
            // The number is typed and edited, then focus moves to the year combo so the box is
            // left; RunUntilIdle waits for the versions list.
            User.Type(number, "205");
            User.Key(number, System.Windows.Input.Key.Back);
            UiThread.Run(() => AccountingMenu.Find<ComboBox>(history, "cmbYear").Focus());
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            myDataGrid versions = AccountingMenu.Find<myDataGrid>(history, "dg2");
            Assert.Equal(new[] { "205 MODIFY" }, listed("dg2"));

            // The view button of the first version, selected first, opens it in a floating window.
            Button view = UiThread.Run(() =>
            {
                versions.SelectedIndex = 0;
                return (Button)versions.Columns.Single(c => (string)c.GetValue(FrameworkElement.NameProperty) == "dg2btnViewDGHeader").GetCellContent(versions.SelectedItem);
            });
            User.Click(view);
            Assert.True(UiThread.RunUntilIdle(TimeSpan.FromSeconds(30)));
            FloatingWindow1 window = UiThread.Run(() => (FloatingWindow1)history.FloatingWinHst.Windows.Last());
            // The version chosen (history 10: GetHistoryVchr, GetHistoryVchrD) shows its number and lines.
            pgVouchers voucher = User.FindAll<pgVouchers>(window).Single();
            UiThread.Run(() =>
            {
                Assert.Equal("205", AccountingMenu.Find<TextBox>(voucher, "txtVchrNum").Text);
                // The voucher's lines read "account debit/credit": 5101 debited 250 and 11
                // credited 250.
                Assert.Equal(new[] { "5101 250/0", "11 0/250" }, ((System.Collections.IEnumerable)AccountingMenu.Find<myDataGrid>(voucher, "dg1").ItemsSource).Cast<VouchersD_Cheques>().Select(l => l.Acc_Num + " " + l.Vchrd_Debit + "/" + l.Vchrd_Credit));
            });
        }
    }
}
