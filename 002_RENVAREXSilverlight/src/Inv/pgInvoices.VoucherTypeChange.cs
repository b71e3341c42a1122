/*
 * Event handlers for the invoice page. Losing focus on the item-name box starts an item search,
 * either within the original invoice or a general search. The foreign-currency checkbox shows or
 * hides the currency fields. A change of voucher type reconfigures the cash-account combo and then
 * loads an invoice through the invoices service: a history record, a record requested by another
 * screen, a given invoice, or the last record. Each load sets timeouts, starts the busy indicator
 * and hands the reply to a completion handler. A history load chains header and detail calls
 * before filling the page. The saved-flag reply dispatches a follow-up save, fetch or delete
 * chosen by its UserState.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Events
        /// <summary>
        /// Runs only when _TextChangedFlag is set. The flag is cleared first, so a later focus loss
        /// without new typing does not search again. _ChangInvoicedFlag is set to 1 before any
        /// check, so it is marked even when the search is blocked below.
        /// </summary>
        private void sp1txtItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                _ChangInvoicedFlag = 1;
                
                // For screen types 51 and 53, when either government-upload setting is 1, an empty
                // or whitespace-only purchase order number stops the search with a message and no
                // search runs.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1)
                    {
                        if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length == 0)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.EmptyInvPurchasesOrderNum);
                            return;
                        }
                    }
                }
                // A non-empty purchase order number makes the search look in the original
                // invoice's items. It matches on name plus barcode when Active_Barcode is 1,
                // otherwise on name only. The return keeps the general search below from also
                // running.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                            SearchItemsFromOriginalInv(false, "NameBarcode");
                        else
                            SearchItemsFromOriginalInv(false, "Name");
                        return;
                    }
                }
                // Every other case, including other screen types or no order number, falls through
                // to the general name search.
                SearchItem(false, "Name");
            }
        }
        /// <summary>
        /// Guarded by _FirstTime == 1, so nothing changes while that flag is not 1. Shows the
        /// currency combo, rate box and label, then passes the checkbox's current state to
        /// ShowForeignFields.
        /// </summary>
        private void ckbInvIsWithForeignCurrencyFlag_Checked(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                cmbCurId.Visibility = Visibility.Visible;
                txtRateAmount.Visibility = Visibility.Visible;
                lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Visible;
                ShowForeignFields((ckbInvIsWithForeignCurrencyFlag.IsChecked.Value));
            }
        }

        /// <summary>
        /// Mirror of the Checked handler: collapses the same three controls and passes the
        /// now-unchecked state to ShowForeignFields.
        /// </summary>
        private void ckbInvIsWithForeignCurrencyFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                cmbCurId.Visibility = Visibility.Collapsed;
                txtRateAmount.Visibility = Visibility.Collapsed;
                lblInvIsWithForeignCurrencyFlag.Visibility = Visibility.Collapsed;
                ShowForeignFields((ckbInvIsWithForeignCurrencyFlag.IsChecked.Value));
            }
        }

        /// <summary>
        /// Reconfigures the cash-account combo from the selected voucher-type value's text. It then
        /// picks one of several load paths, all of which leave the busy indicator running until a
        /// completion handler clears it. Only runs when _FirstTime == 1.
        /// </summary>
        private void cmbVchrTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                // The first two characters of the selected value are read as a number, and only
                // prefixes 50 to 59 change the cash-account combo. For example, "512" has prefix
                // 51 and ends in "2", so it takes the second branch. "51" has length 2 and takes
                // the last branch. "513" has a third digit of 3, which is greater than 2, so it
                // takes the third branch.
                if (ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) >= 50 && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0) < 60)
                {
                    if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").EndsWith("1") && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3)
                    {
                        // A value ending in "1" returns any held-out item to
                        // _obsAccIdCashAccounts, clears the selection to -1 and hides the combo
                        // and its label.
                        if (_AccIdCashAccountsDebitAccount != null)
                        {
                            _obsAccIdCashAccounts.Add(_AccIdCashAccountsDebitAccount);
                            _AccIdCashAccountsDebitAccount = null;
                        }
                        
                        cmbAccIdCashAccount.SelectedValue = -1m;
                        cmbAccIdCashAccount.Visibility = Visibility.Collapsed;
                        lblAccIdCashAccount.Visibility = Visibility.Collapsed;
                    }
                    else if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").EndsWith("2") && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3)
                    {
                        // A value ending in "2" takes the item whose value is -1 out of the list,
                        // holding it in _AccIdCashAccountsDebitAccount. The null check means it is
                        // removed only once, and every other branch puts it back, so at most one
                        // item is held out at a time. The first remaining item is then selected
                        // and the combo shown.
                        if (_AccIdCashAccountsDebitAccount == null)
                        {
                            cmbAccIdCashAccount.SelectedValue = -1m;
                            _AccIdCashAccountsDebitAccount = (cmbAccIdCashAccount.SelectedItem as RENVAREX.Entities.OtherEntities.ListOfCombo);
                            _obsAccIdCashAccounts.Remove(_AccIdCashAccountsDebitAccount);
                        }
                        
                        cmbAccIdCashAccount.SelectedIndex = 0;
                        cmbAccIdCashAccount.Visibility = Visibility.Visible;
                        lblAccIdCashAccount.Visibility = Visibility.Visible;
                    }
                    else if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3 && ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(2, 1), 0) > 2)
                    {
                        // A third digit above 2 puts back the held-out item, resets the selection
                        // to -1 and keeps the combo visible.
                        if (_AccIdCashAccountsDebitAccount != null)
                        {
                            _obsAccIdCashAccounts.Add(_AccIdCashAccountsDebitAccount);
                            _AccIdCashAccountsDebitAccount = null;
                        }
                        
                        cmbAccIdCashAccount.SelectedValue = -1m;
                        cmbAccIdCashAccount.Visibility = Visibility.Visible;
                        lblAccIdCashAccount.Visibility = Visibility.Visible;
                    }
                    else if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 2)
                    {
                        // A two-character value behaves like the previous branch: it restores the
                        // held item, selects -1 and shows the combo.
                        if (_AccIdCashAccountsDebitAccount != null)
                        {
                            _obsAccIdCashAccounts.Add(_AccIdCashAccountsDebitAccount);
                            _AccIdCashAccountsDebitAccount = null;
                        }

                        cmbAccIdCashAccount.SelectedValue = -1m;
                        cmbAccIdCashAccount.Visibility = Visibility.Visible;
                        lblAccIdCashAccount.Visibility = Visibility.Visible;                  
                    }
                }

                // History mode needs both a detail invoice id and _HistoryFlag == 1. It requests
                // the history header with 20-minute send and receive timeouts.
                // GetHistoryInv_Completed then requests the detail rows.
                if (_InvIdFromDet != 0 && _HistoryFlag == 1)
                {
                    InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    proxy.GetHistoryInvCompleted += new EventHandler<InvInvoicesService.GetHistoryInvCompletedEventArgs>(GetHistoryInv_Completed);
                    proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    proxy.GetHistoryInvAsync(_InvIdFromDet, "LOAD");
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else if (_DicInvOption != null && _DicInvOption.ContainsKey("LOAD_FROM_OTHER_SCREEDN"))
                {
                    // When another screen passed the LOAD_FROM_OTHER_SCREEDN option, the invoice
                    // with the current detail id is fetched with that mode instead of "LOAD".
                    InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    proxy.GetInvoiceCompleted += new EventHandler<InvInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                    proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    proxy.GetInvoiceAsync(_InvIdFromDet, "LOAD_FROM_OTHER_SCREEDN");
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                else
                {
                    // For screen types 50 and 52, or an original type of 52, the return, debit,
                    // credit and notice-list buttons are shown and Edit and Delete are disabled.
                    // This happens only when the selected item's Vchr_Type_Upload_To_Gov_Server
                    // entry is 1 and the 178_179 upload setting is 1.
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                    {
                        if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1))
                        {
                            btnInvoiceReturn.Visibility = Visibility.Visible;
                            btnNoticeOfTheDebit.Visibility = Visibility.Visible;
                            btnNoticeOfTheCredit.Visibility = Visibility.Visible;
                            btnNoticeDebitCreditList.Visibility = Visibility.Visible;
                            btnEdit.IsEnabled = false;
                            btnDelete.IsEnabled = false;
                        }
                    }

                    if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 51)
                    {
                        // For screen types 50 to 53, Edit and Delete are disabled when the voucher
                        // type uploads and the without-178_179 setting is 1. Otherwise the XML
                        // button is disabled, as it is for every other screen type.
                        if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_WithOut_178_179"] == 1))
                        {
                            btnEdit.IsEnabled = false;
                            btnDelete.IsEnabled = false;
                        }
                        else
                            btn_Xml.IsEnabled = false;
                    }
                    else
                        btn_Xml.IsEnabled = false;

                    if (_InvIdFromDet != 0)
                    {
                        // A known invoice id loads that invoice in "LOAD" mode. The return after
                        // this block keeps Navigation("LAST") from replacing it.
                        InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                        proxy.GetInvoiceCompleted += new EventHandler<InvInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                        proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                        proxy.GetInvoiceAsync(_InvIdFromDet, "LOAD");
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;

                        if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                        {
                            // For screen types 51 and 53 whose voucher type uploads under the
                            // 178_179 setting, the second tab is hidden. So are the price option,
                            // repeat and offer flags, record navigation buttons and date range.
                            // The temporary quantity field and the grid column found by name via
                            // GetColIndexFromColName are shown.
                            if (ToolsShare.Nvl(((RENVAREX.Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && (RENVAREXCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1))
                            {                            
                                tabItem2.Visibility = Visibility.Collapsed;
                                lblComIdInvPriceOption.Visibility = Visibility.Collapsed;
                                cmbComIdInvPriceOption.Visibility = Visibility.Collapsed;
                                ckbRepeat.Visibility = Visibility.Collapsed;
                                btnFirst.Visibility = Visibility.Collapsed;
                                btnNext.Visibility = Visibility.Collapsed;
                                btnPrevious.Visibility = Visibility.Collapsed;
                                btnLast.Visibility = Visibility.Collapsed;
                                ckbInvOfferFlag.Visibility = Visibility.Collapsed;
                                lblInvDateFrom.Visibility = Visibility.Collapsed;
                                dtpInvDateFrom.Visibility = Visibility.Collapsed;
                                lblInvDateTo.Visibility = Visibility.Collapsed;
                                dtpInvDateTo.Visibility = Visibility.Collapsed;
                                sp1spInvdQuantityTemp.Visibility = Visibility.Visible;
                                sp1txtInvdQuantityTemp.Visibility = Visibility.Visible;
                                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtInvdQuantityTemp")].Visibility = Visibility.Visible;
                            }
                        }
                        return;
                    }

                    if (_DicInvOption == null || (_DicInvOption != null && !_DicInvOption.ContainsKey("LOAD_FROM_OTHER_SCREEDN")))
                    {
                        // With no invoice id, _InvIdPrime is reset to -1 and the fields and
                        // buttons are disabled through EnableBtnFields(false) before "LAST" is
                        // passed to Navigation.
                        _InvIdPrime = -1;
                        EnableBtnFields(false);
                    }                    
                    Navigation("LAST");
                }
            }
        }

        /// <summary>
        /// First stage of the history load. Reading e.Result rethrows a service failure, so the
        /// busy indicator is cleared before rethrowing. On success the header is kept in
        /// _OneInvoiceAcc for the second stage.
        /// </summary>
        private void GetHistoryInv_Completed(object sender, InvInvoicesService.GetHistoryInvCompletedEventArgs e)
        {
            try
            {
                _OneInvoiceAcc = e.Result;
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }

            // The detail request for the same _InvIdFromDet is sent only after the header arrives.
            // GetHistoryInvD_Completed needs both the header and the detail rows to fill the page.
            InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            proxy.GetHistoryInvDCompleted += new EventHandler<InvInvoicesService.GetHistoryInvDCompletedEventArgs>(GetHistoryInvD_Completed);
            proxy.GetHistoryInvDAsync(_InvIdFromDet);
        }

        /// <summary>
        /// Second stage of the history load: stores the detail rows and fills the page from the
        /// header and rows. The finally block clears the busy indicator whether or not filling
        /// throws.
        /// </summary>
        private void GetHistoryInvD_Completed(object sender, InvInvoicesService.GetHistoryInvDCompletedEventArgs e)
        {
            try
            {
                _ObsInvoicesDItems = e.Result;

                // FillDicQty runs before FillData, so the quantity dictionary is built before the
                // page is filled from _OneInvoiceAcc and _ObsInvoicesDItems.
                FillDicQty();
                FillData(_OneInvoiceAcc, _ObsInvoicesDItems);

                // New, Edit, Print, Search and Delete are disabled for a history record.
                btnNew.IsEnabled = false;
                btnEdit.IsEnabled = false;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = false;
                btnDelete.IsEnabled = false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Completion of the saved-flag update. Any result other than "CONTINUE" from
        /// Tools.IsErrorEntity resets _MybusyIndicatorCount, stops the busy indicator and shows the
        /// message text. A thrown result does the same reset before rethrowing.
        /// </summary>
        private void SavSavedFlag_Completed(object sender, InvInvoicesService.SavSavedFlagCompletedEventArgs e)
        {
            try
            {
                string errMsg = Tools.IsErrorEntity(e.Result);
                if (errMsg != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errMsg);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // The local copy's Inv_Saved_Flag is set to 0, so the status label, chosen in Arabic
            // or English by _Lng, always shows the incomplete text here.
            _OneInvoiceAcc.Inv_Saved_Flag = 0;
            lblContSavedFlag.Content = ((_Lng == RENVAREXLaneguage.Arabic)
                ? ((ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1) ? "مكتمل" : "غير مكتمل")
                : ((ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1) ? "Compleated" : "Uncompleted"));

            // Decoding server respond
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                // A result above zero runs the follow-up named by the UserState the caller passed.
                // "ADD_ROW" continues with SaveD. An unknown state does nothing, and the busy
                // indicator is not cleared in that case.
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD();
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "ADD_VCHR_ROW")
                {
                    // "ADD_VCHR_ROW" fetches the expense vouchers for the current invoice id, with
                    // a null id sent as 0.
                    AccVouchersService.svcVouchersClient proxy = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                    proxy.GetVouchersFromInvoiceIdExpensesCompleted += new EventHandler<AccVouchersService.GetVouchersFromInvoiceIdExpensesCompletedEventArgs>(GetVouchersFromInvoiceIdExpenses_Completed);
                    proxy.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, decimal.Zero));
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_ROW")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        // "DEL_ROW" deletes the entities listed in _obsDeletedEntitiesInfo with
                        // the "DET" mode. Delete_Completed handles the reply.
                        InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                        proxy.DeleteCompleted += new EventHandler<InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                        proxy.DeleteAsync(_obsDeletedEntitiesInfo, null, "DET");
                    }
                    else
                    {
                        // A zero result here skips the delete and stops the busy indicator.
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_PACKAG")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        // "DEL_PACKAG" sends the same deleted-entity list with "PACKAG" mode.
                        InvInvoicesService.svcInvoicesClient proxy = RenvarexWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                        proxy.DeleteCompleted += new EventHandler<InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                        proxy.DeleteAsync(_obsDeletedEntitiesInfo, null, "PACKAG");
                    }
                    else
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "DEL_VCHR_ROW")
                {
                    if (ToolsShare.Nvl(e.Result, decimal.Zero) != decimal.Zero)
                    {
                        // "DEL_VCHR_ROW" deletes the vouchers in _obsDeletedEntitiesInfoVchr
                        // through the vouchers service rather than the invoices service.
                        AccVouchersService.svcVouchersClient proxy = RenvarexWcfFactory.Create<AccVouchersService.svcVouchersClient>();
                        proxy.DeleteCompleted += new EventHandler<AccVouchersService.DeleteCompletedEventArgs>(Delete_Completed);
                        proxy.DeleteAsync(_obsDeletedEntitiesInfoVchr, 0);
                    }
                    else
                    {
                        _MybusyIndicatorCount = 0;
                        MybusyIndicator.IsBusy = false;
                    }
                }
            }
            else
            {
                // A result of zero or less, or null, which Nvl turns into 0, resets the busy state
                // and shows the generic process-error message.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.ErrorInProcess);
            }
        }
        #endregion Events
    }
}
