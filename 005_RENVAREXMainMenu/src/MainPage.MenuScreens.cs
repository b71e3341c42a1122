/*
 * Maps each menu item name to the page it opens, wraps that page in a FloatingWindow1 and shows it
 * through one shared helper. ShowMnuScreen switches on the exact name. Most cases create a window,
 * build the page with the arguments that item needs, put the page in the window's rootGrid, give
 * the page the shared host, then call ShowMnuWindow with a fallback size. ShowMnuInvoice,
 * ShowMnuLgsBills and ShowMnuVouchers handle families of items that differ only in their
 * arguments, and they also end in ShowMnuWindow. ShowMnuWindow reads the size from _ScreenSetting
 * and the caption from _LngLst in the language _Lng, then adds the window to host and shows it, so
 * those lists must be loaded before any item is opened.
 */
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight;

namespace RENVAREX.MainMenu
{
    public partial class MainPage : UserControl
    {
        /// <summary>
        /// Opens the screen of a menu item by its name, once its permission and screen settings
        /// have come (GetScreenMnuSetting_Completed). A name with no case opens nothing.
        /// </summary>
        private void ShowMnuScreen(string vScreenName)
        {
            // A switch on a string compares names ordinally and case-sensitively, so only the
            // exact item name opens its screen; "mnuchartofaccounts" in lower case matches
            // nothing. The switch has no default section, so an unknown name, or a null one,
            // matches no case and the method returns without building a window. Every matched case
            // builds its own window or hands the name on to ShowMnuVouchers, ShowMnuInvoice,
            // ShowMnuLgsBills or CreateAndShowFwCostType.
            switch (vScreenName)
            {
                // Menu group: Accounting
                case "mnuChartOfAccounts":
                    {
                        // Each case wraps its body in braces because all sections of a C# switch
                        // share one scope; without the braces, the repeated declarations of
                        // window1 and pg1 in later cases would not compile. Each call creates a
                        // new window and a new page, and nothing here looks for a window that is
                        // already open, so opening the same item twice gives two independent
                        // windows.
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The chart page gets a zero and an empty string as its two constructor
                        // arguments. The menu passes these literal values as they stand and reads
                        // nothing from a record or a setting for them.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgChartOfAccounts(0, "");
                        // The page goes into the window's rootGrid before ShowMnuWindow runs, so
                        // it is already part of the window's content when the window is added to
                        // host and shown. Every case in this switch that adds its page to rootGrid
                        // does so before calling ShowMnuWindow.
                        window1.rootGrid.Children.Add(pg1);
                        // FloatingWinHst receives the same host object that ShowMnuWindow later
                        // adds this window to. The page and the menu therefore refer to one shared
                        // host rather than separate ones.
                        pg1.FloatingWinHst = host;
                        // The 970 by 550 size is only a fallback. ShowMnuWindow first looks for
                        // FORM_WIDTH and FORM_HEIGHT settings stored under "mnuChartOfAccounts"
                        // and uses them when the width found is above 0. For example, a stored
                        // width of 1100 and height of 600 opens an 1100 by 600 window; with no
                        // settings row for this name, the window opens at 970 by 550.
                        ShowMnuWindow(window1, vScreenName, 970, 550);
                    }
                    break;
                case "mnuAccountsReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The accounts report page takes no constructor arguments, so everything
                        // it shows comes from the page itself after it is opened.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsReport();
                        window1.rootGrid.Children.Add(pg1);
                        // Unlike the chart of accounts above, this page also gets
                        // FloatingWindowHosted, a direct reference to the FloatingWindow1 that
                        // holds it, and it gets it before the window is shown. Cases without this
                        // line never hand their page that reference from the menu.
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // At 590 by 210 this fallback is far smaller than the 900 by 550 used by
                        // most screens. As everywhere, a FORM_WIDTH setting above 0 stored for
                        // "mnuAccountsReport" replaces both numbers.
                        ShowMnuWindow(window1, vScreenName, 590, 210);
                    }
                    break;
                case "mnuClearBills":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The third argument is vScreenName, which in this case is always
                        // "mnuClearBills", so the page is told which menu item opened it; zeros
                        // fill the other three arguments.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClearBills(0, 0, vScreenName, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The 745 by 546 fallback is used only when no FORM_WIDTH above 0 is
                        // stored for this item. With a stored width of 800 and height of 600,
                        // those values win.
                        ShowMnuWindow(window1, vScreenName, 745, 546);
                    }
                    break;
                case "mnuAccountsExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // All three constructor arguments are zero; the menu supplies no other
                        // values for the expenses page.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsExpenses(0, 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 810, 510);
                    }
                    break;
                // The two labels stacked above this block share it. The page type is the same for
                // both, and only the ternary in the page's constructor call tells them apart.
                case "mnuReceipts":
                case "mnuPayments":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The mode string comes from the item name. "mnuPayments" gives "Payment",
                        // and "mnuReceipts", the only other name that reaches this block, gives
                        // "Receipt". The remaining arguments are zero, an empty string, zero and
                        // null for both items.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgReceipts(vScreenName == "mnuPayments" ? "Payment" : "Receipt", 0, "", 0, null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // vScreenName, not a fixed literal, goes to ShowMnuWindow. Receipts and
                        // payments therefore look up their own size settings and their own caption
                        // in _LngLst even though they share this block.
                        ShowMnuWindow(window1, vScreenName, 900, 582);
                    }
                    break;
                case "mnuVouchers":
                    // ShowMnuVouchers is async void. It returns here as soon as its await starts,
                    // this case breaks, and the voucher window appears only after the page's
                    // options have loaded.
                    ShowMnuVouchers(vScreenName);
                    break;
                case "mnuAccAccType":
                // Two item names lead to the same account-type page. ShowMnuWindow gets the name
                // that was actually chosen, so each name can carry its own stored size and
                // caption.
                case "mnuAccType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccType();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // These are fallback values. With FORM_WIDTH 400 and FORM_HEIGHT 260
                        // stored for "mnuAccType", the window opens at 400 by 260; "mnuAccAccType"
                        // with no stored row still opens at 300 by 200.
                        ShowMnuWindow(window1, vScreenName, 300, 200);
                    }
                    break;
                case "mnuAccBlncShtMapSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccBlncShtMapSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuAccNoticeOfTheDebit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The debit and credit notice items build the same page and differ only in
                        // this number, 157 here and 158 for the credit item. The number is passed
                        // as it stands, and the menu adds no other argument.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgNoticeOfTheDebtAndCredit(157);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuAccNoticeOfTheCredit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // This is the same page as the debit item, with 158 in place of 157 and
                        // the same 800 by 500 fallback.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgNoticeOfTheDebtAndCredit(158);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuAccProfit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The profit page takes no arguments and opens at a compact 400 by 250
                        // unless settings say otherwise.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccProfit();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 400, 250);
                    }
                    break;
                case "mnuAccSalesManRounds":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccSalesManRounds();
                        window1.rootGrid.Children.Add(pg1);
                        // The sales-man rounds page receives its hosting window as well as the
                        // host, which lets it refer to the exact FloatingWindow1 created in this
                        // case.
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuAccountAgeSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The account-age setting page gets the host but not FloatingWindowHosted,
                        // so the menu gives it no reference to its own window.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountAgeSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 400);
                    }
                    break;
                case "mnuAccountsExpensesType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The expense-type page takes a single zero and opens at 350 by 220; it
                        // also receives its window through FloatingWindowHosted.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsExpensesType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuAccountsExpensesTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The expense-type search takes no arguments, and its 600 by 450 fallback
                        // is larger than the 350 by 220 used for the expense-type page above.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsExpensesTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuAccountsOpeningBalance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The opening-balance page takes no arguments and opens at the 800 by 500
                        // fallback shared by several accounting items.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAccountsOpeningBalance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuAddAccount":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The add-account page gets an empty string as its only argument. It also
                        // gets its hosting window, which the chart page in the first case does
                        // not.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAddAccount("");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // A stored FORM_WIDTH of 0 counts the same as no row: ShowMnuWindow only
                        // uses a width above 0, so this item then opens at 450 by 250.
                        ShowMnuWindow(window1, vScreenName, 450, 250);
                    }
                    break;
                case "mnuAdminExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgAdminExpenses();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuBudget":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The budget page gets FloatingWindowHosted set before it is shown, like
                        // the report and card pages above that receive their window.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgBudget();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuChequesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The cheque search takes no arguments; it gets its window reference and a
                        // 900 by 550 fallback.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgChequesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuClearExpensesDet":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The menu passes zero, an empty string, zero and zero to the
                        // expense-clearing page, and gives it a square 400 by 400 fallback window.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClearExpensesDet(0, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 400, 400);
                    }
                    break;
                case "mnuClearReferences":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The reference-clearing page gets a zero and the item name, which here is
                        // always "mnuClearReferences".
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClearReferences(0, vScreenName);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 815, 310);
                    }
                    break;
                case "mnuClrClearCodes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // pgClearCodes receives vScreenName, so the page is told that
                        // "mnuClrClearCodes" opened it.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClearCodes(vScreenName);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuClrReferencesContainers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The container page takes a single zero and gets its hosting window, in a
                        // square 450 by 450 fallback.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgClrReferencesContainers(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 450, 450);
                    }
                    break;
                case "mnuEmpPercentDonor":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The donor-percent page takes a zero and its window reference, and uses
                        // 480 by 250 as its default size.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgEmpPercentDonor(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 480, 250);
                    }
                    break;
                case "mnuHVouchersSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The voucher history search takes no arguments and gets the host only.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgHVouchersSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuMoveFromAccToOtherAcc":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The account-transfer page has no arguments and opens wide and short, at
                        // 700 by 300, when no setting overrides it.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgMoveFromAccToOtherAcc();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 300);
                    }
                    break;
                case "mnuPrintChecks":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The first argument is today's date converted to text by
                        // DateTime.ToString(), which follows the current culture and includes a
                        // midnight time part. The string is built each time the item is opened, so
                        // a window opened after midnight carries the new day; the other two
                        // arguments are empty strings.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgPrintCheques(System.DateTime.Today.ToString(), "", "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 350);
                    }
                    break;
                case "mnuReceiptsBook":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The receipts-book page takes no arguments and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgReceiptsBook();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuRepAccBlncShtMap":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The balance-sheet map report is opened with 1 here and with 2 for
                        // "mnuRepAccBlncShtProfitMap"; both items share the 600 by 300 fallback.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepAccBlncShtMap(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 300);
                    }
                    break;
                case "mnuRepAccBlncShtProfitMap":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepAccBlncShtMap(2);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 300);
                    }
                    break;
                case "mnuRepAccountAge":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The account-age report has no arguments and a 500 by 300 fallback, the
                        // same size as the cleared-bills profit report below.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepAccountAge();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuRepBudget":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The budget report takes no arguments, unlike the budget page above,
                        // which also receives its window.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepBudget();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 250);
                    }
                    break;
                case "mnuRepClearBillsProfit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // A literal 1 is the only argument the menu gives the cleared-bills profit
                        // report.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepClearBillsProfit(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuRepClrBillVchrRcp":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // This report opens at 400 by 200, one of the smaller accounting
                        // fallbacks.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepClrBillVchrRcp();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 400, 200);
                    }
                    break;
                case "mnuShipmentClient":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The shipment-client card gets a zero and its window reference, and its
                        // search page below gets its window too.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgShipmentClient(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 550, 300);
                    }
                    break;
                case "mnuShipmentClientSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgShipmentClientSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuVchrReadFromExcel":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The Excel voucher reader gets the literal "VCHR" and null for its second
                        // argument, and a narrow 450 by 150 fallback window.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgVchrReadFromExcel("VCHR", null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 450, 150);
                    }
                    break;
                case "mnuVouchersPrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The literal "Vouchers" is the only argument to the vouchers print page.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgVouchersPrint("Vouchers");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 400);
                    }
                    break;
                case "mnuStatementOfDetailAccount":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepStatementOfDetailAccounts(0, "", "");
                        // The handler is attached before the page is shown, so any request the
                        // page raises through OpenScreenFromMainProject reaches
                        // OpenScreenFromRefProject from the start. Each opening subscribes a new
                        // page object, so repeated openings never attach the handler twice to one
                        // page.
                        pg1.OpenScreenFromMainProject += OpenScreenFromRefProject;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 550, 455);
                    }
                    break;
                case "mnuStatementOfMainAccount":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The statement of main accounts and the trial balance build the same
                        // page. The only difference is the string "StatementOfMainAccount" or
                        // "TrialBalance"; both keep the 600 by 500 fallback and the same
                        // OpenScreenFromRefProject hookup.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepStatementOfMainAccounts("StatementOfMainAccount");
                        pg1.OpenScreenFromMainProject += OpenScreenFromRefProject;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 500);
                    }
                    break;
                case "mnuTrialBalance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Acc.pgRepStatementOfMainAccounts("TrialBalance");
                        pg1.OpenScreenFromMainProject += OpenScreenFromRefProject;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 500);
                    }
                    break;
                case "mnuTrucks":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The truck card takes a zero and opens in a large 920 by 600 fallback
                        // window with its window reference set.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgTrucks(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // Save and Delete raise it unchecked before the card closes its window; the menu has no list to refresh.
                        pg1.SubmitClicked += delegate(object s, System.EventArgs a) { };
                        ShowMnuWindow(window1, vScreenName, 920, 600);
                    }
                    break;
                case "mnuQuTrucksSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The truck search gets its hosting window and the host, and opens at the
                        // 800 by 500 fallback.
                        var pg1 = new RENVAREX.Silverlight.Acc.pgTrucksSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;

                // Menu group: Inventory and sales
                case "mnuInvRecalculateCost":
                case "mnuInvRetransfareInvoices":
                    // The costing method is picked first; pgComboBoxReId_SubmitClicked then runs the
                    // operation the menu name chooses.
                    CreateAndShowFwCostType(vScreenName);
                    break;

                case "mnuStoresOrderLimit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Pages in this group come from RENVAREX.Silverlight.Inv, and most of its
                        // items share the 900 by 550 fallback. For those items, any difference in
                        // size comes from the FORM_WIDTH and FORM_HEIGHT rows stored under each
                        // item name.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgStoresOrderLimit();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuTransferPOS_ToSales":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The POS transfer page takes no arguments and receives its window before
                        // it is shown.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgTransferPOSToSales();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEditeItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgEditeItems();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                // The invoice screens: the menu name and its voucher type, as the other openers pass them.
                case "mnuInvInvPOS": ShowMnuInvoice(vScreenName, 50); break;
                // Each invoice item reaches ShowMnuInvoice with its own number, so one pgInvoices
                // page serves all of them. The item name goes along too, so size settings and
                // captions stay separate for each item.
                case "mnuInvInvPOSReturn": ShowMnuInvoice(vScreenName, 51); break;
                case "mnuInvSale": ShowMnuInvoice(vScreenName, 52); break;
                case "mnuInvSaleReturn": ShowMnuInvoice(vScreenName, 53); break;
                case "mnuInvPurchase": ShowMnuInvoice(vScreenName, 55); break;
                case "mnuInvPurchaseReturn": ShowMnuInvoice(vScreenName, 56); break;
                case "mnuInvCredentials": ShowMnuInvoice(vScreenName, 59); break;
                case "mnuInvOutward": ShowMnuInvoice(vScreenName, 61); break;
                case "mnuInvInward": ShowMnuInvoice(vScreenName, 62); break;
                case "mnuInvOutInward": ShowMnuInvoice(vScreenName, 63); break;
                case "mnuInvOffer": ShowMnuInvoice(vScreenName, 80); break;
                case "mnuInvSaleOrder": ShowMnuInvoice(vScreenName, 81); break;
                case "mnuInvPurchaseOrder": ShowMnuInvoice(vScreenName, 82); break;
                case "mnuInvPackag": ShowMnuInvoice(vScreenName, 83); break;
                case "mnuInvActualStore": ShowMnuInvoice(vScreenName, 84); break;
                case "mnuInvNoticeDebit": ShowMnuInvoice(vScreenName, 178); break;
                case "mnuInvNoticeCredit": ShowMnuInvoice(vScreenName, 179); break;
                // This case sits after the notice items, but case order has no effect on matching.
                // C# rejects duplicate case labels, so at most one case can match any name.
                case "mnuJoinInvOutward": ShowMnuInvoice(vScreenName, 69); break;
                case "mnuChangCardAcc":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgChangCardAcc();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCommission":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The commission page gets the host but no window reference, and uses the
                        // group's usual 900 by 550 fallback.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgCommission();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuDropItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgDropItems();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHInvDVoid":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The invoice-void page takes no arguments and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgHInvDVoid();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvEmployees":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The employee card takes a zero and opens small, at 350 by 220, while its
                        // search page in the next case opens at 900 by 550.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvEmployees(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuInvEmployeesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvEmployeesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvGoodsRequest":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The goods-request page has no constructor arguments.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvGoodsRequest();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvInsurances":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The insurance card takes a zero and opens at 600 by 500 with its window
                        // reference set.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvInsurances(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 500);
                    }
                    break;
                case "mnuInvInsurancesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvInsurancesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvInvoiceFollow":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvoiceFollow();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvItemPriceList":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The price-list page and the "All" price-list page in the next case are
                        // separate page types. Both receive their window and the 900 by 550
                        // fallback.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvItemPriceList();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvItemPriceListAll":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvItemPriceListAll();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvItemsContracts":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvItemsContracts();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvItemsMarketCost":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvItemsMarketCost();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvOfferSettings":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The offer-settings page and its "All" variant in the next case are built
                        // the same way, differing only in page type.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvOfferSettings();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvOfferSettingsAll":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvOfferSettingsAll();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvOrderStatusCommon":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvOrderStatusCommon();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvPayBillsByReceipt":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvPayBillsByReceipt();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvPosButtons":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvPosButtons();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvPosDiscountPercent":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The discount-percent card takes a zero and has a tall 300 by 350
                        // fallback, narrower than it is high.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvPosDiscountPercent(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 300, 350);
                    }
                    break;
                case "mnuInvPosDiscountPercentSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The discount-percent search gets its window reference and the usual 900
                        // by 550 fallback.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvPosDiscountPercentSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvoiceTotal":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvoiceTotal();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvoicesPrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The invoices-print page has no arguments and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInvoicesPrint();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInwardTransferredVouchers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgInwardTransferredVouchers();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemCollections":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemCollections();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemGroups":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The item-group card takes a zero and uses 570 by 270; its search page in
                        // the next case takes no arguments.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemGroups(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 570, 270);
                    }
                    break;
                case "mnuItemGroupsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemGroupsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemsDetails":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemsDetails();
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemsOpeningBalance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The items opening-balance page has no arguments and gets the host.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemsOpeningBalance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPosUserAdmin":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgPosUserAdmin();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPrepareRequest":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgPrepareRequest();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepCashierReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "POS" and "SALESMAN" pick two cashier reports from the same
                        // pgCashierReport page. "mnuSalesManCashierReport", further down, passes
                        // "SALESMAN" to a different page, pgSalesManCashierReport.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgCashierReport("POS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepSalesManCashierReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgCashierReport("SALESMAN");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepSalesManIncome":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The sales-man income page takes no arguments.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSalesManIncome();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesAnalysis":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSalesAnalysis();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManCashierReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSalesManCashierReport("SALESMAN");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManChequesApprove":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The cheque-approval page and the invoice-approval page in the next case
                        // are built identically except for their type.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSalesManChequesApprove();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManInvoicesApprove":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSalesManInvoicesApprove();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuStoreReferencesRelation":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgStoreReferencesRelation();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuUploadDataToElectronicSys":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The case name and the page type differ in wording; the switch matches
                        // only the exact case name, and this page is what that name opens.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgUploadDataToInvoicingSys();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuDropSerials":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgDropSerials();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvMoveFromItmToOtherItm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The item-transfer page takes a literal 1 as its only argument.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgMoveFromItmToOtherItm(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvRepCashForWhile":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgRepCashForWhile();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMobileItemsReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgMobileItemsReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepDailySalesReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgRepDailySalesReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRestaurantTables":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // 0m makes the argument a decimal literal, so the restaurant-table card
                        // receives decimal zero and opens at 350 by 220.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgRestaurantTables(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuRestaurantTablesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgRestaurantTablesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuStoreReferences":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // decimal.Zero has the same value as the 0m literal used elsewhere. The
                        // store-reference card opens small, at 350 by 220, with its window
                        // reference set.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgStoreReferences(decimal.Zero);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuStoreReferencesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgStoreReferencesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSuplierTarget":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgSuplierTarget();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuWhItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The items page gets zero and "Wh", and a wider 990 by 550 fallback than
                        // the 900 used by its neighbours.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItems(0, "Wh");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 990, 550);
                    }
                    break;
                case "mnuItemCollectionsProcess":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The item-collections process page has no arguments and gets the host.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemCollectionsProcess();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemsSearchKey ":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Inv.pgItemsSearchKey(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 990, 550);
                    }
                    break;
                case "mnuRepInventory":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "RepInventory" is the only argument of the inventory report.
                        var pg1 = new RENVAREX.Silverlight.Inv.pgRepInventory("RepInventory");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Gold
                case "mnuGoldBudget":
                    {
                        // Gold pages come from RENVAREX.Silverlight.Gold. The budget page takes no
                        // arguments and uses 900 by 550, while the gold invoice pages below use
                        // 1029 by 550.
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldBudget();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuGoldInvoicesCashBuy":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The page constructor takes an int, so the GoldInvoiceVouchType member is
                        // cast with (int). The six gold invoice items that follow differ only in
                        // that member; all six pass an empty string and two zeros, set their
                        // hosting window and use 1029 by 550.
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.CashBuy, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuGoldInvoicesCashSale":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.CashSale, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuGoldInvoicesDebitBuy":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.DebitBuy, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuGoldInvoicesDebitSale":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.DebitSale, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuGoldInvoicesSaleAndBuy":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.SellingAndBuying, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuGoldInvoicesTransfers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Gold.pgGoldInvoices((int)RENVAREX.Silverlight.Gold.GoldInvoiceVouchType.Transfers, "", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuHGldInvoiceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The gold invoice search gets zero, zero and an empty string, and the
                        // same 1029 by 550 fallback as the gold invoice pages.
                        var pg1 = new RENVAREX.Silverlight.Gold.pgHGldInvoiceSearch(0, 0, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;

                // Menu group: Car trade
                case "mnuCarCommission":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Car-trade pages come from RENVAREX.Silverlight.Car. The commission page
                        // takes no arguments.
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarCommission();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarDrivers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The driver card takes a zero and opens at 350 by 280 with its window
                        // reference set.
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarDrivers(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 280);
                    }
                    break;
                case "mnuCarDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarInv":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "mnuCarInv" and "mnuCarOrder" build the same pgCarInv, with 313 here and
                        // 312 for orders; the second argument is 0 in both.
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarInv(313, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarOrder":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarInv(312, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarOrderSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The record id is taken from _ReValueDic only when the dictionary exists
                        // and holds "CAR_INV_ID"; otherwise 0m is passed. The value found goes
                        // through ToolsShare.Nvl with 0m as the fallback. With no dictionary, this
                        // item opens exactly like "mnuCarOrder": pgCarInv(312, 0m). With a stored
                        // value, it opens with 312 and that value.
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarInv(312, _ReValueDic != null && _ReValueDic.ContainsKey("CAR_INV_ID") ? ToolsShare.Nvl(_ReValueDic["CAR_INV_ID"], 0m) : 0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The car report takes no arguments and gets the host.
                        var pg1 = new RENVAREX.Silverlight.Car.pgCarReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Car shipping
                case "mnuCarShipAuction":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgAuctionSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipAuctionSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // This case builds the pgAuction page with a zero and opens it at 450 by
                        // 300 with its window reference set.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgAuction(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 450, 300);
                    }
                    break;
                case "mnuCarShipCars":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The shipped-cars card takes a zero and its window reference.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgCarShipCars(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipCarsExpStng":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "Car" here and "Container" for "mnuCarShipContainerExpStng" are the only
                        // difference between the two expense-setting items.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgContainerCarExpensesStng("Car");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipContainerExp":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The container-expenses page takes a zero and its hosting window.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgContainerExpenses(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipContainerExpStng":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgContainerCarExpensesStng("Container");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipPriceList":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The price-list page and its copy page in the next case are separate
                        // types; only the copy page gets a window reference and a Closed hookup.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgCarShipPriceList();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCarShipPriceListCopy":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgCarShipPriceListCopy();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        // The page's Event_Closed is attached to the window's Closed event, so the
                        // page's handler runs when this window closes. It is attached before
                        // ShowMnuWindow shows the window, so no close can happen before the
                        // handler is in place.
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 680, 200);
                    }
                    break;
                case "mnuCarsType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The car-type card takes a zero and opens at 350 by 220; its search page
                        // in the next case gets only the host.
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgCarsType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuCarsTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.CarShipping.pgCarsTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Hospital
                case "mnuAdmission":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Hospital pages come from RENVAREX.Silverlight.Hos. The admission card
                        // takes a zero, gets its window reference and opens at 850 by 600.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgAdmission(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 850, 600);
                    }
                    break;
                case "mnuAppointmentsMain":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgAppointmentsMain();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuBedSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Most hospital search pages, such as this bed search, take no arguments
                        // and use the 600 by 450 fallback.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgBedSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuDailyDoctor":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgDailyDoctor();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuDegreeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgDegreeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuDiseaseSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgDiseaseSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuDoctorsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgDoctorsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuHos":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The page's screen name is "mnuHos" + its mode: this item is the page with no mode.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgHosPayment("");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The hospital payment page opens at 950 by 600 unless a FORM_WIDTH above
                        // 0 is stored for "mnuHos".
                        ShowMnuWindow(window1, vScreenName, 950, 600);
                    }
                    break;
                case "mnuHosAccPaymentRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgHosAccPaymentRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 300);
                    }
                    break;
                case "mnuHosAdmission":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgAdmissionSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuHosInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // A hospital invoice (type 1) with no patient chosen yet: the row holds the patient fields the page reads.
                        var row = new RENVAREX.Silverlight.Utilities.RowDic(0);
                        row["INS_P_ID"] = 0m;
                        row["INS_P_NAT_NUM"] = "";
                        row["INS_P_NAME_A_FULL"] = "";
                        row["INS_P_NAME_E_FULL"] = "";
                        // The row is filled before it reaches the constructor, so the page sees
                        // all four keys from the start. INS_P_ID holds decimal zero and the three
                        // name and number fields hold empty strings; the first two arguments are
                        // zeros and the last is false.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgHosInvoice(0, 0, row, 1, false);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 925, 625);
                    }
                    break;
                case "mnuHosInvoices2":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The invoices page gets the item name, 52 and 0. 52 is also the number
                        // ShowMnuInvoice gets for "mnuInvSale", and the 866 by 550 fallback
                        // matches ShowMnuInvoice's size.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgHosInvoices2(vScreenName, 52, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 866, 550);
                    }
                    break;
                case "mnuHosItemCollection":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgItemCollectinSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuHosPInvoicePayment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPInvoicePayment();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuHosPatientIn":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The patient-in search takes a zero, unlike most hospital search pages
                        // here, which take no arguments.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPatientInSearch(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuHosPatientInPayment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPatientInPayment();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuHosPriceListSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The price-list search item builds pgPriceListMData_, exactly as named,
                        // with no arguments.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPriceListMData_();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuHosRoomSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgRoomSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuHosSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgHosSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuHosSpecilistSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgSpecilistSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuInsPatientsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The patient search gets four flags, true followed by three false; it is
                        // one of the few hospital pages that receive their window reference.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgInsPatientSearch(true, false, false, false);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInsuranceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgInsuranceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuLabInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgLabInvoice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLabItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The lab-items card takes a zero, gets its hosting window and opens at
                        // 700 by 500.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgLabItems(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuPInvoiceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPInvoiceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuPatientInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPatientInvoice();
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPatientsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPatientSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuPharmInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPharmInvoice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPriceListDrSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // A single false is the doctor price-list search's only argument, and its
                        // fallback size is 800 by 500.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPriceListDrSearch(false);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuPriceListMSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPriceListMSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuPriceListSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgPriceListSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuProcedures":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The procedures page takes a zero and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Hos.pgProcedures(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRemittanceDoctor":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgRemittanceDoctor();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuRoomsManagement":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgRoomsManagement();
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 900, 600);
                    }
                    break;
                case "mnuSectionSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgSectionSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuXRayInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hos.pgXRayInvoice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The pharmacy items (type 1; the lab and X-ray invoices take types 2 and 3).
                        var pg1 = new RENVAREX.Silverlight.Hos.pgItemsHos(0, 1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The hospital items page uses 900 by 600, taller than the usual 900 by
                        // 550.
                        ShowMnuWindow(window1, vScreenName, 900, 600);
                    }
                    break;

                // Menu group: Human resources
                case "mnuHREmpReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Human-resources pages come from RENVAREX.Silverlight.Hr. Most of them
                        // take no arguments, get only the host and use 900 by 550.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgEmpReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrDouplicate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrDouplicate();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEmpDailyWork":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgEmpDailyWork();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHREmpProof":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrEmpProof();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRHolydays":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHolyday();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRLeavingHistory":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgLeavingHis();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRShifts":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgShift();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRVacAnnual":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The vacation page gets 1 here and 10 for "mnuHRVacProfessinal", and
                        // pgLeaving gets 4 for personal leaving. The numbers are passed unchanged,
                        // and the menu attaches no meaning to them.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacation(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRVacPersonalLeaving":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgLeaving(4);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRVacProfessinal":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacation(10);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRVacationWeek":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacationWeek();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHistory":
                    {
                        // The employees' table, the one of the Hr folder among the tables the history shows.
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHistory("HR_EMPLOYEES");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrAttendanceRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrAttendanceRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrBranches":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrBranch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrCompaniesInvoices":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrCompaniesInvoices();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrCourses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The course card takes a zero and gets its window reference, in a square
                        // 350 by 350 fallback.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrCourses(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 350);
                    }
                    break;
                case "mnuHrCoursesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrCoursesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrEmpEvaluationSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrEmpEvaluationSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrEmployeeExcel":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrEmployeeExcel();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrEmployeesEvaluationForm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrEmployeesEvaluationForm();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrJobDescription":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrJobDescription();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrJobTitles":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgJobTitle();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrLanguages":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrLanguage();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrRepInurance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrRepInurance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrReportsAll":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The all-reports page takes no arguments; like its neighbours, it gets
                        // the host only.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrReportsAll();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrSectionSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrSectionSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrSections":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrSection(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // Save and Exit raise these unchecked; the card's window closes, as the section search's does.
                        pg1.SubmitClicked += delegate(object s, System.EventArgs a) { window1.Close(); };
                        pg1.SubmitClickedWD += delegate(object s, System.EventArgs a) { window1.Close(); };
                        // The section card opens at 550 by 500 after both close handlers are
                        // attached, so the window is shown with its close wiring already in place.
                        ShowMnuWindow(window1, vScreenName, 550, 500);
                    }
                    break;
                case "mnuHrShiftHolydaysSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrShiftHolydaysSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrTimeAttendanceHis":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrTimeAttendanceHis();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrVacTrans":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrVacTrans();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHrVacationSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrClassDegreeSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMedicalResidentPassPortLateRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgMedicalResidentPassPortLateRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuVacClass":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The vacation-class card takes a zero, gets its window and opens at 350
                        // by 350, the same size as the course card.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacClass(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 350);
                    }
                    break;
                case "mnuVacClassSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacClassSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuVactionSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVactionSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEmpSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgEmpSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEmployee":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The employee card gets two zeros and opens at 1030 by 550, the widest
                        // fallback in the HR group.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgEmployee(0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1030, 550);
                    }
                    break;
                case "mnuHHrEmployeesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The employees search gets an empty string and opens at 1029 by 550.
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHHrEmployeesSearch("");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1029, 550);
                    }
                    break;
                case "mnuHRVactionReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgVacationReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHRTimeAttendance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Hr.pgHrTimeAttendance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Payroll
                case "mnuBankOvertime":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Payroll pages come from RENVAREX.Silverlight.Pr. The bank overtime page
                        // takes no arguments and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Pr.pgBankOvertime();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuBankSalary":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgBankSalary();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCloseMonth":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgCloseMonth();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHROverTime":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOverTime();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOvertimeRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The overtime report takes a literal 1.
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOvertimeRep(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOvertimeSpecial":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOvertimeSpecial();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPROtherAddDeduct":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // pgOtherAddDeduct is shared with "mnuPROverTimePoints": 0 here and 1
                        // there, with a second argument of 0 in both. Both items open at 1200 by
                        // 500.
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOtherAddDeduct(0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1200, 500);
                    }
                    break;
                case "mnuPROverTimePercent":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOverTimePercent();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPROverTimePoints":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgOtherAddDeduct(1, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1200, 500);
                    }
                    break;
                case "mnuPRSalaryCalculation":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The salary calculation page gets its hosting window before it is shown,
                        // as do the certificate, stair, slip, social-security and tax-setting
                        // pages that follow.
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryCalculation();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSalaryCertificateRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryCertificateRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSalaryStair":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryStair();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSlipReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSlipReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSocialReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgPRSocialReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSocialSecurity":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSocialSecurity();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRTaxSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgTaxSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPrSalaryCodeUpdate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryCodeUpdate();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPrSpecialSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgPrSpecialSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalaryCodeReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryCodeReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalaryMonthlyList":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalaryMonthlyList();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalarySearch2":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalarySearch2();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalarySetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The salary setting page takes a zero and opens at 1000 by 500.
                        var pg1 = new RENVAREX.Silverlight.Pr.pgSalarySetting(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 500);
                    }
                    break;
                case "mnuTaxSalaryAmount":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Pr.pgTaxSalaryAmount();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPRSalaryCodeSettings":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The salary-code settings page gets vScreenName, which in this case is
                        // always "mnuPRSalaryCodeSettings".
                        var pg1 = new RENVAREX.Silverlight.Pr.pgPRSalaryCodeSettings(vScreenName);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Logistics
                case "mnuLgsConsolidatorSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Logistics pages come from RENVAREX.Silverlight.Lgs. Their search pages
                        // take no arguments and use 900 by 550, while most card pages take a zero
                        // and use 350 by 220.
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsConsolidatorSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsContainerSpecsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsContainerSpecsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsDeclarationCloseSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsDeclarationCloseSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsExpensesAdd":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // 173 is the first argument of both pgLgsExpensesAdd here and
                        // pgLgsExpenses for "mnuLogsExpenses"; the value is passed as it stands,
                        // followed by zeros.
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsExpensesAdd(173, 0, 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        // The Closed hookup is made before the window is shown, so Event_Closed
                        // runs when this window closes.
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 350);
                    }
                    break;
                case "mnuLgsItems":
                // Both "mnuLgsItems" and "mnuLogsItems" reach this block. Each name still gets its
                // own stored size and caption, because ShowMnuWindow receives the name that was
                // actually chosen.
                case "mnuLogsItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsItems(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // The items card opens at 520 by 420, larger than the 350 by 220 of the
                        // other logistics cards.
                        ShowMnuWindow(window1, vScreenName, 520, 420);
                    }
                    break;
                case "mnuLgsItemsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsItemsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsLoadingUnloading":
                // The two loading-unloading names share one card; as with the items card, only the
                // name passed to ShowMnuWindow differs between them.
                case "mnuLogsLoadingUnloading":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloading(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLgsLoadingUnloadingSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloadingSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsLocationSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLocationSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsMainServicesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsMainServicesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsPacking":
                // Two names lead to the packing card, each keeping its own settings lookup through
                // vScreenName.
                case "mnuLogsLgsPacking":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsPacking(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLgsPackingSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsPackingSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsPalletSpecsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsPalletSpecsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsServicesType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsServicesType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLgsServicesTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsServicesTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsTransferTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTransferTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsTruckSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruckSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsTruckSpecsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruckSpecsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLgsTruckTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruckTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLogsCodeExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsCodeExpenses(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 450, 300);
                    }
                    break;
                case "mnuLogsCodeExpensesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsCodeExpensesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLogsExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsExpenses(173, 0, 0, 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLogsOffer":
                    // Four logistics items share ShowMnuLgsBills: the type is "OFFER" or "BILL",
                    // and the flag is -1 or 0. For example, "mnuLogsOfferNotTrans" passes 0 and
                    // "OFFER", while "mnuLogsInvoice" passes -1 and "BILL".
                    ShowMnuLgsBills(vScreenName, -1, "OFFER");
                    break;
                case "mnuLogsOfferNotTrans":
                    ShowMnuLgsBills(vScreenName, 0, "OFFER");
                    break;
                case "mnuLogsInvoice":
                    ShowMnuLgsBills(vScreenName, -1, "BILL");
                    break;
                case "mnuLogsInvoiceNotTrans":
                    ShowMnuLgsBills(vScreenName, 0, "BILL");
                    break;
                case "mnuLogsLgsConsolidator":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsConsolidator(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLgsContainerSpecs":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsContainerSpecs(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLgsLocation":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLocation(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLgsOwner":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsOwner(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLgsPalletSpecs":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsPalletSpecs(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLgsTruck":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruck(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // The truck card opens at 580 by 390, larger than the other logistics
                        // cards that take a zero.
                        ShowMnuWindow(window1, vScreenName, 580, 390);
                    }
                    break;
                case "mnuLogsLgsTruckSpecs":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruckSpecs(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 260);
                    }
                    break;
                case "mnuLogsLgsTruckType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTruckType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsLoadingUnloadingCodes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloadingCodes();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLogsLoadingUnloadingCodesAdd":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The codes-add page gets an empty string and "LD_UNLD", and its
                        // Event_Closed follows the window's Closed event.
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsLoadingUnloadingCodesAdd("", "LD_UNLD");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 500);
                    }
                    break;
                case "mnuLogsMainServices":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsMainServices(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;
                case "mnuLogsMainServicesCodes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsMainServicesCodes();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLogsPrintBasedOn":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgPrintBasedOn();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 450, 350);
                    }
                    break;
                case "mnuLogsReferences":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The references page gets a zero and an empty string and opens at 900 by
                        // 650 with its close handler attached.
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsReferences(0, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 650);
                    }
                    break;
                case "mnuLogsTransferType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsTransferType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 350, 220);
                    }
                    break;

                // Menu group: Transport
                case "mnuTransBonRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Transport pages come from RENVAREX.Silverlight.Trns. Most take no
                        // arguments and get only the host.
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransBonRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuTransGetBons":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The bons page gets decimal zero and two empty strings, a short 500 by
                        // 170 window, and an Event_Closed that follows the window's Closed event.
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransGetBons(0m, "", "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 170);
                    }
                    break;
                case "mnuTransItemsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransItemsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuTransLoadingUnloadingSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransLoadingUnloadingSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuTransPriceListSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransPriceListSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTransTrucksSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransTrucksSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTransTrucksRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransTrucksRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTransBonExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransBonExpenses();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The bon-expenses page and the transport invoice page in the next case
                        // both open at 1000 by 600.
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;
                case "mnuTransInvoice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trns.pgTransInvoice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;

                // Menu group: Truck queues
                case "mnuQuTrucksRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Truck-queue pages come from RENVAREX.Silverlight.Qu. The trucks report
                        // gets its hosting window; the queue reports page does not.
                        var pg1 = new RENVAREX.Silverlight.Qu.pgQuTrucksRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuQuReports":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgQuReports();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuQuTruckQueue":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgQuTruckQueue();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;
                case "mnuQuTruckRequest":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgQuTruckRequest();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;
                case "mnuTicReports":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicReports();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuTicRound":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicRound();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTicRoundPrice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicRoundPrice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTicTicket":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The ticket card takes two zeros and opens at 610 by 300 with its window
                        // reference set.
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicTicket(0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 610, 300);
                    }
                    break;
                case "mnuTicTicketBus":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The bus-ticket page takes a zero and opens at 1000 by 600.
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicTicketBus(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;
                case "mnuTicTrvels":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicTrvels();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1000, 600);
                    }
                    break;
                case "mnuTicTrvelsAdd":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicTrvelsAdd();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        // The travels-add page's Event_Closed is attached before the window is
                        // shown, like the other pages here that follow their window's Closed
                        // event.
                        window1.Closed += new System.EventHandler(pg1.Event_Closed);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 500);
                    }
                    break;
                case "mnuTicBus":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The bus card takes a zero and opens at 720 by 480.
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicBus(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 720, 480);
                    }
                    break;
                case "mnuTicBusSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicBusSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuTicCompany":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Qu.pgTicCompany();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 500);
                    }
                    break;

                // Menu group: Vehicle movement
                case "mnuMovCarInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Vehicle-movement pages come from RENVAREX.Silverlight.Mov. None of them
                        // take arguments, and each gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarInfo();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuMovCarManintenance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarManintenance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuMovCarMoving":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarMoving();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 500);
                    }
                    break;
                case "mnuMovCarRequest":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarRequest();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuMovCarTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 600, 450);
                    }
                    break;
                case "mnuMovCarTypes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovCarTypes();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuMovFuel":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mov.pgMovFuel();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Maintenance and instalments
                case "mnuInstCategoryInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Maintenance and instalment pages come from RENVAREX.Silverlight.Mnt. The
                        // category card takes a zero, gets its window and opens at 550 by 500.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstCategoryInfo(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 550, 500);
                    }
                    break;
                case "mnuInstCategoryInfoSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstCategoryInfoSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInstReference":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The reference card gets decimal zero and an empty string.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstReference(0m, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 550, 300);
                    }
                    break;
                case "mnuInstReferenceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstReferenceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInstRegistration":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The registration card gets zero and false, and its window reference.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstRegistration(0, false);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 550, 400);
                    }
                    break;
                case "mnuInstRegistrationReports":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstRegistrationReports();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInstSalesContract":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstSalesContract();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInstalment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Both instalment arguments are null, and the page opens at 1051 by 516.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstalment(null, null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1051, 516);
                    }
                    break;
                case "mnuInstalmentDDetails":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The instalment details page gets decimal zero and "RECEIPTS", and opens
                        // at 650 by 500.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstalmentDDetails(0m, "RECEIPTS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        ShowMnuWindow(window1, vScreenName, 650, 500);
                    }
                    break;
                case "mnuInstalmentPrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgInstalmentPrint();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMaintenance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The maintenance page gets null for both arguments and opens at 1150 by
                        // 473, the widest fallback among the maintenance items.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMaintenance(null, null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1150, 473);
                    }
                    break;
                case "mnuMaintenancePrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMaintenancePrint();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 561, 375);
                    }
                    break;
                case "mnuMaintenanceVisitingPrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMaintenanceVisitingPrint();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMntNotes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The notes page gets null as its only argument, plus its window
                        // reference.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMntNotes(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 546, 420);
                    }
                    break;
                case "mnuMntReferenceItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The reference-items page gets "REF" and two decimal zeros, in an 800 by
                        // 650 window.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMntReferenceItems("REF", 0m, 0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 650);
                    }
                    break;
                case "mnuMntVisitTrans":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The visit page takes a zero and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMntVisitTrans(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMntConfirm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMntConfirm();
                        // The confirm page forwards its open-screen requests to
                        // OpenScreenFromRefProject, attached before the page is placed in the
                        // window.
                        pg1.OpenScreenFromMainProject += OpenScreenFromRefProject;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuMntPayment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "Mnt" is the payment page's only argument, and the page's
                        // OpenScreenFromMainProject requests go to OpenScreenFromRefProject.
                        var pg1 = new RENVAREX.Silverlight.Mnt.pgMntPayment("Mnt");
                        pg1.OpenScreenFromMainProject += OpenScreenFromRefProject;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Assets
                case "mnuASTAccVoucher":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Asset pages come from RENVAREX.Silverlight.Ast. The voucher page takes
                        // no arguments.
                        var pg1 = new RENVAREX.Silverlight.Ast.pgASTAccVoucher();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuASTItemsRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ast.pgASTItemsRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstEmployee":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ast.pgAstEmployee();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstItems":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ast.pgASTItems();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstPlace":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The place card gets decimal zero and its window reference.
                        var pg1 = new RENVAREX.Silverlight.Ast.pgAstPlace(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstPlaceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ast.pgAstPlaceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstTrackRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ast.pgAstTrackRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAstTracking":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The tracking page also gets decimal zero, but no window reference.
                        var pg1 = new RENVAREX.Silverlight.Ast.pgAstTracking(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Tourism
                case "mnuCreateFlight":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Tourism pages come from RENVAREX.Silverlight.Trm. The flight page gets
                        // decimal zero and its window, and opens at 910 by 620.
                        var pg1 = new RENVAREX.Silverlight.Trm.pgCreateFlight(0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        ShowMnuWindow(window1, vScreenName, 910, 620);
                    }
                    break;
                case "mnuHotelsSales":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgHotelsSales();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHotelsSalesEdit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgHotelsSalesEdit();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPassengersPerm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgPassengersPerm();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuSetup":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgSetup();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // `window1.Closed += pg1.Event_Closed` uses a method-group conversion. It
                        // has the same effect as the explicit `new System.EventHandler(...)` form
                        // used in other cases.
                        window1.Closed += pg1.Event_Closed;
                        ShowMnuWindow(window1, vScreenName, 644, 310);
                    }
                    break;
                case "mnuFlightsSales":
                case "mnuFlightsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "mnuFlightsSales" gives "FlightsSales"; "mnuFlightsSearch", the only
                        // other name reaching here, gives "CreateFilghts", passed exactly as
                        // written.
                        var pg1 = new RENVAREX.Silverlight.Trm.pgFlightsSearch(vScreenName == "mnuFlightsSales" ? "FlightsSales" : "CreateFilghts");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHotelReservationPeriodsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgHotelReservationPeriodsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuHotelReservations":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgHotelReservations();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPlaneFlightSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgPlaneFlightsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPlaneFlightsRootsEdit":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgPlaneFlightsRootsEdit();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPlaneReservationsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgPlaneReservationsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPassengers":
                case "mnuPassengersImports":
                case "mnuPassengersReport":
                case "mnuUploadImages":
                case "mnuToursTypeSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The item name decides the argument. "mnuToursTypeSetting" gives null,
                        // and any other of the five names loses its first three letters, "mnu",
                        // and gains "pg". For example, "mnuPassengers" gives "pgPassengers" and
                        // "mnuUploadImages" gives "pgUploadImages". Every name reaching here
                        // starts with "mnu", so Substring(3) always has text to cut.
                        var pg1 = new RENVAREX.Silverlight.Trm.pgToursTypeSetting(vScreenName == "mnuToursTypeSetting" ? null : "pg" + vScreenName.Substring(3));
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 400, 200);
                    }
                    break;
                case "mnuProgram":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Trm.pgProgram();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Education
                case "mnuClassesInformation":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Education pages come from RENVAREX.Silverlight.Edu. The class search
                        // gets 2202 here and 2203 for "mnuEduClassesSearch"; both open at 800 by
                        // 500.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClassesSearch(2202);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuCoursSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The course page gets decimal zero and opens at 990 by 550.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduCourses(0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 990, 550);
                    }
                    break;
                case "mnuEduClasses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClasses(0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 670, 500);
                    }
                    break;
                case "mnuEduClassesAcc":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The class-accounts page gets two decimal zeros and "CLS", and its
                        // Event_Closed is attached before the window is shown.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClassesAcc(0M, 0M, "CLS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        window1.Closed += pg1.Event_Closed;
                        ShowMnuWindow(window1, vScreenName, 700, 400);
                    }
                    break;
                case "mnuEduClassesDays":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClassesDays();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuEduClassesPresence":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClassesPresence();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuEduClassesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduClassesSearch(2203);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuEduCoursesBrothersDiscount":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduCoursesBrothersDiscount();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuEduExtraFeesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduExtraFeesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuEduInstalmentD":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The instalment page gets an empty string and two decimal zeros, and
                        // opens at 1250 by 493, the widest fallback in the education group.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduInstalmentD("", 0M, 0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1250, 493);
                    }
                    break;
                case "mnuEduMainClassesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduMainClassesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuEduStudentsInformations":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The student card gets two decimal zeros and opens at 660 by 580; like
                        // the class-accounts page, it follows its window's Closed event.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduStudentsInformations(0M, 0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        window1.Closed += pg1.Event_Closed;
                        ShowMnuWindow(window1, vScreenName, 660, 580);
                    }
                    break;
                case "mnuEduStudentsInformationsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduStudentsInformationsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuMoveFromStdToOtherStd":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgMoveFromStdToOtherStd();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 400);
                    }
                    break;
                case "mnuEduTeachersInformationsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Edu.pgEduTeachersInformationsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuStdRtrtngReports":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "RTRTNG" is the report page's only argument.
                        var pg1 = new RENVAREX.Silverlight.Edu.pgStdRtrtngReports("RTRTNG");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;

                // Menu group: Law
                case "mnuCases":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Law pages come from RENVAREX.Silverlight.Law. The cases page gets
                        // decimal zero and opens at 800 by 500.
                        var pg1 = new RENVAREX.Silverlight.Law.pgCases(0M);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuCaseExpenses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgCaseExpenses();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCaseExpensesRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgCaseExpensesRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuCaseRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgCaseRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuContractRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgContractRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuContracts":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgContracts();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuContractsPrint":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgContractsPrint();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuExpensesReceipt":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Law.pgExpensesReceipt();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuLawPayment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "Case" is the payment page's only argument, as "Mnt" is for the
                        // maintenance payment page.
                        var pg1 = new RENVAREX.Silverlight.Law.pgLawPayment("Case");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Family aid
                case "mnuFAMDonor":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Family-aid pages come from RENVAREX.Silverlight.Fam. The donor card gets
                        // null and its window reference.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFAMDonor(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFAMDonorSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFAMDonorSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFAMFamily":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The family page gets null, "NEW" and two zeros, and opens at 1200 by
                        // 500.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFAMFamily(null, "NEW", 0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 1200, 500);
                    }
                    break;
                case "mnuFAMFamilySearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFAMFamilySearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamClearance":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamClearance();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamDiseaseTypes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // pgFamilyStatus serves seven items, and each passes its own upper-case
                        // key: FAM_DISEASE_TYPES, FAM_FAMILY_STATUS, FAM_HOME_STATUS,
                        // FAM_HOME_TYPE, FAM_SOCIETY_STATUS, FAM_STUDY_STAGE and FAM_WORKS. All
                        // seven use 900 by 550, so one stored size per item name is the only way
                        // to size them differently.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_DISEASE_TYPES");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamDonorFollowUp":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamDonorFollowUp();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamDonorRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamDonorRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamEquipmentType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamEquipmentType();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamExpense":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The "mnuFamExpense" item builds pgFamExpenseType, with no arguments.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamExpenseType();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamFamilyRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamFamilyRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamFamilyStatus":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_FAMILY_STATUS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamFormulaSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamFormulaSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamHealth":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamHealth();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamHomeStatus":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_HOME_STATUS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamHomeTypes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_HOME_TYPE");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamIncomeType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamIncomeType();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamMonthlyRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamMonthlyRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamPayOnce":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamPayOnce();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamPayments":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The payments page takes a zero and gets its hosting window.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamPayments(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamProgramd":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The program page takes a literal 1.
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamProgram(1);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamRecomendationTypes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamRecomendation();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamRelated":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamRelated();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamSearcher":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamSearcher();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamSocietyStatus":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_SOCIETY_STATUS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamStudyStage":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_STUDY_STAGE");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuFamWorks":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Fam.pgFamilyStatus("FAM_WORKS");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Societies
                case "mnuCOSAdminCommittees":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Society pages come from RENVAREX.Silverlight.Cos. Most take no
                        // arguments, get only the host and use 900 by 550.
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSAdminCommittees();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSAnnualExecutPlans":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSAnnualExecutPlans();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSAnnualPlans":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSAnnualPlans();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSCommitteeMembers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSCommitteeMembers();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSFirmSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSFirmSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSMeetingRecordShearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSMeetingRecordShearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSProducedProjects":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSProducedProjects();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSResidentialBuildings":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSResidentialBuildings();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCOSRules":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCOSRules();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCommitteeSettingSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCommitteeSettingSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCommitteeSettings":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCommitteeSettings();
                        window1.rootGrid.Children.Add(pg1);
                        // The committee settings page gets its window reference, unlike the
                        // committee search above.
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCosEmpLoan":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCosEmpLoan();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCosLoan":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCosLoan();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCosProjectRepFollowUp":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCosProjectRepFollowUp();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCosProjectRepStalled":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCosProjectRepStalled();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCosProjectRepToDonor":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Cos.pgCosProjectRepToDonor();
                        window1.rootGrid.Children.Add(pg1);
                        // The donor report also gets its hosting window before it is shown.
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Offices
                case "mnuOffFirm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Office pages come from RENVAREX.Silverlight.Off. The firm card gets
                        // decimal zero and only the host.
                        var pg1 = new RENVAREX.Silverlight.Off.pgOffFirm(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOffFirmSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Off.pgOffFirmSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOffOffice":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Off.pgOffOffice();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOffProcedure":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The procedure card also gets decimal zero.
                        var pg1 = new RENVAREX.Silverlight.Off.pgOffProcedure(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuOffProcedureSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Off.pgOffProcedureSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Phones
                case "mnuPhoneExpenses": ShowMnuInvoice(vScreenName, 68); break;
                // The phone-expenses item just above builds no page of this group; it hands 68 to
                // ShowMnuInvoice, so that item opens the invoices page with that type.
                case "mnuPhoneCode":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneCode();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPhoneLocation":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneLocation();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPhoneOperator":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "CLIENT" is the operator page's only argument.
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneOperator("CLIENT");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPhoneRevOnOprRep":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneRevOnOprRep();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPhoneRevenue":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneRevenue();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuPhoneRoutes":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The routes page gets decimal zero and an empty string.
                        var pg1 = new RENVAREX.Silverlight.Ph.pgPhoneRoutes(0m, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Warehouses
                case "mnuWarehousesReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Warehouse pages come from RENVAREX.Silverlight.Wh and take no arguments,
                        // except the warehouses page.
                        var pg1 = new RENVAREX.Silverlight.Wh.pgWarehousesReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuWhFactors":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Wh.pgWhFactors();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuWhWarehouses":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The warehouses page takes 91, passed as it stands.
                        var pg1 = new RENVAREX.Silverlight.Wh.pgWhWarehouses(91);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Laborers
                case "mnuLaborerCases":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The laborer cases page gets vScreenName, which here is always
                        // "mnuLaborerCases", plus its window reference.
                        var pg1 = new RENVAREX.Silverlight.Laborer.pgLaborerCases(vScreenName);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;

                // Menu group: Reference cards
                case "mnuRepresentSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Reference pages come from two namespaces,
                        // RENVAREX.Reference.Silverlight.Views and RENVAREX.Silverlight.Reference;
                        // the switch treats them alike. Most of their search pages use 700 by 450.
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Represent.pgRepresentSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuHotelsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Hotels.pgHotelsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuStatementTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.StatementType.pgStatementTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuHousesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Houses.pgHousesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSourcesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Sources.pgSourcesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSourceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Source.pgSourceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuMachineSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Machine.pgMachineSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuMyArea":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The area page takes a zero and opens at 900 by 550, larger than the
                        // reference searches around it.
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.MyArea.pgMyArea(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvUnitsCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.UnitsCards.pgUnitsCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvStoresCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "INV" is the store-cards search's only argument.
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.StoresCards.pgStoresCardsSearch("INV");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuExtraServicesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.ExtraServices.pgExtraServicesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuFinalDestinationSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.FinalDestination.pgFinalDestinationSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPortsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Ports.pgPortsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvTaxsCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.TaxsCards.pgTaxsCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Drivers.pgDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuQuDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.DriversCards.pgGenDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPlaceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Place.pgPlaceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuPlaceSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.Place.pgPlaceSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.SalesManCards.pgSalesManCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvDriversSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Reference.Silverlight.Views.InvDrivers.pgInvDriversSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSalesManVisits":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.SalesManCards.pgSalesManVisits();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAccountsGuides":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.AccountsGuides.pgAccountsGuides();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuAgentsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Agents.pgAgentsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuAirLinesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.AirLines.pgAirLinesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuAirPortsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.AirPorts.pgAirPortsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuAreasSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Areas.pgAreasSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuBanksSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The banks search gets an empty string here and "SUB" for
                        // "mnuBanksSubSearch"; both open at 700 by 450.
                        var pg1 = new RENVAREX.Silverlight.Reference.Banks.pgBanksSearch("");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuBanksSubSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Banks.pgBanksSearch("SUB");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCarsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Cars.pgCarsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuChequesDrawers":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ChequesDrawers.pgChequesDrawers();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuChqStatesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ChqStates.pgChqStatesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCitiesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Cities.pgCitiesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuClearancesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ClearancesCards.pgClearancesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuClientSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The client search gets an empty string and its window reference.
                        var pg1 = new RENVAREX.Silverlight.Reference.Client.pgClientSearch("");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuClientType":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The client-type card takes a zero and gets its window.
                        var pg1 = new RENVAREX.Silverlight.Reference.ClientType.pgClientType(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuClientTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ClientType.pgClientTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCommonTypesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Commons.pgCommonTypesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCommonsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Commons.pgCommonsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuContainersTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ContainersType.pgContainersTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCostCenterountsReport":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.CostCenters.pgCostCenterReport();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCostCentersSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The cost-centers item builds pgCostCenters with a zero and opens at 900
                        // by 550.
                        var pg1 = new RENVAREX.Silverlight.Reference.CostCenters.pgCostCenters(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCountriesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Countries.pgCountriesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuCurrenciesSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Currencies.pgCurrenciesSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuDecCompanySearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.DecCompany.pgDecCompanySearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuDepartment":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Department.pgDepartment(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuDepartmentSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.Department.pgDepartmentSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvAdditionalAmountCards":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The additional-amount card takes a zero; its search page in the next
                        // case takes no arguments.
                        var pg1 = new RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmount(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuInvAdditionalAmountSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.AdditionalAmount.pgInvAdditionalAmountSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvBrandsCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.BrandsCards.pgBrandsCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuInvItemsColors":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The color card takes decimal zero and gets its hosting window.
                        var pg1 = new RENVAREX.Silverlight.Reference.ItemsColors.pgInvItemsColors(0m);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemsColorsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ItemsColors.pgInvItemsColorsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuItemsGroupsItm":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ItemsGroupsItm.pgItemsGroupsItm(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuItemsGroupsItmSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ItemsGroupsItm.pgItemsGroupsItmSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuRate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The rate page takes a zero and gets only the host.
                        var pg1 = new RENVAREX.Silverlight.Reference.Currencies.pgRate(0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRefCarderence":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The reference card gets a zero and an empty string.
                        var pg1 = new RENVAREX.Silverlight.Reference.ReferenceCards.pgReferenceCards(0, "");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuReferenceCardsSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ReferenceCards.pgReferenceCardsSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuSalesManCompletedVisits":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.SalesManCards.pgSalesManCompletedVisits();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManTransAccs":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.SalesManCards.pgSalesManTransAccs();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSalesManWeeklyVisits":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.SalesManCards.pgSalesManWeeklyVisits();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuShipmentReference":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The shipment-reference card takes two zeros and gets its window.
                        var pg1 = new RENVAREX.Silverlight.Reference.ShipmentReference.pgShipmentReference(0, 0);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuShipmentReferenceSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.ShipmentReference.pgShipmentReferenceSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuUnitsShippingSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.UnitsShipping.pgUnitsShippingSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuVchrApprovals":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.VchrApprovals.pgVchrApprovals(0);
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuVesselAgentSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.VesselAgent.pgVesselAgentSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuVoucherTypeSearch":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Reference.VoucherType.pgVoucherTypeSearch();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;

                // Menu group: System
                case "mnuLoadFromExcel":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // Setting pages come from RENVAREX.Silverlight.Setting. The Excel loader's
                        // own Closed event goes to frmLoadFromExcel_Closed, a handler on this main
                        // page.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgLoadFromExcel();
                        pg1.Closed += frmLoadFromExcel_Closed;
                        pg1.FloatingWindowHosted = window1;
                        pg1.FloatingWinHst = host;
                        // Here the page gets its window and host before it joins rootGrid, the
                        // reverse of most cases. Nothing is shown until ShowMnuWindow runs, so the
                        // page has both references by the time the window appears in either order.
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 450, 250);
                    }
                    break;
                case "mnuLngSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgLngSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuSpecialSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The current _Lng is passed when the page is built. A later change of
                        // _Lng does not reach this page through this call.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgSpecialSetting(_Lng);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuApprovedList":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgApprovedList();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuChangePassword":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The user name comes from the Silverlight InitParams entry "un".
                        // InitParams is a string dictionary, so the indexer throws
                        // KeyNotFoundException when the host page did not pass that key.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgChangePassword(RENVAREX.Silverlight.Setting.pgChangePassword.Change, App.Current.Host.InitParams["un"]);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 443, 218);
                    }
                    break;
                case "mnuAccountDefaultSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgAccountDefaultSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 250);
                    }
                    break;
                case "mnuChangeUserInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgChangeUserInfo();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 400);
                    }
                    break;
                case "mnuCompaniesInfo":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgCompaniesInfo();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuCreateUser":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgCreateUser();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 500);
                    }
                    break;
                case "mnuDataBackup":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "BACKUP" is the data-backup page's only argument.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgDataBackup("BACKUP");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 500, 250);
                    }
                    break;
                case "mnuGroups":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // "Com" is the groups page's only argument.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroups("Com");
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuGroupsScheduale":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The schedule page gets null, as does the outgoing schedule page in the
                        // next case; the two differ in width, 495 and 545.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroupsScheduale(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 495, 420);
                    }
                    break;
                case "mnuGroupsSchedualeOut":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGroupsSchedualeOut(null);
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 545, 420);
                    }
                    break;
                case "mnuUsersEnters":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgUsersEnters();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The users-entries page opens at a short 442 by 150.
                        ShowMnuWindow(window1, vScreenName, 442, 150);
                    }
                    break;
                case "mnuUsersGroups":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgUsersGroups();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuYearAndDateUpdate":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        // The year-and-date page gets an empty string, zero and two empty strings.
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearAndDateUpdate("", 0, "", "");
                        // As with the Excel loader, the window reference is set before the page
                        // joins rootGrid; the page is in place before ShowMnuWindow shows the
                        // window.
                        pg1.FloatingWindowHosted = window1;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 300, 250);
                    }
                    break;
                case "mnuYearClose":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearClose();
                        window1.rootGrid.Children.Add(pg1);
                        ShowMnuWindow(window1, vScreenName, 500, 300);
                    }
                    break;
                case "mnuYears":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYears();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuYearsOutPeriod":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearsOutPeriod();
                        // The out-period page gets its window before it is added to the grid, and
                        // opens at 820 by 500.
                        pg1.FloatingWindowHosted = window1;
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 820, 500);
                    }
                    break;
                case "mnuGenApprovedSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgGenApprovedSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuWorkflow":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgWorkflow();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 600);
                    }
                    break;
                case "mnuWorkflowGroup":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgWorkflowGroup();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 800, 500);
                    }
                    break;
                case "mnuReportsSettingOriginal":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgReportsSettingOriginal();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuRepSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgReportsSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        // The reports setting page opens at 1000 by 650, the largest fallback
                        // among the setting pages.
                        ShowMnuWindow(window1, vScreenName, 1000, 650);
                    }
                    break;
                case "mnuYearsTransfer":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgYearsTransfer();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 700, 450);
                    }
                    break;
                case "mnuWorkflowMainConnect":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgWorkflowMainConnect();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
                case "mnuUserSetting":
                    {
                        var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        var pg1 = new RENVAREX.Silverlight.Setting.pgUserSetting();
                        window1.rootGrid.Children.Add(pg1);
                        pg1.FloatingWindowHosted = window1;
                        // The user setting page gets its hosting window and the host before it is
                        // shown.
                        pg1.FloatingWinHst = host;
                        ShowMnuWindow(window1, vScreenName, 900, 550);
                    }
                    break;
            }
        }

        /// <summary>
        /// A new invoice of the menu item's voucher type (invoice id 0, no options, not from history).
        /// </summary>
        private void ShowMnuInvoice(string vScreenName, int vVoucherTypes)
        {
            var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // The item name and its type number reach pgInvoices unchanged. For example,
            // "mnuInvPurchase" arrives as ("mnuInvPurchase", 55), and the page is built with those
            // two values followed by the fixed trailing arguments.
            var pg1 = new RENVAREX.Silverlight.Inv.pgInvoices(vScreenName, vVoucherTypes, 0, null, 0);
            // Every invoice item gets its hosting window this way, so callers of this helper do
            // not set it themselves.
            pg1.FloatingWindowHosted = window1;
            pg1.FloatingWinHst = host;
            // All invoice items share this 866 by 550 fallback. A FORM_WIDTH above 0 stored for
            // one item name, such as "mnuInvSale", resizes only that item, because the settings
            // lookup uses vScreenName.
            ShowMnuWindow(window1, vScreenName, 866, 550);
        }

        /// <summary>
        /// A new logistics bill of the menu item's kind: an offer or an invoice ("OFFER"/"BILL"), -1 for the
        /// transferred ones and 0 for those not transferred, as the screen picks its menu key from them.
        /// </summary>
        private void ShowMnuLgsBills(string vScreenName, int vBillTransFlag, string vType)
        {
            var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            // vBillTransFlag and vType go straight into the page after a leading zero. The four
            // logistics bill items differ only in this pair.
            var pg1 = new RENVAREX.Silverlight.Lgs.pgLgsBills(0, vBillTransFlag, vType);
            window1.rootGrid.Children.Add(pg1);
            pg1.FloatingWindowHosted = window1;
            pg1.FloatingWinHst = host;
            // 900 by 650 is taller than the 900 by 550 used by most screens.
            ShowMnuWindow(window1, vScreenName, 900, 650);
        }

        /// <summary>
        /// A new general voucher: the page takes its voucher (type 1, no id) before it is shown,
        /// as the other openers load it.
        /// </summary>
        private async void ShowMnuVouchers(string vScreenName)
        {
            // The window object exists before the await, but it is not added to host or shown
            // until loading finishes, so nothing appears while the options load.
            var window1 = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            var pg1 = new RENVAREX.Silverlight.Acc.pgVouchers();
            // Control leaves ShowMnuVouchers here, and the case in ShowMnuScreen breaks at once;
            // the lines after the await run when LoadOptionsAsync completes. If the load throws,
            // ShowMnuWindow is never reached, and because the method is async void, the exception
            // is raised on the synchronization context instead of reaching the caller. Two quick
            // clicks start two separate loads, and each ends in its own window.
            await pg1.LoadOptionsAsync(new RENVAREX.Silverlight.Models.VouchersEntity() { Voucher_Types = 1, Voucher_Expense = "", Vchr_Id = 0, H_Id = 0 });
            pg1.FloatingWindowHosted = window1;
            pg1.FloatingWinHst = host;
            // The voucher window falls back to 800 by 500 when no width above 0 is stored for the
            // item.
            ShowMnuWindow(window1, vScreenName, 800, 500);
        }

        /// <summary>
        /// Sizes the window by the screen's FORM_WIDTH and FORM_HEIGHT settings (the default size
        /// when the width is not above 0), titles it with the menu item's caption in the current
        /// language, adds it to the host and shows it.
        /// </summary>
        private void ShowMnuWindow(RENVAREX.Silverlight.Controls.FloatingWindow1 window1, string vScreenName, int vWidth, int vHeight)
        {
            // Both values stay 0 unless a settings row supplies them. A width of 0 is what later
            // sends the method to the caller's fallback size.
            int width = 0;
            int height = 0;
            // The rows for this one screen are filtered and copied to a list once, so the two
            // lookups below scan only this screen's rows. _ScreenSetting must be loaded before any
            // screen opens, since Where throws ArgumentNullException on a null source.
            var lstSetScr = _ScreenSetting.Where(p => p.Scrn_Set_Screen_Name == vScreenName).ToList();
            // With no rows for this screen, both lookups are skipped and width and height stay 0.
            if (lstSetScr.Count > 0)
            {
                // If several FORM_WIDTH rows exist, FirstOrDefault takes the first in list order;
                // with none, it yields the default value. The result then goes through
                // ToolsShare.Nvl with 0 as its fallback argument.
                width = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").Select(p => p.Scrn_Set_Field_Width).FirstOrDefault(), 0);
                // The height is read from the Scrn_Set_Field_Width column of the FORM_HEIGHT row;
                // both lookups read that same column.
                height = ToolsShare.Nvl(lstSetScr.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").Select(p => p.Scrn_Set_Field_Width).FirstOrDefault(), 0);
            }
            // Only the width decides between stored and fallback sizes, and the stored height is
            // taken along with it. For example, stored values of 1000 and 600 give 1000 by 600;
            // with no rows, width is 0 and a call passing 900 and 550 gives 900 by 550.
            if (width > 0)
            {
                window1.Width = width;
                window1.Height = height;
            }
            else
            {
                // The caller's numbers apply whenever the stored width is 0 or below, or no row
                // exists.
                window1.Width = vWidth;
                window1.Height = vHeight;
            }

            // The window is added to host before its title is set and before Show is called; the
            // title and Show calls both act on the window already in the host.
            host.Add(window1);
            // The item name is the caption when no language row exists or the language is neither
            // Arabic nor English. For example, "mnuYears" without a row shows "mnuYears" as its
            // title.
            string strNa = vScreenName;
            // The first _LngLst row whose Lng_Control_Name equals the item name supplies the
            // caption; later rows with the same name are never read.
            GenLanguages row = _LngLst.FirstOrDefault(p => p.Lng_Control_Name == vScreenName);
            if (row != null)
            {
                // Arabic takes Lng_1 and English takes Lng_2; any other _Lng value keeps the item
                // name.
                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    strNa = row.Lng_1;
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    strNa = row.Lng_2;
                }
            }
            // The same caption goes to both Title and IconText, so the window's title and its icon
            // text always match.
            window1.Title = strNa;
            window1.IconText = strNa;
            // Show is the last step, after size, host membership and caption are all set.
            window1.Show();
        }
    }
}
