/*
 * Controls which cost-center fields and grid columns the voucher page shows, and tracks edits in
 * the voucher detail grid dg1 so that account lookups and amount recalculations run once per edit.
 * HideFields first collapses every cost-center control for levels 2 to 5, then re-shows levels
 * according to the multi-cost-center setting, the number of entries in _lstCostCenterClass and the
 * current language. The cost-center handlers pass a level number and a search mode to
 * SearchCostCenter. The grid handlers share _StartInput, _StartRowEdit, _CurrentRowIndex, _AccNum
 * and _AccName: text input or a Delete/Backspace key arms _StartInput, and dg1_CellEditEnded
 * consumes it to call SearchAcc or CalculateDetail.
 */
using System;
using System.Windows;
using System.Windows.Controls;


using System.Linq;
using System.Windows.Browser;
using System.IO.IsolatedStorage;
using Newtonsoft.Json;
using RENVAREX.Entities.OtherEntities;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Net.Http;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {

        #region General Voids...

        /// <summary>
        /// Sets field visibility in two passes: an unconditional collapse of cost-center levels 2
        /// to 5, then a conditional show. Because every control is collapsed first, a level that is
        /// not re-shown stays hidden whatever state it had before the call. Cost-center level 1 is
        /// not touched here. The method ends by applying the screen settings and making the layout
        /// opaque.
        /// </summary>
        private void HideFields()
        {
            // ColVis holds Collapsed during the first pass and is reused as the target visibility
            // for the second pass once the setting check has run.
            Visibility ColVis = Visibility.Collapsed;
            // The reserved voucher number is hidden by default and shown only when the condition
            // below holds.
            lblVchrNumReserved.Visibility = Visibility.Collapsed;
            txtVchrNumReserved.Visibility = Visibility.Collapsed;
            // Three things must all be true: the ActiveAccDraftVoucher special setting equals 1,
            // the voucher screen type is not 101, and IsReceiptOrPayment() returns true. If any
            // one fails, the label and text box stay collapsed.
            if (RENVAREXCommonDic.SpecialSetting["ActiveAccDraftVoucher"] == 1 && (_VchrTypeWindowScreen != 101 && IsReceiptOrPayment()))
            {
                lblVchrNumReserved.Visibility = Visibility.Visible;
                txtVchrNumReserved.Visibility = Visibility.Visible;
            }

            #region Collapsed All Cost Center...
            //CostCenter2
            sp1spCostCenter2Num.Visibility = ColVis;
            sp1txtCostCenter2Num.Visibility = ColVis;
            sp1spCostCenter2Name.Visibility = ColVis;
            sp1txtCostCenter2Name.Visibility = ColVis;
            sp1spCostCenter2NameSearch.Visibility = ColVis;
            // Grid columns are located by name through Tools.GetColIndexFromColName. A column
            // renamed in the grid definition must also be renamed in these strings. Both the
            // Arabic and English name columns are collapsed here, ahead of the language choice
            // made later.
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2Num")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter2NameSearch")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = ColVis;

            //CostCenter3
            sp1spCostCenter3Num.Visibility = ColVis;
            sp1txtCostCenter3Num.Visibility = ColVis;
            sp1spCostCenter3Name.Visibility = ColVis;
            sp1txtCostCenter3Name.Visibility = ColVis;
            sp1spCostCenter3NameSearch.Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter3NameSearch")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = ColVis;
            
            //CostCenter4
            sp1spCostCenter4Num.Visibility = ColVis;
            sp1txtCostCenter4Num.Visibility = ColVis;
            sp1spCostCenter4Name.Visibility = ColVis;
            sp1txtCostCenter4Name.Visibility = ColVis;
            sp1spCostCenter4NameSearch.Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter4NameSearch")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = ColVis;

            //CostCenter5
            sp1spCostCenter5Num.Visibility = ColVis;
            sp1txtCostCenter5Num.Visibility = ColVis;
            sp1spCostCenter5Name.Visibility = ColVis;
            sp1txtCostCenter5Name.Visibility = ColVis;
            sp1spCostCenter5NameSearch.Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter5NameSearch")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = ColVis;
            dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = ColVis;
            

            # endregion

            // When the ActivateMultiCostCenters setting is not 1, ColVis stays Collapsed. Every
            // assignment in the next region then re-applies Collapsed, so no level 2 to 5 control
            // appears, whatever the count.
            if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                ColVis = Visibility.Visible;
            }
            #region Visibility All Cost Center By Company...

            // Levels are cumulative: each level N is shown when the list holds at least N entries.
            // For example, a count of 3 with the setting on shows levels 2 and 3, while levels 4
            // and 5 keep the collapsed state from the first pass. A count of 0 or 1 shows none of
            // them.
            if (_lstCostCenterClass.Count >= 2)
            {
                //2
                sp1spCostCenter2Num.Visibility = ColVis;
                sp1txtCostCenter2Num.Visibility = ColVis;
                sp1spCostCenter2Name.Visibility = ColVis;
                sp1txtCostCenter2Name.Visibility = ColVis;
                sp1spCostCenter2NameSearch.Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2Num")].Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter2NameSearch")].Visibility = ColVis;
                
                // Only one name column per level is shown, matching _Lng: NameA for Arabic, NameE
                // for English. For any other language value neither branch runs, so both name
                // columns keep the Collapsed state from the first pass.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameE")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter2NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // The same show-and-language pattern as level 2, applied when at least three
            // cost-center classes exist.
            if (_lstCostCenterClass.Count >= 3)
            {
                //3
                sp1spCostCenter3Num.Visibility = ColVis;
                sp1txtCostCenter3Num.Visibility = ColVis;
                sp1spCostCenter3Name.Visibility = ColVis;
                sp1txtCostCenter3Name.Visibility = ColVis;
                sp1spCostCenter3NameSearch.Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3Num")].Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter3NameSearch")].Visibility = ColVis;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameE")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter3NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Level 4 follows the same pattern and needs at least four entries.
            if (_lstCostCenterClass.Count >= 4)
            {
                //4
                sp1spCostCenter4Num.Visibility = ColVis;
                sp1txtCostCenter4Num.Visibility = ColVis;
                sp1spCostCenter4Name.Visibility = ColVis;
                sp1txtCostCenter4Name.Visibility = ColVis;
                sp1spCostCenter4NameSearch.Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4Num")].Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter4NameSearch")].Visibility = ColVis;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameE")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter4NameA")].Visibility = Visibility.Collapsed;
                }
            }
            // Level 5 needs at least five entries, the largest count this method checks. Any
            // entries beyond five do not show additional controls.
            if (_lstCostCenterClass.Count >= 5)
            {
                //5
                sp1spCostCenter5Num.Visibility = ColVis;
                sp1txtCostCenter5Num.Visibility = ColVis;
                sp1spCostCenter5Name.Visibility = ColVis;
                sp1txtCostCenter5Name.Visibility = ColVis;
                sp1spCostCenter5NameSearch.Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5Num")].Visibility = ColVis;
                dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1btnCostCenter5NameSearch")].Visibility = ColVis;

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = Visibility.Collapsed;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameE")].Visibility = ColVis;
                    dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtCostCenter5NameA")].Visibility = Visibility.Collapsed;
                }
            }




            # endregion

            // The screen settings are applied after the visibility decisions above. Whatever they
            // set on these controls is therefore the last change made in this method.
            _LangPermSetting.GetScreenSetting();
            // The page is raised to full opacity only after the visibility work, so the controls
            // appear in their final state.
            LayoutRoot.Opacity = 1;
        }


        #region Cost Center

        /// <summary>
        /// Each cost-center text box searches on lost focus only when _TextChangedFlag is set.
        /// Leaving a field without editing it therefore does not trigger a lookup. The number field
        /// passes "NUM" and the level 2.
        /// </summary>
        private void sp1txtCostCenter2Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", 2);
                // The flag is cleared after the search. One flag is shared by every cost-center
                // field, so clearing it here also stops the next field's lost-focus handler from
                // searching until the flag is set again.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The name field for the same level searches in "NAME" mode, gated by the same flag.
        /// </summary>
        private void sp1txtCostCenter2Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", 2);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The search button calls SearchCostCenter with true, unlike the lost-focus handlers,
        /// which pass false. It ignores _TextChangedFlag and leaves it unchanged, so a click always
        /// runs a search.
        /// </summary>
        private void sp1btnCostCenter2NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", 2);
        }

        /// <summary>
        /// Levels 3 to 5 repeat the level 2 handlers, differing only in the level number passed to
        /// SearchCostCenter.
        /// </summary>
        private void sp1txtCostCenter3Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", 3);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter3Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", 3);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The level 3 search button passes true without checking the shared flag.
        /// </summary>
        private void sp1btnCostCenter3NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", 3);
        }

        private void sp1txtCostCenter4Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", 4);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter4Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", 4);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter4NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", 4);
        }

        /// <summary>
        /// The level 5 handlers are the highest level handled in this file.
        /// </summary>
        private void sp1txtCostCenter5Num_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NUM", 5);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1txtCostCenter5Name_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCostCenter(false, "NAME", 5);
                _TextChangedFlag.Value = false;
            }
        }

        private void sp1btnCostCenter5NameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCostCenter(true, "NAME", 5);
        }

        #endregion

        #region dg1

        /// <summary>
        /// Marks that the user has started typing in one of the editable detail columns by setting
        /// _StartInput to 1. dg1_CellEditEnded reads that value to decide whether to act. Any
        /// column not listed leaves _StartInput unchanged. Nothing happens while _EnableBtnFields
        /// is false.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_EnableBtnFields)
            {
                // For the account number column, the current account number and name are saved
                // from the selected row before the edit. The name is the Arabic or English one
                // depending on _Lng.
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
                {
                    _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                    _AccName = _Lng == RENVAREXLaneguage.Arabic ? _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A : _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E;
                    _StartInput = 1;
                    return;
                }
                // The Arabic name column always saves Acc_Name_A, and the English name column
                // always saves Acc_Name_E, whatever the current language.
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
                {
                    _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                    _AccName = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A;
                    _StartInput = 1;
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameE")
                {
                    _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                    _AccName = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E;
                    _StartInput = 1;
                    return;
                }
                // The debit, foreign debit, foreign credit, credit and note columns save no
                // account values. They only arm _StartInput.
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdDebit")
                {
                    _StartInput = 1;
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFDebit")
                {
                    _StartInput = 1;
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFCredit")
                {
                    _StartInput = 1;
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdCredit")
                {
                    _StartInput = 1;
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdNote")
                {
                    _StartInput = 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Acts only if input was armed for this edit. Account columns run an account lookup and
        /// set _StartRowEdit to 2. Amount columns run CalculateDetail and set _StartRowEdit to 1.
        /// The note column only sets _StartRowEdit to 1.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (_StartInput == 1)
                {
                    // Resetting _StartInput before branching means a second edit-ended event
                    // without new input does nothing. This stops the same lookup or recalculation
                    // from running twice.
                    _StartInput = 0;
                    // Captures the row before any lookup runs, so _CurrentRowIndex points to
                    // the last row whose edit ended.
                    _CurrentRowIndex = dg1.SelectedIndex;
                    // The account number column searches by "Num" against the "dg1" source.
                    // Setting _StartRowEdit to 2 records that an account lookup ran for this edit.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
                    {
                        SearchAcc(false, "Num", "dg1");
                        _StartRowEdit = 2;
                        return;
                    }
                    // Both the Arabic and English name columns search in "Name" mode. The language
                    // of the column does not change the search mode.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
                    {
                        SearchAcc(false, "Name", "dg1");
                        _StartRowEdit = 2;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameE")
                    {
                        SearchAcc(false, "Name", "dg1");
                        _StartRowEdit = 2;
                        return;
                    }
                    // Each amount column passes its own field name to CalculateDetail, for example
                    // "VchrdDebit" for the debit column. _StartRowEdit is then set to 1, not 2.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdDebit")
                    {
                        CalculateDetail("VchrdDebit");
                        _StartRowEdit = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFDebit")
                    {
                        CalculateDetail("VchrdFDebit");
                        _StartRowEdit = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFCredit")
                    {
                        CalculateDetail("VchrdFCredit");
                        _StartRowEdit = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdCredit")
                    {
                        CalculateDetail("VchrdCredit");
                        _StartRowEdit = 1;
                        return;
                    }
                    // Editing the note triggers no lookup or recalculation. It only records the
                    // row edit.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdNote")
                    {
                        _StartRowEdit = 1;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moving to one of the eight editable detail columns puts the grid into edit mode at once.
        /// Other columns are left alone.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_EnableBtnFields)
            {
                // CurrentColumn can be null, for example when no cell is current. The guard keeps
                // the name reads below from dereferencing null.
                if (dg1.CurrentColumn == null)
                {
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameE")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdDebit")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFDebit")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFCredit")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdCredit")
                {
                    Dg1BeginEdit();
                    return;
                }
                if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdNote")
                {
                    Dg1BeginEdit();
                    return;
                }
            }
        }

        /// <summary>
        /// Enters edit mode first, then calls the cancel-row click handler directly with a null
        /// sender and null event arguments. The order is kept: BeginEdit, then the cancel-row
        /// handler.
        /// </summary>
        private void Dg1BeginEdit()
        {
            dg1.BeginEdit();
            btnCancelRow_Click(null, null);
        }

        /// <summary>
        /// Covers edits made only by clearing characters. Delete or Backspace in an editable column
        /// arms _StartInput, so dg1_CellEditEnded still runs its lookup or recalculation. Keys in
        /// columns not listed below are ignored.
        /// </summary>
        private void dg1_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if ((e.Key == System.Windows.Input.Key.Delete || e.Key == System.Windows.Input.Key.Back))
                {
                    // Looks up the permission entry whose SName equals the current column's name.
                    // If no entry exists, FirstOrDefault gives null and the key is processed
                    // normally.
                    var lstGPByName = _LangPermSetting.Gp.Where(c => c.SName == (String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty)).FirstOrDefault();
                    if (lstGPByName != null)
                    {
                        // The check is a substring match on PValue. Any value containing "HIDDEN"
                        // or "READ_ONLY" stops processing, so clearing keys in such a column arm
                        // nothing.
                        if (lstGPByName.PValue.Contains("HIDDEN") || lstGPByName.PValue.Contains("READ_ONLY"))
                        {
                            return;
                        }
                    }

                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNum")
                    {
                        // Uses the selected row, as the text-input handler does.
                        _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                        // Unlike the text-input handler, all three account columns here save the
                        // name by language, so the English name column also saves Acc_Name_A when
                        // _Lng is Arabic.
                        _AccName = _Lng == RENVAREXLaneguage.Arabic ? _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A : _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E;
                        // _StartRowEdit is incremented here, not assigned. For example, a value of
                        // 1 left by an amount edit becomes 2. The next dg1_CellEditEnded then
                        // overwrites it with 1 or 2.
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameA")
                    {
                        _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                        _AccName = _Lng == RENVAREXLaneguage.Arabic ? _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A : _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E;
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtAccNameE")
                    {
                        _AccNum = _obsVouchersDCheques[dg1.SelectedIndex].Acc_Num;
                        _AccName = _Lng == RENVAREXLaneguage.Arabic ? _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_A : _obsVouchersDCheques[dg1.SelectedIndex].Acc_Name_E;
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    // The amount and note columns only increment _StartRowEdit and arm
                    // _StartInput. No account values are saved for them.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdDebit")
                    {
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFDebit")
                    {
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdFCredit")
                    {
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdCredit")
                    {
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                        return;
                    }
                    // The note column is the last branch and applies the same increment-and-arm
                    // step as the amount columns.
                    if ((String)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtVchrdNote")
                    {
                        _StartRowEdit = _StartRowEdit + 1;
                        _StartInput = 1;
                    }
                }
            }
        }
        #endregion

        #endregion

    }
}
