/*
 * Gathers the invoice screen's header, line grid and options and sends them to the invoices
 * service in one asynchronous SaveM call. Header values are first written into _OneInvoiceAcc,
 * taking totals from the unrounded copy _OneNotRoundedInvoiceAcc and codes from the combo boxes,
 * then mirrored field by field into a new InvInvoices. Each grid line becomes an
 * InvInvoicesD_Serial, a per-account dictionary of voucher lines is flattened into debit lines
 * followed by credit lines, and special settings are packed into an option dictionary. The busy
 * indicator is raised before this work, and SaveM_Completed is attached as the handler for the
 * service result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Inv {
    public partial class pgInvoices : Page
    {
        #region SaveM
        /// <summary>
        /// Builds the save request and starts the service call, returning as soon as SaveMAsync is
        /// issued, so the outcome is handled in SaveM_Completed. vUserState decides the saved flag,
        /// gates the voucher-line blocks, which need it empty, and is sent upper-cased; vMode is
        /// passed through unchanged. The one early exit before the call is the empty-grid case for
        /// government-upload voucher types, which also clears the busy indicator.
        /// </summary>
        private void SaveM(string vUserState,string vMode)
        {
            // Every combo value is read through Nvl with zero as the fallback, so a combo with no
            // selection is saved as 0 rather than null. Check boxes go through NvlBoolToInt with 0
            // as the fallback, so a check box with no value saves 0.
            _OneInvoiceAcc.Acc_Guide_Id_Cash_Acc = ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Inv_Transferred_Flag = ToolsShare.NvlBoolToInt(ckbInvTransferredFlag.IsChecked, 0);
            _OneInvoiceAcc.Acc_Guide_Id_Inv = ToolsShare.Nvl(cmbAccGuideIdInv.SelectedValue, decimal.Zero);
            // These ids come from page fields rather than from controls; an unset one is saved as
            // 0.
            _OneInvoiceAcc.Acc_Id = ToolsShare.Nvl(_AccId, decimal.Zero);
            _OneInvoiceAcc.Acc_Id_Housekeeper = ToolsShare.Nvl(_AccIdHK, decimal.Zero);
            _OneInvoiceAcc.Acc_Id_Supplier = ToolsShare.Nvl(_AccIdSupplier, decimal.Zero);
            _OneInvoiceAcc.Vchrd_Id_Receipt = ToolsShare.Nvl(_VchrdIdReceipt, decimal.Zero);
            // The account number and both account names are taken from _OneNotRoundedInvoiceAcc,
            // not from a text box, so the values sent are the ones that copy already holds.
            _OneInvoiceAcc.Acc_Num = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "");
            // The housekeeper text box feeds only the name column of the current language; the
            // other language's housekeeper name on _OneInvoiceAcc keeps whatever it held. With any
            // other language value neither column is written.
            if (_Lng == RENVAREXLaneguage.Arabic)
                _OneInvoiceAcc.Acc_Name_A_Housekeeper = ToolsShare.Nvl(txtAccNameHousekeeper.Text, "");
            else if (_Lng == RENVAREXLaneguage.English)
                _OneInvoiceAcc.Acc_Name_E_Housekeeper = ToolsShare.Nvl(txtAccNameHousekeeper.Text, "");
            _OneInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_A, "");
            _OneInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_E, "");
            // The collection _obsQuantityMovement176 survives only when _VchrTypeWindowScreen,
            // read as text, starts with "52" and ActiveSaleOrderReservedInSales is 1; in every
            // other case it is emptied before being sent to SaveMAsync as its own argument.
            // Example: window 52 with the setting 0 clears it, window 52 with the setting 1 keeps
            // it, window 59 clears it whatever the setting.
            if (!(ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && HITCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1))
            {
                _obsQuantityMovement176.Clear();
            }
            _OneInvoiceAcc.Com_Id_Inv_Price_Option = ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Cost_Center_Id = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Cost_Center_Id, decimal.Zero);
            _OneInvoiceAcc.Cur_Id = ToolsShare.Nvl(cmbCurId.SelectedValue, decimal.Zero);
            // The money totals, local and foreign (the F_ fields), come from
            // _OneNotRoundedInvoiceAcc with 0 as the fallback rather than from any displayed
            // control.
            _OneInvoiceAcc.Inv_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0d);
            _OneInvoiceAcc.Inv_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, 0d);
            _OneInvoiceAcc.Inv_F_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total, 0d);
            _OneInvoiceAcc.Inv_F_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0d);
            _OneInvoiceAcc.Inv_F_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income, 0d);
            _OneInvoiceAcc.Inv_F_Total_After_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_After_Discount, 0d);
            _OneInvoiceAcc.Inv_F_Total_Befor_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Befor_Discount, 0d);
            _OneInvoiceAcc.Inv_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Cost, 0d);
            _OneInvoiceAcc.Inv_F_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Discount, 0d);
            _OneInvoiceAcc.Inv_F_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Total_Tax, 0d);
            // Inv_Get_Vchr_Type_Id reads the same cmbVchrTypeId combo that sets Vchr_Type_Id
            // further down, so both fields are saved with the same value; the from and to dates
            // come from page fields.
            _OneInvoiceAcc.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(_InvGetFromVchrDate, "");
            _OneInvoiceAcc.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(_InvGetToVchrDate, "");
            _OneInvoiceAcc.Inv_Is_Tax_Included_Flag = ToolsShare.NvlBoolToInt(ckbInvIsTaxIncludedFlag.IsChecked, 0);
            _OneInvoiceAcc.Inv_Is_Export_Inv_Flag = ToolsShare.NvlBoolToInt(ckbInvIsExportInvFlag.IsChecked, 0);
            _OneInvoiceAcc.Inv_Invoiced_Flag = ToolsShare.NvlBoolToInt(ckbInvInvoicedFlag.IsChecked, 0);
            _OneInvoiceAcc.Inv_Offer_Flag = ToolsShare.NvlBoolToInt(ckbInvOfferFlag.IsChecked, 0);
            _OneInvoiceAcc.Inv_To_Android_Flag = ToolsShare.NvlBoolToInt(ckbInvToAndroidFlag.IsChecked, 0);
            _OneInvoiceAcc.Inv_Driver_Id = ToolsShare.Nvl(cmbInvDrivers.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Inv_Is_With_Foreign_Currency_Flag = ToolsShare.NvlBoolToInt(ckbInvIsWithForeignCurrencyFlag.IsChecked, 0);
            // With FillInvoicesNoteAutoIfEmpty at 1, a blank or whitespace-only note is replaced
            // by a generated one, while a note with any visible text is kept as typed. With the
            // setting off, the text box is saved as it is, surrounding whitespace included.
            if (HITCommonDic.SpecialSetting["FillInvoicesNoteAutoIfEmpty"] == 1)
            {
                if (ToolsShare.Nvl(txtInvNote.Text, "").Trim().Length == 0)
                {
                    // The generated note is the voucher type name, two spaces, the voucher number,
                    // a date label and the voucher date, ending with a space; for example type
                    // name Sales and number 105 give "Sales  105 Date " followed by the date and a
                    // space. The name is found in _lstVchrTypeIds by the selected type id, in the
                    // Arabic or English name column to match the language, and the Arabic branch
                    // uses an Arabic label in place of Date. The date text passes through
                    // Date_To_Char and then Char_To_Date.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _OneInvoiceAcc.Inv_Note = ToolsShare.Nvl(_lstVchrTypeIds.Where(p => p.Id == ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0)).SingleOrDefault().Other["Vchr_Type_Name_A"], "") + "  " + txtInvVchrNum.Text + " تاريخ " + Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpInvVchrDate.Text)) + " ";
                    else if (_Lng == RENVAREXLaneguage.English)
                        _OneInvoiceAcc.Inv_Note = ToolsShare.Nvl(_lstVchrTypeIds.Where(p => p.Id == ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0)).SingleOrDefault().Other["Vchr_Type_Name_E"], "") + "  " + txtInvVchrNum.Text + " Date " + Tools.Char_To_Date(ToolsShare.Date_To_Char(dtpInvVchrDate.Text)) + " ";
                    // Writing the generated note back to the text box means a later save finds it
                    // non-blank and keeps it rather than rebuilding it.
                    txtInvNote.Text = _OneInvoiceAcc.Inv_Note;
                }
                else
                {
                    _OneInvoiceAcc.Inv_Note = ToolsShare.Nvl(txtInvNote.Text, "");
                }
            }
            else
            {
                _OneInvoiceAcc.Inv_Note = ToolsShare.Nvl(txtInvNote.Text, "");
            }
            // The purchase order number is trimmed; the other free-text fields that follow are
            // saved without trimming.
            _OneInvoiceAcc.Inv_Purchases_Order_Num = ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim();
            // When the delivery-date picker is collapsed, the voucher date is saved as the
            // delivery date, so a hidden picker's value is not used.
            if (dtpInvDlvrDate.Visibility == System.Windows.Visibility.Collapsed) _OneInvoiceAcc.Inv_Dlvr_Date = ToolsShare.Date_To_Char(dtpInvVchrDate.Text); else _OneInvoiceAcc.Inv_Dlvr_Date = ToolsShare.Date_To_Char(dtpInvDlvrDate.Text);
            _OneInvoiceAcc.Inv_Note2 = ToolsShare.Nvl(txtInvNote2.Text, "");
            _OneInvoiceAcc.Inv_Cash_Phon = ToolsShare.Nvl(txtInvCashPhon.Text, "");
            _OneInvoiceAcc.Inv_Spcl_Note1 = ToolsShare.Nvl(txtInvSpclNote1.Text, "");
            _OneInvoiceAcc.Inv_Spcl_Note2 = ToolsShare.Nvl(txtInvSpclNote2.Text, "");
            _OneInvoiceAcc.Inv_Spcl_Note3 = ToolsShare.Nvl(txtInvSpclNote3.Text, "");
            _OneInvoiceAcc.Inv_Spcl_Note4 = ToolsShare.Nvl(txtInvSpclNote4.Text, "");
            _OneInvoiceAcc.Inv_Spcl_Note5 = ToolsShare.Nvl(txtInvSpclNote5.Text, "");
            // Amount text boxes are parsed through Nvl with 0d as the fallback, so an empty box
            // saves 0.
            _OneInvoiceAcc.Inv_Visa_Amount = ToolsShare.Nvl(txtInvVisaAmount.Text, 0d);
            _OneInvoiceAcc.Inv_Master_Amount = ToolsShare.Nvl(txtInvMasterAmount.Text, 0d);
            _OneInvoiceAcc.Inv_Delivery_Amount = ToolsShare.Nvl(txtInvDeliveryAmount.Text, 0d);
            _OneInvoiceAcc.Inv_Purchas_Exp = ToolsShare.Nvl(txtInvPurchasExp.Text, 0d);
            _OneInvoiceAcc.Inv_Payback_Date = ToolsShare.Date_To_Char(dtpInvPaybackDate.Text);
            _OneInvoiceAcc.Inv_Dlvr_Time = ToolsShare.Nvl(txtInvDlvrTime.Text, "");
            _OneInvoiceAcc.Inv_Img_Num = ToolsShare.Nvl(txtInvImgNum.Text, "");
            // Commission amount and percent come from page fields, not from text boxes on this
            // screen.
            _OneInvoiceAcc.Inv_Cmsn_Amount = ToolsShare.Nvl(_InvCmsnAmount, 0d);
            _OneInvoiceAcc.Inv_Cmsn_Prcnt = ToolsShare.Nvl(_InvCmsnPrcnt, 0d);
            _OneInvoiceAcc.Inv_Percent_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0d);
            // The state comparison ignores case: "add_row", "GET_INV_DATA", "add_vchr_row" or
            // "get_revenue" save with Inv_Saved_Flag 0, while an empty state or any other text,
            // such as "SAVE", saves with 1.
            if (vUserState.ToUpper() == "ADD_ROW" || vUserState.ToUpper() == "GET_INV_DATA" ||
                vUserState.ToUpper() == "ADD_VCHR_ROW" || 
                vUserState.ToUpper() == "GET_REVENUE")
                _OneInvoiceAcc.Inv_Saved_Flag = 0;
            else
                _OneInvoiceAcc.Inv_Saved_Flag = 1;
            _OneInvoiceAcc.Inv_Total = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total, 0d);
            _OneInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Downpayment, 0d);
            _OneInvoiceAcc.Inv_Housekeeper_Income = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income, 0d);
            // Exchange rates fall back to 1 rather than 0, so a missing rate leaves amounts
            // unchanged when they are multiplied by it and does not produce a zero divisor where
            // the voucher lines divide by Rate_Amount.
            _OneInvoiceAcc.Rate_Amount2 = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount2, 1d);
            _OneInvoiceAcc.Cur_Id2 = ToolsShare.Nvl(cmbCurId2.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Inv_Key_Prime = ToolsShare.Nvl(_InvKeyPrime, "");
            _OneInvoiceAcc.Inv_Total_After_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_After_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Befor_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Cost, 0.0);
            _OneInvoiceAcc.Inv_Total_Discount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Discount, 0.0);
            _OneInvoiceAcc.Inv_Total_Tax = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Total_Tax, 0.0);
            _OneInvoiceAcc.Inv_Vchr_Date = ToolsShare.Date_To_Char(dtpInvVchrDate.Text);
            // The in/out date is kept only while lblGetInv shows some text; otherwise both the
            // saved value and the picker are cleared, so a blank label saves an empty string and
            // leaves no date on screen.
            if (ToolsShare.Nvl(lblGetInv.Content, "").Trim() != "")
            {
                _OneInvoiceAcc.Inv_In_Out_Date = ToolsShare.Date_To_Char(dtpInvInOutDate.Text);
            }
            else
            {
                _OneInvoiceAcc.Inv_In_Out_Date = "";
                dtpInvInOutDate.Text = "";
            }
            _OneInvoiceAcc.Inv_Date_From = ToolsShare.Date_To_Char(dtpInvDateFrom.Text);
            _OneInvoiceAcc.Inv_Date_To = ToolsShare.Date_To_Char(dtpInvDateTo.Text);
            _OneInvoiceAcc.Inv_Vchr_Num = ToolsShare.Nvl(txtInvVchrNum.Text, "").Trim();
            _OneInvoiceAcc.Rate_Amount = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1d);
            // The branch is taken from cmbBrnchId only when Active_Branch_Sub_Num_Inv is 1;
            // otherwise it is saved as 0 even if the combo has a selection.
            if (HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
            {
                _OneInvoiceAcc.Brnch_Id = ToolsShare.Nvl(cmbBrnchId.SelectedValue, decimal.Zero);
            }
            else
            {
                _OneInvoiceAcc.Brnch_Id = 0;
            }
            // Cost_Center_Id is assigned again here from the page field _CostCenterId; this later
            // value is the one mirrored into oneIn and used on every voucher line.
            _OneInvoiceAcc.Cost_Center_Id = ToolsShare.Nvl(_CostCenterId, decimal.Zero);
            _OneInvoiceAcc.Sales_Man_Id = ToolsShare.Nvl(cmbSalesManId.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Stor_Id = ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Stor_Id2 = ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, decimal.Zero);
            _OneInvoiceAcc.Vchr_Type_Id = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, decimal.Zero);
            // oneIn is a fresh InvInvoices sent to the service, filled by copying _OneInvoiceAcc
            // field by field, so a header field has to be set above and also copied here to reach
            // the server.
            InvInvoices oneIn = new InvInvoices();
            oneIn.Inv_Id = _OneInvoiceAcc.Inv_Id;
            oneIn.Acc_Guide_Id_Cash_Acc = _OneInvoiceAcc.Acc_Guide_Id_Cash_Acc;
            oneIn.Inv_Transferred_Flag = _OneInvoiceAcc.Inv_Transferred_Flag;
            oneIn.Acc_Guide_Id_Inv = _OneInvoiceAcc.Acc_Guide_Id_Inv;
            oneIn.Acc_Id_Housekeeper = _OneInvoiceAcc.Acc_Id_Housekeeper;
            oneIn.Acc_Id_Supplier = _OneInvoiceAcc.Acc_Id_Supplier;
            oneIn.Vchrd_Id_Receipt = _OneInvoiceAcc.Vchrd_Id_Receipt;
            oneIn.Acc_Id = _OneInvoiceAcc.Acc_Id;
            oneIn.Acc_Name_A = _OneInvoiceAcc.Acc_Name_A;
            oneIn.Acc_Name_E = _OneInvoiceAcc.Acc_Name_E;
            oneIn.Com_Id_Inv_Price_Option = _OneInvoiceAcc.Com_Id_Inv_Price_Option;
            oneIn.Cost_Center_Id = _OneInvoiceAcc.Cost_Center_Id;
            oneIn.Cur_Id = _OneInvoiceAcc.Cur_Id;
            oneIn.Inv_Total_Cost = _OneInvoiceAcc.Inv_Total_Cost;
            oneIn.Inv_F_Total_Cost = _OneInvoiceAcc.Inv_F_Total_Cost;
            oneIn.Inv_F_Total = _OneInvoiceAcc.Inv_F_Total;
            oneIn.Inv_F_Downpayment = _OneInvoiceAcc.Inv_F_Downpayment;
            oneIn.Inv_F_Housekeeper_Income = _OneInvoiceAcc.Inv_F_Housekeeper_Income;
            oneIn.Inv_F_Total_After_Discount = _OneInvoiceAcc.Inv_F_Total_After_Discount;
            oneIn.Inv_F_Total_Befor_Discount = _OneInvoiceAcc.Inv_F_Total_Befor_Discount;
            oneIn.Inv_F_Total_Cost = ToolsShare.Nvl(_OneInvoiceAcc.Inv_F_Total_Cost, 0.0);
            oneIn.Inv_F_Total_Discount = _OneInvoiceAcc.Inv_F_Total_Discount;
            oneIn.Inv_F_Total_Tax = _OneInvoiceAcc.Inv_F_Total_Tax;
            oneIn.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_From_Vchr_Date, "");
            oneIn.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_Vchr_Type_Id, decimal.Zero);
            oneIn.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Get_To_Vchr_Date, "");
            oneIn.Inv_Is_Tax_Included_Flag = _OneInvoiceAcc.Inv_Is_Tax_Included_Flag;
            oneIn.Inv_Is_Export_Inv_Flag = _OneInvoiceAcc.Inv_Is_Export_Inv_Flag;
            oneIn.Inv_Invoiced_Flag = _OneInvoiceAcc.Inv_Invoiced_Flag;
            oneIn.Inv_Offer_Flag = _OneInvoiceAcc.Inv_Offer_Flag;
            oneIn.Inv_To_Android_Flag = _OneInvoiceAcc.Inv_To_Android_Flag;
            oneIn.Inv_Is_With_Foreign_Currency_Flag = _OneInvoiceAcc.Inv_Is_With_Foreign_Currency_Flag;
            oneIn.Inv_Note = _OneInvoiceAcc.Inv_Note;
            oneIn.Inv_Note2 = _OneInvoiceAcc.Inv_Note2;
            oneIn.Inv_Cash_Phon = _OneInvoiceAcc.Inv_Cash_Phon;
            oneIn.Inv_Spcl_Note1 = _OneInvoiceAcc.Inv_Spcl_Note1;
            oneIn.Inv_Spcl_Note2 = _OneInvoiceAcc.Inv_Spcl_Note2;
            oneIn.Inv_Spcl_Note3 = _OneInvoiceAcc.Inv_Spcl_Note3;
            oneIn.Inv_Spcl_Note4 = _OneInvoiceAcc.Inv_Spcl_Note4;
            oneIn.Inv_Spcl_Note5 = _OneInvoiceAcc.Inv_Spcl_Note5;
            oneIn.Inv_Visa_Amount = _OneInvoiceAcc.Inv_Visa_Amount;
            oneIn.Inv_Master_Amount = _OneInvoiceAcc.Inv_Master_Amount;
            oneIn.Inv_Delivery_Amount = _OneInvoiceAcc.Inv_Delivery_Amount;
            oneIn.Inv_Purchas_Exp = _OneInvoiceAcc.Inv_Purchas_Exp;
            oneIn.Inv_Driver_Id = _OneInvoiceAcc.Inv_Driver_Id;
            oneIn.Inv_Purchases_Order_Num = _OneInvoiceAcc.Inv_Purchases_Order_Num;
            // Uses the Inv_Vchr_Date already converted above, which holds the same Date_To_Char
            // result the header delivery date received under the collapsed picker.
            if (dtpInvDlvrDate.Visibility == System.Windows.Visibility.Collapsed) oneIn.Inv_Dlvr_Date = _OneInvoiceAcc.Inv_Vchr_Date; else oneIn.Inv_Dlvr_Date = _OneInvoiceAcc.Inv_Dlvr_Date;
            oneIn.Inv_Payback_Date = _OneInvoiceAcc.Inv_Payback_Date;
            oneIn.Inv_Dlvr_Time = _OneInvoiceAcc.Inv_Dlvr_Time;
            oneIn.Inv_Img_Num = _OneInvoiceAcc.Inv_Img_Num;
            oneIn.Inv_Cmsn_Amount = _OneInvoiceAcc.Inv_Cmsn_Amount;
            oneIn.Inv_Cmsn_Prcnt = _OneInvoiceAcc.Inv_Cmsn_Prcnt;
            oneIn.Inv_Percent_Discount = _OneInvoiceAcc.Inv_Percent_Discount;
            oneIn.Inv_Saved_Flag = _OneInvoiceAcc.Inv_Saved_Flag;
            oneIn.Inv_Total = _OneInvoiceAcc.Inv_Total;
            oneIn.Inv_Downpayment = _OneInvoiceAcc.Inv_Downpayment;
            oneIn.Inv_Housekeeper_Income = _OneInvoiceAcc.Inv_Housekeeper_Income;
            oneIn.Rate_Amount2 = _OneInvoiceAcc.Rate_Amount2;
            oneIn.Cur_Id2 = _OneInvoiceAcc.Cur_Id2;
            oneIn.Inv_Key_Prime = _OneInvoiceAcc.Inv_Key_Prime;
            oneIn.Inv_Total_After_Discount = _OneInvoiceAcc.Inv_Total_After_Discount;
            oneIn.Inv_Total_Befor_Discount = _OneInvoiceAcc.Inv_Total_Befor_Discount;
            oneIn.Inv_Total_Cost = _OneInvoiceAcc.Inv_Total_Cost;
            oneIn.Inv_Total_Discount = _OneInvoiceAcc.Inv_Total_Discount;
            oneIn.Inv_Total_Tax = _OneInvoiceAcc.Inv_Total_Tax;
            oneIn.Inv_Vchr_Date = _OneInvoiceAcc.Inv_Vchr_Date;
            oneIn.Inv_Date_From = _OneInvoiceAcc.Inv_Date_From;
            oneIn.Inv_Date_To = _OneInvoiceAcc.Inv_Date_To;
            oneIn.Inv_Vchr_Num = _OneInvoiceAcc.Inv_Vchr_Num;
            // Inv_Vchr_Sub_Num is not assigned anywhere in this method, so it carries whatever
            // _OneInvoiceAcc already held.
            oneIn.Inv_Vchr_Sub_Num = _OneInvoiceAcc.Inv_Vchr_Sub_Num;
            oneIn.Rate_Amount = _OneInvoiceAcc.Rate_Amount;
            oneIn.Brnch_Id = _OneInvoiceAcc.Brnch_Id;
            oneIn.Cost_Center_Id = _OneInvoiceAcc.Cost_Center_Id;
            oneIn.Sales_Man_Id = _OneInvoiceAcc.Sales_Man_Id;
            oneIn.Stor_Id = _OneInvoiceAcc.Stor_Id;
            oneIn.Stor_Id2 = _OneInvoiceAcc.Stor_Id2;
            oneIn.Tax_Id = _OneInvoiceAcc.Tax_Id;
            oneIn.Vchr_Type_Id = _OneInvoiceAcc.Vchr_Type_Id;
            // The indicator is shown before the work below; only the empty-grid exit hides it
            // again, and this method does not hide it on any other path.
            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            // dicAcc merges voucher lines by account id: a later amount for an account already
            // present is added onto that entry instead of creating a second line. Inside the item
            // loop each insertion is guarded by the accExist flag, which is set from a ContainsKey
            // lookup.
            Dictionary<decimal?, RENVAREX.Entities.ACC.AccVouchersD> dicAcc = new Dictionary<decimal?, RENVAREX.Entities.ACC.AccVouchersD>();
            // obsSerial stays null until the first grid line is copied; the empty-grid check
            // further down relies on that null rather than on a count.
            ObservableCollection<InvInvoicesD_Serial> obsSerial = null;
            int entryStatus = ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Acc_Effect"], 0);
            if (_OneInvoiceAcc.Inv_Saved_Flag == 0) entryStatus = 0;
            entryStatus = 0;
            // accExist is shared by all lines of the loop: it is set to 1 when the target account
            // is already in dicAcc and has to be cleared after each insertion decision, or the
            // next account would be treated as existing and never added.
            int accExist = 0;
            double taxRatio = 0;
            decimal accIdExports = 0;
            // taxRatio scales each line's net amount by the header percent discount. Example: a 10
            // percent discount gives (100 - 10) / 100 = 0.9, so a line worth 200 before tax
            // contributes 180; with no discount the ratio is 1.
            taxRatio = (100d - ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Percent_Discount, 0d)) / 100d;
            // accIdExports is the account attached to the selected invoice guide entry; it
            // receives the amounts of lines that carry no account of their own, and the cost debit
            // on window 59.
            accIdExports = ToolsShare.Nvl(((ListOfCombo)cmbAccGuideIdInv.SelectedItem).Other["Acc_Id"], decimal.Zero);
            // vouchersSerial starts at 1 and is increased before each further line; these serials
            // are provisional, since every entry that is sent gets a new serial when dicAcc is
            // flattened.
            int vouchersSerial = 0;
            vouchersSerial++;
            RENVAREX.Entities.ACC.AccVouchersD oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
            // The opening voucher line goes to the cash account, or to the invoice's own account
            // when the cash combo holds -1. A negative store effect debits it with the invoice
            // total, a positive one credits it, except on window 59 where the credit stays 0; with
            // a store effect of 0 no amount is assigned to it.
            if (entryStatus == 1 && vUserState.Length == 0)
            {
                oneAcc.Vchrd_Id = decimal.Zero;
                oneAcc.Vchr_Id = decimal.Zero;
                oneAcc.Vchrd_Serial = vouchersSerial;
                if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, decimal.Zero) == decimal.MinusOne)
                    oneAcc.Acc_Id = oneIn.Acc_Id;
                else
                    oneAcc.Acc_Id = ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], decimal.Zero);
                oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                oneAcc.Cur_Id = oneIn.Cur_Id;
                oneAcc.Rate_Amount = oneIn.Rate_Amount;
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    oneAcc.Vchrd_Credit = 0;
                    oneAcc.Vchrd_F_Credit = 0;
                    oneAcc.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total;
                    oneAcc.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total;
                }
                else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                {
                    if (_VchrTypeWindowScreen == 59)
                    {
                        oneAcc.Vchrd_Credit = 0;
                        oneAcc.Vchrd_F_Credit = 0;
                    }
                    else
                    {
                        oneAcc.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total;
                        oneAcc.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total;
                    }
                    oneAcc.Vchrd_Debit = 0;
                    oneAcc.Vchrd_F_Debit = 0;
                }
                oneAcc.Vchrd_Note = oneIn.Inv_Note;
                // The D/C flag follows the larger side, with ties going to D: debit 0 and credit 0
                // gives D, debit 0 and credit 150 gives C. The same rule is applied again wherever
                // an entry's amounts change.
                if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                    oneAcc.Vchrd_Credit_Debit_Flag = "D";
                else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                    oneAcc.Vchrd_Credit_Debit_Flag = "C";
                oneAcc.Creation_Date = "";
                oneAcc.Enabled_Flag = 1;
                // On window 59 the opening line turns into a balanced cost pair. The original
                // entry is redirected to accIdExports and debited with the total cost, while a
                // second entry prepared with Tools.CopyEntity credits the invoice account with the
                // same cost under the next serial. Example: total cost 400 gives debit 400 on the
                // exports account and credit 400 on the invoice account.
                if (_VchrTypeWindowScreen == 59)
                {
                    RENVAREX.Entities.ACC.AccVouchersD oneAccCost = new RENVAREX.Entities.ACC.AccVouchersD();
                    Tools.CopyEntity<RENVAREX.Entities.ACC.AccVouchersD>(oneAccCost, oneAcc);
                    oneAcc.Acc_Id = accIdExports;
                    oneAcc.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total_Cost;
                    oneAcc.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Cost;
                    oneAcc.Vchrd_Credit_Debit_Flag = "D";
                    dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                    vouchersSerial++;
                    oneAccCost.Acc_Id = oneIn.Acc_Id;
                    oneAccCost.Vchrd_Serial = vouchersSerial;
                    oneAccCost.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total_Cost;
                    oneAccCost.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Cost;
                    oneAccCost.Vchrd_Credit_Debit_Flag = "C";
                    dicAcc.Add(oneAccCost.Acc_Id, oneAccCost);
                }
                // Outside window 59 the opening line is added under its own account; on window 59
                // it was already added in its redirected form.
                if (_VchrTypeWindowScreen != 59)
                    dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                // A separate tax line is added only when the invoice has tax and _TaxExpenses is
                // 0. It sits on _AccIdTaxOnSalesOne and takes the side opposite the opening line:
                // credit for a negative store effect, debit for a positive one. Example: tax 15
                // with a negative store effect credits the tax account 15 while the opening line
                // is debited with the full total.
                if (_OneNotRoundedInvoiceAcc.Inv_Total_Tax > 0 && _TaxExpenses == 0d)
                {
                    vouchersSerial++;
                    oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                    oneAcc.Vchrd_Id = decimal.Zero;
                    oneAcc.Vchr_Id = decimal.Zero;
                    oneAcc.Vchrd_Serial = vouchersSerial;
                    oneAcc.Acc_Id = _AccIdTaxOnSalesOne;
                    oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                    oneAcc.Cur_Id = oneIn.Cur_Id;
                    oneAcc.Rate_Amount = oneIn.Rate_Amount;
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                    {
                        oneAcc.Vchrd_Credit = _OneNotRoundedInvoiceAcc.Inv_Total_Tax;
                        oneAcc.Vchrd_F_Credit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Tax;
                        oneAcc.Vchrd_Debit = 0;
                        oneAcc.Vchrd_F_Debit = 0;
                    }
                    else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                    {
                        oneAcc.Vchrd_Credit = 0;
                        oneAcc.Vchrd_F_Credit = 0;
                        oneAcc.Vchrd_Debit = _OneNotRoundedInvoiceAcc.Inv_Total_Tax;
                        oneAcc.Vchrd_F_Debit = _OneNotRoundedInvoiceAcc.Inv_F_Total_Tax;
                    }
                    oneAcc.Vchrd_Note = oneIn.Inv_Note;
                    if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                        oneAcc.Vchrd_Credit_Debit_Flag = "D";
                    else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                        oneAcc.Vchrd_Credit_Debit_Flag = "C";
                    oneAcc.Creation_Date = "";
                    oneAcc.Enabled_Flag = 1;
                    dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                }
            }
            // taxId starts as the first grid line's tax code and becomes -1 once a copied line
            // differs, at which moment cmbTaxId is reset to 0; the header Tax_Id is read back from
            // the combo after the loop. Example: lines taxed 3, 3, 5 save the header with Tax_Id
            // 0, while lines all taxed 3 keep whatever the combo showed.
            decimal taxId = 0;
            if (_ObsInvoicesDItems.Count > 0)
            taxId = ToolsShare.Nvl(_ObsInvoicesDItems[0].Tax_Id, decimal.Zero);
            // ReSerial runs before the copy loop, so any renumbering it does on the grid lines is
            // what the copied Invd_Serial values carry.
            if (HITCommonDic.SpecialSetting["ShowOrderFieldsInInvoiceAndOffer"] == 1)
            {
                ReSerial();
            }
            // InvdIdForUpdatePrirce collects the item ids of copied lines, each prefixed by a
            // comma, and the leading comma is cut after the loop. Example: items 5 and 9 build
            // ",5,9", which ends as "5,9".
            string InvdIdForUpdatePrirce = "";
            foreach (RENVAREX.Entities.OtherEntities.InvoicesD_Items oneItem in _ObsInvoicesDItems)
            {
                // A skipped line is left out of obsSerial and of the voucher lines alike. On
                // windows 178 and 179 a line whose Invd_Discount_Sub_Temp is zero or unset is
                // dropped, so only lines carrying that temporary discount are saved.
                if ((_VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179) && ToolsShare.Nvl(oneItem.Invd_Discount_Sub_Temp, 0d) == 0d) continue;
                // On windows 51 and 53 a zero-quantity line is dropped only when all three
                // conditions hold: the voucher type uploads to the government server,
                // ActiveUploadToGovernmentServer_178_179 is 1, and the screen was opened from
                // another screen. With any of them off, zero-quantity lines are still saved.
                if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(oneItem.Invd_Quantity, 0d) == 0d && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1) continue;
                InvdIdForUpdatePrirce = InvdIdForUpdatePrirce + "," + oneItem.Itm_Id;
                if (taxId != oneItem.Tax_Id && taxId != decimal.MinusOne)
                {
                    cmbTaxId.SelectedValue = decimal.Zero;
                    taxId = decimal.MinusOne;
                }
                // The collection is created on the first line that passes the filters, so an empty
                // grid, or one whose lines were all skipped, leaves obsSerial null.
                if (obsSerial == null) obsSerial = new System.Collections.ObjectModel.ObservableCollection<InvInvoicesD_Serial>();
                var oneSerial = new InvInvoicesD_Serial();
                // Every value is copied through Nvl, so the service receives 0 or an empty string
                // instead of null for unset fields.
                oneSerial.Inv_Id = ToolsShare.Nvl(oneItem.Inv_Id, decimal.Zero);
                oneSerial.Invd_Id = ToolsShare.Nvl(oneItem.Invd_Id, decimal.Zero);
                oneSerial.Invd_Id_Return_From = ToolsShare.Nvl(oneItem.Invd_Id_Return_From, decimal.Zero);
                oneSerial.Invd_Key_Return_From = ToolsShare.Nvl(oneItem.Invd_Key_Return_From, "");
                oneSerial.Invd_Order = ToolsShare.Nvl(oneItem.Invd_Order, 0);
                oneSerial.Invd_Order_Desc = ToolsShare.Nvl(oneItem.Invd_Order_Desc, "");
                oneSerial.Invd_As_Header = ToolsShare.Nvl(oneItem.Invd_As_Header, 0);
                oneSerial.Invd_As_Summation = ToolsShare.Nvl(oneItem.Invd_As_Summation, 0);
                oneSerial.Itm_Id = ToolsShare.Nvl(oneItem.Itm_Id, decimal.Zero);
                oneSerial.Acc_Id_D = ToolsShare.Nvl(oneItem.Acc_Id_D, decimal.Zero);
                oneSerial.Acc_Id_D2 = ToolsShare.Nvl(oneItem.Acc_Id_D2, decimal.Zero);
                oneSerial.Invd_Key = ToolsShare.Nvl(oneItem.Invd_Key, "");
                oneSerial.Invd_Key_Prime = ToolsShare.Nvl(oneItem.Invd_Key_Prime, "");
                // For government-upload types on windows 51 and 53 the line quantity is also
                // stored as Invd_Quantity_Return; unlike the skip rule above, this does not need
                // the opened-from-another-screen flag.
                if ((_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53) && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1) oneSerial.Invd_Quantity_Return = ToolsShare.Nvl(oneItem.Invd_Quantity, 0d);
                oneSerial.Invd_Bonus = ToolsShare.Nvl(oneItem.Invd_Bonus, 0d);
                oneSerial.Invd_Cost = ToolsShare.Nvl(oneItem.Invd_Cost, 0d);
                oneSerial.Invd_F_Cost = ToolsShare.Nvl(oneItem.Invd_F_Cost, 0d);
                oneSerial.Invd_Cost_Edit = ToolsShare.Nvl(oneItem.Invd_Cost_Edit, 0d);
                oneSerial.Invd_F_Cost_Edit = ToolsShare.Nvl(oneItem.Invd_F_Cost_Edit, 0d);
                oneSerial.Invd_Cost_Edit_Percent = ToolsShare.Nvl(oneItem.Invd_Cost_Edit_Percent, 0d);
                oneSerial.Invd_Customs_Price = ToolsShare.Nvl(oneItem.Invd_Customs_Price, 0d);
                oneSerial.Invd_F_Customs_Price = ToolsShare.Nvl(oneItem.Invd_F_Customs_Price, 0d);
                oneSerial.Invd_Add_Amnt_Percent = ToolsShare.Nvl(oneItem.Invd_Add_Amnt_Percent, 0d);
                oneSerial.Invd_Total_Add_Amount = ToolsShare.Nvl(oneItem.Invd_Total_Add_Amount, 0d);
                oneSerial.Invd_F_Total_Add_Amount = ToolsShare.Nvl(oneItem.Invd_F_Total_Add_Amount, 0d);
                oneSerial.Invd_Cmsn_Expnss = ToolsShare.Nvl(oneItem.Invd_Cmsn_Expnss, 0d);
                oneSerial.Invd_F_Cmsn_Expnss = ToolsShare.Nvl(oneItem.Invd_F_Cmsn_Expnss, 0d);
                oneSerial.Invd_Discount_Percent_Sub = ToolsShare.Nvl(oneItem.Invd_Discount_Percent_Sub, 0d);
                oneSerial.Invd_Discount_Sub = ToolsShare.Nvl(oneItem.Invd_Discount_Sub, 0d);
                oneSerial.Invd_F_Discount_Sub = ToolsShare.Nvl(oneItem.Invd_F_Discount_Sub, 0d);
                oneSerial.Invd_Discount_Sub_One = ToolsShare.Nvl(oneItem.Invd_Discount_Sub_One, 0d);
                oneSerial.Invd_F_Discount_Sub_One = ToolsShare.Nvl(oneItem.Invd_F_Discount_Sub_One, 0d);
                oneSerial.Invd_Total_Tax = ToolsShare.Nvl(oneItem.Invd_Total_Tax, 0d);
                oneSerial.Invd_F_Total_Tax = ToolsShare.Nvl(oneItem.Invd_F_Total_Tax, 0d);
                oneSerial.Invd_Note = ToolsShare.Nvl(oneItem.Invd_Note, "");
                oneSerial.Invd_Note2 = ToolsShare.Nvl(oneItem.Invd_Note2, "");
                oneSerial.Invd_Note3 = ToolsShare.Nvl(oneItem.Invd_Note3, "");
                oneSerial.Invd_Packet = ToolsShare.Nvl(oneItem.Invd_Packet, 0d);
                oneSerial.Invd_Salesman_Price = ToolsShare.Nvl(oneItem.Invd_Salesman_Price, 0d);
                oneSerial.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(oneItem.Invd_Salesman_Discount_Percent, 0d);
                oneSerial.Invd_F_Price = ToolsShare.Nvl(oneItem.Invd_F_Price, 0d);
                oneSerial.Invd_Price = ToolsShare.Nvl(oneItem.Invd_Price, 0d);
                oneSerial.Invd_Sale_Price = ToolsShare.Nvl(oneItem.Invd_Sale_Price, 0d);
                oneSerial.Invd_Price_All = ToolsShare.Nvl(oneItem.Invd_Price_All, 0d);
                oneSerial.Invd_F_Price_All = ToolsShare.Nvl(oneItem.Invd_F_Price_All, 0d);
                oneSerial.Invd_Length = ToolsShare.Nvl(oneItem.Invd_Length, 0d);
                oneSerial.Invd_Width = ToolsShare.Nvl(oneItem.Invd_Width, 0d);
                oneSerial.Invd_Height = ToolsShare.Nvl(oneItem.Invd_Height, 0d);
                oneSerial.Invd_Number = ToolsShare.Nvl(oneItem.Invd_Number, 0d);
                oneSerial.Invd_Quantity = ToolsShare.Nvl(oneItem.Invd_Quantity, 0d);
                oneSerial.Invd_Quantity_Curnt = ToolsShare.Nvl(oneItem.Invd_Quantity_Curnt, 0d);
                oneSerial.Invd_Bonus_Curnt = ToolsShare.Nvl(oneItem.Invd_Bonus_Curnt, 0d);
                oneSerial.Invd_Price_Curnt = ToolsShare.Nvl(oneItem.Invd_Price_Curnt, 0d);
                oneSerial.Invd_Price_All_Curnt = ToolsShare.Nvl(oneItem.Invd_Price_All_Curnt, 0d);
                oneSerial.Invd_Total = ToolsShare.Nvl(oneItem.Invd_Total, 0d);
                oneSerial.Invd_F_Total = ToolsShare.Nvl(oneItem.Invd_F_Total, 0d);
                oneSerial.Invd_Total_Before_Tax = ToolsShare.Nvl(oneItem.Invd_Total_Before_Tax, 0d);
                oneSerial.Invd_F_Total_Before_Tax = ToolsShare.Nvl(oneItem.Invd_F_Total_Before_Tax, 0d);
                oneSerial.Invd_Total_Cost = ToolsShare.Nvl(oneItem.Invd_Total_Cost, 0d);
                oneSerial.Invd_F_Total_Cost = ToolsShare.Nvl(oneItem.Invd_F_Total_Cost, 0d);
                oneSerial.Invd_Custome_Percent = ToolsShare.Nvl(oneItem.Invd_Custome_Percent, 0d);
                oneSerial.Invd_Custome_Value = ToolsShare.Nvl(oneItem.Invd_Custome_Value, 0d);
                oneSerial.Invd_Expenses_Value = ToolsShare.Nvl(oneItem.Invd_Expenses_Value, 0d);
                oneSerial.Invd_Serial = ToolsShare.Nvl(oneItem.Invd_Serial, 0);
                oneSerial.Unit_Id = ToolsShare.Nvl(oneItem.Unit_Id, decimal.Zero);
                oneSerial.Stor_Id_Details = ToolsShare.Nvl(oneItem.Stor_Id_Details, decimal.Zero);
                oneSerial.Stor_Id_Details2 = ToolsShare.Nvl(oneItem.Stor_Id_Details2, decimal.Zero);
                oneSerial.Itm_Unit_Bcd_Id = ToolsShare.Nvl(oneItem.Itm_Unit_Bcd_Id, decimal.Zero);
                oneSerial.Tax_Id = ToolsShare.Nvl(oneItem.Tax_Id, decimal.Zero);
                oneSerial.Invd_Exp_Date = ToolsShare.Nvl(oneItem.Invd_Exp_Date, "");
                oneSerial.Invd_P_Num = ToolsShare.Nvl(oneItem.Invd_P_Num, "");
                oneSerial.Invd_Guid_Key_Temp = ToolsShare.Nvl(oneItem.Invd_Guid_Key_Temp, "");
                oneSerial.Inv_Itm_Serial_Desc = ToolsShare.Nvl(oneItem.Inv_Itm_Serial_Desc, "");
                obsSerial.Add(oneSerial);
                // Per-line voucher amounts are posted under the same gate as the opening line, and
                // not on window 59, whose cost pair was built above.
                if (entryStatus == 1 && vUserState.Length == 0 && _VchrTypeWindowScreen != 59)
                {
                    vouchersSerial++;
                    // itemNet removes the line tax and then applies the header discount ratio:
                    // line total 115, tax 15 and taxRatio 0.9 give (115 - 15) * 0.9 = 90, and
                    // itemFNet does the same with the foreign values. itemRefAmount is the item's
                    // reference amount times its quantity and is null when either factor is null,
                    // in which case every comparison against it below is false.
                    double itemNet = (ToolsShare.Nvl(oneItem.Invd_Total, 0d) - ToolsShare.Nvl(oneItem.Invd_Total_Tax, 0d)) * taxRatio;
                    double itemFNet = (ToolsShare.Nvl(oneItem.Invd_F_Total, 0d) - ToolsShare.Nvl(oneItem.Invd_F_Total_Tax, 0d)) * taxRatio;
                    double? itemRefAmount = oneItem.Itm_Acc_Ref_Amount * oneItem.Invd_Quantity;
                    // A line with a nonzero Acc_Id posts to that account, and a line without one
                    // posts to accIdExports; in both cases an existing dicAcc entry for the
                    // account is reused and its amounts accumulate.
                    if (oneItem.Acc_Id != null && ToolsShare.Nvl(oneItem.Acc_Id, decimal.Zero) != decimal.Zero)
                    {
                        if (dicAcc.ContainsKey(oneItem.Acc_Id))
                        {
                            oneAcc = dicAcc[oneItem.Acc_Id];
                            accExist = 1;
                        }
                        else
                        {
                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                        }
                        // Ids are zeroed and currency, rate, cost center and note are taken from
                        // the header even on a reused entry, so for a merged account these end up
                        // set by the last line processed.
                        oneAcc.Vchrd_Id = decimal.Zero;
                        oneAcc.Vchr_Id = decimal.Zero;
                        oneAcc.Cur_Id = oneIn.Cur_Id;
                        oneAcc.Rate_Amount = oneIn.Rate_Amount;
                        oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                        oneAcc.Vchrd_Note = oneIn.Inv_Note;
                        oneAcc.Acc_Id = oneItem.Acc_Id;
                        // When the item has a positive reference amount and that amount times the
                        // quantity is below the net, the net is split: the reference part goes to
                        // Acc_Id and the rest to Acc_Id_2. Example: reference 20 times quantity 2
                        // gives 40, so with a net of 90 Acc_Id gets 40 and Acc_Id_2 gets 50. When
                        // the reference part reaches or exceeds the net, the whole net stays on
                        // Acc_Id. Foreign reference parts are divided or multiplied by Rate_Amount
                        // according to Divide_On_Currency_Rate.
                        if (oneItem.Itm_Acc_Ref_Amount > 0)
                        {
                            // A negative store effect puts these amounts on the credit side; the
                            // branch for a positive store effect mirrors it on the debit side.
                            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                            {
                                if (accExist == 1)
                                {
                                    if (itemRefAmount < itemNet)
                                    {
                                        oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + itemRefAmount;
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                            oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + itemRefAmount / oneIn.Rate_Amount;
                                        else
                                            oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + itemRefAmount * oneIn.Rate_Amount;
                                        oneAcc.Vchrd_Debit = 0;
                                        oneAcc.Vchrd_F_Debit = 0;
                                        if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "D";
                                        else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "C";
                                        oneAcc.Creation_Date = "";
                                        oneAcc.Enabled_Flag = 1;
                                        // Once the first account is settled it is added if it is
                                        // new and accExist is cleared, then the lookup starts
                                        // again for Acc_Id_2, so the remainder can merge into an
                                        // existing entry for that second account.
                                        if (accExist != 1) dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                                        accExist = 0;
                                        if (dicAcc.ContainsKey(oneItem.Acc_Id_2))
                                        {
                                            oneAcc = dicAcc[oneItem.Acc_Id_2];
                                            accExist = 1;
                                        }
                                        else
                                        {
                                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                                        }
                                        oneAcc.Vchrd_Id = decimal.Zero;
                                        oneAcc.Vchr_Id = decimal.Zero;
                                        oneAcc.Cur_Id = oneIn.Cur_Id;
                                        oneAcc.Rate_Amount = oneIn.Rate_Amount;
                                        oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                                        oneAcc.Vchrd_Note = oneIn.Inv_Note;
                                        oneAcc.Acc_Id = oneItem.Acc_Id_2;
                                        if (accExist == 1)
                                        {
                                            oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + (itemNet - itemRefAmount);
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + (itemFNet - itemRefAmount / oneIn.Rate_Amount);
                                            else
                                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + (itemFNet - itemRefAmount * oneIn.Rate_Amount);
                                        }
                                        else
                                        {
                                            oneAcc.Vchrd_Credit = itemNet - itemRefAmount;
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Credit = itemFNet - itemRefAmount / oneIn.Rate_Amount;
                                            else
                                                oneAcc.Vchrd_F_Credit = itemFNet - itemRefAmount * oneIn.Rate_Amount;
                                        }
                                    }
                                    else
                                    {
                                        // Here the reference part is not below the net, so the
                                        // full net is added to the existing Acc_Id entry with no
                                        // split.
                                        oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + itemNet;
                                        oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + itemFNet;
                                    }
                                }
                                else
                                {
                                    // A new entry takes the current provisional serial; a reused
                                    // one keeps the serial it got when it was first created.
                                    oneAcc.Vchrd_Serial = vouchersSerial;
                                    if (itemRefAmount < itemNet)
                                    {
                                        oneAcc.Vchrd_Credit = ToolsShare.Nvl(oneItem.Itm_Acc_Ref_Amount, 0d) * oneItem.Invd_Quantity;
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                            oneAcc.Vchrd_F_Credit = ToolsShare.Nvl(oneItem.Itm_Acc_Ref_Amount, 0d) / oneItem.Invd_Quantity * oneIn.Rate_Amount;
                                        else
                                            oneAcc.Vchrd_F_Credit = ToolsShare.Nvl(oneItem.Itm_Acc_Ref_Amount, 0d) * oneItem.Invd_Quantity * oneIn.Rate_Amount;
                                        oneAcc.Vchrd_Debit = 0;
                                        oneAcc.Vchrd_F_Debit = 0;
                                        if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "D";
                                        else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "C";
                                        oneAcc.Creation_Date = "";
                                        oneAcc.Enabled_Flag = 1;
                                        if (accExist != 1) dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                                        accExist = 0;
                                        if (dicAcc.ContainsKey(oneItem.Acc_Id_2))
                                        {
                                            oneAcc = dicAcc[oneItem.Acc_Id_2];
                                            accExist = 1;
                                        }
                                        else
                                        {
                                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                                        }
                                        oneAcc.Vchrd_Id = decimal.Zero;
                                        oneAcc.Vchr_Id = decimal.Zero;
                                        oneAcc.Cur_Id = oneIn.Cur_Id;
                                        oneAcc.Rate_Amount = oneIn.Rate_Amount;
                                        oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                                        oneAcc.Vchrd_Note = oneIn.Inv_Note;
                                        oneAcc.Acc_Id = oneItem.Acc_Id_2;
                                        if (accExist == 1)
                                        {
                                            oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + (itemNet - itemRefAmount);
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + (itemFNet - itemRefAmount / oneIn.Rate_Amount);
                                            else
                                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + (itemFNet - itemRefAmount * oneIn.Rate_Amount);
                                        }
                                        oneAcc.Vchrd_Credit = itemNet - itemRefAmount;
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                            oneAcc.Vchrd_F_Credit = itemFNet - itemRefAmount / oneIn.Rate_Amount;
                                        else
                                            oneAcc.Vchrd_F_Credit = itemFNet - itemRefAmount * oneIn.Rate_Amount;
                                    }
                                    else
                                    {
                                        oneAcc.Vchrd_Credit = itemNet;
                                        oneAcc.Vchrd_F_Credit = itemFNet;
                                    }
                                }
                                // These zero the debit side of whichever entry oneAcc holds at
                                // this point, which after a split is the Acc_Id_2 entry.
                                oneAcc.Vchrd_Debit = 0;
                                oneAcc.Vchrd_F_Debit = 0;
                            }
                            else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                            {
                                // A positive store effect applies the same split on the debit
                                // side, with the reference part on Acc_Id and the remainder on
                                // Acc_Id_2, accumulating onto an entry that already exists.
                                if (accExist == 1)
                                {
                                    if (itemRefAmount < itemNet)
                                    {
                                        oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + itemRefAmount;
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                            oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + itemRefAmount / oneIn.Rate_Amount;
                                        else
                                            oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + itemRefAmount * oneIn.Rate_Amount;
                                        oneAcc.Vchrd_Credit = 0;
                                        oneAcc.Vchrd_F_Credit = 0;
                                        if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "D";
                                        else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "C";
                                        oneAcc.Creation_Date = "";
                                        oneAcc.Enabled_Flag = 1;
                                        if (accExist != 1) dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                                        accExist = 0;
                                        if (dicAcc.ContainsKey(oneItem.Acc_Id_2))
                                        {
                                            oneAcc = dicAcc[oneItem.Acc_Id_2];
                                            accExist = 1;
                                        }
                                        else
                                        {
                                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                                        }
                                        oneAcc.Vchrd_Id = decimal.Zero;
                                        oneAcc.Vchr_Id = decimal.Zero;
                                        oneAcc.Cur_Id = oneIn.Cur_Id;
                                        oneAcc.Rate_Amount = oneIn.Rate_Amount;
                                        oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                                        oneAcc.Vchrd_Note = oneIn.Inv_Note;
                                        oneAcc.Acc_Id = oneItem.Acc_Id_2;
                                        if (accExist == 1)
                                        {
                                            oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + (itemNet - itemRefAmount);
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + (itemFNet - itemRefAmount / oneIn.Rate_Amount);
                                            else
                                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + (itemFNet - itemRefAmount * oneIn.Rate_Amount);
                                        }
                                        else
                                        {
                                            oneAcc.Vchrd_Debit = itemNet - itemRefAmount;
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Debit = itemFNet - itemRefAmount / oneIn.Rate_Amount;
                                            else
                                                oneAcc.Vchrd_F_Debit = itemFNet - itemRefAmount * oneIn.Rate_Amount;
                                        }
                                    }
                                    else
                                    {
                                        oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + itemNet;
                                        oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + itemFNet;
                                    }
                                }
                                else
                                {
                                    oneAcc.Vchrd_Serial = vouchersSerial;
                                    if (itemRefAmount < itemNet)
                                    {
                                        oneAcc.Vchrd_Debit = itemRefAmount;
                                        oneAcc.Vchrd_Debit = itemNet - itemRefAmount;
                                        if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                            oneAcc.Vchrd_F_Debit = itemRefAmount / oneIn.Rate_Amount;
                                        else
                                            oneAcc.Vchrd_F_Debit = itemRefAmount * oneIn.Rate_Amount;
                                        oneAcc.Vchrd_Credit = 0;
                                        oneAcc.Vchrd_F_Credit = 0;
                                        if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "D";
                                        else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                                            oneAcc.Vchrd_Credit_Debit_Flag = "C";
                                        oneAcc.Creation_Date = "";
                                        oneAcc.Enabled_Flag = 1;
                                        if (accExist != 1) dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                                        accExist = 0;
                                        if (dicAcc.ContainsKey(oneItem.Acc_Id_2))
                                        {
                                            oneAcc = dicAcc[oneItem.Acc_Id_2];
                                            accExist = 1;
                                        }
                                        else
                                        {
                                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                                        }
                                        oneAcc.Vchrd_Id = decimal.Zero;
                                        oneAcc.Vchr_Id = decimal.Zero;
                                        oneAcc.Cur_Id = oneIn.Cur_Id;
                                        oneAcc.Rate_Amount = oneIn.Rate_Amount;
                                        oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                                        oneAcc.Vchrd_Note = oneIn.Inv_Note;
                                        oneAcc.Acc_Id = oneItem.Acc_Id_2;
                                        if (accExist == 1)
                                        {
                                            oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + (itemNet - itemRefAmount);
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + (itemFNet - itemRefAmount / oneIn.Rate_Amount);
                                            else
                                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + (itemFNet - itemRefAmount * oneIn.Rate_Amount);
                                        }
                                        else
                                        {
                                            oneAcc.Vchrd_Debit = itemNet - itemRefAmount;
                                            if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                                                oneAcc.Vchrd_F_Debit = itemFNet - itemRefAmount / oneIn.Rate_Amount;
                                            else
                                                oneAcc.Vchrd_F_Debit = itemFNet - itemRefAmount * oneIn.Rate_Amount;
                                        }
                                    }
                                    else
                                    {
                                        oneAcc.Vchrd_Debit = itemNet;
                                        oneAcc.Vchrd_F_Debit = itemFNet;
                                    }
                                }
                                // The credit side is zeroed on the entry oneAcc holds now, which
                                // after a split is the Acc_Id_2 entry.
                                oneAcc.Vchrd_Credit = 0;
                                oneAcc.Vchrd_F_Credit = 0;
                            }
                        }
                        else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                        {
                            if (accExist == 1)
                            {
                                oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + itemNet;
                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + itemFNet;
                            }
                            else
                            {
                                oneAcc.Vchrd_Serial = vouchersSerial;
                                oneAcc.Vchrd_Credit = itemNet;
                                oneAcc.Vchrd_F_Credit = itemFNet;
                            }
                            oneAcc.Vchrd_Debit = 0;
                            oneAcc.Vchrd_F_Debit = 0;
                        }
                        else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                        {
                            oneAcc.Acc_Id = oneItem.Acc_Id;
                            if (accExist == 1)
                            {
                                oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + itemNet;
                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + itemFNet;
                            }
                            else
                            {
                                oneAcc.Vchrd_Serial = vouchersSerial;
                                oneAcc.Vchrd_Debit = itemNet;
                                oneAcc.Vchrd_F_Debit = itemFNet;
                            }
                            oneAcc.Vchrd_Credit = 0;
                            oneAcc.Vchrd_F_Credit = 0;
                        }
                    }
                    else
                    {
                        // For lines without an account, amounts accumulate on the single
                        // accIdExports entry; only a new entry gets ids, currency, rate, cost
                        // center and note here, while an existing one keeps the values it already
                        // had.
                        if (dicAcc.ContainsKey(accIdExports))
                        {
                            oneAcc = dicAcc[accIdExports];
                            accExist = 1;
                        }
                        else
                        {
                            oneAcc = new RENVAREX.Entities.ACC.AccVouchersD();
                            oneAcc.Vchrd_Id = decimal.Zero;
                            oneAcc.Vchr_Id = decimal.Zero;
                            oneAcc.Cur_Id = oneIn.Cur_Id;
                            oneAcc.Rate_Amount = oneIn.Rate_Amount;
                            oneAcc.Cost_Center_Id = oneIn.Cost_Center_Id;
                            oneAcc.Vchrd_Note = oneIn.Inv_Note;
                        }
                        oneAcc.Acc_Id = accIdExports;
                        if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                        {
                            if (accExist == 1)
                            {
                                oneAcc.Vchrd_Credit = oneAcc.Vchrd_Credit + itemNet;
                                oneAcc.Vchrd_F_Credit = oneAcc.Vchrd_F_Credit + itemFNet;
                            }
                            else
                            {
                                oneAcc.Vchrd_Serial = vouchersSerial;
                                oneAcc.Vchrd_Credit = itemNet;
                                oneAcc.Vchrd_F_Credit = itemFNet;
                            }
                            oneAcc.Vchrd_Debit = 0;
                            oneAcc.Vchrd_F_Debit = 0;
                        }
                        else if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) > 0)
                        {
                            if (accExist == 1)
                            {
                                oneAcc.Vchrd_Debit = oneAcc.Vchrd_Debit + itemNet;
                                oneAcc.Vchrd_F_Debit = oneAcc.Vchrd_F_Debit + itemFNet;
                            }
                            else
                            {
                                oneAcc.Vchrd_Serial = vouchersSerial;
                                oneAcc.Vchrd_Debit = itemNet;
                                oneAcc.Vchrd_F_Debit = itemFNet;
                            }
                            oneAcc.Vchrd_Credit = 0;
                            oneAcc.Vchrd_F_Credit = 0;
                        }
                    }
                    // The D/C flag is refreshed after the line's amounts are merged, and the entry
                    // is added to dicAcc only when it was not already there; accExist is then
                    // cleared for the next line.
                    if (oneAcc.Vchrd_Debit >= oneAcc.Vchrd_Credit)
                        oneAcc.Vchrd_Credit_Debit_Flag = "D";
                    else if (oneAcc.Vchrd_Debit < oneAcc.Vchrd_Credit)
                        oneAcc.Vchrd_Credit_Debit_Flag = "C";
                    oneAcc.Creation_Date = "";
                    oneAcc.Enabled_Flag = 1;
                    if (accExist != 1) dicAcc.Add(oneAcc.Acc_Id, oneAcc);
                    accExist = 0;
                }
            }
            // For a government-upload type opened from another screen, the save stops here with an
            // empty-grid message when no line remained. The busy counter is reset so the indicator goes away.
            if (_VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
            {
                if (obsSerial == null && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1 && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                {
                    MessageBoxPopUp.Show(HITMessages.DgEmpty);
                    _MybusyIndicatorCount = 0;
                    MybusyIndicator.IsBusy = false;
                    return;
                }
            }
            // AddDelFromDicQtyAll is called only after the empty-grid exit has been passed, so it
            // is not reached when the save stops there.
            AddDelFromDicQtyAll();
            // Drops the comma placed before the first id; when no line was copied the string stays
            // empty and is left as it is.
            if (InvdIdForUpdatePrirce.Length > 0)
                InvdIdForUpdatePrirce = InvdIdForUpdatePrirce.Substring(1);
            // dicAcc is flattened in two passes, first every entry with a positive debit and then
            // every entry with a positive credit, renumbering Vchrd_Serial from 1 in that order.
            // Example: A debit 100, B credit 90 and C credit 10 become A 1, B 2 and C 3. An entry
            // with neither side positive is not sent.
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD> obsD = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.ACC.AccVouchersD>();
            int VSerial = 1;
            foreach (var kvp in dicAcc)
            {
                if (ToolsShare.Nvl(kvp.Value.Vchrd_Debit, 0.0) > 0)
                {
                    // Setting Vchrd_Serial through the indexer changes only the entry object, not
                    // the dictionary's keys or values, so the enumeration in progress is not
                    // disturbed.
                    dicAcc[kvp.Key].Vchrd_Serial = VSerial;
                    obsD.Add(dicAcc[kvp.Key]);
                    VSerial++;
                }
            }
            foreach (var kvp in dicAcc)
            {
                if (ToolsShare.Nvl(kvp.Value.Vchrd_Credit, 0.0) > 0)
                {
                    dicAcc[kvp.Key].Vchrd_Serial = VSerial;
                    obsD.Add(dicAcc[kvp.Key]);
                    VSerial++;
                }
            }
            // The header tax code is read from the combo here, after the line loop may have reset
            // it to 0 for mixed tax codes, instead of being taken from _OneInvoiceAcc.
            oneIn.Tax_Id = ToolsShare.Nvl(cmbTaxId.SelectedValue, decimal.Zero);
            
            // Everything from the cost flags to the service call runs inside a lock on the page
            // instance.
            lock (this)
            {
                // E1Calculation becomes 1 when Do_Not_Recalculate_Cost is 0 and the voucher type
                // has a positive cost effect or either the window or original type is 63; Hik
                // becomes 1 only in that same case and only when In_OutInWord_Auto_Fill_Price is
                // 1. Example: with Do_Not_Recalculate_Cost 0 on window 63 E1Calculation is 1,
                // while with it set to 1 both stay 0.
                int E1Calculation = 0;
                int Hik = 0;
                if (HITCommonDic.SpecialSetting["Do_Not_Recalculate_Cost"] == 0)
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Cost_Effect"], 0) > 0 || _VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                    {
                        E1Calculation = 1;
                        if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price"] == 1)
                            Hik = 1;
                    }
                // The housekeeper list is always sent, but it is filled only when
                // ActiveHousekeeperInInvoice is 1 and only with rows holding a positive amount.
                // Each row takes its rate from txtRateAmount2, with 1 as the fallback, and its
                // currency from cmbCurId2, not from its own data.
                ObservableCollection<InvInvoiceHousekeeper> obsInvoiceHousekeeper = new ObservableCollection<InvInvoiceHousekeeper>();
                if (HITCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
                {
                    foreach (InvHousekeeper_Acc oneHousekeeper in _obsInvHousekeeper_Acc)
                    {
                        if (ToolsShare.Nvl(oneHousekeeper.Inv_Hk_Amount, 0d) > 0d)
                        {
                            InvInvoiceHousekeeper oneHousekeeperTemp = new InvInvoiceHousekeeper();
                            oneHousekeeperTemp.Acc_Id = ToolsShare.Nvl(oneHousekeeper.Acc_Id, decimal.Zero);
                            oneHousekeeperTemp.Inv_Hk_Amount = ToolsShare.Nvl(oneHousekeeper.Inv_Hk_Amount, 0d);
                            oneHousekeeperTemp.Inv_Hk_F_Amount = ToolsShare.Nvl(oneHousekeeper.Inv_Hk_F_Amount, 0d);
                            oneHousekeeperTemp.Inv_Hk_Rate_Amount = ToolsShare.Nvl(txtRateAmount2.Text, 1d);
                            oneHousekeeperTemp.Cur_Id = ToolsShare.Nvl(cmbCurId2.SelectedValue, decimal.Zero);
                            obsInvoiceHousekeeper.Add(oneHousekeeperTemp);
                        }
                    }
                }
                // The busy counter goes up once for each save that reaches the service call; the
                // empty-grid exit resets it to 0 instead.
                _MybusyIndicatorCount = _MybusyIndicatorCount + 1;
                // The completion handler is attached before SaveMAsync is called, so the result of
                // this request reaches SaveM_Completed. The send and receive timeouts of this
                // client's binding are raised to 20 minutes each.
                InvInvoicesService.svcInvoicesClient tmsc = Utilities.HitWcfFactory.Create<InvInvoicesService.svcInvoicesClient>();
                tmsc.SaveMCompleted += new EventHandler<InvInvoicesService.SaveMCompletedEventArgs>(SaveM_Completed);
                tmsc.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0); tmsc.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                // dicOther stays null when no option applies; each option below creates it when
                // first needed and adds one string key. Every key appears in a single branch, so
                // Add never meets a duplicate within one call.
                Dictionary<string, object> dicOther = null;
                // The cast to object turns the null test into a plain reference comparison; the
                // value stored under INVD_ID_OTHER_SCREEDN is forwarded with 0 as the fallback.
                if ((object)_DicInvOption != null && _DicInvOption.ContainsKey("INVD_ID_OTHER_SCREEDN"))
                {
                    dicOther = new Dictionary<string, object>();
                    dicOther.Add("INVD_ID_OTHER_SCREEDN", ToolsShare.Nvl(_DicInvOption["INVD_ID_OTHER_SCREEDN"], decimal.Zero));
                }
                // Each special setting in this run, when it is 1, is forwarded as a key of the
                // same meaning with the value 1, except Active_Cost_Expiration_Date, which sends
                // CAL_COST_TYPE with the text EXP_COST.
                if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("EXP_DATE", 1);
                }
                if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("CAL_COST_TYPE", "EXP_COST");
                }
                if (HITCommonDic.SpecialSetting["In_OutInWord_Auto_Fill_Price62"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("In_OutInWord_Auto_Fill_Price62", 1);
                }
                if (HITCommonDic.SpecialSetting["ActiveContinuousStock"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("CONTINUOUS_STOCK", 1);
                }
                if (HITCommonDic.SpecialSetting["ActiveCollectDirect"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("COLLECT_DIRECT", 1);
                }
                if (HITCommonDic.SpecialSetting["Active_Auto_Voucher"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("ACTIVE_AUTO_VOUCHER", 1);
                }
                if (HITCommonDic.SpecialSetting["Cal_Bonus_In_Cost"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("Cal_Bonus_In_Cost", 1);
                }
                if (HITCommonDic.SpecialSetting["ActiveItemsContracts"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("ActiveItemsContracts", 1);
                }
                if (HITCommonDic.SpecialSetting["Cost_Center_Just_Guid_Account_INV"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("Cost_Center_Just_Guid_Account_INV", 1);
                }
                if (HITCommonDic.SpecialSetting["Cost_Center_Just_Account_INV"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("Cost_Center_Just_Account_INV", 1);
                }
                if (HITCommonDic.SpecialSetting["ActiveBourse"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("ActiveBourse", 1);
                }
                if (HITCommonDic.SpecialSetting["InvoiceVoucherAddDebitIfCash"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("InvoiceVoucherAddDebitIfCash", 1);
                }
                if (HITCommonDic.SpecialSetting["Do_Not_Colse_Credential_In_Purchase"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("Do_Not_Colse_Credential_In_Purchase", 1);
                }
                if (HITCommonDic.SpecialSetting["ActiveSalePriceInPurchase"] == 1)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("ActiveSalePriceInPurchase", 1);
                }
                // On window 84 the in/out date is sent under Inv_In_Out_Date. Because the header
                // step stores an empty string rather than null when lblGetInv is blank, the key is
                // added in that case too, holding an empty string.
                if (_VchrTypeWindowScreen == 84)
                {
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    if (_OneInvoiceAcc.Inv_In_Out_Date != null)
                    {
                        dicOther.Add("Inv_In_Out_Date", ToolsShare.Nvl(_OneInvoiceAcc.Inv_In_Out_Date, ""));
                    }
                }
                // Windows 51 and 53 whose voucher type uploads to the government server, with
                // ActiveUploadToGovernmentServer_178_179 on, send the SecondVhcrType flag; this
                // does not depend on the opened-from-another-screen flag.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1 && HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                    {
                        if (dicOther == null) dicOther = new Dictionary<string, object>();
                        dicOther.Add("SecondVhcrType", 1);
                    }
                }
                //SaveSalePrice
                if (ckbSaveSalePrice.IsChecked.Value)
                {
                    // This flag follows the SaveSalePrice check box on the screen rather than a
                    // special setting.
                    if (dicOther == null) dicOther = new Dictionary<string, object>();
                    dicOther.Add("SaveSalePrice", 1);
                }
                // _DoNotSaveEveryOneRow chooses the mode argument placed before dicOther: 1 keeps
                // _obsQuantityMovement as it was collected and sends 1, while any other value
                // clears it first and sends 0. Both modes choose the store arguments the same way,
                // and every path ends in exactly one SaveMAsync call.
                if (_DoNotSaveEveryOneRow == 1)
                {
                    // When stores are shown, through Appear_Store or through
                    // AppearStoreJustInSalesInvoice52 for window or original type 52, windows
                    // other than 84 and 63 send -1 for both store ids. Example: Appear_Store 1 on
                    // window 52 sends -1 and -1 whatever the store combos hold.
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                        {
                            tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, decimal.MinusOne, decimal.MinusOne, ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 1, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                            return;
                        }
                    }
                    // With stores shown, this test is reached only on windows 84 and 63; window 63
                    // sends the first store from cmbStorId and -1 for the second.
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    {
                        if (_VchrTypeWindowScreen != 84)
                        {
                            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                            {
                                tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero), decimal.MinusOne, ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 1, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                                return;
                            }
                        }
                    }
                    // Reached when stores are not shown, or on window 84: both store combos are
                    // sent, each as 0 when it has no selection.
                    tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero), ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero), ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 1, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                }
                else
                {
                    // Clearing _obsQuantityMovement here means the service receives an empty
                    // movement list in this mode; the calls that follow use the same store rules
                    // as the branch above, with 0 as the mode argument.
                    _obsQuantityMovement.Clear();
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                        {
                            tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, decimal.MinusOne, decimal.MinusOne, ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 0, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                            return;
                        }
                    }
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                    {
                        if (_VchrTypeWindowScreen != 84)
                        {
                            if (_VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                            {
                                tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero), decimal.MinusOne, ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 0, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                                return;
                            }
                        }
                    }
                    tmsc.SaveMAsync(oneIn, obsSerial, _obsQuantityMovement, E1Calculation, obsD, obsInvoiceHousekeeper, _obsDeletedEntitiesInfo, ToolsShare.Nvl(cmbStorId.SelectedValue, decimal.Zero), ToolsShare.Nvl(cmbStorId2.SelectedValue, decimal.Zero), ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0), 0, dicOther, Hik, vMode, _obsQuantityMovement176, vUserState.ToUpper());
                }
            }
        }
        #endregion SaveM
    }
}
