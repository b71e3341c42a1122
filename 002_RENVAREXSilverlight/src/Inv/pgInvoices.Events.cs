/*
 * Replaces the invoice's detail lines with lines fetched from a referenced voucher, and handles
 * the popup for choosing an expiry date and batch number for the line being edited.
 * btnGetData_Click builds a set of key/value conditions from the header combos and page settings.
 * It queues a delete marker for every current line and starts an asynchronous service call. The
 * completion handler swaps the grid's rows, recalculates each line, the detail totals and the
 * header, and clears the delete markers that went with the request. The batch search shows each
 * batch's quantity minus what the open invoice already uses, and its close handler writes the
 * chosen batch into _OneNotRoundedInvoicesDItems.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.INV;
using System.Windows.Threading;
using RENVAREX.Silverlight.Search;
using System.Windows.Browser;
using SilverFlow.Controls;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BasicEntities;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
#region Som
using Microsoft.Win32;
using System.Windows.Threading;
#endregion Som

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgInvoices : Page
    {
        #region Get Data In Silverlight
        /// <summary>
        /// Every current row gets a delete marker here, because the rows returned by the service
        /// replace the grid contents rather than being merged with them.
        /// </summary>
        private void btnGetData_Click(object sender, RoutedEventArgs e)
        {
            Dictionary<string, string> OtherConditionsForGetInvD = new Dictionary<string, string>();
            // The voucher type goes to the server as text, and becomes an empty string when it is
            // null.
            OtherConditionsForGetInvD.Add("VCHR_TYPE_ID", ToolsShare.Nvl(_VchrTypeWindowScreen, ""));
            OtherConditionsForGetInvD.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));

            // The last-price keys are added only when the price-option combo holds 326 and the
            // screen's voucher type is one of those listed below; any other option or type sends
            // no GetLastPrice key.
            if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 326)
            {
                if (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52 || _VchrTypeWindowScreen == 50 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 55 || _VchrTypeWindowScreen == 56)
                {
                    OtherConditionsForGetInvD.Add("GetLastPrice", "1");
                    if (HITCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                    {
                        OtherConditionsForGetInvD.Add("GetLastPriceRegardlessUnit", "1");
                    }
                    // AccId comes from _AccId when it is non-zero, otherwise from the Acc_Id
                    // column of the selected cash-account item unless that combo's value is -1; if
                    // neither applies, no AccId key is sent.
                    if (_AccId != 0)
                    {
                        OtherConditionsForGetInvD.Add("AccId", _AccId.ToString());
                    }
                    else if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) != -1)
                    {
                        OtherConditionsForGetInvD.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0M).ToString());
                    }
                }
                else if (_VchrTypeWindowScreen == 89)
                {
                    OtherConditionsForGetInvD.Add("GetLastPrice", "1");
                    if (HITCommonDic.SpecialSetting["GetLastPriceRegardlessUnit"] == 1)
                    {
                        OtherConditionsForGetInvD.Add("GetLastPriceRegardlessUnit", "1");
                    }
                    if (_AccId != 0)
                    {
                        OtherConditionsForGetInvD.Add("AccId", _AccId.ToString());
                    }
                    else if (ToolsShare.Nvl(cmbAccIdCashAccount.SelectedValue, 0M) != -1)
                    {
                        OtherConditionsForGetInvD.Add("AccId", ToolsShare.Nvl(((ListOfCombo)cmbAccIdCashAccount.SelectedItem).Other["Acc_Id"], 0M).ToString());
                    }
                }

            }

            // Store effect is read from the selected voucher type's extra columns and defaults to
            // 0, so a type with no value also adds the empty Quantity key.
            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) <= 0)
            {
                OtherConditionsForGetInvD.Add("Quantity", "");
            }

            // The same store-effect test, widened so that types 53 and 51 also get the price and
            // cost keys even when their store effect is positive.
            if (ToolsShare.Nvl(((ListOfCombo)cmbVchrTypeId.SelectedItem).Other["Vchr_Type_Store_Effect"], 0) <= 0 || _VchrTypeWindowScreen == 53 || _VchrTypeWindowScreen == 51)
            {
                // PercentProfit carries the option value itself as text, for example "115", and
                // not a computed percentage.
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 115 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 116)
                {
                    OtherConditionsForGetInvD.Add("PercentProfit", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
                }

                // Options 117 to 119 are sent under ItmUnitPrice in the same way, again as the raw
                // option value.
                if (ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 117 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 118 || ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, 0M) == 119)
                {
                    OtherConditionsForGetInvD.Add("ItmUnitPrice", ToolsShare.Nvl(cmbComIdInvPriceOption.SelectedValue, "0"));
                }

                if (!OtherConditionsForGetInvD.Keys.Contains("StoreId"))
                {
                    OtherConditionsForGetInvD.Add("StoreId", ToolsShare.Nvl(cmbStorId.SelectedValue, "0"));
                }

                OtherConditionsForGetInvD.Add("Cost", "");
            }

            // Tax always goes with the request, as "0" when no tax is selected.
            OtherConditionsForGetInvD.Add("Tax", ToolsShare.Nvl(cmbTaxId.SelectedValue, "0"));
            OtherConditionsForGetInvD.Add("ItemClass", "");


            // For example, three rows with Active_Communication on give six markers: three
            // InvRevenue markers keyed by Itm_Id and three InvInvoicesD markers keyed by Invd_Id.
            // A row never saved has a null Invd_Id and is marked with 0.
            foreach (var item in _ObsInvoicesDItems)
            {
                if (HITCommonDic.SpecialSetting["Active_Communication"] == 1)
                {
                    // A new DeletedEntityInfo is created before each Add, so every entry in the
                    // collection is a separate object.
                    _OneDeletedEntityInfo = new DeletedEntityInfo();
                    _OneDeletedEntityInfo.EntityName = "InvRevenue";
                    _OneDeletedEntityInfo.ColumnName = "Itm_Id";
                    _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Itm_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
                }

                _OneDeletedEntityInfo = new DeletedEntityInfo();
                _OneDeletedEntityInfo.EntityName = "InvInvoicesD";
                _OneDeletedEntityInfo.ColumnName = "Invd_Id";
                _OneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(item.Invd_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_OneDeletedEntityInfo);
            }
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // A new client is built on each click, and the completion handler is attached before
            // the call starts. The 20-minute send and receive timeouts let a large voucher load
            // without the binding timing out.
            var svcInv = HitWcfFactory.Create<RENVAREX.Silverlight.InvInvoicesService.svcInvoicesClient>();
            svcInv.GetInvoiceDFromInvRefCompleted += new EventHandler<RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromInvRefCompletedEventArgs>(svcInv_GetInvoiceDFromInvRefCompleted);
            svcInv.Endpoint.Binding.SendTimeout = TimeSpan.FromMinutes(20);
            svcInv.Endpoint.Binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            // _InvGetVchrId names the source voucher. The delete markers are sent together with
            // the conditions in the same call.
            svcInv.GetInvoiceDFromInvRefAsync(_InvGetVchrId, OtherConditionsForGetInvD, _obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// Handles the reply of GetInvoiceDFromInvRef. The delete markers were consumed by that
        /// request, so they are reset first, and both quantity-movement collections are emptied
        /// before the new rows arrive.
        /// </summary>
        void svcInv_GetInvoiceDFromInvRefCompleted(object sender, RENVAREX.Silverlight.InvInvoicesService.GetInvoiceDFromInvRefCompletedEventArgs e)
        {
            if (_obsDeletedEntitiesInfo == null)
            {
                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            else
            {
                // An existing collection is cleared in place rather than replaced by a new one.
                _obsDeletedEntitiesInfo.Clear();
            }

            _obsQuantityMovement.Clear();
            _obsQuantityMovement176.Clear();

            try
            {
                // When the call failed, reading e.Result throws. The catch below only hides the
                // busy indicator, so the grid keeps its earlier rows.
                _ObsInvoicesDItems = e.Result;
                // FillDicQty runs only after the new rows are assigned.
                FillDicQty();

                // For screen type 90, the loaded quantity and bonus move into the _Curnt fields
                // and the editable ones start at zero. For example, a row with quantity 5 and
                // bonus 1 ends with Curnt 5 and 1 and with Quantity 0 and Bonus 0; both prices are
                // copied unchanged.
                if (_VchrTypeWindowScreen == 90)
                {
                    foreach (var item in _ObsInvoicesDItems)
                    {
                        item.Invd_Quantity_Curnt = ToolsShare.Nvl(item.Invd_Quantity, 0.0);
                        item.Invd_Quantity = 0;

                        item.Invd_Bonus_Curnt = ToolsShare.Nvl(item.Invd_Bonus, 0.0);
                        item.Invd_Bonus = 0;

                        item.Invd_Price_Curnt = ToolsShare.Nvl(item.Invd_Price, 0.0);
                        item.Invd_Price_All_Curnt = ToolsShare.Nvl(item.Invd_Price_All, 0.0);
                    }
                }


                dg1.ItemsSource = _ObsInvoicesDItems;
                // Each row's tax percent is looked up in _lstTaxIds by the row's Tax_Id and
                // defaults to 0.0 when the Tax_Percent column is empty.
                double taxPercent = 00;

                foreach (var item in _ObsInvoicesDItems)
                {
                    taxPercent = ToolsShare.Nvl(_lstTaxIds.Where(p => p.Id == ToolsShare.Nvl(item.Tax_Id, 0M)).FirstOrDefault().Other["Tax_Percent"], 0.0);
                    // Each line is recalculated as if its total-price box had changed, and only
                    // then are the totals computed. The order matters because the totals read the
                    // recalculated lines.
                    CalculatDetail("sp1txtInvdPriceAll", item, _OneNotRoundedInvoiceAcc, taxPercent);
                }

                // The header discount percent is restored before the totals, so CalculatDetailAll
                // spreads it over the new lines.
                _OneNotRoundedInvoiceAcc.Inv_Percent_Discount = _FillLblGetInvPercentDiscount;
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);

                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

                EnableFieldUpOnDetRowCount();

                // The busy counter is reset together with the indicator on both the success and
                // the failure path.
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Takes the same reset-and-replace steps for the not-invoiced-serial reply, but it does no
        /// per-line recalculation and has no special handling for type 90.
        /// </summary>
        void GetNotInvoicedSerial_Completed(object sender, RENVAREX.Silverlight.InvInvoicesService.GetNotInvoicedSerialCompletedEventArgs e)
        {
            if (_obsDeletedEntitiesInfo == null)
            {
                _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            }
            else
            {
                _obsDeletedEntitiesInfo.Clear();
            }

            _obsQuantityMovement.Clear();
            _obsQuantityMovement176.Clear();

            try
            {
                _ObsInvoicesDItems = e.Result;
                FillDicQty();
                dg1.ItemsSource = _ObsInvoicesDItems;
                CalculatDetailAll("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems, _obsInvCustomeValues);
                CalculatMain("", _OneNotRoundedInvoiceAcc, _ObsInvoicesDItems);

                EnableFieldUpOnDetRowCount();

                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
            catch
            {
                _MybusyIndicatorCount = 0;
                MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region btns
        /// <summary>
        /// Opens the expiry/batch search for the item now in the line editor, and returns at once
        /// when no item is chosen. INVD_ID is a zero-width column, so it is returned on selection
        /// but not shown.
        /// </summary>
        private void sp1btnInvdOutQSearch_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_ItmId, 0M) == 0)
            {
                return;
            }

            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INVD_ID", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_NUM", ColHeaderA = "رقم الفاتورة", ColHeaderE = "Invoice no", SearchMode = SearchMode.Number, IsSerchable = true, ColWidth = 70 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_NAME_A", ColNameE = "VCHR_TYPE_NAME_E", ColHeaderA = "نوعها", ColHeaderE = "Type", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "VCHR_TYPE_SUB_NAME_A", ColNameE = "VCHR_TYPE_SUB_NAME_E", ColHeaderA = "نوعها الفرعي", ColHeaderE = "Sub type", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INV_VCHR_DATE", ColHeaderA = "تاريخها", ColHeaderE = "Date", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INVD_EXP_DATE", ColHeaderA = "تاريخ الانتهاء", ColHeaderE = "Expairy date", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INVD_P_NUM", ColHeaderA = "الرقم", ColHeaderE = "No", ColWidth = 100 });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ITM_CURRENT_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Quantity", ColWidth = 60, ColFormat = CommonValues.QuantDigitFormat });

            // The cost columns have zero width: they stay hidden but are present in ReValueDic
            // when the close handler reads them.
            if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
            {
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INVD_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 0 });
                lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "INVD_F_COST", ColHeaderA = "الكلفة", ColHeaderE = "Cost", ColWidth = 0 });
            }

            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "TAX_NAME_A", ColNameE = "TAX_NAME_E", ColHeaderA = "الضريبة", ColHeaderE = "Tax", ColWidth = 60 });

            Controls.FloatingWindow1 floatWin = new Controls.FloatingWindow1();

            SearchLargeData frmSearchOneColumn;

            // The store filter is the header store unless stores appear per line (Appear_Store, or
            // the 52-only setting on a type-52 screen). In that case the line's store combo is
            // used, except that types 84 and 63 still use the header store.
            if (HITCommonDic.SpecialSetting["Appear_Store"] == 1
                || (HITCommonDic.SpecialSetting["AppearStoreJustInSalesInvoice52"] == 1 && (_VchrTypeWindowScreen == 52 || _VchrTypeIdOriginal == 52)))
            {
                if (_VchrTypeWindowScreen == 84 || _VchrTypeWindowScreen == 63)
                {
                    frmSearchOneColumn = new SearchLargeData("INV", "EXP_DATE", "INVD_ID", lstSearchColumnInfo, string.Format(" (dbo.INV_INVOICES_D.STOR_ID_DETAILS = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1})",
                        ToolsShare.Nvl(cmbStorId.SelectedValue, 0M), _ItmId));
                }
                else
                {
                    frmSearchOneColumn = new SearchLargeData("INV", "EXP_DATE", "INVD_ID", lstSearchColumnInfo, string.Format(" (dbo.INV_INVOICES_D.STOR_ID_DETAILS = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1})",
                        ToolsShare.Nvl(sp1cmbStorIdDetails.SelectedValue, 0M), _ItmId));
                }
            }
            else
            {
                frmSearchOneColumn = new SearchLargeData("INV", "EXP_DATE", "INVD_ID", lstSearchColumnInfo, string.Format(" (dbo.INV_INVOICES_D.STOR_ID_DETAILS = {0}) AND (dbo.INV_INVOICES_D.ITM_ID = {1})",
                                        ToolsShare.Nvl(cmbStorId.SelectedValue, 0M), _ItmId));
            }


            // The lambda captures this popup instance, so the quantity adjustment applies only to
            // the results of this search.
            frmSearchOneColumn._SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += (object oo, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs ee) =>
             {
                 QutQ_SearchTableCompleted(frmSearchOneColumn, ee);
             };

            frmSearchOneColumn.FocusedControlAfterClosed = sp1txtItmName;
            frmSearchOneColumn.FloatingWindowHosted = floatWin;
            floatWin.rootGrid.Children.Add(frmSearchOneColumn);
            floatWin.Width = 850;
            floatWin.Height = 400;

            FloatingWinHst.Add(floatWin);
            string winTitle = HITMessages.pgSearchExpDate;
            floatWin.Title = winTitle;
            // The close handler copies the chosen batch into the line being edited.
            frmSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_ClosedExpSearch);
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Adjusts the displayed quantities only when expiry dates are active,
        /// _DoNotSaveEveryOneRow is 1, the invoice has lines and the search returned rows. Invoice
        /// usage is grouped under the key "ref#date#number" and subtracted from each matching
        /// search row.
        /// </summary>
        private void QutQ_SearchTableCompleted(SearchLargeData vSearchBasic, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1 && _DoNotSaveEveryOneRow == 1
                && _ObsInvoicesDItems.Count > 0 && vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC.Count > 0)
            {
                Dictionary<string, double> dicInvdQuantity = new Dictionary<string, double>();
                string d = "";
                //ونحسب الكميات الكلية من كل سجلات الفاتورة

                foreach (var item in _ObsInvoicesDItems)
                {
                    // A search row is adjusted only when all three parts render identically, so
                    // the Char_To_Date conversion decides whether an invoice line pairs with a
                    // batch row.
                    d = string.Format("{0}#{1}#{2}", item.Invd_Id_Ref, Tools.Char_To_Date(item.Invd_Exp_Date), item.Invd_P_Num);
                    if (!dicInvdQuantity.ContainsKey(d))
                    {
                        // Usage is measured in base units: (quantity + bonus) × packet. For
                        // example, two lines on one batch, 2×12 with bonus 0 and 1×1 with bonus 1,
                        // give 24 + 2 = 26. A null factor makes its product count as 0.
                        dicInvdQuantity.Add(d, ToolsShare.Nvl(item.Invd_Quantity * item.Invd_Packet, 0.0)
                           + ToolsShare.Nvl(item.Invd_Bonus * item.Invd_Packet, 0.0));
                    }
                    else
                    {
                        dicInvdQuantity[d] = dicInvdQuantity[d] + ToolsShare.Nvl(item.Invd_Quantity * item.Invd_Packet, 0.0)
                           + ToolsShare.Nvl(item.Invd_Bonus * item.Invd_Packet, 0.0);
                    }
                }

                //نحسب الكميات الحالية
                for (int i = 0; i < vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC.Count; i++)
                {
                    RowDic Row = vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC[i];

                    // The default placeholder row is skipped.
                    if (!Tools.IsFirstRowDefault(Row))
                    {
                        d = string.Format("{0}#{1}#{2}", Row["INVD_ID"], Row["INVD_EXP_DATE"], Row["INVD_P_NUM"]);
                        if (dicInvdQuantity.ContainsKey(d))
                        {
                            // Continuing the example, a batch row that shows 30 now shows 30 − 26
                            // = 4.
                            Row["ITM_CURRENT_QUANTITY"] = ToolsShare.Nvl(Row["ITM_CURRENT_QUANTITY"], 0.00) - ToolsShare.Nvl(dicInvdQuantity[d], 0.00);
                        }
                    }
                }

                 // The reset notification plus the null-then-reassign of ItemsSource makes the
                 // grid redraw the changed quantities.
                 vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC.FireCollectionReset();
                 vSearchBasic._SrchBsic.SearchDGV.ItemsSource = null;
                 vSearchBasic._SrchBsic.SearchDGV.ItemsSource = vSearchBasic._SrchBsic.toolsSearch.asyncVirtualC;
            }
        }
        /// <summary>
        /// On OK, the chosen batch's reference id, number, expiry date and available quantity go
        /// into the line being edited. On cancel, those fields are blanked and _CurrentQuantity is
        /// set to 0, and FieldsFormat runs in both cases.
        /// </summary>
        private void frmSearchOneColumn_ClosedExpSearch(object sender, EventArgs e)
        {
            SearchBasic searchBasic = sender as SearchBasic;
            if (searchBasic.DialogResult == true)
            {
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref = ToolsShare.Nvl(searchBasic.ReValueDic["INVD_ID"], 0M);
                _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(searchBasic.ReValueDic["INVD_P_NUM"], "");
                _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(searchBasic.ReValueDic["INVD_EXP_DATE"], ""));
                _CurrentQuantity = ToolsShare.Nvl(searchBasic.ReValueDic["ITM_CURRENT_QUANTITY"], 0.00);

                if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                {
                    _sp1Cost = ToolsShare.Nvl(searchBasic.ReValueDic["INVD_COST"], 0.0);
                    // Costs are scaled to the line's unit: cost = batch cost × packet and total =
                    // cost × quantity. For example, 2.5 × 12 = 30 and 30 × 3 = 90. The F costs
                    // follow the same rule.
                    _OneNotRoundedInvoicesDItems.Invd_Cost = ToolsShare.Nvl(searchBasic.ReValueDic["INVD_COST"], 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0);
                    _OneNotRoundedInvoicesDItems.Invd_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Cost, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0);

                    _OneNotRoundedInvoicesDItems.Invd_F_Cost = ToolsShare.Nvl(searchBasic.ReValueDic["INVD_F_COST"], 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Packet, 0.0);
                    _OneNotRoundedInvoicesDItems.Invd_F_Total_Cost = ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_F_Cost, 0.0) * ToolsShare.Nvl(_OneNotRoundedInvoicesDItems.Invd_Quantity, 0.0);
                }

                FieldsFormat();
            }
            else
            {
                _OneNotRoundedInvoicesDItems.Invd_Id_Ref = 0M;
                _OneNotRoundedInvoicesDItems.Invd_P_Num = "";
                _OneNotRoundedInvoicesDItems.Invd_Exp_Date = "";

                _CurrentQuantity = 0;

                FieldsFormat();
            }

            sp1txtItmName.Focus();
        }

        /// <summary>
        /// These handlers copy editor text into the line being built whenever focus leaves, with no
        /// check of whether the text changed.
        /// </summary>
        private void sp1dtpInvdExpDate_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_Exp_Date = ToolsShare.Date_To_Char(sp1dtpInvdExpDate.Text);
        }
        private void sp1txtInvdPNum_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_P_Num = ToolsShare.Nvl(sp1txtInvdPNum.Text, "");
        }
       
        private void sp1txtInvdNote_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_Note = ToolsShare.Nvl(sp1txtInvdNote.Text, "");
        }
        private void sp1txtInvdCustomePercent_LostFocus(object sender, RoutedEventArgs e)
        {
            _OneNotRoundedInvoicesDItems.Invd_Custome_Percent = ToolsShare.Nvl(sp1txtInvdCustomePercent.Text, 0.00);
        }
        /// <summary>
        /// Customs details open only while the fields are editable and the selected voucher row has
        /// Vchrd_Customs_Value_Flag equal to 1.
        /// </summary>
        private void dg2btnCustomsValueDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (_obsVouchersD[dg2.SelectedIndex].Vchrd_Customs_Value_Flag == 1)
                {
                    CustomesDetailsShow();
                }
            }
        }
        #endregion
    }
}
