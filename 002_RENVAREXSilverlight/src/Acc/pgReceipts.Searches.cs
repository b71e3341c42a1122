/*
 * Opens lookup dialogs for bills, invoice vouchers and classes on the receipts page and copies the
 * chosen row back into one of two entry panes, sp1 or sp2. Each search builds a column list and an
 * SQL filter fragment, hosts a SearchLargeData control in a window, and stores the pane (for
 * invoices also a C or D side) in UserState. A Closed handler then reads UserState and ReValueDic
 * to fill or clear that pane's fields. Lost-focus handlers open a search only while the shared
 * _TextChangedFlag is true, and then reset it. Other handlers open cheque printing windows and an
 * other-accounts payment window whose returned collection refills the dg3 grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;





namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts : Page
    {
        #region SPR Layout : Search i

        /// <summary>
        /// Opens the bill search with vBlNum as the starting search text. xTab (1 or 2 from the
        /// lost-focus handlers) is stored as UserState, so frmSearchLargeData_Closed knows whether
        /// to fill sp1 or sp2. Several zero-width columns are listed so their values come back in
        /// ReValueDic even though they are not shown.
        /// </summary>
        private void SearchBill(string vBlNum, int xTab  )
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            FloatingWindow1 frm = new FloatingWindow1();

            SearchLargeData frm1 = null;

            // The two flag columns have width 0 and no search mode; frmSearchLargeData_Closed
            // reads both from ReValueDic for the transferred-bill block check on the payments
            // screen.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_TRANS_FLAG",
                ColWidth = 0,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CUST_BLOCK_RECEIPT_IF_BILLS_TRANS_FLAG",
                ColWidth = 0,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColNameE = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Acc no.",
                ColWidth = 100,
                SearchMode = SearchMode.Text,
                IsSerchable = true
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Acc name",
                ColWidth = 150,
                SearchMode = SearchMode.TextArEn,
                IsSerchable = true
            });
            // BL_NUM is the column marked IsFocused, and it is also the value the closed handler
            // copies into the pane's bill number box.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_NUM",
                ColNameE = "BL_NUM",
                ColHeaderA = "رقم الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 90,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_DATE",
                ColNameE = "BL_DATE",
                ColHeaderA = "تاريخ الفاتورة",
                ColHeaderE = "Inv date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            // BL_TOTAL and the declaration columns after CLR_REF_DEC_NUM carry no IsSerchable or
            // SearchMode setting, unlike the account, bill and reference columns.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_TOTAL",
                ColNameE = "BL_TOTAL",
                ColHeaderA = "قيمة الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 80,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_NUM",
                ColNameE = "CLR_REF_NUM",
                ColHeaderA = "رقم الاشارة",
                ColHeaderE = "Ref no.",
                ColWidth = 150,
                SearchMode = SearchMode.TextArEn,
                IsSerchable = true
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_NOTE",
                ColNameE = "BL_NOTE",
                ColHeaderA = "البيان",
                ColHeaderE = "Note",
                ColWidth = 150,
                SearchMode = SearchMode.TextArEn,
                IsSerchable = true
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_DATE",
                ColNameE = "CLR_REF_DATE",
                ColHeaderA = "تاريخ الاشارة",
                ColHeaderE = "Ref date",
                ColWidth = 100,
                SearchMode = SearchMode.Date,
                IsSerchable = true
            });
            // CLR_REF_DEC_NUM is searchable but sets no SearchMode, so it uses whatever default
            // SearchColumnInfo gives.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_DEC_NUM",
                ColNameE = "CLR_REF_DEC_NUM",
                ColHeaderA = "رقم البيان",
                ColHeaderE = "Dec no.",
                ColWidth = 90,
                IsSerchable = true
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_DEC_DATE",
                ColNameE = "CLR_REF_DEC_DATE",
                ColHeaderA = "تاريخ البيان",
                ColHeaderE = "Dec date",
                ColWidth = 90
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_DEC_YEAR",
                ColNameE = "CLR_REF_DEC_YEAR",
                ColHeaderA = "سنة البيان",
                ColHeaderE = "Dec year",
                ColWidth = 70
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_BILL_OF_LADING",
                ColNameE = "CLR_REF_BILL_OF_LADING",
                ColHeaderA = "البوليصة",
                ColHeaderE = "Bill",
                ColWidth = 100
            });
           
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLR_REF_BILL_OF_LADING_SUB",
                ColNameE = "CLR_REF_BILL_OF_LADING_SUB",
                ColHeaderA = "البوليصة فرعي",
                ColHeaderE = "Bill sub",
                ColWidth = 100
            });
            // hide cols
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "BL_ID",
                ColNameE = "BL_ID",
                ColWidth = 0,
            });
            // Starts empty, so without the branch setting the bill search gets no extra filter.
            string strFilter = "";

            #region Selected Branch Only
            // The branch restriction applies only when this special setting equals exactly 1; any
            // other value leaves bills of every branch visible. The branch comes from cmbBrnchId
            // with 0m as the Nvl fallback, and because of the ISNULL a value of 0 also matches
            // rows whose BRNCH_ID is null.
            if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num"] == 1)
            {
                // Example: with branch 3 selected, the filter becomes " AND ISNULL(BRNCH_ID,0) = 3".
                // This filter has a leading AND, like the invoice and class filters below.
                strFilter += string.Format(" AND ISNULL(BRNCH_ID,0) = {0}", ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m));
            }
            #endregion

            // BL_ID is passed as the key column and is also the last hidden column, which the
            // closed handler reads back as the bill id.
            frm1 = new SearchLargeData("CLR_BILLS", "BILL", "BL_ID", lstSearchColumnInfo, strFilter);
            frm1.FocusedControlAfterClosed = btnEdit;
            frm1.SearchValue = vBlNum;
            // UserState carries the pane number to the Closed handler; a value other than 1 or 2
            // makes that handler change neither pane.
            frm1.UserState = xTab;
            frm1.FloatingWindowHosted = frm;
            // The search control is placed in the floating window's root grid, and the window is
            // registered in FloatingWinHst before it is shown.
            frm.rootGrid.Children.Add(frm1);
            frm.Width = 850;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            string strPtext = "Search ";

            frm.Title = strPtext;

            // The handler is attached to the search control, not to frm, so sender in
            // frmSearchLargeData_Closed is the search control, which that handler reads through
            // the SearchBasic type.
            frm1.Closed += new EventHandler(frmSearchLargeData_Closed);
            frm.Show();
        }
        /// <summary>
        /// Applies the bill search result to the pane named by UserState: on accept it sets the
        /// pane's bill id field and number box, on cancel it clears both. Here UserState is the int
        /// xTab, read with Nvl default 0.
        /// </summary>
        void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic window = sender as SearchBasic;

            if (window.DialogResult == true)
            {
                // The transferred-bill block is checked only on the payments screen (_ScreenPerm
                // "mnuPayments") and only while the BlockAddingPaymentToTransedBill setting is 1.
                if (_ScreenPerm == "mnuPayments")
                {
                    if (RENVAREXCommonDic.SpecialSetting["BlockAddingPaymentToTransedBill"] == 1)
                    {
                        // Both the customer's block flag and the bill's transfer flag must be 1,
                        // each read with Nvl default 0; for example a bill with BL_TRANS_FLAG 1
                        // whose customer flag is 0 is still accepted.
                        if (ToolsShare.Nvl(window.ReValueDic["CUST_BLOCK_RECEIPT_IF_BILLS_TRANS_FLAG"], 0) == 1 && ToolsShare.Nvl(window.ReValueDic["BL_TRANS_FLAG"], 0) == 1)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CantAddPaymentToTransedBill);
                            // On a block the chosen bill is discarded and the pane is cleared as
                            // on cancel; the early return below also skips the focus step at the
                            // end of the handler.
                            if (ToolsShare.Nvl(window.UserState, 0) == 1)
                            {
                                _sp1BlId = 0;
                                sp1txtBlNum.Text = "";
                            }
                            else if (ToolsShare.Nvl(window.UserState, 0) == 2)
                            {
                                _sp2BlId = 0;
                                sp2txtBlNum.Text = "";
                            }
                            return;
                        }
                    }
                }
                if (ToolsShare.Nvl(window.UserState, 0) == 1)
                {
                    // BL_ID goes into the pane's id field with default 0, and BL_NUM into the
                    // pane's text box with default empty string.
                    _sp1BlId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["BL_ID"], 0), 0);
                    sp1txtBlNum.Text = ToolsShare.Nvl(window.ReValueDic["BL_NUM"], "");
                }
                else if (ToolsShare.Nvl(window.UserState, 0) == 2)
                {
                    _sp2BlId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["BL_ID"], 0), 0);
                    sp2txtBlNum.Text = ToolsShare.Nvl(window.ReValueDic["BL_NUM"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(window.UserState, 0) == 1)
                {
                    _sp1BlId = 0;
                    sp1txtBlNum.Text = "";
                }
                else if (ToolsShare.Nvl(window.UserState, 0) == 2)
                {
                    _sp2BlId = 0;
                    sp2txtBlNum.Text = "";
                }
            }

            // Reached after accept or cancel but not after a block; focus goes to sp1txtBlNum with
            // its text selected for either pane value.
            sp1txtBlNum.Focus();
            sp1txtBlNum.SelectAll();
        }

        /// <summary>
        /// Opens the bill search for pane 1 only when _TextChangedFlag is set; the flag is cleared
        /// after SearchBill returns, so leaving the box again without new edits does not reopen the
        /// search.
        /// </summary>
        private void sp1txtBlNum_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchBill(sp1txtBlNum.Text, 1);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the pane 1 handler but passes pane number 2, so the result lands in sp2txtBlNum
        /// and _sp2BlId.
        /// </summary>
        private void sp2txtBlNum_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchBill(sp2txtBlNum.Text, 2);
                _TextChangedFlag.Value = false;
            }

        }
        #endregion

        #region SP2
        /// <summary>
        /// Opens cheque printing for pane 2 from the due date box, the to-order name and the debit
        /// amount text; the date text passes through ToolsShare.Date_To_Char and then
        /// Tools.Char_To_Date before it reaches pgPrintCheques.
        /// </summary>
        private void sp2btnPrintChq_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindow1 frm = new FloatingWindow1();

            pgPrintCheques comp = new pgPrintCheques(Tools.Char_To_Date(ToolsShare.Date_To_Char(sp2dtpChqDueDate.Text)), ToolsShare.Nvl(sp2txtChqToOrder.Text, ""), ToolsShare.Nvl(sp2txtVchrdDebit.Text, ""));
            comp.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(comp);

            frm.Width = 600;
            frm.Height = 350;
            FloatingWinHst.Add(frm);

            // The page's FloatingWinHst is handed to the print page after frm itself has been
            // added to it.
            comp.FloatingWinHst = FloatingWinHst;
            string strPtext = "Window ";

            frm.Title = strPtext;

            frm.Show();
        }
        #endregion

        #region SP2 Grid
        /// <summary>
        /// Prints a cheque for the selected dg2 row, taking due date, to-order name and debit
        /// amount from _obsVouchersDCheques2 at dg2.SelectedIndex read through Nvl.
        /// </summary>
        private void dg2btnPrintChqDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Tools.Char_To_Date returns a string here; when the row's due date converts to an
            // empty string, the method returns and no print window opens.
            if (Tools.Char_To_Date((_obsVouchersDCheques2[ToolsShare.Nvl(dg2.SelectedIndex, 0)].Chq_Due_Date)).Length == 0)
            {
                return;
            }

            FloatingWindow1 frm = new FloatingWindow1();

            pgPrintCheques comp = new pgPrintCheques(Tools.Char_To_Date(_obsVouchersDCheques2[ToolsShare.Nvl(dg2.SelectedIndex, 0)].Chq_Due_Date), ToolsShare.Nvl(_obsVouchersDCheques2[ToolsShare.Nvl(dg2.SelectedIndex, 0)].Chq_To_Order, ""), ToolsShare.Nvl(_obsVouchersDCheques2[ToolsShare.Nvl(dg2.SelectedIndex, 0)].Vchrd_Debit, ""));
            comp.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(comp);

            frm.Width = 600;
            frm.Height = 350;
            FloatingWinHst.Add(frm);

            comp.FloatingWinHst = FloatingWinHst;
            string strPtext = "Window ";

            frm.Title = strPtext;

            frm.Show();
        }
        #endregion

        #region Acc LayOut
        /// <summary>
        /// An account value of -1 shows dg3 and btnAccPay, and any other value collapses both;
        /// btnAccPay_Click checks for -1 again on the selected item's Id.
        /// </summary>
        private void cmbAccId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbAccId.SelectedValue, 0) == -1)
            {
                dg3.Visibility = Visibility.Visible;
                btnAccPay.Visibility = Visibility.Visible;
            }
            else
            {
                dg3.Visibility = Visibility.Collapsed;
                btnAccPay.Visibility = Visibility.Collapsed;
            }
        }

        private void dg3_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers show a 1-based row number, so the row at index 0 shows 1 and the row at
            // index 4 shows 5.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region Add Pay in cash or net
        /// <summary>
        /// Opens pgPaymentAccOther to enter other-account lines for the current voucher. It returns
        /// without doing anything when no voucher is loaded, when _EnableBtnFields is false, or
        /// when the selected account item's Id is not -1.
        /// </summary>
        private void btnAccPay_Click(object sender, RoutedEventArgs e)
        {

            #region
            if (_OneAccVoucher == null)
            {
                return;
            }

            if (_EnableBtnFields == false)
            {
                return;
            }

            if (ToolsShare.Nvl(((ListOfCombo)cmbAccId.SelectedItem).Id, 0) != -1)
            {
                return;
            }

            decimal Acc_Centers = 0, vBlId = 0;
            string strBlNum = "";

            // Bill id and number come from _DicV only when it holds the BlId and BlNum keys;
            // otherwise they stay 0 and an empty string and are passed on that way.
            if (_DicV != null && _DicV.Count > 0)
            {
                if (_DicV.ContainsKey("BlId"))
                {
                    vBlId = ToolsShare.Nvl(_DicV["BlId"], 0);
                }
                if (_DicV.ContainsKey("BlNum"))
                {
                    strBlNum = ToolsShare.Nvl(_DicV["BlNum"], "");
                }
            }

            // A cost center is looked up only when the branch cost center list has entries. The
            // selected branch's Other["Cost_Center_Id"] is matched against the Ids in
            // _lstCostCenters; exactly one match sets Acc_Centers, and zero or several matches
            // leave it at 0. For example, a branch with Cost_Center_Id 7 and one cost center of Id
            // 7 passes 7.
            if (_lstCostCentersBrnch.Count > 0)
            {
                IList<ListOfCombo> lstTempCMB =
                                (IList<ListOfCombo>)(from c in _lstCostCenters
                                                     where c.Id == ToolsShare.Nvl(((ListOfCombo)cmbBrnchId.SelectedItem).Other["Cost_Center_Id"], 0)
                                                     select c).ToList<ListOfCombo>();
                if (lstTempCMB.Count == 1)
                {
                    Acc_Centers = ToolsShare.Nvl(lstTempCMB[0].Id, 0m);
                }

            }
            #endregion

            FloatingWindow1 frm = new FloatingWindow1();
            // The window receives the voucher id, the whole current _obsVouchersDChequesOtherAll
            // collection, the screen type, the voucher date text, the branch combo's selected
            // index rather than its value, the cost center, the bill id and number, and the cash
            // total read with Nvl default 0d.
            pgPaymentAccOther comp = new pgPaymentAccOther(ToolsShare.Nvl(_OneAccVoucher.Vchr_Id, 0), _obsVouchersDChequesOtherAll, _VchrTypeWindowScreen, ToolsShare.Date_To_Char(dtpVchrDate.Text), ToolsShare.Nvl(cmbBrnchId.SelectedIndex, 0), Acc_Centers, vBlId, strBlNum, ToolsShare.Nvl(txtTotalCash.Text, 0d));
            comp.FloatingWindowHosted = frm;
            frm.rootGrid.Children.Add(comp);

            frm.Width = 800;
            frm.Height = 470;
            comp.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(frm);
            string strPtext = "";

            frm.Title = strPtext;

            // Closed is attached to comp, and pgPaymentAccOther_Closed takes its sender to be the
            // edited VouchersD_Cheques collection.
            comp.Closed += new EventHandler(pgPaymentAccOther_Closed);
            frm.Show();

        }

        /// <summary>
        /// Makes the collection passed as sender the new _obsVouchersDChequesOtherAll and rebuilds
        /// _obsOtherInfo from it for dg3; the explicit cast throws an InvalidCastException if
        /// sender is any other type.
        /// </summary>
        void pgPaymentAccOther_Closed(object sender, EventArgs e)
        {
            FloatingWindow1 winParent = new FloatingWindow1();
            winParent.DialogResult = true;
            _obsVouchersDChequesOtherAll = (ObservableCollection<VouchersD_Cheques>)sender;
            // dg3 is detached from _obsOtherInfo while that list is cleared and refilled, then
            // reattached to it at the end.
            dg3.ItemsSource = null;
           
            if (_obsVouchersDChequesOtherAll.Count > 0)
            {
                _obsOtherInfo.Clear();
                OtherInfo objOtherInfo = null;
                foreach (var vVDC in _obsVouchersDChequesOtherAll)
                {
                    objOtherInfo = new OtherInfo();
                    objOtherInfo.Acc_Num = ToolsShare.Nvl(vVDC.Acc_Num, "");
                    objOtherInfo.Acc_Name_A = ToolsShare.Nvl(vVDC.Acc_Name_A, "");
                    objOtherInfo.Acc_Name_E = ToolsShare.Nvl(vVDC.Acc_Name_E, "");
                    // Amount is the debit when it is above 0, otherwise the credit: debit 200 and
                    // credit 0 gives 200, debit 0 and credit 150 gives 150, and a negative debit
                    // also falls through to the credit.
                    objOtherInfo.Amount = ToolsShare.Nvl(vVDC.Vchrd_Debit, 0d) > 0 ? ToolsShare.Nvl(vVDC.Vchrd_Debit, 0d) : ToolsShare.Nvl(vVDC.Vchrd_Credit, 0d);
                    objOtherInfo.Chq_Num = ToolsShare.Nvl(vVDC.Chq_Num, "");
                    _obsOtherInfo.Add(objOtherInfo);
                }
            }
            else
            {
                // An empty returned collection only clears the rows, so dg3 is reattached to an
                // empty list.
                _obsOtherInfo.Clear();
            }

            dg3.ItemsSource = _obsOtherInfo;
            btnAccPay.Focus();
        }
        #endregion

        #region SP1 Inv column "Debit Credit" sear
        //Selected Inv
        private void sp1txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Here the flag is cleared before SearchInv runs, the reverse of the bill boxes'
            // order; "TXT" makes the search start from the typed invoice number and "1" targets
            // pane 1.
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                SearchInv("TXT", "1");
            }
        }

        /// <summary>
        /// The button opens the same pane 1 search with no starting value, since an empty type
        /// skips the TXT prefill.
        /// </summary>
        private void sp1btnInvVchrNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchInv("", "1");
        }

        /// <summary>
        /// Opens the invoice voucher search. num is the pane, "1" or "2", and gets a C suffix on
        /// the Receipt screen or a D suffix on the Payment screen, so UserState tells
        /// frmSearchInv_Closed both the pane and which total columns to read.
        /// </summary>
        private void SearchInv(string type, string num)//"TXT" "1"
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            FloatingWindow1 frm = new FloatingWindow1();

            SearchLargeData frm1 = null;
            // INV_ID has width 0 and is read back from ReValueDic as the invoice id.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_ID",
                ColNameE = "INV_ID",
                ColWidth = 0,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "INV_VCHR_NUM",
                ColNameE = "INV_VCHR_NUM",
                ColHeaderA = "رقم الفاتورة",
                ColHeaderE = "Inv no.",
                ColWidth = 90,
                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColNameE = "ACC_NUM",
                ColHeaderA = "رقم الحساب",
                ColHeaderE = "Acc no.",
                ColWidth = 100
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "اسم الحساب",
                ColHeaderE = "Acc name",
                ColWidth = 150
            });
            ////// Vchr Debit/ Credit "Where"
            string strFilter = "";
            // Receipt screens list TOTAL_C with a hidden TOTAL_FC and filter on voucher type 52;
            // Payment screens use TOTAL_D, TOTAL_FD and type 55. For example, pane 1 on the
            // Receipt screen yields "1C". On any other screen type no total column is added, the
            // filter stays empty and num keeps its plain value.
            if (_VchrTypeWindowScreen == "Receipt")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "TOTAL_C",
                    ColNameE = "TOTAL_C",
                    ColHeaderA = "المجموع",
                    ColHeaderE = "Total",
                    ColWidth = 90,
                    ColFormat = CommonValues.DigitFormat
                });
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "TOTAL_FC",
                    ColNameE = "TOTAL_FC",
                    ColWidth = 0,
                });
                strFilter = string.Format(" AND VCHR_TYPE_ID={0}", 52);
                num += "C";
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "TOTAL_D",
                    ColNameE = "TOTAL_D",
                    ColHeaderA = "المجموع",
                    ColHeaderE = "Total",
                    ColWidth = 90,
                    ColFormat = CommonValues.DigitFormat
                });
                lstSearchColumnInfo.Add(new SearchColumnInfo()
                {
                    ColNameA = "TOTAL_FD",
                    ColNameE = "TOTAL_FD",
                    ColWidth = 0
                });
                strFilter =string.Format( " AND VCHR_TYPE_ID={0}", 55 );
                num += "D";
            }

            frm1 = new SearchLargeData("INV", "INV_DEBIT_VCHRD_CREDIT", "INV_ID", lstSearchColumnInfo, strFilter);
            // Only type "TXT" in any letter case pre-fills SearchValue, and the box it reads
            // depends on the suffixed num; a num with no C or D suffix gets no starting value.
            if (ToolsShare.Nvl(type, "").ToUpper() == "TXT")
            {
                if (ToolsShare.Nvl(num, "") == "1C" || ToolsShare.Nvl(num, "") == "1D")
                {
                    frm1.SearchValue = ToolsShare.Nvl(sp1txtInvVchrNum.Text, "");
                }
                else if (ToolsShare.Nvl(num, "") == "2C" || ToolsShare.Nvl(num, "") == "2D")
                {
                    frm1.SearchValue = ToolsShare.Nvl(sp2txtInvVchrNum.Text, "");
                }
            }
            frm1.FocusedControlAfterClosed = btnEdit;
            frm1.FloatingWindowHosted = frm;
            // UserState is set to the suffixed num, for example "2D", which is what the closed
            // handler matches on.
            frm1.UserState = ToolsShare.Nvl(num, "");
            frm.rootGrid.Children.Add(frm1);
            frm.Width = 850;
            frm.Height = 400;
            FloatingWinHst.Add(frm);
            string strPtext = "Search ";

            frm.Title = strPtext;

            frm1.Closed += new EventHandler(frmSearchInv_Closed);
            frm.Show();
        }
        /// <summary>
        /// Copies the chosen invoice into the pane and side named by UserState. Pane 1 copies the
        /// totals as text with default empty string, while pane 2 reads them as double with default
        /// 0 and formats them with CommonValues.DigitFormat.
        /// </summary>
        void frmSearchInv_Closed(object sender, EventArgs e)
        {
            SearchBasic window = sender as SearchBasic;
            if (window.DialogResult == true)
            {
                if (ToolsShare.Nvl(window.UserState, "") == "1C")
                {
                    // INV_ID is read into the pane's invoice id field with Nvl default 0 and the
                    // voucher number with default empty string.
                    _sp1InvId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["INV_ID"], 0), 0);
                    sp1txtInvVchrNum.Text = ToolsShare.Nvl(window.ReValueDic["INV_VCHR_NUM"], "");
                    sp1txtVchrdCredit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_C"], "");
                    sp1txtVchrdFCredit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_FC"], "");
                }
                else if (ToolsShare.Nvl(window.UserState, "") == "1D")
                {
                    _sp1InvId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["INV_ID"], 0), 0);
                    sp1txtInvVchrNum.Text = ToolsShare.Nvl(window.ReValueDic["INV_VCHR_NUM"], "");
                    sp1txtVchrdDebit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_D"], "");
                    sp1txtVchrdFDebit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_FD"], "");
                }
                else if (ToolsShare.Nvl(window.UserState, "") == "2C")
                {
                    _sp2InvId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["INV_ID"], 0), 0);
                    sp2txtInvVchrNum.Text = ToolsShare.Nvl(window.ReValueDic["INV_VCHR_NUM"], "");
                    sp2txtVchrdCredit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_C"], 0d).ToString(CommonValues.DigitFormat);
                    sp2txtVchrdFCredit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_FC"], 0d).ToString(CommonValues.DigitFormat);
                }
                else if (ToolsShare.Nvl(window.UserState, "") == "2D")
                {
                    _sp2InvId = ToolsShare.Nvl(ToolsShare.Nvl(window.ReValueDic["INV_ID"], 0), 0);
                    sp2txtInvVchrNum.Text = ToolsShare.Nvl(window.ReValueDic["INV_VCHR_NUM"], "");
                    sp2txtVchrdDebit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_D"], 0d).ToString(CommonValues.DigitFormat);
                    sp2txtVchrdFDebit.Text = ToolsShare.Nvl(window.ReValueDic["TOTAL_FD"], 0d).ToString(CommonValues.DigitFormat);
                }
            }
            else
            {
                // On cancel, the pane's invoice id and number are cleared. The debit boxes are
                // reset to zero formatted with DigitFormat, and for "1C" and "2C" the credit boxes too.
                if (ToolsShare.Nvl(window.UserState, "") == "1C" || ToolsShare.Nvl(window.UserState, "") == "1D")
                {
                     _sp1InvId = 0;
                    sp1txtInvVchrNum.Text =  "";
                    sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(window.UserState, "") == "1C")
                    {
                        sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                        sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    }
                }
                else if (ToolsShare.Nvl(window.UserState, "") == "2C" || ToolsShare.Nvl(window.UserState, "") == "2D")
                {
                    _sp2InvId =0;
                    sp2txtInvVchrNum.Text = "";
                    sp2txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp2txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (ToolsShare.Nvl(window.UserState, "") == "2C")
                    {
                        sp2txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                        sp2txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    }
                }
            }

            // Focus moves only when UserState is exactly "1" or "2", which happens when SearchInv
            // ran on a screen that is neither Receipt nor Payment; with values such as "1C" or
            // "2D" neither branch runs.
            if (ToolsShare.Nvl(window.UserState, "") == "1")
            {
                sp1txtInvVchrNum.Focus();
                sp1txtInvVchrNum.SelectAll();
            }
            else if (ToolsShare.Nvl(window.UserState, "") == "2")
            {
                sp2txtInvVchrNum.Focus();
                sp2txtInvVchrNum.SelectAll();
            }
        }

        #endregion

        #region Searching

        /// <summary>
        /// Opens the class search for pane num, "1" or "2". Results are limited to class states
        /// 2001 and 2002 and, when _DicV is not null, to the class ids found among its keys. It
        /// uses ChildWindow1 instead of FloatingWindow1 and is not added to FloatingWinHst.
        /// </summary>
        private void SearchCls(string type, string num)//"TXT" =1
        {
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            // CLS_ID and TCHR_ID have width 0, so they are not shown as visible grid columns.
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLS_ID",
                ColWidth = 0,
            });
        
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "TCHR_ID",
                ColNameE = "CRS_NAME_E",
                ColHeaderA = "المعلم",
                ColHeaderE = "Teacher",
                ColWidth = 0,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLS_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
            });
            
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CRS_NAME_A_M",
                ColNameE = "CRS_NAME_A_M",
                ColHeaderA = "البرنامج",
                ColHeaderE = "Main Cours name",
                ColWidth = 140,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "MAIN_CLS_NAME_A",
                ColNameE = "MAIN_CLS_NAME_E",
                ColHeaderA = "الصف",
                ColHeaderE = "Main Cls name",
                ColWidth = 140,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CRS_NAME_A",
                ColNameE = "CRS_NAME_E",
                ColHeaderA = "المستوى",
                ColHeaderE = "Cours name",
                ColWidth = 140,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "TCHR_NAME_A",
                ColHeaderA = "لمعلم",
                ColHeaderE = "Teacher",
                ColWidth = 140,
            });
            lstSearchColumnInfo.Add(new SearchColumnInfo()
            {
                ColNameA = "CLS_START_DATE",
                ColHeaderA = "تاريخ البدء",
                ColHeaderE = "Date",
                ColWidth = 140,
                SearchMode = SearchMode.Date,
            });

            ChildWindow1 frm = new ChildWindow1();

            SearchLargeData frm1 = null;

            StringBuilder strClsIds = new StringBuilder();

            if (_DicV != null)
            {
                foreach (var v in _DicV)
                {
                    long vClsId;
                    // Only keys made entirely of digits count as class ids: NumberStyles.None
                    // allows no sign, spaces or separators, so keys such as "BlId", "BlNum" or
                    // "-5" are skipped. The key text itself, not the parsed number, is what gets
                    // appended.
                    if (!long.TryParse(ToolsShare.Nvl(v.Key, ""), NumberStyles.None, CultureInfo.InvariantCulture, out vClsId))
                    {
                        continue;
                    }

                    // The first id is written bare and later ones with a leading comma, so keys
                    // "15", "BlId" and "22" build "15,22".
                    if (strClsIds.Length == 0)
                    {
                        strClsIds.AppendFormat("{0}", v.Key);
                    }
                    else
                    {
                        strClsIds.AppendFormat(",{0}", v.Key);
                    }
                }
            }
            string strFilter = " AND COM_ID_CLASS_STATE IN (2001,2002) ";

            // With that example the filter becomes " AND COM_ID_CLASS_STATE IN (2001,2002)  AND
            // CLS_ID IN (15,22) ". A null _DicV adds no class id condition at all, so only the
            // state filter applies.
            if (strClsIds.Length > 0)
            {
                strFilter += string.Format(" AND CLS_ID IN ({0}) ", strClsIds.ToString());
            }
            else
            {
                if (_DicV != null)
                {
                    strFilter += " AND CLS_ID IN (0) ";//Hide any data
                }
            }

            // This SearchLargeData overload also receives two @-joined column strings and the
            // TextArEn search mode before the CLS_ID key column, the columns and the filter.
            frm1 = new SearchLargeData("EDU_CLASS", "ALL", "CLS_NUM@الرقم", "CRS_NAME_A@الدورة", SearchMode.TextArEn, "CLS_ID",
                                        lstSearchColumnInfo, strFilter);
            // The pane's class number box, trimmed, becomes the starting value only for type
            // "TXT"; both sides are upper-cased, so "txt" matches too.
            if (ToolsShare.Nvl(num, "") == "1")
            {
                if (type.ToUpper() == "TXT".ToUpper())
                {
                    frm1.SearchValue = sp1txtClsNum.Text.Trim();
                }
            }
            else if (ToolsShare.Nvl(num, "") == "2")
            {
                if (type.ToUpper() == "TXT".ToUpper())
                {
                    frm1.SearchValue = sp2txtClsNum.Text.Trim();
                }
            }
            frm1.ChildWindowHosted = frm;
            frm.rootGrid.Children.Add(frm1);
            frm.Width = 650;
            frm.Height = 400;
            string strPtext = "Window ";

            frm.Title = strPtext;
            // UserState is set to the plain pane number before the search opens, and
            // frmSearchClsColumn_Closed is attached to the search control.
            frm1.UserState = ToolsShare.Nvl(num, "");
            frm1.Closed += new EventHandler(frmSearchClsColumn_Closed);
            // ShowAndCloseIfOneRowFound opens the search here; frm.Show is never called in this
            // method.
            frm1.ShowAndCloseIfOneRowFound();

        }

        #endregion
    }
}
