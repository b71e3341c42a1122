/*
 * Handles the replies of the chart-of-accounts page's asynchronous service calls and starts the
 * follow-up calls they need. Each handler first passes the result to Tools.IsErrorEntity and,
 * unless it returns "CONTINUE", clears the busy indicator, shows the returned text and stops.
 * After that check the handlers fill form fields, grids and the account tree. A save can start a
 * chain of replies: parent sub-account count, then the account's own count, then its rounds. The
 * "Save" user state travels along the chain so its last step can reset the buttons. Tree lookups
 * share _TreeViewItemMainItem and _FoundTreeItemFlag, which are reset before and after each
 * GetItemFromTag search.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.AccChartOfAccountsService;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.ACC;
using System.Collections.Generic;
using RENVAREX.Silverlight.RefCitiesService;
using RENVAREX.Entities.Reference;
using System.Linq;
using System.Windows.Data;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Acc
{
    public partial class pgChartOfAccounts : Page
    {
        #region Service

        #region Save

        public void Save_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.SaveCompletedEventArgs e)
        {
            // WithCount decides which handler finishes the UI after a save. It is set to 0 once
            // connected accounts are sent and back to 1 only when the count chain starts. In that
            // case GetAccRounds_ComFromAccId_Completed does the reset instead of this method.
            int? WithCount = 1;
            try
            {
                // Tools.IsErrorEntity returns "CONTINUE" for a usable reply; any other string is
                // the message to show.
                string StrResult = Tools.IsErrorEntity<decimal?>(e.Result);

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // In generated proxy event args, reading e.Result of a failed call throws, so a
                // service error lands here and its message is shown. Without an error, processing
                // goes on below.
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                    return;
                }
            }

            // Connected accounts are sent on every save that passes the error check, before
            // e.Result is examined.
            SaveAccConnected();

            WithCount = 0;

            // A positive reply is the saved account's id; both the current and the old id take it.
            if (e.Result > 0)
            {
                _AccId = e.Result;
                _OldAccId = _AccId;

                // A new tree node is added only for a newly added account whose main radio (M) is
                // checked.
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbAccMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;

                        // GetItemFromTag stores the node tagged with the parent id in
                        // _TreeViewItemMainItem. The flags are cleared first so an earlier match
                        // is not reused.
                        GetItemFromTag(_AccMainId.ToString());

                        TreeViewItem tmpItem = new TreeViewItem();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            // The header is number, dot, name in the page language. For example,
                            // number "1101" and name "Cash" give "1101.Cash".
                            tmpItem.Header = txtAccNum.Text + "." + txtAccNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            tmpItem.Header = txtAccNum.Text + "." + txtAccNameE.Text;
                        }
                        // An account whose number equals its parent number is its own top-level
                        // parent, so the parent id becomes the new id.
                        if (txtAccNum.Text.Trim() == txtAccMainNum.Text.Trim())
                        {
                            _AccMainId = _AccId;
                        }
                        tmpItem.Tag = _AccId;
                        // If no parent node was found, the new node goes to the tree root.
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(tmpItem);
                        }
                        else
                        {
                            treeView1.Items.Add(tmpItem);
                        }
                        _TreeViewItemCurrentItem = tmpItem;

                        // For a child account, the parent's sub-account count is requested with
                        // user state "Save". That starts SubAccCount_Completed →
                        // SubAccCountSub_Completed → GetAccRounds_ComFromAccId_Completed and
                        // leaves the busy indicator on until the last one.
                        if (txtAccNum.Text != txtAccMainNum.Text)
                        {
                            WithCount = 1;
                            svcChartOfAccountsClient serviceOfChartOfAccountsWithCount_Save = HitWcfFactory.Create<svcChartOfAccountsClient>();
                            serviceOfChartOfAccountsWithCount_Save.SubAccCountCompleted += new EventHandler<SubAccCountCompletedEventArgs>(SubAccCount_Completed);
                            serviceOfChartOfAccountsWithCount_Save.SubAccCountAsync(ToolsShare.Nvl(_AccMainId, 0), "Save");
                        }
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;

                        _AddNewTreeItemFlag = 0;
                    }
                }
                // Sub accounts (S radio) get no tree node here. Binding is called with the parent
                // id, defaulting to 0 through ToolsShare.Nvl.
                if (rdbAccMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_AccMainId, 0));
                }

                _AccMainIdFirstEditValue = 0;
            }

            // This is reached with 0 when no count chain was started. Busy is cleared, fields and
            // buttons are disabled and focus returns to New.
            if (WithCount == 0)
            {
                MybusyIndicator.IsBusy = false;
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        /// <summary>
        /// Sends the current connected-account list and the list of removed rows in one call; the
        /// page does not wait for it.
        /// </summary>
        private void SaveAccConnected()
        {
            svcChartOfAccountsClient serviceOfAccConnected_Save = HitWcfFactory.Create<svcChartOfAccountsClient>();
            serviceOfAccConnected_Save.SaveAccConnectedCompleted += new EventHandler<SaveAccConnectedCompletedEventArgs>(SaveAccConnected_Completed);
            serviceOfAccConnected_Save.SaveAccConnectedAsync(_ListAccConnected, _ListAccConnectedDel);
        }
        /// <summary>
        /// Replaces the list with the server's returned one and starts an empty removal list so
        /// removed rows are not sent again. A null reply leaves both lists unchanged.
        /// </summary>
        private void SaveAccConnected_Completed(object sender, SaveAccConnectedCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListAccConnected = e.Result;
                    _ListAccConnectedDel = new ObservableCollection<AccConnected>();
                    dg5.ItemsSource = _ListAccConnected;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Save

        #region Get Count

        /// <summary>
        /// Stores the parent's sub-account count, then asks for the count under _AccId. It forwards
        /// the user state, or "" when none was given, as from GetTreeViewItemMainItem.
        /// </summary>
        public void SubAccCount_Completed(object sender, SubAccCountCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<int?>(e.Result);

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);

            svcChartOfAccountsClient serviceOfChartOfAccountsWithCountSub_Save = HitWcfFactory.Create<svcChartOfAccountsClient>();
            serviceOfChartOfAccountsWithCountSub_Save.SubAccCountCompleted += new EventHandler<SubAccCountCompletedEventArgs>(SubAccCountSub_Completed);
            serviceOfChartOfAccountsWithCountSub_Save.SubAccCountAsync(ToolsShare.Nvl(_AccId, 0), ToolsShare.Nvl(e.UserState, ""));
        }
        /// <summary>
        /// Stores the current account's own sub-account count, then requests its rounds with the
        /// same user state.
        /// </summary>
        public void SubAccCountSub_Completed(object sender, SubAccCountCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<int?>(e.Result);

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);

                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            _TreeViewItemCount = ToolsShare.Nvl(e.Result, 0);

            svcChartOfAccountsClient serviceOfChartOfAccounts_GetAccRounds = HitWcfFactory.Create<svcChartOfAccountsClient>();
            serviceOfChartOfAccounts_GetAccRounds.GetAccRounds_ComFromAccIdCompleted += new EventHandler<GetAccRounds_ComFromAccIdCompletedEventArgs>(GetAccRounds_ComFromAccId_Completed);
            serviceOfChartOfAccounts_GetAccRounds.GetAccRounds_ComFromAccIdAsync(ToolsShare.Nvl(_AccId, 0), ToolsShare.Nvl(e.UserState, ""));
        }

        #endregion Get Count

        #region Get Account Rounds

        private void GetAccRounds_ComFromAccId_Completed(object sender, GetAccRounds_ComFromAccIdCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<AccRounds_Com>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);

                    return;
                }
            }
            catch
            {
                // A failed call or a null list ends the handler here after busy is cleared.
                MybusyIndicator.IsBusy = false;
                if (e.Error != null || e.Result == null)
                {
                    return;
                }
            }

            // A non-empty reply replaces the collection. An empty one clears the existing
            // collection, or creates it when null, so dg2 shows no rows.
            if (e.Result.Count > 0)
            {
                _ObsAccRounds_Com = e.Result;
            }
            else
            {
                if (_ObsAccRounds_Com == null)
                {
                    _ObsAccRounds_Com = new ObservableCollection<AccRounds_Com>();
                }
                else
                    _ObsAccRounds_Com.Clear();
            }

            dg2.ItemsSource = _ObsAccRounds_Com;

            MybusyIndicator.IsBusy = false;

            // "Save" marks the end of the chain started by Save_Completed. This finishes the reset
            // that Save_Completed deferred when it set WithCount to 1.
            if (ToolsShare.Nvl(e.UserState, "") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        #endregion Get Account Rounds

        #region Delete

        public void Delete_Completed(object sender, RENVAREX.Silverlight.AccChartOfAccountsService.DeleteCompletedEventArgs e)
        {
            // -1 is the reply value compared at the end to report that the account cannot be
            // deleted.
            int Result = -1;

            try
            {
                string StrResult = Tools.IsErrorEntity<decimal?>(e.Result);

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A reply of 1 means the account was deleted, so its node and form data are removed.
            if (e.Result == 1)
            {
                if (rdbAccMainFlagM.IsChecked == true)
                {
                    // A top-level account is its own parent and sits at the tree root. Any other
                    // account is removed from its parent node, found by tag.
                    if (_AccMainId == _AccId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;

                        GetItemFromTag(_AccMainId.ToString());

                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        }

                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else if (rdbAccMainFlagS.IsChecked == true)
                {
                    // Sub accounts have no tree node, so the list is rebound for the parent id
                    // instead.
                    Binding(ToolsShare.Nvl(_AccMainId, 0));
                }
                // The account and parent fields are cleared so the next entry starts empty.
                txtAccNum.Text = "";
                _AccMainId = 0;
                _OldAccMainId = _AccMainId;
                txtAccMainNum.Text = "";
                txtAccMainNameA.Text = "";

                ClearField();
            }

            MybusyIndicator.IsBusy = false;

            if (e.Result == Result)
            {
                MessageBox.Show(HITMessages.CanNotDeleted);
            }
        }

        #endregion Delete

        #region Get Max Of Order Key

        /// <summary>
        /// Only runs the error check; the returned keys are not used in this handler.
        /// </summary>
        public void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<Char>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion Get Max Of Order Key

        #region ChartOfAccount service

        public void ListAccAccount_Completed(object sender, ListAccAccountCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<AccAccounts>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // FillTree receives the whole event args and builds the tree from the account list.
            FillTree(e);
        }
        #endregion ChartOfAccount service

        #region Cities Service

        public void ListEnabledCities_Completed(object sender, ListEnabledCitiesCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<GenCities>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            // A null city list shows a message and leaves the combo box unbound.
            if (e.Result == null)
            {
                MessageBox.Show(HITMessages.OrientCities);
                return;
            }

            lstCities = e.Result.ToList();
            cmbCtyId.ItemsSource = lstCities;

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCtyId.DisplayMemberPath = "Cty_Name_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCtyId.DisplayMemberPath = "Cty_Name_E";
            }

            // The combo box binds on Cty_Id and selects the first city. If an account is loaded,
            // its city is selected instead, using 0 when it has none.
            cmbCtyId.SelectedValuePath = "Cty_Id";
            cmbCtyId.SelectedIndex = 0;

            if (AccAccount != null)
            {
                cmbCtyId.SelectedValue = ToolsShare.Nvl(AccAccount.Cty_Id, 0);
            }
        }

        #endregion Cities Service

        #endregion Service

        /// <summary>
        /// Finds the parent node and, among its direct children only, the child tagged with _AccId,
        /// which becomes the current item. It then requests the parent's sub-account count with no
        /// user state, starting the count-count-rounds chain. That chain ends by clearing busy in
        /// GetAccRounds_ComFromAccId_Completed. Nothing is requested when the parent node is not in
        /// the tree.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;

            GetItemFromTag(_AccMainId.ToString());

            if (_TreeViewItemMainItem != null)
            {
                foreach (TreeViewItem item in _TreeViewItemMainItem.Items)
                {
                    // Tags are compared as strings, so a tag holding a number and one holding its
                    // text form both match.
                    if ((item.Tag).ToString() == _AccId.ToString())
                    {
                        _TreeViewItemCurrentItem = item;
                        break;
                    }
                }

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcChartOfAccountsClient serviceOfChartOfAccounts_SubAccCount = HitWcfFactory.Create<svcChartOfAccountsClient>();
                serviceOfChartOfAccounts_SubAccCount.SubAccCountCompleted += new EventHandler<SubAccCountCompletedEventArgs>(SubAccCount_Completed);
                serviceOfChartOfAccounts_SubAccCount.SubAccCountAsync(ToolsShare.Nvl(_AccMainId, 0));
            }
            // The shared search state is cleared so later lookups start fresh.
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        #region Get Account

        /// <summary>
        /// The user state tells which lookup this replies to: "AccNum" loads the account itself,
        /// and "AccMainNum" loads its parent. The connected-account lists are cleared before either
        /// is filled.
        /// </summary>
        public void GetAccountFromAccNum_Completed(object sender, GetAccountFromAccNumCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<AccAccount_GenMyArea>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            ClearAccCon();

            if (e.Result.Count > 0)
            {
                AccAccount_GenMyArea oAccAcc = e.Result[0];

                if (e.UserState.ToString() == "AccNum")
                {
                    AccAccount = oAccAcc;
                    FillData(AccAccount);
                    GetTreeViewItemMainItem();

                    _TextChangedFlagOLDDDDD = 0;

                    // Connected accounts are loaded only when Acc_Main_Flag is 2.
                    if (AccAccount.Acc_Main_Flag == 2)
                    {
                        GetAccConnected();
                    }
                }
                if (e.UserState.ToString() == "AccMainNum")
                {
                    FillMainData(oAccAcc);
                    GetTreeViewItemMainItem();

                    // _AccId of 0 means no account is loaded, so the main-flag query is tagged
                    // "AccMainNum". Otherwise it is tagged "Update", which tells
                    // GetAccMainFlag_Completed whether a new or an existing account is being
                    // edited.
                    if (_AccId == 0)
                    {
                        svcChartOfAccountsClient serviceOfChartOfAccounts = HitWcfFactory.Create<svcChartOfAccountsClient>();
                        serviceOfChartOfAccounts.GetAccMainFlagCompleted += new EventHandler<GetAccMainFlagCompletedEventArgs>(GetAccMainFlag_Completed);
                        serviceOfChartOfAccounts.GetAccMainFlagAsync(_AccMainId, "AccMainNum");
                    }
                    else
                    {
                        svcChartOfAccountsClient serviceOfChartOfAccounts = HitWcfFactory.Create<svcChartOfAccountsClient>();
                        serviceOfChartOfAccounts.GetAccMainFlagCompleted += new EventHandler<GetAccMainFlagCompletedEventArgs>(GetAccMainFlag_Completed);
                        serviceOfChartOfAccounts.GetAccMainFlagAsync(_AccMainId, "Update");
                    }
                }
            }
            else
            {
                // An unknown parent number clears the parent id, order key, parent fields and the
                // parent's sub-account count.
                if (ToolsShare.Nvl(e.UserState, "") == "AccMainNum")
                {
                    _AccMainId = 0;
                    _OrderKeyMain = "";
                    _OldAccMainId = _AccMainId;

                    txtAccMainNum.Text = "";
                    txtAccMainNameA.Text = "";

                    _TreeViewItemMainItemCount = 0;
                }
                // An account number equal to the parent number marks a top-level account, so the
                // main radio is selected and both flags set to 1.
                if (txtAccNum.Text.Trim() == txtAccMainNum.Text.Trim())
                {
                    rdbAccMainFlagM.IsChecked = true;
                    rdbAccMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
            }

            MybusyIndicator.IsBusy = false;

            // Focus moves to the name field that belongs to the lookup just answered.
            if (ToolsShare.Nvl(e.UserState, "") == "AccMainNum")
            {
                txtAccMainNameA.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "AccNum")
            {
                txtAccNameA.Focus();
            }
        }

        /// <summary>
        /// Empties the connected lists and grid first so rows from the previous account do not show
        /// while loading. Busy is switched on here and off in GetAccConnected_Completed.
        /// </summary>
        private void GetAccConnected()
        {
            ClearAccCon();

            if (!MybusyIndicator.IsBusy)
            {
                MybusyIndicator.IsBusy = true;
            }

            svcChartOfAccountsClient serviceOfAccConnected = HitWcfFactory.Create<svcChartOfAccountsClient>();
            serviceOfAccConnected.GetAccConnectedCompleted += new EventHandler<GetAccConnectedCompletedEventArgs>(GetAccConnected_Completed);
            serviceOfAccConnected.GetAccConnectedAsync(_AccId);
        }

        /// <summary>
        /// Existing collections are cleared rather than replaced when present. Null ones are
        /// created so later Add and Clear calls have a target.
        /// </summary>
        private void ClearAccCon()
        {
            if (_ListAccConnected == null)
            {
                _ListAccConnected = new ObservableCollection<AccConnected>();
            }
            else
            {
                _ListAccConnected.Clear();
            }
            if (_ListAccConnectedDel == null)
            {
                _ListAccConnectedDel = new ObservableCollection<AccConnected>();
            }
            else
            {
                _ListAccConnectedDel.Clear();
            }
            ClearAccConFiels();

            dg5.ItemsSource = _ListAccConnected;
        }
        /// <summary>
        /// A null reply becomes an empty list so dg5 shows no rows. The finally block clears busy
        /// even when binding throws.
        /// </summary>
        private void GetAccConnected_Completed(object sender, GetAccConnectedCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListAccConnected = e.Result;
                }
                else
                {
                    _ListAccConnected = new ObservableCollection<AccConnected>();
                }

                dg5.ItemsSource = _ListAccConnected;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        #endregion Get Account

        #region GetRowOfAccount

        /// <summary>
        /// The first returned row is used. The user state selects the caller: a tree selection
        /// loads the row as the current account, and "FillMainData" fills the parent fields. In
        /// both cases the fields and buttons end up disabled.
        /// </summary>
        public void GetRowOfAccount_Completed(object sender, GetRowOfAccountCompletedEventArgs e)
        {
            try
            {
                string StrResult = Tools.IsErrorEntity<AccAccount_GenMyArea>(e.Result.FirstOrDefault());

                if (StrResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(StrResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            AccAccount_GenMyArea dr = e.Result[0];

            if (e.UserState.ToString() == "treeView1_SelectedItemChanged")
            {
                AccAccount = dr;
                FillData(AccAccount);

                // As in GetAccountFromAccNum_Completed, connected accounts are fetched only when
                // Acc_Main_Flag is 2. That request clears busy when it completes.
                if (AccAccount.Acc_Main_Flag == 2)
                {
                    GetAccConnected();
                }
            }
            if (e.UserState.ToString() == "FillMainData")
            {
                FillMainData(dr);
                MybusyIndicator.IsBusy = false;
            }
            EnableBtnFields(false);
        }
        #endregion GetRowOfAccount
    }
}
