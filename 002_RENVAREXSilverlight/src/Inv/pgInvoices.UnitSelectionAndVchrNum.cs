/*
 * Handles three kinds of edit on the invoice page. When the detail row's unit changes, the page
 * asks the invoices service for details on the item and unit. The completion handler then fills
 * the unrounded detail item with packet, price, cost, foreign amounts and stock data, and
 * recalculates the row. When the voucher number loses focus, the number is checked against one of
 * three sub-numbering modes, and `_DoNotSaveInvoice` stays 1 until the service returns a nonzero
 * result. When the rate loses focus, the local downpayment is recomputed and the whole invoice is
 * recalculated. The handlers share `_TextChangedFlag`, `_sp1MessageEditValFlage` and the busy
 * indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;
using System.Windows.Controls.Primitives;


using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities;
using RENVAREX.Silverlight.InvInvoicesService;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {

        #region Event

        #region ComboBox

        #region SelectionChanged

        /// <summary>
        /// Acts only once the page is initialised (`_FirstTime` is 1), `_ComChangeFlag` is 1 and a
        /// nonzero unit is selected; a null selection counts as 0 and does nothing. The busy
        /// indicator switched on here is switched off by `GetItemDetailsUnits_Completed`.
        /// </summary>
        private void sp1cmbUnitId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 1 && _ComChangeFlag == 1 && (ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m) != 0))
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                // MethodName holds option keys telling the service which extra details to return;
                // most values are empty strings. The completion handler gets a copy, UserState, as
                // e.UserState and tests only whether keys are present.
                Dictionary<string, string> MethodName = new Dictionary<string, string>();



                Dictionary<string, string> UserState = new Dictionary<string, string>();

                // VCHR_TYPE_ID and PriceOption are always sent; a null screen type becomes "" and
                // a null price option becomes "0".
                MethodName.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));
                MethodName.Add("PriceOption", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
                // The detail row's store combo is used when the screen is neither 84 nor 63 and
                // Appear_Store is on, or when the sales-only store setting is on for screen or
                // original type 52; otherwise the header store combo is used.
                if (!MethodName.Keys.Contains("StoreId"))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63 && (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))))
                    {
                        MethodName.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                    }
                    else
                    {
                        MethodName.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));

                    }
                }

                // For screen 62 the completion handler sets both prices from INVD_COST times the
                // unit packet.
                if (_VchrTypeWindowScreen == 62)
                {
                    MethodName.Add("CostInWard", "");
                }


                // The returned unit barcode replaces the row's item number only when it is not
                // empty.
                if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
                {
                    MethodName.Add("GetBarcode", "");
                }

                // Both keys carry the same value; the presence of DoNotOpenExpDateSearch stops the
                // completion handler from opening the expiry quantity search.
                if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    MethodName.Add("InvIdRef", ToolsShare.Nvl(_InvdIdRef, ""));
                    MethodName.Add("DoNotOpenExpDateSearch", ToolsShare.Nvl(_InvdIdRef, ""));
                }



                // For price option 119 the account comes from `_AccId` when it is nonzero,
                // otherwise from the cash account combo's Acc_Id, and is skipped when that combo's
                // value is -1. Only screens 53 and 56 with a non-empty purchases order number also
                // send GetPriceFromInv; those screens with an empty order number send no AccId
                // here.
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0) == 119)
                {
                    if (txtInvPurchasesOrderNum.Text.Trim().Length > 0 && (_VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 56))
                    {
                        MethodName.Add("GetPriceFromInv", txtInvPurchasesOrderNum.Text.Trim());

                        if (_AccId != 0)
                        {
                            MethodName.Add("AccId", _AccId.ToString());
                        }
                        else
                        {
                            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) != -1)
                            {
                                MethodName.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0m).ToString());
                            }
                        }
                    }

                    else if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                    {
                        if (_AccId != 0)
                        {
                            MethodName.Add("AccId", _AccId.ToString());
                        }
                        else
                        {
                            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) != -1)
                            {
                                MethodName.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0m).ToString());
                            }
                        }
                    }

                    else if (_VchrTypeWindowScreen == 89)
                    {
                        if (_AccId != 0)
                        {
                            MethodName.Add("AccId", _AccId.ToString());
                        }
                        else
                        {
                            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) != -1)
                            {
                                MethodName.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0m).ToString());
                            }
                        }
                    }
                }

                // For price option 326 the last price is requested on the listed screens, with the
                // phone-number variant added for 52 and 53 when the setting is on and a phone is
                // typed. GetLastPriceRegardlessUnit is only ever sent alongside GetLastPrice.
                // Price options 119 and 326 exclude each other, so AccId is added at most once
                // before this point.
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0) == 326)
                {
                    if (RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"] == 1 && txtInvCashPhon.Text.Trim().Length > 0)
                    {
                        if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53)
                        {
                            MethodName.Add("GetLastPriceAsPhonNo", txtInvCashPhon.Text);
                        }
                    }
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56 || _VchrTypeWindowScreen == 89)
                    {
                        MethodName.Add("GetLastPrice", "1");
                        if (RENVAREXCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                        {
                            MethodName.Add("GetLastPriceRegardlessUnit", "1");
                        }


                    }

                    if (_AccId != 0)
                    {
                        MethodName.Add("AccId", _AccId.ToString());
                    }
                    else
                    {
                        if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0) != -1)
                        {
                            MethodName.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0m).ToString());
                        }
                    }
                }



                // On screen 61 with the price-list setting, `_AccId` is added only when it is
                // nonzero and not already present.
                if (RENVAREXCommonDic.SpecialSetting["GetPriceFromPriceListInvInVchr"] == 1 && (_VchrTypeWindowScreen == 61))
                {
                    if ((_AccId != 0) && !MethodName.ContainsKey("AccId"))
                    {
                        MethodName.Add("AccId", _AccId.ToString());
                    }
                }

                // A negative store effect on the voucher type requests the current quantity; the
                // completion handler then also reruns the quantity lost-focus logic.
                if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
                {
                    MethodName.Add("Quantity", "");
                }

                if (RENVAREXCommonDic.SpecialSetting["ActiveItemsContracts"] == 1)
                {
                    MethodName.Add("ActiveItemsContracts", "");
                }




                // Screens 52, 53 and 89 (or original type 52) ask for the last salesman price and
                // discount percent when the setting is on.
                if (RENVAREXCommonDic.SpecialSetting["ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice"] == 1)
                {
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53)
                    {
                        MethodName.Add("GetLastSalesmanPrice", "1");

                    }
                    else if (_VchrTypeWindowScreen == 89)
                    {
                        MethodName.Add("GetLastSalesmanPrice", "1");
                    }
                }

                // The test compares the screen type's string form, so 52 and, for example, 521
                // both match. Each key is added only if missing, and AccId is sent here even when
                // it is 0. `_ChangInvoicedFlag` set to 1 lets the completion handler clear the
                // invoiced reference when no reservations are found.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && (RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1))
                {
                    if (!MethodName.ContainsKey("InvdIdRef176_Count")) { MethodName.Add("InvdIdRef176_Count", ""); }

                    if (!MethodName.ContainsKey("StoreId"))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63 && (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1 || (RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52))))
                        {
                            MethodName.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                        }
                        else
                        {
                            MethodName.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));

                        }
                    }
                    if (!MethodName.ContainsKey("AccId")) { MethodName.Add("AccId", _AccId.ToString()); }
                    if (!MethodName.ContainsKey("UnitId176")) { MethodName.Add("UnitId176", ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, "0")); }
                    _ChangInvoicedFlag = 1;
                }


                // Screens 50 and 52 (or original type 52) request price 4 and the item discount
                // percent; otherwise the completion handler resets both to 0.
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50)
                {

                    MethodName.Add("ItmUnitPrice4", "");
                    MethodName.Add("ItmDiscountPercent", "");
                }



                // UserState is a separate copy of the keys, passed as the async user state and
                // read back in the completion handler.
                foreach (var Oitem in MethodName)
                {
                    UserState.Add(Oitem.Key, Oitem.Value);

                }


                svcInvoicesClient objRiaService = RenvarexWcfFactory.Create<svcInvoicesClient>();
                // `_sp1MessageEditValFlage` stays 1 while the request is pending; the completion
                // handler resets it on its error, exception and normal paths.
                _sp1MessageEditValFlage = 1;
                // A new client is created for each call, so the handler is attached to this client
                // only.
                objRiaService.GetItemDetailsCompleted += new EventHandler<GetItemDetailsCompletedEventArgs>(GetItemDetailsUnits_Completed);
                objRiaService.GetItemDetailsAsync(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(sp1cmbUnitId.SelectedValue, 0m), MethodName, UserState);

            }


        }




        /// <summary>
        /// `i` receives INVD_REF_COUNT when quantity and expiry data are returned, and decides
        /// whether the expiry quantity search opens.
        /// </summary>
        void GetItemDetailsUnits_Completed(object sender, GetItemDetailsCompletedEventArgs e)
        {
            int i = 0;
            try
            {
                // A first result that `Tools.IsErrorEntity` does not answer with "CONTINUE" is
                // shown as a message and ends the handler. If reading the result throws, the busy
                // state and edit flag are cleared before the exception is rethrown.
                string ResuErrorting = Tools.IsErrorEntity(e.Result.FirstOrDefault());

                if (ResuErrorting != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;

                    MybusyIndicator.IsBusy = false;
                    _sp1MessageEditValFlage = 0;
                    MessageBoxPopUp.Show(ResuErrorting);


                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;

                _sp1MessageEditValFlage = 0;
                MybusyIndicator.IsBusy = false;
                throw;
            }

            Dictionary<string, string> MethodName = e.UserState as System.Collections.Generic.Dictionary<string, string>;
            {
                int CountInvdIdRef = 0;
                // The price is reset to 0, and each later step that matches overwrites it. Screens
                // 55, 82 and 56 take the buy price; otherwise GetPriceWhenChangeUnit takes price
                // 1. GetLastPrice then takes price 1, and CostInWard, applied last, wins.
                _OneNotRoundedInvoicesDItems.Invd_Packet = ToolsShare.Nvl(e.Result["ITM_UNIT_PACKET"], 0.0);
                _OneNotRoundedInvoicesDItems.Invd_Price_All = 0.0;



                if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 82 || _VchrTypeWindowScreen == 56)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(e.Result["ITM_UNIT_BUY_PRICE"], 0.0);
                }

                else if (RENVAREXCommonDic.SpecialSetting["GetPriceWhenChangeUnit"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(e.Result["ITM_UNIT_PRICE1"], 0.0);
                }

                if (MethodName.ContainsKey("GetBarcode") && ToolsShare.Nvl(e.Result["ITM_UNIT_BCD_BARCODE"], "").Length > 0)
                {

                    _OneNotRoundedInvoicesDItems.Itm_Num = ToolsShare.Nvl(e.Result["ITM_UNIT_BCD_BARCODE"], "");
                    sp1txtItmNum.Text = ToolsShare.Nvl(e.Result["ITM_UNIT_BCD_BARCODE"], "");

                }

                if (MethodName.ContainsKey("GetLastPrice") || MethodName.ContainsKey("GetLastPriceRegardlessUnit"))
                {
                    _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(e.Result["ITM_UNIT_PRICE1"], 0.0);
                }

                if (MethodName.ContainsKey("GetLastSalesmanPrice"))
                {
                    _OneNotRoundedInvoicesDItems.Invd_Salesman_Price = ToolsShare.Nvl(e.Result["INVD_SALESMAN_PRICE"], 0.0);
                    _OneNotRoundedInvoicesDItems.Invd_Salesman_Discount_Percent = ToolsShare.Nvl(e.Result["INVD_SALESMAN_DISCOUNT_PERCENT"], 0.0);
                }

                if (MethodName.ContainsKey("CostInWard"))
                {
                    // CostInWard turns the unit cost into a packet price: a cost of 2.5 with a
                    // packet of 12 gives 30 for both the total price and the price.
                    _OneNotRoundedInvoicesDItems.Invd_Price_All = ToolsShare.Nvl(e.Result["INVD_COST"], 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0);
                    _OneNotRoundedInvoicesDItems.Invd_Price = ToolsShare.Nvl(e.Result["INVD_COST"], 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0);
                }


                // For these types the cost is the price less the row and invoice discount percents
                // added together: a price of 100 with 5 and 10 gives 85. Other types use
                // `_sp1Cost` times the packet, so 2.5 times 12 gives 30.
                if (_VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 59 || _VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63)
                {
                    _OneNotRoundedInvoicesDItems.Invd_Cost = _OneNotRoundedInvoicesDItems.Invd_Price;

                    _OneNotRoundedInvoicesDItems.Invd_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost - (_OneNotRoundedInvoicesDItems.Invd_Cost * ((_OneNotRoundedInvoicesDItems.Invd_Discount_Percent_Sub + _OneNotRoundedInvoiceAcc.Inv_Percent_Discount) / 100));
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Invd_Cost = _sp1Cost * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0);
                }
                // The reserved-line count is read only when the service returned INVD_ID_COUNT;
                // otherwise it stays 0.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && (RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1) && e.Result.ContainsKey("INVD_ID_COUNT"))
                {
                    CountInvdIdRef = System.Convert.ToInt32(ToolsShare.Nvl((e.Result["INVD_ID_COUNT"]), 0));
                }




                // Both foreign amounts are reset first, so only the rate computation below sets
                // them.
                _OneNotRoundedInvoicesDItems.Invd_F_Price_All = 0.0;

                _OneNotRoundedInvoicesDItems.Invd_F_Cost = 0.0;
                // The foreign amounts are the local amount times the rate in divide mode (where
                // local is foreign divided by the rate) and divided by it otherwise. In divide
                // mode, a local price of 40 at rate 3.75 gives 150. A null rate counts as 1.
                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _OneNotRoundedInvoicesDItems.Invd_F_Price_All = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.00);
                    _OneNotRoundedInvoicesDItems.Invd_F_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost * ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.00);
                }
                else
                {
                    _OneNotRoundedInvoicesDItems.Invd_F_Price_All = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Price_All, 0.0) / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.00);
                    _OneNotRoundedInvoicesDItems.Invd_F_Cost = _OneNotRoundedInvoicesDItems.Invd_Cost / ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.00);
                }




                // Focus normally returns to the unit combo. When `_DoNotCleanItmNumNameFlag` is
                // set, it is cleared and focus moves to the add-row button instead.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
                if (_DoNotCleanItmNumNameFlag == 0)
                {
                    sp1cmbUnitId.Focus();
                }
                else
                {
                    _DoNotCleanItmNumNameFlag = 0;
                    btnAddRow.Focus();
                }

                // With reservations active, a positive count opens the reservation search with
                // "UNIT". Otherwise, if `_ChangInvoicedFlag` is set, the row's invoiced reference,
                // voucher number and text box are cleared.
                if (ToolsShare.Nvl(_VchrTypeWindowScreen, "").StartsWith("52") && (RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1))
                {
                    if (ToolsShare.Nvl(CountInvdIdRef, 0) > 0)
                    {
                        SearchItmOrderReservation("UNIT");
                    }
                    else
                    {
                        if ((ToolsShare.NvlIntToBool(_ChangInvoicedFlag, false)))
                        {
                            _OneNotRoundedInvoicesDItems.Invd_Id_Ref_Invoiced = 0;
                            _OneNotRoundedInvoicesDItems.Invd_Invoiced_Vchr_Num = "";
                            sp1txtInvdInvoicedVchrNum.Text = "";
                        }
                    }
                }


                // The discount percent and price 4 are kept only when requested and are otherwise
                // reset to 0, so values from a previous unit do not carry over.
                if (MethodName.ContainsKey("ItmDiscountPercent"))
                {
                    _sp1ItmDiscountPercent = ToolsShare.Nvl(e.Result["ITM_DISCOUNT_PERCENT"], 0.0);
                }
                else
                {
                    _sp1ItmDiscountPercent = 0.0;
                }
                if (MethodName.ContainsKey("ItmUnitPrice4"))
                {
                    _sp1ItmUnitPrice4 = ToolsShare.Nvl(e.Result["ITM_UNIT_PRICE4"], 0.0);
                }
                else
                {
                    _sp1ItmUnitPrice4 = 0.0;
                }
                // The current quantity is taken only when it was both requested and returned. With
                // expiry dates active, the reference, patch number, expiry date and reference
                // count also come from the result.
                if (MethodName.ContainsKey("Quantity") && e.Result.ContainsKey("CURRENT_QUANTITY"))
                {
                    if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                    {
                        _OneNotRoundedInvoicesDItems.Invd_Id_Ref = ToolsShare.Nvl(e.Result["INVD_ID_REF"], 0m);
                        _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(e.Result["INVD_P_NUM"], "");
                        _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Nvl(e.Result["INVD_EXP_DATE"], "");
                        i = ToolsShare.Nvl(e.Result["INVD_REF_COUNT"], 0);
                    }
                    _CurrentQuantity = ToolsShare.Nvl(e.Result["CURRENT_QUANTITY"], 0.0);
                }

                // The expiry quantity search opens only when the reference count is positive and
                // DoNotOpenExpDateSearch was not among the requested keys.
                if (!MethodName.ContainsKey("DoNotOpenExpDateSearch") && i > 0)
                {
                    sp1btnInvdOutQSearch_Click(null, null);
                }


                // The row is recalculated after all result fields are set, so it uses the new
                // packet, prices and cost.
                CalculatDetailWithFormat("sp1txtItmNum");

            }


            // `_TextChangedFlag` is set first because the lost-focus handlers in this page act
            // only when it is true; this reruns the quantity logic for voucher types with a
            // negative store effect.
            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
            {
                _TextChangedFlag.Value = true;
                sp1txtInvdQuantity_LostFocus(null, null);
            }
            _sp1MessageEditValFlage = 0;
        }





        /// <summary>
        /// Acts only when the text changed. At most one mode runs, with salesman, then branch, then
        /// store numbering taking priority; each sends the typed number and the voucher type, with
        /// -1 in the unused slots. `_DoNotSaveInvoice` is set to 1 before each call.
        /// </summary>
        private void txtInvVchrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            int? SubNum = -1;
            if (_TextChangedFlag.Value)
            {
                // With ActiveTransferredInwardVoucher on, type 175 is looked up as 62, but only in
                // the store-settings check; the service still receives the combo's own value.
                int? xVchrTypeId = ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0);
                if (RENVAREXCommonDic.SpecialSetting["ActiveTransferredInwardVoucher"] == 1 && ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0) == 175)
                {
                    xVchrTypeId = 62;
                }

                if (RENVAREXCommonDic.SpecialSetting["Active_Salesman_Sub_Num"] == 1)
                {
                    _DoNotSaveInvoice = 1;
                    svcInvoicesClient objRiaService = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    objRiaService.GetMaxInvVchrSubNumValidCompleted += new EventHandler<GetMaxInvVchrSubNumValidCompletedEventArgs>(GetMaxInvVchrSubNumValid_Completed);
                    objRiaService.GetMaxInvVchrSubNumValidAsync(this.txtInvVchrNum.Text
                                                              , ToolsShare.Nvl(cmbSalesManId.SelectedValue, 0m)
                                                              , SubNum
                                                              , SubNum
                                                              , SubNum
                                                              , ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
                else if (RENVAREXCommonDic.SpecialSetting["Active_Branch_Sub_Num_Inv"] == 1)
                {
                    _DoNotSaveInvoice = 1;
                    svcInvoicesClient objRiaService = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    objRiaService.GetMaxInvVchrSubNumValidCompleted += new EventHandler<GetMaxInvVchrSubNumValidCompletedEventArgs>(GetMaxInvVchrSubNumValid_Completed);
                    objRiaService.GetMaxInvVchrSubNumValidAsync(this.txtInvVchrNum.Text,
                                                              SubNum,
                                                              ToolsShare.Nvl(cmbBrnchId.SelectedValue, 0m),
                                                              SubNum,
                                                              SubNum,
                                                              ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
                else if (RENVAREXCommonDic.SpecialSetting["ActiveNumberingByStore"] == 1 && _lstStoresSetting != null
                    && _lstStoresSetting.Where(p => p.Id == ToolsShare.Nvl(cmbStorId.SelectedValue, 0m) && p.Num == ToolsShare.Nvl(xVchrTypeId, 0)).Count() > 0)
                {
                    _DoNotSaveInvoice = 1;

                    svcInvoicesClient objRiaService = RenvarexWcfFactory.Create<svcInvoicesClient>();
                    objRiaService.GetMaxInvVchrSubNumValidCompleted += new EventHandler<GetMaxInvVchrSubNumValidCompletedEventArgs>(GetMaxInvVchrSubNumValid_Completed);
                    objRiaService.GetMaxInvVchrSubNumValidAsync(this.txtInvVchrNum.Text,
                                                              SubNum,
                                                              SubNum,
                                                              SubNum,
                                                              ToolsShare.Nvl(cmbStorId.SelectedValue, 0m),
                                                              ToolsShare.Nvl(cmbVchrTypeId.SelectedValue, 0));
                }
                // The flag is cleared whether or not a service call was made.
                _TextChangedFlag.Value = false;
            }
        }


        /// <summary>
        /// An error result clears the busy state and is shown. A zero or null result shows the
        /// integer message and leaves `_DoNotSaveInvoice` at 1. Only a nonzero result clears it.
        /// </summary>
        private void GetMaxInvVchrSubNumValid_Completed(object sender, GetMaxInvVchrSubNumValidCompletedEventArgs e)
        {
            try
            {
                string ResuErrorting = Tools.IsErrorEntity(e.Result);

                if (ResuErrorting != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;

                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ResuErrorting);


                    return;
                }
            }
            catch
            {
                _MybusyIndicatorCount = 0;

                MybusyIndicator.IsBusy = false;
                throw;
            }
            if (ToolsShare.Nvl(e.Result, 0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThisFieldMustBeInteger);
                return;
            }


            _DoNotSaveInvoice = 0;
        }


        #endregion SelectionChanged

        #region SelectionChanging

        #endregion SelectionChanging

        #region DropDownClosed

        #endregion DropDownClosed
        #endregion ComboBox


        #region TextBox


        #region LostFocus

        #region Calculation

        #region Lost Focus
        /// <summary>
        /// Acts only after initialisation and when the text changed. An empty rate is read as 1.
        /// The local downpayment comes from the foreign one: divided by the rate in divide mode and
        /// multiplied otherwise, with a zero rate treated as 1. In divide mode, 150 at 3.75 gives
        /// 40.
        /// </summary>
        private void txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_FirstTime == 1 && _TextChangedFlag.Value)
            {
                _OneNotRoundedInvoiceAcc.Rate_Amount = ToolsShare.Nvl(txtRateAmount.Text, 1.0);
                if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    _OneNotRoundedInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0) / (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0) == 0.0 ? 1 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0));
                }
                else
                {
                    _OneNotRoundedInvoiceAcc.Inv_Downpayment = ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0) * (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0) == 0.0 ? 1 : ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Rate_Amount, 1.0));
                }
                
                // The text box shows the foreign downpayment, formatted with
                // `CommonValues.DigitFormat`, not the recomputed local value.
                txtInvDownpayment.Text = (ToolsShare.Nvl(_OneNotRoundedInvoiceAcc.Inv_F_Downpayment, 0.0)).ToString(CommonValues.DigitFormat);
                _TextChangedFlag.Value = false;

                // The rows are recalculated with the new rate before `CalculatMain` runs on the
                // same items. Field enabling and cancelling the pending row then follow.
                CalculatDetailAll("txtRateAmount", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);
                EnableFieldUpOnDetRowCount();
                btnCancelRow_Click(null,null);
            }
        }
        #endregion
        #endregion Calculation

        #region Notes No add

        /// <summary>
        /// Only clears the shared flag, so a later lost-focus handler does not act on a change made
        /// in the note.
        /// </summary>
        private void txtInvNote_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                _TextChangedFlag.Value = false;
            }
        }
        #endregion No add

        #endregion LostFocus
        #endregion TextBox


        #endregion Event



    }
}
