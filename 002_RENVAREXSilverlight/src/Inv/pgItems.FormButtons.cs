/*
 * Manages the item card's edit lifecycle: it switches inputs and toolbar buttons between browse
 * and edit modes, starts, cancels and deletes edits, reindexes, tracks the main/sub choice,
 * expands or collapses the item tree, and opens a nested copy of the page. btnEdit_Click stores
 * the current id in _OldItmId, and btnCancel_Click uses it to reload that item through the items
 * service. messageBox_Closed checks tree children, then sends one delete request that lists every
 * dependent table keyed by the item id. _EditSubItmOrEditLevelFlag picks between two enable
 * patterns in EnableBtnFields. It is 0 for the normal page and 1 for the copy opened by
 * btnEditSubItmOrEditLevel_Click. Service results arrive in completion handlers such as
 * GetRowOfItm_Completed and Delete_Completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Silverlight.InvItemsService;
using RENVAREX.BasicEntities;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        /// <summary>
        /// Sets the form to edit mode (vVal true) or browse mode (false). Data inputs and
        /// Save/Cancel follow vVal, and the New/Edit/Delete-style toolbar buttons take the opposite
        /// value, so only one group is active at a time.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {

            // Remembers the requested mode in a field, so other code can tell whether the form is
            // currently editable.
            _EnableBtnFields = vVal;
            // The minimum, last and maximum price and cost boxes are disabled in both modes and
            // both branches, so they stay display-only whatever vVal is.
            this.txtMinBuyPrice.IsEnabled = false;
            this.txtMinCost.IsEnabled = false;
            this.txtMinSalePrice.IsEnabled = false;

            this.txtLastBuyPrice.IsEnabled = false;
            this.txtLastCost.IsEnabled = false;
            this.txtLastSalePrice.IsEnabled = false;

            this.txtMaxBuyPrice.IsEnabled = false;
            this.txtMaxCost.IsEnabled = false;
            this.txtMaxSalePrice.IsEnabled = false;


            // 0 is the normal page. Any other value, which btnEditSubItmOrEditLevel_Click sets to
            // 1 on the nested page, takes the restricted branch below.
            if (_EditSubItmOrEditLevelFlag == 0)
            {
                sv4.IsEnabled = vVal;
                btnAddRow4.IsEnabled = vVal;

                sv5.IsEnabled = vVal;
                btnAddRow5.IsEnabled = vVal;

                sv6.IsEnabled = vVal;
                btnAddRow6.IsEnabled = vVal;

                sv7.IsEnabled = vVal;
                btnAddRow7.IsEnabled = vVal;

                sv8.IsEnabled = vVal;
                btnAddRow8.IsEnabled = vVal;

                dtpItmDate.IsEnabled = vVal;
                txtItmNameA.IsEnabled = vVal;
                txtItmNameE.IsEnabled = vVal;
                txtItmNumOrginal.IsEnabled = vVal;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
                ckbItmCanceledFlag.IsEnabled = vVal;
                txtItmCanceledDate.IsEnabled = vVal;
                cmbComIdItemClass.IsEnabled = vVal;
                cmbUnitId.IsEnabled = vVal;
                cmbUnitIdStor.IsEnabled = vVal;
                txtItmAddAmntPercent.IsEnabled = vVal;
                txtItmGrpNameA.IsEnabled = vVal;
                btnSearchItmGrpNameA.IsEnabled = vVal;

                cmbTaxId.IsEnabled = vVal;
                txtItmDiscountPercent.IsEnabled = vVal;
                txtItmProfitPercent.IsEnabled = vVal;
                txtItmProfitPercent1.IsEnabled = vVal;

                cmbBrndId.IsEnabled = vVal;
                cmbCountryId.IsEnabled = vVal;
                cmbItmPrint.IsEnabled = vVal;
                txtItmOrderLimit.IsEnabled = vVal;
                txtItmPrintersNum.IsEnabled = vVal;
                cmbStorId.IsEnabled = vVal;

                cmbInvStorRefId.IsEnabled = vVal;

                ckbItmCollectingItem.IsEnabled = vVal;
                ckbItmCollectingItemDirect.IsEnabled = vVal;
                ckbItmSpecialSearchFlag.IsEnabled = vVal;
                ckbItmUseItsPrinterOnly.IsEnabled = vVal;
                ckbItmBalanceFlag.IsEnabled = vVal;
                ckbItmStopPosFlag.IsEnabled = vVal;
                ckbItmShowInPosFlag.IsEnabled = vVal;
                ckbItmStopAndroidFlag.IsEnabled = vVal;
                ckbItmShowInAndroidFlag.IsEnabled = vVal;
                ckbItmZeroPriceFlag.IsEnabled = vVal;
                ckbItmStop.IsEnabled = vVal;
                ckbItmWholesaleOffer.IsEnabled = vVal;
                cmbVchrTypeIdPurchaseVia.IsEnabled = vVal;

                txtItmShelf.IsEnabled = vVal;
                txtItmNote.IsEnabled = vVal;

                txtItmDesc1.IsEnabled = vVal;
                txtItmDesc2.IsEnabled = vVal;
                txtItmDesc3.IsEnabled = vVal;

                txtItmLength.IsEnabled = vVal;
                txtItmWidth.IsEnabled = vVal;
                txtItmHeight.IsEnabled = vVal;
                txtItmItmLostPercent.IsEnabled = vVal;
                txtItmItmFaceNum.IsEnabled = vVal;
                cmbComIdCutterType.IsEnabled = vVal;

                cmbComIdItemLevel.IsEnabled = vVal;
                cmbComIdClassification.IsEnabled = vVal;

                sv1.IsEnabled = vVal;
                sp3cmbVchrTypeId.IsEnabled = vVal;
                sp3txtAccNum.IsEnabled = vVal;
                sp3txtAccName.IsEnabled = vVal;
                sp3txtAccNumExport.IsEnabled = vVal;
                sp3txtAccNameExport.IsEnabled = vVal;
                sp3txtItmAccRefAmount.IsEnabled = vVal;

                sp3txtAccNum2.IsEnabled = vVal;
                sp3txtAccName2.IsEnabled = vVal;
                sp3txtAccNumExport2.IsEnabled = vVal;
                sp3txtAccNameExport2.IsEnabled = vVal;

                btnAddRow.IsEnabled = vVal;
                btnAddRow3.IsEnabled = vVal;

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;

                // In browse mode (vVal false) these become enabled and Save/Cancel become
                // disabled. In edit mode the reverse holds, so a user cannot start a new record or
                // delete while an edit is open.
                btnNew.IsEnabled = !vVal;
                btnDelete.IsEnabled = !vVal;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;

                btnReindex.IsEnabled = !vVal;

                btnCollapseAll.IsEnabled = !vVal;
                btnExpandAll.IsEnabled = !vVal;

                btnEditSubItmOrEditLevel.IsEnabled = !vVal;

            }
            else
            {

                // Restricted branch: the date, names, original number and cancellation fields stay
                // locked even while editing. sv1, the sp3 account fields, btnAddRow and btnAddRow3
                // are not set here, so they keep whatever state they had before.
                dtpItmDate.IsEnabled = false;

                sv4.IsEnabled = vVal;
                btnAddRow4.IsEnabled = vVal;

                sv8.IsEnabled = vVal;
                btnAddRow8.IsEnabled = vVal;

                sv5.IsEnabled = vVal;
                btnAddRow5.IsEnabled = vVal;

                sv6.IsEnabled = vVal;
                btnAddRow6.IsEnabled = vVal;

                sv7.IsEnabled = vVal;
                btnAddRow7.IsEnabled = vVal;

                txtItmNameA.IsEnabled = false;
                txtItmNameE.IsEnabled = false;
                txtItmNumOrginal.IsEnabled = false;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
                ckbItmCanceledFlag.IsEnabled = false;
                txtItmCanceledDate.IsEnabled = false;
                cmbComIdItemClass.IsEnabled = vVal;
                cmbUnitId.IsEnabled = vVal;
                cmbUnitIdStor.IsEnabled = vVal;
                txtItmAddAmntPercent.IsEnabled = vVal;
                txtItmGrpNameA.IsEnabled = vVal;
                btnSearchItmGrpNameA.IsEnabled = vVal;

                cmbTaxId.IsEnabled = vVal;
                txtItmDiscountPercent.IsEnabled = vVal;
                txtItmProfitPercent.IsEnabled = vVal;
                txtItmProfitPercent1.IsEnabled = vVal;

                cmbBrndId.IsEnabled = vVal;
                cmbCountryId.IsEnabled = vVal;
                cmbItmPrint.IsEnabled = vVal;
                txtItmOrderLimit.IsEnabled = vVal;
                txtItmPrintersNum.IsEnabled = vVal;
                cmbStorId.IsEnabled = vVal;

                cmbInvStorRefId.IsEnabled = vVal;

                ckbItmCollectingItem.IsEnabled = vVal;
                ckbItmCollectingItemDirect.IsEnabled = vVal;
                ckbItmSpecialSearchFlag.IsEnabled = vVal;
                ckbItmUseItsPrinterOnly.IsEnabled = vVal;
                ckbItmBalanceFlag.IsEnabled = vVal;
                ckbItmStopPosFlag.IsEnabled = vVal;
                ckbItmShowInPosFlag.IsEnabled = vVal;
                ckbItmStopAndroidFlag.IsEnabled = vVal;
                ckbItmShowInAndroidFlag.IsEnabled = vVal;
                ckbItmZeroPriceFlag.IsEnabled = vVal;
                ckbItmStop.IsEnabled = vVal;
                ckbItmWholesaleOffer.IsEnabled = vVal;
                cmbVchrTypeIdPurchaseVia.IsEnabled = vVal;

                txtItmShelf.IsEnabled = vVal;
                txtItmNote.IsEnabled = vVal;

                txtItmDesc1.IsEnabled = vVal;
                txtItmDesc2.IsEnabled = vVal;
                txtItmDesc3.IsEnabled = vVal;

                txtItmLength.IsEnabled = vVal;
                txtItmWidth.IsEnabled = vVal;
                txtItmHeight.IsEnabled = vVal;
                txtItmItmLostPercent.IsEnabled = vVal;
                txtItmItmFaceNum.IsEnabled = vVal;
                cmbComIdCutterType.IsEnabled = vVal;

                cmbComIdItemLevel.IsEnabled = vVal;
                cmbComIdClassification.IsEnabled = vVal;

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;

                // In restricted mode New, Delete, Print, Reindex, the tree expand/collapse buttons
                // and the nested-window button stay off in both modes. Only Edit, Search, Save and
                // Cancel toggle.
                btnNew.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnReindex.IsEnabled = false;

                btnCollapseAll.IsEnabled = false;
                btnExpandAll.IsEnabled = false;

                btnEditSubItmOrEditLevel.IsEnabled = false;

            }


        }


        // Cancel 
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // _OldItmId is set by btnEdit_Click, so a nonzero value means an existing item was
            // being edited and must be reloaded. A zero value means a new record was being
            // entered, and the form is simply cleared.
            if (_OldItmId != 0)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;

                // The id is copied before ClearField runs, so the reload requests the item that
                // was on screen before clearing.
                decimal? _NewItmId = _OldItmId;

                ClearField();



                    // Two asynchronous calls share one proxy. One fetches the item row and the
                    // other fetches its min/max/last price figures. Their completion handlers
                    // repopulate the cleared form after this method has returned.
                    var proxy = RenvarexWcfFactory.Create<svcItemsClient>();
                    proxy.GetRowOfItmCompleted += new EventHandler<GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                    proxy.GetRowOfItmAsync(_NewItmId, "ItmNum", "ItmNum");

                    proxy.GetMinMaxLastCompleted += new EventHandler<GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                    // Nvl(0) turns a null id into 0 for the price query.
                    proxy.GetMinMaxLastAsync(_NewItmId.Nvl(0));
                

            }
            else
                ClearField();


            // Runs immediately without waiting for the reload, so the form returns to browse mode
            // while the data is still arriving.
            EnableBtnFields(false);

        }

        //Edit

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // An edit needs both a displayed item number and a nonzero loaded id. A null _ItmId
            // counts as 0 through Nvl.
            if (txtItmNum.Text.Trim().Length == 0 || _ItmId.Nvl(0m) == 0)
            {
                MessageBox.Show(RENVAREXMessages.NothingToEdit);
                return;
            }

            // An item number containing the "#DEL" marker cannot be edited.
            if (txtItmNum.Text.Contains("#DEL"))
            {
                MessageBox.Show(RENVAREXMessages.CanNotEdit);
                return;
            }

            // Saved so that btnCancel_Click can reload this item if the edit is abandoned.
            _OldItmId = _ItmId;

            // Keeps the main-item id as it was when editing began.
            _ItmMainIdFirstEditValue = _ItmMainId;

            _ItemIdUsertState = "";
            // Enables the inputs before Focus is called, because a disabled text box cannot take
            // focus.
            EnableBtnFields(true);
            
            txtItmNum.Focus();

            // Empties the unit-entry panel sp1 and reapplies field formatting. Resetting
            // _ItmUnitId to 0 and _sp1RowIndex to empty means the next unit row is treated as a
            // new one.
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();

            _ItmUnitId = 0;
            _sp1RowIndex = "";

            // Restores the add-row button caption to its plain add label.
            txbAddRow.Text = RENVAREXMessages.btnAddRow;
            // Every pending-save collection and the deletion list are emptied, so nothing queued
            // before this edit session is sent with the next save.
            _obsInvItemsUnitsForSave.Clear();
            _obsDeletedEntitiesInfo.Clear();
            _obsInvItemsAccRefForSave.Clear();
            _ObsInvAdditionalItemsForSave.Clear();
            _ObsInvItemsOfferForSave.Clear();
            _ObsInvItemsOrderLimitForSave.Clear();
            _ObsInvItemsUnitsBarcodeForSave.Clear();
            _ObsInvItemsOfferUnitsForSave.Clear();

        }




        //Delete

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // The delete happens only after the popup closes. messageBox_Closed reads the user's
            // answer from it.
            MessageBoxPopUp box = new MessageBoxPopUp();
            box.Closed += new EventHandler(messageBox_Closed);
            box.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBox_Closed(object sender, EventArgs e)
        {
            // Only a Yes answer (DialogResult true) proceeds. No and Cancel leave everything
            // unchanged.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // Cleared so the request carries only the entries built below for this item.
                _obsDeletedEntitiesInfo.Clear();

                if (_ItmId.Nvl(0m) != 0)
                {

                    // A local copy, so the adjustment below does not change the page's stored tree
                    // count.
                    int _TreeViewItemCount = this._TreeViewItemCount;

                    // Cheack Has a child
                    if (_ItmId == _ItmMainId)
                    {
                        // When the item is its own main item, the tree count includes the item
                        // itself, so it is removed from the count. For example, a count of 3
                        // becomes 2, which still means children exist, and a count of 1 becomes 0,
                        // which lets the delete go ahead.
                        _TreeViewItemCount--;
                    }

                    if (_TreeViewItemCount > 0)
                    {
                        // Only an item marked as main (M) is refused while children remain. A sub
                        // item with the same count continues to the delete.
                        if (rdbItmMainFlagM.IsChecked == true)
                        {
                            MessageBox.Show(RENVAREXMessages.CanNotDeletedForExistenceItems);
                            return;
                        }


                    }



                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // Each DeletedEntityInfo names a table, its key column and the item id. Nine
                    // are added, covering units, Inv102, account references, additional items,
                    // offers, store prices, order limits, unit barcodes and offer units.
                    DeletedEntityInfo dltInvItemsUnitsAll = new DeletedEntityInfo();
                    dltInvItemsUnitsAll.EntityName = "InvItemsUnitsAll";
                    dltInvItemsUnitsAll.ColumnName = "Itm_Id";
                    dltInvItemsUnitsAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsUnitsAll);


                    DeletedEntityInfo dltInvItemsInv102All = new DeletedEntityInfo();
                    dltInvItemsInv102All.EntityName = "InvItemsInv102All";
                    dltInvItemsInv102All.ColumnName = "Itm_Id";
                    dltInvItemsInv102All.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsInv102All);
                    DeletedEntityInfo dltInvItemsAccRefAll = new DeletedEntityInfo();
                    dltInvItemsAccRefAll.EntityName = "InvItemsAccRefAll";
                    dltInvItemsAccRefAll.ColumnName = "Itm_Id";
                    dltInvItemsAccRefAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsAccRefAll);

                    // Additional items are matched on Itm_Main_Id rather than Itm_Id, so the rows
                    // removed here are those that hang under this item as their main.
                    DeletedEntityInfo dltInvAdditionalItemsAll = new DeletedEntityInfo();
                    dltInvAdditionalItemsAll.EntityName = "InvAdditionalItemsAll";
                    dltInvAdditionalItemsAll.ColumnName = "Itm_Main_Id";
                    dltInvAdditionalItemsAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvAdditionalItemsAll);

                    DeletedEntityInfo dltInvItemsOfferAll = new DeletedEntityInfo();
                    dltInvItemsOfferAll.EntityName = "InvItemsOfferAll";
                    dltInvItemsOfferAll.ColumnName = "Itm_Id";
                    dltInvItemsOfferAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsOfferAll);

                    DeletedEntityInfo dltInvItemStorePricesAll = new DeletedEntityInfo();
                    dltInvItemStorePricesAll.EntityName = "InvItemStorePricesAll";
                    dltInvItemStorePricesAll.ColumnName = "Itm_Id";
                    dltInvItemStorePricesAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemStorePricesAll);



                    DeletedEntityInfo dltInvItemsOrderLimitAll = new DeletedEntityInfo();
                    dltInvItemsOrderLimitAll.EntityName = "InvItemsOrderLimitAll";
                    dltInvItemsOrderLimitAll.ColumnName = "Itm_Id";
                    dltInvItemsOrderLimitAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsOrderLimitAll);



                    DeletedEntityInfo dltInvItemsUnitsBarcode = new DeletedEntityInfo();
                    dltInvItemsUnitsBarcode.EntityName = "InvItemsUnitsBarcodeAll";
                    dltInvItemsUnitsBarcode.ColumnName = "Itm_Id";
                    dltInvItemsUnitsBarcode.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsUnitsBarcode);

                    DeletedEntityInfo dltInvItemsOfferUnitsAll = new DeletedEntityInfo();
                    dltInvItemsOfferUnitsAll.EntityName = "InvItemsOfferUnitsAll";
                    dltInvItemsOfferUnitsAll.ColumnName = "Itm_Id";
                    dltInvItemsOfferUnitsAll.ColumnData = _ItmId.Nvl(0m);
                    _obsDeletedEntitiesInfo.Add(dltInvItemsOfferUnitsAll);



                    // The item id and the whole list go in a single DeleteAsync call.
                    // Delete_Completed handles the outcome.
                    var proxy = RenvarexWcfFactory.Create<svcItemsClient>();
                    proxy.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                    proxy.DeleteAsync(_ItmId, _obsDeletedEntitiesInfo);



                }
                else
                    MessageBox.Show(RENVAREXMessages.ChooseItem);
            }



        }

        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            var proxy = RenvarexWcfFactory.Create<svcItemsClient>();
            // Raises the binding's send timeout to two hours (TimeSpan(2, 00, 00)), so a long
            // reindex is not cut off by the default timeout.
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(2, 00, 00);
            proxy.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            proxy.reOrderKeyAsync();


        }

        /// <summary>
        /// Sets the main flag to 1 for main or 2 for sub, and shows the extra main-item fields.
        /// </summary>
        private void rdbItmMainFlagM_Checked(object sender, RoutedEventArgs e)
        {

            if (rdbItmMainFlagM.IsChecked == true)
            {

                _CurrentMainFlag = 1;

                // _CorrectMainFlag follows the selection only while _GetItmMainFlag is false.
                // While it is true, the radio changes update _CurrentMainFlag alone.
                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 1;


                VisibilityMyFields(Visibility.Visible);
            }
            else
            {
                _CurrentMainFlag = 2;

                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 2;

            }
        }

        /// <summary>
        /// The mirror of rdbItmMainFlagM_Checked. Choosing sub sets the flags to 2 and collapses
        /// the fields shown for main items.
        /// </summary>
        private void rdbItmMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;

                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 2;

                VisibilityMyFields(Visibility.Collapsed);

            }
            else
            {
                _CurrentMainFlag = 1;

                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 1;

            }
        }


                

        /// <summary>
        /// Walks each top-level node. ExpandAllTreeViewItems finishes the deeper levels through
        /// queued dispatcher calls, so the expansion continues after this handler returns.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
              foreach (TreeViewItem treeItem in treeView1.Items) { ExpandAllTreeViewItems(treeItem); }                    
        }

        // collapse is done in std manner
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            
            // A collapsed node is expanded and then revisited through the dispatcher. On that
            // second visit it is already expanded, so the else branch recurses into its children.
            // Each collapsed node therefore costs two passes.
            if (currentTreeViewItem.IsExpanded == false)
            {
                currentTreeViewItem.IsExpanded = true;
                // this step is critical to allow the UI to perform auto scrolling to the most recent sub-item to be expanded
                // failure to schedule this task will result in sluggish response 
                currentTreeViewItem.Dispatcher.BeginInvoke((Action)(() => { ExpandAllTreeViewItems(currentTreeViewItem); }));
            }
            else
            {
                // Each child is cast to TreeViewItem, so the tree must hold TreeViewItem objects
                // directly. Any other item type throws InvalidCastException here.
                foreach (TreeViewItem treeItem in currentTreeViewItem.Items) { ExpandAllTreeViewItems(treeItem); }                
            }                         
                        
        }



        /// <summary>
        /// Collapses every top-level subtree synchronously, with the busy indicator raised around
        /// the loop.
        /// </summary>
        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            foreach (TreeViewItem treeItem in treeView1.Items) 
            { 
                this.CollapseAllTreeViewItems(treeItem); 
            }

            MybusyIndicator.IsBusy = false;


        }


        /// <summary>
        /// Collapses a whole subtree without recursion. An explicit stack visits every descendant,
        /// and the visiting order does not matter because each node is simply set to collapsed.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;

            // Using a stack keeps a deep tree from growing the call stack the way a recursive walk
            // would.
            var stackOfTreeViewItems = new Stack<TreeViewItem>();
            stackOfTreeViewItems.Push(rootTreeViewItem);

            while (stackOfTreeViewItems.Count != 0)
            {
                var currentTreeViewItem = stackOfTreeViewItems.Pop();

                currentTreeViewItem.IsExpanded = false;

                foreach (TreeViewItem treeItem in currentTreeViewItem.Items)
                {
                    stackOfTreeViewItems.Push(treeItem);
                }
            }
            // This clears the indicator inside the loop of btnCollapseAll_Click, so the indicator
            // drops after the first root is processed.
            MybusyIndicator.IsBusy = false;
        }


        //  EditSubItmOrEditLevel
        private void btnEditSubItmOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            // Opens a second instance of this page in a child window, built with the same
            // main-item id and screen type as the current one.
            ChildWindow1 _ChildWindows = new ChildWindow1();

            pgItems _pgItems = new pgItems(_ItmMainIdScreen, _ScreenType);
            // Setting the flag to 1 makes the nested page's EnableBtnFields use the restricted
            // branch.
            _pgItems.EditSubItmOrEditLevelFlag = 1;

            _ChildWindows.rootGrid.Children.Add(_pgItems);

            _ChildWindows.Width = 990;
            _ChildWindows.Height = 550;

            string Title = "";

            // The title is chosen by the current language. Any language other than Arabic or
            // English leaves it empty.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "كرت المواد";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Items card ";
            }

            _ChildWindows.Title = Title; ;


            _ChildWindows.Show();

        }

    }

}
