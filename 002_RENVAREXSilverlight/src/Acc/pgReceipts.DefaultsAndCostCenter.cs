/*
 * Recalculates local debit and credit amounts from foreign amounts and a rate, resets the two
 * row-entry panels (sp1 and the cheque panel sp2) to their default values, and opens a cost center
 * lookup window for them. Cancel buttons clear a panel, restore its defaults and put the page back
 * into add mode through the shared _EditProcessFlag. When sp2 is reset and cheque rows already
 * exist in _obsVouchersDCheques2, the last row's cost centers, currency and rate are carried into
 * the new entry. Lost-focus handlers start the cost center search only when _TextChangedFlag shows
 * the name text was edited. SearchCostCenter uses a control code such as "sp1txt" or "sp2txt3" to
 * pick the panel and cost center level, the class filter, the search value and the field that gets
 * focus afterwards.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgReceipts
    {
        #region "Events" 

        /// <summary>
        /// Rebuilds the local debit and credit of one panel from its foreign amounts and rate;
        /// controlName selects the panel, and any value other than "sp1cmb" or "sp2cmb" changes
        /// nothing. Nvl is given 0 as the fallback for a foreign amount and 1 for the rate.
        /// </summary>
        private void RatesChange(string controlName)
        {
            if (controlName == "sp1cmb")
            {
                // The Divide_On_Currency_Rate setting picks the direction of conversion. With a
                // foreign debit of 100 and a rate of 4, a setting of 1 gives 100 / 4 = 25.00, and
                // any other value gives 100 * 4 = 400.00, both formatted with DigitFormat.
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    // The outer Nvl falls back to 0 when the quotient has no value, so the field
                    // always gets a formatted number.
                    sp1txtVchrdDebit.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d)/ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)
                        .ToString(CommonValues.DigitFormat);
                    sp1txtVchrdCredit.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d)/
                                                            ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d)
                                                       .ToString(CommonValues.DigitFormat);
                }
                else
                {
                    // Multiplying branch: local amount = foreign amount * rate, so with the
                    // fallback rate of 1 the local amount equals the foreign amount.
                    sp1txtVchrdDebit.Text =
                        ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFDebit.Text, 0d)*ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d).
                            ToString(CommonValues.DigitFormat);
                    sp1txtVchrdCredit.Text =
                        ToolsShare.Nvl(ToolsShare.Nvl(sp1txtVchrdFCredit.Text, 0d)*ToolsShare.Nvl(sp1txtRateAmount.Text, 1d), 0d).
                            ToString(CommonValues.DigitFormat);
                }
            }
            // Same calculation for the cheque panel. It uses the sp2 fields only, so the two
            // panels never affect each other's amounts.
            if (controlName == "sp2cmb")
            {
                if (HITCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                {
                    sp2txtVchrdDebit.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d)/ToolsShare.Nvl(sp2txtRateAmount.Text, 1d), 0d)
                        .ToString(CommonValues.DigitFormat);
                    sp2txtVchrdCredit.Text = ToolsShare.Nvl(ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d)/
                                                            ToolsShare.Nvl(sp2txtRateAmount.Text, 1d), 0d)
                                                       .ToString(CommonValues.DigitFormat);
                }
                else
                {
                    sp2txtVchrdDebit.Text =
                        ToolsShare.Nvl(ToolsShare.Nvl(sp2txtVchrdFDebit.Text, 0d)*ToolsShare.Nvl(sp2txtRateAmount.Text, 1d), 0d).
                            ToString(CommonValues.DigitFormat);
                    sp2txtVchrdCredit.Text =
                        ToolsShare.Nvl(ToolsShare.Nvl(sp2txtVchrdFCredit.Text, 0d)*ToolsShare.Nvl(sp2txtRateAmount.Text, 1d), 0d).
                            ToString(CommonValues.DigitFormat);
                }
            }
        }

        /// <summary>
        /// Abandons the row being entered or edited in sp1. Fields are cleared first and defaults
        /// written after, because running the clear last would wipe the defaults.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            DefaultValueSp1();
            // Resetting the shared edit flag makes the next add-row action insert a new row rather
            // than update the row that was being edited.
            _EditProcessFlag = 0;
            // The add-row button text is restored to its add caption, since editing may have
            // changed it.
            btlAddRow.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Writes the starting values of an empty sp1 row. The rate is 1 and all four amounts are
        /// zero in DigitFormat, so RatesChange starts from consistent values.
        /// </summary>
        private void DefaultValueSp1()
        {
            // Restores the account label from the value kept in _sp1lblAccNameTmp rather than
            // leaving it blank.
            sp1lblAccName.Content = _sp1lblAccNameTmp;
            sp1txtRateAmount.Text = 1.ToString();
            sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            // Zeroing the hidden ids unlinks the row from any voucher detail, account, bill,
            // invoice or closing record picked earlier; the matching number text boxes are blanked
            // next so the display agrees with the ids.
            _sp1VchrdId = 0M;
            _sp1AccId = 0M;
            _sp1BlId = 0M;
            sp1txtBlNum.Text = "";
            _sp1InvId = 0M;
            _sp1ClsId = 0M;
            sp1txtInvVchrNum.Text = "";
            sp1txtClsNum.Text = "";
            sp1cmbCurId.SelectedValue = 0M;
            // Clears the five sp1 cost center levels one by one, using the codes "SP1_C1" through
            // "SP1_C5".
            CleareCostCenterName("SP1_C1");
            CleareCostCenterName("SP1_C2");
            CleareCostCenterName("SP1_C3");
            CleareCostCenterName("SP1_C4");
            CleareCostCenterName("SP1_C5");
            // Bill defaults are filled last, after every other sp1 value has been reset.
            FillBillDefaultValue();
        }

        /// <summary>
        /// Cheque-panel counterpart of btnCancelRow_Click, with the same order: clear errors, clear
        /// fields, apply defaults, then return to add mode.
        /// </summary>
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp2);
            DefaultValueSp2();
            _EditProcessFlag = 0;
            btlAddRow2.Text = HITMessages.btnAddRow;
        }

        /// <summary>
        /// Writes the starting values of a new cheque row. Unlike sp1, it can copy cost centers,
        /// currency and rate from the last cheque already in _obsVouchersDCheques2.
        /// </summary>
        private void DefaultValueSp2()
        {
            sp2lblAccName.Content = _sp2lblAccNameTmp;
            sp2txtRateAmount.Text = 1.ToString();
            sp2txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
            sp2cmbBankName.SelectedValue = 0M;
            sp2cmbBankSubName.SelectedValue = 0M;
            // The initial cheque state depends on the screen type: "Receipt" and "ReceiptCase"
            // select 1, "Payment" selects 7, and any other screen keeps the current selection.
            if (_VchrTypeWindowScreen == "Receipt" || _VchrTypeWindowScreen == "ReceiptCase")
            {
                sp2cmbChqStatesName.SelectedValue = 1M;
            }
            else if (_VchrTypeWindowScreen == "Payment")
            {
                sp2cmbChqStatesName.SelectedValue = 7M;
            }
            // The main cost center name starts as the None text; it is overwritten below if a
            // previous cheque's cost center is carried over.
            sp2txtCostCenterName.Text = HITMessages.None;
            _sp2VchrdId = 0M;
            _sp2AccId = 0M;
            _sp2BlId = 0M;
            sp2txtBlNum.Text = "";
            _sp2InvId = 0M;
            _sp2ClsId = 0M;
            sp2txtInvVchrNum.Text = "";
            sp2txtClsNum.Text = "";
            sp2cmbCurId.SelectedValue = 0M;
            // The due date defaults to today's date with no time part.
            sp2dtpChqDueDate.SelectedDate = DateTime.Today.Date;
            // All five sp2 cost center levels are cleared before the carry-over below, so carried
            // values are never wiped by this clearing.
            CleareCostCenterName("SP2_C1");
            CleareCostCenterName("SP2_C2");
            CleareCostCenterName("SP2_C3");
            CleareCostCenterName("SP2_C4");
            CleareCostCenterName("SP2_C5");
            // Carry-over happens only when at least one cheque row exists; otherwise the cleared
            // and zeroed defaults stay in place. Every value is read from the last row, at index
            // Count - 1.
            if (_obsVouchersDCheques2 != null && _obsVouchersDCheques2.Count > 0)
            {
                // Setting DontRepearCostCenter to 1 stops the cost centers from being copied.
                // Currency and rate below are copied either way.
                if (HITCommonDic.SpecialSetting["DontRepearCostCenter"] != 1)
                {
                    // The id is copied together with the number and name, so the hidden id matches
                    // the visible text. Nvl turns a missing id into 0 and missing text into "".
                    _sp2CostCenterId = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Id.Nvl(0m);
                    sp2txtCostCenterNum.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Num.Nvl("");
                    // The name property comes from _Lng: when it equals English the _A name is
                    // used, otherwise the _E name.
                    sp2txtCostCenterName.Text = _Lng == RENVAREXLaneguage.English
                                                    ? _obsVouchersDCheques2[
                                                        _obsVouchersDCheques2.Count - 1].Cost_Center_Name_A.Nvl("")
                                                    : _obsVouchersDCheques2[
                                                        _obsVouchersDCheques2.Count - 1].Cost_Center_Name_E.Nvl("");
                    // Levels 2 to 5 are copied only when multiple cost centers are active, so with
                    // the setting off those fields stay cleared.
                    if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                    {

                        _sp2CostCenterId2 = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Id2.Nvl(0m);
                        sp2txtCostCenter2Num.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center2_Num.Nvl("");
                        sp2txtCostCenter2Name.Text = _Lng == RENVAREXLaneguage.English
                                                        ? _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center2_Name_A.Nvl("")
                                                        : _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center2_Name_E.Nvl("");
                        _sp2CostCenterId3 = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Id3.Nvl(0m);
                        sp2txtCostCenter3Num.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center3_Num.Nvl("");
                        sp2txtCostCenter3Name.Text = _Lng == RENVAREXLaneguage.English
                                                        ? _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center3_Name_A.Nvl("")
                                                        : _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center3_Name_E.Nvl("");
                        _sp2CostCenterId4 = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Id4.Nvl(0m);
                        sp2txtCostCenter4Num.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center4_Num.Nvl("");
                        sp2txtCostCenter4Name.Text = _Lng == RENVAREXLaneguage.English
                                                        ? _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center4_Name_A.Nvl("")
                                                        : _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center4_Name_E.Nvl("");
                        _sp2CostCenterId5 = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center_Id5.Nvl(0m);
                        sp2txtCostCenter5Num.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center5_Num.Nvl("");
                        sp2txtCostCenter5Name.Text = _Lng == RENVAREXLaneguage.English
                                                        ? _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center5_Name_A.Nvl("")
                                                        : _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cost_Center5_Name_E.Nvl("");
                    }

                }

                // Currency and rate follow the last cheque even when cost centers are not
                // repeated. A missing rate becomes 1.0, so a carried-over row never starts with an
                // empty rate.
                sp2cmbCurId.SelectedValue = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Cur_Id.Nvl(0m);
                sp2txtRateAmount.Text = _obsVouchersDCheques2[_obsVouchersDCheques2.Count - 1].Rate_Amount.Nvl(1.0).ToString();
            }
        }

        /// <summary>
        /// Runs the name search only when the text was edited since the flag was last cleared, so
        /// passing focus through the field does not reopen the lookup.
        /// </summary>
        private void sp1txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp1txt");
                // Clearing the flag after the search stops the next focus loss from searching
                // again without a new edit. The flag is the same one the sp2 handler reads.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same guard as the sp1 handler, searching the main cost center of the cheque panel.
        /// </summary>
        private void sp2txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", "sp2txt");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Opens a floating search window over COST_CENTER. vType must begin with "NAME" or "NUM"
        /// to choose the searched column. vControl is compared case-insensitively with "sp1txt",
        /// "sp2txt" and their forms ending in 2 to 5, which pick the panel and level. When vIsEmpty
        /// is false, the search starts from the text already typed in the matching box.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType, string vControl)
        {
            // Creation a generic list that holds columns to be displayed in the search (Assisting).
            var columns = new List<SearchColumnInfo>
            {
                new SearchColumnInfo {ColNameA = "COST_CENTER_ID"},
                new SearchColumnInfo {ColNameA = "RowNo", ColWidth = 20},
                new SearchColumnInfo {ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100},
                new SearchColumnInfo {ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200},
                new SearchColumnInfo {ColNameA = "COST_CENTER_ORDERKEY", ColNameE = "COST_CENTER_ORDERKEY", ColWidth = 0},
                new SearchColumnInfo {ColNameA = "COST_CENTER_TYPE", ColNameE = "COST_CENTER_TYPE", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200}
            };

            // The hosting window is created here so the search control can be placed in its root
            // grid and given a reference to it.
            var window = new FloatingWindow1();
            string vWhere = "";
            // With multiple cost centers active, each level sees only its own class, and a null
            // class counts as 0. For example "sp2txt3" adds " AND ISNULL(COST_CENTER_CLASS,0)=2 ",
            // while an unmatched code adds nothing and searches every class. With the setting off,
            // vWhere stays empty.
            if (HITCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                if (vControl.ToUpper() == ("sp1txt").ToUpper() || vControl.ToUpper() == ("sp2txt").ToUpper())
                {
                    vWhere += " AND ISNULL(COST_CENTER_CLASS,0)=0 ";
                } else if (vControl.ToUpper() == ("sp1txt2").ToUpper() || vControl.ToUpper() == ("sp2txt2").ToUpper())
                {
                    vWhere += " AND ISNULL(COST_CENTER_CLASS,0)=1 ";
                } else if (vControl.ToUpper() == ("sp1txt3").ToUpper() || vControl.ToUpper() == ("sp2txt3").ToUpper())
                {
                    vWhere += " AND ISNULL(COST_CENTER_CLASS,0)=2 ";
                } else if (vControl.ToUpper() == ("sp1txt4").ToUpper() || vControl.ToUpper() == ("sp2txt4").ToUpper())
                {
                    vWhere += " AND ISNULL(COST_CENTER_CLASS,0)=3 ";
                } else if (vControl.ToUpper() == ("sp1txt5").ToUpper() || vControl.ToUpper() == ("sp2txt5").ToUpper())
                {
                    vWhere += " AND ISNULL(COST_CENTER_CLASS,0)=4 ";
                }
            }
            SearchLargeData search = null;
            // A name search looks in COST_CENTER_NAME_A or COST_CENTER_NAME_E, and each column
            // spec pairs a field with its header after '@'. The key column COST_CENTER_ID and the
            // class filter are passed in as well.
            if (vType.StartsWith("NAME"))
            {
                search = new SearchLargeData
                    ("COST_CENTER", "ALL", "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.NumberBeginning, "COST_CENTER_ID", columns, vWhere);
                // Seeds the search with the trimmed text of the name box chosen by vControl; with
                // vIsEmpty true, no value is set from the boxes.
                if (vIsEmpty == false)
                {
                    if (vControl.ToUpper() == ("sp1txt").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenterName.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt2").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter2Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt3").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter3Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt4").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter4Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt5").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter5Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenterName.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt2").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter2Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt3").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter3Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt4").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter4Name.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt5").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter5Name.Text.Trim();
                    }
                    
                }

                // After the window closes, focus goes to the name box of the same panel and level.
                if (vControl.ToUpper() == ("sp1txt").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenterName;
                } else if (vControl.ToUpper() == ("sp1txt2").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter2Name;
                } else if (vControl.ToUpper() == ("sp1txt3").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter3Name;
                } else if (vControl.ToUpper() == ("sp1txt4").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter4Name;
                } else if (vControl.ToUpper() == ("sp1txt5").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter5Name;
                }else if (vControl.ToUpper() == ("sp2txt").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenterName;
                } else if (vControl.ToUpper() == ("sp2txt2").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter2Name;
                } else if (vControl.ToUpper() == ("sp2txt3").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter3Name;
                } else if (vControl.ToUpper() == ("sp2txt4").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter4Name;
                } else if (vControl.ToUpper() == ("sp2txt5").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter5Name;
                }
            }
            else if (vType.StartsWith("NUM"))
            {
                // A number search uses COST_CENTER_NUM for both languages, with the same columns,
                // key and class filter as the name search.
                search = new SearchLargeData
                    ("COST_CENTER", "ALL", "COST_CENTER_NUM@الرقم", "COST_CENTER_NUM@No", SearchMode.NumberBeginning,"COST_CENTER_ID", columns, vWhere);
                // The number search is seeded from the trimmed number box of the chosen panel and
                // level.
                if (vIsEmpty == false)
                {
                    if (vControl.ToUpper() == ("sp1txt").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenterNum.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt2").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter2Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt3").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter3Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt4").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter4Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp1txt5").ToUpper())
                    {
                        search.SearchValue = sp1txtCostCenter5Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenterNum.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt2").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter2Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt3").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter3Num.Text.Trim();
                    } else if (vControl.ToUpper() == ("sp2txt4").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter4Num.Text.Trim();
                    }else if (vControl.ToUpper() == ("sp2txt5").ToUpper())
                    {
                        search.SearchValue = sp2txtCostCenter5Num.Text.Trim();
                    }
                    
                }

                // Here too focus returns to the level's name box, not its number box.
                if (vControl.ToUpper() == ("sp1txt").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenterName;
                } else if (vControl.ToUpper() == ("sp1txt2").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter2Name;
                } else if (vControl.ToUpper() == ("sp1txt3").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter3Name;
                } else if (vControl.ToUpper() == ("sp1txt4").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter4Name;
                } else if (vControl.ToUpper() == ("sp1txt5").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp1txtCostCenter5Name;
                }else if (vControl.ToUpper() == ("sp2txt").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenterName;
                } else if (vControl.ToUpper() == ("sp2txt2").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter2Name;
                } else if (vControl.ToUpper() == ("sp2txt3").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter3Name;
                } else if (vControl.ToUpper() == ("sp2txt4").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter4Name;
                }else if (vControl.ToUpper() == ("sp2txt5").ToUpper())
                {
                    search.FocusedControlAfterClosed = sp2txtCostCenter5Name;
                }
            }
            // Passing vType as UserState lets the Closed handler tell a name search from a number
            // search.
            search.UserState = vType;
            search.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(search);
            // The window has a fixed 400 by 400 size. It is added to FloatingWinHst only when that
            // host exists.
            window.Width = 400;
            window.Height = 400;
            if (FloatingWinHst != null)
            {
                FloatingWinHst.Add(window);
            }
            string vWindowTitle = "Window ";
            window.Title = vWindowTitle;
            // The Closed handler is attached before the search is shown, so it is in place by the
            // time the search can close. vControl is passed on to ShowAndCloseIfOneRowFound.
            search.Closed += frmCostCenterNameSearch_Closed;
            search.ShowAndCloseIfOneRowFound(vControl);
        }
        #endregion
    }
}
