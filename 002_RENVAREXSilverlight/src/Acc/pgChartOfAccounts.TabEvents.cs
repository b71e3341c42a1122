/*
 * Handles the chart-of-accounts page's UI events across its tabs. Several handlers load an account
 * by creating a chart-of-accounts service client, showing the busy indicator and calling
 * GetRowOfAccountAsync, with GetRowOfAccount_Completed receiving the row. Other handlers cover the
 * main/sub flag, expanding and collapsing the account tree, area lookup, credit and cancellation
 * fields, opening child windows and editing the rounds and connected-accounts grids. State is
 * shared through page fields such as _CurrentMainFlag, _CorrectMainFlag, _CanceledFlag,
 * _TextChangedFlags and the _IsUpdatedTabN markers. Rows removed from the grids are recorded in
 * _ObsDeletedEntitiesInfo or _ListAccConnectedDel when they already carry a stored id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;

using RENVAREX.Entities.ACC;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;

using Control = System.Windows.Controls.Control;
namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
    {

       



        #region Tab1

        /// <summary>
        /// Shows the detail fields and sets _CurrentMainFlag to 2 when the radio is checked,
        /// otherwise hides them and sets 1. The else branch runs for both false and null, because
        /// the test compares the nullable IsChecked with true.
        /// </summary>
        private void rdbAccMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbAccMainFlagS.IsChecked == true)
            {
                ShowDetailsFields(true);

                _CurrentMainFlag = 2;


                // _CorrectMainFlag tracks the radio only while _GetAccMainFlag is false, so while
                // that flag is set it keeps its earlier value and can differ from
                // _CurrentMainFlag.
                if (_GetAccMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }

            }
            else
            {
                ShowDetailsFields(false);
                _CurrentMainFlag = 1;

                if (_GetAccMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }

        private void txtAccVatTax_TextChanged(object sender, TextChangedEventArgs e)
        {
        }




        #endregion
        #region Tab1 treeView1

        /// <summary>
        /// Walks each root node. The foreach casts every entry of Items to TreeViewItem, so the
        /// tree's items must be TreeViewItem objects.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (TreeViewItem rootTreeViewItem in this.treeView1.Items)
                this.ExpandAllTreeViewItems(rootTreeViewItem);
        }
        /// <summary>
        /// A collapsed node is expanded and the same node is queued again through
        /// Dispatcher.BeginInvoke. On that later call IsExpanded is already true, so the else
        /// branch descends into its children. Each level is therefore reached in a separate
        /// dispatcher pass rather than all at once.
        /// </summary>
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            if (!currentTreeViewItem.IsExpanded)
            {
                currentTreeViewItem.IsExpanded = true;
                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() =>
                {
                    ExpandAllTreeViewItems(currentTreeViewItem);
                }));
            }
            else
                foreach (TreeViewItem subTreeViewItem in currentTreeViewItem.Items)
                    this.ExpandAllTreeViewItems(subTreeViewItem);
        }
        /// <summary>
        /// Shows the busy indicator, collapses every root subtree, then clears the indicator, all
        /// within the same synchronous call.
        /// </summary>
        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            foreach (TreeViewItem rootTreeViewItem in this.treeView1.Items)
                this.CollapseAllTreeViewItems(rootTreeViewItem);
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Collapses a whole subtree without recursion, using an explicit stack. Each popped node
        /// is collapsed and its children are pushed. For a root with children A and B, the order
        /// is: pop root, push A and B, pop B, then pop A, so every descendant is visited exactly
        /// once.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            Stack<TreeViewItem> treeViewItems = new Stack<TreeViewItem>();
            treeViewItems.Push(rootTreeViewItem);

            while (treeViewItems.Count != 0)
            {
                TreeViewItem tvi = treeViewItems.Pop();
                tvi.IsExpanded = false;
                foreach (TreeViewItem item in tvi.Items)
                {
                    treeViewItems.Push(item);
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        #endregion




        #region Edit SubAccount Or Edit Level

        /// <summary>
        /// Opens a second instance of this page in a ChildWindow1, built with the same
        /// _AccMainIdScreen and _ScreenPerm. EditSubAccOrEditLevelFlag is set to 1 before the page
        /// is added to the window.
        /// </summary>
        private void btnEditSubAccOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            Controls.ChildWindow1 _FloatingWin = new Controls.ChildWindow1();
            pgChartOfAccounts pg = new pgChartOfAccounts(_AccMainIdScreen, _ScreenPerm);
            pg.EditSubAccOrEditLevelFlag = 1;

            _FloatingWin.rootGrid.Children.Add(pg);
            _FloatingWin.Width = 990;
            _FloatingWin.Height = 550;
            _FloatingWin.Title = "";
            // The title depends on _Lng. Any language other than Arabic or English keeps the empty
            // title set just above.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                _FloatingWin.Title = "دليل الحسابات";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                _FloatingWin.Title = "Chart of accounts ";

            }
            _FloatingWin.Show();


        }
        #endregion


        #region treeview1 and dataGrid1 and button levelAdmin
        /// <summary>
        /// Only the Enter key loads an account. The id comes from the selected RowDic under
        /// toolsSearch.IDColumnName, and Nvl turns a null id into 0. A row must be selected for the
        /// cast to succeed.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Enter)
                return;
            EnableBtnFields(false);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            AccChartOfAccountsService.svcChartOfAccountsClient _Client = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
            _Client.GetRowOfAccountCompleted += new EventHandler<AccChartOfAccountsService.GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
            // The string "treeView1_SelectedItemChanged" is passed as the second argument, the
            // same value the tree double-click sends, so the service receives that value for all
            // three ways of loading an account.
            _Client.GetRowOfAccountAsync(ToolsShare.Nvl(((RowDic)(dataGrid1.SelectedItem)).Dic[toolsSearch.IDColumnName], (decimal)0), "treeView1_SelectedItemChanged");

        }

        /// <summary>
        /// Does the same load as the Enter key, but clears the connected-account state first with
        /// ClearAccCon and needs no key check.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            ClearAccCon();
            EnableBtnFields(false);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            AccChartOfAccountsService.svcChartOfAccountsClient _Client = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
            _Client.GetRowOfAccountCompleted += new EventHandler<AccChartOfAccountsService.GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
            _Client.GetRowOfAccountAsync(ToolsShare.Nvl(((RowDic)(dataGrid1.SelectedItem)).Dic[toolsSearch.IDColumnName], (decimal)0), "treeView1_SelectedItemChanged");
        }



        /// <summary>
        /// Runs the language fill for tab 2 only on its first focus. UpdateLayout comes first so
        /// the tab's controls are laid out before FillLanuagesControls runs. Setting _IsUpdatedTab2
        /// to 1 makes every later focus skip this work.
        /// </summary>
        private void AccTab2_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab2 == 0)
            {
                AccTab2.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab2 = 1;
            }
        }

        /// <summary>
        /// The selected node's Tag holds the account id as text. It is bound locally through
        /// Binding before the server fetch, and the node is kept in _TreeViewItemCurrentItem.
        /// Nothing happens when no node is selected.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem == null) return;
            ClearAccCon();
            Binding(ToolsShare.Nvl(((TreeViewItem)(treeView1.SelectedItem)).Tag.ToString(), (decimal)0));

            _TreeViewItemCurrentItem = ((TreeViewItem)(treeView1.SelectedItem));

            EnableBtnFields(false);
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            AccChartOfAccountsService.svcChartOfAccountsClient _Client = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
            _Client.GetRowOfAccountCompleted += new EventHandler<AccChartOfAccountsService.GetRowOfAccountCompletedEventArgs>(GetRowOfAccount_Completed);
            _Client.GetRowOfAccountAsync(ToolsShare.Nvl(((TreeViewItem)(treeView1.SelectedItem)).Tag.ToString(), 0), "treeView1_SelectedItemChanged");
        }



        #endregion



        #region Tab1 Events Functions

        private void txtAccNameA_LostFocus(object sender, RoutedEventArgs e)
        {

            // The duplicate-name check runs only when the special setting
            // "InChartOfAccountsNotDuplicateName" equals 1. The current _AccId is sent with the
            // name; a new account sends 0 through Nvl.
            if (RENVAREXCommonDic.SpecialSetting["InChartOfAccountsNotDuplicateName"] == 1)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                this.MybusyIndicator.IsBusy = true;


                AccChartOfAccountsService.svcChartOfAccountsClient _Client = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
                _Client.GetDuplicateNameCompleted += new EventHandler<AccChartOfAccountsService.GetDuplicateNameCompletedEventArgs>(GetDuplicateName_Completed);
                _Client.GetDuplicateNameAsync(ToolsShare.Nvl(txtAccNameA.Text, ""), ToolsShare.Nvl(_AccId, (decimal)0));
            }
            // When the account number equals the main account number, the main name box copies the
            // Arabic or English name according to _Lng. This runs right away, before the
            // asynchronous duplicate check returns.
            if (txtAccMainNum.Text == txtAccNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) txtAccMainNameA.Text = txtAccNameA.Text;
                else if (_Lng == RENVAREXLaneguage.English) txtAccMainNameA.Text = txtAccNameE.Text;
            }
        }
        /// <summary>
        /// Tools.IsErrorEntity returns "CONTINUE" when the result carries no error; any other text
        /// is shown as the message and processing stops. If reading e.Result throws, the busy
        /// indicator is simply cleared.
        /// </summary>
        void GetDuplicateName_Completed(object sender, AccChartOfAccountsService.GetDuplicateNameCompletedEventArgs e)
        {
            try
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    this.MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;

                }
            }
            catch
            {
                this.MybusyIndicator.IsBusy = false;
                return;
            }
            // A positive count means another account already has this name. The user is warned,
            // but the entered name is left unchanged.
            if (e.Result > 0)
            {

                MessageBoxPopUp.Show(RENVAREXMessages.DuplicateName);
            }
            this.MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Applies the same main-name copy rule as the Arabic name box, without any duplicate
        /// check.
        /// </summary>
        private void txtAccNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtAccMainNum.Text == txtAccNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic) txtAccMainNameA.Text = txtAccNameA.Text;
                else if (_Lng == RENVAREXLaneguage.English) txtAccMainNameA.Text = txtAccNameE.Text;
            }
        }

 

        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only when the text changed since the last search. The flag is then reset,
            // so leaving the box again without edits does nothing.
            if (_TextChangedFlags.Value)
            {
                SearchArea(false);
                _TextChangedFlags.Value = false;
            }
        }

        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // Passing true opens the search without using the typed text as a filter.
            SearchArea(true);

        }
        /// <summary>
        /// When vIsEmpty is false, the search is prefilled with txtAreaName's text. When it is
        /// true, the search starts blank.
        /// </summary>
        void SearchArea(bool vIsEmpty)
        {

            List<SearchColumnInfo> vListSearchColumnInfo = new List<SearchColumnInfo>();
            // The id column has width 0, so it is returned in ReValueDic but not shown. Only the
            // name column is searchable and focused, and it pairs Arabic and English column names.
            vListSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            vListSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            vListSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            vListSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            vListSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });

            Controls.FloatingWindow1 _FloatingWin = new RENVAREX.Silverlight.Controls.FloatingWindow1();
            Search.SearchLargeData _SearchLargeData = null;
            // Queries view GEN_MY_AREA_V keyed by MY_AREA_ID, with the fixed filter
            // MY_AREA_MAIN_FLAG=2.
            _SearchLargeData = new RENVAREX.Silverlight.Search.SearchLargeData
                (
                    "GEN_MY_AREA_V",
                    "ALL",
                    "MY_AREA_ID", vListSearchColumnInfo, " MY_AREA_MAIN_FLAG=2 ");


            if (!vIsEmpty)
            {
                _SearchLargeData.SearchValue = txtAreaName.Text;
            }
            // After the search closes, focus moves to txtAccPhone1. The hosting window is added to
            // FloatingWinHst along with the other floating windows.
            _SearchLargeData.FocusedControlAfterClosed = txtAccPhone1;
            _SearchLargeData.FloatingWindowHosted = _FloatingWin;
            _FloatingWin.rootGrid.Children.Add(_SearchLargeData);
            _FloatingWin.Width = 400;
            _FloatingWin.Height = 400;
            FloatingWinHst.Add(_FloatingWin);
            _FloatingWin.Title = RENVAREXMessages.pgAreaSearch;

            _SearchLargeData.Closed += new EventHandler(frmSearchOneColumn_ClosedMyArea);
            _SearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// On a true dialog result, _MyAreaId and the area name are read from ReValueDic, choosing
        /// the name column by language. Any other result clears both fields, so cancelling a search
        /// also removes a previously chosen area.
        /// </summary>
        void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic _SearchGrd = sender as SearchBasic;
            if (_SearchGrd.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(_SearchGrd.ReValueDic["MY_AREA_ID"], (decimal)0);
                txtAreaName.Text = ToolsShare.Nvl((_Lng == RENVAREXLaneguage.Arabic ? _SearchGrd.ReValueDic["MY_AREA_NAME_A"] : _SearchGrd.ReValueDic["MY_AREA_NAME_E"]), "");

            }
            else
            {
                _MyAreaId = null;
                txtAreaName.Text = "";

            }

        }




        #endregion

        #region Tab duplicate Name in chart of accounts
        #endregion

        #region Tab chart of account

        /// <summary>
        /// Unchecking credit also unchecks and hides the cheque option. It resets the limit to 0,
        /// formatted with CommonValues.DigitFormat, and hides the limit box.
        /// </summary>
        private void ckbAccCreditFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            ckbAccCreditWithChequeFlag.IsChecked = false;
            ckbAccCreditWithChequeFlag.Visibility = System.Windows.Visibility.Collapsed;
            txtAccCreditLimit.Text = (0).ToString(CommonValues.DigitFormat);
            txtAccCreditLimit.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Checking credit only makes the cheque option and limit box visible again; it does not
        /// restore their earlier values.
        /// </summary>
        private void ckbAccCreditFlag_Checked(object sender, RoutedEventArgs e)
        {
            ckbAccCreditWithChequeFlag.Visibility = System.Windows.Visibility.Visible;
            txtAccCreditLimit.Visibility = System.Windows.Visibility.Visible;
        }



        private void rdbAccMainFlagS_LostFocus(object sender, RoutedEventArgs e)
        {
            // When the currency combo is collapsed, focus jumps straight to the save button.
            if (cmbCurId.Visibility == System.Windows.Visibility.Collapsed)
            {
                btnSave.Focus();
            }

        }

        /// <summary>
        /// Validates the cancel year only when the text changed and the cancel flag is checked. A
        /// numeric value outside 1900–3000, or a conversion exception, shows MustBeYear. A valid
        /// year on a saved account (_AccId not 0) asks the server for movements.
        /// </summary>
        private void txtAccCanceledDate_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlags.Value)
            {
                if (ckbAccCanceledFlag.IsChecked == true)
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    if (ToolsShare.Nvl(txtAccCanceledDate.Text, "").Length > 0)
                    {
                        try
                        {
                            if (ToolsShare.Nvl(txtAccCanceledDate.Text, 0) < 1900 || ToolsShare.Nvl(txtAccCanceledDate.Text, 0) > 3000)
                            {
                                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                            }
                            else
                            {

                                if (_AccId != 0)
                                {
                                    AccChartOfAccountsService.svcChartOfAccountsClient _ClientGetAccMovmentNo = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
                                    _ClientGetAccMovmentNo.GetAccMovmentNoCompleted += GetAccMovmentNo_Completed;
                                    // The year is sent with "0100" appended; for example, "2023"
                                    // becomes "20230100".
                                    _ClientGetAccMovmentNo.GetAccMovmentNoAsync(_AccId, txtAccCanceledDate.Text + "0100");
                                }
                            }
                        }
                        catch
                        {
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                        }

                    }

                    // When the alert is closed with a true result, focus returns to the date box
                    // and its text is selected so it can be retyped.
                    messageBox.Closed += (sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            txtAccCanceledDate.Focus();
                            txtAccCanceledDate.SelectAll();
                        }
                    };
                }
                // The changed-text flag is cleared whether or not validation passed.
                _TextChangedFlags.Value = false;
            }

        }
        /// <summary>
        /// A positive movement count shows ErrorEnterAnotherEnteredDate and sets _CanceledFlag to
        /// 1; a count of zero or less sets it to 0.
        /// </summary>
        void GetAccMovmentNo_Completed(object sender, AccChartOfAccountsService.GetAccMovmentNoCompletedEventArgs e)
        {
            if (e.Result > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ErrorEnterAnotherEnteredDate, Buttons.Ok);
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        txtAccCanceledDate.Focus();
                        txtAccCanceledDate.SelectAll();
                    }
                };
                _CanceledFlag = 1;


            }
            else
            {
                _CanceledFlag = 0;
            }
        }

        /// <summary>
        /// Sets _CanceledFlag to 1 immediately, then repeats the lost-focus year check without
        /// requiring _TextChangedFlags. An empty date box skips the check.
        /// </summary>
        private void ckbAccCanceledFlag_Checked(object sender, RoutedEventArgs e)
        {
            _CanceledFlag = 1;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();

            if (ToolsShare.Nvl(txtAccCanceledDate.Text, "").Length > 0)
            {
                try
                {
                    if (ToolsShare.Nvl(txtAccCanceledDate.Text, 0) < 1900 || ToolsShare.Nvl(txtAccCanceledDate.Text, 0) > 3000)
                    {
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);

                    }
                    else
                    {

                        if (_AccId != 0)
                        {
                            AccChartOfAccountsService.svcChartOfAccountsClient _ClientGetAccMovmentNo = RenvarexWcfFactory.Create<AccChartOfAccountsService.svcChartOfAccountsClient>();
                            _ClientGetAccMovmentNo.GetAccMovmentNoCompleted += GetAccMovmentNo_Completed;
                            _ClientGetAccMovmentNo.GetAccMovmentNoAsync(_AccId, txtAccCanceledDate.Text + "0100");
                        }
                    }
                }
                catch
                {
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MustBeYear, Buttons.Ok);
                }

            }

            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    txtAccCanceledDate.Focus();
                    txtAccCanceledDate.SelectAll();
                }
            };
        }

        /// <summary>
        /// Unchecking resets _CanceledFlag to 0 and empties the cancel date.
        /// </summary>
        private void ckbAccCanceledFlag_Unchecked(object sender, RoutedEventArgs e)
        {
            _CanceledFlag = 0;
            txtAccCanceledDate.Text = "";
        }
        #endregion
        #region Print btn
        /// <summary>
        /// Opens pgAccountsReport in a floating window. The report is given FloatingWinHst and its
        /// hosting window, and the window is also added to FloatingWinHst.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            Controls.FloatingWindow1 _FloatingWin = new Controls.FloatingWindow1();
            pgAccountsReport pg = new pgAccountsReport();            
            _FloatingWin.rootGrid.Children.Add(pg);
            _FloatingWin.Width = 590;
            _FloatingWin.Height = 210;
            pg.FloatingWinHst = FloatingWinHst;
            pg.FloatingWindowHosted = _FloatingWin;
            FloatingWinHst.Add(_FloatingWin);
            _FloatingWin.Title = "";
            _FloatingWin.Show();
        }


        #endregion

        #region Proerty1

        private void dg1btnPrptyNameDGRow_Click(object sender, RoutedEventArgs e)
        {
        }




        #endregion
        #region Tab3
        /// <summary>
        /// Tab 3 uses the same one-time layout and language fill as tab 2, guarded by
        /// _IsUpdatedTab3.
        /// </summary>
        private void AccTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                AccTab3.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        /// <summary>
        /// Does nothing while _EnableBtnFields is false. The row is removed only when the
        /// confirmation closes with a true result and a row is selected.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
                return;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (senderM, eM) =>
            {
                if (messageBox.DialogResult == true)
                {
                    if (dg2.SelectedIndex < 0) { return; }
                    // A row with a nonzero Acc_Rnd_Id is recorded in _ObsDeletedEntitiesInfo as
                    // entity "AccRounds", column "Acc_Rnd_Id". A row added in this session has id
                    // 0 and is only dropped from the collection.
                    if (ToolsShare.Nvl(_ObsAccRounds_Com[dg2.SelectedIndex].Acc_Rnd_Id, (decimal)0) != 0)
                    {
                        DeletedEntityInfo _DeletedEntityInfo = new DeletedEntityInfo();
                        _DeletedEntityInfo.EntityName = "AccRounds";
                        _DeletedEntityInfo.ColumnName = "Acc_Rnd_Id";
                        _DeletedEntityInfo.ColumnData = ToolsShare.Nvl(_ObsAccRounds_Com[dg2.SelectedIndex].Acc_Rnd_Id, (decimal)0);
                        _ObsDeletedEntitiesInfo.Add(_DeletedEntityInfo);
                    }
                    // dg2.SelectedIndex is used directly as the index into _ObsAccRounds_Com, so
                    // the grid's row order must match the collection's order.
                    _ObsAccRounds_Com.RemoveAt(dg2.SelectedIndex);
                    this.MybusyIndicator.IsBusy = false;
                }


            };

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);



        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // Errors are cleared before the combo is re-validated, so an old error cannot block a
            // valid add.
            validationSummary.Errors.Clear();
            sp1cmbComIdDaysName.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }



            // Rejects a day already in the list. Both sides go through Nvl to 0, so a null day
            // compares equal to 0.
            foreach (AccRounds_Com rounds_Com in _ObsAccRounds_Com)
            {
                if (ToolsShare.Nvl(rounds_Com.Com_Id_Days, (decimal)0) == ToolsShare.Nvl(sp1cmbComIdDaysName.SelectedValue, (decimal)0))
                {
                    MessageBoxPopUp PopUp = new MessageBoxPopUp();
                    PopUp.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleDay, Buttons.Ok);
                    return;
                }
            }

            AccRounds_Com rounds_Comm = new AccRounds_Com();

            // An id of 0 marks the row as unsaved; the delete handler checks for this before
            // recording a deletion.
            rounds_Comm.Acc_Rnd_Id = 0;
            rounds_Comm.Com_Id_Days = ToolsShare.Nvl(sp1cmbComIdDaysName.SelectedValue, (decimal)0);
            rounds_Comm.Com_Id_Days_Name = ToolsShare.Nvl(((ListOfCombo)(sp1cmbComIdDaysName.SelectedItem)).NameA, "");

            _ObsAccRounds_Com.Add(rounds_Comm);
            dg2.ItemsSource = _ObsAccRounds_Com;

            // After the row is added, the combo goes back to its first entry.
            this.sp1cmbComIdDaysName.SelectedIndex = 0;


        }



        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            this.sp1cmbComIdDaysName.SelectedIndex = 0;
        }



        #endregion
        #region Tab Items
        /// <summary>
        /// The items tab uses the same one-time layout and language fill, guarded by
        /// _IsUpdatedTab4.
        /// </summary>
        private void ItmTab4_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab4 == 0)
            {
                ItmTab4.UpdateLayout();
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab4 = 1;
            }
        }
        /// <summary>
        /// The delete list is created lazily. A selected row with Id &gt; 0 is copied with
        /// Tools.CopyEntity into _ListAccConnectedDel before it is removed from _ListAccConnected.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
                {
                    if (_ListAccConnectedDel == null)
                    {
                        _ListAccConnectedDel = new System.Collections.ObjectModel.ObservableCollection<AccConnected>();
                    }
                    if (xMsg.DialogResult == true)
                    {
                        var _AccConnected = (RENVAREX.Entities.ACC.AccConnected)dg5.SelectedItem;
                        if (_AccConnected == null) { return; }
                        if (ToolsShare.Nvl(_AccConnected.Id, 0) > 0)
                        {
                            var _LAccConnected = new RENVAREX.Entities.ACC.AccConnected();
                            Tools.CopyEntity(_LAccConnected, _AccConnected);
                            _ListAccConnectedDel.Add(_LAccConnected);
                        }

                        // The selected index is converted through Nvl, and -1 (no selection) stops
                        // the removal.
                        var _IndexRemove = ToolsShare.Nvl(dg5.SelectedIndex.ToString(), 0);
                        if (_IndexRemove == -1) { return; }
                        _ListAccConnected.RemoveAt(_IndexRemove);
                    }
                };
        }

        /// <summary>
        /// The checks run in order: the account must not be a main account (flag 1); it must be
        /// saved, with both AccAccount.Acc_Id and _AccId nonzero; a connected account must be
        /// chosen; it must not be the current account; and it must not already be listed by
        /// Acc_Id2.
        /// </summary>
        private void btnAddRow5_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields) { return; }

            if (ToolsShare.Nvl(AccAccount.Acc_Main_Flag, 0) == 1)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.The_Account_Must_Be_Sub);
                return;
            }
            if (ToolsShare.Nvl(AccAccount.Acc_Id, (decimal)0) == 0 || ToolsShare.Nvl(_AccId, (decimal)0) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.The_Account_Must_Be_Saved);
                return;
            }
            if (ToolsShare.Nvl(_AccIdCon, (decimal)0) == 0 || ToolsShare.Nvl(this.sp5txtAccNum.Text, "").Trim().Length == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.The_Account_Must_Be_Not_Zero);
                return;
            }
            if (_ListAccConnected == null) { _ListAccConnected = new System.Collections.ObjectModel.ObservableCollection<AccConnected>(); }
            // For example, with _AccId 15 and _AccIdCon 15, the add is refused with
            // The_Account_Is_The_Current.
            if (ToolsShare.Nvl(_AccIdCon, (decimal)0) == _AccId)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.The_Account_Is_The_Current);
                return;
            }
            if (_ListAccConnected == null) { _ListAccConnected = new System.Collections.ObjectModel.ObservableCollection<AccConnected>(); }
            foreach (var _ItemX in _ListAccConnected)
            {
                if (ToolsShare.Nvl(_ItemX.Acc_Id2, (decimal)0) == _AccIdCon)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.The_Account_Already_Exit);
                    return;
                }
            }
            // Appends a new AccConnected and fills it through Last(), linking Acc_Id (the current
            // account) to Acc_Id2 (the chosen account), with the chosen number and Arabic name.
            _ListAccConnected.Add(new AccConnected());
            _ListAccConnected.Last().Acc_Id = _AccId;
            _ListAccConnected.Last().Acc_Id2 = _AccIdCon;
            _ListAccConnected.Last().Acc_Num = ToolsShare.Nvl(sp5txtAccNum.Text, "");
            _ListAccConnected.Last().Acc_Name_A = ToolsShare.Nvl(sp5txtAccName.Text, "");
            ClearAccConFiels();
        }

        /// <summary>
        /// Setting _AccIdCon to 0 means the next add fails the nonzero check until another account
        /// is picked.
        /// </summary>
        private void ClearAccConFiels()
        {
            _AccIdCon = 0;
            sp5txtAccNum.Text = ""; sp5txtAccName.Text = "";
        }

        private void btnCancelRow5_Click(object sender, RoutedEventArgs e)
        {
            ClearAccConFiels();
        }
        #endregion

    }
}
