/*
 * Validates the detail-row entry fields of the invoice page and, once they pass, hands the row to
 * one of several save paths. The checks run in a fixed order: the voucher date against the edit
 * period, a store reminder before the first row, batch-number and expiry rules that depend on the
 * sign of the voucher type's store effect, unit and packet, the purchase-order quantity limit,
 * validation errors on the account, store and item fields, and then discount and minimum-price
 * limits on sales screens. Most failed checks show a popup and return, so no later check or save
 * runs. The save path depends on _DoNotSaveEveryOneRow, whether the header already has an Inv_Id,
 * and its Inv_Saved_Flag.
 */
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using Newtonsoft.Json;
using SilverFlow.Controls;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Xml.Serialization;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// This handler is async void only so it can await the purchase-order quantity check. Every
        /// other step runs synchronously or starts a callback-based service call.
        /// </summary>
        private async void btnAddRow_Click(object sender1, RoutedEventArgs e1)
        {
            if (this.dtpInvVchrDate.Text.Length > 0)
            {
                // Runs only when a date was typed. Date_To_Char turns the date into a value that
                // can be compared with FromDateEdit and ToDateEdit, and Nvl turns missing values
                // into 0. A date outside that range blocks the row.
                if (ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpInvVchrDate.Text) ,0) < ToolsShare.Nvl(CommonValues.FromDateEdit ,0) || ToolsShare.Nvl(ToolsShare.Date_To_Char(this.dtpInvVchrDate.Text) ,0) > ToolsShare.Nvl(CommonValues.ToDateEdit ,0))
                {
                    MessageBoxPopUp objMessageBoxPopUp = new MessageBoxPopUp();
                    // Closing the popup puts focus back on the date picker so the user can correct
                    // the date. The return below stops the row from being added.
                    EventHandler objEventHandlerAfterMessageBoxPopUp_Closed1 = null;
                    objEventHandlerAfterMessageBoxPopUp_Closed1 = delegate(object sender1_MessageBoxPopUp_Closed , EventArgs e1_MessageBoxPopUp_Closed)
                    {dtpInvVchrDate.Focus();};
                    objMessageBoxPopUp.Closed +=  objEventHandlerAfterMessageBoxPopUp_Closed1;
                    objMessageBoxPopUp.Show(HITMessages.Alert, HITMessages.CantEditOutEditPeriod, Buttons.Ok);
                    return;
                }
            }
            // The store reminder is shown only while the detail list is empty, so it appears once,
            // before the first row. It only informs the user and does not stop the add.
            if (HITCommonDic.SpecialSetting["Active_Store_Msg"] == 1 && _ObsInvoicesDItems.Count() == 0)
            {
                string storName = "";
                // The detail-level store combo is used when stores appear on rows, or on sales
                // screen 52 when the sales-only setting is on. Otherwise the header store combo
                // supplies the name.
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1
                || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1
                && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                {
                    // Screens 84 and 63 take the name from the header warehouse combo rather than
                    // the detail one. SingleOrDefault returns null when no id matches, so the name
                    // is then left empty.
                    if (! (_VchrTypeWindowScreen == 84 || _VchrTypeWindowScreen == 63))
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        { storName = _lstSp1StorIds.Where(p => p.Id == ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, decimal.Zero)).Select(p => p.NameA).SingleOrDefault(); }
                        else
                        { storName = _lstSp1StorIds.Where(p => p.Id == ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, decimal.Zero)).Select(p => p.NameE).SingleOrDefault(); }
                    }
                    else
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        { storName = _lstStorIds.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).Select(p => p.NameA).SingleOrDefault(); }
                        else
                        { storName = _lstStorIds.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).Select(p => p.NameE).SingleOrDefault(); }
                    }
                }
                else
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    { storName = _lstStorIds.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).Select(p => p.NameA).SingleOrDefault(); }
                    else
                    { storName = _lstStorIds.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero)).Select(p => p.NameE).SingleOrDefault(); }
                }
                // Issue-type screens prefix the name with "From" and receipt-type screens with
                // "To". On any screen not listed here, no message is shown.
                if (_VchrTypeWindowScreen == 61)
                {
                    MessageBoxPopUp.Show(HITMessages.From + " " + storName);
                }
                else if (_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 51)
                {
                    MessageBoxPopUp.Show(HITMessages.To + " " + storName);
                }
                else if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                {
                    MessageBoxPopUp.Show(HITMessages.From + " " + storName);
                }
                else if (_VchrTypeWindowScreen == 69)
                {
                    MessageBoxPopUp.Show(HITMessages.From + " " + storName);
                }
            }
            // A negative store effect with expiration tracking on requires a reference to an
            // existing detail row in _InvdIdRef. Without that reference the row is refused.
            if ((ToolsShare.Nvl(((ListOfCombo)this.cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"] ,0) < 0) && HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 && ToolsShare.Nvl(_InvdIdRef ,decimal.Zero) == decimal.Zero)
            {
                MessageBoxPopUp.Show(HITMessages.CantSaveWithoutNum);
                return;
            }

            // For a positive store effect, an expiry date entered without a batch number is
            // refused.
            if (ToolsShare.Nvl(((ListOfCombo)this.cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"] ,0) > 0)
            {
                if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 ||
                    HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1)
                {
                    if (ToolsShare.Nvl(this.sp1txtInvdPNum.Text ,"").Trim() == "")
                    {
                        if (ToolsShare.Nvl(this.sp1dtpInvdExpDate.Text ,"") != "")
                        {
                            MessageBoxPopUp.Show(HITMessages.CantSaveWithoutNum);
                            return;
                        }
                    }
                }
            }

            // The reverse case is also refused: a batch number without an expiry date. Together
            // with the previous check, the two fields must be filled both or neither.
            if (ToolsShare.Nvl(((ListOfCombo)this.cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"] ,0) > 0)
            {
                if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 ||
                    HITCommonDic.SpecialSetting["ShowingExpiredDateOnlyInInwardInventory"] == 1)
                {
                    if (ToolsShare.Nvl(this.sp1txtInvdPNum.Text ,"").Trim() != "")
                    {
                        if (ToolsShare.Nvl(this.sp1dtpInvdExpDate.Text ,"") == "")
                        {
                            MessageBoxPopUp.Show(HITMessages.EmptyExpDate);
                            return;
                        }
                    }
                }
            }

            // A missing unit selection becomes 0 through Nvl and is rejected.
            if (ToolsShare.Nvl(this.sp1cmbUnitId.SelectedValue ,decimal.Zero) == decimal.Zero)
            {
                MessageBoxPopUp.Show(HITMessages.Unit_Empty);
                return;
            }

            // An empty or zero packet value is rejected.
            if (ToolsShare.Nvl(this.sp1txtInvdPacket.Text ,0.0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.PackageIsZero);
                return;
            }

            // On purchase screens 51 and 53 that have a purchase-order number, the awaited check
            // compares the row quantity against the order. A false result stops the add.
            if (((_VchrTypeWindowScreen == 51) || (_VchrTypeWindowScreen == 53)) && (ToolsShare.Nvl(this.txtInvPurchasesOrderNum.Text ,"").Trim().Length > 0))
            {
                if (await IsItemQtyLesOrEqualInvdReQty("SP1" ,_OneNotRoundedInvoicesDItems ,ToolsShare.Nvl(_sp1RowIndex ,0)) == false)
                {
                    return;
                }
            }


            // A cash-account value of -1 marks the account fields as invalid, except on the
            // screens listed here. Any other value clears those errors.
            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue ,decimal.Zero) == decimal.MinusOne)
            {
                if (_VchrTypeWindowScreen != 61
                && _VchrTypeWindowScreen != 68
                && _VchrTypeWindowScreen != 69
                && _VchrTypeWindowScreen != 62
                && _VchrTypeWindowScreen != 63
                && _VchrTypeWindowScreen != 84
                && _VchrTypeWindowScreen != 83
                && _VchrTypeWindowScreen != 167
                && _VchrTypeIdOriginal != 63)
                {
                    txtAccNum.RaiseValidationError();
                    txtAccName.RaiseValidationError();
                }
            }
            else
            {
                txtAccNum.ClearValidationError();
                txtAccName.ClearValidationError();
            }
            // On screen 167, an empty second account is filled from the header account when one is
            // set. In the other case, errors are raised on the second-account fields.
            if (_VchrTypeWindowScreen == 167)
            {
                if (ToolsShare.Nvl(_AccIdD2 ,decimal.Zero) == decimal.Zero && ToolsShare.Nvl(_AccId ,decimal.Zero) > decimal.Zero)
                {
                    _AccIdD2 = ToolsShare.Nvl(_AccId ,decimal.Zero);
                    sp1txtAccNumD2.Text = ToolsShare.Nvl(txtAccNum.Text ,"");
                    sp1txtAccNameD2.Text = ToolsShare.Nvl(txtAccName.Text ,"");
                }
                else
                {
                    sp1txtAccNumD2.RaiseValidationError();
                    sp1txtAccNameD2.RaiseValidationError();
                }
            }
            else
            {
                sp1txtAccNumD2.ClearValidationError();
                sp1txtAccNameD2.ClearValidationError();
            }
            // Store combo errors are raised when the store is hidden for this screen. For screen
            // 52 the sales-only setting decides this, and for other screens Appear_Store decides
            // it.
            if (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 0
            && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))
            {
                sp1cmbStorIdDetails.RaiseValidationErrorCmb();
            }
            else if (HITCommonDic.SpecialSetting["Appear_Store"] == 0)
            {
                sp1cmbStorIdDetails.RaiseValidationErrorCmb();
            }
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 0)
            {
                if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                {
                    cmbStorId2.RaiseValidationErrorCmb();
                }
            }

            if (ToolsShare.Nvl(((ListOfCombo)this.cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"] ,0) < 0)
            {
                if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1) { }
            }
            // All field errors are raised first, and the summary is checked once afterwards. This
            // way the user sees every invalid field together instead of one at a time.
            this.sp1txtItmNum.RaiseValidationError();
            this.sp1txtItmName.RaiseValidationError();
            this.dtpInvVchrDate.RaiseValidationErrorDtp();
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // Sales screens 52 and 50 enforce price limits. Example: with the flag on and an item
            // maximum discount of 10, an entered discount of 12 is refused.
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
            {
                if (_NotAllowGetMaxDiscountPercent == 1 && ToolsShare.Nvl(_sp1ItmDiscountPercent ,0.0) > 0 && ToolsShare.Nvl(sp1txtInvdDiscountPercentSub.Text ,0.0) > ToolsShare.Nvl(_sp1ItmDiscountPercent ,0.0))
                {
                    // _sp1MessageEditValFlage keeps a second popup from opening while one is
                    // already showing, and the Closed handler resets it. The return runs whether
                    // or not a popup was shown.
                    if (ToolsShare.Nvl(_sp1MessageEditValFlage ,0) == 0)
                    {
                        _sp1MessageEditValFlage = 1;
                        MessageBoxPopUp objMessageBoxPopUp = new MessageBoxPopUp();
                        objMessageBoxPopUp.Closed += delegate(object sender1_MessageBoxPopUp_Closed , EventArgs e1_MessageBoxPopUp_Closed)
                        {_sp1MessageEditValFlage = 0;};
                        objMessageBoxPopUp.Show(HITMessages.Alert, HITMessages.DiscountPercentBiggerThanMaxDiscountPercent + " " + ToolsShare.Nvl(_sp1ItmDiscountPercent ,""), Buttons.Ok);
                    }
                    return;
                }
                // The price check applies only when the item has a positive minimum price in
                // _sp1ItmUnitPrice4 and _NotAllowLessThanMinimumPriceFlag is 1. Example: a minimum
                // of 50 with an entered price of 45 is refused.
                if (ToolsShare.Nvl(_sp1ItmUnitPrice4 ,0.0) > 0 && ToolsShare.Nvl(sp1txtInvdPriceAll.Text ,0.0) < ToolsShare.Nvl(_sp1ItmUnitPrice4 ,0.0) && ToolsShare.Nvl(_NotAllowLessThanMinimumPriceFlag ,0) == 1)
                {
                    if (ToolsShare.Nvl(_sp1MessageEditValFlage ,0) == 0)
                    {
                        _sp1MessageEditValFlage = 1;
                        MessageBoxPopUp objMessageBoxPopUp = new MessageBoxPopUp();
                        objMessageBoxPopUp.Closed += delegate(object sender1_MessageBoxPopUp_Closed , EventArgs e1_MessageBoxPopUp_Closed)
                        {_sp1MessageEditValFlage = 0;};
                        objMessageBoxPopUp.Show(HITMessages.Alert, HITMessages.CantSaleWhithPriceLessThanMinSalePrice + " " + ToolsShare.Nvl(_sp1ItmUnitPrice4 ,""), Buttons.Ok);
                    }
                    return;
                }
            }
            // When rows are not saved one at a time, the row goes straight to SaveD and the header
            // checks below are skipped.
            if (_DoNotSaveEveryOneRow == 1)
            {
                SaveD();
                return;
            }
            // A header without an Inv_Id must be saved first. SaveM receives "ADD_ROW", so it can
            // go on to add this row afterwards.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id ,decimal.Zero) == decimal.Zero)
            {
                SaveM("ADD_ROW" ,null);
                return;
            }
            else
            {
                // When the header is marked as saved, the service is asked to change the saved
                // flag to 0 for this invoice, tagged "ADD_ROW". SavSavedFlag_Completed continues
                // the process once the call returns.
                if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag ,0) == 1)
                {
                    // A new client is created and its completion handler attached on each click,
                    // so each handler belongs to one call.
                    InvInvoicesService.svcInvoicesClient objsvcInvoices = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                    objsvcInvoices.SavSavedFlagCompleted += new EventHandler<InvInvoicesService.SavSavedFlagCompletedEventArgs>(SavSavedFlag_Completed);
                    objsvcInvoices.SavSavedFlagAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id ,decimal.Zero) ,0 ,"ADD_ROW");
                }
                else
                {
                    // An unsaved header that already exists only needs the detail row saved.
                    SaveD();
                }
            }
        }
    }
}
