/*
 * Handles the bill-number field, the expenses-detail dialog, the print and search check boxes, the
 * layout switch in Hide, and the lookup window opened by SearchFzNum for this partial page. After
 * an edit, leaving the bill number does one of two things. It either starts an asynchronous
 * sub-number check on the WCF service, holding _DoNotSaveInvoice at 1 until the reply, or it fills
 * the reference number at once; the reply handler applies the same reference rule. The expenses
 * dialog writes into the selected row of _obsClrBillDAccounts and derives the converted expense
 * before CalculateSum.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;

using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
using System.IO.IsolatedStorage;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using RENVAREX.Silverlight.AccClearBillsService;
using System.Security.Cryptography;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills : Page
    {
    
             #region BL DETAILS
        /// <summary>
        /// Runs when the expenses-detail dialog closes. The row is updated only if the dialog was
        /// confirmed and returned a non-zero value, but the totals are recalculated in every case.
        /// </summary>
        private void pgClearExpensesDet_Closed(object sender, System.EventArgs e)
        {
            pgClearExpensesDet pgDet = sender as pgClearExpensesDet;
            // A ReValue of 0 is treated like a cancel, so an existing row expense can't be cleared
            // to zero through this dialog.
            if (pgDet.DialogResult == true && pgDet.ReValue != 0)
            {
                // A null SelectedIndex is read as row 0 here. The next two assignments index with
                // dg1.SelectedIndex directly.
                _obsClrBillDAccounts[ToolsShare.Nvl(dg1.SelectedIndex, 0)].Bld_Expenses = pgDet.ReValue;
                // When the setting is 1 the converted expense is multiplied by the rate, otherwise
                // it is divided. For example, an expense of 100 at a rate of 4 gives 400 in the
                // first case and 25 in the second. A null rate becomes 1, leaving the value
                // unchanged.
                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Expenses = ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Expenses, 0) * ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1);
                }
                else
                {
                    _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Expenses = ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Expenses, 0) / ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount, 1);
                }
               
            }
            // Runs even when the dialog was cancelled, so the totals always reflect the current
            // rows.
            CalculateSum();
        }
        #endregion
    #region PRINT
        /// <summary>
        /// Checking the expense-voucher print option swaps the print button icon. It also unchecks
        /// the other two print options, so only one print mode stays selected.
        /// </summary>
        private void ckbPrintExpVoucher_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/PrintVchr.png", UriKind.Relative));
            // Unchecking these boxes fires their own Unchecked handlers, if any. The icon set
            // above must stay the final one.
            ckbPrintVoucher.IsChecked = false;
            ckbPrintExpVoucher2.IsChecked = false;
            btnPrint.Focus();
        }

        /// <summary>
        /// Restores the plain print icon. The other print options stay as they are.
        /// </summary>
        private void ckbPrintExpVoucher_Unchecked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative));
            btnPrint.Focus();
        }
        #endregion
            #region KEYDOWN and MOUSE_DOWN
        /// <summary>
        /// Works only if _TextChangedFlag was raised by an edit, so tabbing through an unchanged
        /// bill number does nothing.
        /// </summary>
        private void txtBlNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // When branch sub-numbering is active, the reference number is filled in
            // GetMaxBillSubNumValid_Completed instead of here.
            if (_TextChangedFlag.Value)
            {
                if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Clear"] == 1)
                {
                    // Holds saving off while the asynchronous check is pending.
                    // GetMaxBillSubNumValid_Completed sets it back to 0 only when it reaches its
                    // end.
                    _DoNotSaveInvoice = 1;
                    RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient svc = RenvarexWcfFactory.Create<RENVAREX.Silverlight.AccClearBillsService.svcClearBillsClient>();
                    svc.GetMaxBillSubNumValidCompleted += new EventHandler<RENVAREX.Silverlight.AccClearBillsService.GetMaxBillSubNumValidCompletedEventArgs>(GetMaxBillSubNumValid_Completed);
                    // Sends the typed bill number and the selected branch, with 0 when no branch
                    // is chosen. The result arrives later on GetMaxBillSubNumValid_Completed.
                    svc.GetMaxBillSubNumValidAsync(txtBlNum.Text, ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0M));
                }
                else if (txtBlNet.Text.Trim().Length > 0)
                    if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
                    {
                        // An existing reference (_ClrRefId not null or 0) is never overwritten.
                        // Auto-numbering applies when the global setting is 1, the selected
                        // customer's entry in _DicCustAutoNumberingFlag is 1 (a missing customer
                        // counts as 0), or the user-level setting is "1".
                        if (ToolsShare.Nvl(_ClrRefId, 0M) == 0)
                        {
                            // With both shipment settings at 1 and any screen other than the
                            // shipment quotation, the reference becomes "-". Otherwise it joins
                            // the year description and the bill number; for example, "Y1" and "57"
                            // give "Y1-57".
                            if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && RENVAREXCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                                txtClrRefNum.Text = "-";
                            else
                                txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
                        }
                    }
                // Cleared right after the service call is started, not when its reply arrives. A
                // second focus loss without an edit therefore does not start another check.
                _TextChangedFlag.Value = false;
            }
        }
        
        /// <summary>
        /// Reply to the sub-number check started in txtBlNum_LostFocus. It repeats that method's
        /// reference-number rule only when the service returns a non-zero number.
        /// </summary>
        private void GetMaxBillSubNumValid_Completed(object sender, RENVAREX.Silverlight.AccClearBillsService.GetMaxBillSubNumValidCompletedEventArgs e)
        {
            try
            {
                // Any value other than "CONTINUE" is shown as a message and ends the handler. On
                // that path _DoNotSaveInvoice keeps the value 1.
                var isErrorEntity = Tools.IsErrorEntity(e.Result);
                if (isErrorEntity != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErrorEntity);
                    return;
                }
            }
            catch
            {
                // If reading the result throws, the busy counter and indicator are reset before
                // the exception is rethrown, so the page doesn't stay stuck as busy.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // A null or zero result is reported as a non-integer input. This return also leaves
            // _DoNotSaveInvoice at 1.
            if (ToolsShare.Nvl(e.Result, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThisFieldMustBeInteger);
                return;
            }

            // Mirrors the auto-reference branch of txtBlNum_LostFocus, including the check that
            // keeps an existing _ClrRefId.
            if (txtBlNet.Text.Trim().Length > 0)
                if (RENVAREXCommonDic.SpecialSetting["Activate_Auto_Ref_Clearance_Bill"] == 1 || (_DicCustAutoNumberingFlag.ContainsKey(ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)) ? _DicCustAutoNumberingFlag[ToolsShare.Nvl(cmbCustId.SelectedValue, 0M)] : 0) == 1 || ToolsShare.Nvl(CommonValues.ReadSpecialSetting("User#Activate_Auto_Ref_Clearance_Bill_UpOn_User").Set_User_Value, "") == "1")
                {
                    if (ToolsShare.Nvl(_ClrRefId, 0M) == 0)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1 && RENVAREXCommonDic.SpecialSetting["ReferencesTypeInDraftBillAlwaysREFInClearance"] == 1 && _ScreenPerm != "mnuShipmentQuotation")
                            txtClrRefNum.Text = "-";
                        else
                            txtClrRefNum.Text = CommonValues.YearDescription + "-" + txtBlNum.Text;
                    }
                }
            // Reached only after a valid, non-zero result, and it lets the invoice be saved again.
            _DoNotSaveInvoice = 0;
        }
        private void ckbSearch2_Checked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private void ckbSearch2_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        /// <summary>
        /// Chooses plain printing. It restores the default icon and unchecks both voucher print
        /// options, the counterpart of ckbPrintExpVoucher_Checked.
        /// </summary>
        private void ckbPrint2_Checked(object sender, RoutedEventArgs e)
        {
            imgPrint.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Print.png", UriKind.Relative)); 
            btnPrint.Focus();

            ckbPrintVoucher.IsChecked = false;
            ckbPrintExpVoucher.IsChecked = false;
        }
        #endregion 
             #region ADD ACCOUNTS
        /// <summary>
        /// vst starts as Visible. Only an xType of "WH" or "SERV" (in any case) switches it to
        /// Collapsed and moves the remaining header controls into a compact layout.
        /// </summary>
        private void Hide(string xType)
        {
            Visibility vst = Visibility.Visible;
            // The tests ignore case, and xType must not be null because ToUpper is called on it.
            if (xType.ToUpper() == "WH" || xType.ToUpper() == "SERV") //WAREHOUSE
            {
                vst = Visibility.Collapsed;
                lblFrmName.Content = "فاتورة";
                lblCustId.Content = "المركز";

                // Bill number, date, account and note are placed on fixed rows of a tighter
                // header, and rd1 is set to a fixed height of 210. These margins only work
                // together with that height.
                lblBlNum.Margin = new Thickness(11, 62, 0, 0);
                txtBlNum.Margin = new Thickness(86, 58, 0, 0);

                lblBlDate.Margin = new Thickness(243, 62, 0, 0);
                dtpBlDate.Margin = new Thickness(306, 58, 0, 0);


                lblAccNum.Margin = new Thickness(12, 89, 0, 0);
                txtAccNum.Margin = new Thickness(86, 85, 0, 0);
                btnSearchAccNum.Margin = new Thickness(209, 85, 0, 0);

                lblAccNameA.Margin = new Thickness(243, 89, 0, 0);
                txtAccNameA.Margin = new Thickness(306, 85, 0, 0);
                btnSearchAccName.Margin = new Thickness(507, 85, 0, 0);

                lblBlNote.Margin = new Thickness(12, 117, 0, 0);
                txtBlNote.Margin = new Thickness(86, 113, 0, 0);
                txtBlNote.Width = 400;

                rd1.Height = new GridLength(210);
            }
            // Every control from here down to the profit fields gets vst. They are all shown for
            // ordinary types and all collapsed for "WH" or "SERV".
            ckbBlTransFlag.Visibility = vst;
            lblBrnchId.Visibility = vst;
            cmbBrnchId.Visibility = vst;

            // REFERENCE TAB
            lblClrRefNum.Visibility = vst;
            txtClrRefNum.Visibility = vst;
            btnClrRefNumSearch.Visibility = vst;
            lblClrRefDate.Visibility = vst;
            dtpClrRefDate.Visibility = vst;

            lblBlAttached.Visibility = vst;
            txtBlAttached.Visibility = vst;

            lblClrRefDecNum.Visibility = vst;
            txtClrRefDecNum.Visibility = vst;
            lblClrRefDecType.Visibility = vst;
            txtClrRefDecType.Visibility = vst;
            lblClrRefDecYear.Visibility = vst;
            txtClrRefDecYear.Visibility = vst;
            lblClrRefDecDate.Visibility = vst;
            dtpClrRefDecDate.Visibility = vst;

            lblClrRefBillOfLading.Visibility = vst;
            txtClrRefBillOfLading.Visibility = vst;
            lblClrRefBillOfLadingSub.Visibility = vst;
            txtClrRefBillOfLadingSub.Visibility = vst;
            lblClrRefTrucksNum.Visibility = vst;
            txtClrRefTrucksNum.Visibility = vst;
            lblClrRefPhone.Visibility = vst;
            txtClrRefPhone.Visibility = vst;
            lblClrRefForwarder.Visibility = vst;
            txtClrRefForwarder.Visibility = vst;
            lblClrRefConsignee.Visibility = vst;
            txtClrRefConsignee.Visibility = vst;
            lblClrRefSource.Visibility = vst;
            txtClrRefSource.Visibility = vst;
            lblClrRefGoodsDscrption.Visibility = vst;
            txtClrRefGoodsDscrption.Visibility = vst;
            lblClrRefUnloadingAddresse.Visibility = vst;
            txtClrRefUnloadingAddresse.Visibility = vst;

            lblClrRefUnloading.Visibility = vst;
            txtClrRefUnloading.Visibility = vst;
            lblClrRefLoading.Visibility = vst;
            txtClrRefLoading.Visibility = vst;

            // Add Cost & Selling Price
            txtClrRefCost.Visibility = vst;
            txtClrRefSelling.Visibility = vst;
            
            // Add Service & Incoterms
            lblShipRefIdService.Visibility = vst;
            cmbShipRefIdService.Visibility = vst;
            lblShipRefIdIncoterms.Visibility = vst;
            cmbShipRefIdIncoterms.Visibility = vst;

            lblClrRefArrivedDate.Visibility = vst;
            dtpClrRefArrivedDate.Visibility = vst;
            lblClrRefReceiptGoodsDate.Visibility = vst;
            dtpClrRefReceiptGoodsDate.Visibility = vst;
            
            lblClrRefNumOfContainers.Visibility = vst;
            txtClrRefNumOfContainers.Visibility = vst;
            btnClrRefNumOfContainers.Visibility = vst;
            lblClrRefNumOfPackags.Visibility = vst;
            txtClrRefNumOfPackags.Visibility = vst;
            lblClrRefWeight.Visibility = vst;
            txtClrRefWeight.Visibility = vst;

            // Profits Tab

            ItmTab2.Visibility = vst;
            lblBlExNet.Visibility = vst;
            txtBlExNet.Visibility = vst;
            lblBlProfitNet.Visibility = vst;
            txtBlProfitNet.Visibility = vst;

                // Runs after the vst block and whatever xType is. It collapses loading, port,
                // cost, selling, service, incoterms and terms fields, including several that were
                // just set to vst. These fields then stay hidden unless _Type is "Lading". Moving
                // this block above the vst assignments would change which fields remain visible.
                lblClrRefLoading.Visibility = Visibility.Collapsed;
                txtClrRefLoading.Visibility = Visibility.Collapsed;
                lblClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                txtClrRefLoadingAddresse.Visibility = Visibility.Collapsed;
                lblClrRefPol.Visibility = Visibility.Collapsed;
                txtClrRefPol.Visibility = Visibility.Collapsed;
                lblClrRefPod.Visibility = Visibility.Collapsed;
                txtClrRefPod.Visibility = Visibility.Collapsed;
                lblClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                txtClrRefUnloadingAddresse.Visibility = Visibility.Collapsed;
                lblClrRefTarget.Visibility = Visibility.Collapsed;
                txtClrRefTarget.Visibility = Visibility.Collapsed;

                lblClrRefCost.Visibility = Visibility.Collapsed;
                txtClrRefCost.Visibility = Visibility.Collapsed;
                lblClrRefSelling.Visibility = Visibility.Collapsed;
                txtClrRefSelling.Visibility = Visibility.Collapsed;

                // Add Service & Incoterms
                lblShipRefIdService.Visibility = Visibility.Collapsed;
                cmbShipRefIdService.Visibility = Visibility.Collapsed;
                lblShipRefIdIncoterms.Visibility = Visibility.Collapsed;
                cmbShipRefIdIncoterms.Visibility = Visibility.Collapsed;

                lblClrRefPaymentTerm.Visibility = Visibility.Collapsed;
                txtClrRefPaymentTerm.Visibility = Visibility.Collapsed;
                lblClrRefValidity.Visibility = Visibility.Collapsed;
                txtClrRefValidity.Visibility = Visibility.Collapsed;
                lblClrRefTransitTime.Visibility = Visibility.Collapsed;
                txtClrRefTransitTime.Visibility = Visibility.Collapsed;
                lblClrRefCarrier.Visibility = Visibility.Collapsed;
                txtClrRefCarrier.Visibility = Visibility.Collapsed;
            // From here the branch depends on the _Type field, not on the xType parameter. The
            // SERV branch gives the warehouse lookup fields the value of vst, which is Collapsed
            // when xType is "WH" or "SERV".
            if (ToolsShare.Nvl(_Type, "") == "SERV") // SERVICE
            {
                lblWhFzNumWaiver.Visibility = vst;
                txtWhFzNumWaiver.Visibility = vst;
                btnSarchWhFzNumWaiver.Visibility = vst;

                lblWhFzNum.Visibility = vst;
                txtWhFzNum.Visibility = vst;
                btnSarchWhFzNum.Visibility = vst;

                lblWhNum.Visibility = vst;
                txtWhNum.Visibility = vst;
                btnSarchWhNum.Visibility = vst;
            }
            else if (_Type.ToUpper() == "Lading".ToUpper())
            {
                // For a "Lading" type, this shows again the loading, port, cost, selling, service,
                // incoterms and terms fields collapsed just above.
                lblClrRefLoading.Visibility = System.Windows.Visibility.Visible;
                txtClrRefLoading.Visibility = System.Windows.Visibility.Visible;
                lblClrRefLoadingAddresse.Visibility = System.Windows.Visibility.Visible;
                txtClrRefLoadingAddresse.Visibility = System.Windows.Visibility.Visible;

                lblClrRefPol.Visibility = System.Windows.Visibility.Visible;
                txtClrRefPol.Visibility = System.Windows.Visibility.Visible;
                lblClrRefPod.Visibility = System.Windows.Visibility.Visible;
                txtClrRefPod.Visibility = System.Windows.Visibility.Visible;
                lblClrRefUnloadingAddresse.Visibility = System.Windows.Visibility.Visible;
                txtClrRefUnloadingAddresse.Visibility = System.Windows.Visibility.Visible;


                lblClrRefCost.Visibility = System.Windows.Visibility.Visible;
                txtClrRefCost.Visibility = System.Windows.Visibility.Visible;
                lblClrRefSelling.Visibility = System.Windows.Visibility.Visible;
                txtClrRefSelling.Visibility = System.Windows.Visibility.Visible;

                // Add Service & Incoterms
                lblShipRefIdService.Visibility = System.Windows.Visibility.Visible;
                cmbShipRefIdService.Visibility = System.Windows.Visibility.Visible;
                lblShipRefIdIncoterms.Visibility = System.Windows.Visibility.Visible;
                cmbShipRefIdIncoterms.Visibility = System.Windows.Visibility.Visible;

                lblClrRefPaymentTerm.Visibility = System.Windows.Visibility.Visible;
                txtClrRefPaymentTerm.Visibility = System.Windows.Visibility.Visible;
                lblClrRefValidity.Visibility = System.Windows.Visibility.Visible;
                txtClrRefValidity.Visibility = System.Windows.Visibility.Visible;
                lblClrRefTransitTime.Visibility = System.Windows.Visibility.Visible;
                txtClrRefTransitTime.Visibility = System.Windows.Visibility.Visible;
                lblClrRefCarrier.Visibility = System.Windows.Visibility.Visible;
                txtClrRefCarrier.Visibility = System.Windows.Visibility.Visible;

            }

            // The grid's weight, boxes and expense-credit columns are looked up by name and follow
            // vst, matching the header fields.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldWeight")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldBoxs")].Visibility = vst;

            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNumExCredit")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldExpenses")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldNoteEx")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtBldVchrDateExCredit")].Visibility = vst;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnClearExpensesDet")].Visibility = vst;
        }
        #endregion
        #region LARGE SEARCH SHIPPED
        /// <summary>
        /// Opens a SearchLargeData lookup over "WH" records in a floating window. type chooses the
        /// voucher-type filter and the field to prefill, and txt set to "TXT" prefills the search
        /// from the matching text box.
        /// </summary>
        private void SearchFzNum(string type, string txt)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> ColumnInfoCollection = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            // The first six columns have width 0 and no header. Only the later columns with
            // headers are marked searchable.
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_ID", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_NUM", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_TYPE_ID", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_FEES", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_TOTAL_INSUR", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_FZ_NUM", ColHeaderA = "رقم إخراج حرة", ColHeaderE = "Fz Num", ColWidth = 100, IsSerchable = true });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColHeaderA = "النوع", ColHeaderE = "Type", ColWidth = 100, IsSerchable = true });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            ColumnInfoCollection.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "WH_OUTPUT_DATE", ColNameE = "Output Date", ColHeaderA = "تاريخ الإخراج", ColHeaderE = "Date", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
            
            FloatingWindow1 windowHost1 = new FloatingWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            string Extra = "";
            // Each known type adds one voucher-type condition to the query filter, compared
            // without case. Any other type leaves Extra empty, so no filter is added.
            if (type.ToUpper() == "FZ_NUM_WAIVER")
                Extra += " AND VCHR_TYPE_ID = 93 ";
            else if (type.ToUpper() == "FZ_NUM")
                Extra += " AND VCHR_TYPE_ID = 92 ";
            else if (type.ToUpper() == "WH_NUM")
                Extra += " AND (VCHR_TYPE_ID = 97 OR VCHR_TYPE_ID = 98) ";
            // Shows "WH_FZ_NUM" as the display column and uses "WH_ID" as the key, with Extra
            // appended as the filter.
            frmSearch = new Search.SearchLargeData("WH", "WH_FZ_NUM", "WH_ID", ColumnInfoCollection, Extra);

            // For any txt value other than "TXT", including null, SearchValue is not set here.
            if (ToolsShare.Nvl(txt, "").ToUpper() == "TXT")
            {
                if (type.ToUpper() == "FZ_NUM_WAIVER")
                    frmSearch.SearchValue = txtWhFzNumWaiver.Text.Trim();
                else if (type.ToUpper() == "FZ_NUM")
                    frmSearch.SearchValue = txtWhFzNum.Text.Trim();
                else if (type.ToUpper() == "WH_NUM")
                    frmSearch.SearchValue = txtWhNum.Text.Trim();
            }
            
            // Raises the busy indicator before the window opens. It isn't cleared in this method.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
            frmSearch.FloatingWindowHosted = windowHost1;
            windowHost1.rootGrid.Children.Add(frmSearch);
            windowHost1.Width = 650;
            windowHost1.Height = 400;
            // Registers the window in FloatingWinHst alongside the other floating windows.
            FloatingWinHst.Add(windowHost1);
            string windowTitle = "Window ";
            windowHost1.Title = windowTitle;

            // A null type is stored as "". Every type shares the frmSearchFzNu_Closed handler, and
            // UserState carries the type that opened the window.
            frmSearch.UserState = ToolsShare.Nvl(type, "");
            frmSearch.Closed += new EventHandler(frmSearchFzNu_Closed);
            windowHost1.Show();
        }
        #endregion
    
    }
}
