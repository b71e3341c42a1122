/*
 * This part of the bills page handles foreign-currency pricing, picking the credit account on a
 * bill line, and starting client searches. Its checkbox handlers show or hide the currency columns
 * of grid dg1 and recompute line values and bill totals through CalculateRateAmount.
 * GetRates_Completed applies a rate returned by the service to the selected line and then
 * recomputes. SearchAcc opens an account search window, and frmSearchOneColumn_Closed writes the
 * chosen account into the selected line or clears it. Two lists are shared:
 * _LgsBillAccountsOne.ObsLgsBillDAccounts holds every line, and _obsLgsBillDAccountsShow is used
 * whenever cmbLgsSrvTypeId is not -1; each of its rows carries an Index back into the full list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using System.ServiceModel;
using RENVAREX.Silverlight.RefRatesService;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
using System;
using Newtonsoft.Json;

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region CkbLgsBlCurFlag
        /// <summary>
        /// Shows the rate, currency and foreign-amount columns. Values are recomputed from the
        /// foreign fields only when _FirtTime converts to true through NvlIntToBool, so the handler
        /// can fire without changing any line.
        /// </summary>
        private void ckbLgsBlCurFlag_Checked(object sender, RoutedEventArgs e)
        {
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRateAmount")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCurNameA")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCurSearch")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmount")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPrice")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmount")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPriceTotal")].Visibility = Visibility.Visible;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmountTotal")].Visibility = Visibility.Visible;

            if (ToolsShare.NvlIntToBool(_FirtTime, false))
            {
                CalculateRateAmount("AllFromF");
            }
        }

        /// <summary>
        /// "AllFromF" derives local values from foreign ones. "All" keeps the local values and only
        /// rebuilds totals. Any other type skips both branches and only calls FillObsShow. The
        /// index parameter is not read. Lines with a zero or null Lgs_Bld_Price_Flag still get
        /// their own totals set, but they add nothing to the bill totals.
        /// </summary>
        void CalculateRateAmount(string type, int index = -1)
        {
            double sumAmount = 0;
            double vLgsBlPrchsPriceTotal = 0, vLgsBlTotal = 0, vLgsBlDiscount = 0;
            switch (type)
            {
                case "AllFromF":
                    foreach (LgsBillDAccounts item in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                    {
                        // A Divide_On_Currency_Rate setting of 1 divides the foreign value by the
                        // rate; any other value multiplies it. A null Rate_Amount counts as 1.
                        // Example: F_Amount 50 with rate 4 gives Amount 12.5 when dividing and 200
                        // when multiplying.
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            item.Lgs_Bld_Discount = ToolsShare.Nvl(item.Lgs_Bld_F_Discount, 0.0) / ToolsShare.Nvl(item.Rate_Amount, 1.0);
                            item.Lgs_Bld_Amount = ToolsShare.Nvl(item.Lgs_Bld_F_Amount, 0.0) / ToolsShare.Nvl(item.Rate_Amount, 1.0);
                            item.Lgs_Bld_Prchs_Price = item.Lgs_Bld_F_Prchs_Price / ToolsShare.Nvl(item.Rate_Amount, 1.0);

                        }
                        else
                        {
                            item.Lgs_Bld_Discount = ToolsShare.Nvl(item.Lgs_Bld_F_Discount, 0.0) * ToolsShare.Nvl(item.Rate_Amount, 1.0);
                            item.Lgs_Bld_Amount = ToolsShare.Nvl(item.Lgs_Bld_F_Amount, 0.0) * ToolsShare.Nvl(item.Rate_Amount, 1.0);
                            item.Lgs_Bld_Prchs_Price = item.Lgs_Bld_F_Prchs_Price * ToolsShare.Nvl(item.Rate_Amount, 1.0);
                        }

                        // Each total is the unit value times Lgs_Bld_Boxs, with null boxes taken
                        // as 0. Example: F_Amount 50, Amount 12.5 and 3 boxes give F_Amount_Total
                        // 150 and Amount_Total 37.5.
                        item.Lgs_Bld_F_Prchs_Price_Total = ToolsShare.Nvl(item.Lgs_Bld_F_Prchs_Price, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        item.Lgs_Bld_Prchs_Price_Total = ToolsShare.Nvl(item.Lgs_Bld_Prchs_Price, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);

                        item.Lgs_Bld_F_Amount_Total = ToolsShare.Nvl(item.Lgs_Bld_F_Amount, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        item.Lgs_Bld_Amount_Total = ToolsShare.Nvl(item.Lgs_Bld_Amount, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        // Only flagged lines count toward the bill totals. In this branch the
                        // foreign figures are summed, so the header shows foreign-currency totals.
                        // With the example above, 150 is added to sumAmount.
                        if (ToolsShare.Nvl(item.Lgs_Bld_Price_Flag, 0) != 0)
                        {
                            vLgsBlPrchsPriceTotal += ToolsShare.Nvl(item.Lgs_Bld_F_Prchs_Price_Total, 0.0);
                            sumAmount += ToolsShare.Nvl(item.Lgs_Bld_F_Amount_Total, 0.0);
                            // The bill discount is the per-box foreign discount times the box
                            // count. The stored discount is not a line total.
                            vLgsBlDiscount += ToolsShare.Nvl(item.Lgs_Bld_F_Discount, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        }
                    }
                    // All three header text boxes are overwritten with the foreign sums, formatted
                    // with CommonValues.DigitFormat.
                    txtLgsBlPrchsPriceTotal.Text = vLgsBlPrchsPriceTotal.ToString(CommonValues.DigitFormat);
                    txtLgsBlTotal.Text = sumAmount.ToString(CommonValues.DigitFormat);
                    txtLgsBlDiscount.Text = vLgsBlDiscount.ToString(CommonValues.DigitFormat);
                    break;
                // This branch leaves Lgs_Bld_Amount, Prchs_Price and Discount untouched. It
                // rebuilds only the local line totals and sums them, so the foreign totals on each
                // line keep their last values.
                case "All":
                    foreach (LgsBillDAccounts item in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                    {
                        item.Lgs_Bld_Prchs_Price_Total = ToolsShare.Nvl(item.Lgs_Bld_Prchs_Price, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        item.Lgs_Bld_Amount_Total = ToolsShare.Nvl(item.Lgs_Bld_Amount, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        if (ToolsShare.Nvl(item.Lgs_Bld_Price_Flag, 0) != 0)
                        {
                            vLgsBlPrchsPriceTotal += ToolsShare.Nvl(item.Lgs_Bld_Prchs_Price_Total, 0.0);
                            vLgsBlTotal += ToolsShare.Nvl(item.Lgs_Bld_Amount_Total, 0.0);
                            // As in the foreign branch, the discount total is the per-box local
                            // discount times the box count, summed over flagged lines.
                            vLgsBlDiscount += ToolsShare.Nvl(item.Lgs_Bld_Discount, 0.0) * ToolsShare.Nvl(item.Lgs_Bld_Boxs, 0.0);
                        }
                    }
                    txtLgsBlPrchsPriceTotal.Text = vLgsBlPrchsPriceTotal.ToString(CommonValues.DigitFormat);
                    txtLgsBlTotal.Text = vLgsBlTotal.ToString(CommonValues.DigitFormat);
                    txtLgsBlDiscount.Text = vLgsBlDiscount.ToString(CommonValues.DigitFormat);
                    break;
            }
            // FillObsShow runs after every call, including calls with an unrecognised type.
            FillObsShow();
        }

        /// <summary>
        /// Mirror of the checked handler: it collapses the same columns. Under the same _FirtTime
        /// condition it recomputes with "All", so the header totals switch back to local-currency
        /// sums.
        /// </summary>
        private void ckbLgsBlCurFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtRateAmount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCurNameA")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCurSearch")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPrice")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmount")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFPrchsPriceTotal")].Visibility = Visibility.Collapsed;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldFAmountTotal")].Visibility = Visibility.Collapsed;

            if (ToolsShare.NvlIntToBool(_FirtTime, false))
            {
                CalculateRateAmount("All");
            }
        }


        /// <summary>
        /// Completion handler for the asynchronous GetRates call. The rate it receives becomes the
        /// Rate_Amount of the grid's selected line.
        /// </summary>
        void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
            int vIdx = 0;
            // An error entity from the service stops here with a message. If reading the result
            // throws, the busy indicator is cleared, the error is shown and nothing is applied.
            try
            {
                string strResult = Tools.IsErrorEntity(e.Result);
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch (Exception ex)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(ex.Message);
                return;
            }
            // The selected grid row maps straight into the full list when cmbLgsSrvTypeId is -1.
            // Otherwise the shown row's Index gives the position in the full list, and a null
            // Index falls back to 0.
            vIdx = dg1.SelectedIndex;
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) != -1)
            {
                vIdx = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);
            }
            // A null result is stored as 1, so later conversions leave values unchanged instead of
            // multiplying or dividing by zero.
            _LgsBillAccountsOne.ObsLgsBillDAccounts[vIdx].Rate_Amount = ToolsShare.Nvl(e.Result, 1.0);

            // When the shown list is in use, its row gets the same rate so the grid shows the new
            // value without a rebuild.
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) != -1)
            {
                _obsLgsBillDAccountsShow[dg1.SelectedIndex].Rate_Amount = ToolsShare.Nvl(e.Result, 1.0);
            }
            // The recompute covers every line, not just the one whose rate changed, because
            // "AllFromF" also rebuilds the header totals.
            CalculateRateAmount("AllFromF");
        }

        #endregion

        #region  txtLgsLdUnldName_LostFocus
        /// <summary>
        /// A search starts only if the text changed since the flag was last cleared, so leaving the
        /// box without editing does nothing. The flag is reset afterwards so the same text is not
        /// searched twice.
        /// </summary>
        private void txtLgsLdUnldName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchLdUnld("Neme", "tab1");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region btnLgsLdUnldSearch_Click
        /// <summary>
        /// When _EnableBtnFields is false the button does nothing, so a disabled page cannot start
        /// a search.
        /// </summary>
        private void btnLgsLdUnldSearch_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            SearchLdUnld("Btn", "tab1");
        }
        #endregion

        #region btnClnSearchAcc_Click
        /// <summary>
        /// A "#" in vType marks a search opened from a button. It is stripped so the type can be
        /// matched, then appended again to UserState so the closed handler can tell the two kinds
        /// apart. Only "sp1NameEx" and "sp1NumEx" (case-insensitive) build a search window.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            bool bDetails = vType.Contains("#");
            if (bDetails)
            {
                vType = vType.Replace("#", "");
            }

            List<SearchColumnInfo> slColumnInfo = new List<SearchColumnInfo>();
            // ACC_ID and ACC_PHONE1 have zero width, so they travel with each result row without
            // being shown. The closed handler reads ACC_ID back from ReValueDic.
            slColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            slColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            slColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            FloatingWindow1 flt = new FloatingWindow1();
            SearchLargeData spBasic = null;
            if (vType.ToUpper() == "sp1NameEx".ToUpper())
            {
                // Name search: only the name column is searchable, in text mode. The number column
                // is display only.
                slColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                slColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });
                spBasic = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", slColumnInfo);

                // When vIsEmpty is false, the search is seeded with the selected line's current
                // credit account name. The row comes from the full list when the combo is -1, and
                // from the shown list otherwise.
                if (!vIsEmpty)
                {
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) == -1)
                    {
                        spBasic.SearchValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillDAccounts[dg1.SelectedIndex].Acc_Name_A_Ex_Credit, "");
                    }
                    else
                    {
                        spBasic.SearchValue = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Name_A_Ex_Credit, "");
                    }

                }
                spBasic.FocusedControlAfterClosed = dg1;
            }
            else if (vType.ToUpper() == "sp1NumEx".ToUpper())
            {
                // Number search: the number column is searchable, matching from the start of the
                // value, and the name column is display only.
                slColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                slColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
                spBasic = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", slColumnInfo);
                // The seed value follows the same choice of list as the name search, but uses the
                // stored account number.
                if (!vIsEmpty)
                {
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) == -1)
                    {
                        spBasic.SearchValue = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillDAccounts[dg1.SelectedIndex].Acc_Num_Ex_Credit, "");
                    }
                    else
                    {
                        spBasic.SearchValue = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Num_Ex_Credit, "");
                    }
                }
                spBasic.FocusedControlAfterClosed = dg1;
            }

            spBasic.UserState = vType;
            if (bDetails)
            {
                spBasic.UserState += "#";
            }
            // The window is sized, titled and registered in FloatingWinHst before the Closed
            // handler is attached and the search is shown.
            spBasic.FloatingWindowHosted = flt;
            flt.rootGrid.Children.Add(spBasic);
            flt.Width = 400;
            flt.Height = 400;
            FloatingWinHst.Add(flt);
            string HeaderTitl = "Window ";
            flt.Title = HeaderTitl;
            spBasic.Closed += new EventHandler(frmSearchOneColumn_Closed);
            spBasic.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Closing with an accepted result and an ACC_ID above 0 copies the ID, number and Arabic
        /// name into the selected line. Any other outcome clears those three fields, but only for a
        /// typed search with no "#". Cancelling a button search therefore leaves the line
        /// unchanged, while a typed value with no accepted match is wiped.
        /// </summary>
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic spBasic = sender as SearchBasic;
            // The "#" marker set by SearchAcc is removed before comparing UserState with the two
            // search types.
            bool sDetails = ToolsShare.Nvl(spBasic.UserState, "").Contains("#");
            if (sDetails)
            {
                spBasic.UserState = ToolsShare.Nvl(spBasic.UserState, "").Replace("#", "");
            }
            if (spBasic.DialogResult == true && ToolsShare.Nvl(spBasic.ReValueDic["ACC_ID"], 0M) > 0)
            {
                if (ToolsShare.Nvl(spBasic.UserState, "").ToUpper() == "sp1NumEx".ToUpper() || ToolsShare.Nvl(spBasic.UserState, "").ToUpper() == "sp1NameEx".ToUpper())
                {
                    // The row is resolved the same way as in GetRates_Completed, so edits land on
                    // the underlying line even when the grid shows the shown list.
                    int vAccEx = dg1.SelectedIndex;
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) != -1)
                    {
                        vAccEx = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);
                    }
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Id_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_ID"], 0M);
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Num_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_NUM"], "");
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Name_A_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_NAME_A"], "");
                    // The shown row is updated as well, so the grid shows the new account without
                    // a rebuild. The scroll targets whichever list applies, using the Arabic or
                    // English name column according to _Lng.
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) == -1)
                    {
                        dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")] : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")]);
                    }
                    else
                    {
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Id_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_ID"], 0M);
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Num_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_NUM"], "");
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Name_A_Ex_Credit = ToolsShare.Nvl(spBasic.ReValueDic["ACC_NAME_A"], "");
                        dg1.ScrollIntoView(_obsLgsBillDAccountsShow, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")] : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")]);
                    }
                    // Focus returns to the grid and editing resumes on the selected cell, so the
                    // user can keep typing on the same line.
                    dg1.Focus();
                    dg1.BeginEdit();
                    return;
                }
            }
            else if (!sDetails)
            {
                // An accepted search with ACC_ID 0 or less also lands here. The ID resets to 0 and
                // the number and name become empty strings in both lists, keeping the two lists
                // consistent.
                if (ToolsShare.Nvl(spBasic.UserState, "").ToUpper() == "sp1NumEx".ToUpper() || ToolsShare.Nvl(spBasic.UserState, "").ToUpper() == "sp1NameEx".ToUpper())
                {
                    int vAccEx = dg1.SelectedIndex;
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) != -1)
                    {
                        vAccEx = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);
                    }
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Id_Ex_Credit = 0M;
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Num_Ex_Credit = "";
                    _LgsBillAccountsOne.ObsLgsBillDAccounts[vAccEx].Acc_Name_A_Ex_Credit = "";
                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0M) == -1)
                    {
                        dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")] : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")]);
                    }
                    else
                    {
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Id_Ex_Credit = 0M;
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Num_Ex_Credit = "";
                        _obsLgsBillDAccountsShow[dg1.SelectedIndex].Acc_Name_A_Ex_Credit = "";
                        dg1.ScrollIntoView(_obsLgsBillDAccountsShow, _Lng == RENVAREXLaneguage.Arabic ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")] : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")]);
                    }

                    dg1.Focus();
                    dg1.BeginEdit();
                }
            }
        }
        #endregion

        #region Event Client
        /// <summary>
        /// Client lost-focus handlers pass false and a plain "Name" or "Num". The button passes
        /// true and "Name#", the same "#" marker convention used by SearchAcc for button-started
        /// searches.
        /// </summary>
        private void txtClnNameClient_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name", "CLIENT");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtClnNumClient_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num", "CLIENT");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchClnNameClient_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#", "CLIENT");
        }
        #endregion

        #region Event Forwarder
        /// <summary>
        /// The forwarder handlers use the same flag-gated pattern as the client ones, with
        /// "FORWARDER" as the party argument.
        /// </summary>
        private void ClnNumForwarder_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num", "FORWARDER");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtClnNameForwarder_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name", "FORWARDER");
                _TextChangedFlag.Value = false;
            }
        }

        private void btnSearchClnNameForwarder_Click(object sender, RoutedEventArgs e)
        {
            SearchCln(true, "Name#", "FORWARDER");
        }
        #endregion

        #region Event Consignee
        /// <summary>
        /// The consignee handlers follow the same pattern with "CONSIGNEE". This section has no
        /// button-triggered search.
        /// </summary>
        private void txtClnNumConsignee_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Num", "CONSIGNEE");
                _TextChangedFlag.Value = false;
            }
        }

        private void txtClnNameConsignee_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCln(false, "Name", "CONSIGNEE");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion
    }
}
