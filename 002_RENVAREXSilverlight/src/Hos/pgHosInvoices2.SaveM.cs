/*
 * Saves the invoice on the page. Header values from the form controls and the unrounded totals are
 * written into _OneInvoiceAcc and copied into a new InvInvoices, and each item in
 * _obsInvoicesDItems becomes an InvInvoicesD_Serial detail row. Voucher lines are built only when
 * the voucher type's account effect is 1, the invoice is being saved for good (Inv_Saved_Flag 1)
 * and the user state is empty; they are kept in a dictionary keyed by account id, so amounts for
 * the same account are summed into one line. The lines are then ordered with debits first and
 * credits second, and renumbered. The result either goes to SaveMainAccRef through the shared
 * *MainAccRef fields or is sent to the WCF service through SaveMAsync, whose reply is handled by
 * SaveM_Completed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using RENVAREX.Entities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgHosInvoices2 : Page
    {
        /// <summary>
        /// vUserState selects the save mode. It is upper-cased before it is compared, so "add_row"
        /// and "ADD_ROW" count as the same state. An empty string is the only value that builds
        /// voucher lines, because both voucher blocks test vUserState.Length == 0. The method calls
        /// ToUpper and Length on it, so callers must pass a string and not null.
        /// </summary>
        private void SaveM(string vUserState)
        {
            // The header is filled first from the selected values of the combo boxes and the text
            // boxes, and each is given a zero or empty fallback through ToolsShare.Nvl. Everything
            // from here on reads these header fields back out of _OneInvoiceAcc instead of reading
            // the controls again.
            _OneInvoiceAcc.Acc_Guide_Id_Cash_Acc = ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, (decimal)0);
            _OneInvoiceAcc.Acc_Guide_Id_Inv = ToolsShare.Nvl(cmbAccGuideIdInv.SelectedValue, (decimal)0);
            // The account comes from the page field _AccId and not from a control, while the
            // account number is taken from the patient number text box.
            _OneInvoiceAcc.Acc_Id = ToolsShare.Nvl(_AccId, (decimal)0);
            _OneInvoiceAcc.Acc_Num = ToolsShare.Nvl(txtPatientNum.Text, "");
            // The patient name goes into only one of the two name fields, the one for the current
            // _Lng. The field for the other language keeps whatever _OneInvoiceAcc already held,
            // and both fields are then copied unchanged into the service object.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _OneInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(txtPatientName.Text, "");
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _OneInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(txtPatientName.Text, "");
            }
            _OneInvoiceAcc.Com_Id_Inv_Price_Option = ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, (decimal)0);
            // From here on, cost centre, totals, discount and rate are copied from
            // _OneNotRoundedInvoiceAcc rather than from the displayed totals, so the saved header
            // carries the unrounded figures. The voucher amounts further down are built from the
            // same object.
            _OneInvoiceAcc.Cost_Center_Id = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Cost_Center_Id, (decimal)0);
            _OneInvoiceAcc.Inv_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0.0);
            _OneInvoiceAcc.Inv_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, 0.0);
            _OneInvoiceAcc.Inv_F_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, 0.0);
            _OneInvoiceAcc.Inv_F_Total_After_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount, 0.0);
            _OneInvoiceAcc.Inv_F_Total_Befor_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount, 0.0);
            _OneInvoiceAcc.Inv_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, 0.0);
            _OneInvoiceAcc.Inv_F_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Discount, 0.0);
            _OneInvoiceAcc.Inv_F_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Tax, 0.0);
            // The date range used for fetching vouchers comes from the page fields
            // _InvGetFromVchrDate and _InvGetToVchrDate. Inv_Get_Vchr_Type_Id and Vchr_Type_Id
            // both read cmbVchrTypeId, so they always hold the same value.
            _OneInvoiceAcc.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(_InvGetFromVchrDate, "");
            _OneInvoiceAcc.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, (decimal)0);
            _OneInvoiceAcc.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(_InvGetToVchrDate, "");
            // The nullable IsChecked of the tax-included check box is turned into an integer flag,
            // with 0 as the fallback when it has no value.
            _OneInvoiceAcc.Inv_Is_Tax_Included_Flag = ToolsShare.NvlBoolToInt(ckbInvIsTaxIncludedFlag.IsChecked, 0);
            // The offer flag, the purchase order number and the Inv_Date_From/Inv_Date_To range
            // are fixed to 0 or an empty string on every call, whatever values they held before.
            _OneInvoiceAcc.Inv_Offer_Flag = 0;
            _OneInvoiceAcc.Inv_Note = ToolsShare.Nvl(txtInvNote.Text, "");
            _OneInvoiceAcc.Inv_Purchases_Order_Num = "";
            _OneInvoiceAcc.Inv_Percent_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0);
            // The four states ADD_ROW, GET_INV_DATA, ADD_VCHR_ROW and GET_REVENUE save the invoice
            // with Inv_Saved_Flag 0. Any other value, the empty string included, gives 1. A flag
            // of 0 also turns off voucher building further down, through _AddEveryItemToVoucher.
            if (vUserState.ToUpper() == "ADD_ROW" || vUserState.ToUpper() == "GET_INV_DATA" || vUserState.ToUpper() == "ADD_VCHR_ROW" || vUserState.ToUpper() == "GET_REVENUE")
            {
                _OneInvoiceAcc.Inv_Saved_Flag = 0;
            }
            else
            {
                _OneInvoiceAcc.Inv_Saved_Flag = 1;
            }
            _OneInvoiceAcc.Inv_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0.0);
            _OneInvoiceAcc.Inv_Total_After_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Befor_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0.0);
            _OneInvoiceAcc.Inv_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Tax, 0.0);
            // The voucher date is taken as the date picker's text and converted by
            // ToolsShare.Date_To_Char into the string form the entity stores.
            _OneInvoiceAcc.Inv_Vchr_Date = ToolsShare.Date_To_Char(dtpInvVchrDate.Text);
            _OneInvoiceAcc.Inv_Date_From = "";
            _OneInvoiceAcc.Inv_Date_To = "";
            _OneInvoiceAcc.Inv_Vchr_Num = ToolsShare.Nvl(txtInvVchrNum.Text, "");
            // Rate_Amount is given 1.0 as its fallback instead of zero. It later multiplies the
            // foreign-currency voucher amounts on the reference-amount path, so a missing rate
            // leaves those amounts equal to the local ones rather than zero.
            _OneInvoiceAcc.Rate_Amount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0);
            _OneInvoiceAcc.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0);
            _OneInvoiceAcc.Stor_Id2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)0);
            _OneInvoiceAcc.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, (decimal)0);
            _OneInvoiceAcc.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, (decimal)0);

            // This is a new entity, separate from _OneInvoiceAcc, and it is the object passed to
            // SaveMAsync or handed to SaveMainAccRef. Inv_Id, Cur_Id,
            // Inv_Is_With_Foreign_Currency_Flag, Inv_Vchr_Sub_Num and Sales_Man_Id are not set in
            // this method, so they carry whatever _OneInvoiceAcc already held.
            RENVAREX.Entities.INV.InvInvoices _ObOneInvoicesForMAsync = new RENVAREX.Entities.INV.InvInvoices();
            _ObOneInvoicesForMAsync.Inv_Id = _OneInvoiceAcc.Inv_Id;
            _ObOneInvoicesForMAsync.Acc_Guide_Id_Cash_Acc = _OneInvoiceAcc.Acc_Guide_Id_Cash_Acc;
            _ObOneInvoicesForMAsync.Acc_Guide_Id_Inv = _OneInvoiceAcc.Acc_Guide_Id_Inv;
            _ObOneInvoicesForMAsync.Acc_Id = _OneInvoiceAcc.Acc_Id;

            _ObOneInvoicesForMAsync.Acc_Name_A = _OneInvoiceAcc.Acc_Name_A;
            _ObOneInvoicesForMAsync.Acc_Name_E = _OneInvoiceAcc.Acc_Name_E;
            _ObOneInvoicesForMAsync.Com_Id_Inv_Price_Option = _OneInvoiceAcc.Com_Id_Inv_Price_Option;
            _ObOneInvoicesForMAsync.Cost_Center_Id = _OneInvoiceAcc.Cost_Center_Id;
            // Every voucher line built below takes its currency, rate and cost centre from this
            // copy, so a change to how these header fields are filled also changes every voucher
            // line.
            _ObOneInvoicesForMAsync.Cur_Id = _OneInvoiceAcc.Cur_Id;
            _ObOneInvoicesForMAsync.Inv_Total_Cost = _OneInvoiceAcc.Inv_Total_Cost;
            _ObOneInvoicesForMAsync.Inv_F_Total_Cost = _OneInvoiceAcc.Inv_F_Total_Cost;
            _ObOneInvoicesForMAsync.Inv_F_Total = _OneInvoiceAcc.Inv_F_Total;
            _ObOneInvoicesForMAsync.Inv_F_Total_After_Discount = _OneInvoiceAcc.Inv_F_Total_After_Discount;
            _ObOneInvoicesForMAsync.Inv_F_Total_Befor_Discount = _OneInvoiceAcc.Inv_F_Total_Befor_Discount;
            _ObOneInvoicesForMAsync.Inv_F_Total_Cost = ToolsShare.Nvl(_OneInvoiceAcc.Inv_F_Total_Cost, 0.0);
            _ObOneInvoicesForMAsync.Inv_F_Total_Discount = _OneInvoiceAcc.Inv_F_Total_Discount;
            _ObOneInvoicesForMAsync.Inv_F_Total_Tax = _OneInvoiceAcc.Inv_F_Total_Tax;
            _ObOneInvoicesForMAsync.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_From_Vchr_Date, "");
            _ObOneInvoicesForMAsync.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_Vchr_Type_Id, (decimal)0);
            _ObOneInvoicesForMAsync.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_To_Vchr_Date, "");
            _ObOneInvoicesForMAsync.Inv_Is_Tax_Included_Flag = _OneInvoiceAcc.Inv_Is_Tax_Included_Flag;
            _ObOneInvoicesForMAsync.Inv_Offer_Flag = _OneInvoiceAcc.Inv_Offer_Flag;
            _ObOneInvoicesForMAsync.Inv_Is_With_Foreign_Currency_Flag = _OneInvoiceAcc.Inv_Is_With_Foreign_Currency_Flag;
            _ObOneInvoicesForMAsync.Inv_Note = _OneInvoiceAcc.Inv_Note;
            _ObOneInvoicesForMAsync.Inv_Purchases_Order_Num = _OneInvoiceAcc.Inv_Purchases_Order_Num;
            _ObOneInvoicesForMAsync.Inv_Percent_Discount = _OneInvoiceAcc.Inv_Percent_Discount;
            _ObOneInvoicesForMAsync.Inv_Purchases_Order_Num = _OneInvoiceAcc.Inv_Purchases_Order_Num;
            // The saved flag travels to the service with the invoice, so the service receives the
            // same 0 or 1 that decided whether voucher lines were built here.
            _ObOneInvoicesForMAsync.Inv_Saved_Flag = _OneInvoiceAcc.Inv_Saved_Flag;

            _ObOneInvoicesForMAsync.Inv_Total = _OneInvoiceAcc.Inv_Total;
            _ObOneInvoicesForMAsync.Inv_Total_After_Discount = _OneInvoiceAcc.Inv_Total_After_Discount;
            _ObOneInvoicesForMAsync.Inv_Total_Befor_Discount = _OneInvoiceAcc.Inv_Total_Befor_Discount;
            _ObOneInvoicesForMAsync.Inv_Total_Cost = _OneInvoiceAcc.Inv_Total_Cost;
            _ObOneInvoicesForMAsync.Inv_Total_Discount = _OneInvoiceAcc.Inv_Total_Discount;
            _ObOneInvoicesForMAsync.Inv_Total_Tax = _OneInvoiceAcc.Inv_Total_Tax;

            _ObOneInvoicesForMAsync.Inv_Vchr_Date = _OneInvoiceAcc.Inv_Vchr_Date;
            _ObOneInvoicesForMAsync.Inv_Date_From = _OneInvoiceAcc.Inv_Date_From;
            _ObOneInvoicesForMAsync.Inv_Date_To = _OneInvoiceAcc.Inv_Date_To;
            _ObOneInvoicesForMAsync.Inv_Vchr_Num = _OneInvoiceAcc.Inv_Vchr_Num;
            _ObOneInvoicesForMAsync.Inv_Vchr_Sub_Num = _OneInvoiceAcc.Inv_Vchr_Sub_Num;
            _ObOneInvoicesForMAsync.Rate_Amount = _OneInvoiceAcc.Rate_Amount;
            _ObOneInvoicesForMAsync.Sales_Man_Id = _OneInvoiceAcc.Sales_Man_Id;
            _ObOneInvoicesForMAsync.Stor_Id = _OneInvoiceAcc.Stor_Id;
            _ObOneInvoicesForMAsync.Stor_Id2 = _OneInvoiceAcc.Stor_Id2;
            _ObOneInvoicesForMAsync.Tax_Id = _OneInvoiceAcc.Tax_Id;
            _ObOneInvoicesForMAsync.Vchr_Type_Id = _OneInvoiceAcc.Vchr_Type_Id;


            
            // The busy indicator is raised before the voucher and detail collections are built,
            // and this method never lowers it.
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // One voucher line per account. The key is the line's Acc_Id, and a later item that
            // posts to an account already in the dictionary adds its amount to that line instead
            // of creating a second one. Dictionary.Add throws on a repeated key, so every line
            // that is added directly must have a distinct account.
            Dictionary<decimal?, AccVouchersD> _dicObOneAccVouchersD = new Dictionary<decimal?, AccVouchersD>();

            // This stays null until the first grid item is processed. With an empty grid,
            // SaveMAsync and SaveMainAccRef receive null rather than an empty collection.
            ObservableCollection<InvInvoicesD_Serial> _ObsInvInvoicesDForMAsync = null;

            // The voucher type's "Vchr_Type_Acc_Effect" entry is read from the Other dictionary of
            // the selected ListOfCombo, so cmbVchrTypeId must have a ListOfCombo selected. Only
            // the value 1 enables voucher lines.
            int _AddEveryItemToVoucher = ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Acc_Effect"], 0);

            // An invoice saved with Inv_Saved_Flag 0 never gets voucher lines, whatever the
            // voucher type says.
            if (_OneInvoiceAcc.Inv_Saved_Flag == 0)
            {
                _AddEveryItemToVoucher = 0;
            }
            // _Found is 1 while the current voucher line was taken from the dictionary, and 0 when
            // it is new. It decides whether amounts are added to the line or overwrite it, and
            // whether the line still has to be added. Each path sets it back to 0 after use, so it
            // cannot leak into the next item.
            int _Found = 0;

            double _CostCcenterRatio = 0.0;
            decimal _FconAccId = 0;

            // This ratio spreads the header percentage discount over each item's net amount. A 10%
            // discount gives (100 − 10) / 100 = 0.9, so an item worth 100 before tax is posted as
            // 90. With no discount the ratio is 1.0.
            _CostCcenterRatio = (100.0 - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0.0)) / 100;

            // The "Acc_Id" entry of the invoice account guide's combo item. Items without an
            // account of their own are posted to this account, and on screen 59 it is the debit
            // side of the cost entry.
            _FconAccId = ToolsShare.Nvl(((ListOfCombo)cmbAccGuideIdInv.SelectedItem).Other["Acc_Id"], (Decimal)0);


            // _Index is the running serial for voucher lines and starts at 1. It is incremented
            // for the extra lines and once per item on the voucher path. Every line that is kept
            // gets a new serial in the "Move Ones to top" region, so these values only matter in
            // between.
            int _Index = 0;
            _Index++;





            // This first line is the counterpart line for the whole invoice, on the cash or
            // customer account. It is only filled and stored inside the block below.
            AccVouchersD _ObOneAccVouchersD = new AccVouchersD();

            // Voucher lines for the invoice total are built only on a final save (flag 1, account
            // effect 1) with an empty user state.
            if (_AddEveryItemToVoucher == 1 && vUserState.Length == 0)
            {
                _ObOneAccVouchersD.Vchrd_Id = 0;
                _ObOneAccVouchersD.Vchr_Id = 0;
                _ObOneAccVouchersD.Vchrd_Serial = _Index;


                // A cash-account value of -1 posts the counterpart line to the invoice's own
                // account (the patient account set at the top). Any other value uses the "Acc_Id"
                // entry of the selected cash-account combo item.
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, (decimal)0) == -1)
                {
                    _ObOneAccVouchersD.Acc_Id = _ObOneInvoicesForMAsync.Acc_Id;
                }
                else
                {
                    _ObOneAccVouchersD.Acc_Id = ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], (decimal)0);
                }
                // Cost centre, currency and rate come from the service copy of the header, so the
                // voucher line and the invoice agree on them.
                _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;





                // The sign of the voucher type's "Vchr_Type_Store_Effect" picks the side. A
                // negative value debits the counterpart with the invoice total, and a positive
                // value credits it. When the value is 0, neither branch assigns any amounts to the
                // line.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                    _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                    _ObOneAccVouchersD.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total;
                    _ObOneAccVouchersD.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total;



                }
                else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    // On screen 59 the counterpart is not credited with the invoice total. That
                    // screen's amounts are written in the cost-based block further down instead.
                    if (_VchrTypeWindowScreen == 59)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                        _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;

                    }
                    else
                    {
                        _ObOneAccVouchersD.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total;
                        _ObOneAccVouchersD.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total;
                    }
                    // On the positive store effect path, the debit side is cleared explicitly so
                    // that only the credit carries an amount.
                    _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                    _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;



                }

                // The invoice note is copied onto the line as its description.
                _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                // The D/C flag follows whichever side is larger. A tie, including both sides at
                // zero, gives "D". For example, debit 115 and credit 0 give "D", and debit 0 and
                // credit 115 give "C".
                if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                {
                    _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                }
                if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                {
                    _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                }

                // Creation date is left empty and the line is marked enabled. The same pair is set
                // on every voucher line this method creates.
                _ObOneAccVouchersD.Creation_Date = "";
                _ObOneAccVouchersD.Enabled_Flag = 1;
                // Screen 59 produces two balancing lines instead of one. _ObOneAccVouchersDBack is
                // passed to Tools.CopyEntity together with the first line before that line is
                // changed below.
                if (_VchrTypeWindowScreen == 59)
                {

                    AccVouchersD _ObOneAccVouchersDBack = new AccVouchersD();

                    Tools.CopyEntity<AccVouchersD>(_ObOneAccVouchersDBack, _ObOneAccVouchersD);


                    #region Description

                    // مبيعات بدون أثر على حساب البضاعة والمخزن   
                    //عند قيود المبيعات التالفة والمسترجعة والتي لا تؤثر على المخزن مثلا وفي حالة إدخال قيمة في حقل القيمة التقديرية يتم إانشاء حركة مزدوجة،،،،،اقرأ إرشادات الحركة: 

                    //يتم تسجيل الحركة على الحساب بالقيمة الأساسية للأصناف ويقابلها تسجيل حركة قيود على حساب المخزن بنفس القيمة.

                    //قيمة الأصناف طبقا لجدول القيمة × الكميات

                    #endregion

                    _ObOneAccVouchersD.Acc_Id = _FconAccId;
                    // On this screen the first line is moved to the _FconAccId account and debited
                    // with the invoice's total cost (local and foreign), not with its sale total.
                    _ObOneAccVouchersD.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total_Cost;
                    _ObOneAccVouchersD.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Cost;
                    _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                    // This is the first entry in the empty dictionary. The second entry below uses
                    // the invoice account as its key, so the two accounts must differ or Add
                    // throws.
                    _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);

                    // The second line gets the next serial and credits the invoice account with
                    // the same cost, so the pair balances. For example, with a cost of 70 the
                    // result is debit 70 on _FconAccId and credit 70 on the invoice account.
                    _Index++;
                    _ObOneAccVouchersDBack.Acc_Id = _ObOneInvoicesForMAsync.Acc_Id;
                    _ObOneAccVouchersDBack.Vchrd_Serial = _Index;
                    _ObOneAccVouchersDBack.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total_Cost;
                    _ObOneAccVouchersDBack.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Cost;
                    _ObOneAccVouchersDBack.Vchrd_Credit_Debit_Flag = "C";
                    _dicObOneAccVouchersD.Add(_ObOneAccVouchersDBack.Acc_Id, _ObOneAccVouchersDBack);




                }
                
                // Every screen except 59 stores the single counterpart line under its cash or
                // customer account.
                if (_VchrTypeWindowScreen != 59)
                {
                    _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                }




                // A tax line is added only when the invoice carries a positive tax total. It posts
                // to _AccIdTaxOnSalesOne, and its key must not match the counterpart account
                // already in the dictionary.
                if (_OneNotRoundedInvoiceAcc.Inv_Total_Tax > 0.0)
                {
                    _Index++;

                    // A new object replaces the local reference. The counterpart line keeps living
                    // in the dictionary, so the fields set below do not touch it.
                    _ObOneAccVouchersD = new AccVouchersD();
                    _ObOneAccVouchersD.Vchrd_Id = 0;
                    _ObOneAccVouchersD.Vchr_Id = 0;
                    _ObOneAccVouchersD.Vchrd_Serial = _Index;


                    _ObOneAccVouchersD.Acc_Id = _AccIdTaxOnSalesOne;
                    _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                    _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                    _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;

                    // The tax line goes on the opposite side from the counterpart. A negative
                    // store effect debits the counterpart and credits the tax, and a positive one
                    // does the reverse. Example: a total of 115 including 15 tax gives debit 115
                    // on the counterpart and credit 15 on the tax account.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total_Tax;
                        _ObOneAccVouchersD.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Tax;
                        _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                        _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;

                    }
                    else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                        _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;

                        _ObOneAccVouchersD.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total_Tax;
                        _ObOneAccVouchersD.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Tax;
                    }
                    // The tax line gets the same note and the same D/C rule as the counterpart,
                    // followed by the same creation-date and enabled pair.
                    _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                    if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                    }
                    if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                    }

                    _ObOneAccVouchersD.Creation_Date = "";
                    _ObOneAccVouchersD.Enabled_Flag = 1;
                    _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);

                }
            }



            // tmpTaxId starts from the first item's tax. Once an item with a different Tax_Id
            // appears, the tax combo is set to zero and tmpTaxId becomes -1, so the reset happens
            // only once. With item taxes 5, 5, 7, the reset happens at the third item.
            decimal tmpTaxId = 0;

            if (_obsInvoicesDItems.Count > 0)
            {
                tmpTaxId = ToolsShare.Nvl(_obsInvoicesDItems[0].Tax_Id, Decimal.Zero);
            }

            // The item ids are collected as a comma-led string, for example ",12,15", and the
            // leading comma is cut off after the loop to give "12,15".
            string _ItmIds = "";
            foreach (InvoicesD_Items _OneInvoicesD_Items in _obsInvoicesDItems)
            {
                _ItmIds += "," + _OneInvoicesD_Items.Itm_Id;
                // A null item Tax_Id also counts as different from the first item's tax. The
                // header Tax_Id is read back from cmbTaxId only after this loop, so the reset made
                // here is what reaches the service.
                if (tmpTaxId != _OneInvoicesD_Items.Tax_Id && tmpTaxId != -1)
                {
                    cmbTaxId.SelectedValue = Decimal.Zero;
                    tmpTaxId = -1;
                }




                // The detail collection is created on the first item only, which is why an empty
                // grid leaves it null.
                if (_ObsInvInvoicesDForMAsync == null)
                {
                    _ObsInvInvoicesDForMAsync = new ObservableCollection<InvInvoicesD_Serial>();
                }
                // Each grid item becomes one detail row for the service, and every numeric, text
                // and id field is given a zero or empty fallback. This happens for all items,
                // whether or not voucher lines are being built.
                InvInvoicesD_Serial _ObOneInvInvoicesDForMAsync = new InvInvoicesD_Serial();
                _ObOneInvInvoicesDForMAsync.Inv_Id = ToolsShare.Nvl(_OneInvoicesD_Items.Inv_Id, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Invd_Id = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Id, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Itm_Id = ToolsShare.Nvl(_OneInvoicesD_Items.Itm_Id, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Invd_Bonus = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Bonus, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Cost = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Cost, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Cost = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Cost, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Discount_Percent_Sub = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Discount_Percent_Sub, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Discount_Sub = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Discount_Sub, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Discount_Sub = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Discount_Sub, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Total_Tax = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Total_Tax = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Note = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Note, "");
                _ObOneInvInvoicesDForMAsync.Invd_Packet = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Packet, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Price = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Price, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Price = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Price, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Price_All = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Price_All, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Price_All = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Price_All, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Quantity = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Quantity, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Total = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Total = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Total_Before_Tax = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Before_Tax, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Total_Before_Tax = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Before_Tax, 0.0);

                _ObOneInvInvoicesDForMAsync.Invd_Total_Cost = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Cost, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_F_Total_Cost = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Cost, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Custome_Percent = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Custome_Percent, 0.0);
                _ObOneInvInvoicesDForMAsync.Invd_Custome_Value = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Custome_Value, 0.0);
                // Invd_Serial is given the integer fallback 0, while the id fields use
                // Decimal.Zero and the amounts use 0.0.
                _ObOneInvInvoicesDForMAsync.Invd_Serial = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Serial, 0);
                _ObOneInvInvoicesDForMAsync.Unit_Id = ToolsShare.Nvl(_OneInvoicesD_Items.Unit_Id, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Stor_Id_Details = ToolsShare.Nvl(_OneInvoicesD_Items.Stor_Id_Details, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Stor_Id_Details2 = ToolsShare.Nvl(_OneInvoicesD_Items.Stor_Id_Details2, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Tax_Id = ToolsShare.Nvl(_OneInvoicesD_Items.Tax_Id, Decimal.Zero);
                _ObOneInvInvoicesDForMAsync.Invd_Exp_Date = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Exp_Date, "");
                _ObOneInvInvoicesDForMAsync.Invd_P_Num = ToolsShare.Nvl(_OneInvoicesD_Items.Invd_P_Num, "");
                _ObOneInvInvoicesDForMAsync.Inv_Itm_Serial_Desc = ToolsShare.Nvl(_OneInvoicesD_Items.Inv_Itm_Serial_Desc, "");
                _ObsInvInvoicesDForMAsync.Add(_ObOneInvInvoicesDForMAsync);






                #region
                // Per-item voucher lines use the same conditions as the header lines, except
                // screen 59, which already posted its cost pair above. _Index advances once per
                // item on this path, even when the item ends up merged into an existing line.
                if (_AddEveryItemToVoucher == 1 && vUserState.Length == 0 && _VchrTypeWindowScreen != 59)
                {
                    _Index++;
                    // An item that has its own non-zero Acc_Id posts to that account, possibly
                    // split with Acc_Id_2. An item without one posts to _FconAccId in the else
                    // branch further down.
                    if (_OneInvoicesD_Items.Acc_Id != null && ToolsShare.Nvl(_OneInvoicesD_Items.Acc_Id, (decimal)0) != 0)
                    {


                        // If the item's account is already in the dictionary, that line is reused
                        // and _Found is set to 1, so the amounts below are added to it.
                        if (_dicObOneAccVouchersD.ContainsKey(_OneInvoicesD_Items.Acc_Id))
                        {
                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_OneInvoicesD_Items.Acc_Id];
                            _Found = 1;
                        }
                        else
                        {
                            _ObOneAccVouchersD = new AccVouchersD();
                        }
                        // The shared fields are rewritten on both the reused line and a new one,
                        // so a reused line ends up with the header's currency, rate, cost centre
                        // and note even if it was created differently.
                        _ObOneAccVouchersD.Vchrd_Id = 0;
                        _ObOneAccVouchersD.Vchr_Id = 0;
                        _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                        _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                        _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                        _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                        _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id;

                        // A positive Itm_Acc_Ref_Amount splits the item's net amount. Reference
                        // amount × quantity goes to Acc_Id and the rest to Acc_Id_2, but only when
                        // the reference part is smaller than the net. Net = (Invd_Total −
                        // Invd_Total_Tax) × discount ratio.
                        if (_OneInvoicesD_Items.Itm_Acc_Ref_Amount > 0.0)
                        {
                            // With a negative store effect, item accounts are credited, the
                            // opposite side of the debited counterpart.
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                            {
                                if (_Found == 1)
                                {
                                    // Worked example: Invd_Total 115, tax 15 and a 10% discount
                                    // give a net of 100 × 0.9 = 90. A reference amount of 20 with
                                    // quantity 3 gives 60, which is less than 90, so the split
                                    // applies: Acc_Id gets 60 and Acc_Id_2 gets 30.
                                    if (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity < ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio))
                                    {
                                        // The foreign-currency part of the reference share is
                                        // reference × quantity × Rate_Amount, not a value taken
                                        // from the item's foreign totals. With rate 2, the 60 of
                                        // the example becomes 120.
                                        _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity;
                                        _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                                        _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;
                                        if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                        }
                                        if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                        }

                                        _ObOneAccVouchersD.Creation_Date = "";
                                        _ObOneAccVouchersD.Enabled_Flag = 1;
                                        // The line in this branch came from the dictionary, so the
                                        // check skips the Add.
                                        if (_Found != 1)
                                        {
                                            _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                                        }
                                        // The current line now switches to the Acc_Id_2 account.
                                        // Acc_Id_2 is used as a dictionary key here, so it must
                                        // hold a value on this path. _Found now describes the
                                        // Acc_Id_2 line, and the flag, enabled state and Add for
                                        // that line happen in the shared tail at the end of the
                                        // item block.
                                        _Found = 0;
                                        if (_dicObOneAccVouchersD.ContainsKey(_OneInvoicesD_Items.Acc_Id_2))
                                        {
                                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_OneInvoicesD_Items.Acc_Id_2];
                                            _Found = 1;
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD = new AccVouchersD();
                                        }
                                        _ObOneAccVouchersD.Vchrd_Id = 0;
                                        _ObOneAccVouchersD.Vchr_Id = 0;
                                        _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                                        _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                                        _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                                        _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id_2;

                                        // The remainder is net minus reference share. In the
                                        // example that is 90 − 60 = 30. It is added to an existing
                                        // Acc_Id_2 line, or it sets the amount of a new one.
                                        if (_Found == 1)
                                        {
                                            // The foreign remainder is the foreign net minus
                                            // reference × quantity × rate, so it moves
                                            // independently of the local remainder.
                                            _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                    }
                                    else
                                    {
                                        // When the reference share is not smaller than the net, no
                                        // split is made and the whole net goes to Acc_Id. For
                                        // example, 40 × 3 = 120 is at least 90, so Acc_Id gets 90
                                        // and Acc_Id_2 is left alone.
                                        _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                        _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    }

                                }
                                else
                                {
                                    // A new Acc_Id line takes the current _Index as its serial.
                                    // The same split rule then sets its amounts instead of adding
                                    // to existing ones.
                                    _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                    if (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity < ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio))
                                    {
                                        // On a new line the credit is the reference share itself,
                                        // for example 20 × 3 = 60.
                                        _ObOneAccVouchersD.Vchrd_Credit = ToolsShare.Nvl(_OneInvoicesD_Items.Itm_Acc_Ref_Amount, 0.0) * _OneInvoicesD_Items.Invd_Quantity;
                                        _ObOneAccVouchersD.Vchrd_F_Credit = ToolsShare.Nvl(_OneInvoicesD_Items.Itm_Acc_Ref_Amount, 0.0) * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                                        _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;
                                        if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                        }
                                        if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                        }

                                        _ObOneAccVouchersD.Creation_Date = "";
                                        _ObOneAccVouchersD.Enabled_Flag = 1;
                                        if (_Found != 1)
                                        {
                                            // A newly created Acc_Id line is stored before the
                                            // current line switches to Acc_Id_2. This line gets
                                            // its own serial and flag here, and the Acc_Id_2 line
                                            // is completed in the shared tail.
                                            _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                                        }
                                        _Found = 0;
                                        if (_dicObOneAccVouchersD.ContainsKey(_OneInvoicesD_Items.Acc_Id_2))
                                        {
                                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_OneInvoicesD_Items.Acc_Id_2];
                                            _Found = 1;
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD = new AccVouchersD();
                                        }
                                        _ObOneAccVouchersD.Vchrd_Id = 0;
                                        _ObOneAccVouchersD.Vchr_Id = 0;
                                        _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                                        _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                                        _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                                        _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id_2;
                                        if (_Found == 1)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + (((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity));
                                            _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + (((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount));
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                    }
                                    else
                                    {
                                        // Without a split, the new Acc_Id line takes the whole
                                        // net, for example 90, as its credit.
                                        _ObOneAccVouchersD.Vchrd_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                        _ObOneAccVouchersD.Vchrd_F_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    }
                                }



                                // This clears the debit of whichever line is current at this
                                // point. After a split, that is the Acc_Id_2 line, not the Acc_Id
                                // line.
                                _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                                _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;


                            }
                            else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                            {
                                // A positive store effect mirrors the credit path: item accounts
                                // are debited with the same split rule and the same amounts.
                                if (_Found == 1)
                                {
                                    if (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity < ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio))
                                    {

                                        // On a reused line the debit grows by the reference share,
                                        // for example 60, and the credit side is zeroed.
                                        _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity;
                                        _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                                        _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                                        if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                        }
                                        if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                        }

                                        _ObOneAccVouchersD.Creation_Date = "";
                                        _ObOneAccVouchersD.Enabled_Flag = 1;
                                        if (_Found != 1)
                                        {
                                            _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                                        }
                                        _Found = 0;
                                        if (_dicObOneAccVouchersD.ContainsKey(_OneInvoicesD_Items.Acc_Id_2))
                                        {
                                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_OneInvoicesD_Items.Acc_Id_2];
                                            _Found = 1;
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD = new AccVouchersD();
                                        }
                                        _ObOneAccVouchersD.Vchrd_Id = 0;
                                        _ObOneAccVouchersD.Vchr_Id = 0;
                                        _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                                        _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                                        _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                                        _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id_2;
                                        if (_Found == 1)
                                        {
                                            // The Acc_Id_2 remainder is added to an existing
                                            // debit, or set on a new line, for example 90 − 60 =
                                            // 30.
                                            _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD.Vchrd_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                    }
                                    else
                                    {

                                        // When the reference share is not smaller than the net,
                                        // the whole net is added to the existing line's debit.
                                        _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                        _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    }
                                }
                                else
                                {
                                    // A new line takes the current serial. Its debit is the
                                    // reference share when it is smaller than the net, and
                                    // otherwise the whole net.
                                    _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                    if (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity < ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio))
                                    {
                                        _ObOneAccVouchersD.Vchrd_Debit = _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity;
                                        _ObOneAccVouchersD.Vchrd_F_Debit = _OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                                        _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                                        if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                                        }
                                        if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                                        }

                                        _ObOneAccVouchersD.Creation_Date = "";
                                        _ObOneAccVouchersD.Enabled_Flag = 1;
                                        if (_Found != 1)
                                        {
                                            _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                                        }
                                        _Found = 0;
                                        if (_dicObOneAccVouchersD.ContainsKey(_OneInvoicesD_Items.Acc_Id_2))
                                        {
                                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_OneInvoicesD_Items.Acc_Id_2];
                                            _Found = 1;
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD = new AccVouchersD();
                                        }
                                        _ObOneAccVouchersD.Vchrd_Id = 0;
                                        _ObOneAccVouchersD.Vchr_Id = 0;
                                        _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                                        _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                                        _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                                        _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                                        _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id_2;
                                        if (_Found == 1)
                                        {
                                            _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + (((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity));
                                            _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + (((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount));
                                        }
                                        else
                                        {
                                            _ObOneAccVouchersD.Vchrd_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity);
                                            _ObOneAccVouchersD.Vchrd_F_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio) - (_OneInvoicesD_Items.Itm_Acc_Ref_Amount * _OneInvoicesD_Items.Invd_Quantity * _ObOneInvoicesForMAsync.Rate_Amount);
                                        }
                                    }
                                    else
                                    {
                                        // Without a split, the new line's debit is the full net,
                                        // for example 90.
                                        _ObOneAccVouchersD.Vchrd_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                        _ObOneAccVouchersD.Vchrd_F_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    }
                                }



                                // This clears the credit of whichever line is current, which after
                                // a split is the Acc_Id_2 line.
                                _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                                _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                            }
                        }
                        else
                        {
                            // Items with their own account but no positive reference amount post
                            // their whole net to Acc_Id, on the credit side for a negative store
                            // effect and on the debit side for a positive one.
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                            {
                                if (_Found == 1)
                                {
                                    // A reused line accumulates. Two items with nets 90 and 45 on
                                    // the same account end up with a credit of 135.
                                    _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                }
                                else
                                {
                                    // A new line takes the current serial and exactly this item's
                                    // net.
                                    _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                    _ObOneAccVouchersD.Vchrd_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    _ObOneAccVouchersD.Vchrd_F_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                }
                                // The opposite side is zeroed so that the line's side follows the
                                // store effect.
                                _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                                _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;

                            }
                            else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                            {
                                _ObOneAccVouchersD.Acc_Id = _OneInvoicesD_Items.Acc_Id;
                                if (_Found == 1)
                                {
                                    // The debit path accumulates on a reused line in the same way,
                                    // so nets 90 and 45 give a debit of 135.
                                    _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                }
                                else
                                {
                                    // A new line takes the current serial and this item's net as
                                    // its debit.
                                    _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                    _ObOneAccVouchersD.Vchrd_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                    _ObOneAccVouchersD.Vchrd_F_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                                }
                                _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                                _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                            }
                        }


                    }
                    else
                    {
                        // Items without their own account are pooled on the _FconAccId line. The
                        // first such item creates the line, and later ones add to it.
                        if (_dicObOneAccVouchersD.ContainsKey(_FconAccId))
                        {
                            _ObOneAccVouchersD = _dicObOneAccVouchersD[_FconAccId];
                            _Found = 1;
                        }
                        else
                        {
                            // Only a newly created _FconAccId line needs ids, currency, rate, cost
                            // centre and note. A reused line already has them.
                            _ObOneAccVouchersD = new AccVouchersD();
                            _ObOneAccVouchersD.Vchrd_Id = 0;
                            _ObOneAccVouchersD.Vchr_Id = 0;
                            _ObOneAccVouchersD.Cur_Id = _ObOneInvoicesForMAsync.Cur_Id;
                            _ObOneAccVouchersD.Rate_Amount = _ObOneInvoicesForMAsync.Rate_Amount;
                            _ObOneAccVouchersD.Cost_Center_Id = _ObOneInvoicesForMAsync.Cost_Center_Id;
                            _ObOneAccVouchersD.Vchrd_Note = _ObOneInvoicesForMAsync.Inv_Note;
                        }

                        // The account is written on both reused and new lines. On a reused line it
                        // already holds _FconAccId, because that is its key.
                        _ObOneAccVouchersD.Acc_Id = _FconAccId;

                        // The side follows the store effect here too: credit when it is negative,
                        // debit when it is positive.
                        if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                        {
                            if (_Found == 1)
                            {

                                // Pooled example: nets 90 and 45 from two items without accounts
                                // give the _FconAccId line a credit of 135.
                                _ObOneAccVouchersD.Vchrd_Credit = _ObOneAccVouchersD.Vchrd_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                _ObOneAccVouchersD.Vchrd_F_Credit = _ObOneAccVouchersD.Vchrd_F_Credit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                            }
                            else
                            {
                                // A new pooled line takes the current serial and this item's net.
                                _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                _ObOneAccVouchersD.Vchrd_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                _ObOneAccVouchersD.Vchrd_F_Credit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                            }
                            _ObOneAccVouchersD.Vchrd_Debit = 0.0;
                            _ObOneAccVouchersD.Vchrd_F_Debit = 0.0;
                        }
                        else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                        {
                            // With a positive store effect the pooled line is debited,
                            // accumulating when it was found and set when it is new.
                            if (_Found == 1)
                            {
                                _ObOneAccVouchersD.Vchrd_Debit = _ObOneAccVouchersD.Vchrd_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                _ObOneAccVouchersD.Vchrd_F_Debit = _ObOneAccVouchersD.Vchrd_F_Debit + ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                            }
                            else
                            {
                                _ObOneAccVouchersD.Vchrd_Serial = _Index;
                                _ObOneAccVouchersD.Vchrd_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_Total_Tax, 0.0)) * _CostCcenterRatio);
                                _ObOneAccVouchersD.Vchrd_F_Debit = ((ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total, 0.0) - ToolsShare.Nvl(_OneInvoicesD_Items.Invd_F_Total_Tax, 0.0)) * _CostCcenterRatio);
                            }
                            // The credit side is zeroed so that the pooled line stays a debit
                            // line.
                            _ObOneAccVouchersD.Vchrd_Credit = 0.0;
                            _ObOneAccVouchersD.Vchrd_F_Credit = 0.0;
                        }
                    }




                    // This shared tail finishes whatever line is current for the item: the item's
                    // account line, the Acc_Id_2 remainder line, or the pooled _FconAccId line.
                    // The flag follows the larger side, and a tie gives "D".
                    if (_ObOneAccVouchersD.Vchrd_Debit >= _ObOneAccVouchersD.Vchrd_Credit)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "D";
                    }
                    if (_ObOneAccVouchersD.Vchrd_Debit < _ObOneAccVouchersD.Vchrd_Credit)
                    {
                        _ObOneAccVouchersD.Vchrd_Credit_Debit_Flag = "C";
                    }

                    _ObOneAccVouchersD.Creation_Date = "";
                    _ObOneAccVouchersD.Enabled_Flag = 1;
                    // Only lines that were not taken from the dictionary are added. A reused line
                    // is already stored there, and adding it again would throw.
                    if (_Found != 1)
                    {
                        _dicObOneAccVouchersD.Add(_ObOneAccVouchersD.Acc_Id, _ObOneAccVouchersD);
                    }

                    // _Found is reset so that the next item starts from a clean state.
                    _Found = 0;


                }
                #endregion





            }



            if (_ItmIds.Length > 0)
            {
                // This drops the leading comma, so ",12,15" becomes "12,15". An empty grid leaves
                // the string empty.
                _ItmIds = _ItmIds.Substring(1);

            }

            #region Move Ones to top
            // The dictionary is turned into the list sent to the service. The first pass takes
            // lines with a positive debit and the second takes lines with a positive credit, both
            // in the order the dictionary enumerates them. Serials are renumbered from 1. Lines
            // with both sides at zero are left out of the list.
            ObservableCollection<AccVouchersD> _ObsAccVouchersD = new ObservableCollection<AccVouchersD>();
            int _AddedVoucherDDetailsCount = 1;
            foreach (KeyValuePair<decimal?, AccVouchersD> _DicOnePair in _dicObOneAccVouchersD)
            {
                // Example with a negative store effect: counterpart debit 115, tax credit 15 and
                // item-account credit 100 get serials 1, 2 and 3, with the debit first.
                if (_DicOnePair.Value.Vchrd_Debit > 0.0)
                {
                    _DicOnePair.Value.Vchrd_Serial = _AddedVoucherDDetailsCount;
                    _ObsAccVouchersD.Add(_DicOnePair.Value);
                    _AddedVoucherDDetailsCount += 1;
                }

            }
            foreach (KeyValuePair<decimal?, AccVouchersD> _DicOnePair in _dicObOneAccVouchersD)
            {
                // The credit pass continues the same counter, so the serials run on without a gap
                // after the last debit line.
                if (_DicOnePair.Value.Vchrd_Credit > 0.0)
                {
                    _DicOnePair.Value.Vchrd_Serial = _AddedVoucherDDetailsCount;
                    _ObsAccVouchersD.Add(_DicOnePair.Value);
                    _AddedVoucherDDetailsCount += 1;

                }


            }
            #endregion
            #region CalculateCost
            // The header Tax_Id is read again from the combo at this point, so a combo reset made
            // in the item loop when items had different taxes is what gets sent.
            _ObOneInvoicesForMAsync.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, (decimal)0);
            // The cost flags are worked out and the save is started while holding a lock on the
            // page instance.
            lock (this) 
            {

                // Both flags start at 0. _DoNotRecalculateCost becomes 1 only when the
                // Do_Not_Recalculate_Cost setting is 0 and either the voucher type's cost effect
                // is positive or the screen is 63. The auto-fill price flag can only become 1
                // inside that same case.
                int _DoNotRecalculateCost = 0;
                int _InOutInWordAutoFillPrice = 0;
                // RENVAREXCommonDic.SpecialSetting is read by key, so the keys
                // Do_Not_Recalculate_Cost, In_OutInWord_Auto_Fill_Price and Active_Auto_Voucher
                // must be present in it.
                if (RENVAREXCommonDic.SpecialSetting["Do_Not_Recalculate_Cost"] == 0)
                {
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Cost_Effect"], 0) > 0 || _VchrTypeWindowScreen == 63)
                    {
                        _DoNotRecalculateCost = 1;
                        if (RENVAREXCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                        {
                            _InOutInWordAutoFillPrice = 1;
                        }
                    }

                }

                // Screen 52 with Active_Auto_Voucher set to 1 does not call the service from here.
                // Everything that SaveMAsync would receive is stored in the *MainAccRef fields,
                // which are cleared first, and SaveMainAccRef is called.
                if (_VchrTypeWindowScreen == 52 && RENVAREXCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
                {
                    
                    _InvoiceMainAccRef = null;
                    _ObsInvInvoicesDMainAccRef = null;
                    _CostCalculatFlagMainAccRef = 0;
                    _ObsAccVouchersDMainAccRef = null;
                    _InOutInWordAutoFillPriceMainAccRef = 0;
                    _UserStateMainAccRef = "";

                    _InvoiceMainAccRef = _ObOneInvoicesForMAsync;
                    _ObsInvInvoicesDMainAccRef = _ObsInvInvoicesDForMAsync;
                    _CostCalculatFlagMainAccRef = _DoNotRecalculateCost;
                    _ObsAccVouchersDMainAccRef = _ObsAccVouchersD;
                    _InOutInWordAutoFillPriceMainAccRef = _InOutInWordAutoFillPrice;
                    // The stored user state is upper-cased in the same way as the state passed to
                    // SaveMAsync.
                    _UserStateMainAccRef = vUserState.ToUpper();

                    SaveMainAccRef();
                    // Returning here skips the busy counter increment and the service call below.
                    return;


                }
                else
                {
                    // The busy counter goes up once for each service call started from here.
                    _MybusyIndicatorCount++;
                    
                    // A new service client is created for each save. The completion handler is
                    // attached before the call, so the reply is handled by SaveM_Completed.
                    RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client Ws = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<RENVAREX.Silverlight.HosInvoices2Service.svcHosInvoices2Client>();
                    Ws.SaveMCompleted += new EventHandler<RENVAREX.Silverlight.HosInvoices2Service.SaveMCompletedEventArgs>(SaveM_Completed);
                    // Both the send and receive timeouts on the binding are set to twenty minutes
                    // before the call starts.
                    Ws.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                    Ws.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                    // With _DoNotSaveEveryOneRow set to 1, the quantity movements collected so far
                    // are sent as they are, together with the integer argument 1. Otherwise the
                    // collection is cleared and 0 is passed in that position. The other arguments
                    // are the same in both calls.
                    if (_DoNotSaveEveryOneRow == 1)
                    {

                        // Arguments in order: header, details, quantity movements, cost flag,
                        // voucher lines, deleted-entity info, both store ids, the store effect of
                        // the voucher type, the row-saving flag, the auto-fill flag and the
                        // upper-cased user state.
                        Ws.SaveMAsync(_ObOneInvoicesForMAsync, _ObsInvInvoicesDForMAsync, _obsQuantityMovement, _DoNotRecalculateCost, _ObsAccVouchersD, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0), ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)0), ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 1, _InOutInWordAutoFillPrice, vUserState.ToUpper());


                    }
                    else
                    {
                        // _obsQuantityMovement is emptied before the call, so on this path the
                        // service receives an empty movement collection.
                        _obsQuantityMovement.Clear(); Ws.SaveMAsync(_ObOneInvoicesForMAsync, _ObsInvInvoicesDForMAsync, _obsQuantityMovement, _DoNotRecalculateCost, _ObsAccVouchersD, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, (decimal)0), ToolsShare.Nvl(cmbStorId2.SelectedValue, (decimal)0), ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 0, _InOutInWordAutoFillPrice, vUserState.ToUpper());

                    }

                }
            }

            #endregion

        }


    }

}
