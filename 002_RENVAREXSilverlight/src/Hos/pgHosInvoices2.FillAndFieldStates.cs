/*
 * Loads an invoice and its detail rows into the hospital invoice page, and switches the page
 * between browsing and editing. When GetInvoiceD_Completed gets a normal result, it calls FillData
 * to copy header values into the _OneNotRoundedInvoiceAcc record, the combos and the grid.
 * FieldsFormat then writes those records as formatted totals, and the page goes on to request the
 * invoice's expense vouchers. A result tagged "PACKEG" takes another path: the rows are staged in
 * _obsInvoicesDItemsPackeg, and a quantity prompt leads to messageBoxCount_Closed, which
 * multiplies and splits them before FillStackPanel. EnableBtnFields and EnablePrivetFields set
 * which controls can be used, and EnablePrivetFields runs last so its store-combo rule takes
 * precedence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.HosInvoices2Service;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.Silverlight.InvGetInvoicesService;
using RENVAREX.Silverlight.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Browser;
using System.Xml.Serialization;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        #region Events Functions
        /// <summary>
        /// Completion handler for the invoice-detail request; e.UserState tells a package lookup
        /// apart from loading a whole invoice.
        /// </summary>
        private void GetInvoiceD_Completed(object sender, GetInvoiceDCompletedEventArgs e)
        {
            // Tools.IsErrorEntity looks at the first returned row and gives back "CONTINUE" when
            // the result is usable; any other text is shown as the error, and the handler stops
            // before touching any collection.
            string _Str = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (_Str != "CONTINUE")
            {
                // The busy counter is set to zero rather than decremented, so the indicator goes
                // off even if other requests are still counted.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(_Str);
                return;
            }
            // Package path: the returned rows are staged for the entry panel and are not bound to
            // the grid, and FillData is not called.
            if (ToolsShare.Nvl(e.UserState, "") == "PACKEG")
            {
                if (e.Result.Count > 0)
                {
                    // Number stored in each package row's Inv_Id: 1 when _DicInvdSerialPackeg does
                    // not exist yet, otherwise the largest value in that dictionary plus one
                    // (values 1, 4 and 2 give 5).
                    decimal? _IvdMaxSerial = 0M;
                    if (_obsInvoicesDItemsPackeg == null)
                        _obsInvoicesDItemsPackeg = new ObservableCollection<InvoicesD_Items>();
                    if (_DicInvdSerialPackeg == null)
                    {
                        _DicInvdSerialPackeg = new Dictionary<int, decimal?>();
                        _IvdMaxSerial = 1M;
                    }
                    else
                    {
                        decimal? _DicMaxSerial = (from c in _DicInvdSerialPackeg select c).Max(m => m.Value);
                        _IvdMaxSerial = _DicMaxSerial + 1M;
                    }
                    // The staged collection is replaced by the service result, so rows from an
                    // earlier package are no longer held here.
                    _obsInvoicesDItemsPackeg = e.Result;
                    foreach (var item in _obsInvoicesDItemsPackeg)
                    {
                        // Id and serial are zeroed so the rows count as new lines and not as rows
                        // of an existing invoice.
                        item.Invd_Id = 0;
                        item.Invd_Serial = 0;
                        item.Inv_Id = _IvdMaxSerial;
                    }
                    // Asks for the number of packages, defaulting to "1"; the rows are multiplied
                    // in messageBoxCount_Closed when the dialog closes.
                    var _messageBoxCount = new MessageBoxPopUp { TextInputValue = "1" };
                    _messageBoxCount.Closed += new EventHandler(messageBoxCount_Closed);
                    _messageBoxCount.Show(HITMessages.Alert, "الكمية المطلوبة", Buttons.InputOk);
                }
                else
                {
                    // An empty result leaves an empty staged collection, and no quantity prompt is
                    // shown.
                    if (_obsInvoicesDItemsPackeg == null)
                        _obsInvoicesDItemsPackeg = new ObservableCollection<InvoicesD_Items>();
                    else
                        _obsInvoicesDItemsPackeg.Clear();
                }
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Normal path: rows are bound through FillData even when the result is empty, so the
            // grid is cleared and not left showing the previous invoice.
            if (e.Result.Count > 0)
            {
                _obsInvoicesDItems = e.Result;
                FillData(_OneInvoiceAcc, _obsInvoicesDItems);
            }
            else
            {
                if (_obsInvoicesDItems == null)
                    _obsInvoicesDItems = new ObservableCollection<InvoicesD_Items>();
                else
                    _obsInvoicesDItems.Clear();
                FillData(_OneInvoiceAcc, _obsInvoicesDItems);
            }
            // FieldsFormat runs after FillData because FillData only copies totals into
            // _OneNotRoundedInvoiceAcc; the text boxes get the new values here.
            FieldsFormat();

            _MybusyIndicatorCount = 0;
            MybusyIndicator.IsBusy = false;
            this.txtInvVchrNum.Focus();

            // The expense vouchers are requested after the page is filled; a null Inv_Id is sent
            // as 0.
            svcVouchersClient _svcVoucher2 = HitWcfFactory.Create<svcVouchersClient>();
            _svcVoucher2.GetVouchersFromInvoiceIdExpensesCompleted += new EventHandler<GetVouchersFromInvoiceIdExpensesCompletedEventArgs>(GetVouchersFromInvoiceIdExpenses_Completed);
            _svcVoucher2.GetVouchersFromInvoiceIdExpensesAsync(ToolsShare.Nvl(_OneInvoiceAcc.Inv_Id, 0M));

        }
        /// <summary>
        /// Applies the entered package count to the staged rows and then sends the first row to
        /// FillStackPanel; if the dialog is cancelled, nothing changes.
        /// </summary>
        private void messageBoxCount_Closed(object sender, EventArgs e)
        {
            var messageBoxQuA = sender as MessageBoxPopUp;
            if (messageBoxQuA.DialogResult == true)
            {
                int _PackegCount = 1;
                // The entered text becomes the count, with 0 as the fallback value passed to Nvl.
                _PackegCount = ToolsShare.Nvl(messageBoxQuA.TextInputValue, 0);
                ObservableCollection<InvoicesD_Items> _obsInvoicesDItemsPackegFixed = new ObservableCollection<InvoicesD_Items>();

                foreach (var item in _obsInvoicesDItemsPackeg)
                {
                    // Every staged row's quantity is multiplied by the count, so 2 packages of a
                    // row with quantity 3 give 6; rows whose result is greater than 1 are
                    // collected to be split.
                    item.Invd_Quantity = item.Invd_Quantity * _PackegCount;
                    if (ToolsShare.Nvl(item.Invd_Quantity, 0) > 1)
                        _obsInvoicesDItemsPackegFixed.Add(item);
                }
                // With a count of 0 or 1 and quantities of 1, nothing is above 1, so the rows keep
                // their values and only the first one goes to the panel.
                if ((from c in _obsInvoicesDItemsPackeg where ToolsShare.Nvl(c.Invd_Quantity, 0) > 1 select c).Count() > 0)
                {
                    int _PPacket = 0;//this in needed in case of Quantity is more than 1 so the Packet need to devide on Quant.
                    // Each collected row becomes N rows of quantity 1, where N is its multiplied
                    // quantity: every total, discount, tax and cost field, local and foreign, is
                    // divided by N. A row with quantity 4 and total 100 becomes four rows with
                    // total 25.
                    foreach (var item in _obsInvoicesDItemsPackegFixed)
                    {
                        _PPacket = ToolsShare.Nvl(item.Invd_Quantity, 0);
                        item.Invd_Quantity = 1;
                        //Dividing on Packet
                        item.Invd_Discount_Sub = item.Invd_Discount_Sub / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_Total_Before_Tax = item.Invd_Total_Before_Tax / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_Total = item.Invd_Total / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_F_Discount_Sub = item.Invd_F_Discount_Sub / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_F_Total_Before_Tax = item.Invd_F_Total_Before_Tax / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_F_Total = item.Invd_F_Total / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_Total_Tax = item.Invd_Total_Tax / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_F_Total_Tax = item.Invd_F_Total_Tax / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_Total_Cost = item.Invd_Total_Cost / ToolsShare.Nvl(_PPacket, 0D);
                        item.Invd_F_Total_Cost = item.Invd_F_Total_Cost / ToolsShare.Nvl(_PPacket, 0D);
                        // The original row is removed before its copies are added; each copy is a
                        // new entity filled by Tools.CopyEntity, so the copies do not share one
                        // object.
                        _obsInvoicesDItemsPackeg.Remove(item);
                        for (int i = 0; i < _PPacket; i++)
                        {
                            InvoicesD_Items _OneInv = new InvoicesD_Items();
                            Tools.CopyEntity<InvoicesD_Items>(_OneInv, item);
                            _obsInvoicesDItemsPackeg.Add(_OneInv);
                        }
                    }
                }
                // Only the first row of the result is sent to the entry panel.
                FillStackPanel(_obsInvoicesDItemsPackeg[0]);
            }
        }
        #endregion

        #region Fields Functions
        /// <summary>
        /// Resets the header inputs for a new entry and sets the date to today. FieldsFormat then
        /// shows totals from the current _OneNotRoundedInvoiceAcc and _OneNotRoundedInvoicesDItems
        /// records; this method does not reset those records.
        /// </summary>
        private void ClearFields()
        {
            _AccId = 0;

            txtInvVchrNum.Text = "";
            dtpInvVchrDate.SelectedDate = DateTime.Today.Date;

            txtPatientNum.Text = "";
            txtPatientName.Text = "";

            txtInvNote.Text = "";
            FieldsFormat();
        }
        /// <summary>
        /// Switches between edit mode (vVal true) and browse mode. Data inputs and the Save, Cancel
        /// and Add Row buttons follow vVal; new, delete, edit, print, search and navigation buttons
        /// get the opposite value, so only one set is usable at a time.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            cmbStorId.IsEnabled = vVal;
            cmbStorId2.IsEnabled = vVal;
            cmbVchrTypeId.IsEnabled = vVal;
            cmbAccGuideIdInv.IsEnabled = vVal;
            cmbAccIdCashAccount.IsEnabled = vVal;
            cmbTaxId.IsEnabled = vVal;
            cmbComIdInvPriceOption.IsEnabled = vVal;
            // When the Active_Salesman_Sub_Num setting is 1, the voucher number box stays
            // read-only in both modes.
            if ((int)HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                txtInvVchrNum.IsEnabled = false;
            }
            else
            {
                txtInvVchrNum.IsEnabled = vVal;
            }
            dtpInvVchrDate.IsEnabled = vVal;
            txtPatientNum.IsEnabled = vVal;

            btnSearchPatientNum.IsEnabled = vVal;
            txtPatientName.IsEnabled = vVal;
            txtInvNote.IsEnabled = vVal;

            sv1.IsEnabled = vVal;

            txtInvTotalTax.IsEnabled = vVal;
            txtInvTotal.IsEnabled = vVal;

            txtInvTotalBeforDiscount.IsEnabled = vVal;
            txtInvTotalDiscount.IsEnabled = vVal;
            txtInvPercentDiscount.IsEnabled = vVal;
            txtInvTotalAfterDiscount.IsEnabled = vVal;

            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;

            // This second assignment to cmbVchrTypeId overrides the one above, so the voucher type
            // can only be changed while browsing.
            cmbVchrTypeId.IsEnabled = !vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnPrint.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
            // A voucher type whose Vchr_Type_Store_Effect is negative keeps the expiry date and
            // the P num inputs disabled even in edit mode; with no type selected, they follow
            // vVal.
            if (cmbVchrTypeId.SelectedItem != null && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
            {
                sp1dtpInvdExpDate.IsEnabled = false;
                sp1txtInvdPNum.IsEnabled = false;
            }
            else
            {
                sp1dtpInvdExpDate.IsEnabled = vVal;
                sp1txtInvdPNum.IsEnabled = vVal;
            }

            // The READ_ONLY screen permission is applied after the general toggling, and the store
            // rule from EnablePrivetFields comes last, so each of these can override the earlier
            // settings.
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
            EnablePrivetFields(vVal);
        }
        /// <summary>
        /// Locks the store combo when the Active_Serial_Number setting is 1 and the invoice already
        /// has detail rows. Otherwise the combo follows the requested state.
        /// </summary>
        private void EnablePrivetFields(bool vIsEnabled)
        {
            if ((int)HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1 && _obsInvoicesDItems != null && _obsInvoicesDItems.Count > 0)
            {
                cmbStorId.IsEnabled = false;
            }
            else
            {
                cmbStorId.IsEnabled = vIsEnabled;
            }
        }
        /// <summary>
        /// Writes the header totals and the current detail row from the two not-rounded records
        /// into the text boxes. A null number is shown as 0 in CommonValues.DigitFormat, and a null
        /// text as empty.
        /// </summary>
        private void FieldsFormat()
        {
            txtInvTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0D).ToString(CommonValues.DigitFormat);
            txtInvTotalDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Discount, 0D).ToString(CommonValues.DigitFormat); ;
            txtInvTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Tax, 0D).ToString(CommonValues.DigitFormat); ;
            txtInvTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0D).ToString(CommonValues.DigitFormat); ;
            txtInvTotalAfterDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, 0D).ToString(CommonValues.DigitFormat);
            txtInvTotalBeforDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount, 0D).ToString(CommonValues.DigitFormat);
            // Profit is total minus cost from the header record: a total of 150 and a cost of 100
            // show 50.
            dsptxtProfit.Text = (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0D) - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0D)).ToString(CommonValues.DigitFormat);

            sp1dtpInvdExpDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoicesDItems.Invd_Exp_Date);
            sp1txtInvdPNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_P_Num, "");
            // Besides display, this sets _InvdIdRef from the current detail row, so calling
            // FieldsFormat also changes page state.
            _InvdIdRef = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Id_Ref, 0M);
            sp1txtInvdNote.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Note, "");
            txtInvPercentDiscount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdQuantity.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdPacket.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0D).ToString(CommonValues.DigitFormat);

            sp1txtInvdPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFPrice.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFPriceAll.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Price_All, 0D).ToString(CommonValues.DigitFormat);

            sp1txtInvdCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Tax, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Tax, 0D).ToString(CommonValues.DigitFormat);

            sp1txtInvdDiscountPercentSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Discount_Sub, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFDiscountSub.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub, 0D).ToString(CommonValues.DigitFormat);


            sp1txtInvdTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotal.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Cost, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalCost.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Cost, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdTotalBeforeTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax, 0D).ToString(CommonValues.DigitFormat);
            sp1txtInvdFTotalBeforeTax.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax, 0D).ToString(CommonValues.DigitFormat);

            sp1txtInvdCustomePercent.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Custome_Percent, "");
            sp1txtInvdCustomeValue.Text = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Custome_Value, "");

        }
        /// <summary>
        /// Copies an invoice header into the combos, the header inputs and
        /// _OneNotRoundedInvoiceAcc, and binds the detail rows to dg1. It does not refresh the
        /// total text boxes; callers run FieldsFormat afterwards.
        /// </summary>
        private void FillData(Invoice_Acc vInvInvoiceAcc, ObservableCollection<InvoicesD_Items> vInvInvoicesDItems)
        {
            // _FirstTime stays 0 while the combos and the grid are set, and becomes 1 only after
            // dg1.ItemsSource is assigned.
            _FirstTime = 0;//تم فرضها كمتغير عام في قسم تعريف الحقول من اجل اصلاح خطأ ظهور رسالة المستودع المستهلك جميع كمية الفاتورة عند الاضافة في حين ان المستودع لايهلك
            if ((int)HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
            {
                // The store combo is set only for a nonzero Stor_Id; a null or zero value keeps
                // the store that was already selected.
                if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0M) != 0 && ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0M) != 0)
                    cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0M);
            }
            else
            {
                if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0M) != 0)
                {
                    cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0M);
                }
            }
            // A missing second store selects the first entry of cmbStorId2, and does not keep the
            // old value.
            if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id2, 0M) == 0)
            { 
                cmbStorId2.SelectedIndex = 0;
            }
            else
            {
                cmbStorId2.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id2, 0M);
            }
            if (ToolsShare.Nvl(vInvInvoiceAcc.Vchr_Type_Id, 0M) != 0)
                cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Vchr_Type_Id, 0M);
            if (ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Inv, 0M) != 0)
                cmbAccGuideIdInv.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Inv, 0M);
            // Tax and price option are always assigned: a null Tax_Id selects value 0, and a null
            // price option selects 119.
            cmbTaxId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Tax_Id, 0M);
            if (ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Cash_Acc, 0M) != 0)
                cmbAccIdCashAccount.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Cash_Acc, 0M);
            cmbComIdInvPriceOption.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Com_Id_Inv_Price_Option, 119M);

            _OneNotRoundedInvoiceAcc.Rate_Amount = vInvInvoiceAcc.Rate_Amount;

            _OneNotRoundedInvoiceAcc.Inv_Vchr_Num = vInvInvoiceAcc.Inv_Vchr_Num;
            _OneNotRoundedInvoiceAcc.Inv_Vchr_Sub_Num = vInvInvoiceAcc.Inv_Vchr_Sub_Num;
            txtInvVchrNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Vchr_Num, "");

            _OneNotRoundedInvoiceAcc.Inv_Vchr_Date = vInvInvoiceAcc.Inv_Vchr_Date;
            _OneNotRoundedInvoiceAcc.Inv_Date_From = vInvInvoiceAcc.Inv_Date_From;
            _OneNotRoundedInvoiceAcc.Inv_Date_To = vInvInvoiceAcc.Inv_Date_To;
            dtpInvVchrDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Vchr_Date);

            _OneNotRoundedInvoiceAcc.Acc_Num = vInvInvoiceAcc.Acc_Num;
            // An account number of "0" is shown as an empty box.
            txtPatientNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "") == "0" ? "" : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "");
            _OneNotRoundedInvoiceAcc.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_From_Vchr_Date, "");
            _OneNotRoundedInvoiceAcc.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_Vchr_Type_Id, 0M);
            _OneNotRoundedInvoiceAcc.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_To_Vchr_Date, "");

            // The source-voucher filter values are also kept in page fields, with null turned into
            // an empty string or 0.
            _InvGetFromVchrDate = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_From_Vchr_Date, "");
            _InvGetVchrTypeId = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_Vchr_Type_Id, 0M);
            _InvGetToVchrDate = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_To_Vchr_Date, "");

            // Only the name for the current language is copied and shown; for any other language
            // the patient name box is left unchanged.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneNotRoundedInvoiceAcc.Acc_Name_A = vInvInvoiceAcc.Acc_Name_A;
                txtPatientName.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_A, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneNotRoundedInvoiceAcc.Acc_Name_E = vInvInvoiceAcc.Acc_Name_E;
                txtPatientName.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_E, "");
            }
            _OneNotRoundedInvoiceAcc.Inv_Note = vInvInvoiceAcc.Inv_Note;
            _OneNotRoundedInvoiceAcc.Inv_Purchases_Order_Num = vInvInvoiceAcc.Inv_Purchases_Order_Num;
            txtInvNote.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Note, "");

            // _AccId is read from the _OneInvoiceAcc field, not from the vInvInvoiceAcc parameter.
            _AccId = _OneInvoiceAcc.Acc_Id;
            _OneNotRoundedInvoiceAcc.Inv_Total_Cost = vInvInvoiceAcc.Inv_Total_Cost;
            _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount = vInvInvoiceAcc.Inv_Total_Befor_Discount;
            _OneNotRoundedInvoiceAcc.Inv_Total_Discount = vInvInvoiceAcc.Inv_Total_Discount;
            _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = vInvInvoiceAcc.Inv_Percent_Discount;
            _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = vInvInvoiceAcc.Inv_Total_After_Discount;
            _OneNotRoundedInvoiceAcc.Inv_Total_Tax = vInvInvoiceAcc.Inv_Total_Tax;
            _OneNotRoundedInvoiceAcc.Inv_Total = vInvInvoiceAcc.Inv_Total;
            dg1.ItemsSource = vInvInvoicesDItems;
            _FromSearchScreen = false;
            _FirstTime = 1;

            // A null tax-included flag leaves the box unchecked.
            ckbInvIsTaxIncludedFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Is_Tax_Included_Flag, false);

            // For these screens the header is requested again from the get-invoices service, and
            // GetInvoice_Completed handles the reply after this method has returned.
            if (_VchrTypeWindowScreen == 52 || _VchrTypeWindowScreen == 55)//support purchases invoice and purchases request
            {
                svcGetInvoicesClient _svcService2 = HitWcfFactory.Create<svcGetInvoicesClient>();
                _svcService2.GetInvoiceCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                _svcService2.GetInvoiceAsync(ToolsShare.Nvl(vInvInvoiceAcc.Inv_Id, 0M));
            }
        }
        #endregion
    }
}
