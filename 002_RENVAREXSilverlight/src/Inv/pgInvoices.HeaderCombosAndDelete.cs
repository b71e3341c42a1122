/*
 * Handles header-level events of the invoice page: entering a reference invoice number, changing
 * the store, cash account or currency, clearing the detail entry panel, and deleting the current
 * invoice. The reference-number and currency handlers start asynchronous service calls, and their
 * completion handlers show matches or apply the returned exchange rate to the invoice totals.
 * Shared flags steer these handlers: _TextChangedFlag means the text box was edited, and
 * _FirstTime == 1 means a combo change came from the user. sp1Clear sets _FirstTime to 0 while it
 * restores combos in code. Deletion runs in order: btnDelete_Click checks permission, edit period
 * and Xml_Flag, shows a Yes/No/Cancel prompt, and messageBox_Closed builds the delete list and
 * sends it to the service.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.RefRatesService;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Acts only when the box was edited since the last check, then picks a lookup by screen
        /// voucher type (55, 51 or 53). Any other type does no lookup, but the flag is still
        /// cleared.
        /// </summary>
        private void txtInvPurchasesOrderNum_LostFocus(object sender, RoutedEventArgs e)
        {
            //*حجز فاتورة مشترى لفاتورة مرتجع مشترى بفاتورة سابقة بالادخال اليدوى*//
            if (_TextChangedFlag.Value == true)
            {
                if (_VchrTypeWindowScreen == 55)
                {
                    // Nvl turns a null account into 0, so both a missing and a zero account skip
                    // the duplicate-number check.
                    if (ToolsShare.Nvl(_AccId, 0M) != 0M)
                    {
                        svcInvoicesClient IVC5510Proxy = HitWcfFactory.Create<svcInvoicesClient>();
                        // A new proxy is created on each call, so the completion handler is
                        // attached once per request and never piles up on a shared client.
                        IVC5510Proxy.IsFoundBuyerInvNumCompleted += new EventHandler<IsFoundBuyerInvNumCompletedEventArgs>(IsFoundBuyerInvNum_Completed);
                        IVC5510Proxy.IsFoundBuyerInvNumAsync(ToolsShare.Nvl(_AccId, 0M), txtInvPurchasesOrderNum.Text);
                    }
                }
                else if (_VchrTypeWindowScreen == 51)
                {
                    //*حجز فاتورة مبيعات لفاتورة مرتجع مبيعات بالادخال اليدوى*//
                    SearchInv("InvReturnFrom", 50, ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, ""), _lstVchrTypeIdsReturnFrom50);
                }
                else if (_VchrTypeWindowScreen == 53)
                {
                    // A null checkbox state counts as unchecked, which falls through to the search
                    // against voucher type 52.
                    if (ToolsShare.Nvl(ckbSearchPOS.IsChecked, false) == true)
                        //تستخدم فى فواتير التجزئة
                        SearchInv("InvReturnFrom", 50, ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, ""), _lstVchrTypeIdsReturnFrom50);
                    else
                        //تستخدم فى فواتير التجزئة نظام المطاعم
                        SearchInv("InvReturnFrom", 52, ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, ""), _lstVchrTypeIdsReturnFrom52);
                }
                // Clearing the flag here means leaving the box again without editing it does not
                // repeat the lookup.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Reports earlier invoices that already use the entered buyer number for this account. An
        /// error from IsErrorEntity (anything but "CONTINUE") is shown and ends the handler. An
        /// empty result shows nothing. With two matches, the popup shows the header line and then
        /// two lines, each with a voucher number and year.
        /// </summary>
        private void IsFoundBuyerInvNum_Completed(object sender, IsFoundBuyerInvNumCompletedEventArgs e)
        {
            try
            {
                var returnString = Tools.IsErrorEntity<ObservableCollection<prcInvoicesVchrnumYeardesc>>(e.Result);
                if (returnString != "CONTINUE")
                {
                    MessageBoxPopUp.Show(returnString);
                    return;
                }
            }
            catch
            {
                // Rethrows the exception unchanged, so the try block adds no handling of its own.
                throw;
            }
            if (e.Result.Count > 0)
            {
                string _strMessage = HITMessages.ThisNumPreEntrance;
                foreach (prcInvoicesVchrnumYeardesc _Item in e.Result)
                    _strMessage = _strMessage + "\n" + HITMessages.InvoiceSearch + "   " + _Item.Vchrnum + "  " + HITMessages.Year + "  " + _Item.Yeardesc;
                MessageBoxPopUp.Show(_strMessage);
            }
        }

        /// <summary>
        /// Runs only when _FirstTime is 1, so selections set in code while the flag is 0 are
        /// ignored.
        /// </summary>
        private void cmbStorId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                int tempVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                //تحويل فواتير المنتجات الواردة المعدة للبيع من مخزن إلى مخزن يفتح شاشة فواتير تسوية المخزون ولحفظ نوع فاتورة المنقولة
                if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
                    tempVchrTypeId = 62;
                // If a store setting exists whose Id is the chosen store and whose Num is the
                // voucher type, the store numbers invoices on its own. The page then jumps to the
                // last invoice and returns before the linked-items prompt. For example, a 175
                // transfer voucher with the transfer setting on is matched as type 62.
                if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0M) && p.Num == ToolsShare.Nvl(tempVchrTypeId, 0)).Count() > 0)
                {
                    _cmbStorIdChangeFlag = 1;
                    Navigation("LAST");
                    return;
                }
                if (HITCommonDic.SpecialSetting["ActiveStoreReferencesLinkedItemCollections"] == 1)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    // The grid is refilled only when the user answers Yes.
                    messageBox.Closed += (sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            FillDgStorByRefStore();
                            // Setting ItemsSource to null before setting it back makes the grid
                            // rebind to the same collection, so rows changed by
                            // FillDgStorByRefStore are redrawn.
                            dg1.ItemsSource = null;
                            dg1.ItemsSource = _ObsInvoicesDItems;
                        }
                    };
                    messageBox.Show(HITMessages.Alert, HITMessages.StoresInGridChangeAppendMainStore, Buttons.YesNo);
                }
            }
        }

        private void cmbAccGuideIdInv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void cmbTaxId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void cmbAccIdCashAccount_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Cleared on every cash account change, so code that checks it sees a fresh state for
            // the new account.
            _CashDebitMessageFlag = false;
        }

        private void cmbComIdInvPriceOption_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

      
        /// <summary>
        /// Requests the rate for the chosen currency on the invoice date. The user state "cmbCurId"
        /// tells GetRates_Completed to apply the result to Rate_Amount.
        /// </summary>
        private void cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1)
            {
                svcRatesClient RatePro = HitWcfFactory.Create<svcRatesClient>();
                RatePro.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                RatePro.GetRatesAsync(ToolsShare.Nvl(cmbCurId.SelectedValue, 0M), ToolsShare.Date_To_Char(dtpInvVchrDate.Text), "cmbCurId");
            }
        }

        /// <summary>
        /// Applies a fetched exchange rate, choosing the target by the user state passed with the
        /// request. On an error result or an exception, the busy counter and indicator are reset
        /// first, so the page is not left locked.
        /// </summary>
        private void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
            try
            {
                var returnString = Tools.IsErrorEntity(e.Result);
                if (returnString != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(returnString);
                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (ToolsShare.Nvl(e.UserState, "") == "cmbCurId")
            {
                // A null rate becomes 1.0. Detail rows are recalculated before the header totals,
                // because CalculatMain works from the detail collection just updated.
                _OneNotRoundedInvoiceAcc.Rate_Amount = ToolsShare.Nvl(e.Result, 1.0);
                CalculatDetailAll("cmbCurId", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
                // Called with a null event, so sp1Clear gets false and the entry panel is cleared
                // without moving focus to the Add Row button.
                btnCancelRow_Click(null, null);
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "cmbCurId2")
            {
                // Converts the foreign downpayment to local currency with the second rate,
                // dividing or multiplying by setting. A zero or null rate is replaced by 1 to
                // avoid dividing by zero. Example: a foreign downpayment of 100 at rate 4 gives 25
                // when dividing and 400 when multiplying.
                _OneNotRoundedInvoiceAcc.Rate_Amount2 = ToolsShare.Nvl(e.Result, 1.0);
                //عند تغيير العملة       
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    _OneNotRoundedInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0));
                else
                    _OneNotRoundedInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0));
                // The downpayment box shows the foreign amount. Housekeeper income is shown both
                // as the converted local value and as the foreign value.
                txtInvDownpayment.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0).ToString(CommonValues.DigitFormat);

                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0));
                else
                    _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0) == 0.0 ? 1.0 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0));
                txtInvHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                txtInvFHousekeeperIncome.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0.0).ToString(CommonValues.DigitFormat);
                txtRateAmount2.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1.0).ToString();
                // Raises the changed flag before calling the lost-focus handler directly, so the
                // rate box is handled as if the user had edited it.
                _TextChangedFlag.Value = true;
                txtRateAmount2_LostFocus(null, null);
            }
        }

      
        /// <summary>
        /// A real click passes a non-null event and focus moves to Add Row. Code calls pass null
        /// and keep focus where it is.
        /// </summary>
        private void btnCancelRow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            sp1Clear(e != null);
        }

        /// <summary>
        /// Resets the detail entry panel and every per-row working value, and sets _sp1RowIndex to
        /// -1 so no grid row is in edit. The detail store combos are saved before the panel is
        /// cleared and restored after it, so the next row keeps the same stores.
        /// </summary>
        private void sp1Clear(bool addRowFlag)
        {
            validationSummary.Errors.Clear();
            _sp1RowIndex = -1;
            decimal _sp1cmbStorIdDetails = 0;
            decimal _sp1cmbStorIdDetails2 = 0;
            // Stores are kept only when shown everywhere, or when shown only for type 52 and this
            // screen or its original type is 52.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                // Screen 84 keeps neither store. The else branch is reached only on screen 63,
                // which keeps only the second store.
                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                {
                    _sp1cmbStorIdDetails = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0M);
                    _sp1cmbStorIdDetails2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0M);
                }
                else if (_VchrTypeWindowScreen != 84 && (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63))
                    _sp1cmbStorIdDetails2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0M);
            }


            Tools.ClearStackPanelFields(sp1);

            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                {
                    // _FirstTime is set to 0 while restoring, so selection-changed handlers
                    // guarded by it do not run for these changes in code.
                    _FirstTime = 0;
                    sp1cmbStorIdDetails.SelectedValue = _sp1cmbStorIdDetails;
                    sp1cmbStorIdDetails2.SelectedValue = _sp1cmbStorIdDetails2;
                    _FirstTime = 1;
                }
                else if (_VchrTypeWindowScreen != 84 && (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63))
                {
                    _FirstTime = 0;
                    sp1cmbStorIdDetails2.SelectedValue = _sp1cmbStorIdDetails2;
                    _FirstTime = 1;
                }
            }
            Tools.ClearFields(_OneNotRoundedInvoicesDItems);
            _sp1Cost = 0.0;
            _CurrentQuantity = 0.0;
            _DiffQuantityBudget = 0.0;
            _ChangInvoicedFlag = 0;
            _InvdId = 0M;
            _ComIdItemClass = 0M;
            _InvdIdRef = 0M;
            _ItmId = 0M;
            _AccIdD = 0M;
            _AccIdD2 = 0M;
            _ComIdClassification = 0M;
            _InvdJoinInvCost = 0.0;
            FieldsFormat();
            // Puts the button label back to add mode, since no row is selected any more.
            txbAddRow.Text = HITMessages.btnAddRow;
            if (addRowFlag == true)
                btnAddRow.Focus();
        }
        /// <summary>
        /// Opens the account search keyed by account number. The name button below uses the same
        /// search keyed by name.
        /// </summary>
        private void btnSearchAccNum_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }

        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// Runs when the delete prompt closes. Only Yes (DialogResult true) proceeds, so No and
        /// Cancel both leave the invoice as it is. The existing collection is reused after
        /// clearing, so entries from an earlier attempt are not sent again.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (_obsDeletedEntitiesInfo == null)
                    _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
                else
                    _obsDeletedEntitiesInfo.Clear();

                // Adds one entry per detail row, by Invd_Id, for each enabled setting. Three rows
                // with both settings on give six row entries.
                foreach (InvoicesD_Items _Item in _ObsInvoicesDItems)
                {
                    if (HITCommonDic.SpecialSetting["Active_Join_Inv_Vchr"] == 1)
                    {
                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvJoin";
                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_Item.Invd_Id, 0M);
                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    }
                    if (HITCommonDic.SpecialSetting["ActiveCustomMadWeave"] == 1)
                    {
                        _OneDeletedEntityInfo = new DeletedEntityInfo();
                        _OneDeletedEntityInfo.EntityName = "InvDesign";
                        _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                        _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_Item.Invd_Id, 0M);
                        _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                    }
                }

                // Header-level entries by Inv_Id follow the row entries. InvInvoices, the invoice
                // itself, is added last, after every entry that refers to its id.
                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvJoinM";
                _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);


                //لتحديث حالة تعميد الفاتورة
                if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
                {
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "ReflectColDirect";
                    _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                }

                // Screen 84 adds one more entry, keyed by a different column, INV_ID_IN_OUT_EDIT.
                if (_VchrTypeWindowScreen == 84)
                {
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "ReflectInOutInvEdit";
                    _OneDeletedEntityInfo.ColumnName = "INV_ID_IN_OUT_EDIT";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                }

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvInvoicesDAll";
                _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvInvoices";
                _OneDeletedEntityInfo.ColumnName = "Inv_Id";
                _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcInvoicesClient InvVchrTPro = HitWcfFactory.Create<svcInvoicesClient>();
                //وضع زمن انتظار ثانوي للحذف تحسبا لزيادة عدد الأصناف التي  يتم حذفها بما يزيد عن الزمن العادي
                InvVchrTPro.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
                InvVchrTPro.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
                InvVchrTPro.DeleteCompleted += new EventHandler<InvInvoicesService.DeleteCompletedEventArgs>(Delete_Completed);
                // "MAIN" is the user state passed back to Delete_Completed.
                InvVchrTPro.DeleteAsync(_obsDeletedEntitiesInfo, null, "MAIN");
            }
        }

        /// <summary>
        /// Checks run in order, and any failed check ends the handler before the confirmation
        /// prompt.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
            {
                // A missing permission entry allows the delete. A value containing HIDDEN or
                // READ_ONLY blocks it silently.
                GP _GP = _LangPermSetting.Gp.Where(c => c.SName == "btnDeleteTransferred").FirstOrDefault();
                if (_GP != null)
                {
                    if (_GP.PValue.Contains("HIDDEN") || _GP.PValue.Contains("READ_ONLY"))
                        return;
                }
            }
            // An empty date skips the period check.
            if (dtpInvVchrDate.Text.Length > 0)
            {
                // Compares the date in numeric form with the allowed edit range, inclusive at both
                // ends. A null on either side becomes 0.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                {
                    MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
                    messageBox1.Closed += (sender1, e1) =>
                    {
                        // Returns focus to the Delete button once the alert closes.
                        btnDelete.Focus();
                    };
                    messageBox1.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            // An invoice with Xml_Flag set shows an alert and cannot be deleted here.
            if (ToolsShare.NvlIntToBool(_OneInvoiceAcc.Xml_Flag, false) == true)
            {
                MessageBoxPopUp messageBox2 = new MessageBoxPopUp();
                messageBox2.Show(HITMessages.Alert, HITMessages.HaveTotalInv, Buttons.Ok);
            }
            else
            {
                // The repeat option is cleared before asking, whatever the answer turns out to be.
                ckbRepeat.IsChecked = false;
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(messageBox_Closed);
                messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }
    }
}
