/*
 * Code-behind for a voucher entry page that keeps an entry row's foreign and local debit and
 * credit amounts in step through a currency rate, totals the voucher's lines, and opens lookup
 * windows for cheque drawers and cost centers. The focus-loss handlers share the _TextChangedFlag
 * guard and act only after a text change, resetting it when done. Amounts are converted with the
 * Divide_On_Currency_Rate setting, and each converting handler blanks the opposite side so a line
 * holds only a debit or only a credit. Rates, navigation and lookups complete asynchronously: the
 * rates and navigation calls go through WCF clients whose completion handlers write back into the
 * page's fields, and each lookup reports through the Closed event of its search control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ServiceModel;
using RENVAREX.Silverlight;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Linq;
using System.IO;  
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Acc;
using RENVAREX.Silverlight.AccVouchersService; 
using RENVAREX.Silverlight.RefRatesService;



namespace RENVAREX.Silverlight.Acc
{
    public partial class pgVouchers : Page
    {
        /// <summary>
        /// Totals the debit and credit columns of every line in _obsVouchersDCheques and shows the
        /// debit minus credit difference. For example, lines (debit 100, credit 0) and (debit 0,
        /// credit 60) show 100, 60 and 40. When the collection is null, all three totals show as
        /// zero.
        /// </summary>
        private void SumVoucher()
        {
            double totalDebit = 0;
            double totalCredit = 0;
            double totalDiff = 0;
            if (_obsVouchersDCheques != null)
            {
                foreach (VouchersD_Cheques _oVouchersD in _obsVouchersDCheques)
                {
                    totalDebit += Tools.Nvl(_oVouchersD.Vchrd_Debit, 0);
                    totalCredit += Tools.Nvl(_oVouchersD.Vchrd_Credit, 0);
                    
                }
                totalDiff = totalDebit - totalCredit;
            }
            txtTotalDebit.Text = totalDebit.ToString(CommonValues.DigitFormat);
            txtTotalCredit.Text = totalCredit.ToString(CommonValues.DigitFormat);
            txtDifference.Text = totalDiff.ToString(CommonValues.DigitFormat);

            // Normalises the entry row's fields after totalling. The rate gets a fallback of 1 and
            // no digit format, so it keeps its full precision, while the four amount boxes fall
            // back to 0 and are shown in the common digit format.
            sp1txtRateAmount.Text = Tools.Nvl(sp1txtRateAmount.Text, 1).ToString();
            sp1txtVchrdFDebit.Text = Tools.Nvl(sp1txtVchrdFDebit.Text, 0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdFCredit.Text = Tools.Nvl(sp1txtVchrdFCredit.Text, 0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdDebit.Text = Tools.Nvl(sp1txtVchrdDebit.Text, 0).ToString(CommonValues.DigitFormat);
            sp1txtVchrdCredit.Text = Tools.Nvl(sp1txtVchrdCredit.Text, 0).ToString(CommonValues.DigitFormat);
        }

        #region sp1txtRateAmount_LostFocus
        /// <summary>
        /// Recomputes both local amounts from the foreign amounts whenever the rate box loses
        /// focus. Unlike the amount handlers, it does not check _TextChangedFlag, so it runs on
        /// every focus loss.
        /// </summary>
        private void sp1txtRateAmount_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtRateAmount.RaiseValidationError();
            // A failed validation stops here and leaves the rate and local amounts as they were.
            if (validationSummary.HasDisplayedErrors) return;
            sp1txtRateAmount.Text = Tools.Nvl(sp1txtRateAmount.Text, 1).ToString();
            // With the divide setting, local = foreign / rate, so 100 at rate 4 gives 25.
            // Otherwise local = foreign * rate, so 100 at rate 4 gives 400.
            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                sp1txtVchrdDebit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFDebit.Text, 0)/Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFCredit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtVchrdDebit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFDebit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFCredit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
            }
        }
        #endregion

        #region sp1txtVchrdFDebit_LostFocus
        private void sp1txtVchrdFDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs only when the text has changed since the flag was last cleared. The early
            // return on a validation error leaves the flag set, so the next focus loss validates
            // again.
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdFDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                sp1txtVchrdFDebit.Text = Tools.Nvl(sp1txtVchrdFDebit.Text,0).ToString(CommonValues.DigitFormat);
                // Only a positive foreign debit converts and clears the credit side. A zero entry
                // leaves the other fields as they are.
                if (Tools.Nvl(sp1txtVchrdFDebit.Text, 0) > 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVchrdDebit.Text = (Tools.Nvl(sp1txtVchrdFDebit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdDebit.Text = (Tools.Nvl(sp1txtVchrdFDebit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                    }
                    // Zeroes both credit boxes so the line carries only the debit just entered.
                    sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    // The balance check only shows a message. The entered values stay in place
                    // either way.
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                    {
                        TestBalanceCostCenter();
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        /// <summary>
        /// Warns when the projected balance passes the cost center limit. The projected balance is
        /// _Balance plus the local debit minus the local credit. The sign of _BalanceCostCenter
        /// sets the direction: a negative limit warns when the balance falls below it, a positive
        /// one when it rises above it, and zero skips the check. Example: balance 500, debit 300,
        /// limit 700 gives 800 &gt; 700, so the message shows "800  &gt; 700".
        /// </summary>
        private void TestBalanceCostCenter()
        {
            if (_BalanceCostCenter<0)
            {
                if (_Balance + Tools.Nvl(sp1txtVchrdDebit.Text, 0) - Tools.Nvl(sp1txtVchrdCredit.Text, 0) < _BalanceCostCenter)
                {
                    // The message shows absolute values, so a negative limit and balance appear as
                    // positive numbers.
                    MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + Tools.Nvl(sp1txtVchrdDebit.Text, 0) - Tools.Nvl(sp1txtVchrdCredit.Text, 0)) + "  > " +  Math.Abs(_BalanceCostCenter));
                }
            }
            else if (_BalanceCostCenter > 0)
            {
                if (_Balance + Tools.Nvl(sp1txtVchrdDebit.Text, 0) - Tools.Nvl(sp1txtVchrdCredit.Text, 0) > _BalanceCostCenter)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.AccBalaceAboveCeiling + "  " + Math.Abs(_Balance + Tools.Nvl(sp1txtVchrdDebit.Text, 0) - Tools.Nvl(sp1txtVchrdCredit.Text, 0)) + "  > " + Math.Abs(_BalanceCostCenter));
                }
            }
        }

        #region sp1txtVchrdFCredit_LostFocus
        /// <summary>
        /// Mirror of the foreign-debit handler for the credit side. A positive foreign credit is
        /// converted into the local credit with the same divide-or-multiply rule, and both debit
        /// boxes are zeroed.
        /// </summary>
        private void sp1txtVchrdFCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdFCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                    sp1txtVchrdFCredit.Text = Tools.Nvl(sp1txtVchrdFCredit.Text,0).ToString(CommonValues.DigitFormat);
                if (Tools.Nvl(sp1txtVchrdFCredit.Text, 0) > 0)
                {
                    if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                    {
                        sp1txtVchrdCredit.Text = (Tools.Nvl(sp1txtVchrdFCredit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                    }
                    else
                    {
                        sp1txtVchrdCredit.Text = (Tools.Nvl(sp1txtVchrdFCredit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                    }
                    sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                    {
                        TestBalanceCostCenter();
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region sp1txtVchrdDebit_LostFocus
        /// <summary>
        /// Handles a typed local debit. Here the conversion runs in reverse, so in divide mode
        /// foreign = local * rate. The foreign amount is rewritten only when it is zero, its box is
        /// collapsed, or the rate is 1. Otherwise the foreign figure the user already entered is
        /// kept, and only the local debit changes.
        /// </summary>
        private void sp1txtVchrdDebit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                sp1txtVchrdDebit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                    sp1txtVchrdDebit.Text = Tools.Nvl(sp1txtVchrdDebit.Text,0).ToString(CommonValues.DigitFormat);
                if (Tools.Nvl(sp1txtVchrdDebit.Text, 0) > 0)
                {
                    // Example in multiply mode: local 400, rate 4 and an empty foreign box give a
                    // foreign debit of 100. If the foreign box already holds 90, it stays 90.
                    if ((Tools.Nvl(sp1txtVchrdFDebit.Text, 0) == 0) || (sp1txtVchrdFDebit.Visibility == Visibility.Collapsed) || (Tools.Nvl(sp1txtRateAmount.Text, 1) == 1))
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            sp1txtVchrdFDebit.Text = (Tools.Nvl(sp1txtVchrdDebit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                        }
                        else
                        {
                            sp1txtVchrdFDebit.Text = (Tools.Nvl(sp1txtVchrdDebit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                        }
                    }
                    sp1txtVchrdFCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp1txtVchrdCredit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                    {
                        TestBalanceCostCenter();
                    }
                }
                _TextChangedFlag.Value = false;
               
            }
        }
        #endregion

        #region sp1txtVchrdCredit_LostFocus
        /// <summary>
        /// Credit-side counterpart of the local-debit handler. It back-fills the foreign credit
        /// under the same three conditions, then zeroes both debit boxes.
        /// </summary>
        private void sp1txtVchrdCredit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {

                sp1txtVchrdCredit.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors) return;
                    sp1txtVchrdCredit.Text = Tools.Nvl(sp1txtVchrdCredit.Text,0).ToString(CommonValues.DigitFormat);
                if (Tools.Nvl(sp1txtVchrdCredit.Text, 0) > 0)
                {
                    if ((Tools.Nvl(sp1txtVchrdFCredit.Text, 0) == 0) || (sp1txtVchrdFCredit.Visibility == Visibility.Collapsed) || (Tools.Nvl(sp1txtRateAmount.Text, 1) == 1))
                    {
                        if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
                        {
                            sp1txtVchrdFCredit.Text = (Tools.Nvl(sp1txtVchrdCredit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                        }
                        else
                        {
                            sp1txtVchrdFCredit.Text = (Tools.Nvl(sp1txtVchrdCredit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1)).ToString(CommonValues.DigitFormat);
                        }
                    }
                    sp1txtVchrdFDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    sp1txtVchrdDebit.Text = 0.ToString(CommonValues.DigitFormat);
                    if (RENVAREXCommonDic.SpecialSetting["ActiveContract"] == 1)
                    {
                        TestBalanceCostCenter();
                    }
                }
                _TextChangedFlag.Value = false;

            }
        }
        #endregion

        #region txtVchrdNote_KeyDown
        /// <summary>
        /// Shortcut keys for the note box, both requiring Shift.
        /// </summary>
        private void sp1txtVchrdNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
            {
                //if Click F4 first time after insert, take note from Last Row
                if (e.Key == Key.F4 && _obsVouchersDCheques != null && _obsVouchersDCheques.Count > 0)
                {
                    // An empty _sp1RowIndex takes the note of the last line in the collection.
                    // Otherwise the note comes from the item at position _sp1RowIndex minus one,
                    // and the value "0" is skipped so that position never becomes -1.
                    if (Tools.Nvl(_sp1RowIndex, "").Length == 0)
                        sp1txtVchrdNote.Text = _obsVouchersDCheques[_obsVouchersDCheques.Count - 1].Vchrd_Note;
                    else if (Tools.Nvl(_sp1RowIndex, "").Length > 0 && Tools.Nvl(_sp1RowIndex, "") != "0")
                        sp1txtVchrdNote.Text = _obsVouchersDCheques[Tools.Nvl(_sp1RowIndex, 0) - 1].Vchrd_Note;
                }
                // Shift+F9 copies the account name into the note and puts the caret at the end of
                // the text.
                if (e.Key == Key.F9)
                {
                    sp1txtVchrdNote.Text = sp1txtAccName.Text;
                    sp1txtVchrdNote.Select(sp1txtVchrdNote.Text.Length, 0);
                }
            }
        }
        #endregion

        #region dtpVchrDate_SelectedDateChanged
        private void dtpVchrDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }
        #endregion

        
        #region dg1_LoadingRow
        /// <summary>
        /// Numbers row headers from 1. LoadingRow fires each time a row is loaded or reused, so the
        /// header follows the row's current index (index 0 shows 1).
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Scrolls the page to the top, then asks the vouchers service for the first, previous,
        /// next or last voucher relative to the current number. Any other keyword only scrolls. The
        /// result arrives in Navigation_Completed, which is expected to clear the busy indicator
        /// set here.
        /// </summary>
        private void Navigation(string vNavigation)
        {
            // The scroll viewer is enabled just for the scroll call and then put back to its
            // earlier state. Errors from the scroll are ignored so that navigation still proceeds.
            bool blnBefore = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch (Exception)
            {
            }
            sv1.IsEnabled = blnBefore;
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcVouchersClient _svcVouchers = RenvarexWcfFactory.Create<svcVouchersClient>();
                _svcVouchers.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                // When branch sub-numbering applies, the call is limited to a set of branches. By
                // default this is every branch id in the combo joined by commas: ids 3 and 7 build
                // ",3,7", and Substring(1) drops the leading comma to give "3,7".
                if (RENVAREXCommonDic.SpecialSetting["ActiveBranchSubNumInAccVoucher"] == 1 && ContinueActiveBranchSubNum())
                {
                    string strBrnchSubNum = "";
                    foreach (ListOfCombo _listofcombo in (cmbBrnchId.ItemsSource))
                    {
                        strBrnchSubNum += "," + Tools.Nvl(_listofcombo.Id, "");
                    }
                    strBrnchSubNum = strBrnchSubNum.Substring(1);
                    // After the branch combo has been changed, only the selected branch is sent.
                    // The flag is reset so that this narrowing applies to one navigation only.
                    if (_cmbBrnchIdChangeFlag != 0)
                    {
                        strBrnchSubNum = Tools.Nvl(cmbBrnchId.SelectedValue, "");
                        _cmbBrnchIdChangeFlag = 0;
                    }
                    // The voucher type falls back to 1. The direction keyword is passed twice, and
                    // the last argument is the async user state that the completion handler can
                    // read.
                    _svcVouchers.NavigationAsync(Tools.Nvl(cmbVchrType.SelectedValue, 1), txtVchrNum.Text, vNavigation, strBrnchSubNum, vNavigation);
                }
                else
                {
                    _svcVouchers.NavigationAsync(Tools.Nvl(cmbVchrType.SelectedValue, 1), txtVchrNum.Text, vNavigation, "", vNavigation);
                }

            }
        }
        #endregion


        #region sp1txtChqDrawerNum_LostFocus
        /// <summary>
        /// Runs the drawer lookup by number, but only after the text has changed, and then clears
        /// the change flag.
        /// </summary>
        private void sp1txtChqDrawerNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchDrawer(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }
        #endregion



        #region sp1txtChqDrawerName_LostFocus
        /// <summary>
        /// Runs the drawer lookup by name, but only after the text has changed, and then clears the
        /// change flag.
        /// </summary>
        private void sp1txtChqDrawerName_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchDrawer(false, "Name");
                _TextChangedFlag.Value = false;
            }

        }
        #endregion


        #region SearchDrawers

        /// <summary>
        /// Opens a cheque drawer lookup in a floating window. vType picks which column gets focus,
        /// and the comparison ignores case. vIsEmpty true opens the lookup without a search value.
        /// Both modes search the same table with the same columns and return focus to the name box
        /// when the lookup closes.
        /// </summary>
        private void SearchDrawer(bool vIsEmpty, string vType)
        {
            List<SearchColumnInfo> columnList = new List<SearchColumnInfo>();

            // The id column has no header or width. It comes first so that the selected row's
            // CHQ_DRAWER_ID can be read back in the Closed handler.
            columnList.Add(new SearchColumnInfo()
            {
                ColNameA = "CHQ_DRAWER_ID",
            });

            FloatingWindow1 frmQdSearch = new FloatingWindow1();
            SearchLargeData _myQdSearch = null;

            // Name mode focuses the name column and seeds the search with the trimmed name text.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "CHQ_DRAWER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });

                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "CHQ_DRAWER_NAME_A",
                    ColNameE = "CHQ_DRAWER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true,
                    IsFocused = true
                });


                // Arguments are the table, the "ALL" scope, the key column and the column layout
                // built above.
                _myQdSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", columnList
                    );
                if (!vIsEmpty)
                {
                    _myQdSearch.SearchValue = sp1txtChqDrawerName.Text.Trim();
                }
                _myQdSearch.FocusedControlAfterClosed = sp1txtChqDrawerName;
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {

                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "CHQ_DRAWER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    IsFocused = true
                });
                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "CHQ_DRAWER_NAME_A",
                    ColNameE = "CHQ_DRAWER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });

                _myQdSearch = new SearchLargeData("CHQ_DRAWER", "ALL", "CHQ_DRAWER_ID", columnList
                    );
                if (!vIsEmpty)
                {
                    _myQdSearch.SearchValue = sp1txtChqDrawerNum.Text.Trim();
                }
                _myQdSearch.FocusedControlAfterClosed = sp1txtChqDrawerName;
            }

            // The search control is given its host window and added to it, and the window is
            // registered with the page's floating window host before it is shown.
            _myQdSearch.FloatingWindowHosted = frmQdSearch;

            frmQdSearch.rootGrid.Children.Add(_myQdSearch);
            frmQdSearch.Width = 400;
            frmQdSearch.Height = 400;

            FloatingWinHst.Add(frmQdSearch);

            string resString = RENVAREXMessages.Search;
            frmQdSearch.Title = resString;
            // The Closed handler is attached before the show call, so it is in place however the
            // search closes.
            _myQdSearch.Closed += new EventHandler(GetChequesDrawersRow_Completed);
            _myQdSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Writes the chosen drawer back into the entry row. A confirmed dialog copies the id, the
        /// number, and the name in the column that matches the current language.
        /// </summary>
        private void GetChequesDrawersRow_Completed(object sender, EventArgs e)
        {
            SearchBasic _search = sender as SearchBasic;
            if (_search.DialogResult == true)
            {

                _sp1ChqDrawerId = Tools.Nvl(_search.ReValueDic["CHQ_DRAWER_ID"], 0);
                sp1txtChqDrawerNum.Text = Tools.Nvl(_search.ReValueDic["CHQ_DRAWER_NUM"], "").ToString();
                sp1txtChqDrawerName.Text = Tools.Nvl(_search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "CHQ_DRAWER_NAME_A" : "CHQ_DRAWER_NAME_E"], "").ToString();

            }
            else
            {

                _sp1ChqDrawerId = 0;
                sp1txtChqDrawerNum.Text = "";
                sp1txtChqDrawerName.Text = "";
            }

        }
        #endregion       

        /// <summary>
        /// After the first-time setup, a currency change requests that currency's rate for the
        /// voucher date. The currency falls back to 0 and the date is converted to text by
        /// Tools.Date_To_Char. GetRates_Completed applies the reply.
        /// </summary>
        private void sp1cmbCurId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirtTime == 1)
            {
                svcRatesClient _svcRators = RenvarexWcfFactory.Create<svcRatesClient>();
                _svcRators.GetRatesCompleted += new EventHandler<GetRatesCompletedEventArgs>(GetRates_Completed);
                _svcRators.GetRatesAsync(Tools.Nvl(sp1cmbCurId.SelectedValue, 0m), Tools.Date_To_Char(dtpVchrDate.Text));
            }
        }

        /// <summary>
        /// Applies a fetched rate. Tools.IsErrorEntity returns "CONTINUE" for a usable result. Any
        /// other string is shown to the user, and the method stops without touching the rate.
        /// </summary>
        private void GetRates_Completed(object sender, GetRatesCompletedEventArgs e)
        {
            try
            {
                string errorString = Tools.IsErrorEntity(e.Result);
                if (errorString != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(errorString);
                    return;
                }
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
                throw;
            }
            // The rate falls back to 1. The local amounts are then recomputed from the foreign
            // amounts with the same rule as the rate box's focus-loss handler.
            sp1txtRateAmount.Text = Tools.Nvl(e.Result, 1).ToString();
            if (RENVAREXCommonDic.SpecialSetting["Divide_On_Currency_Rate"] == 1)
            {
                sp1txtVchrdDebit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFDebit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFCredit.Text, 0) / Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
            }
            else
            {
                sp1txtVchrdDebit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFDebit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
                sp1txtVchrdCredit.Text = Tools.Nvl(Tools.Nvl(sp1txtVchrdFCredit.Text, 0) * Tools.Nvl(sp1txtRateAmount.Text, 1), 0).ToString(CommonValues.DigitFormat);
            }
        }

        #region btnCancelRow_Click
        /// <summary>
        /// Leaves the current row edit: clears validation messages and fields, re-enables the
        /// insert index box, sets _EditProcessFlag to 0, and puts the add button's caption and
        /// image back to "add".
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            ClearFields();
            txtDspInsertIndex.IsEnabled = true;
            _EditProcessFlag = 0;
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            imgAddRow.Source = _imgAddRowAdd;

            // Focus moves to the add button only for a real click. A call from code that passes
            // null event args resets the row without moving focus.
            if (e != null) btnAddRow.Focus();
        }
        #endregion

        #region sp1txtCostCenterName_LostFocus
        /// <summary>
        /// After a text change, looks up the first cost center (slot 1) by name, then clears the
        /// change flag.
        /// </summary>
        private void sp1txtCostCenterName_LostFocus(object sender, RoutedEventArgs e)
        {

            if (_TextChangedFlag.Value == true)
            {
                SearchCostCenter(false, "NAME", 1);
                _TextChangedFlag.Value = false;
            }

        }
        #endregion

        /// <summary>
        /// Opens a cost center lookup in a child window for one of five cost center slots. vType
        /// "NAME" makes only the name column searchable, and "NUM" makes only the number column
        /// searchable, matching by leading digits. The slot number chooses the class filter, the
        /// textbox that seeds the search, and the textbox that gets focus after closing.
        /// </summary>
        private void SearchCostCenter(bool vIsEmpty, string vType, int costCenterNum)
        {
            List<SearchColumnInfo> columnList = new List<SearchColumnInfo>();

            // A headerless id column, followed by a narrow RowNo column. The id is the key the
            // Closed handler reads back.
            columnList.Add(new SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_ID",
            });
            columnList.Add(new SearchColumnInfo()
           {
               ColNameA = "RowNo",
               ColWidth = 20
           });
            if (vType == "NAME")
            {
                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                });

                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NAME_A",
                    ColNameE = "COST_CENTER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    IsSerchable = true,
                    SearchMode = SearchMode.Text,
                });
            }
            else if (vType == "NUM")
            {
                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    IsSerchable = true,
                    SearchMode = SearchMode.NumberBeginning,
                });

                columnList.Add(new SearchColumnInfo()
                {
                    ColNameA = "COST_CENTER_NAME_A",
                    ColNameE = "COST_CENTER_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                });
            }

            // The order key column has width 0, so it comes back with each row without taking
            // visible space.
            columnList.Add(new SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_ORDERKEY",
                ColNameE = "COST_CENTER_ORDERKEY",
                ColWidth = 0,
            });           
            columnList.Add(new SearchColumnInfo()
            {
                ColNameA = "COST_CENTER_TYPE",
                ColNameE = "COST_CENTER_TYPE",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });
            

            ChildWindow1 frmCostCenterNameSearch = new ChildWindow1();
            SearchLargeData myCostCenterNameSearch = null;
            string _CostCenterClass = "";
            // With multiple cost centers enabled, slot n restricts the lookup to COST_CENTER_CLASS
            // n-1. For example, slot 3 adds " AND ISNULL(COST_CENTER_CLASS,0)=2 ". ISNULL places
            // rows with no class in slot 1. With the setting off, the filter stays an empty string
            // and every class is listed.
            if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                if (Tools.Nvl(costCenterNum, 0) == 1)
                {
                    _CostCenterClass += " AND ISNULL(COST_CENTER_CLASS,0)=0 ";
                }
                else if (Tools.Nvl(costCenterNum, 0) == 2)
                {
                    _CostCenterClass += " AND ISNULL(COST_CENTER_CLASS,0)=1 ";
                }
                else if (Tools.Nvl(costCenterNum, 0) == 3)
                {
                    _CostCenterClass += " AND ISNULL(COST_CENTER_CLASS,0)=2 ";
                }
                else if (Tools.Nvl(costCenterNum, 0) == 4)
                {
                    _CostCenterClass += " AND ISNULL(COST_CENTER_CLASS,0)=3 ";
                }
                else if (Tools.Nvl(costCenterNum, 0) == 5)
                {
                    _CostCenterClass += " AND ISNULL(COST_CENTER_CLASS,0)=4 ";
                }
            }
            if (vType == "NAME")
            {
                // The filter text is passed as an extra argument after the column layout.
                myCostCenterNameSearch = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", columnList, _CostCenterClass);
                if (!vIsEmpty)
                {
                    if (Tools.Nvl(costCenterNum, 0) == 1)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenterName.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 2)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter2Name.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 3)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter3Name.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 4)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter4Name.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 5)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter5Name.Text.Trim();
                    }
                }
            }
            else if (vType == "NUM")
            {
                myCostCenterNameSearch = new SearchLargeData("COST_CENTER", "ALL", "COST_CENTER_ID", columnList, _CostCenterClass);
                if (!vIsEmpty)
                {
                    if (Tools.Nvl(costCenterNum, 0) == 1)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenterNum.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 2)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter2Num.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 3)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter3Num.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 4)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter4Num.Text.Trim();
                    }
                    else if (Tools.Nvl(costCenterNum, 0) == 5)
                    {
                        myCostCenterNameSearch.SearchValue = sp1txtCostCenter5Num.Text.Trim();
                    }
                }
            }
            // Focus returns to the slot's name box after closing, in both name and number modes.
            if (Tools.Nvl(costCenterNum, 0) == 1)
            {
                myCostCenterNameSearch.FocusedControlAfterClosed = sp1txtCostCenterName;
            }
            else if (Tools.Nvl(costCenterNum, 0) == 2)
            {
                myCostCenterNameSearch.FocusedControlAfterClosed = sp1txtCostCenter2Name;
            }
            else if (Tools.Nvl(costCenterNum, 0) == 3)
            {
                myCostCenterNameSearch.FocusedControlAfterClosed = sp1txtCostCenter3Name;
            }
            else if (Tools.Nvl(costCenterNum, 0) == 4)
            {
                myCostCenterNameSearch.FocusedControlAfterClosed = sp1txtCostCenter4Name;
            }
            else if (Tools.Nvl(costCenterNum, 0) == 5)
            {
                myCostCenterNameSearch.FocusedControlAfterClosed = sp1txtCostCenter5Name;
            }
            // The slot number travels as UserState so that frmCostCenterNameSearch_Closed can tell
            // which slot's fields to fill.
            myCostCenterNameSearch.UserState = Tools.Nvl(costCenterNum, 0);
            myCostCenterNameSearch.ChildWindowHosted = frmCostCenterNameSearch;

            frmCostCenterNameSearch.rootGrid.Children.Add(myCostCenterNameSearch);
            frmCostCenterNameSearch.Width = 400;
            frmCostCenterNameSearch.Height = 400;

            string resString = "Window ";
            frmCostCenterNameSearch.Title = resString;
            // Both Closed events are wired: the search's close reaches the page handler, and the
            // window's close is forwarded to the search's Event_Closed. Both are attached before
            // the show call.
            myCostCenterNameSearch.Closed += new EventHandler(frmCostCenterNameSearch_Closed);
            frmCostCenterNameSearch.Closed += new EventHandler(myCostCenterNameSearch.Event_Closed);
            
            myCostCenterNameSearch.ShowAndCloseIfOneRowFound();

        }
    }
}
