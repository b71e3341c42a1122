/*
 * Runs the invoice page's Save action as a chain of checks. Each failed check shows a message and
 * leaves the method, and some popups call PageSave again or run a correcting routine when closed.
 * If a cancel with no rows is pending (`_CancelWithNoRows`), no save happens: the old invoice is
 * reloaded from the invoices service and the detail entry panel is reset with its store selections
 * kept. Otherwise it runs header validations and may hand off to an asynchronous debit-balance
 * request; if that request isn't needed, it ends in `SaveM`. Fields such as
 * `_CashDebitMessageFlag`, `_sp1MessageEditValFlage` and `_CancelWithNoRows` carry state between
 * calls and decide which path a later click takes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Imaging;
using System.ServiceModel;

using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

using RENVAREX.Silverlight.InvInvoicesService;

using RENVAREX.Silverlight.AccVouchersService;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Click handler, also re-entered from a popup's Closed event with a null
        /// `RoutedEventArgs`. It is `async void`, so callers cannot await it, and the rest of the
        /// page stays live while the purchase-order check is awaited.
        /// </summary>
        private async void PageSave(object sender, RoutedEventArgs e)
        {
            // A value of 1 in `_DoNotSaveInvoice` stops the whole save before any check runs.
            if (_DoNotSaveInvoice == 1)
                return;
            // The cash/debit confirmation runs only when the setting is 1, the screen type is
            // between 50 and 60 inclusive, and the user has not yet confirmed. Screen 55 is asked;
            // screens 61 and 49 skip the prompt.
            if (ToolsShare.Nvl(RENVAREXCommonDic.SpecialSetting["ActivateCashDebitMessageInInvoice"], 0) == 1 &&
                    ToolsShare.Nvl(_VchrTypeWindowScreen, 0) <= 60 && ToolsShare.Nvl(_VchrTypeWindowScreen, 0) >= 50 &&
                        !ToolsShare.Nvl(_CashDebitMessageFlag, false))
            {
                MessageBoxPopUp xMessageBoxPopUp = new MessageBoxPopUp();
                // Answering Yes sets the flag and runs PageSave again, which then passes this
                // check. Answering No leaves the flag false, so the next click asks again.
                xMessageBoxPopUp.Closed += (s, b1) =>
                {
                    if (xMessageBoxPopUp.DialogResult == true)
                    {
                        _CashDebitMessageFlag = true;
                        PageSave(s, null);
                        return;
                    }
                };
                // A cash account value of -1 means a debit invoice and picks the debit wording;
                // any other value, including null (read as 0), picks the cash wording.
                xMessageBoxPopUp.Show(RENVAREXMessages.Alert,
                    ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) == -1 ? RENVAREXMessages.InvIsDebit : RENVAREXMessages.InvIsCash, Buttons.YesNo);
                return;
            }
            // When stores are not shown per row (`Appear_Store` 0), the header store is required;
            // a null or 0 selection blocks the save.
            if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 0) &&
                    (ToolsShare.Nvl(cmbStorId.SelectedValue, 0.0M) == 0.0M))
            {
                MessageBoxPopUp MessageBoxPopUp = new MessageBoxPopUp();
                MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.SelectStore, Buttons.Ok);
                return;
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveInvDrivers"] == 1)
            {
                // When the drivers setting is 1, a driver is required for screen 52, an original
                // type of 52, or screen 61.
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 61)
                {
                    if (ToolsShare.Nvl(cmbInvDrivers.SelectedValue, 0.0M) == 0)
                    {
                        MessageBoxPopUp MessageBoxPopUp = new MessageBoxPopUp();
                        MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.SelectDriver, Buttons.Ok);
                        return;
                    }
                }
            }

            // Purchase-type screens 51 and 53 that carry a purchase order number must pass the
            // asynchronous grid quantity check; a false result aborts the save.
            if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
            {
                if (!await IsDg1QtyLesOrEqualInvdReQty())
                {
                    return;
                }
            }
            // The first row that fails any check returns from the whole method, so later rows are
            // not checked on that attempt.
            foreach (var InvoiceDItem in _ObsInvoicesDItems)
            {
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                {
                    // A row fails when its discount exceeds the item's maximum. With a maximum of
                    // 10 and a row discount of 12 the save is blocked; a maximum of 0 or null
                    // means no limit is enforced.
                    if (_NotAllowGetMaxDiscountPercent == 1 &&
                            ToolsShare.Nvl(InvoiceDItem.Itm_Discount_Percent, 0.0) > 0 &&
                                ToolsShare.Nvl(InvoiceDItem.Invd_Discount_Percent_Sub, 0.0) > ToolsShare.Nvl(InvoiceDItem.Itm_Discount_Percent, 0.0))
                    {
                        // The alert is shown only while `_sp1MessageEditValFlage` is 0 and the
                        // flag is then set to 1. While the flag stays nonzero the alert is
                        // skipped, but the save is still aborted.
                        if (ToolsShare.Nvl(_sp1MessageEditValFlage, 0) == 0)
                        {
                            _sp1MessageEditValFlage = 1;
                            MessageBoxPopUp m1 = new MessageBoxPopUp();
                            // Closing the alert runs `CorrectItemDiscountPercent` to adjust the
                            // offending discount.
                            m1.Closed += (s, b1) =>
                            {
                                CorrectItemDiscountPercent();
                            };
                            m1.Show(RENVAREXMessages.Alert, RENVAREXMessages.DiscountPercentBiggerThanMaxDiscountPercent + "\n" +
                                (_Lng == RENVAREXLaneguage.Arabic ? InvoiceDItem.Itm_Name_A : InvoiceDItem.Itm_Name_E) + "\n" +
                                    ToolsShare.Nvl(InvoiceDItem.Itm_Discount_Percent, ""), Buttons.Ok);
                        }
                        return;
                    }
                    // `Itm_Unit_Price4` acts as the minimum sale price when it is positive. With a
                    // minimum of 5, a row price of 4.5 is blocked; a minimum of 0 disables the
                    // check.
                    if (ToolsShare.Nvl(_NotAllowLessThanMinimumPriceFlag, 0) == 1 &&
                        ToolsShare.Nvl(InvoiceDItem.Itm_Unit_Price4, 0.0) > 0 &&
                            ToolsShare.Nvl(InvoiceDItem.Invd_Price_All, 0.0) < ToolsShare.Nvl(InvoiceDItem.Itm_Unit_Price4, 0.0))
                    {
                        if (ToolsShare.Nvl(_sp1MessageEditValFlage, 0) == 0)
                        {
                            _sp1MessageEditValFlage = 1;
                            MessageBoxPopUp m1 = new MessageBoxPopUp();
                            m1.Closed += (s, b1) =>
                            {
                                sp1txtInvdPrice.SelectAll();
                            };
                            m1.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantSaleWhithPriceLessThanMinSalePrice + "\n" +
                                (_Lng == RENVAREXLaneguage.Arabic ? InvoiceDItem.Itm_Name_A : InvoiceDItem.Itm_Name_E) + "\n" +
                                    ToolsShare.Nvl(InvoiceDItem.Itm_Unit_Price4, ""), Buttons.Ok);
                        }
                        return;
                    }
                }
                // When stores are shown per row, every row except on screen 84 must have a detail
                // store; a null or 0 value blocks the save.
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 &&
                        _VchrTypeWindowScreen != 84 && ToolsShare.Nvl(InvoiceDItem.Stor_Id_Details, 0.0M) == 0)
                {
                    MessageBoxPopUp MessageBoxPopUp = new MessageBoxPopUp();
                    MessageBoxPopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.FillAllStoresInGrid, Buttons.Ok);
                    return;
                }
                // For screens 52 and 53, or an original type of 52, a row with a zero or null
                // price is rejected. Focus then moves to the item number field.
                if (RENVAREXCommonDic.SpecialSetting["DoNotSaveWithZeroPriceWhenSave_52_53"] == 1)
                {
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53)
                    {
                        if (ToolsShare.Nvl(InvoiceDItem.Invd_Price, 0.0) == 0)
                        {
                            MessageBox.Show(RENVAREXMessages.ItemZeroPrice);
                            sp1txtItmNum.Focus();
                            sp1txtItmNum.SelectAll();
                            return;
                        }
                    }
                }
            }
            // Clearing the confirmation flag once all row checks pass means the next save attempt
            // asks the cash/debit question again.
            _CashDebitMessageFlag = false;
            // The row-cancel handler runs with the same sender and args before the branch below
            // reads `_CancelWithNoRows`.
            btnCancelRow_Click(sender, e);
            // This branch handles a pending cancel with no rows when rows are not saved one by
            // one; it reloads and resets the page instead of saving.
            if (_CancelWithNoRows == 1 && _DoNotSaveEveryOneRow == 0)
            {
                // An existing invoice id triggers a reload with the "LOAD" mode and 20-minute
                // send/receive timeouts. `GetInvoice_Completed` handles the reply, and the busy
                // indicator is left on until then.
                if (_OldInvId != 0)
                {
                    MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svcInvoicesClient = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    svcInvoicesClient.GetInvoiceCompleted += GetInvoice_Completed;
                    svcInvoicesClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 00);
                    svcInvoicesClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 00);
                    svcInvoicesClient.GetInvoiceAsync(ToolsShare.Nvl(_OldInvId, -1.0M), "LOAD");
                }
                // The two detail store selections are captured before the panel is cleared so they
                // can be restored. Screen 84 keeps neither, and screen 63 keeps only the second,
                // which is captured in the next block.
                decimal StoreId = 0.0M;
                decimal StoreId2 = 0.0M;
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                        (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        StoreId = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0.0M);
                        StoreId2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0.0M);
                    }
                }
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                        (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    if (_VchrTypeWindowScreen != 84)
                    {
                        // For screen 63, or an original type of 63, only the second store combo is
                        // kept.
                        if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                        {
                            StoreId2 = ToolsShare.Nvl(sp1cmbStorIdDetails2.SelectedValue, 0.0M);
                        }
                    }
                }
                // Wipes every input in the detail panel, including the store combos, which is why
                // they were saved first.
                Tools.ClearStackPanelFields(this.sp1);
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                        (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        // `_FirstTime` is set to 0 while the combos are restored and set back to 1
                        // right after; other code can read it to tell a programmatic restore from
                        // a user change.
                        _FirstTime = 0;
                        sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl(StoreId, 0.0M);
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(StoreId2, 0.0M);
                        _FirstTime = 1;
                    }
                }
                if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                        (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    if (_VchrTypeWindowScreen != 84)
                    {
                        if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                        {
                            _FirstTime = 0;
                            sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl(StoreId2, 0.0M);
                            _FirstTime = 1;
                        }
                    }
                }
                // Resets the detail row's working values, quantity movements and package/serial
                // collections. The package collections are cleared only when they exist.
                Tools.ClearFields(_OneNotRoundedInvoicesDItems);
                _sp1Cost = 0.0;
                _CurrentQuantity = 0.0;
                _DiffQuantityBudget = 0.0;
                _ChangInvoicedFlag = 0;
                _obsQuantityMovement.Clear();
                if (_obsInvoicesDItemsPackeg != null)
                {
                    _obsInvoicesDItemsPackeg.Clear();
                }
                if (_DicInvdSerialPackeg != null)
                    _DicInvdSerialPackeg.Clear();
                FieldsFormat();
                EnableBtnFields(false);
                // Clearing the flag makes the next click run the normal save branch; the save
                // button's image and caption are set back to their save form.
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = "حفظ";
            }
            else
            {
                // For a voucher type that affects stock, and when `_InvIdPrime` is -1, every row
                // needs a nonzero quantity plus bonus. Quantity 0 with bonus 0 is blocked,
                // quantity 0 with bonus 2 passes, and quantity -2 with bonus 2 also sums to 0 and
                // is blocked.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) != 0 &&
                        _InvIdPrime == -1)
                {
                    foreach (var InvoiceDItem in _ObsInvoicesDItems)
                    {
                        if (ToolsShare.Nvl(InvoiceDItem.Invd_Quantity, 0.0) + ToolsShare.Nvl(InvoiceDItem.Invd_Bonus, 0.0) == 0)
                        {
                            var MessageBoxPopUpZero = new MessageBoxPopUp();
                            // Confirming the alert runs `CorrectQuantityBonus` for the zero rows.
                            MessageBoxPopUpZero.Closed += (x, e2) =>
                            {
                                if (((MessageBoxPopUp)x).DialogResult == true)
                                {
                                    CorrectQuantityBonus();
                                }
                            };
                            MessageBoxPopUpZero.Show(RENVAREXMessages.Alert, RENVAREXMessages.ThereIsQuantityBonusZeroSomeRow, Buttons.Ok);
                            return;
                        }
                    }
                }
                if (dtpInvVchrDate.Text.Length > 0)
                {
                    // The invoice date is converted with `Date_To_Char` and must fall inside the
                    // editable period `FromDateEdit`..`ToDateEdit`. Confirming the alert clears
                    // the date and refocuses it; an empty date skips this check.
                    if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                            ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpInvVchrDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
                    {
                        MessageBoxPopUp m1 = new MessageBoxPopUp();
                        m1.Closed += (s, e1) =>
                        {
                            if (((MessageBoxPopUp)s).DialogResult == true)
                            {
                                dtpInvVchrDate.Text = "";
                                dtpInvVchrDate.Focus();
                            }
                        };
                        m1.Show(RENVAREXMessages.Alert, RENVAREXMessages.CantEditOutEditPeriod, Buttons.Ok);
                        return;
                    }
                }
                if (RENVAREXCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                {
                    // With serial numbers active, a visible package-save label means a package
                    // edit is still open, and it must be cancelled before saving.
                    if (lblSavePackag.Visibility == System.Windows.Visibility.Visible)
                    {
                        MessageBoxPopUp.Show(RENVAREXMessages.CnclPackagFirst);
                        return;
                    }
                }
                // The Raise/Clear validation calls must all come before the `HasDisplayedErrors`
                // test below, which aborts the save if any error is shown.
                dtpInvVchrDate.RaiseValidationErrorDtp();
                // A debit invoice (cash account -1) needs an account, except on the screen types
                // listed below. With continuous stock active, screens 61 and 62 are required as
                // well.
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) == -1)
                {
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
                    {
                        if (_VchrTypeWindowScreen == 61 || _VchrTypeWindowScreen == 62)
                        {
                            txtAccNum.RaiseValidationError();
                            txtAccName.RaiseValidationError();
                        }
                    }
                    if (_VchrTypeWindowScreen != 61 && _VchrTypeWindowScreen != 68 && _VchrTypeWindowScreen != 69 && _VchrTypeWindowScreen != 62 &&
                            _VchrTypeWindowScreen != 63 && _VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 83 && _VchrTypeWindowScreen != 167 &&
                                _VchrTypeIdOriginal != 63)
                    {
                        txtAccNum.RaiseValidationError();
                        txtAccName.RaiseValidationError();
                    }
                }
                else
                {
                    // A cash invoice does not need an account, so earlier account errors are
                    // cleared.
                    txtAccNum.ClearValidationError();
                    txtAccName.ClearValidationError();
                }
                if (ToolsShare.Nvl(RENVAREXCommonDic.SpecialSetting["ActiveFillPurchaseBeforeSaveInPurchase"], 0) == 1)
                {
                    if (this._VchrTypeWindowScreen == 55)
                    {
                        this.txtInvPurchasesOrderNum.RaiseValidationError();
                    }
                }
                if (ToolsShare.Nvl(RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"], 0) == 1)
                {
                    if (this._VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)
                    {
                        this.txtInvCashPhon.RaiseValidationError();
                    }
                }
                if (this.validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                if (ToolsShare.Nvl(RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"], 0) == 1)
                {
                    if (this._VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)
                    {
                        // The cash customer phone must be empty or exactly 10 characters; a
                        // 9-character number is rejected.
                        if (ToolsShare.Nvl(this.txtInvCashPhon.Text, "").Length != 0 && ToolsShare.Nvl(this.txtInvCashPhon.Text, "").Length != 10)
                        {
                            MessageBoxPopUp.Show(RENVAREXMessages.CashCustomersPhoneNumberNotEqual10);
                            return;
                        }
                    }
                }

                // On a debit sale (screens 50/52 or an original type of 52) with an account and
                // the ceiling setting on, the save does not happen here. The debit balance is
                // requested from `FromDate` to the invoice date in yyyyMMdd form, and
                // `GetDebitBalance_Completed` takes over.
                if (this._VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Check_Financial_Ceiling"] == 1 &&
                        ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) == -1 &&
                            ToolsShare.Nvl(_AccId, 0.0M) != 0.0M)
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;
                        var svcVouchersClient = RenvarexWcfFactory.Create<svcVouchersClient>();
                        svcVouchersClient.GetDebitBalanceCompleted += GetDebitBalance_Completed;
                        svcVouchersClient.GetDebitBalanceAsync(CommonValues.FromDate,
                            ToolsShare.Nvl(Convert.ToDateTime(dtpInvVchrDate.SelectedDate).ToString("yyyyMMdd"), ""), ToolsShare.Nvl(_AccId, 0.0M), 0);
                        return;
                    }
                }
                // For a repeat save, the current `_DoNotSaveEveryOneRow` is stored in the Tmp
                // field and forced to 1 before calling `SaveM` with the repeat mode. This lets the
                // prior value be restored later.
                if (ckbRepeat.IsChecked.Value)
                {
                    this._DoNotSaveEveryOneRowTmp = this._DoNotSaveEveryOneRow;
                    this._DoNotSaveEveryOneRow = 1;
                    SaveM("ADD_ROW_WITH_REPEAT", _State);
                }
                else
                {
                    // A normal save passes an empty mode and the current page state to `SaveM`.
                    SaveM("", _State);
                }
            }
        }
    }
}
