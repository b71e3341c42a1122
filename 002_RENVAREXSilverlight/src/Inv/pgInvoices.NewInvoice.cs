/*
 * Handles three steps of the invoices page: the reply to a request for invoices to attach, the New
 * button that resets the form, and the request for the next voucher number. GetInvoice_Completed
 * joins the voucher references and ids of the returned invoices into comma-separated text. It
 * stores them in _AttachedNo with the discount and shows them through FillLblGetInv. btnNew_Click
 * either clears the header, lines and related collections, or keeps them with their ids zeroed
 * when ckbRepeat is checked. It then usually calls GetMaxInvVchrNum, which picks one numbering
 * service call and lets its completion handler fill txtInvVchrNum asynchronously.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;


//Windows Screens and PopUp Screens

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.InvGetInvoicesService;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.BasicEntities;
namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices: Page
    {
        #region GetInvoice

        /// <summary>
        /// Reads the first returned entity to see whether the service sent an error instead of
        /// data, then turns the whole result into the attached-number entries keyed by the case
        /// numbers 1, 2 and 5.
        /// </summary>
        private void GetInvoice_Completed(object sender, InvGetInvoicesService.GetInvoiceCompletedEventArgs e)
        {
            int _CaseData = 0;
            string _InvoiceIdString = "";
            string _VchrNumRef = "";
            double _lblInvPercentDiscount = 0.0;

            try
            {
                // Any message other than "CONTINUE" is shown and stops processing. If reading the
                // result throws, the catch resets the busy counter and indicator before
                // rethrowing, so the page does not stay busy.
                string _Message = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (_Message != "CONTINUE") { _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(_Message); return; }
            }
            catch
            {
                _MybusyIndicatorCount = 0; MybusyIndicator.IsBusy = false; throw;
            }

            _CaseData = 0; _InvoiceIdString = ""; _VchrNumRef = ""; _lblInvPercentDiscount = 0.0;

            // Cleared first so that only the entries built from this result remain.
            _AttachedNo.Clear();
            // The discount is taken only when exactly one invoice comes back. With several
            // invoices it stays 0.0 but is still stored under case 5.
            if (e.Result.Count == 1)
            {
                foreach (Invoices_GetInvoices _OneInvoawaitingPayment in e.Result)
                {
                    _lblInvPercentDiscount = ToolsShare.Nvl(_OneInvoawaitingPayment.Inv_Percent_Discount, 0.0);
                }
            }
            if (e.Result.Count > 0)
            {
                // Each value is written with a leading comma, and Substring(1) removes the first
                // one later. For example, references 12 and 15 build ",12,15", which becomes
                // "12,15".
                foreach (Invoices_GetInvoices _OneInvoawaitingPayment in e.Result)
                {
                    _VchrNumRef = _VchrNumRef + "," + _OneInvoawaitingPayment.Inv_Vchr_Num_Ref;
                    _InvoiceIdString = _InvoiceIdString + "," + _OneInvoawaitingPayment.Inv_Id;
                }
            }
            // Both lists are non-empty whenever the result has rows. An empty result adds only the
            // case 5 entry, holding 0.0.
            if (_VchrNumRef.Length > 0)
            {
                _VchrNumRef = _VchrNumRef.Substring(1);

                _CaseData = 1;
                _AttachedNo.Add(ToolsShare.Nvl(_CaseData, ""), _VchrNumRef);
            }
            if (_InvoiceIdString.Length > 0)
            {
                _InvoiceIdString = _InvoiceIdString.Substring(1);

                _CaseData = 2;
                _AttachedNo.Add(ToolsShare.Nvl(_CaseData, ""), _InvoiceIdString);
            }

            _CaseData = 5;
            _AttachedNo.Add(ToolsShare.Nvl(_CaseData, ""), _lblInvPercentDiscount);

            // Refreshes the label using the date range already held in the page fields together
            // with the rebuilt entries.
            FillLblGetInv(_InvGetFromVchrDate, _InvGetToVchrDate, _AttachedNo);
        }
        #endregion

        #region btnNew
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            _State = "NEW";
            _dicCurrentQtyOnLostFocusBonusQuantity.Clear();
            ShowForeignFields(ckbInvIsWithForeignCurrencyFlag.IsChecked.Value);

            // The other-accounts button stays visible only for window screen types 50 and 51,
            // which are compared here as text.
            if (ToolsShare.Nvl(_VchrTypeWindowScreen, "") != "50" && ToolsShare.Nvl(_VchrTypeWindowScreen, "") != "51") { btnInvPosAccOther.Visibility = Visibility.Collapsed; }

            #region PX
            // Keeps the id of the invoice that was on screen in _OldInvId before its references
            // are dropped. Without a loaded invoice, _OldInvId becomes 0.
            if (_OneInvoiceAcc != null) { _OldInvId = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0m); _OneInvoiceAcc = null; _OneInvD = null; _OneInvoicesDItems = null; _OneDeletedEntityInfo = null; }
            else { _OldInvId = 0; }

            #region bank cheques
            if (_obsVouchersD == null) { _obsVouchersD = new ObservableCollection<Vouchers_VouchersD_Cheques>(); }
            else
            { if (_obsVouchersD.Count > 0) { _obsVouchersD.Clear(); } }
            #endregion

            #region dept Acc
            // Housekeeper rows are kept, but their ids are zeroed so they count as new rows. Empty
            // amounts become 0.0 and an empty rate becomes 1.0. cmbCurId2 ends up showing the
            // currency of the last row.
            if (_obsInvHousekeeper_Acc.Count > 0)
            {
                foreach (InvHousekeeper_Acc _OneInvHousekeeper_Acc in _obsInvHousekeeper_Acc)
                {
                    _OneInvHousekeeper_Acc.Inv_Hk_Id = 0;
                    _OneInvHousekeeper_Acc.Inv_Id = 0;
                    _OneInvHousekeeper_Acc.Inv_Hk_Amount = ToolsShare.Nvl(_OneInvHousekeeper_Acc.Inv_Hk_Amount, 0.0);
                    _OneInvHousekeeper_Acc.Inv_Hk_F_Amount = ToolsShare.Nvl(_OneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0.0);
                    _OneInvHousekeeper_Acc.Inv_Hk_Rate_Amount = ToolsShare.Nvl(_OneInvHousekeeper_Acc.Inv_Hk_Rate_Amount, 1.0);
                    _OneInvHousekeeper_Acc.Cur_Id = ToolsShare.Nvl(_OneInvHousekeeper_Acc.Cur_Id, 0m);
                    cmbCurId2.SelectedValue = ToolsShare.Nvl(_OneInvHousekeeper_Acc.Cur_Id, 0m);
                }
                // The totals restart at zero and are rebuilt by adding each row's amount to the
                // value parsed back from the text box.
                txtInvHkAmountTotal.Text = 0.ToString(CommonValues.DigitFormat);
                txtInvHkFAmountTotal.Text = 0.ToString(CommonValues.DigitFormat);
                foreach (InvHousekeeper_Acc _OneInvHousekeeper_Acc in _obsInvHousekeeper_Acc)
                {
                    txtInvHkAmountTotal.Text = (ToolsShare.Nvl(txtInvHkAmountTotal.Text, 0.0) + ToolsShare.Nvl(_OneInvHousekeeper_Acc.Inv_Hk_Amount, 0.0)).ToString(CommonValues.DigitFormat);
                    txtInvHkFAmountTotal.Text = (ToolsShare.Nvl(txtInvHkFAmountTotal.Text, 0.0) + ToolsShare.Nvl(_OneInvHousekeeper_Acc.Inv_Hk_F_Amount, 0.0)).ToString(CommonValues.DigitFormat);
                }
            }
            #endregion
           
            #region if Repeat False then Clear the All Invoidces Items
            if (_ObsInvoicesDItems == null) { _ObsInvoicesDItems = new ObservableCollection<InvoicesD_Items>(); }
            else
            {
                if (_ObsInvoicesDItems.Count > 0)
                {
                    // Without Repeat, the lines are dropped. With Repeat, the lines stay with
                    // Inv_Id and Invd_Id set to 0, and only the quantity movement lists are
                    // cleared.
                    if (!ckbRepeat.IsChecked.Value) { _ObsInvoicesDItems.Clear(); }
                    else
                    {
                        //for 200, 176
                        _obsQuantityMovement.Clear();
                        _obsQuantityMovement176.Clear();
                        foreach (InvoicesD_Items _OneInvoicesDItems in _ObsInvoicesDItems)
                        {
                            _OneInvoicesDItems.Inv_Id = 0;
                            _OneInvoicesDItems.Invd_Id = 0;
                        }
                    }
                }
            }
            #endregion

            // Runs after the item list has been either cleared or kept, so it sees the final set
            // of lines.
            FillDicQty();

            #region if Repeat False then Clear the One_Invoice_Acc
            // With Repeat, the header keeps its values but gets Inv_Id 0; otherwise every field is
            // cleared.
            if (_OneInvoiceAcc == null) { _OneInvoiceAcc = new Invoice_Acc(); }
            else
            {
                if (ckbRepeat.IsChecked.Value) { _OneInvoiceAcc.Inv_Id = 0; }
                else { Tools.ClearFields<Invoice_Acc>(_OneInvoiceAcc); }
            }

            // Uses the currency that the housekeeper loop above left in cmbCurId2.
            if (_obsInvHousekeeper_Acc.Count > 0) { _OneInvoiceAcc.Cur_Id2 = ToolsShare.Nvl(cmbCurId2.SelectedValue, 0m); }
            #endregion

            #region packeg
            if (_obsInvoicesDItemsPackeg != null) { _obsInvoicesDItemsPackeg.Clear(); }
            if (_DicInvdSerialPackeg != null) { _DicInvdSerialPackeg.Clear(); }
            if (_DicGetOfflineSerial != null) { _DicGetOfflineSerial.Clear(); }
            #endregion

            Tools.ClearStackPanelFields(sp1);
            // The not-rounded copies are cleared only when Repeat is off. They are then reseeded
            // with the current currency and the rate text, which defaults to 1.0.
            if (!ckbRepeat.IsChecked.Value)
            {
                Tools.ClearFields<InvoicesD_Items>(_OneNotRoundedInvoicesDItems);
                Tools.ClearFields<Invoice_Acc>(_OneNotRoundedInvoiceAcc);
                _OneNotRoundedInvoiceAcc.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, 0m);
                _OneNotRoundedInvoiceAcc.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1.0);
            }
            _sp1Cost = 0.0;

            #region To clear Current Quantity And Repeat And difference On Lost Focus
            _CurrentQuantity = 0.0; _DiffQuantityBudget = 0.0;
            _ChangInvoicedFlag = 0;
            #endregion

            #region to clear Movement Of the Quantiy
            if (!ckbRepeat.IsChecked.Value)
            {
                _obsQuantityMovement.Clear();
                _obsQuantityMovement176.Clear();
            }
            #endregion to clear Movement Of the Quantiy

            #region to clear UI Attached Fields
            _InvGetFromVchrDate = ""; _InvGetToVchrDate = "";
            _AttachedNo.Clear();
            // Refreshes the attached-invoices label with the now empty dates and entries.
            FillLblGetInv(_InvGetFromVchrDate, _InvGetToVchrDate, _AttachedNo);
            #endregion

            #region
            if (!ckbRepeat.IsChecked.Value)
            {
                ClearFields();

                // When this page was opened from another screen for types 61 or 52, the account is
                // prefilled from _DicInvOption after the general clear.
                if ((_VchrTypeWindowScreen == 61 || _VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52) && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                {
                    _AccId = ToolsShare.Nvl(_DicInvOption["ACC_ID"], 0m);
                    txtAccNum.Text = ToolsShare.Nvl(_DicInvOption["ACC_NUM"], "");
                    txtAccName.Text = ToolsShare.Nvl(_DicInvOption["ACC_NAME"], "");
                }
            }
            else
            {
                // Repeat keeps the copied fields but moves the voucher date to today.
                dtpInvVchrDate.SelectedDate = DateTime.Today.Date;
            }
            EnableBtnFields(true);

            int _VchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
            // When the inward-transfer setting is on, type 175 is numbered as type 62. For
            // example, a selected 175 asks for the next number of type 62.
            if (RENVAREXCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175) { _VchrTypeId = 62; }
            // With automatic numbering off, the user types the number, so the field is focused
            // instead of calling the service.
            if (RENVAREXCommonDic.SpecialSetting["NotGettingNewNumInInv"] == 1) { txtInvVchrNum.Focus(); txtInvVchrNum.SelectAll(); }
            else { GetMaxInvVchrNum(_VchrTypeId); }

            // When rows are not saved one by one and Repeat is off, the Save button becomes a
            // Cancel button and _CancelWithNoRows is set to 1.
            if (_DoNotSaveEveryOneRow == 0)
            {
                if (!ckbRepeat.IsChecked.Value)
                {
                    _CancelWithNoRows = 1;
                    imgSave.Source = new BitmapImage(new Uri(@"/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.Relative));
                    btlSave.Text = "إلغاء";
                }
            }
            // Deletions recorded for the previous invoice must not carry over to the new one.
            if (_obsDeletedEntitiesInfo == null) { _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>(); }
            else { _obsDeletedEntitiesInfo.Clear(); }
            _DoNotSaveInvoice = 0;
            #endregion
            #endregion
        }

        /// <summary>
        /// Chooses exactly one numbering request; the first matching branch wins and returns or
        /// skips the rest. Draft numbering uses the year of dtpInvVchrDate, so that date must be
        /// set before this is called. Filters that are not used are passed as -1.
        /// </summary>
        private void GetMaxInvVchrNum(int vchrTypeId)
        {
            int _Zero = -1;
            #region Active Draft Store Invoice by year
            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
            {
                if (RENVAREXCommonDic.SpecialSetting["ACTIVE_STOR_DRAFT_INV_IN_OUT"] == 1)
                {
                    svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    _svcInvoicesClient.GetMaxDraftNumCompleted += new EventHandler<GetMaxDraftNumCompletedEventArgs>(GetMaxDraftNum_Completed);
                    _svcInvoicesClient.GetMaxDraftNumAsync(dtpInvVchrDate.SelectedDate.Value.Year);
                    return;
                }
            }
            // The draft check for sales type 52 runs only if the check for type 63 did not already
            // return.
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)
            {
                if (RENVAREXCommonDic.SpecialSetting["ACTIVE_STOR_DRAFT_INV_SALES"] == 1)
                {
                    svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    _svcInvoicesClient.GetMaxDraftNumCompleted += new EventHandler<GetMaxDraftNumCompletedEventArgs>(GetMaxDraftNum_Completed);
                    _svcInvoicesClient.GetMaxDraftNumAsync(dtpInvVchrDate.SelectedDate.Value.Year);
                    return;
                }
            }
            #endregion

            // Precedence is salesman, then branch, then store, then plain numbering. The last
            // argument tells the service which filter is filled. All three sub-number calls share
            // GetMaxInvVchrSubNum_Completed.
            if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                _svcInvoicesClient.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                _svcInvoicesClient.GetMaxInvVchrSubNumAsync(ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m), _Zero, _Zero
                    , _Zero, vchrTypeId, "1#Salesman");
            }
            else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                _svcInvoicesClient.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                _svcInvoicesClient.GetMaxInvVchrSubNumAsync(_Zero, ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m), _Zero
                    , _Zero, vchrTypeId, "1#Branch");
            }
            else if (RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1
                && _lstStoresSetting != null
                && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)
                    && p.Num == ToolsShare.Nvl(vchrTypeId, 0)
                ).Count() > 0)
            {
                // Store numbering applies only when the stores settings hold an entry whose Id is
                // the selected store and whose Num is this voucher type.
                svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                _svcInvoicesClient.GetMaxInvVchrSubNumCompleted += new EventHandler<GetMaxInvVchrSubNumCompletedEventArgs>(GetMaxInvVchrSubNum_Completed);
                _svcInvoicesClient.GetMaxInvVchrSubNumAsync(_Zero, _Zero, ToolsShare.Nvl(cmbStorId.SelectedValue, 0m)
                    , _Zero, vchrTypeId, "1#Store");
            }
            else
            {
                // Only plain numbering focuses and selects the number field right away; the other
                // branches leave that to their handlers.
                svcInvoicesClient _svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                _svcInvoicesClient.GetMaxInvVchrNumCompleted += new EventHandler<GetMaxInvVchrNumCompletedEventArgs>(GetMaxInvVchrNum_Completed);
                _svcInvoicesClient.GetMaxInvVchrNumAsync(vchrTypeId);
                txtInvVchrNum.Focus();
                txtInvVchrNum.SelectAll();
            }
        }

        /// <summary>
        /// Writes the returned draft number and records the selected voucher type as the invoice's
        /// original type. The finally block clears the busy indicator even when the result cannot
        /// be read, and the catch only rethrows.
        /// </summary>
        void GetMaxDraftNum_Completed(object sender, GetMaxDraftNumCompletedEventArgs e)
        {
            try
            {
                txtInvVchrNum.Text = ToolsShare.Nvl(e.Result, "");
                _OneInvoiceAcc.Vchr_Type_Id_Original = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0m);
            }
            catch (Exception) { throw; }
            finally { MybusyIndicator.IsBusy = false; }
        }
        #endregion           
    }
}
