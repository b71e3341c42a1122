/*
 * Keeps the grid of bill detail rows (_obsClrBillDAccounts) and the bill header
 * (_ClrBillAccountsOne) in step. When a typed cell edit ends, the edited column decides what
 * follows: an account search, a date rewrite, or a conversion between local and foreign values
 * using the header's rate and then a recalculation of totals. _StartInput is the shared flag
 * between the handlers: typing sets it to 1, and a handled column clears it. CalculateSum writes
 * the row totals into the header and the summary text boxes. SearchAcc opens a floating search
 * whose Closed handler fills the selected row, and btnPrint_Click either calls the vouchers
 * service, prints a shipment, or posts to the report page.
 */
#region

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.AccVouchersService;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows.Browser;

#endregion

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgClearBills
    {
        #region EventHandlers

        /// <summary>
        /// Runs after any cell edit ends but acts only when _StartInput is 1, which
        /// dg1_TextInputStart sets, so leaving a cell without typing changes nothing. Each branch
        /// matches the current column's Name, does its work and resets the flag, so at most one
        /// branch runs per edit. A column not listed here leaves the flag at 1.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                // The search is seeded with the number typed into the row; the chosen account is
                // written back later by frmSearchOneColumn_Closed, not here.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtAccNumExCredit")
                {
                    SearchAcc(false, "Num");
                    _StartInput = 0;
                    return;
                }
                // Same as the number column, but the search is seeded with the typed name in the
                // current language.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtAccNameAExCredit")
                {
                    SearchAcc(false, "Name");
                    _StartInput = 0;
                    return;
                }
                // The typed value, or "" when it is null, goes through Tools.Date_To_Char_To_Date,
                // and the result replaces the cell value.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldVchrDateExCredit")
                {
                    _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Vchr_Date_Ex_Credit =
                        Tools.Date_To_Char_To_Date(ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Vchr_Date_Ex_Credit, ""));
                    _StartInput = 0;
                    return;
                }
                    
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldAmount")
                {
                    if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1 &&
                        dg1.SelectedIndex == 0 && _obsClrBillDAccounts.Count > 1)
                    {
                        // With the company-percent setting on, an edit in the first row moves that
                        // share of its amount into the second row. For example, 1000 at 10% gives
                        // 100 in row two and 900 in row one. Row two must be written first,
                        // because it is computed from row one's amount before row one is reduced.
                        // A grid with a single row skips the split, since it has no second row.
                        _obsClrBillDAccounts[dg1.SelectedIndex + 1].Bld_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount, (double) 0)
                            *((ToolsShare.Nvl(_AccCompanyPercent, (double) 0)/100)));
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount =
                            (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount, (double) 0))*((100 - ToolsShare.Nvl(_AccCompanyPercent, (double) 0))/100);

                    }
                    // When Divide_On_Currency_Rate is 1 the foreign amount is the local amount
                    // times the header rate; otherwise it is the local amount divided by the rate.
                    // A null rate counts as 1, so both values stay equal. For example, 500 at rate
                    // 4 gives 2000 when the setting is 1 and 125 when it is not. Only the edited
                    // row is converted, so after a split row two keeps its old foreign amount.
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    // Totals are refreshed after the row's pair of values is updated, so the
                    // header and text boxes include the new amounts.
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                // Foreign amount edit, the mirror of the local amount branch. The split and the
                // conversion run the same way with local and foreign swapped, and the conversion
                // uses the opposite operation, so editing either side produces the same pair for a
                // given rate.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldFAmount")
                {
                    if (RENVAREXCommonDic.SpecialSetting["GetCompanyPecentDisfromFirstToSecondRowClear"] == 1 &&
                        dg1.SelectedIndex == 0 && _obsClrBillDAccounts.Count > 1)
                    {
                        // Row two is again written before row one is reduced. For example, 2000 at
                        // 25% puts 500 in row two and leaves 1500 in row one.
                        _obsClrBillDAccounts[dg1.SelectedIndex + 1].Bld_F_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount, (double) 0)
                            *((ToolsShare.Nvl(_AccCompanyPercent, (double) 0)/100)));
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount =
                            (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount, (double) 0))*((100 - ToolsShare.Nvl(_AccCompanyPercent, (double) 0))/100);

                    }
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Amount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Amount, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                // A discount is converted like an amount: times the rate when
                // Divide_On_Currency_Rate is 1, divided otherwise. The company-percent split never
                // applies to discounts.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldDiscount")
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Discount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Discount, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Discount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Discount, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                // Inverse of the discount branch: the local discount is derived from the foreign
                // one, so a rate of 4 with the setting at 1 turns 40 back into 10.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldFDiscount")
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Discount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Discount, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Discount = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Discount, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                // Expenses have no converted counterpart in either column; the edit only refreshes
                // totals.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldExpenses")
                {
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldFExpenses")
                {
                    CalculateSum();
                    _StartInput = 0;
                    return;
                }
                // Cost is converted to its foreign counterpart by the same rate rule, but
                // CalculateSum is not called. txtClrRefCost therefore keeps its old value until
                // another edit triggers a recalculation.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldCost")
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Cost = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Cost, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Cost = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_Cost, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    _StartInput = 0;
                    return;
                }
                // Inverse of the cost branch; it also leaves the totals untouched.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldFCost")
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Cost = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Cost, (double) 0)/
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    else
                        _obsClrBillDAccounts[dg1.SelectedIndex].Bld_Cost = (ToolsShare.Nvl(_obsClrBillDAccounts[dg1.SelectedIndex].Bld_F_Cost, (double) 0)*
                                                                             ToolsShare.Nvl(_ClrBillAccountsOne.Rate_Amount , 1d));
                    _StartInput = 0;
                    return;
                }
                // The selling column only refreshes totals. It is the last branch, so it needs no
                // return.
                if ((string) dg1.CurrentColumn.GetValue(NameProperty) == "dg1txtBldSelling")
                {
                    CalculateSum();
                    _StartInput = 0;
                }

            }
        }

        /// <summary>
        /// Sums cost, amount, discount and expenses over every row in both currencies, counting
        /// null fields as 0, and writes the sums to the header and the text boxes. Net is total
        /// minus discount. An empty grid yields all zeros.
        /// </summary>
        private void CalculateSum()
        {
            double vCost = 0, vFCost = 0, vSelling = 0, vDiscount=0, vFSelling = 0,vFDiscount=0 ,vExpenses = 0,vFExpenses = 0;
            foreach (ClrBillDAccounts iClrBillDAccounts in _obsClrBillDAccounts)
            {
                vCost = vCost + ToolsShare.Nvl(iClrBillDAccounts.Bld_Cost, (double) 0);
                vFCost = vFCost + ToolsShare.Nvl(iClrBillDAccounts.Bld_F_Cost, (double) 0);
                vSelling = vSelling + ToolsShare.Nvl(iClrBillDAccounts.Bld_Amount, (double) 0);
                vDiscount = vDiscount + ToolsShare.Nvl(iClrBillDAccounts.Bld_Discount, (double) 0);
                vFSelling = vFSelling + ToolsShare.Nvl(iClrBillDAccounts.Bld_F_Amount, (double) 0);
                vFDiscount = vFDiscount + ToolsShare.Nvl(iClrBillDAccounts.Bld_F_Discount, (double) 0);
                vExpenses = vExpenses + ToolsShare.Nvl(iClrBillDAccounts.Bld_Expenses, (double) 0);
                vFExpenses = vFExpenses + ToolsShare.Nvl(iClrBillDAccounts.Bld_F_Expenses, (double) 0);
            }
            // The header always receives both the local and the foreign figures; only the text
            // boxes depend on the checkbox below.
            _ClrBillAccountsOne.Bl_Discount = ToolsShare.Nvl(vDiscount, (double) 0);
            _ClrBillAccountsOne.Bl_F_Discount = ToolsShare.Nvl(vFDiscount, (double) 0);
            _ClrBillAccountsOne.Bl_Total = ToolsShare.Nvl(vSelling, (double) 0);
            _ClrBillAccountsOne.Bl_F_Total = ToolsShare.Nvl(vFSelling, (double) 0);
            _ClrBillAccountsOne.Bl_Net = ToolsShare.Nvl(vSelling, (double) 0) - ToolsShare.Nvl(vDiscount, (double) 0);
            _ClrBillAccountsOne.Bl_F_Net = ToolsShare.Nvl(vFSelling, (double) 0) - ToolsShare.Nvl(vFDiscount, (double) 0);
            _ClrBillAccountsOne.Bl_Ex_Net = ToolsShare.Nvl(vFSelling, (double)0) - ToolsShare.Nvl(vFDiscount, (double)0);
            // A null checkbox state counts as unchecked. When checked, the boxes show the foreign
            // sums; otherwise they show the local sums.
            if (ToolsShare.Nvl(ckbBlIsWithForeignCurrencyFlag.IsChecked,false))
            {
                txtBlExNet.Text = vFExpenses.ToString(CommonValues.DigitFormat);
                txtBlDiscount.Text = vFDiscount.ToString(CommonValues.DigitFormat);
                txtBlTotal.Text = vFSelling.ToString(CommonValues.DigitFormat);
                // Net and profit are read back from the text just written, so they use the values
                // as formatted by DigitFormat. Profit is net minus the expenses shown in
                // txtBlExNet. For example, total 1000, discount 100 and expenses 250 give net 900
                // and profit 650.
                txtBlNet.Text = (ToolsShare.Nvl(txtBlTotal.Text,0d) - ToolsShare.Nvl(txtBlDiscount.Text,0d)).ToString(CommonValues.DigitFormat);
                txtBlProfitNet.Text = (ToolsShare.Nvl(txtBlNet.Text,0d) - ToolsShare.Nvl(txtBlExNet.Text,0d)).ToString(CommonValues.DigitFormat);
                txtClrRefCost.Text = vFCost.ToString(CommonValues.DigitFormat);
                txtClrRefSelling.Text = vFSelling.ToString(CommonValues.DigitFormat);

            }
            else
            {
                txtBlExNet.Text = vExpenses.ToString(CommonValues.DigitFormat);
                txtBlDiscount.Text = vDiscount.ToString(CommonValues.DigitFormat);
                txtBlTotal.Text = vSelling.ToString(CommonValues.DigitFormat);
                txtBlNet.Text = (ToolsShare.Nvl(txtBlTotal.Text, 0d) - ToolsShare.Nvl(txtBlDiscount.Text, 0d)).ToString(CommonValues.DigitFormat);
                txtBlProfitNet.Text = (ToolsShare.Nvl(txtBlNet.Text, 0d) - ToolsShare.Nvl(txtBlExNet.Text, 0d)).ToString(CommonValues.DigitFormat);
                txtClrRefCost.Text = vCost.ToString(CommonValues.DigitFormat);
                txtClrRefSelling.Text = vSelling.ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Builds the column list for an account search and opens it in a floating window. A vType
        /// of "Name" makes the name column searchable, and "Num" makes the number column
        /// searchable. ACC_ID has width 0, so it stays in the results without taking any room. When
        /// vIsEmpty is false, the search starts from the selected row's current text.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> LColSearch = new List<SearchColumnInfo>();
            LColSearch.Add(new SearchColumnInfo {ColNameA = "ACC_ID", ColWidth = 0});
            LColSearch.Add(new SearchColumnInfo {ColNameA = "RowNo", ColWidth = 20});
            FloatingWindow1 child = new FloatingWindow1();
            SearchLargeData frmSearchOneColumn = null;
            // Both sides are upper-cased, so the vType match ignores case.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                LColSearch.Add(new SearchColumnInfo
                                   {
                                       ColNameA = "ACC_NUM",
                                       ColHeaderA = "الرقم",
                                       ColHeaderE = "Number",
                                       ColWidth = 100
                                   });
                LColSearch.Add(new SearchColumnInfo
                                   {
                                       ColNameA = "ACC_NAME_A",
                                       ColNameE = "ACC_NAME_E",
                                       ColHeaderA = "الاسم",
                                       ColHeaderE = "Name",
                                       ColWidth = 200,
                                       SearchMode = SearchMode.NumberBeginning,
                                       IsSerchable = true
                                   });
                frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_ID", LColSearch);
                // The seed is the name in the current UI language, matching the column the user
                // typed into.
                if (!vIsEmpty)
                    frmSearchOneColumn.SearchValue = _Lng == RENVAREXLaneguage.Arabic
                                                         ? _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_A_Ex_Credit
                                                         : _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_E_Ex_Credit;
                frmSearchOneColumn.FocusedControlAfterClosed = dg1;

            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                LColSearch.Add(new SearchColumnInfo
                                   {
                                       ColNameA = "ACC_NUM",
                                       ColHeaderA = "الرقم",
                                       ColHeaderE = "Number",
                                       ColWidth = 100,
                                       SearchMode = SearchMode.NumberBeginning,
                                       IsSerchable = true
                                   });
                LColSearch.Add(new SearchColumnInfo
                                   {
                                       ColNameA = "ACC_NAME_A",
                                       ColNameE = "ACC_NAME_E",
                                       ColHeaderA = "الاسم",
                                       ColHeaderE = "Name",
                                       ColWidth = 200
                                   });
                // The number search uses this constructor, which also takes the NumberBeginning
                // mode and labelled key columns. The name search only passes the column list.
                frmSearchOneColumn = new SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No",
                                                    SearchMode.NumberBeginning, "ACC_ID", LColSearch);
                if (!vIsEmpty)
                    frmSearchOneColumn.SearchValue = _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Num_Ex_Credit;
                frmSearchOneColumn.FocusedControlAfterClosed = dg1;
            }

                // The search control is hosted in a new 400 by 400 floating window, which is
                // registered with the page's FloatingWinHst host.
                frmSearchOneColumn.FloatingWindowHosted = child;
                child.rootGrid.Children.Add(frmSearchOneColumn);
                child.Width = 400;
                child.Height = 400;
               
                FloatingWinHst.Add(child);
                string title = "Window ";
                child.Title = title;

            // The Closed handler is attached before the window is shown, so any outcome is written
            // back to the row.
            frmSearchOneColumn.Closed += frmSearchOneColumn_Closed;
            frmSearchOneColumn.ShowAndCloseIfOneRowFound();
         
        }
        /// <summary>
        /// Writes into the row at dg1.SelectedIndex when the window closes, so the same row must
        /// still be selected. When the dialog is confirmed, the id and number come from ReValueDic,
        /// with nulls becoming 0 and "". Only the name in the current language is set. Any other
        /// result clears the id, the number and that name, so cancelling empties the account cells.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchOneColumn = sender as SearchBasic;
            if (frmSearchOneColumn.DialogResult == true)
            {
                _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Id_Ex_Credit = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_ID"], (decimal) 0);
                _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Num_Ex_Credit = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NUM"], "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_A_Ex_Credit = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_A"], "");
                else
                    _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_E_Ex_Credit = ToolsShare.Nvl(frmSearchOneColumn.ReValueDic["ACC_NAME_E"], "");

            }
            else
            {
                _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Id_Ex_Credit = (decimal) 0;
                _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Num_Ex_Credit = "";
                if (_Lng == RENVAREXLaneguage.Arabic)
                    _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_A_Ex_Credit = "";
                else
                    _obsClrBillDAccounts[dg1.SelectedIndex].Acc_Name_E_Ex_Credit = "";
            }
            // Scrolls the name column of the current language into view, then refocuses the grid
            // and reopens editing so entry can continue.
            dg1.ScrollIntoView(_obsClrBillDAccounts,
                               _Lng == RENVAREXLaneguage.Arabic
                                   ? dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameAExCredit")]
                                   : dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtAccNameEExCredit")]);
            dg1.Focus();
            dg1.BeginEdit();
        }



        /// <summary>
        /// While validation errors are displayed, the box is left as typed. Otherwise an empty
        /// value becomes 0 and is formatted. CalculateSum then rewrites this box from the summed
        /// row discounts.
        /// </summary>
        private void txtBlDiscount_LostFocus(object sender, RoutedEventArgs e)
        {
            this.txtBlDiscount.RaiseValidationError();
            if (validationSummary.HasDisplayedErrors == true)
                return;
            txtBlDiscount.Text = ToolsShare.Nvl(txtBlDiscount.Text, 0d).ToString(CommonValues.DigitFormat);
            CalculateSum();
        }

        /// <summary>
        /// Enters edit mode whenever the current cell moves and rows exist. Any exception from
        /// BeginEdit is ignored, so moving between cells is never interrupted.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (_obsClrBillDAccounts != null && _obsClrBillDAccounts.Count > 0)
                    dg1.BeginEdit();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Arms dg1_CellEditEnded so the edit that follows this typing is processed.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            _StartInput = 1;
        }

        #endregion

        /// <summary>
        /// The print options are checked in order and the first match wins: voucher, expense
        /// voucher, second expense voucher, the shipment setting, and finally the report page. The
        /// service paths are asynchronous, so printing continues in their completed handlers. Each
        /// click creates a new client with its own subscription.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (ckbPrintVoucher.IsChecked == true)
            {
                svcVouchersClient _svcVouchersClient = RenvarexWcfFactory.Create<svcVouchersClient>();

                _svcVouchersClient.GetVchrIdBillsCompleted += GetVchrIdBills_Completed;
                _svcVouchersClient.GetVchrIdBillsAsync(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, (decimal)0));
            }
             else if (ckbPrintExpVoucher.IsChecked == true)
            {
                svcVouchersClient _svcVouchersClient = RenvarexWcfFactory.Create<svcVouchersClient>();

                _svcVouchersClient.GetVchrIdBillsExpensesCompleted += GetVchrIdBillsExpenses_Completed;
                // Both expense options call the same service method and completed handler, passing
                // a different type string.
                _svcVouchersClient.GetVchrIdBillsExpensesAsync(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, (decimal)0),"ExpVoucher");
            }
            else if (ckbPrintExpVoucher2.IsChecked == true)
            {
                svcVouchersClient _svcVouchersClient = RenvarexWcfFactory.Create<svcVouchersClient>();

                _svcVouchersClient.GetVchrIdBillsExpensesCompleted += GetVchrIdBillsExpenses_Completed;
                _svcVouchersClient.GetVchrIdBillsExpensesAsync(ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, (decimal)0),"ExpVoucher2");
            }
            else if (RENVAREXCommonDic.SpecialSetting["ActivateShipmentGoods"] == 1)
            {
                PrintShipment();
            }
            else
            {
            // The report URL starts with the AppFolder init parameter and r set to the current
            // ticks, so each request URL differs. Every parameter is appended as name=value&.
            HtmlDocument loDoc = HtmlPage.Document;
            HtmlElement loBody = loDoc.Body;

            StringBuilder loUrl = new StringBuilder(string.Format("{0}/ReportPage.aspx?r={1}&",
                      Application.Current.Host.InitParams["AppFolder"],
                      DateTime.Now.Ticks));

            // _Type picks the report screen. A null _Type counts as "" and falls through to the
            // default screen.
            if (ToolsShare.Nvl(_Type,"")== "SERV")
            {
                loUrl.AppendFormat("{0}={1}&", "RepScreen", "pgClearBillsServ");
            }
            else if (ToolsShare.Nvl(_Type, "") == "WH")
            {
                loUrl.AppendFormat("{0}={1}&", "RepScreen", "pgClearBillsWH");
            }
              else{
                loUrl.AppendFormat("{0}={1}&", "RepScreen", "pgClearBills");
              }

            // IsPrintOtherLng is added only when checked. Print2 and PrintAllRecords are always
            // added.
            if(ckbPrintOtherLng.IsChecked == true){
                loUrl.AppendFormat("{0}={1}&", "IsPrintOtherLng", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrintOtherLng.IsChecked,0), ""));
            }
            loUrl.AppendFormat("{0}={1}&", "BlId", ToolsShare.Nvl(_ClrBillAccountsOne.Bl_Id, (decimal)0));
            loUrl.AppendFormat("{0}={1}&", "Print2", ToolsShare.Nvl(ToolsShare.NvlBoolToInt(ckbPrint2.IsChecked,0), ""));

            // PrintAllRecords passes 1 or 0 according to the PrintAllRecordsBillClear setting.
            if (RENVAREXCommonDic.SpecialSetting["PrintAllRecordsBillClear"] == 1)
                loUrl.AppendFormat("{0}={1}&", "PrintAllRecords", ToolsShare.Nvl(1, ""));
            else
                loUrl.AppendFormat("{0}={1}&", "PrintAllRecords", ToolsShare.Nvl(0, ""));
            
                // Drops the trailing '&' left by the last parameter.
                loUrl.Remove(loUrl.Length - 1, 1);
            // A temporary form with no fields posts to the URL, with target _blank, so the report
            // opens in a new browser window. All parameters travel in the action's query string.
            HtmlElement loForm = loDoc.CreateElement("form");
            loForm.SetAttribute("action", loUrl.ToString());
            loForm.SetAttribute("method", "POST");
            loForm.SetAttribute("target", "_blank");
            loBody.AppendChild(loForm);
            // The action attribute already holds the string, so the builder can be cleared before
            // the submit.
            loUrl.Clear();
            loForm.Invoke("submit");
                // The form is removed right after submit so repeated prints do not accumulate
                // forms in the page body.
                loForm.Parent.RemoveChild(loForm);
            }
        }

      
    }
}
