/*
 * Loads one invoice header and its detail rows into the invoice page, then decides what to load
 * next. Header values go to the page's combos, text boxes, date pickers and check boxes, and also
 * into the unrounded header copy `_OneNotRoundedInvoiceAcc`. Some values come from
 * `_OneInvoiceAcc` rather than from the parameter. `_FirstTime` stays 0 until `dg1` has been bound
 * to the rows, and is then set to 1. After that, the window voucher type, the original type and
 * `_OpenNewFromOtherScreenFlag` pick one of three paths: request the full invoice asynchronously
 * and return, start a new invoice prefilled from `_DicInvOption`, or, on the first navigation for
 * upload-enabled types, request the detail rows of `_InvIdPrime`.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ServiceModel;
using System.Windows.Data;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using SilverFlow.Controls;
using System.Xml.Serialization;
using RENVAREX.Silverlight.InvGetInvoicesService;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Entities.DtoModels;
using RENVAREX.Silverlight;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
   public partial class pgInvoices : Page
	{
            /// <summary>
            /// Reads `Inv_Total_Flag`, `Inv_Transferred_Flag`, `Inv_Saved_Flag`, `Inv_In_Out_Date`
            /// and `Acc_Id` from the `_OneInvoiceAcc` field, not from `vInvInvoiceAcc`. The outcome
            /// therefore depends on what that field holds when this method is called. Most other
            /// header values are copied from `vInvInvoiceAcc`, with null replaced by 0, "" or a
            /// stated default through `ToolsShare.Nvl`.
            /// </summary>
            private void FillData(Invoice_Acc vInvInvoiceAcc, ObservableCollection<InvoicesD_Items> vInvInvoicesDItems)
            {
                // `_FirstTime` is held at 0 while the controls are being filled and is set back to
                // 1 only after the grid is bound further down. `_CashDebitMessageFlag` is cleared
                // for the newly loaded invoice.
                _FirstTime = 0;
                _CashDebitMessageFlag = false;
                // The window type is compared as text. For 52 or 53 with the total flag set, the
                // other-account button is shown. For 50 and 51 neither branch runs, so the button
                // keeps whatever visibility it already had. Every other type collapses it.
                if ((ToolsShare.Nvl(_VchrTypeWindowScreen, "").ToString() == "52" || ToolsShare.Nvl(_VchrTypeWindowScreen, "").ToString() == "53") &&
                    ToolsShare.NvlIntToBool(_OneInvoiceAcc.Inv_Total_Flag, false) == true)
                {
                    btnInvPosAccOther.Visibility = Visibility.Visible;
                }
                else if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").ToString() != "50" && ToolsShare.Nvl(_VchrTypeWindowScreen, "").ToString() != "51")
                {
                    btnInvPosAccOther.Visibility = Visibility.Collapsed;
                }

                // With `Get_User_Store` on, an invoice without a store gets a default store
                // selection. An invoice with a store selects that store, or the main store as a
                // fallback. With the setting off, only the nonzero-store case further down changes
                // `cmbStorId`.
                if (HITCommonDic.SpecialSetting["Get_User_Store"] == 1)
                {
                    if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m) == 0)
                    {
                        // This voucher type is used only for the store-numbering lookup below.
                        // When `ActiveTransferredInwardVoucher` is on and the selected type is
                        // 175, the lookup uses 62 instead.
                        Int32 xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                        if (HITCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1
                             && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
                        {
                            xVchrTypeId = 62;
                        }
                        // The store is reset to the first item only if store numbering is off,
                        // `_lstStoresSetting` is null, or no setting row matches both the selected
                        // store and `xVchrTypeId`. If a row matches, the current store selection
                        // is left untouched.
                        if (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] != 1 || _lstStoresSetting == null
                            || (from p in _lstStoresSetting
                                where p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)
                                select p).Count() == 0)
                        {
                            // `Appear_Store`, or `AppearStoreJustInSalesInvoice52` when the window
                            // or original type is 52, widens the reset. For types other than 84
                            // and 63 the detail store combo `sp1cmbStorIdDetails` is also reset,
                            // while for 84 and 63 only the header store is reset.
                            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1
                                || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
                            {
                                if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                                {
                                    sp1cmbStorIdDetails.SelectedIndex = 0;
                                    cmbStorId.SelectedIndex = 0;
                                }
                                else
                                {
                                    cmbStorId.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                cmbStorId.SelectedIndex = 0;
                            }
                        }
                    }
                    else if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m) != 0)
                    {
                        // First selects the invoice's store, then scans `_lstStorIds` for it. The
                        // scan does not stop early. If the store is missing, the loop picks the
                        // store whose `Stor_Is_Main_Flag` is 1. With several flagged stores the
                        // last one in the list wins, and with none the selection stays as set
                        // here.
                        cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m);
                        Int32 _mark = 0;
                        foreach (ListOfCombo _store in _lstStorIds)
                        {
                            if (_store.Id == ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m))
                            {
                                _mark = 1;
                            }
                        }
                        if (_mark == 1)
                        {
                            cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m);
                        }
                        else
                        {
                            foreach (ListOfCombo _store in _lstStorIds)
                            {
                                if (ToolsShare.Nvl(_store.Other["Stor_Is_Main_Flag"], 0m) == 1)
                                {
                                    cmbStorId.SelectedValue = ToolsShare.Nvl(_store.Id, 0m);
                                }
                            }
                        }
                    }
                }
                else if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m) != 0)
                {
                    cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m);
                    Int32 _mark = 0;
                    foreach (ListOfCombo _store in _lstStorIds)
                    {
                        if (_store.Id == ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m))
                        {
                            _mark = 1;
                        }
                    }
                    if (_mark == 1)
                    {
                        cmbStorId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id, 0m);
                    }
                    else
                    {
                        foreach (ListOfCombo _store in _lstStorIds)
                        {
                            if (ToolsShare.Nvl(_store.Other["Stor_Is_Main_Flag"], 0m) == 1)
                            {
                                cmbStorId.SelectedValue = ToolsShare.Nvl(_store.Id, 0m);
                            }
                        }
                    }
                }
                // The transferred check box comes from `_OneInvoiceAcc`, not from the parameter.
                ckbInvTransferredFlag.IsChecked = ToolsShare.NvlIntToBool(_OneInvoiceAcc.Inv_Transferred_Flag, false);
                // The creation text is built only if the setting is on and the creating user is a
                // key in `_DicUsername`; otherwise the label is emptied. `Creation_User_Date`
                // needs at least 14 characters. The first eight go through `Tools.Char_To_Date`,
                // and characters 8–9, 10–11 and 12–13 are joined with colons. For example, a value
                // whose first eight characters form a date and whose next six are 143005 shows the
                // user name, the converted date and 14:30:05.
                if (HITCommonDic.SpecialSetting["ShowUserNameAndDateInInvoice"] == 1)
                {
                    if (_DicUsername.ContainsKey(ToolsShare.Nvl(vInvInvoiceAcc.Creation_User, 0m)))
                    {
                        lblUsernameAndDate.Content = ToolsShare.Nvl(_DicUsername[ToolsShare.Nvl(vInvInvoiceAcc.Creation_User, 0m)], "").ToString() + " " +
                       Tools.Char_To_Date(ToolsShare.Nvl(vInvInvoiceAcc.Creation_User_Date.Substring(0, 8), "")).ToString() + " " +
                       ToolsShare.Nvl(vInvInvoiceAcc.Creation_User_Date.Substring(8, 2), "").ToString() + ":" +
                       ToolsShare.Nvl(vInvInvoiceAcc.Creation_User_Date.Substring(10, 2), "").ToString() + ":" +
                       ToolsShare.Nvl(vInvInvoiceAcc.Creation_User_Date.Substring(12, 2), "").ToString();
                    }
                    else
                    {
                        lblUsernameAndDate.Content = "";
                    }
                }
                else
                {
                    lblUsernameAndDate.Content = "";
                }
                // Saved state comes from `_OneInvoiceAcc.Inv_Saved_Flag`. Only the value 1 counts
                // as complete, and null is treated as 0.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lblContSavedFlag.Content = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1 ? "مكتمل" : "غير مكتمل";
                }
                else
                {
                    lblContSavedFlag.Content = ToolsShare.Nvl(_OneInvoiceAcc.Inv_Saved_Flag, 0) == 1 ? "Compleated" : "Uncompleted";
                }

                // A missing or zero second store selects the first entry of `cmbStorId2` instead
                // of a value that might not exist in it.
                if (ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id2, 0m) == 0)
                {
                    cmbStorId2.SelectedIndex = 0;
                }
                else
                {
                    cmbStorId2.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Stor_Id2, 0m);
                }
                // Voucher type and invoice account are restored only when `_InvIdPrime` is -1.
                // Otherwise the combos keep their current selections.
                if (ToolsShare.Nvl(vInvInvoiceAcc.Vchr_Type_Id, 0m) != 0 && _InvIdPrime == -1)
                {
                    cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Vchr_Type_Id, 0m);
                }
                if (ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Inv, 0m) != 0 && _InvIdPrime == -1)
                {
                    cmbAccGuideIdInv.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Inv, 0m);
                }
                // Tax is set even when the invoice has none, in which case the combo gets 0.
                cmbTaxId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Tax_Id, 0m);
                if (ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Cash_Acc, 0m) != 0)
                {
                    if (ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").EndsWith("1")
                        && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Length == 3
                        && Convert.ToInt32(ToolsShare.Nvl(ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, "").Substring(0, 2), 0)) < 60
                        && _VchrTypeWindowScreen != 181
                        )
                    {
                        cmbAccIdCashAccount.SelectedValue = -1m;
                    }
                    else
                    {
                        cmbAccIdCashAccount.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Guide_Id_Cash_Acc, 0m);
                    }
                }

                // A null price option falls back to 119.
                cmbComIdInvPriceOption.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Com_Id_Inv_Price_Option, 119m);
                // Branch and, further down, salesman are set only when the invoice has a value. A
                // null keeps the current selection rather than forcing 0.
                if (vInvInvoiceAcc.Brnch_Id.HasValue)
                {
                    cmbBrnchId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Brnch_Id, 0m);
                }

                // Housekeeper account id, number and name are loaded only when
                // `ActiveHousekeeperInInvoice` is on. The id goes to `_AccIdHK`, and the name
                // follows the page language.
                if (HITCommonDic.SpecialSetting["ActiveHousekeeperInInvoice"] == 1)
                {
                    _AccIdHK = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Id_Housekeeper, 0m);
                    txtAccNumHousekeeper.Text = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Num_Housekeeper, "");
                    txtAccNameHousekeeper.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vInvInvoiceAcc.Acc_Name_A_Housekeeper, "") : ToolsShare.Nvl(vInvInvoiceAcc.Acc_Name_E_Housekeeper, ""));
                }
                // The test is on the text of the window type, so any type whose digits begin with
                // 59 loads the supplier account.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("59"))
                {
                    _AccIdSupplier = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Id_Supplier, 0m);
                    txtAccNumSupplier.Text = ToolsShare.Nvl(vInvInvoiceAcc.Acc_Num_Supplier, "");
                    txtAccNameSupplier.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vInvInvoiceAcc.Acc_Name_A_Supplier, "") : ToolsShare.Nvl(vInvInvoiceAcc.Acc_Name_E_Supplier, ""));
                }
                if (vInvInvoiceAcc.Sales_Man_Id.HasValue)
                {
                    cmbSalesManId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Sales_Man_Id, 0m);
                }
                // The cost center id is kept in `_CostCenterId`, and only its number and name are
                // shown.
                _CostCenterId = ToolsShare.Nvl(vInvInvoiceAcc.Cost_Center_Id, 0m);
                txtCostCenterNum.Text = ToolsShare.Nvl(vInvInvoiceAcc.Cost_Center_Num, "");
                txtCostCenterName.Text = (_Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(vInvInvoiceAcc.Cost_Center_Name_A, "") : ToolsShare.Nvl(vInvInvoiceAcc.Cost_Center_Name_E, ""));
                cmbCurId.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Cur_Id, 0m);
                cmbCurId2.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Cur_Id2, 0m);
                // `_OneNotRoundedInvoiceAcc` receives the raw header values, while the text boxes
                // show formatted copies. Rate, number, dates and totals below follow the same
                // pattern.
                _OneNotRoundedInvoiceAcc.Rate_Amount = vInvInvoiceAcc.Rate_Amount;
                txtRateAmount.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, "");
                _OneNotRoundedInvoiceAcc.Inv_Vchr_Num = vInvInvoiceAcc.Inv_Vchr_Num;
                _OneNotRoundedInvoiceAcc.Inv_Vchr_Sub_Num = vInvInvoiceAcc.Inv_Vchr_Sub_Num;
                txtInvVchrNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Vchr_Num, "");
                _OneNotRoundedInvoiceAcc.Inv_Insurance_Bill_Count = vInvInvoiceAcc.Inv_Insurance_Bill_Count;
                // A positive insurance bill count turns the create-order border red with yellow
                // text. Zero or null restores the transparent border and black text.
                if (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_Insurance_Bill_Count, 0) > 0)
                {
                    brdCreateOrder.Background = new SolidColorBrush(Colors.Red);
                    btlCreateOrder.Foreground = new SolidColorBrush(Colors.Yellow);
                }
                else
                {
                    brdCreateOrder.Background = new SolidColorBrush(Colors.Transparent);
                    btlCreateOrder.Foreground = new SolidColorBrush(Colors.Black);
                }
                _OneNotRoundedInvoiceAcc.Inv_Vchr_Date = vInvInvoiceAcc.Inv_Vchr_Date;
                _OneNotRoundedInvoiceAcc.Inv_Date_From = vInvInvoiceAcc.Inv_Date_From;
                _OneNotRoundedInvoiceAcc.Inv_Date_To = vInvInvoiceAcc.Inv_Date_To;
                dtpInvVchrDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Vchr_Date);

                // The in/out date is read from `_OneInvoiceAcc`, unlike the neighbouring dates.
                dtpInvInOutDate.Text = Tools.Char_To_Date(_OneInvoiceAcc.Inv_In_Out_Date);
                dtpInvDateFrom.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Date_From);
                dtpInvDateTo.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Date_To);

                _OneNotRoundedInvoiceAcc.Acc_Num = vInvInvoiceAcc.Acc_Num;
                // An account number of "0" is shown as an empty box.
                txtAccNum.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "").ToString() == "0" ? "" : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Num, "");

                _OneNotRoundedInvoiceAcc.Inv_Get_From_Vchr_Date = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_From_Vchr_Date, "");
                _OneNotRoundedInvoiceAcc.Inv_Get_Vchr_Type_Id = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_Vchr_Type_Id, 0m);
                _OneNotRoundedInvoiceAcc.Inv_Get_To_Vchr_Date = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_To_Vchr_Date, "");
                // The get-from and get-to dates are also kept in page fields. Null becomes "".
                _InvGetFromVchrDate = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_From_Vchr_Date, "");
                _InvGetToVchrDate = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Get_To_Vchr_Date, "");
                _OneNotRoundedInvoiceAcc.Acc_Name_A = vInvInvoiceAcc.Acc_Name_A;
                _OneNotRoundedInvoiceAcc.Acc_Name_E = vInvInvoiceAcc.Acc_Name_E;

                // The name box is filled only for Arabic or English. Any other `_Lng` value leaves
                // its previous text.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtAccName.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtAccName.Text = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Acc_Name_E, "");
                }

                _OneNotRoundedInvoiceAcc.Inv_Note = vInvInvoiceAcc.Inv_Note;
                _OneNotRoundedInvoiceAcc.Inv_Note2 = vInvInvoiceAcc.Inv_Note2;
                _OneNotRoundedInvoiceAcc.Inv_Cash_Phon = vInvInvoiceAcc.Inv_Cash_Phon;
                _OneNotRoundedInvoiceAcc.Inv_Spcl_Note1 = vInvInvoiceAcc.Inv_Spcl_Note1;
                _OneNotRoundedInvoiceAcc.Inv_Spcl_Note2 = vInvInvoiceAcc.Inv_Spcl_Note2;
                _OneNotRoundedInvoiceAcc.Inv_Spcl_Note3 = vInvInvoiceAcc.Inv_Spcl_Note3;
                _OneNotRoundedInvoiceAcc.Inv_Spcl_Note4 = vInvInvoiceAcc.Inv_Spcl_Note4;
                _OneNotRoundedInvoiceAcc.Inv_Spcl_Note5 = vInvInvoiceAcc.Inv_Spcl_Note5;
                _OneNotRoundedInvoiceAcc.Inv_Visa_Amount = vInvInvoiceAcc.Inv_Visa_Amount;
                _OneNotRoundedInvoiceAcc.Inv_Master_Amount = vInvInvoiceAcc.Inv_Master_Amount;
                _OneNotRoundedInvoiceAcc.Inv_Delivery_Amount = vInvInvoiceAcc.Inv_Delivery_Amount;
                _OneNotRoundedInvoiceAcc.Inv_Purchas_Exp = vInvInvoiceAcc.Inv_Purchas_Exp;
                _OneNotRoundedInvoiceAcc.Inv_Purchases_Order_Num = vInvInvoiceAcc.Inv_Purchases_Order_Num;
                // When the delivery date picker is collapsed, the voucher date stands in for the
                // delivery date. This happens both in the unrounded copy here and in the picker
                // text below.
                if (dtpInvDlvrDate.Visibility == Visibility.Collapsed)
                {
                    _OneNotRoundedInvoiceAcc.Inv_Dlvr_Date = vInvInvoiceAcc.Inv_Vchr_Date;
                }
                else
                {
                    _OneNotRoundedInvoiceAcc.Inv_Dlvr_Date = vInvInvoiceAcc.Inv_Dlvr_Date;
                }
                _OneNotRoundedInvoiceAcc.Inv_Payback_Date = vInvInvoiceAcc.Inv_Payback_Date;
                _OneNotRoundedInvoiceAcc.Inv_Dlvr_Time = vInvInvoiceAcc.Inv_Dlvr_Time;
                _OneNotRoundedInvoiceAcc.Inv_Img_Num = vInvInvoiceAcc.Inv_Img_Num;
                _OneNotRoundedInvoiceAcc.Inv_Cmsn_Amount = vInvInvoiceAcc.Inv_Cmsn_Amount;
                _OneNotRoundedInvoiceAcc.Inv_Cmsn_Prcnt = vInvInvoiceAcc.Inv_Cmsn_Prcnt;

                cmbInvDrivers.SelectedValue = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Driver_Id, 0m);

                txtInvNote.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Note, "");
                txtInvNote2.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Note2, "");
                txtInvCashPhon.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Cash_Phon, "");
                txtInvSpclNote1.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Spcl_Note1, "");
                txtInvSpclNote2.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Spcl_Note2, "");
                txtInvSpclNote3.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Spcl_Note3, "");
                txtInvSpclNote4.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Spcl_Note4, "");
                txtInvSpclNote5.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Spcl_Note5, "");
                // Amounts default to 0.0 when null and are shown with `CommonValues.DigitFormat`.
                txtInvVisaAmount.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Visa_Amount, 0.0).ToString(CommonValues.DigitFormat);
                txtInvPurchasExp.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Purchas_Exp, 0.0).ToString(CommonValues.DigitFormat);
                txtInvMasterAmount.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Master_Amount, 0.0).ToString(CommonValues.DigitFormat);
                txtInvDeliveryAmount.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Delivery_Amount, 0.0).ToString(CommonValues.DigitFormat);
                txtInvPurchasesOrderNum.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Purchases_Order_Num, "");
                if (dtpInvDlvrDate.Visibility == Visibility.Collapsed)
                {
                    dtpInvDlvrDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Vchr_Date);
                }
                else
                {
                    dtpInvDlvrDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Dlvr_Date);
                }
                dtpInvPaybackDate.Text = Tools.Char_To_Date(_OneNotRoundedInvoiceAcc.Inv_Payback_Date);
                txtInvDlvrTime.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Dlvr_Time, "");
                txtInvImgNum.Text = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Img_Num, "");
                // Commission amount and percent are kept in fields and not shown in a text box
                // here.
                _InvCmsnAmount = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Cmsn_Amount, 0.0);
                _InvCmsnPrcnt = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Cmsn_Prcnt, 0.0);
                // `_AccId` comes from `_OneInvoiceAcc`, not from `vInvInvoiceAcc`.
                _AccId = _OneInvoiceAcc.Acc_Id;
                // Totals, down payments, second rate and currency, and housekeeper income are
                // copied unrounded, with no display step in this method.
                _OneNotRoundedInvoiceAcc.Inv_Total_Cost = vInvInvoiceAcc.Inv_Total_Cost;
                _OneNotRoundedInvoiceAcc.Inv_Total_Befor_Discount = vInvInvoiceAcc.Inv_Total_Befor_Discount;
                _OneNotRoundedInvoiceAcc.Inv_Total_Discount = vInvInvoiceAcc.Inv_Total_Discount;
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = vInvInvoiceAcc.Inv_Percent_Discount;
                _OneNotRoundedInvoiceAcc.Inv_Total_After_Discount = vInvInvoiceAcc.Inv_Total_After_Discount;
                _OneNotRoundedInvoiceAcc.Inv_Total_Tax = vInvInvoiceAcc.Inv_Total_Tax;
                _OneNotRoundedInvoiceAcc.Inv_Total = vInvInvoiceAcc.Inv_Total;
                _OneNotRoundedInvoiceAcc.Inv_Downpayment = vInvInvoiceAcc.Inv_Downpayment;
                _OneNotRoundedInvoiceAcc.Inv_F_Downpayment = vInvInvoiceAcc.Inv_F_Downpayment;
                _OneNotRoundedInvoiceAcc.Rate_Amount2 = vInvInvoiceAcc.Rate_Amount2;
                _OneNotRoundedInvoiceAcc.Cur_Id2 = vInvInvoiceAcc.Cur_Id2;
                _OneNotRoundedInvoiceAcc.Inv_Housekeeper_Income = vInvInvoiceAcc.Inv_Housekeeper_Income;
                _OneNotRoundedInvoiceAcc.Inv_F_Housekeeper_Income = vInvInvoiceAcc.Inv_F_Housekeeper_Income;
                // For window types 51 and 53, the return-from link is copied only when the
                // purchases order number box, filled above from the same field, is not blank after
                // trimming. `EnableRetunrFields` runs for both types either way, using
                // `_EnableBtnFields`.
                if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53)
                {
                    if (ToolsShare.Nvl(txtInvPurchasesOrderNum.Text, "").Trim().Length > 0)
                    {
                        _InvNumReturnFromOld = ToolsShare.Nvl(vInvInvoiceAcc.Inv_Purchases_Order_Num, "");
                        _OneNotRoundedInvoiceAcc.Inv_Id_Return_From = vInvInvoiceAcc.Inv_Id_Return_From;
                        _OneNotRoundedInvoiceAcc.Vchr_Type_Id_Return_From = vInvInvoiceAcc.Vchr_Type_Id_Return_From;
                        _OneInvoiceAcc.Inv_Id_Return_From = vInvInvoiceAcc.Inv_Id_Return_From;
                        _OneInvoiceAcc.Vchr_Type_Id_Return_From = vInvInvoiceAcc.Vchr_Type_Id_Return_From;
                    }
                  EnableRetunrFields(_EnableBtnFields);
                   }
                // Binding the rows happens before `_FirstTime` returns to 1.
                dg1.ItemsSource = vInvInvoicesDItems;
                _FromSearchScreen = false;
                _FirstTime = 1;
                ckbInvIsTaxIncludedFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Is_Tax_Included_Flag, false);
                ckbInvIsExportInvFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Is_Export_Inv_Flag, false);
                ckbInvOfferFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Offer_Flag, false);
                ckbInvToAndroidFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_To_Android_Flag, false);
                ckbInvInvoicedFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Invoiced_Flag, false);
                lblInvNum.Content = "#" + ToolsShare.Nvl(vInvInvoiceAcc.Inv_Vchr_Num, "");
                lblInvDate.Content = Tools.Char_To_Date(ToolsShare.Nvl(vInvInvoiceAcc.Inv_Vchr_Date, ""));
                ckbInvIsWithForeignCurrencyFlag.IsChecked = ToolsShare.NvlIntToBool(vInvInvoiceAcc.Inv_Is_With_Foreign_Currency_Flag, false);
                // `IsChecked` was just set from a bool, so `.Value` has a value here. Foreign
                // currency fields are shown or hidden to match.
                ShowForeignFields(ckbInvIsWithForeignCurrencyFlag.IsChecked.Value);
                // This branch covers type 52 (window or original) or window type 61 when the page
                // was not opened from another screen, and types 50, 55, 59, 90 or 89 regardless of
                // the flag. It requests the full invoice by `Inv_Id`, with `GetInvoice_Completed`
                // as the handler, and returns, so the first-navigation block below is skipped.
                if (((_VchrTypeWindowScreen == 52 || @_VchrTypeIdOriginal.ToString() == "52") && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) != 1)
                    || ((_VchrTypeWindowScreen == 61 && ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) != 1)
                            || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59 || _VchrTypeWindowScreen == 90 || _VchrTypeWindowScreen == 89))
                {
                    svcGetInvoicesClient client = HitWcfFactory.Create<svcGetInvoicesClient>();
                    client.GetInvoiceCompleted += new EventHandler<InvGetInvoicesService.GetInvoiceCompletedEventArgs>(GetInvoice_Completed);
                    client.GetInvoiceAsync(ToolsShare.Nvl(vInvInvoiceAcc.Inv_Id, 0m));
                    return;
                }
                else if (_VchrTypeWindowScreen == 63 || @_VchrTypeIdOriginal.ToString() == "63" || _VchrTypeWindowScreen == 61 || _VchrTypeWindowScreen == 52 || @_VchrTypeIdOriginal.ToString() == "52")
                {
                    if (ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                    {
                        // Uses the selected voucher type for the same store-numbering lookup as
                        // above, but without the 175 to 62 substitution.
                        Int32 xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                        // A new invoice is started only when no sub-numbering applies: salesman
                        // sub-numbering is off, branch sub-numbering is off, and store numbering
                        // has no row for this store and type. If any of these applies, the method
                        // returns without starting one.
                        if (!(HITCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1 ||
                            HITCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1 ||
                            (HITCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null
                            && (from p in _lstStoresSetting
                                where p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)
                                select p).Count() > 0)))
                        {
                            // `btnNew_Click` runs with null sender and arguments. The flag is read
                            // again afterwards, so the prefill only happens if it is still 1.
                            btnNew_Click(null, null);
                            if (ToolsShare.Nvl(_OpenNewFromOtherScreenFlag, 0) == 1)
                            {
                                // `ACC_ID`, `ACC_NUM` and `ACC_NAME` are read with the indexer,
                                // without a key check. The keys after them are checked with
                                // `ContainsKey` first.
                                _AccId = ToolsShare.Nvl(_DicInvOption["ACC_ID"], 0m);
                                txtAccNum.Text = ToolsShare.Nvl(_DicInvOption["ACC_NUM"], "");
                                txtAccName.Text = ToolsShare.Nvl(_DicInvOption["ACC_NAME"], "");
                                txtAccName.Text = ToolsShare.Nvl(_DicInvOption["ACC_NAME"], "");
                                // The single `ACC_NAME` value fills both the Arabic and English
                                // name fields of the unrounded copy.
                                _OneNotRoundedInvoiceAcc.Acc_Num = ToolsShare.Nvl(_DicInvOption["ACC_NUM"], "");
                                _OneNotRoundedInvoiceAcc.Acc_Name_A = ToolsShare.Nvl(_DicInvOption["ACC_NAME"], "");
                                _OneNotRoundedInvoiceAcc.Acc_Name_E = ToolsShare.Nvl(_DicInvOption["ACC_NAME"], "");
                                if (_DicInvOption.ContainsKey("COST_CENTER_ID"))
                                {
                                    // Only the presence of `COST_CENTER_ID` is checked here,
                                    // before calling `SearchCostCenter` with true and "ID".
                                    SearchCostCenter(true, "ID");
                                }
                                if (_DicInvOption.ContainsKey("OPEN_NEW_FROM_OTHER_SCREEN_ACCID_CASH_ACCOUNT"))
                                {
                                    // The cash account passed from the other screen replaces
                                    // whatever `btnNew_Click` selected.
                                    cmbAccIdCashAccount.SelectedValue = ToolsShare.Nvl(_DicInvOption["OPEN_NEW_FROM_OTHER_SCREEN_ACCID_CASH_ACCOUNT"], 0M);
                                }
                                // Store id, salesman and invoice date from the other screen go
                                // into the unrounded copy. The salesman also goes to its combo.
                                if (_DicInvOption != null && _DicInvOption.ContainsKey("STOR_ID"))
                                {
                                    _OneNotRoundedInvoiceAcc.Stor_Id = ToolsShare.Nvl(_DicInvOption["STOR_ID"], 0M);
                                }
                                if (_DicInvOption != null && _DicInvOption.ContainsKey("SALES_MAN_ID"))
                                {
                                    _OneNotRoundedInvoiceAcc.Sales_Man_Id = ToolsShare.Nvl(_DicInvOption["SALES_MAN_ID"], 0M);
                                    cmbSalesManId.SelectedValue = ToolsShare.Nvl(_DicInvOption["SALES_MAN_ID"], 0M);
                                }
                                if (_DicInvOption != null && _DicInvOption.ContainsKey("INV_DATE"))
                                {
                                    _OneNotRoundedInvoiceAcc.Inv_Vchr_Date = ToolsShare.Nvl(_DicInvOption["INV_DATE"], "");
                                }
                                // The detail rows of an earlier voucher are requested only for
                                // type 63 (window or original) when `FROM_SCREEN_GOODS_REQUEST` is
                                // 1. The old number and type come from `OLD_INV_NUM` and
                                // `OLD_VCHR_TYPE_ID`. Send and receive timeouts are raised to 20
                                // minutes, and the result goes to
                                // `GetInvoiceDFromInvVchrNum_Completed`.
                                if (_DicInvOption != null && _DicInvOption.ContainsKey("FROM_SCREEN_GOODS_REQUEST"))
                                {
                                    if ((_VchrTypeWindowScreen == 63 || @_VchrTypeIdOriginal.ToString() == "63") && ToolsShare.Nvl(_DicInvOption["FROM_SCREEN_GOODS_REQUEST"], 0) == 1)
                                    {
                                        svcInvoicesClient clientGoodsRequest = HitWcfFactory.Create<svcInvoicesClient>();
                                        clientGoodsRequest.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                                        clientGoodsRequest.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                                        clientGoodsRequest.GetInvoiceDFromInvVchrNumCompleted += new EventHandler<GetInvoiceDFromInvVchrNumCompletedEventArgs>(GetInvoiceDFromInvVchrNum_Completed);
                                        clientGoodsRequest.GetInvoiceDFromInvVchrNumAsync(ToolsShare.Nvl(_DicInvOption["OLD_INV_NUM"], ""), ToolsShare.Nvl(_DicInvOption["OLD_VCHR_TYPE_ID"], ""), GetSpitialSettingDic());
                                    }
                                }
                            }
                        }
                        // Every call that reaches this branch with the flag set to 1 ends here,
                        // whether or not a new invoice was started.
                        return;
                    }
                    
                }

                // Runs only while `_FirstNavigation` is 0. It is set to 1 before the service call
                // below, so later fills of the page skip this block.
                if (_FirstNavigation == 0)
                {
                    // Limited to window types 51, 53, 178 and 179 with
                    // `ActiveUploadToGovernmentServer_178_179` on.
                    if (_VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 178 || _VchrTypeWindowScreen == 179)
                    {
                        if (HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                        {
                            // The voucher type combo is set to the window type so that its
                            // selected `ListOfCombo` item can be read. The upload flag in that
                            // item's `Other` dictionary must be 1, and `_InvIdPrime` must be
                            // positive.
                            cmbVchrTypeId.SelectedValue = ToolsShare.Nvl(_VchrTypeWindowScreen, 0M);
                            if (ToolsShare.Nvl((cmbVchrTypeId.SelectedItem as ListOfCombo).Other["Vchr_Type_Upload_To_Gov_Server"], 0) == 1
                                && ToolsShare.Nvl(_InvIdPrime, 0M) > 0)
                            {
                                    // Enables the button fields and shows the busy indicator with
                                    // the loading message before the asynchronous call is made.
                                    EnableBtnFields(true);
                                    _FirstNavigation = 1;
                                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                                    MybusyIndicator.IsBusy = true;
                                    svcInvoicesClient client = HitWcfFactory.Create<svcInvoicesClient>();
                                    // Both timeouts are set to 20 minutes for this detail request.
                                    client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                                    client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                                    client.GetInvoiceDCompleted += new EventHandler<GetInvoiceDCompletedEventArgs>(GetInvoiceD_Completed);
                                    // The request carries `_InvIdPrime` and the special-settings
                                    // dictionary. "InvdPrime" is passed as the async user state,
                                    // which `GetInvoiceD_Completed` receives with the result.
                                    prcInvoices_GetInvoiceDArg arguments = new prcInvoices_GetInvoiceDArg();
                                    arguments.InvId = ToolsShare.Nvl(_InvIdPrime, 0m);
                                    arguments.DicOption = GetSpitialSettingDic();
                                    client.GetInvoiceDAsync(arguments, "InvdPrime");
                            }
                         }
                     }
                 }
          }
            
	}

}
