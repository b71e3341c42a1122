/*
 * Handles the replies to asynchronous calls on the hospital service for an item maintenance page,
 * where items form a tree of main and sub items. Loading an item runs as a chain: GetRowOfItm with
 * state "ItmNum" leads to ListInvItemsUnits, which fills the form through FillData and then
 * requests store quantities and account links, while FillData asks for the parent row with state
 * "ItmMainNum" so FillMainData can fill the parent fields. Save and delete replies keep treeView1
 * in step with the server by adding or removing nodes under the parent found through
 * GetItemFromTag. The handlers share the item ids, the parent-node fields and
 * _MybusyIndicatorCount, which counts outstanding calls so the busy indicator is cleared only by
 * the last of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemsHos : Page
    {
        /// <summary>
        /// Handles the reply to a save: -999 shows the NumFoundReadd message, and any other value
        /// first passes through Tools.IsErrorEntity, which must return "CONTINUE" for processing to
        /// go on. A positive result is the saved item's id. j records whether a sub-item count
        /// chain was started; when it was not, the saved row and its min/max data are reloaded here
        /// instead.
        /// </summary>
        public void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            int j;
            string x;
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                x = Tools.IsErrorEntity(e.Result);
                if (x != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(x);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false; 
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }
            // j stays 0 for a result of zero or less that passed the error check, so such a result
            // still reloads the row for the current _ItmId.
            j = 0;
            if (e.Result > 0)
            {
                _ItmId = e.Result;
                _OldItmId = _ItmId;
                // A new node is added to the tree only when a new item was just saved while the
                // main-item option is selected; sub items are shown by rebinding further down.
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbItmMainFlagM.IsChecked == true)
                    {
                        // GetItemFromTag is expected to leave the parent node in
                        // _TreeViewItemMainItem, so that field and the found flag are cleared
                        // before the search.
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_ItmMainId.ToString());
                        TreeViewItem itemD = new TreeViewItem();
                        // If the language is neither Arabic nor English, the header is left unset.
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            itemD.Header = txtItmNum.Text + "." + txtItmNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            itemD.Header = txtItmNum.Text + "." + txtItmNameE.Text;
                        }
                        // An item whose number equals its main number is its own parent, so its
                        // new id also becomes _ItmMainId and the node goes to the tree root when
                        // no parent node is found.
                        if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                        {
                            _ItmMainId = _ItmId;
                        }
                        itemD.Tag = _ItmId;
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(itemD);
                        }
                        else
                        {
                            treeView1.Items.Add(itemD);
                        }
                        _TreeViewItemCurrentItem = itemD;

                        // For a true child, two counts are fetched in turn, first for the parent
                        // and then for the new item, and state "Save" makes the last reply clear
                        // the busy indicator and move focus to btnNew.
                        if (txtItmNum.Text != txtItmMainNum.Text)
                        {
                            j = 1;
                            svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
                            _WcfISupplyManageBasic.SubItemsCountCompleted += new EventHandler<SubItemsCountCompletedEventArgs>(SubItemsCount_Completed);
                            _WcfISupplyManageBasic.SubItemsCountAsync(ToolsShare.Nvl(_ItmMainId, 0m), "Save");
                        }

                        // The parent-node fields and the add flag are cleared so the next save or
                        // lookup does not reuse this node.
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }
                if (rdbItmMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_ItmMainId, 0m));
                }
                // Resetting _ItmMainIdFirstEditValue drops the parent id that FillData recorded
                // when the item was loaded.
                _ItmMainIdFirstEditValue = 0;
            }
            if (j == 0)
            {
                // One client is used for both requests; only GetRowOfItm goes on to the units and
                // store requests.
                svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
                _WcfISupplyManageBasic.GetRowOfItmCompleted += new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                _WcfISupplyManageBasic.GetRowOfItmAsync(_ItmId, "ItmNum");
                _WcfISupplyManageBasic.GetMinMaxLastCompleted += new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                _WcfISupplyManageBasic.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, 0m));
            }
        }

        /// <summary>
        /// First step of a two-call chain: keeps the child count of the parent item, then asks for
        /// the current item's count, passing the same state through so the second handler knows
        /// which screen action started it.
        /// </summary>
        public void SubItemsCount_Completed(object sender, SubItemsCountCompletedEventArgs e)
        {
            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);
            svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
            _WcfISupplyManageBasic.SubItemsCountCompleted += new EventHandler<SubItemsCountCompletedEventArgs>(SubItemsCountSub_Completed);
            _WcfISupplyManageBasic.SubItemsCountAsync(ToolsShare.Nvl(_ItmId, 0m), ToolsShare.Nvl(e.UserState, ""));
        }

        /// <summary>
        /// Last step of the count chain: keeps the current item's child count and clears the busy
        /// indicator. State "ItmMainNum" focuses the parent name field, and state "Save" locks the
        /// form and focuses btnNew.
        /// </summary>
        public void SubItemsCountSub_Completed(object sender, SubItemsCountCompletedEventArgs e)
        {
            _TreeViewItemCount = ToolsShare.Nvl(e.Result, 0);
            MybusyIndicator.IsBusy = false;
           
            if (ToolsShare.Nvl(e.UserState, "") == "ItmMainNum")
            {
                txtItmMainNameA.Focus();
            }
            if (ToolsShare.Nvl(e.UserState, "") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }


        /// <summary>
        /// Handles the reply to a delete: after the error check, 1 means the row was deleted and -1
        /// means it could not be deleted. Any other value only clears the busy indicator.
        /// </summary>
        public void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int j = -1;
            string x = Tools.IsErrorEntity(e.Result);
            if (x != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(x);
                return;
            }

            if (e.Result == 1)
            {
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    // An item that is its own parent was added at the tree root, so its node is
                    // removed from the root.
                    if (_ItmMainId == _ItmId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);

                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        // After this lookup, the parent node is used only if it was found.
                        GetItemFromTag(_ItmMainId.ToString());
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        }
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else
                {
                    // A sub item has no node of its own here; the parent's list is rebound
                    // instead.
                    if (rdbItmMainFlagS.IsChecked == true)
                    {
                        Binding(ToolsShare.Nvl(_ItmMainId, 0m));
                    }
                }

                txtItmNum.Text = "";

                // _OldItmMainId is kept equal to _ItmMainId, so no parent change is pending after
                // the reset.
                _ItmMainId = 0;
                _OldItmMainId = _ItmMainId;

                txtItmMainNum.Text = "";
                txtItmMainNameA.Text = "";

               ClearField();
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == j)
            {
                MessageBox.Show(RENVAREXMessages.CanNotDeleted);
            }
        }

        /// <summary>
        /// Reply handler for the highest order key request; it does nothing with the result.
        /// </summary>
        public void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
           
        }

        /// <summary>
        /// Hands the full item list to FillTree, which builds the tree.
        /// </summary>
        public void ListInvItems_Completed(object sender, ListInvItemsCompletedEventArgs e)
        {
            FillTree(e);
        }

        /// <summary>
        /// Finds the current item's node under its parent and marks it as current, then asks for
        /// the parent's child count with state "ItmMainNum", which ends with focus on the parent
        /// name field. If the parent node is not found, nothing is requested and the busy indicator
        /// is not set.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_ItmMainId.ToString());
            if (_TreeViewItemMainItem != null)
            {
                foreach (TreeViewItem itemR in _TreeViewItemMainItem.Items)
                {
                    // Nodes are matched by comparing their Tag, which holds the item id, with
                    // _ItmId as strings.
                    if (itemR.Tag.ToString() == _ItmId.ToString())
                    {
                        _TreeViewItemCurrentItem = itemR;
                        break;
                    }
                }
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcHospital4Client _WcfISupplyManageBasic1 = RenvarexWcfFactory.Create<svcHospital4Client>();
                _WcfISupplyManageBasic1.SubItemsCountCompleted += new EventHandler<SubItemsCountCompletedEventArgs>(SubItemsCount_Completed);
                _WcfISupplyManageBasic1.SubItemsCountAsync(ToolsShare.Nvl(_ItmMainId, 0m), "ItmMainNum");
            }
            // The parent node is not kept after the lookup; later code finds it again with
            // GetItemFromTag.
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        /// <summary>
        /// Handles a lookup by number. State "ItmNum" loads an item typed into the item number
        /// field, and state "ItmMainNum" loads a parent typed into the parent number field. An
        /// empty reply is acted on only while a new item is being entered, that is while _ItmId is
        /// not positive.
        /// </summary>
        public void GetItmFromItmNum_Completed(object sender, GetItmFromItmNumCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _InvItem = e.Result[0];
                // Only the units request raises _MybusyIndicatorCount; the min/max request is not
                // counted, because its handler is not one of the handlers that lower the counter.
                if (e.UserState.ToString() == "ItmNum")
                {
                    svcHospital4Client _WcfISupplyManageBasic2 = RenvarexWcfFactory.Create<svcHospital4Client>();
                    _WcfISupplyManageBasic2.GetMinMaxLastCompleted += new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                    _WcfISupplyManageBasic2.GetMinMaxLastAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));

                    _MybusyIndicatorCount++;
                    _WcfISupplyManageBasic2.ListInvItemsUnitsCompleted += new EventHandler<ListInvItemsUnitsCompletedEventArgs>(ListInvItemsUnits_Completed);
                    _WcfISupplyManageBasic2.ListInvItemsUnitsAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));
                    // Resetting _TextChangedFlag marks the number field as already handled.
                    _TextChangedFlag.Value = false;
                    // A found row whose id is 0 locks the form and stops here.
                    if (_InvItem.Itm_Id == 0)
                    {
                        if (_InvItem.Itm_Id != null)
                        {
                            EnableBtnFields(false);
                            return;
                        }
                    }
                }
                else
                {
                    if (e.UserState.ToString() == "ItmMainNum")
                    {
                        // The parent fields are filled first so that GetTreeViewItemMainItem
                        // searches with the new _ItmMainId.
                        FillMainData(_InvItem);
                        GetTreeViewItemMainItem();
                        // The state sent with the main-flag request tells its handler whether the
                        // item is new or being updated; both branches raise the busy counter
                        // first.
                        if (_ItmId == 0)
                        {
                            _MybusyIndicatorCount++;
                            svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
                            _WcfISupplyManageBasic.GetItmMainFlagCompleted += new EventHandler<GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                            _WcfISupplyManageBasic.GetItmMainFlagAsync(_ItmMainId, _ItmType, "New#ItmMainNum");
                        }
                        else
                        {
                            _MybusyIndicatorCount++;

                            svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
                            _WcfISupplyManageBasic.GetItmMainFlagCompleted += new EventHandler<GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                            _WcfISupplyManageBasic.GetItmMainFlagAsync(_ItmMainId, _ItmType, "Update#ItmMainNum");
                        }
                    }
                }
            }
            else
            {
                if (!(_ItmId > 0))
                {
                    if (e.UserState.ToString() == "ItmMainNum")
                    {
                        // An unknown parent number clears every parent field and the parent's
                        // child count.
                        _ItmMainId = 0;
                        _OrderKeyMain = "";
                        _OldItmMainId = _ItmMainId;
                        txtItmMainNum.Text = "";
                        txtItmMainNameA.Text = "";
                        _TreeViewItemMainItemCount = 0;
                    }
                    // When the item number equals the parent number, both empty after the reset
                    // above, the item is marked as a main item; flag value 1 stands for the
                    // main-item option and 2 for the sub-item option, as FillData sets them.
                    if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                    {
                        rdbItmMainFlagM.IsChecked = true;
                        rdbItmMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    MybusyIndicator.IsBusy = false;
                    if (ToolsShare.Nvl(e.UserState, "") == "ItmMainNum")
                    {
                        txtItmMainNameA.Focus();
                        return;
                    }
                    if (ToolsShare.Nvl(e.UserState, "") == "ItmNum")
                    {
                        txtItmNameA.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// An empty or null result returns, clearing the busy indicator first for "ItmNum".
        /// </summary>
        public void GetRowOfItm_Completed(object sender, GetRowOfItmCompletedEventArgs e)
        {
            if (e.Result != null && e.Result.Count > 0)
            {
                _InvItem = e.Result[0];
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") == "ItmNum")
                {
                    MybusyIndicator.IsBusy = false;
                }
                return;
            }
            // For "ItmNum" the units are fetched next, and their handler goes on to fill the form;
            // the busy counter is raised before the request so the chain below keeps the indicator
            // on.
            if (e.UserState.ToString() == "ItmNum")
            {
                _MybusyIndicatorCount++;
                svcHospital4Client _WcfISupplyManageBasic1 = RenvarexWcfFactory.Create<svcHospital4Client>();
                _WcfISupplyManageBasic1.ListInvItemsUnitsCompleted += new EventHandler<ListInvItemsUnitsCompletedEventArgs>(ListInvItemsUnits_Completed);
                _WcfISupplyManageBasic1.ListInvItemsUnitsAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));

                return;
            }
            // For "ItmMainNum", sent by FillData, the parent fields are filled, the form is
            // locked, the fields in sp1 are cleared and the field formats are applied again, and
            // the busy indicator is cleared at the end of the load.
            if (e.UserState.ToString() == "ItmMainNum")
            {
                FillMainData(_InvItem);
                btnNew.Focus();
                EnableBtnFields(false);
                Tools.ClearStackPanelFields(sp1);
                FieldsFormat();
                MybusyIndicator.IsBusy = false;
            }
        }

        #region Stores & Delete

        /// <summary>
        /// Binds the item's account links to dg3, lowers the busy counter and clears the busy
        /// indicator when it reaches zero, then clears the account entry fields.
        /// </summary>
        private void ListInvItemsAccRef_Accounts_Completed(object sender, ListInvItemsAccRef_AccountsCompletedEventArgs e)
        {
            _obsInvItemsAccRef_Accounts = e.Result;
            dg3.ItemsSource = _obsInvItemsAccRef_Accounts;
            // All counter changes happen under lock (this) so each increment and decrement, and
            // the check for zero, happen as one step.
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {                    
                    MybusyIndicator.IsBusy = false;
                }
            }
            clearFields3();
        }

        /// <summary>
        /// Binds the store quantities to dg2, then splits each quantity into whole packets of the
        /// default unit and a remainder. If no unit has Itm_Unit_Is_Default equal to 1, the
        /// quantities stay unsplit.
        /// </summary>
        private void ListInvItemsStoresQuantityV_Completed(object sender, ListInvItemsStoresQuantityVCompletedEventArgs e)
        {
            _obsInvItemsStores = new ObservableCollection<RowDic>();
            double CurrentUnitFactor;
            double CurrentQuantity;
            for (int row = 0; row < e.Result.Count; row++)
            {
                // Each result row is wrapped in a RowDic so that extra columns can be added by
                // name below.
                _obsInvItemsStores.Add(new RowDic(null, e.Result[row]));
            }
            dg2.ItemsSource = _obsInvItemsStores;

            CurrentUnitFactor= 1;
            CurrentQuantity = 1;
            // Only the first default unit is used; the break after the inner loop stops the
            // search.
            foreach (InvItemsUnits item in _obsInvItemsUnits)
            {
                if (item.Itm_Unit_Is_Default == 1)
                {
                    CurrentUnitFactor = ToolsShare.Nvl(item.Itm_Unit_Packet, 0.0);
                    foreach (RowDic rowInv in _obsInvItemsStores)
                    {
                        // A quantity containing "###" empties the whole store list and ends the
                        // loop, so no store rows are shown for this item.
                        if (ToolsShare.Nvl(rowInv["ITM_CURRENT_QUANTITY"], "").Contains("###") == true)
                        {
                            CurrentQuantity = 0;
                            _obsInvItemsStores.Clear();
                            break;
                        }
                        CurrentQuantity = ToolsShare.Nvl(rowInv["ITM_CURRENT_QUANTITY"], 0.0);
                        // The whole-unit part is the quotient truncated to a whole number. For
                        // example, a quantity of 25 with a packet size of 12 gives 25/12 = 2.08,
                        // truncated to 2, with a remainder of 1. A quantity of 23 gives 1.92, which
                        // truncates to 1 while the remainder is 11.
                        rowInv["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(CurrentQuantity / CurrentUnitFactor);
                        // The remainder is rounded to three decimals; with a packet size of 12, a
                        // quantity of 25.5 leaves 1.5.
                        rowInv["ITM_CURRENT_QUANTITY_SUB"] = Math.Round(CurrentQuantity % CurrentUnitFactor, 3);
                    }
                    // Setting ItemsSource to null first makes the grid rebind and show the two new
                    // columns.
                    dg2.ItemsSource = null;
                    dg2.ItemsSource = _obsInvItemsStores;
                    break;
                }
            }

            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                {                    
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Binds the item's units to dg1 and then starts the store quantity and account requests.
        /// _obsInvItemsUnits is set before the store request goes out, and
        /// ListInvItemsStoresQuantityV_Completed reads it to find the packet size.
        /// </summary>
        private void ListInvItemsUnits_Completed(object sender, ListInvItemsUnitsCompletedEventArgs e)
        {
            _obsInvItemsUnits = e.Result;
            dg1.ItemsSource = _obsInvItemsUnits;
            lock (this)
            {
                svcHospital4Client _WcfISupplyManageBasic2 = RenvarexWcfFactory.Create<svcHospital4Client>();
                // State "NEW" adds a first unit row instead of filling the form from _InvItem. The
                // calls shown pass no state, so they take the FillData branch.
                if (ToolsShare.Nvl(e.UserState, "") == "NEW")
                {
                    AddFirstUnit();
                    _MybusyIndicatorCount++;
                    _WcfISupplyManageBasic2.ListInvItemsStoresQuantityVCompleted += new EventHandler<ListInvItemsStoresQuantityVCompletedEventArgs>(ListInvItemsStoresQuantityV_Completed);
                    _WcfISupplyManageBasic2.ListInvItemsStoresQuantityVAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));
                }
                else
                {
                    FillData(_InvItem);
                    _MybusyIndicatorCount++;
                    _WcfISupplyManageBasic2.ListInvItemsStoresQuantityVCompleted += new EventHandler<ListInvItemsStoresQuantityVCompletedEventArgs>(ListInvItemsStoresQuantityV_Completed);
                    _WcfISupplyManageBasic2.ListInvItemsStoresQuantityVAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));
                }
                // Both follow-up requests raise the counter before this handler lowers it for
                // itself. For example, starting from 1 for the units request, the counter goes to
                // 3 and then to 2, and the later of the store and account replies brings it to 0
                // and clears the busy indicator.
                _MybusyIndicatorCount++;
                _WcfISupplyManageBasic2.ListInvItemsAccRef_AccountsCompleted += new EventHandler<ListInvItemsAccRef_AccountsCompletedEventArgs>(ListInvItemsAccRef_Accounts_Completed);
                _WcfISupplyManageBasic2.ListInvItemsAccRef_AccountsAsync(ToolsShare.Nvl(_InvItem.Itm_Id, 0m));
            }
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                   
                    MybusyIndicator.IsBusy = false;
                }
            }
        }

        #endregion



        #region Events

        /// <summary>
        /// Loads the item whose id is in the double-clicked node's Tag: the tree is rebound around
        /// it, the node becomes current, the form is locked, and the row is requested with state
        /// "ItmNum", which starts the chain of loading calls.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {
                Binding(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), 0m));
                _TreeViewItemCurrentItem = (TreeViewItem)treeView1.SelectedItem;
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcHospital4Client _WcfISupplyManageBasic1 = RenvarexWcfFactory.Create<svcHospital4Client>();
                _WcfISupplyManageBasic1.GetRowOfItmCompleted += new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                _WcfISupplyManageBasic1.GetRowOfItmAsync(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), 0), "ItmNum");
            }
        }

        #endregion

        /// <summary>
        /// Copies a loaded item into the form fields and page state, then requests the parent's row
        /// with state "ItmMainNum" so that GetRowOfItm_Completed can fill the parent fields.
        /// </summary>
        private void FillData(InvItems vItm)
        {
            _ItmId = ToolsShare.Nvl(vItm.Itm_Id, 0);
            _OldItmId = _ItmId;
            _ItmMainIdFirstEditValue = ToolsShare.Nvl(vItm.Itm_Main_Id, 0);
            txtItmNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
            txtItmNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
            txtItmNameE.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
            txtItmNumOrginal.Text = ToolsShare.Nvl(vItm.Itm_Num_Orginal, "");
            // lblItemDesc shows number, Arabic name and English name separated by two spaces.
            lblItemDesc.Content = txtItmNum.Text + "  " + txtItmNameA.Text + "  " + txtItmNameE.Text;
            _ItmMainId = ToolsShare.Nvl(vItm.Itm_Main_Id, 0);
            _OldItmMainId = _ItmMainId;

            // _ItmId and _ItmMainId must be set before this call, because it finds the parent node
            // by _ItmMainId and the current node by _ItmId.
            GetTreeViewItemMainItem();
            _ItmLevel = ToolsShare.Nvl(vItm.Itm_Level, 0);
            _ItmOrderkey = ToolsShare.Nvl(vItm.Itm_Orderkey, "");

            // Only main flag values 1 and 2 change the radio buttons and flag fields; any other
            // value leaves them as they were.
            if (ToolsShare.Nvl(vItm.Itm_Main_Flag, 0) == 1)
            {
                rdbItmMainFlagM.IsChecked = true;
                rdbItmMainFlagS.IsChecked = false;

                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vItm.Itm_Main_Flag, 0) == 2)
            {
                rdbItmMainFlagM.IsChecked = false;
                rdbItmMainFlagS.IsChecked = true;

                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }

            // Only the first four characters of the cancel date are shown, and only when the value
            // is longer than four characters; a 10-character value keeps its first 4, while a
            // value of exactly 4 characters shows as empty.
            txtItmCanceledDate.Text = ToolsShare.Nvl(vItm.Itm_Canceled_Date, "").Length > 4 ? ToolsShare.Nvl(vItm.Itm_Canceled_Date, "").Substring(0, 4) : "";

            if (ToolsShare.Nvl(vItm.Itm_Canceled_Flag, 0) == 1)
            {
                ckbItmCanceledFlag.IsChecked = true;
            }
            else
            {
                ckbItmCanceledFlag.IsChecked = false;
            }

            cmbComIdItemClass.SelectedValue = ToolsShare.Nvl(vItm.Com_Id_Item_Class, 0m);
            cmbUnitId.SelectedValue = ToolsShare.Nvl(vItm.Unit_Id, 0m);

            cmbTaxId.SelectedValue = ToolsShare.Nvl(vItm.Tax_Id, 0m);
            // Percentages and the order limit are formatted with the company's number format.
            txtItmDiscountPercent.Text = ToolsShare.Nvl(vItm.Itm_Discount_Percent, 0.0).ToString(_Companies.Company_Digital_Format);
            txtItmProfitPercent.Text = ToolsShare.Nvl(vItm.Itm_Profit_Percent, 0.0).ToString(_Companies.Company_Digital_Format);            
            txtItmProfitPercent1.Text = ToolsShare.Nvl(vItm.Itm_Profit_Percent1, 0.0).ToString(_Companies.Company_Digital_Format);

            cmbBrndId.SelectedValue = ToolsShare.Nvl(vItm.Brnd_Id, 0m);
            cmbCountryId.SelectedValue = ToolsShare.Nvl(vItm.Country_Id, 0m);

            txtItmOrderLimit.Text = ToolsShare.Nvl(vItm.Itm_Order_Limit, 0.0).ToString(_Companies.Company_Digital_Format);
            if (ToolsShare.Nvl(vItm.Itm_Collecting_Item, 0) == 1)
            {
                ckbItmCollectingItem.IsChecked = true;
            }
            else
            {
                ckbItmCollectingItem.IsChecked = false;
            }
            if (ToolsShare.Nvl(vItm.Itm_Balance_Flag, 0) == 1)
            {
                ckbItmBalanceFlag.IsChecked = true;
            }
            else
            {
                ckbItmBalanceFlag.IsChecked = false;
            }
            txtItmShelf.Text = ToolsShare.Nvl(vItm.Itm_Shelf, "");
            txtItmNote.Text = ToolsShare.Nvl(vItm.Itm_Note, "");
            // A missing Enabled_Flag defaults to 1 and a missing creation date to an empty string.
            _EnabledFlag = ToolsShare.Nvl(vItm.Enabled_Flag, 1);
            _CreationDate = ToolsShare.Nvl(vItm.Creation_Date, "");
            svcHospital4Client _WcfISupplyManageBasic = RenvarexWcfFactory.Create<svcHospital4Client>();
            _WcfISupplyManageBasic.GetRowOfItmCompleted += new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
            _WcfISupplyManageBasic.GetRowOfItmAsync(_ItmMainId, "ItmMainNum");
        }

        /// <summary>
        /// Fills the parent fields from a parent row. The id is read from _InvItem, which the
        /// callers shown also pass as vItm. The parent name field gets the Arabic or English name,
        /// depending on the page language.
        /// </summary>
        private void FillMainData(InvItems vItm)
        {
            // With no screen-level parent (_ItmMainIdScreen is 0), any parent is accepted.
            if (_ItmMainIdScreen == 0)
            {
                _ItmMainId = ToolsShare.Nvl(_InvItem.Itm_Id, 0);
                _OldItmMainId = _ItmMainId;
                txtItmMainNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
                }
                _OrderKeyMain = ToolsShare.Nvl(vItm.Itm_Orderkey, "");

            }
            else
            {
                if (_ItmMainIdScreen != 0)
                {
                    // Otherwise the parent must lie under the screen's branch: its order key must
                    // start with _ItmOrderkeyScreen, compared ordinally. A screen key of "01"
                    // accepts "0103" but not "0201".
                    if (ToolsShare.Nvl(vItm.Itm_Orderkey, "").StartsWith(_ItmOrderkeyScreen, StringComparison.Ordinal))
                    {
                        _ItmMainId = ToolsShare.Nvl(_InvItem.Itm_Id, 0);
                        _OldItmMainId = _ItmMainId;
                        txtItmMainNum.Text = ToolsShare.Nvl(vItm.Itm_Num, "");
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_A, "");
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Itm_Name_E, "");
                        }
                        _OrderKeyMain = ToolsShare.Nvl(vItm.Itm_Orderkey, "");
                    }
                    else
                    {
                        // A parent outside the branch clears the parent id and fields, but
                        // _OldItmMainId keeps its earlier value.
                        _ItmMainId = 0;
                        _OrderKeyMain = "";
                        txtItmMainNum.Text = "";
                        txtItmMainNameA.Text = "";
                    }
                }
            }
        }



    }
}
