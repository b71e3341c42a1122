/*
 * Handles account lookups and the partition grid (dg2) for the container-expense page. When the
 * lookup dialog closes, its result is routed by its UserState tag into one of three places: the
 * selected row of dg1, the selected row of dg2, or the sp1 text boxes with their id fields.
 * Cancelling the dialog clears those same targets instead. The LostFocus handlers share
 * _TextChangedFlag and reset it before calling SearchAcc. In dg2, TextInputStart sets _StartInput
 * to 1, and CellEditEnded acts only while it is 1: it recomputes a partition amount, starts an
 * account lookup, or calls CalculateWithRate. Partition rows can also be reloaded from the service
 * after the user confirms, which replaces both the collection and the grid's ItemsSource.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.CarShippingService;
using RENVAREX.Silverlight.ToolsPgs;
using RENVAREX.BasicEntities;
using System.Linq;
namespace RENVAREX.Silverlight.CarShipping
{
    public partial class pgContainerExpenses : Page
    {
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // This handler must be attached only to SearchBasic dialogs: any other sender makes
            // msg null, and the next line would then throw.
            SearchBasic msg = sender as SearchBasic;
            // DialogResult is a nullable bool, so only an explicit true counts as accepted. Both
            // false and null go to the clearing branch below.
            if (msg.DialogResult == true)
            {
                // A tag that matches no case here, including an empty one, leaves every field
                // unchanged.
                switch (ToolsShare.Nvl(msg.UserState, ""))
                {
                    case "dg1Acc":
                        // This writes into whichever dg1 row is selected when the dialog closes,
                        // so that row must still be selected then. A SelectedIndex of -1 would
                        // make the indexer throw.
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Id = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        // Only the name for the current language is written. The name in the other
                        // language keeps its old value.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "");
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        }
                        break;
                    // The Ex cases fill the row's second account set, the _Ex properties, and
                    // leave the main account untouched.
                    case "dg1AccEx":
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Id_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "");
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        }
                        break;
                    case "dg2Acc":
                        // Same as dg1Acc, but the target is the partition collection indexed by
                        // dg2's selection.
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Id = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "");
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        }

                        break;
                    case "dg2AccEx":
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Id_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "");
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E_Ex = ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        }
                        break;
                    // The Sp1 cases write to standalone text boxes and keep the id in _sp1AccIdEx
                    // or _sp1AccId, because there is no grid row to hold it.
                    case "Sp1_Acc_Ex":
                        _sp1AccIdEx = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        sp1txtAccNumEx.Text = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        // The language test picks which name key is read, as a single expression.
                        sp1txtAccNameEx.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "") : ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        break;
                    case "Sp1_Acc":
                        _sp1AccId = ToolsShare.Nvl(msg.ReValueDic["ACC_ID"], 0M);
                        sp1txtAccNum.Text = ToolsShare.Nvl(msg.ReValueDic["ACC_NUM"], "");
                        sp1txtAccName.Text = _Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_A"], "") : ToolsShare.Nvl(msg.ReValueDic["ACC_NAME_E"], "");
                        break;
                }
            }
            else
            {
                // On cancel, the same targets are reset: id to 0M, number and name to "". This
                // keeps a row or box from holding a number paired with an id from an earlier
                // lookup.
                switch (ToolsShare.Nvl(msg.UserState, ""))
                {
                    case "dg1Acc":
                        // Only the current-language name is blanked, which mirrors the accept
                        // branch.
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Id = 0M;
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A = "";
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E = "";
                        }

                        break;
                    case "dg1AccEx":
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Id_Ex = 0M;
                        _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Num_Ex = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_A_Ex = "";
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContainerExpd[dg1.SelectedIndex].Acc_Name_E_Ex = "";
                        }


                        break;
                    case "dg2Acc":
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Id = 0M;
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A = "";
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E = "";
                        }

                        break;
                    case "dg2AccEx":
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Id_Ex = 0M;
                        _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Num_Ex = "";
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_A_Ex = "";
                        }
                        else
                        {
                            _CShContainerExpOne.ObsCShContExpdPartion[dg2.SelectedIndex].Acc_Name_E_Ex = "";
                        }

                        break;
                    case "Sp1_Acc_Ex":
                        // Both text boxes and the backing id are cleared together so they stay
                        // consistent.
                        _sp1AccIdEx = 0M;
                        sp1txtAccNumEx.Text = "";
                        sp1txtAccNameEx.Text = "";

                        break;
                    case "Sp1_Acc":
                        _sp1AccId = 0M;
                        sp1txtAccNum.Text = "";
                        sp1txtAccName.Text = "";

                        break;
                }
            }
        }

        #region SearchLookup
        /// <summary>
        /// A lookup runs only if _TextChangedFlag was set since the last lookup. The flag is reset
        /// before SearchAcc, so a second LostFocus with no further change does nothing.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // The empty third argument matches no case in frmSearchOneColumn_Closed.
                SearchAcc(false, "Num", "");
            }
        }
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "");
            }
        }
        private void sp1txtAccNumEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // The "Sp1_Acc_Ex" tag matches the case in frmSearchOneColumn_Closed that fills
                // sp1txtAccNumEx, sp1txtAccNameEx and _sp1AccIdEx.
                SearchAcc(false, "Num", "Sp1_Acc_Ex");
            }
        }
        private void sp1txtAccNameEx_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "Sp1_Acc_Ex");
            }
        }
        private void sp1txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // The "Sp1_Acc" tag matches the case that fills sp1txtAccNum, sp1txtAccName and
                // _sp1AccId.
                SearchAcc(false, "Num", "Sp1_Acc");
            }
        }
        private void sp1txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchAcc(false, "Name", "Sp1_Acc");
            }
        }
        private void btnSearchAccName_Click(object sender, RoutedEventArgs e)
        {
            // This passes true as the first argument, unlike every LostFocus handler, which passes
            // false.
            SearchAcc(true, "Name", "");
        }
        #endregion

        #region Calculate
        /// <summary>
        /// Validates the entered parts number against the parts already assigned to partitions. Any
        /// displayed validation error stops the check. For example, partitions with parts 2 and 3
        /// give a sum of 5, and entering 4 shows the alert and puts 5 back in the box.
        /// </summary>
        private void txtCarShipContExpPartsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                // The summary is cleared first so that HasDisplayedErrors reflects only this box's
                // fresh validation.
                validationSummary.Errors.Clear();
                txtCarShipContExpPartsNum.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                    return;
                double sumTempParts = 0;
                foreach (CShContExpdPartion itm in _CShContainerExpOne.ObsCShContExpdPartion)
                {
                    // Part is read through Nvl as a double, with 0 as the default. A part that is
                    // empty or not numeric therefore adds nothing to the sum.
                    sumTempParts += ToolsShare.Nvl(itm.Car_Ship_Cont_Exp_Prt_Part, 0d);
                }
                if (ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0d) < ToolsShare.Nvl(sumTempParts, 0d))
                {
                    MessageBoxPopUp msg = new MessageBoxPopUp();
                    // The OkCancel choice is not examined. The text is reset to the sum whichever
                    // button is pressed.
                    msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.PartsLessThanAvailable, Buttons.OkCancel);
                    txtCarShipContExpPartsNum.Text = ToolsShare.Nvl(sumTempParts, "");
                }
            }
        }
        /// <summary>
        /// Sums Car_Ship_Cont_Expd_Amount over every dg1 row, counting a missing amount as 0, and
        /// shows the result formatted with DigitFormat. This total is the dividend that
        /// dg2_CellEditEnded uses when it computes partition amounts.
        /// </summary>
        private void CalculateTotalAmount()
        {
            double sumAmount = 0;
            foreach (CShContainerExpd itm in _CShContainerExpOne.ObsCShContainerExpd)
            {
                sumAmount += ToolsShare.Nvl(itm.Car_Ship_Cont_Expd_Amount, 0d);
            }
            txtCarShipContExpExpTotal.Text = ToolsShare.Nvl(sumAmount, 0d).ToString(CommonValues.DigitFormat);
        }
        #endregion

        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            // Clears the sp1 entry area, which includes the account boxes filled by the Sp1 lookup
            // cases.
            ClearSp1();
        }

        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row gets header 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        /// <summary>
        /// Marks that the user actually typed into one of nine named dg2 columns. Column names come
        /// from the x:Name read through NameProperty. Typing in any other column leaves _StartInput
        /// unchanged.
        /// </summary>
        private void dg2_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtPart")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtAmount")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardPrice")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardFPrice")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtRateAmount")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNumEx")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameExA")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNum")
                _StartInput = 1;
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameA")
                _StartInput = 1;
        }

        private void dg2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The guard tests dg1's collection, ObsCShContainerExpd, not dg2's. Cells enter
                // edit mode only while the expense list has rows.
                if (_CShContainerExpOne.ObsCShContainerExpd != null && _CShContainerExpOne.ObsCShContainerExpd.Count > 0)
                {
                    if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtPart")
                        dg2.BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtAmount")
                        dg2.BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardPrice")
                        dg2.BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtRateAmount")
                        dg2.BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardFPrice")
                        dg2.BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNumEx")
                        dg2BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameExA")
                        dg2BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNum")
                        dg2BeginEdit();
                    else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameA")
                        dg2BeginEdit();
                }
            }
            catch { }
        }
        /// <summary>
        /// Checks the current column against the same nine names, calls BeginEdit on the first
        /// match and returns. Any other column is left out of edit mode.
        /// </summary>
        private void dg2BeginEdit()
        {
            #region propagation
            if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtPart")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipContExpPrtAmount")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtRateAmount")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardFPrice")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtCarShipCardPrice")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNumEx")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameExA")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNum")
            {
                dg2.BeginEdit();
                return;
            }
            else if (dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string == "dg2txtAccNameA")
            {
                dg2.BeginEdit();
                return;
            }
            #endregion
        }

        /// <summary>
        /// Runs only after typing flagged the edit. _StartInput is reset at once, so a later commit
        /// without typing, such as one caused by moving between cells, does nothing.
        /// </summary>
        private void dg2_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                _StartInput = 0;
                // curCol can be null. It is wrapped in Nvl only for the first comparison; the
                // other comparisons simply fail to match a null.
                string curCol = dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string;
                if (ToolsShare.Nvl(curCol, "") == "dg2txtCarShipContExpPrtPart")
                {
                    int curRow = dg2.SelectedIndex;
                    // The new part must be numeric. Otherwise the user is alerted, the part is
                    // reset to "0" and the amount is left as it was.
                    if (ToolsShare.IsNumeric(_CShContainerExpOne.ObsCShContExpdPartion[curRow].Car_Ship_Cont_Exp_Prt_Part))
                    {
                        // The amount is the total divided by the parts number, times this row's
                        // parts. For example, total 1000, parts number 4 and row parts 1 give 250.
                        // If the total is not a double or the parts number is 0 or less, the
                        // amount is set to 0.
                        if (Tools.IsDouble(txtCarShipContExpExpTotal.Text) && ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0d) > 0)
                            _CShContainerExpOne.ObsCShContExpdPartion[curRow].Car_Ship_Cont_Exp_Prt_Amount =
                                ToolsShare.Nvl((ToolsShare.Nvl(txtCarShipContExpExpTotal.Text, 0d) / ToolsShare.Nvl(txtCarShipContExpPartsNum.Text, 0d)) *
                                ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[curRow].Car_Ship_Cont_Exp_Prt_Part, 0d), 0d);
                        else _CShContainerExpOne.ObsCShContExpdPartion[curRow].Car_Ship_Cont_Exp_Prt_Amount = 0;
                    }
                    else
                    {
                        MessageBoxPopUp msg = new MessageBoxPopUp();
                        msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.EnterNum, Buttons.OkCancel);
                        // Part holds a string, so the reset value is the text "0".
                        _CShContainerExpOne.ObsCShContExpdPartion[curRow].Car_Ship_Cont_Exp_Prt_Part = "0";
                        return;
                    }
                }
                else if (curCol == "dg2txtAccNumEx")
                {
                    // These tags match the dg2 cases in frmSearchOneColumn_Closed, so the lookup
                    // result is written to the row at dg2.SelectedIndex.
                    SearchAcc(false, "Num", "dg2AccEx");
                }
                else if (curCol == "dg2txtAccNameExA")
                {
                    SearchAcc(false, "Name", "dg2AccEx");
                }
                else if (curCol == "dg2txtAccNum")
                {
                    SearchAcc(false, "Num", "dg2Acc");
                }
                else if (curCol == "dg2txtAccNameA")
                {
                    SearchAcc(false, "Name", "dg2Acc");
                }



                // This is a separate if chain from the one above, but the column names do not
                // overlap, so at most one branch of the two chains runs. The card price passes
                // "to_f_dg2", while the foreign price and the rate both pass "from_f_dg2".
                if (curCol == "dg2txtCarShipCardPrice")
                {
                    CalculateWithRate("to_f_dg2", dg2.SelectedIndex);
                }
                else if (curCol == "dg2txtCarShipCardFPrice")
                {
                    CalculateWithRate("from_f_dg2", dg2.SelectedIndex);
                }
                else if (curCol == "dg2txtRateAmount")
                {
                    CalculateWithRate("from_f_dg2", dg2.SelectedIndex);
                }
            }
        }
        private void dg2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicks are ignored while _EnableBtnFields is 0, and Nvl also treats a missing value
            // as 0. They are ignored as well when no cell is current.
            if (ToolsShare.Nvl(_EnableBtnFields, 0) == 0)
                return;

            if (dg2.CurrentColumn == null)
                return;
            // Only the card-date column opens the date picker.
            if (ToolsShare.Nvl(dg2.CurrentColumn.GetValue(FrameworkElement.NameProperty) as string, "") == "dg2txtCarShipCardDate")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                FloatingWindow1 newWin = new FloatingWindow1();
                // The selected row's current date is converted with Date_To_Char and handed to
                // pgAddDate as its starting value.
                pgAddDate pg = new pgAddDate(ToolsShare.Date_To_Char(ToolsShare.Nvl(_CShContainerExpOne.ObsCShContExpdPartion[ToolsShare.Nvl(dg2.SelectedIndex, 0)].Car_Ship_Card_Date, "")));
                pg.FloatingWinHst = FloatingWinHst;
                pg.Closed += Date_Closed;
                // The "DG2" tag lets Date_Closed know that the picked date belongs to the dg2
                // selection.
                pg.UserState = "DG2";
                // The floating window's Closed event is forwarded to the page, so the page's
                // Event_Closed runs when the window closes.
                newWin.Closed += pg.Event_Closed;
                newWin.rootGrid.Children.Add(pg);
                newWin.Height = 170;
                newWin.Width = 150;
                pg.FloatingWindowHosted = newWin;
                // The window is registered in FloatingWinHst before Show, and the same host is
                // passed to the page.
                FloatingWinHst.Add(newWin);
                newWin.Show();
            }
        }

        private void btnGetPartion_Click(object sender, RoutedEventArgs e)
        {
            
            // A reload replaces every partition row, so it runs only after the user answers true
            // on the YesNoCancel prompt.
            MessageBoxPopUp msg = new MessageBoxPopUp();
            msg.Closed += (sender1, e1) =>
            {
                if (msg.DialogResult == true)
                {
                    // A header id of 0 means there is nothing to load from the service, so the
                    // confirmed reload does nothing.
                    if (ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0M) == 0)
                        return;
                    // The pending deleted-parts list is emptied before the rows it was collected
                    // against are replaced.
                    _obsDeletedParts.Clear();
                    svcCarShippingClient webservice = RENVAREX.Silverlight.Utilities.RenvarexWcfFactory.Create<svcCarShippingClient>();
                    // The completion handler is attached before the async call starts, so the
                    // result reaches GetCShContExpdPartionFromCarShipContExpId_Completed.
                    webservice.GetCShContExpdPartionFromCarShipContExpIdCompleted += new EventHandler<GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs>(GetCShContExpdPartionFromCarShipContExpId_Completed);
                    webservice.GetCShContExpdPartionFromCarShipContExpIdAsync(ToolsShare.Nvl(_CShContainerExpOne.Car_Ship_Cont_Exp_Id, 0M));
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    // The busy indicator stays on until the completion handler turns it off on
                    // each of its exit paths.
                    MybusyIndicator.IsBusy = true;
                }
            };
            msg.Show("Alert", RENVAREXMessages.ReplaceDgsWithNew, Buttons.YesNoCancel);
            
        }
        
        /// <summary>
        /// Applies the reloaded partitions. A transport error or an error entity is shown as a
        /// message and leaves the existing rows in place.
        /// </summary>
        private void GetCShContExpdPartionFromCarShipContExpId_Completed(object sender, GetCShContExpdPartionFromCarShipContExpIdCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            // A null result counts as "CONTINUE". Otherwise IsErrorEntity inspects only the first
            // element, which is null for an empty list. Any return value other than "CONTINUE" is
            // treated as an error message.
            string tResult = e.Result == null ? "CONTINUE" : Tools.IsErrorEntity<CShContExpdPartion>(e.Result.FirstOrDefault());
            if (tResult != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(tResult);
                return;
            }
            // An empty or null result installs a new empty collection, so the grid is cleared
            // rather than left showing the old rows.
            if (e.Result != null && e.Result.Count > 0)
            {
                _CShContainerExpOne.ObsCShContExpdPartion = e.Result;
            }
            else
            {
                _CShContainerExpOne.ObsCShContExpdPartion = new ObservableCollection<CShContExpdPartion>();
            }
            foreach (CShContExpdPartion itm in _CShContainerExpOne.ObsCShContExpdPartion)
            {
                // Each card date is converted in place with Char_To_Date before the rows are
                // bound.
                itm.Car_Ship_Card_Date = Tools.Char_To_Date(itm.Car_Ship_Card_Date);
            }
            // ItemsSource is reassigned because the property now refers to a different collection
            // object, which the grid would not otherwise display.
            dg2.ItemsSource = _CShContainerExpOne.ObsCShContExpdPartion;

            MybusyIndicator.IsBusy = false;
        }

    }
}
