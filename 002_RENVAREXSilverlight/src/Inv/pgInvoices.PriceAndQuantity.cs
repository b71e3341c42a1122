/*
 * Handles edits to the bonus and quantity boxes of the first detail panel, opens an
 * accounting-voucher window for the invoice, and recalculates after a price change. Each entry
 * handler follows the same path: pick the store, expand an "a*b" entry into its product, warn when
 * the requested amount is more than the store stock or the contract budget holds, write the value
 * into _OneNotRoundedInvoicesDItems, check it against the purchase order on screens 51 and 53,
 * then recalculate the row. _TextChangedFlag and _sp1MessageEditValFlage are shared by both
 * handlers and gate repeat processing and repeat warnings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Models;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        #region Events Of Controls

        /// <summary>
        /// Despite the handler's name, the code works on the bonus box: it checks and stores
        /// Invd_Bonus and ends by recalculating the row with "sp1txtInvdBonus" as the source field.
        /// </summary>
        private async void sp1txtInvdPrice_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The flag is cleared before any work, so later events do nothing until other code
                // sets it back to true.
                _TextChangedFlag.Value = false;

                System.Nullable<decimal> sp1StorId = 0;
                // The line store comes from the detail store combo when store display is on (or on
                // sales screen 52 under its own setting), except on screens 84 and 63, which use
                // the header store; in every other case the header store is used.
                if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1) || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    if (this._VchrTypeWindowScreen != 84 && this._VchrTypeWindowScreen != 63)
                        sp1StorId = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
                    else
                        sp1StorId = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);
                else
                    sp1StorId = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);

                // With this setting, a bonus typed as "3*4" becomes 12 and a note is built from 3
                // and 4; on screen 55 a positive bonus is also subtracted from the quantity, so
                // quantity 10 and bonus 2 store Invd_Quantity 8.
                if (RENVAREXCommonDic.SpecialSetting["ActiveNoXQuantityInBonus"] == 1)
                {
                    double Qty = 0;
                    if (sp1txtInvdBonus.Text.Contains('*'))
                    {
                        Qty = ToolsShare.Nvl(sp1txtInvdBonus.Text.Split('*')[0], 0) * ToolsShare.Nvl(sp1txtInvdBonus.Text.Split('*')[1], 0);
                        string sp1NoteInvdBonus = string.Format(RENVAREXMessages.NoteByInvdBonus, ToolsShare.Nvl(sp1txtInvdBonus.Text.Split('*')[0], 0), ToolsShare.Nvl(sp1txtInvdBonus.Text.Split('*')[1], 0));
                        sp1txtInvdBonus.Text = ToolsShare.Nvl(Qty, "");
                        _OneNotRoundedInvoicesDItems.Invd_Note = ToolsShare.Nvl(sp1NoteInvdBonus, "");
                    }

                    //حالة عدم خصم الكمية من المجانية عند وجود خاصية للكمية
                    if (RENVAREXCommonDic.SpecialSetting["ActivateDisBonusFromQuantityProperty"] == 1)
                        if (_VchrTypeWindowScreen == 55)
                            if (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) > 0)
                                if (Tools.IsDouble(sp1txtInvdQuantity.Text))
                                    _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) - ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), 0);
                }

                // Warnings are collected here and joined with newlines, so stock and budget
                // warnings appear together in one popup.
                string strMsg = "";
                // Checks run only for voucher types whose store effect is negative and for item
                // class 120.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    //قائمة الرسالة في حالة البيع فقط وحالة الأصناف المادية
                    if (this._ComIdItemClass == 120)
                    {

                        //حالة فحص الكمية على الصف المعدل فقط فالمستودع فقط
                        if (this._DoNotSaveEveryOneRow == 0)
                        {
                            //حالة للكمية الموجودة في المستودع في الوقت الحالي محسوب بموجب الوحدة الرئيسية
                            double? QtySource = _CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp);
                            //حالة للكمية الجديدة المطلوبة محسوبة بموجب الوحدة الرئيسية
                            double QtyRequiredOld = (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);

                            // Stock and requested amount are compared in the main unit: with
                            // _CurrentQuantity 20, no movement, bonus 2, quantity 5 and packet 3,
                            // the request is 21, which is more than 20, so the message shows 7
                            // requested against 20/3 available. A null QtySource makes the lifted
                            // comparison false, so no warning is added.
                            if (QtySource < (QtyRequiredOld) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), (_CurrentQuantity + ToolsShare.Nvl(GetQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));
                        }
                        else
                        {
                            //فحص شامل لكل الأصناف المضافة في الفاتورة
                            if (_CurrentQuantity + ToolsShare.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d) < (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), (_CurrentQuantity + ToolsShare.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));
                        }

                        // The budget warning applies only with contracts on and a cost center
                        // above zero, and uses the same main-unit amount against
                        // _DiffQuantityBudget.
                        if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1 && ToolsShare.Nvl(_CostCenterId, 0) > 0)
                            if (this._DiffQuantityBudget < (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInBudget, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), _DiffQuantityBudget / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));


                        // Setting _sp1MessageEditValFlage to 1 makes every later check in both
                        // handlers skip adding warnings while it stays 1; Msg_Closed is the
                        // handler attached for when the popup closes.
                        if (strMsg.Length > 0)
                        {
                            MessageBoxPopUp msg = new MessageBoxPopUp();
                            this._sp1MessageEditValFlage = 1;
                            msg.Closed += new EventHandler(Msg_Closed);
                            msg.Show(RENVAREXMessages.Alert, strMsg, Buttons.Ok);
                        }
                    }
                }

                // The bonus is stored even when a warning was shown, since the warnings do not
                // stop the edit.
                _OneNotRoundedInvoicesDItems.Invd_Bonus = ToolsShare.Nvl(sp1txtInvdBonus.Text, 0);

                // حالة صفحة تسليم البضاعة المباشر معاينة كميات أوامر الشراء
                if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    if (!await this.IsItemQtyLesOrEqualInvdReQty("SP1", _OneNotRoundedInvoicesDItems, ToolsShare.Nvl(_sp1RowIndex, 0))) //isExist is False
                    {
                        // When the purchase-order check fails, focus returns to the bonus box with
                        // its text selected, and the method exits before any recalculation.
                        sp1txtInvdBonus.Focus();
                        sp1txtInvdBonus.SelectAll();
                        return;
                    }

                // Recalculation runs only after every check above has run or been skipped.
                CalculatDetailWithFormat("sp1txtInvdBonus");
            }
        }

        /// <summary>
        /// Quantity counterpart of the bonus handler: the same store choice and warnings, then it
        /// stores Invd_Quantity and recalculates with an empty source field.
        /// </summary>
        private async void sp1txtInvdQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // With this setting, the item class is restored from its original value only when
                // a real sender raised the event; a call with a null sender keeps the current
                // class, which is 121 after an earlier pass, so the stock check below does not run
                // for it.
                if (RENVAREXCommonDic.SpecialSetting["DoNotChequeQtyJustWhenEnterQuantity"] == 1)
                    if (sender != null) //loaded
                        _ComIdItemClass = _ComIdItemClassOriginalValu;

                // A quantity typed as "2*6" is replaced by 12 before any check uses it.
                if (sp1txtInvdQuantity.Text.Contains('*'))
                {
                    double Qty = ToolsShare.Nvl(sp1txtInvdQuantity.Text.Split('*')[0], 0) * ToolsShare.Nvl(sp1txtInvdQuantity.Text.Split('*')[1], 0);
                    sp1txtInvdQuantity.Text = ToolsShare.Nvl(Qty, "");
                }
                System.Nullable<decimal> sp1StorId = 0;

                // Same store choice as in the bonus handler.
                if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1) || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    if (this._VchrTypeWindowScreen != 84 && this._VchrTypeWindowScreen != 63)
                        sp1StorId = ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0m);
                    else
                        sp1StorId = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);
                else
                    sp1StorId = ToolsShare.Nvl(cmbStorId.SelectedValue, 0m);

                string strMsg = "";
                //قوائم الرسالة في حالة البيع فسط وحالة الأصناف المادية
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    // The store and budget checks below match the bonus handler's except that they
                    // run after the quantity text has been expanded.
                    if (this._ComIdItemClass == 120)
                    {

                        //حالة فحص الكمية على الصف المعدل فقط فالمستودع فقط

                        if (this._DoNotSaveEveryOneRow == 0)
                        {
                            //حالة للكمية الموجودة في المستودع في الوقت الحالي محسوب بموجب الوحدة الرئيسية
                            double? QtySource = _CurrentQuantity + GetQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp);
                            //حالة للكمية الجديدة المطلوبة محسوبة بموجب الوحدة الرئيسية
                            double QtyRequiredOld = (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0);

                            // Per-row check: a null QtySource makes this comparison false, so no
                            // stock warning is added.
                            if (QtySource < (QtyRequiredOld) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), (_CurrentQuantity + ToolsShare.Nvl(GetQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));
                        }
                        else
                        {
                            //فحص شامل لكل الأصناف المضافة في الفاتورة
                            if (_CurrentQuantity + ToolsShare.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d) < (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInStore, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), (_CurrentQuantity + ToolsShare.Nvl(GetTotalQtyMovement(_ItmId, _InvdIdRef, sp1StorId, _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp), 0d)) / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));
                        }

                        if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1 && ToolsShare.Nvl(_CostCenterId, 0) > 0)
                            if (this._DiffQuantityBudget < (ToolsShare.Nvl(sp1txtInvdBonus.Text, 0) + ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0)) * ToolsShare.Nvl(sp1txtInvdPacket.Text, 0) && _sp1MessageEditValFlage == 0)
                                strMsg += (strMsg.Length > 0 ? "\n" : "") + string.Format(RENVAREXMessages.RequiredQuantityGreaterThanInBudget, ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0) + ToolsShare.Nvl(sp1txtInvdBonus.Text, 0), _DiffQuantityBudget / ToolsShare.Nvl(sp1txtInvdPacket.Text, 0));


                        if (strMsg.Length > 0)
                        {
                            MessageBoxPopUp msg = new MessageBoxPopUp();
                            this._sp1MessageEditValFlage = 1;
                            msg.Closed += new EventHandler(Msg_Closed);
                            msg.Show(RENVAREXMessages.Alert, strMsg, Buttons.Ok);
                        }
                    }
                }

                // Overwrites any quantity the bonus handler reduced by the bonus, so the stored
                // value is the typed quantity again.
                _OneNotRoundedInvoicesDItems.Invd_Quantity = ToolsShare.Nvl(sp1txtInvdQuantity.Text, 0);

                // حالة صفحة تسليم البضاعة المباشر معاينة كميات أوامر الشراء
                if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    if (!await this.IsItemQtyLesOrEqualInvdReQty("SP1", _OneNotRoundedInvoicesDItems, ToolsShare.Nvl(_sp1RowIndex, 0))) //isExist is False
                    {
                        // When the purchase-order check fails, focus returns to the quantity box,
                        // and the class reset further down is not reached.
                        sp1txtInvdQuantity.Focus();
                        sp1txtInvdQuantity.SelectAll();
                        return;
                    }

                CalculatDetailWithFormat("");

                // Setting class 121 makes the class-120 stock check in both handlers skip until a
                // quantity event with a sender restores the original class.
                if (RENVAREXCommonDic.SpecialSetting["DoNotChequeQtyJustWhenEnterQuantity"] == 1)
                    _ComIdItemClass = 121;
            }
        }

        /// <summary>
        /// For an invoice with no id, this only validates the cash account and saves with the
        /// "ADD_VCHR_ROW" action. For a saved invoice, it opens a voucher page in a child window,
        /// linked to the invoice through "Inv_Id#Inv_Vchr_Num".
        /// </summary>
        private async void IncertVoucherRowOfInvoice2()
        {
            #region Business Logic

            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0) == 0)
            {
                // A cash account value of -1 raises errors on the account fields except on the
                // listed screens; on those screens with -1, existing errors are neither raised nor
                // cleared.
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) == -1)
                {
                    if (_VchrTypeWindowScreen != 61 && _VchrTypeWindowScreen != 68 && _VchrTypeWindowScreen != 69 && _VchrTypeWindowScreen != 62 && _VchrTypeWindowScreen != 63 && _VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 83 && _VchrTypeIdOriginal != 63)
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

                // Any error shown in the validation summary, including ones from other fields,
                // stops the save.
                if (validationSummary.HasDisplayedErrors)
                    return;

                this.SaveM("ADD_VCHR_ROW", _State);
                // The method returns after saving, so the voucher window opens only on a later
                // call once the invoice has an id.
                return;
            }

            ChildWindow1 frmV = new ChildWindow1();
            var pgVouchers = new RENVAREX.Silverlight.Acc.pgVouchers();
            // For example, Inv_Id 15 and Inv_Vchr_Num 7 give Voucher_Expense "15#7".
            VouchersEntity myVouchers = new VouchersEntity() { Voucher_Expense = _OneInvoiceAcc.Inv_Id + "#" + _OneInvoiceAcc.Inv_Vchr_Num, Vchr_Id = 0, H_Id = 0 };

            // Screen 55 maps to voucher type 72; screen 59, and screen or original type 63, map to
            // 71; on other screens Voucher_Types keeps the entity's default.
            if (_VchrTypeWindowScreen == 55)
                myVouchers.Voucher_Types = 72;

            if (_VchrTypeWindowScreen == 59)
                myVouchers.Voucher_Types = 71;

            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                myVouchers.Voucher_Types = 71;

            // Options are loaded before the page is added to the window, so the window opens with
            // the page already filled.
            await pgVouchers.LoadOptionsAsync(myVouchers);
            frmV.rootGrid.Children.Add(pgVouchers);

            frmV.Width = 800;
            frmV.Height = 500;
            pgVouchers.ChildWindowHosted = frmV;

            string Ttattle = "";
            // Languages other than Arabic and English leave the title empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
                Ttattle = "المستندات المحاسبية";
            else if (_Lng == RENVAREXLaneguage.English)
                Ttattle = "Account voucher";

            frmV.Title = Ttattle;
            // frmVouchers_Closed is attached before Show, so it runs whenever the window closes.
            frmV.Closed += frmVouchers_Closed;
            frmV.Show();
            #endregion
        }

        /// <summary>
        /// Opens the voucher window for the voucher row selected in dg2, and uses that row's
        /// Vchr_Id as the link value; a row must be selected in dg2.
        /// </summary>
        private async void IncertVoucherRowOfInvoice()
        {
            #region Business Logic

            // Nothing happens while the page's fields are disabled.
            if (_EnableBtnFields == false)
                return;

            // Unlike the method above, the save here does not return, so the window opens in the
            // same call even for a new invoice.
            if (ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0) == 0)
                this.SaveM("ADD_VCHR_ROW", _State);

            ChildWindow1 frmV = new ChildWindow1();
            var pgVouchers = new RENVAREX.Silverlight.Acc.pgVouchers();
            VouchersEntity myVouchers = new VouchersEntity() { Voucher_Expense = ToolsShare.Nvl(((ObservableCollection<Vouchers_VouchersD_Cheques>)_obsVouchersD)[this.dg2.SelectedIndex].Vchr_Id, ""), Vchr_Id = 0, H_Id = 0 };

            // The voucher type mapping is the same as in the method above.
            if (_VchrTypeWindowScreen == 55)
                myVouchers.Voucher_Types = 72;

            if (_VchrTypeWindowScreen == 59)
                myVouchers.Voucher_Types = 71;

            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                myVouchers.Voucher_Types = 71;

            await pgVouchers.LoadOptionsAsync(myVouchers);
            frmV.rootGrid.Children.Add(pgVouchers);

            frmV.Width = 800;
            frmV.Height = 500;
            pgVouchers.ChildWindowHosted = frmV;

            string Ttattle = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
                Ttattle = "المستندات المحاسبية";
            else if (_Lng == RENVAREXLaneguage.English)
                Ttattle = "Account voucher";

            frmV.Title = Ttattle;
            frmV.Closed += frmVouchers_Closed;
            frmV.Show();

            // Only the local references are cleared; the window already shown and its Closed
            // handler are unaffected.
            frmV = null;
            pgVouchers = null;

            #endregion
        }

        #endregion

        #region without edit
        /// <summary>
        /// Looks up the tax percent in _lstTaxIds, then resets the selected dg1 row's price to
        /// Invd_Price_Curnt and recalculates that row with "sp1txtInvdPrice" as the source field;
        /// dg1 must have a selected row.
        /// </summary>
        private void sp1Change(object sender, EventArgs e1)
        {
            // The tax percent as InvoicesDCollection_Changedd reads it.
            double xTaxPercent = ToolsShare.Nvl(_lstTaxIds.Where(a => a.Id == ToolsShare.Nvl(_VchrTypeWindowScreen == (int)VchrTypes.fPurchases || _VchrTypeWindowScreen == (int)VchrTypes.Purchases, 0)).FirstOrDefault().Other["Tax_Percent"], 0d);
            ((ObservableCollection<InvoicesD_Items>)_ObsInvoicesDItems)[dg1.SelectedIndex].Invd_Price = ((ObservableCollection<InvoicesD_Items>)_ObsInvoicesDItems)[dg1.SelectedIndex].Invd_Price_Curnt;

            //حالة اعادة حساب السعر بعد التغيير
            CalculatDetail("sp1txtInvdPrice", ((ObservableCollection<InvoicesD_Items>)_ObsInvoicesDItems)[dg1.SelectedIndex], _OneNotRoundedInvoiceAcc, xTaxPercent);

            // After the single row, all rows are recalculated together with the custom invoice
            // values.
            CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);

            // The invoice header totals are recalculated last, from the detail rows updated just
            // before.
            CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

            //التحكم في تفعيل زر التعديل
            EnableFieldUpOnDetRowCount();
            _StartInput = 0; //بالنسبة لتعديل على فاتورة من مجلدها

        }
        #endregion

    }
}
