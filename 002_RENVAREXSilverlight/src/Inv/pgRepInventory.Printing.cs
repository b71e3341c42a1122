/*
 * Runs the print action of a multi-purpose inventory report page whose behaviour depends on
 * `_ScreenType`. It validates the inputs, then gathers page fields (item, store, account and area
 * ids) and control values as named report parameters. With the statement-query box ticked, the
 * parameters go into a dictionary for a `pgRepDetails` page hosted in a floating window registered
 * with `FloatingWinHst`. Otherwise they are written into a `ReportPage.aspx` URL, which a
 * temporary POST form submits to a new browser tab. In that URL path, a RepTax request with
 * statement type -1 first opens a tax list window and hands over the unfinished URL builder as
 * `UserState`.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using SilverFlow.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgRepInventory : Page
    {
        /// <summary>
        /// Each early return leaves the page unchanged and opens no window. The one exception is
        /// the RepLimitOrderQuantity case, where `_StorIdFrom` has already been cleared when
        /// ActiveLimitOrderUponStore is 0, and that cleared value stays in the field after this
        /// call.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            // Statement type 3 of the inventory report is filtered by account, so an empty account
            // number stops both output paths before validation is checked. The URL path later
            // sends `AccIdFrom` for this type.
            if (_ScreenType == "RepInventory" && ToolsShare.Nvl(cmbStatementType.SelectedValue, ((decimal)0)) == 3 && ToolsShare.Nvl(txtAccNumFrom.Text, "") == "")
            {
                MessageBox.Show(HITMessages.ChooseAccount);
                return;
            }
            else if (_ScreenType == "RepLimitOrderQuantity" && HITCommonDic.SpecialSetting["ActiveLimitOrderUponStore"] == 0)
                _StorIdFrom = null;

            // This check comes after the screen-specific checks above, so those checks run and
            // show their messages even when the form has binding errors.
            if (validationSummary.HasErrors)
                return;
            
            // The ticked box selects the in-application detail window; unticked selects the
            // browser report page in the else branch.
            if (ckbStatementQuery.IsChecked.Value)
            {
                // `Dictionary.Add` throws on a duplicate key, so each parameter may be added only
                // once along any branch. A key added to the common part below must not also be
                // added inside a screen branch.
                Dictionary<string, string> QueryString = new Dictionary<string, string>();
                QueryString.Add("RepScreen", "pgRepInventory");
                // The report name is chosen in this order: RepExpDate with statement type 2 uses
                // the detailed expiry report, and RepInventory with `ckbPrint2` ticked uses the
                // second inventory layout. Any other case passes the screen type itself as the
                // report name.
                if (_ScreenType == "RepExpDate" && ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)) == 2)
                    QueryString.Add("RepName", "RepExpDateDet");
                else if (_ScreenType == "RepInventory" && ckbPrint2.IsChecked == true)
                    QueryString.Add("RepName", "RepInventory2");
                else
                    QueryString.Add("RepName", _ScreenType);

                // Ids are passed through `ToolsShare.Nvl` with an empty-string fallback, so an
                // unchosen range bound is still sent as a key.
                QueryString.Add("ItmIdFrom"  , ToolsShare.Nvl(_ItmIdFrom, ""));

                // A display name goes along only when an item id greater than zero is chosen. With
                // `_ItmIdFrom` null or 0 the `ItmIdFromName` key is simply absent.
                if (ToolsShare.Nvl(_ItmIdFrom, ((decimal)0)) > 0) QueryString.Add("ItmIdFromName", ToolsShare.Nvl(txtItmNameFrom.Text, ""));

                QueryString.Add("ItmIdTo"    , ToolsShare.Nvl(_ItmIdTo, ""));

                if (ToolsShare.Nvl(_ItmIdTo, ((decimal)0)) > 0) QueryString.Add("ItmIdToName"  , ToolsShare.Nvl(txtItmNameTo.Text, ""));

                // The fiscal-year bounds from `CommonValues` are sent for every screen type, in
                // addition to the user's `FromDate` and `ToDate` added after the branches.
                QueryString.Add("YearFromDate", CommonValues.FromDate);
                QueryString.Add("YearToDate"  , CommonValues.ToDate);
                QueryString.Add("DisAppearCost"  , ToolsShare.Nvl(_DisAppearCost, ""));

                // Each screen branch below adds only its own keys. Screen types that match no
                // branch, such as RepSaleReservation or RepInventoryTotal here, get only the
                // common keys.
                if (_ScreenType == "RepInventory")
                {
                    QueryString.Add("ItmIdMainFrom", ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    QueryString.Add("ItmIdMainTo"  , ToolsShare.Nvl(_ItmIdMainTo, ""));
                    // Special settings become "1" only when the stored value is exactly 1; any
                    // other value, including 2, is sent as "0".
                    if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                        QueryString.Add("ActiveExpDate", "1");
                    else QueryString.Add("ActiveExpDate", "0");

                    if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                        QueryString.Add("ActiveCostExpDate", "1");
                    else QueryString.Add("ActiveCostExpDate", "0");

                    if (HITCommonDic.SpecialSetting["ActivePrintStock2"] == 1)
                        QueryString.Add("ActivePrintStock2", "1");
                    else QueryString.Add("ActivePrintStock2", "0");

                    // `DateOptions` is read from the selected `ListOfCombo` item's `Id`, not from
                    // `SelectedValue`. The cast assumes the combo's items are `ListOfCombo`
                    // objects.
                    QueryString.Add("DateOptions", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbDateOptions.SelectedItem).Id, ((decimal)0)), ""));

                    // Only statement type 1 adds the full option set in this path. In the URL path
                    // the same set is also sent for type 3, together with `AccIdFrom`.
                    if (ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)) == 1)
                    {
                        QueryString.Add("StatementType" , ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)), ""));
                        QueryString.Add("UnitTypes"     , ToolsShare.Nvl(cmbUnitTypes.SelectedValue, ""));
                        QueryString.Add("Active_Storing_Unit" , ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Storing_Unit"], ""));
                        QueryString.Add("CreditOptions" , ToolsShare.Nvl(cmbCreditOptions.SelectedValue, ""));
                        // `NvlBoolToInt` turns the nullable checkbox state into a number with 0 as
                        // the fallback. The outer `Nvl` then makes it the string value the
                        // dictionary needs.
                        QueryString.Add("PrintZeroMovementItems" , ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroMovementItems.IsChecked, 0), ""));
                        QueryString.Add("PrintZeroCreditItems" , ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroCreditItems.IsChecked, 0), ""));
                        QueryString.Add("ItemsUponMarketCost" , ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbItemsUponMarketCost.IsChecked, 0), ""));
                        QueryString.Add("RoundQty" , ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbRoundQty.IsChecked, 0), ""));
                       
                    }
                    else
                    {
                        // For other statement types only the type itself is sent, so the report
                        // receives no unit, credit or zero-item options.
                        QueryString.Add("StatementType" , ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)), ""));
                    }

                }
                else if (_ScreenType == "RepItemMovement")
                {
                    // The movement report needs both item number boxes filled. Whitespace-only
                    // text counts as empty because of `Trim`.
                    if (txtItmNumFrom.Text.Trim().Length == 0 || txtItmNumTo.Text.Trim().Length == 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.ChooseItem);
                        return;
                    }
                    // When the from and to item ids differ, the method returns without any
                    // message. This path therefore opens only when a single item is chosen. For
                    // example, ids 15 and 15 continue, while 15 and 16 stop here.
                    if (ToolsShare.Nvl(_ItmIdFrom, ((decimal)0)) != ToolsShare.Nvl(_ItmIdTo, ((decimal)0)))
                    { return; }
                    
                    // Only the lower main-item bound is sent for item movement, matching the
                    // single-item rule above.
                    QueryString.Add("ItmIdMainFrom"     , ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    QueryString.Add("UnitTypes"     , ToolsShare.Nvl(cmbUnitTypes.SelectedValue, ""));
                    QueryString.Add("InvdPNum"     , ToolsShare.Nvl(txtInvdPNum.Text, ""));
                    // The expiry date text is converted by `Date_To_Char` in the same way as the
                    // report's `FromDate` and `ToDate`.
                    QueryString.Add("InvdExpDate"   , ToolsShare.Date_To_Char(dtpInvdExpDate.Text));
                    if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                        QueryString.Add("ActiveExpDate", "1");
                    else QueryString.Add("ActiveExpDate", "0");
                }
                else if (_ScreenType == "RepLimitOrderQuantity")
                {
                    // The limit-order report is filtered by main-item range and account range. Its
                    // store bound is handled in the common part below.
                    QueryString.Add("ItmIdMainFrom"  , ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    QueryString.Add("ItmIdMainTo"    , ToolsShare.Nvl(_ItmIdMainTo, ""));
                    QueryString.Add("AccIdFrom"      , ToolsShare.Nvl(_AccIdFrom, ""));
                    QueryString.Add("AccIdTo"        , ToolsShare.Nvl(_AccIdTo, ""));
                }
                else if (_ScreenType == "RepItemSerials")
                {
                    // Each serial-source radio button is sent separately as 0 or 1, so the report
                    // receives both states rather than one choice value.
                    QueryString.Add("InvTakingSerialsFromUs", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rdbInvTakingSerialsFromUs.IsChecked, 0), ""));
                    QueryString.Add("InvTakingSerialsFromOut", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rdbInvTakingSerialsFromOut.IsChecked, 0), ""));
                    // `OtherFilter` comes from the selected item's `Id`, with 0 as the inner
                    // fallback before the string conversion.
                    QueryString.Add("OtherFilter", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbOtherFilter.SelectedItem).Id, ((decimal)0)), ""));
                }

                else if (_ScreenType == "RepExpDate")
                {
                    // The expiry report gets its statement type here. Type 2 has already switched
                    // `RepName` to RepExpDateDet above.
                    QueryString.Add("StatementType", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)), ""));
                    QueryString.Add("PrintZeroCreditItems" , ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroCreditItems.IsChecked, 0), ""));
                }

                else if (_ScreenType == "RepVouchersMovement")
                {
                    // The date option is honoured only when the special setting is on and the
                    // combo is visible. In every other case "1" is sent as a fixed value.
                    if (HITCommonDic.SpecialSetting["ActiveDateOptionsInVouchersMovementReprt"] == 1 && cmbDateOptions.Visibility == Visibility.Visible)
                        QueryString.Add("DateOptions", ToolsShare.Nvl(ToolsShare.Nvl(cmbDateOptions.SelectedValue, 0), ""));
                    else QueryString.Add("DateOptions", "1");
                    QueryString.Add("StatementType"   , ToolsShare.Nvl(ToolsShare.Nvl(cmbStatementType.SelectedValue, 0), ""));
                    QueryString.Add("VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    // The voucher type name is sent in the page's language, Arabic or English
                    // names from the selected item, and only when a voucher type greater than zero
                    // is chosen.
                    if (ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ((decimal)0)) > 0)
                        QueryString.Add("VoucherTypesName", _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(((ListOfCombo)cmbVoucherTypes.SelectedItem).NameA, "") : ToolsShare.Nvl(((ListOfCombo)cmbVoucherTypes.SelectedItem).NameE, ""));
                    QueryString.Add("VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                    QueryString.Add("SalesManId"      , ToolsShare.Nvl(cmbSalesManId.SelectedValue, ""));
                    // The salesman name follows the same rule: it is added only for a positive
                    // salesman id, in the current language.
                    if (ToolsShare.Nvl(cmbSalesManId.SelectedValue, ((decimal)0)) > 0)
                        QueryString.Add("SalesManName", _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).NameA, "") : ToolsShare.Nvl(((ListOfCombo)cmbSalesManId.SelectedItem).NameE, ""));
                    
                    QueryString.Add("InvDriversId"     , ToolsShare.Nvl(cmbInvDrivers.SelectedValue, ""));
                    // The cash box and start number are sent as the raw text of their boxes, not
                    // as parsed numbers.
                    QueryString.Add("CshBoxId"         , ToolsShare.Nvl(txtCshBoxId.Text, ""));
                    QueryString.Add("AccIdFrom"        , ToolsShare.Nvl(_AccIdFrom, ""));
                    if (ToolsShare.Nvl(_AccIdFrom, ((decimal)0)) > 0)
                        QueryString.Add("AccIdFromName", ToolsShare.Nvl(txtAccNameFrom.Text, ""));
                    QueryString.Add("AccIdTo"          , ToolsShare.Nvl(_AccIdTo, ""));
                    if (ToolsShare.Nvl(_AccIdTo, ((decimal)0)) > 0)
                        QueryString.Add("AccIdToName", ToolsShare.Nvl(txtAccNameTo.Text, ""));
                    QueryString.Add("MyAreaId"         , ToolsShare.Nvl(_AreaId, ""));
                    // `Active_Serial_Number` is added only when the setting is 1; otherwise the
                    // key is absent rather than "0".
                    if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                    {
                        QueryString.Add("Active_Serial_Number", "1");
                    }

                    QueryString.Add("StartFromNum"     , ToolsShare.Nvl(txtStartFromNum.Text, ""));
                    QueryString.Add("ItmIdMainFrom"    , ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    QueryString.Add("ItmIdMainTo"      , ToolsShare.Nvl(_ItmIdMainTo, ""));
                    QueryString.Add("Print2", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrint2.IsChecked, 0), ""));
                }

                else if (_ScreenType == "RepTax")
                {
                    QueryString.Add("StatementType", ToolsShare.Nvl(ToolsShare.Nvl(cmbStatementType.SelectedValue, 0), ""));
                    QueryString.Add("VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    QueryString.Add("VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                    QueryString.Add("AccIdFrom", ToolsShare.Nvl(_AccIdFrom, ""));
                    QueryString.Add("AccIdTo", ToolsShare.Nvl(_AccIdTo, ""));
                    QueryString.Add("ItmIdMainFrom", ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    QueryString.Add("ItmIdMainTo", ToolsShare.Nvl(_ItmIdMainTo, ""));
                }

                else if (_ScreenType == "ItemContract")
                {
                    QueryString.Add("VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    QueryString.Add("VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                }

                // The common tail adds the user's date range, the store range and the sort order
                // for every screen type.
                QueryString.Add("FromDate" , ToolsShare.Date_To_Char(dtpFromDate.Text));
                QueryString.Add("ToDate"   , ToolsShare.Date_To_Char(dtpToDate.Text));
                // With no store chosen on the limit-order screen and the per-store setting on,
                // "-1" is sent instead of an empty value. For example, `_StorIdFrom` null with the
                // setting at 1 gives `StorIdFrom=-1`. With the setting at 0, the field was cleared
                // earlier, so the empty fallback is sent.
                if (ToolsShare.Nvl(_StorIdFrom, ((decimal)0)) == 0 && _ScreenType == "RepLimitOrderQuantity" && HITCommonDic.SpecialSetting["ActiveLimitOrderUponStore"] == 1)
                {
                    QueryString.Add("StorIdFrom", "-1");
                }
                else
                {
                    QueryString.Add("StorIdFrom", ToolsShare.Nvl(_StorIdFrom, ""));
                }
                // Store names are included only for positive store ids, in the same way as the
                // item names.
                if (ToolsShare.Nvl(_StorIdFrom, ((decimal)0)) > 0) QueryString.Add("StorFromName", ToolsShare.Nvl(txtStorNameFrom.Text, ""));

                QueryString.Add("StorIdTo" , ToolsShare.Nvl(_StorIdTo, ""));

                if (ToolsShare.Nvl(_StorIdTo, ((decimal)0)) > 0) QueryString.Add("StorToName", ToolsShare.Nvl(txtStorNameTo.Text, ""));
                QueryString.Add("OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedValue, ""));
                // The detail page receives the whole dictionary through its constructor and is
                // placed in a fixed 1100 by 500 floating window.
                FloatingWindow1 win1 = new FloatingWindow1();
                pgRepDetails _pgRepDetails = new pgRepDetails(QueryString);
                win1.rootGrid.Children.Add(_pgRepDetails);
                win1.Width = 1100;
                win1.Height = 500;

                // The detail page gets the same window host the report page uses.
                _pgRepDetails.FloatingWinHst = FloatingWinHst;

                // The window is registered with the host before `Show` is called.
                FloatingWinHst.Add(win1);
                // "Window " remains the title for any language other than Arabic or English.
                string _Title = "Window ";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _Title = "تفصيل";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _Title = "Det";
                }
                win1.Title = _Title;
                win1.IconText = _Title;
                win1.Show();
            }
            else
            {
                // The URL starts from the `AppFolder` init parameter. It adds the current tick
                // count as `Random`, so each print produces a different URL, then adds the fixed
                // `RepScreen` value. Every pair is written as "name=value&", and the trailing "&"
                // is removed just before submission.
                System.Text.StringBuilder SB = new System.Text.StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?Random=" + System.DateTime.Now.Ticks.ToString() + "&RepScreen=pgRepInventory&");
                // The Excel export flag exists only in this browser path; the detail window path
                // never sends it.
                SB.AppendFormat("{0}={1}&", "IsToExcel", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbToExcel.IsChecked, 0), ""));
                if (_ScreenType == "RepExpDate" && ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)) == 2)
                    SB.AppendFormat("{0}={1}&", "RepName", "RepExpDateDet");
                else if (_ScreenType == "RepInventory" && ckbPrint2.IsChecked == true)
                    SB.AppendFormat("{0}={1}&", "RepName", "RepInventory2");
                else
                    SB.AppendFormat("{0}={1}&", "RepName", _ScreenType);
                // Raw fields are formatted directly here. `String.Format` writes a null argument
                // as an empty string, so an unchosen item gives "ItmIdFrom=&".
                SB.AppendFormat("{0}={1}&", "ItmIdFrom", _ItmIdFrom);
                SB.AppendFormat("{0}={1}&", "ItmIdTo", _ItmIdTo);
                SB.AppendFormat("{0}={1}&", "YearFromDate", CommonValues.FromDate);
                SB.AppendFormat("{0}={1}&", "YearToDate", CommonValues.ToDate);
                SB.AppendFormat("{0}={1}&", "DisAppearCost", ToolsShare.Nvl(_DisAppearCost, ""));

                if (_ScreenType == "RepInventory")
                {
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom", _ItmIdMainFrom);
                    SB.AppendFormat("{0}={1}&", "ItmIdMainTo", _ItmIdMainTo);
                    // The level filter is sent only in this path, for RepInventory and
                    // RepInventoryTotal.
                    SB.AppendFormat("{0}={1}&", "Level", ToolsShare.Nvl(cmbLevel.SelectedValue,""));
                    if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                        SB.AppendFormat("{0}={1}&", "ActiveExpDate", 1);
                    else SB.AppendFormat("{0}={1}&", "ActiveExpDate", 0);

                    SB.AppendFormat("{0}={1}&", "DateOptions", ToolsShare.Nvl(ToolsShare.Nvl(((ListOfCombo)cmbDateOptions.SelectedItem).Id, ((decimal)0)), ""));
                    if (HITCommonDic.SpecialSetting["Active_Cost_Expiration_Date"] == 1)
                        SB.AppendFormat("{0}={1}&", "ActiveCostExpDate", 1);
                    else SB.AppendFormat("{0}={1}&", "ActiveCostExpDate", 0);

                    if (HITCommonDic.SpecialSetting["ActivePrintStock2"] == 1)
                        SB.AppendFormat("{0}={1}&", "ActivePrintStock2", 1);
                    else SB.AppendFormat("{0}={1}&", "ActivePrintStock2", 0);

                    

                    // Statement types 1 and 3 both get the full option set here. For type 3 the
                    // account check at the start of the method has already ensured an account
                    // number was entered.
                    if (ToolsShare.Nvl(cmbStatementType.SelectedValue, ((decimal)0)) == 1 || ToolsShare.Nvl(cmbStatementType.SelectedValue, ((decimal)0)) == 3)
                    {
                        SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)));
                        SB.AppendFormat("{0}={1}&", "UnitTypes", ToolsShare.Nvl(cmbUnitTypes.SelectedValue, ""));
                        SB.AppendFormat("{0}={1}&", "Active_Storing_Unit", ToolsShare.Nvl(HITCommonDic.SpecialSetting["Active_Storing_Unit"], ""));
                        SB.AppendFormat("{0}={1}&", "CreditOptions", ToolsShare.Nvl(cmbCreditOptions.SelectedValue, ""));
                        SB.AppendFormat("{0}={1}&", "PrintZeroMovementItems", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroMovementItems.IsChecked, 0), ""));
                        SB.AppendFormat("{0}={1}&", "PrintZeroCreditItems", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroCreditItems.IsChecked, 0), ""));
                        SB.AppendFormat("{0}={1}&", "ItemsUponMarketCost", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbItemsUponMarketCost.IsChecked, 0), ""));
                        SB.AppendFormat("{0}={1}&", "RoundQty", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbRoundQty.IsChecked, 0), ""));
                        // Only type 3 adds the account bound, so type 1 reports stay unfiltered by
                        // account.
                        if (ToolsShare.Nvl(cmbStatementType.SelectedValue, 0) == 3)
                        {
                            SB.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
                        }
                    }
                    else
                    {
                        SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)));
                    }
                }
                else if (_ScreenType == "RepItemMovement")
                {
                    // The same item-number check as in the detail path applies here. The from and
                    // to ids are not compared in this path, so an item range can be printed.
                    if (txtItmNumFrom.Text.Trim().Length == 0 || txtItmNumTo.Text.Trim().Length == 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.ChooseItem);
                        return;
                    }
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom", _ItmIdMainFrom);
                    SB.AppendFormat("{0}={1}&", "UnitTypes", ToolsShare.Nvl(cmbUnitTypes.SelectedValue, ""));
                    // The batch number text is appended as typed, without `Trim` or a fallback.
                    SB.AppendFormat("{0}={1}&", "InvdPNum", txtInvdPNum.Text);
                    SB.AppendFormat("{0}={1}&", "InvdExpDate", ToolsShare.Date_To_Char(dtpInvdExpDate.Text));
                    if (HITCommonDic.SpecialSetting["Active_Expiration_Date"] == 1)
                        SB.AppendFormat("{0}={1}&", "ActiveExpDate", 1);
                    else SB.AppendFormat("{0}={1}&", "ActiveExpDate", 0);
                }
                else if (_ScreenType == "RepLimitOrderQuantity")
                {
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom", _ItmIdMainFrom);
                    SB.AppendFormat("{0}={1}&", "ItmIdMainTo", _ItmIdMainTo);
                    SB.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
                    SB.AppendFormat("{0}={1}&", "AccIdTo", _AccIdTo);
                }
                else if (_ScreenType == "RepItemSerials")
                {
                    SB.AppendFormat("{0}={1}&", "InvTakingSerialsFromUs", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rdbInvTakingSerialsFromUs.IsChecked, 0), ""));
                    SB.AppendFormat("{0}={1}&", "InvTakingSerialsFromOut", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(rdbInvTakingSerialsFromOut.IsChecked, 0), ""));
                    SB.AppendFormat("{0}={1}&", "OtherFilter", ToolsShare.Nvl(((ListOfCombo)cmbOtherFilter.SelectedItem).Id, ((decimal)0)));
                }

                else if (_ScreenType == "RepExpDate")
                {
                    SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)));
                    SB.AppendFormat("{0}={1}&", "PrintZeroCreditItems",  ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintZeroCreditItems.IsChecked, 0), ""));
                }
                else if (_ScreenType == "RepSaleReservation")
                {
                    // The sale reservation report is built only in this path, with its statement
                    // type, other filter and trimmed voucher number.
                    SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(((ListOfCombo)cmbStatementType.SelectedItem).Id, ((decimal)0)));
                    SB.AppendFormat("{0}={1}&", "OtherFilter", ToolsShare.Nvl(((ListOfCombo)cmbOtherFilter.SelectedItem).Id, ((decimal)0)));
                    SB.AppendFormat("{0}={1}&", "InvVchrNum", ToolsShare.Nvl(txtInvVchrNum.Text.Trim(), ""));
                }
                else if (_ScreenType == "RepVouchersMovement")
                {
                    // The date option rule matches the detail path: the setting must be 1 and the
                    // combo visible, or "1" is sent.
                    if (HITCommonDic.SpecialSetting["ActiveDateOptionsInVouchersMovementReprt"] == 1 && cmbDateOptions.Visibility == Visibility.Visible)
                        SB.AppendFormat("{0}={1}&", "DateOptions", ToolsShare.Nvl(ToolsShare.Nvl(cmbDateOptions.SelectedValue, 0), ""));
                    else SB.AppendFormat("{0}={1}&", "DateOptions", "1");
                    // The statement type is read from `SelectedValue` here with a numeric 0
                    // fallback, not from the selected item's `Id`.
                    SB.AppendFormat("{0}={1}&", "StatementType"   , ToolsShare.Nvl(cmbStatementType.SelectedValue, 0));
                    SB.AppendFormat("{0}={1}&", "VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "SalesManId"      , ToolsShare.Nvl(cmbSalesManId.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "InvDriversId"     , ToolsShare.Nvl(cmbInvDrivers.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "CshBoxId"         , ToolsShare.Nvl(txtCshBoxId.Text, ""));
                    SB.AppendFormat("{0}={1}&", "StartFromNum"     , ToolsShare.Nvl(txtStartFromNum.Text, ""));
                    // Account bounds are formatted directly; unlike the detail path, no account
                    // names are sent.
                    SB.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
                    SB.AppendFormat("{0}={1}&", "AccIdTo"        , _AccIdTo);
                    SB.AppendFormat("{0}={1}&", "MyAreaId", ToolsShare.Nvl(_AreaId, ""));
                    // As in the detail path, the serial flag is appended only when the setting is
                    // on.
                    if (HITCommonDic.SpecialSetting["Active_Serial_Number"] == 1)
                    {
                        SB.AppendFormat("{0}={1}&", "Active_Serial_Number", 1);
                    }
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom"    , _ItmIdMainFrom);
                    SB.AppendFormat("{0}={1}&", "ItmIdMainTo"      , _ItmIdMainTo);
                    SB.AppendFormat("{0}={1}&", "Print2", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrint2.IsChecked, 0), ""));
                }
                else if (_ScreenType == "ItemContract")
                {
                    SB.AppendFormat("{0}={1}&", "VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                }
                else if (_ScreenType == "RepInventoryTotal")
                {
                    // The inventory total report is built only in this path, with a statement
                    // type, main-item range and level.
                    SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(cmbStatementType.SelectedValue,""));
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom", ToolsShare.Nvl(_ItmIdMainFrom, ""));
                    SB.AppendFormat("{0}={1}&", "ItmIdMainTo", ToolsShare.Nvl(_ItmIdMainTo, ""));
                    SB.AppendFormat("{0}={1}&", "Level", ToolsShare.Nvl(cmbLevel.SelectedValue,""));
                }

                // The common tail matches the detail path, but it sends no store or item display
                // names.
                SB.AppendFormat("{0}={1}&", "FromDate", ToolsShare.Date_To_Char(dtpFromDate.Text));
                SB.AppendFormat("{0}={1}&", "ToDate", ToolsShare.Date_To_Char(dtpToDate.Text));
                // The same "-1" rule as the detail path applies when the per-store limit-order
                // setting is on and no store is chosen.
                if (ToolsShare.Nvl(_StorIdFrom, ((decimal)0)) == 0 && _ScreenType == "RepLimitOrderQuantity" && HITCommonDic.SpecialSetting["ActiveLimitOrderUponStore"] == 1)
                {
                    SB.AppendFormat("{0}={1}&", "StorIdFrom", "-1");
                }
                else
                {
                    SB.AppendFormat("{0}={1}&", "StorIdFrom", _StorIdFrom);
                }
                SB.AppendFormat("{0}={1}&", "StorIdTo", _StorIdTo);
                SB.AppendFormat("{0}={1}&", "OrderBy", ToolsShare.Nvl(cmbOrderBy.SelectedValue, ""));

                // RepTax keys are added after the common ones, so the list window below receives a
                // URL that already holds the dates, stores and sort order.
                if (_ScreenType == "RepTax")
                {
                    SB.AppendFormat("{0}={1}&", "StatementType", ToolsShare.Nvl(cmbStatementType.SelectedValue, 0));
                    SB.AppendFormat("{0}={1}&", "VoucherTypes", ToolsShare.Nvl(cmbVoucherTypes.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "VoucherTypesSub", ToolsShare.Nvl(cmbVoucherTypesSub.SelectedValue, ""));
                    SB.AppendFormat("{0}={1}&", "AccIdFrom", _AccIdFrom);
                    SB.AppendFormat("{0}={1}&", "AccIdTo", _AccIdTo);
                    SB.AppendFormat("{0}={1}&", "ItmIdMainFrom", _ItmIdMainFrom);
                    SB.AppendFormat("{0}={1}&", "ItmIdMainTo", _ItmIdMainTo);
                    // Any statement type other than -1 is sent directly as `TaxId`. A value of -1
                    // instead opens a list of taxes and defers the report.
                    if (ToolsShare.Nvl(cmbStatementType.SelectedValue, ((decimal)0)) != -1)
                    {
                        SB.AppendFormat("{0}={1}&", "TaxId", ToolsShare.Nvl(cmbStatementType.SelectedValue, ""));
                    }
                    else
                    {
                        ObservableCollection<RENVAREX.Silverlight.Models.ReturnIdEntity> _lstReturnId = new ObservableCollection<Silverlight.Models.ReturnIdEntity>();
                        // The list is built from `_lstTaxIds`. The -1 entry is always skipped, and
                        // id 0 is kept only when GetNonTaxInTaxRep is nonzero. For example, ids
                        // {-1, 0, 5} give {5} with the setting at 0 and {0, 5} with any other
                        // value.
                        foreach (ListOfCombo _rowTaxId in _lstTaxIds)
                        {
                            if (ToolsShare.Nvl(_rowTaxId.Id, 0) != -1)
                            {
                                if (HITCommonDic.SpecialSetting["GetNonTaxInTaxRep"] != 0 || ToolsShare.Nvl(_rowTaxId.Id, 0) != 0)
                                {
                                    RENVAREX.Silverlight.Models.ReturnIdEntity _returnId = new Silverlight.Models.ReturnIdEntity();
                                    _returnId.Flag = 1;
                                    // `Id`, `NameA` and `NameE` are copied with empty-string
                                    // fallbacks, and `Flag` is set to 1 on every row.
                                    _returnId.Num = ToolsShare.Nvl(_rowTaxId.Id, "");
                                    _returnId.Name_A = ToolsShare.Nvl(_rowTaxId.NameA, "");
                                    _returnId.Name_E = ToolsShare.Nvl(_rowTaxId.NameE, "");
                                    _lstReturnId.Add(_returnId);
                                }
                            }
                        }

                        // The tax list is shown in a 530 by 350 floating window owned by
                        // `FloatingWinHst`.
                        RENVAREX.Silverlight.Controls.FloatingWindow1 win = new RENVAREX.Silverlight.Controls.FloatingWindow1();
                        Silverlight.Reference.Print.pgReturnId _pgReturnId = new RENVAREX.Silverlight.Reference.Print.pgReturnId(_lstReturnId);
                        // The unfinished builder, still ending in "&", is stored as `UserState` so
                        // that `pgReturnId_Closed` receives it along with the list page.
                        _pgReturnId.Closed += pgReturnId_Closed;
                        _pgReturnId.UserState = SB;
                        // Closing the floating window is routed to the list page's `Event_Closed`,
                        // tying the window's lifetime to the page.
                        win.Closed += _pgReturnId.Event_Closed;
                        win.rootGrid.Children.Add(_pgReturnId);

                        win.Width = 530;
                        win.Height = 350;

                        // The list page is given both its own window and the shared host.
                        _pgReturnId.FloatingWindowHosted = win;
                        _pgReturnId.FloatingWinHst = FloatingWinHst;

                        this.FloatingWinHst.Add(win);
                        win.Show();

                        // The method stops here. No form is submitted and the report does not open
                        // from this call.
                        return;
                    }
                }


                // This removes the final "&". For example, "...&OrderBy=2&" becomes
                // "...&OrderBy=2".
                SB.Remove(SB.Length - 1, 1);
                HtmlDocument doc = HtmlPage.Document;
                HtmlElement DivElement = doc.Body;
                // An HTML form is created in the host page. Its action is the full URL and it has
                // no input fields, so every parameter travels in the query string. Target `_blank`
                // opens the report in a new browser window or tab.
                HtmlElement divUploadFormTransport = doc.CreateElement("form");
                divUploadFormTransport.SetAttribute("action", SB.ToString());
                divUploadFormTransport.SetAttribute("method", "POST");
                divUploadFormTransport.SetAttribute("target", "_blank");
                // The form is attached to the document body before `submit` is invoked on it.
                DivElement.AppendChild(divUploadFormTransport);
                // The builder is cleared after its text has been copied into the action attribute,
                // so the form's action is unaffected.
                SB.Clear();
                divUploadFormTransport.Invoke("submit");
                // The form is removed right after submission, so repeated clicks do not leave
                // extra forms in the page.
                divUploadFormTransport.Parent.RemoveChild(divUploadFormTransport);
            }
        }
    }
}
