/*
 * Handles two asynchronous service replies for the invoice page and builds the option map used for
 * item-detail requests. The statement reply binds its rows to a grid and shows the debit and
 * credit balance of the last row. DicGetOptionToGetItemDetailsBuilder turns special settings, the
 * screen's voucher type and the header selections into string keys and values.
 * GetItemDetails_Completed reads a Dictionary<string, string> of options back from the call's user
 * state. It may narrow the unit combo to the units the reply lists, then passes the options and
 * the reply to GetItemDetailsCalculate. Unless a zero price blocks it, it then adds the row at
 * once when _SaveAfterSerial is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.InvInvoicesService;
using System.Linq.Expressions;
using RENVAREX.Silverlight.RefReportTableService;





namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region "============= Control Events =============="
        
        /// <summary>
        /// Completion handler for the statement-of-detail-accounts query. A null result leaves the
        /// grid and both balance boxes untouched. The busy indicator is switched off after the try
        /// block.
        /// </summary>
        private void GetStatementOfDetailAccountsQuery_Completed(object sender, GetStatementOfDetailAccountsQueryCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    ObservableCollection<StatementOfDetailAccountsQuery> DetailAccResult = new ObservableCollection<StatementOfDetailAccountsQuery>();

                    DetailAccResult = e.Result;

                    // The balances shown are those of the last row of the result. With zero rows
                    // the two text boxes keep their previous text, while the grid is still rebound
                    // to the empty collection.
                    if (DetailAccResult.Count > 0)
                    {
                        // A null balance goes through Nvl with 0.0 as the fallback and is then
                        // formatted with the shared CommonValues.DigitFormat pattern.
                        txtDebitBalance.Text = ToolsShare.Nvl(DetailAccResult.LastOrDefault().Debit_Balance, 0.0).ToString(CommonValues.DigitFormat);
                        txtCreditBalance.Text = ToolsShare.Nvl(DetailAccResult.LastOrDefault().Credit_Balance, 0.0).ToString(CommonValues.DigitFormat);
                    }

                    // The grid is bound to the reply collection itself.
                    dg4.ItemsSource = DetailAccResult;
                }
            }
            catch
            {
                throw;
            }

            MybusyIndicator.IsBusy = false;
        }

        //---------------------------------------------------------------------
        Dictionary<string, string> DicGetOptionToGetItemDetailsBuilder()
        {
            // Keys with an empty value act as switches; the others carry their value as text.
            // Dictionary.Add throws on a duplicate key, so blocks that can meet a key already
            // added (StoreId, AccId, InvVchrDateTo) test ContainsKey first. The order of the
            // blocks therefore decides which source fills such a key.
            Dictionary<string, string> DicGetOptionToGetItemDetails = new Dictionary<string, string>();
            if (RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1)
            {
                // Voucher type 84 never asks for the store from the item card, even with both
                // store settings on.
                if (_VchrTypeWindowScreen != 84)
                {
                    if (RENVAREXCommonDic.SpecialSetting["GetStoreFromItemsCardInInvoices"] == 1)
                    {
                        DicGetOptionToGetItemDetails.Add("StoreIdFromItm", "StoreIdFromItm");
                    }
                }
            }


            if (RENVAREXCommonDic.SpecialSetting["Active_Barcode"] == 1)
            {
                // Barcode carries the item number box text, or an empty string when it is null.
                DicGetOptionToGetItemDetails.Add("Barcode", ToolsShare.Nvl(sp1txtItmNum.Text, ""));
            }
            if (RENVAREXCommonDic.SpecialSetting["InvGetJustItemUnit"] == 1)
            {
                DicGetOptionToGetItemDetails.Add("InvGetJustItemUnit", "");
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveItemsContracts"] == 1)
            {
                DicGetOptionToGetItemDetails.Add("ActiveItemsContracts", "");
                // Contract mode also sends the invoice date, converted from the date picker text
                // by Date_To_Char.
                DicGetOptionToGetItemDetails.Add("InvVchrDate", ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
            }
            if (RENVAREXCommonDic.SpecialSetting["ActiveCurrentQtyUpOnDate"] == 1)
            {
                if (!DicGetOptionToGetItemDetails.ContainsKey("InvVchrDateTo"))
                {
                    DicGetOptionToGetItemDetails.Add("InvVchrDateTo", ToolsShare.Date_To_Char(dtpInvVchrDate.Text));
                }
            }
            // Either additional-amount setting, 52 or 55, sends the same AddAmntPercent switch.
            if (RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice52"] == 1 || RENVAREXCommonDic.SpecialSetting["ActiveAdditionalAmountInInvoice55"] == 1)
            {
                DicGetOptionToGetItemDetails.Add("AddAmntPercent", "");
            }
            // Sent on every request: the screen's voucher type as text, or an empty string when it
            // is null.
            DicGetOptionToGetItemDetails.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));
            // StoreId, the Quantity switch and the expiration and reserved-order switches are
            // added here only when the selected voucher type's Vchr_Type_Store_Effect is negative.
            // A missing value counts as 0 and skips the block. A voucher type must be selected,
            // since a null SelectedItem fails at .Other.
            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0)
            {
                // Store source rule, repeated in two later blocks. The detail-line store combo is
                // used when Appear_Store is on, or when AppearStoreJustInSalesInvoice52 is on for
                // type 52 (screen or original), except on types 84 and 63. Those two types, and
                // every other case, use the header store. An empty selection is sent as "0".
                if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1) || ((RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1) && ((_VchrTypeWindowScreen == 52) || (_VchrTypeIdOriginal == 52))))
                {
                    if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                    {
                        DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                    }
                    else
                    {
                        DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                    }
                }
                else
                {
                    DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                }
                if (RENVAREXCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                {
                    DicGetOptionToGetItemDetails.Add("InvIdRef", "");
                }
                if (RENVAREXCommonDic.SpecialSetting["ActiveSaleOrderReservedInSales"] == 1)
                {
                    DicGetOptionToGetItemDetails.Add("InvdIdRef176_Count", "");
                }
                DicGetOptionToGetItemDetails.Add("Quantity", "");
            }
            //-------------- Start Very Important To Get Last Price ----------------------
            if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 119)
            {
                //جلب من الفاتورة للمشتريات
                if ((txtInvPurchasesOrderNum.Text.Trim().Length > 0))
                {
                    // Price option 119 with a purchase order number typed in: only types 53 and 56
                    // ask for the price from that trimmed number, together with the account.
                    if (_VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 56)
                    {
                        DicGetOptionToGetItemDetails.Add("GetPriceFromInv", txtInvPurchasesOrderNum.Text.Trim());

                        //AccId
                        if (_AccId != 0)
                        {
                            DicGetOptionToGetItemDetails.Add("AccId", _AccId.ToString());
                        }
                        else
                        {
                            // With _AccId at 0, the account comes from the cash-account combo,
                            // unless its value is -1; in that case no AccId is sent at all.
                            if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) != -1)
                            {
                                // Example: _AccId is 0 and the cash combo value is 4. AccId
                                // becomes the selected row's Acc_Id, converted to decimal and then
                                // to text, not the combo value 4.
                                DicGetOptionToGetItemDetails.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0.0M).ToString());
                            }
                        }

                    }
                }


                // Types 52 (screen or original) and 50 get the account only when no invoice price
                // was requested. The else-if gives type 89 the same account rule.
                if (!DicGetOptionToGetItemDetails.ContainsKey("GetPriceFromInv") && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || // تزيل ضمن الشرط هذا لاستبعاد النوع عن تعريف سعر البيع الاقتصادي
                   _VchrTypeWindowScreen == 50))
                {
                    //AccId
                    if (_AccId != 0)
                    {
                        DicGetOptionToGetItemDetails.Add("AccId", _AccId.ToString());
                    }
                    else
                    {
                        if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) != -1)
                        {
                            DicGetOptionToGetItemDetails.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0.0M).ToString());
                        }
                    }
                }
                else if (_VchrTypeWindowScreen == 89)
                {
                    //AccId
                    if (_AccId != 0)
                    {
                        DicGetOptionToGetItemDetails.Add("AccId", _AccId.ToString());
                    }
                    else
                    {
                        if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) != -1)
                        {
                            DicGetOptionToGetItemDetails.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0.0M).ToString());
                        }
                    }
                }
            }

            // Price option 326. A cash phone number on types 52 (screen or original) or 53 asks
            // for the last price by that phone. The test trims the text, but the untrimmed text is
            // sent.
            if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 326)
            {
                //also Last Price in cash customer with phone number
                if (RENVAREXCommonDic.SpecialSetting["ShowCashCustomersPhoneNumber"] == 1 && txtInvCashPhon.Text.Trim().Length > 0)
                {
                    if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53) // نظيف هذا الشرط لاستبعاد الفاتورة الاقتصادية
                    {
                        DicGetOptionToGetItemDetails.Add("GetLastPriceAsPhonNo", txtInvCashPhon.Text);
                    }
                }
                // Because of the ContainsKey test, GetLastPrice and GetLastPriceAsPhonNo are never
                // both sent. Only the listed voucher types get GetLastPrice and the optional
                // GetLastPriceRegardlessUnit switch.
                if (!DicGetOptionToGetItemDetails.ContainsKey("GetLastPriceAsPhonNo") && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50 ||
                    _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56 ||
                    _VchrTypeWindowScreen == 82 || _VchrTypeWindowScreen == 81 || _VchrTypeWindowScreen == 89 ||
                    _VchrTypeWindowScreen == 181 || _VchrTypeWindowScreen == 182))// تزيل ضمن الشرط هذا لاستبعاد النوع عن تعريف سعر البيع الاقتصادي
                {
                    DicGetOptionToGetItemDetails.Add("GetLastPrice", "1");
                    if (RENVAREXCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                    {
                        DicGetOptionToGetItemDetails.Add("GetLastPriceRegardlessUnit", "1");
                    }
                }

                //AccId
                if (_AccId != 0)
                {
                    // In this price mode the account is added for every voucher type, not only the
                    // listed ones, under the same _AccId or cash-combo rule.
                    DicGetOptionToGetItemDetails.Add("AccId", _AccId.ToString());
                }
                else
                {
                    if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0.0M) != -1)
                    {
                        DicGetOptionToGetItemDetails.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0.0M).ToString());
                    }
                }
            }
            //-------------- End Very Important To Get Last Price ----------------------
            if (RENVAREXCommonDic.SpecialSetting["GetPriceFromPriceListInvInVchr"] == 1)
            {
                // Type 61 sends _AccId only when it is nonzero and no earlier block has added
                // AccId. The 326 price block can already have added it, and Add would then throw.
                if (_VchrTypeWindowScreen == 61)
                {
                    if (_AccId != 0 && !DicGetOptionToGetItemDetails.ContainsKey("AccId"))
                    {
                        DicGetOptionToGetItemDetails.Add("AccId", _AccId.ToString());
                    }
                }
            }
            //عند تف تفعيل سيستم العقود يتم جمب الكمية المبددة
            if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1 && ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0 && _CostCenterId != 0)
            {
                // The budget quantity and cost centre need all three conditions: the
                // ActiveContract setting, a negative store effect and a nonzero _CostCenterId.
                DicGetOptionToGetItemDetails.Add("QuantityBudget", "1");
                DicGetOptionToGetItemDetails.Add("CostCenterId", _CostCenterId.ToString());
            }
            //-----------------------
            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) < 0 ||
                _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 51 || _VchrTypeWindowScreen == 81 ||
                _VchrTypeWindowScreen == 82 || _VchrTypeWindowScreen == 83 || _VchrTypeWindowScreen == 80 ||
                _VchrTypeWindowScreen == 167 || _VchrTypeWindowScreen == 181 || _VchrTypeWindowScreen == 182)
            {
                //----com_id 115 = inv_max_cost_percent_in-------------
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 115 ||
                    ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 116
                    )
                {
                    // PercentProfit and ItmUnitPrice carry the price option id itself as text, for
                    // example "116" or "118". Only one of the two can be added, since the option
                    // holds a single value.
                    DicGetOptionToGetItemDetails.Add("PercentProfit", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
                }
                //----com_id 117 = inv_option_last_in_price-------------
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 117 ||
                    ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 118 ||
                    ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0.0M) == 119
                    )
                {
                    DicGetOptionToGetItemDetails.Add("ItmUnitPrice", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
                }
                //---------------------------------------
                //حركة الاضافة تكتب عند المخزن المختارمن الرئيس او من المخزن الافتراضي من الفاتورة
                if (!DicGetOptionToGetItemDetails.Keys.Contains("StoreId"))
                {
                    // The same store rule as above. It takes effect only for the listed voucher
                    // types whose store effect is not negative, because a negative effect has
                    // already added StoreId.
                    if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1) || ((RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1) && ((_VchrTypeWindowScreen == 52) || (_VchrTypeIdOriginal == 52))))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                        {
                            DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                        }
                        else
                        {
                            DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                        }
                    }
                    else
                    {
                        DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                    }
                }
                //---------------------------------------
                DicGetOptionToGetItemDetails.Add("Cost", "");
            }
            //===========================================================
            // الحساب للسند الخارجي أو الفواتير الداخلية وقوائم الجرد والتحويلات الداخلية والخارجية وحركة الاستهلاك من الصيدلية والتشغيل والتصنيع وفواتير الحركة واشعار الحركة وقيد التسويات
            //===========================================================
            if (_VchrTypeWindowScreen == 62 || _VchrTypeWindowScreen == 63 || _VchrTypeIdOriginal == 63 || _VchrTypeWindowScreen == 69)
            {
                //حركة الاضافة تكتب عند المخزن المختارمن الرئيس او من المخزن الافتراضي من الفاتورة
                if (!DicGetOptionToGetItemDetails.Keys.Contains("StoreId"))
                {
                    // Types 62, 63 (screen or original) and 69 get the store by the same rule,
                    // followed by the CostInWard switch. Type 63 on screen always ends up with the
                    // header store.
                    if ((RENVAREXCommonDic.SpecialSetting["Appear_Store"] == 1) || ((RENVAREXCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1) && ((_VchrTypeWindowScreen == 52) || (_VchrTypeIdOriginal == 52))))
                    {
                        if (_VchrTypeWindowScreen != 84 && _VchrTypeWindowScreen != 63)
                        {
                            DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, "0"));
                        }
                        else
                        {
                            DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                        }
                    }
                    else
                    {
                        DicGetOptionToGetItemDetails.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                    }
                }
                DicGetOptionToGetItemDetails.Add("CostInWard", "");
            }
            //----------------------------------------------
            DicGetOptionToGetItemDetails.Add("Tax", "");
            // ItemClass, like Tax just above, is requested on every call.
            DicGetOptionToGetItemDetails.Add("ItemClass", "");
            if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 ||
                _VchrTypeWindowScreen == 50) // تزيل ضمن الشرط هذا لاستبعاد النوع عن تعريف سعر البيع الاقتصادي
            {
                // Types 52 (screen or original) and 50 also ask for ItmUnitPrice4 and the item
                // discount percent.
                DicGetOptionToGetItemDetails.Add("ItmUnitPrice4", "");
                DicGetOptionToGetItemDetails.Add("ItmDiscountPercent", "");
            }
            if (RENVAREXCommonDic.SpecialSetting["ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice"] == 1)
            {
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 53)// تزيل ضمن الشرط هذا لاستبعاد النوع عن تعريف سعر البيع الاقتصادي
                {
                    DicGetOptionToGetItemDetails.Add("GetLastSalesmanPrice", "1");
                }
            }
            // A second test of the same setting adds GetLastSalesmanPrice for type 89.
            if (RENVAREXCommonDic.SpecialSetting["ShowSalesmanPriceAndSalesmanDiscountPercentOnInvoice"] == 1)
            {
                if (_VchrTypeWindowScreen == 89)
                {
                    DicGetOptionToGetItemDetails.Add("GetLastSalesmanPrice", "1");
                }
            }
            //-----------------------------------------------
            return DicGetOptionToGetItemDetails;
        }
        /// <summary>
        /// Completion handler for the item-details call. An error reply resets
        /// _MybusyIndicatorCount and _sp1MessageEditValFlage, hides the busy indicator, shows the
        /// message and stops. An exception during the check does the same reset and is rethrown.
        /// </summary>
        private void GetItemDetails_Completed(object sender, GetItemDetailsCompletedEventArgs e)
        {
            Dictionary<string, string> vDicGetOptionToGetItemDetails;
            try
            {
                // IsErrorEntity returns "CONTINUE" for a usable reply; any other text is shown to
                // the user as the error.
                string vTestEntityResult = RENVAREX.Silverlight.Tools.IsErrorEntity(e.Result);
                if (vTestEntityResult != "CONTINUE")
                {
                    _MybusyIndicatorCount = 0;
                    _sp1MessageEditValFlage = 0;
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vTestEntityResult);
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

            // The option map comes from the call's user state. `as` yields null when the state is
            // of another type, and the value is passed on as is.
            vDicGetOptionToGetItemDetails = e.UserState as Dictionary<string, string>;
            //====حل مشكلة وحدة القياس ================
            if (RENVAREXCommonDic.SpecialSetting["InvGetJustItemUnit"] == 1)
            {
                Dictionary<string, object> vGetItemDetailsReturn = e.Result;
                ObservableCollection<ListOfCombo> vItemsSourceUnit = new ObservableCollection<ListOfCombo>();
                if (vGetItemDetailsReturn != null)
                {
                    // UnitId is read as a comma-separated list of unit ids. The dictionary indexer
                    // throws if the reply lacks that key.
                    string[] arrStr = ToolsShare.Nvl(vGetItemDetailsReturn["UnitId"], "").Split(",".ToCharArray());
                    // Units with Id 0 are always kept; other units stay only when their id appears
                    // in the list, in _lstUnitIds order. Ids are compared as decimals. Example:
                    // UnitId "3,7" over ids 0, 3, 5, 7 gives 0, 3, 7. An id repeated in the list
                    // adds that unit twice.
                    foreach (ListOfCombo i in _lstUnitIds)
                    {
                        if (ToolsShare.Nvl(i.Id, 0.0M) == 0)
                        {
                            vItemsSourceUnit.Add(i);
                        }
                        else
                        {
                            foreach (string arr in arrStr)
                            {
                                if (ToolsShare.Nvl(i.Id, 0.0M) == ToolsShare.Nvl(arr, 0.0M))
                                {
                                    vItemsSourceUnit.Add(i);
                                }
                            }
                        }
                    }

                }
                else
                {
                    // With no reply, only the first Id-0 unit is offered.
                    foreach (ListOfCombo i in _lstUnitIds)
                    {
                        if (ToolsShare.Nvl(i.Id, 0.0M) == 0)
                        {
                            vItemsSourceUnit.Add(i);
                            break;
                        }
                    }
                }
                // An empty filtered list leaves the combo's previous items and selection
                // unchanged.
                if (vItemsSourceUnit.Count != 0)
                {
                    sp1cmbUnitId.ItemsSource = vItemsSourceUnit;
                    sp1cmbUnitId.SelectedValuePath = "Id";
                    // Display text follows the page language; for any other language
                    // DisplayMemberPath is left as it was.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameA";
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp1cmbUnitId.DisplayMemberPath = "NameE";
                    }
                    // Index 0 is the first kept unit in _lstUnitIds order.
                    sp1cmbUnitId.SelectedIndex = 0;
                }
            }
            //======================================
            GetItemDetailsCalculate(_OneNotRoundedInvoicesDItems, vDicGetOptionToGetItemDetails, e.Result);
            // قبل في  الفاتورة فوظ لا تحفظ الفاتورة  اذا كان السعر 0 او ان السعر لازم يكون اكبر من الصفر
            if (RENVAREXCommonDic.SpecialSetting["SOP_DoNotSaveWithZeroPrice"] == 1 && (ToolsShare.Nvl(sp1txtInvdPrice.Text, 0.0) == 0.0))
            {
                // Runs after GetItemDetailsCalculate. With SOP_DoNotSaveWithZeroPrice on and a
                // price that reads as 0, the counters are reset and the handler stops before any
                // automatic row add.
                _MybusyIndicatorCount = 0;
                _sp1MessageEditValFlage = 0;
                MybusyIndicator.IsBusy = false;
                return;
            }
            // With _SaveAfterSerial set, the row is added at once through the add-row click
            // handler, called with a null sender and null arguments.
            if (_SaveAfterSerial)
            {
                btnAddRow_Click(null, null);
            }
            // The message-edit flag is cleared on every path that reaches this point.
            _sp1MessageEditValFlage = 0;
        }


        #endregion "============= Control Events =============="
    }
}
