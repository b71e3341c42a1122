/*
 * Handles the edit button on an invoice detail grid row. It copies the selected row of
 * _ObsInvoicesDItems into page fields, the row-edit text boxes and combos, and the
 * _OneNotRoundedInvoicesDItems working record. It then switches the add-row caption to edit mode
 * and calls FieldsFormat. Finally it sends an asynchronous GetItemDetails request to the invoices
 * service, whose reply goes to GetItemDetails_Completed. The order matters: _FirstTime is 0 while
 * values are copied and 1 before FieldsFormat, and the temporary GUID key is set before that call.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Threading;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    /// <summary>
    /// UserControl does the function of invoices page
    /// </summary>
    public partial class pgInvoices : Page
    {
        /// <summary>
        /// Handles the Click event of the dg1btnEditDGRow control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // For these four voucher types, editing is blocked when two conditions both hold: the
            // selected voucher type has Vchr_Type_Upload_To_Gov_Server equal to 1, and the special
            // setting ActiveUploadToGovernmentServer_178_179 is 1. In that case the method returns
            // before any field is touched, so the edit controls keep whatever they showed before.
            if (_VchrTypeWindowScreen == (int)VchrTypes.coTrEType51SalesInvoice ||
               _VchrTypeWindowScreen == (int)VchrTypes.coTrEType53ReturnSalesInvoice ||
               _VchrTypeWindowScreen == (int)VchrTypes.coTrEType178ReturnPurchaseInvoiceDontRepeat ||
               _VchrTypeWindowScreen == (int)VchrTypes.coTrEType179ReturnSalesInvoiceOfDailyEcommerce)
            {
                if (ToolsShare.Nvl((((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Upload_To_Gov_Server"]), 0) == 1 &&
                    HITCommonDic.SpecialSetting["ActiveUploadToGovernmentServer_178_179"] == 1)
                {
                    return;
                }
            }
            // All remaining work runs only when _EnableBtnFields is true; otherwise the click does
            // nothing. Every read below indexes _ObsInvoicesDItems by dg1.SelectedIndex, so the
            // clicked row must be the grid's selected row.
            if (_EnableBtnFields == true)
            {
                // _FirstTime stays 0 for the whole copy phase and is set to 1 only just before
                // FieldsFormat runs.
                _FirstTime = 0;
                // Records which grid row is being edited, so later code can find the row this edit
                // belongs to.
                _sp1RowIndex = dg1.SelectedIndex;
                // Each value read through ToolsShare.Nvl gets a default of its own type: 0m for
                // decimal ids, 0d for doubles, 0 for ints and an empty string for text.
                _InvdId = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id), 0m);
                _ItmId = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Id), 0m);
                _AccIdD = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id_D), 0m);
                _AccIdD2 = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id_D2), 0m);
                _ComIdClassification = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Com_Id_Classification), 0m);
                _sp1InvStorRefId = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Inv_Stor_Ref_Id), 0m);
                _InvdJoinInvCost = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Join_Inv_Cost), 0d);
                // Item numbers go straight into the text boxes rather than into the working
                // record.
                sp1txtItmNum.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Num), "");
                sp1txtItmNumOrginal.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Num_Orginal), "");
                // The reference to the invoiced line is kept in the working record, and its
                // voucher number is also shown in sp1txtInvdInvoicedVchrNum.
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref_Invoiced), 0m);
                _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Invoiced_Vchr_Num), "");
                sp1txtInvdInvoicedVchrNum.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Invoiced_Vchr_Num), "");
                sp1txtInvItmSerialDesc.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Inv_Itm_Serial_Desc), "");

                // The item name is chosen by _Lng. With any language other than Arabic or English,
                // neither branch runs and the box keeps its previous text.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtItmName.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Name_A), "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtItmName.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Name_E), "");
                }
                // Account numbers do not depend on language; only the account names below are
                // chosen by _Lng.
                sp1txtAccNumD.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Num_D), "");
                sp1txtAccNumD2.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Num_D2), "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtAccNameD.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Name_A_D), "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtAccNameD.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Name_E_D), "");
                }
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp1txtAccNameD2.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Name_A_D2), "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    sp1txtAccNameD2.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Acc_Name_E_D2), "");
                }
                // When either quantity-check setting is on, the row's real Com_Id_Item_Class is
                // saved in _ComIdItemClassOriginalValu and _ComIdItemClass is forced to 121m.
                // Otherwise _ComIdItemClass takes the row's value and _ComIdItemClassOriginalValu
                // is left unchanged.
                if (HITCommonDic.SpecialSetting["DoNotCheckQuantity"] == 1 ||
                    HITCommonDic.SpecialSetting["DoNotChequeQtyJustWhenEnterQuantity"] == 1)
                {
                    _ComIdItemClassOriginalValu = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Com_Id_Item_Class), 0m);
                    _ComIdItemClass = 121m;
                }
                else
                {
                    _ComIdItemClass = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Com_Id_Item_Class), 0m);
                }

                // Length, width and count are copied only when one of the dimension settings is
                // on. Height is copied only under Appear_Hight_Width_Height_Count. Otherwise the
                // working record keeps its earlier values for these fields.
                if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Count"] == 1 ||
                    HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Length = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Length;
                    _OneNotRoundedInvoicesDItems.Invd_Width = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Width;
                    if (HITCommonDic.SpecialSetting["Appear_Hight_Width_Height_Count"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Height = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Height;
                    }
                    _OneNotRoundedInvoicesDItems.Invd_Number = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Number;
                }
                // Quantity is copied as it stands, with no default substitution.
                _OneNotRoundedInvoicesDItems.Invd_Quantity = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity;
                
                _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Guid_Key_Temp;

                //Set Invd_Guid_Key_Temp if null because we are using it as key in details table 
                //for temporarly save details for user in batch save 
                //and we need to set before calling FieldsFormat because depond on it 
                if (ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp, "") == "")
                {
                    // Only the working record gets the new GUID; the grid row's Invd_Guid_Key_Temp
                    // is not changed here.
                    _OneNotRoundedInvoicesDItems.Invd_Guid_Key_Temp = Guid.NewGuid().ToString();
                }
                // _InvdIdRef is sent to the service as InvIdRef and DoNotOpenExpDateSearch when
                // expiration dates are active.
                _InvdIdRef = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref), 0m);
                // The current-quantity, return-source, bonus, order and header/summation fields
                // get type defaults when null, so the working record never carries nulls for them.
                _OneNotRoundedInvoicesDItems.Invd_Quantity_Curnt = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Quantity_Curnt), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Id_Return_From = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Return_From), 0m);
                _OneNotRoundedInvoicesDItems.Invd_Key_Return_From = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Key_Return_From), "");
                _OneNotRoundedInvoicesDItems.Invd_Bonus = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Order = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Order), 0);
                _OneNotRoundedInvoicesDItems.Invd_Order_Desc = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Order_Desc), "");

                _OneNotRoundedInvoicesDItems.Invd_As_Header = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_As_Header), 0);
                _OneNotRoundedInvoicesDItems.Invd_As_Summation = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_As_Summation), 0);
                _OneNotRoundedInvoicesDItems.Invd_Bonus_Curnt = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Bonus_Curnt), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Price_Curnt = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_Curnt), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Price_All_Curnt = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All_Curnt), 0d);

                // The unit combo is set by value. A row with no unit selects 0m, which matches no
                // item unless the combo's list contains that value.
                sp1cmbUnitId.SelectedValue = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Unit_Id), 0m);
                // Detail store combos are filled only when stores are shown. That means either
                // Appear_Store is on, or the store appears just for voucher type 52 and this
                // screen or the original voucher type is 52.
                if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                    (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                    (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == (decimal)VchrTypes.coTrEType52SalesInvoiceDelivery)))
                {
                    // Purchase quotations never load the detail store combos, even when stores are
                    // shown.
                    if (_VchrTypeWindowScreen != (int)VchrTypes.coTrEType84PurchaseQuotations)
                    {
                        sp1cmbStorIdDetails.SelectedValue = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Stor_Id_Details), 0m);
                        sp1cmbStorIdDetails2.SelectedValue = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Stor_Id_Details2), 0m);

                    }
                }
                _OneNotRoundedInvoicesDItems.Invd_Packet = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Packet), 0d);
                // Prices are copied raw, without Nvl, so they keep exactly the row's values.
                _OneNotRoundedInvoicesDItems.Invd_Sale_Price = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Sale_Price;
                _OneNotRoundedInvoicesDItems.Invd_Price = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price;
                _OneNotRoundedInvoicesDItems.Invd_F_Price = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Price;
                _OneNotRoundedInvoicesDItems.Invd_Price_All = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Price_All;
                _OneNotRoundedInvoicesDItems.Invd_F_Price_All = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Price_All;

                _OneNotRoundedInvoicesDItems.Invd_Cost = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost), 0d);
                // The per-unit cost is the row cost divided by its packet. For example, a cost of
                // 120 with a packet of 12 gives 10. Because this is double division, a packet of 0
                // gives Infinity, or NaN when the cost is also 0, rather than an exception.
                _sp1Cost = (ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost), 0d) / ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Packet), 0d));
               
                // Foreign-currency and edited-cost fields fall back to 0d when null.
                _OneNotRoundedInvoicesDItems.Invd_F_Cost = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost_Edit), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Total = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost_Edit_Total), 0d);
                _OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost_Edit), 0d);
                _OneNotRoundedInvoicesDItems.Invd_F_Cost_Edit_Total = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cost_Edit_Total), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Cost_Edit_Percent = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cost_Edit_Percent), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Customs_Price = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Customs_Price), 0d);
                _OneNotRoundedInvoicesDItems.Invd_F_Customs_Price = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Customs_Price), 0d);
                _OneNotRoundedInvoicesDItems.Invd_Cmsn_Expnss = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Cmsn_Expnss), 0d);
                _OneNotRoundedInvoicesDItems.Invd_F_Cmsn_Expnss = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Cmsn_Expnss), 0d);


                // The tax combo is selected by the row's Tax_Id, with 0m when the row has none.
                sp1cmbTaxId.SelectedValue = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Tax_Id), 0m);

                // The add-amount boxes show the values formatted with CommonValues.DigitFormat.
                // The working record receives the unformatted values just below, so the text is
                // only a display copy of them.
                sp1txtInvdAddAmntPercent.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Add_Amnt_Percent), 0d).ToString(CommonValues.DigitFormat);
                sp1txtInvdTotalAddAmount.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Add_Amount), 0d).ToString(CommonValues.DigitFormat);
                sp1txtInvdFTotalAddAmount.Text = ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Add_Amount), 0d).ToString(CommonValues.DigitFormat);

                _OneNotRoundedInvoicesDItems.Invd_Add_Amnt_Percent = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Add_Amnt_Percent;
                _OneNotRoundedInvoicesDItems.Invd_Total_Add_Amount = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Add_Amount;
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Add_Amount = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Add_Amount;

                // Totals, discounts, notes, salesman fields, costs, expiry date, batch number and
                // accounts are copied as they are, with no default substitution.
                _OneNotRoundedInvoicesDItems.Invd_Total_Tax = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Tax;
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Tax = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Tax;
                _OneNotRoundedInvoicesDItems.Invd_Discount_Sub_One = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub_One;
                _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub_One = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub_One;
                _OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Percent_Sub;
                _OneNotRoundedInvoicesDItems.Invd_Discount_Sub = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Discount_Sub;
                _OneNotRoundedInvoicesDItems.Invd_F_Discount_Sub = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Discount_Sub;
                _OneNotRoundedInvoicesDItems.Invd_Note = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note;
                _OneNotRoundedInvoicesDItems.Invd_Note2 = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note2;
                _OneNotRoundedInvoicesDItems.Invd_Note3 = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Note3;
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Price = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Salesman_Price;
                _OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Salesman_Discount_Percent;
                _OneNotRoundedInvoicesDItems.Invd_Total = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total;
                _OneNotRoundedInvoicesDItems.Invd_F_Total = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total;
                _OneNotRoundedInvoicesDItems.Invd_Total_Cost = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Cost;
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Cost = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Cost;
                _OneNotRoundedInvoicesDItems.Invd_Total_Before_Tax = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Total_Before_Tax;
                _OneNotRoundedInvoicesDItems.Invd_F_Total_Before_Tax = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_F_Total_Before_Tax;
                _OneNotRoundedInvoicesDItems.Invd_Exp_Date = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Exp_Date;
                _OneNotRoundedInvoicesDItems.Invd_P_Num = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_P_Num;
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Id_Ref;
                _OneNotRoundedInvoicesDItems.Acc_Id = _ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id;
                _OneNotRoundedInvoicesDItems.Acc_Id_Export = _ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id_Export;
                _OneNotRoundedInvoicesDItems.Itm_Acc_Ref_Amount = _ObsInvoicesDItems[dg1.SelectedIndex].Itm_Acc_Ref_Amount;
                _OneNotRoundedInvoicesDItems.Acc_Id_2 = _ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id_2;
                _OneNotRoundedInvoicesDItems.Acc_Id_Export_2 = _ObsInvoicesDItems[dg1.SelectedIndex].Acc_Id_Export_2;
                _OneNotRoundedInvoicesDItems.Invd_Custome_Percent = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Custome_Percent;
                _OneNotRoundedInvoicesDItems.Invd_Custome_Value = _ObsInvoicesDItems[dg1.SelectedIndex].Invd_Custome_Value;
                // The add-row caption switches to the edit wording in the current language. Other
                // languages leave it unchanged.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "تعديل";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Edit";
                }
                // Setting _FirstTime to 1 right before FieldsFormat ends the copy phase.
                // FieldsFormat sees the fully loaded working record, including its GUID key.
                _FirstTime = 1;
                FieldsFormat();

                // SlctFieldsVals holds the options for the service call. ArgumentDic is filled
                // from it at the end, so both carry the same entries.
                Dictionary<string, string> SlctFieldsVals = new Dictionary<string, string> { };
                Dictionary<string, string> ArgumentDic = new Dictionary<string, string> { };
                // The voucher type travels as text. Keys with empty values act as on/off flags for
                // the service.
                SlctFieldsVals.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));
                SlctFieldsVals.Add("btnAddRowFocus", "");
                SlctFieldsVals.Add("DoNotResetQuantity", "");
                SlctFieldsVals.Add("DoNotResetDiscount", "");
                // Delivery notes and type 52 sales deliveries also request ItmUnitPrice4 and
                // ItmDiscountPercent.
                if (_VchrTypeWindowScreen == (int)VchrTypes.coTrEType52SalesInvoiceDelivery ||
                    _VchrTypeIdOriginal == (decimal)VchrTypes.coTrEType52SalesInvoiceDelivery ||
                    _VchrTypeWindowScreen == (int)VchrTypes.coTrEType50DeliveryNote)
                {
                    SlctFieldsVals.Add("ItmUnitPrice4", "");
                    SlctFieldsVals.Add("ItmDiscountPercent", "");
                }
                // InvGetJustItemUnit is added only when that special setting is on.
                if (HITCommonDic.SpecialSetting["InvGetJustItemUnit"] == 1)
                {
                    SlctFieldsVals.Add("InvGetJustItemUnit", "");
                }
                // Store, expiry, quantity and date options are requested only when the voucher
                // type's Vchr_Type_Store_Effect is negative. When it is zero or positive, none of
                // them are added.
                if (ToolsShare.Nvl((((Entities.OtherEntities.ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"]), 0) < 0)
                {
                    // The store sent is chosen as follows. When detail stores are shown, it is the
                    // detail store combo, except for purchase quotations and transfer orders,
                    // which use the header cmbStorId. When detail stores are hidden, it is always
                    // the header cmbStorId. An empty combo sends "0".
                    if (HITCommonDic.SpecialSetting["Appear_Store"] == 1 ||
                        (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 &&
                        (_VchrTypeWindowScreen == (int)VchrTypes.coTrEType52SalesInvoiceDelivery ||
                        _VchrTypeIdOriginal == (decimal)VchrTypes.coTrEType52SalesInvoiceDelivery)))
                    {
                        if (_VchrTypeWindowScreen != (int)VchrTypes.coTrEType84PurchaseQuotations &&
                            _VchrTypeWindowScreen != (int)VchrTypes.coTrEType63TransferOrder )
                        {
                            SlctFieldsVals.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                        }
                        else
                        {
                            SlctFieldsVals.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                        }
                    }
                    else
                    {
                        SlctFieldsVals.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                    }
                    // With expiration dates active, the reference line id goes under two keys, so
                    // an empty reference sends empty strings for both.
                    if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        SlctFieldsVals.Add("InvIdRef", ToolsShare.Nvl(_InvdIdRef, ""));
                        SlctFieldsVals.Add("DoNotOpenExpDateSearch", ToolsShare.Nvl(_InvdIdRef, ""));
                    }
                    SlctFieldsVals.Add("Quantity", "");//current quantity 
                    //Check Qty Up On Date
                    if (HITCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1)
                    {
                        // Dictionary.Add throws on a duplicate key, so InvVchrDateTo is added only
                        // if absent. The date is converted from dtpInvVchrDate.Text by
                        // ToolsShare.Date_To_Char.
                        if (!SlctFieldsVals.ContainsKey("InvVchrDateTo"))
                        {
                            SlctFieldsVals.Add("InvVchrDateTo", ToolsShare.Date_To_Char((dtpInvVchrDate.Text)));
                        }
                    }
                }

                // ArgumentDic is a separate dictionary holding the same pairs. Changes made to one
                // after this loop do not appear in the other.
                foreach (KeyValuePair<string, string> item in SlctFieldsVals)
                {
                    ArgumentDic.Add(item.Key, item.Value);
                }

                // The busy indicator is raised before the request so the page shows loading while
                // the service call runs.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // A new service client is created for each click. _sp1MessageEditValFlage is set
                // to 1 before the request, and the completion handler is attached before the async
                // call so the reply has a receiver.
                svcInvoicesClient objsvcInvoices = HitWcfFactory.Create<svcInvoicesClient>();
                _sp1MessageEditValFlage = 1;
                objsvcInvoices.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetails_Completed);
                // Send and receive timeouts are set to twenty minutes on this client's binding
                // before the call is made.
                objsvcInvoices.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                objsvcInvoices.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
                // The item and unit ids are read again from the grid row, not from _ItmId or
                // sp1cmbUnitId, so null ids are sent as 0m.
                objsvcInvoices.GetItemDetailsAsync(ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Itm_Id), 0m),
                    ToolsShare.Nvl((_ObsInvoicesDItems[dg1.SelectedIndex].Unit_Id), 0m), SlctFieldsVals, ArgumentDic);
            }
        }
    }

}
