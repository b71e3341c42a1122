/*
 * Builds the item tree and handles the replies to the item service's asynchronous calls for the
 * items page. FillTree turns a flat item list into tree nodes tagged with item ids. When
 * rdbItmMainFlagM is checked, Save_Completed and Delete_Completed add or remove single nodes
 * instead of rebuilding the tree. Parent nodes are found through GetItemFromTag, whose outcome is
 * read from the shared fields _TreeViewItemMainItem and _FoundTreeItemFlag, so callers reset both
 * before and after each search. The strings "ItmNum", "ItmMainNum" and "Save" travel as user state
 * so one handler can serve several callers, and handlers such as GetRowOfItm_Completed and
 * SubItemsCountSub_Completed clear the busy indicator at the end of a request chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Silverlight;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using Newtonsoft.Json;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItems : Page
    {
        // عرض الاصناف ضمن شجرة
        public void FillTree(InvItemsService.ListInvItemsCompletedEventArgs e)
        {
            // Builds the tree from a flat item list in one pass. An item whose Itm_Id equals its
            // Itm_Main_Id becomes a top-level node and is remembered in ItmCodeParent. A later
            // item whose Itm_Main_Id matches that last top-level id goes to AddNode, which adds it
            // and then, recursively, its own children. Example: A(1,1), B(2,1), C(3,2), D(4,4)
            // gives A with child B, B with child C, and D at the top. C is skipped by this loop
            // because its parent 2 is not a top-level id, but the recursion from B has already
            // placed it.
            decimal? ItmCodeParent = 0;
            TreeViewItem tiRow1 = new TreeViewItem();
            
            // لبناء الشجرة
            treeView1.Items.Clear();
            // tiRow1 is the current top-level node; the children found in the loop are attached to
            // it.
            tiRow1 = new TreeViewItem();
            // InvItemsAll refers to the same list as e.Result, so the change to its first item
            // below is also seen by AddNode, which reads e.Result.
            InvItemsAll = e.Result;
            // An empty result leaves the cleared tree empty, disables the buttons and stops the
            // busy indicator.
            if (InvItemsAll.Count == 0)
            {
                EnableBtnFields(false);
      
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Forcing the first item to be top level makes the first iteration create a real node
            // and set ItmCodeParent. Without it, a child could be attached to a tiRow1 that was
            // never added to the tree. A child reaches the tree only when it follows its own
            // top-level item and comes before the next one, or through recursion from an ancestor.
            if (InvItemsAll[0].Itm_Main_Id != InvItemsAll[0].Itm_Id)
            {
                InvItemsAll[0].Itm_Main_Id = InvItemsAll[0].Itm_Id;
            }
            foreach (var ir in InvItemsAll)
            {
                if (ir.Itm_Id == ir.Itm_Main_Id)
                {
                    tiRow1 = new TreeViewItem();
                    // If _Lng is neither Arabic nor English, the header stays unset.
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tiRow1.Header = ir.Itm_Num + "." + ir.Itm_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tiRow1.Header = ir.Itm_Num + "." + ir.Itm_Name_E;
                    }
                    // The Tag holds the item id; the double-click handler reads it back as the id
                    // of the item to load.
                    tiRow1.Tag = ir.Itm_Id;
                    treeView1.Items.Add(tiRow1);
                    ItmCodeParent = ir.Itm_Id;
                }
                else
                {
                    // Items whose parent is not the current top-level node are not handled here.
                    // Deeper levels are reached only through AddNode's recursion.
                    if (ItmCodeParent == ir.Itm_Main_Id)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            AddNode(ir.Itm_Id, ir.Itm_Num + "." + ir.Itm_Name_A, tiRow1, e);
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            AddNode(ir.Itm_Id, ir.Itm_Num + "." + ir.Itm_Name_E, tiRow1, e);
                        }
                    }
                }
            }
            EnableBtnFields(false);
          
            MybusyIndicator.IsBusy = false;
            ItmTab1.Focus();
            btnNew.Focus();
        }

        /// <summary>
        /// Adds one node under ti, then scans the whole result for items whose Itm_Main_Id is
        /// vItmId and recurses for each, so a branch is built depth first. Each call rescans all of
        /// e.Result, so the work grows with the number of nodes times the length of the list.
        /// </summary>
        private void AddNode(decimal? vItmId, string vItmCode, TreeViewItem ti, InvItemsService.ListInvItemsCompletedEventArgs e)
        {
            TreeViewItem tiRow = new TreeViewItem();
            tiRow.Header = vItmCode;
            tiRow.Tag = vItmId;
            ti.Items.Add(tiRow);

            foreach (var ir in e.Result)
            {
                if (ir.Itm_Main_Id == vItmId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(ir.Itm_Id, ir.Itm_Num + "." + ir.Itm_Name_A, tiRow, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(ir.Itm_Id, ir.Itm_Num + "." + ir.Itm_Name_E, tiRow, e);
                    }
                }
            }
        }

        // بعد الحفظ 
        public void Save_Completed(object sender, InvItemsService.SaveCompletedEventArgs e)
        {
            // A flag of 1 means this save started the sub-item count chain, which finishes the
            // flow; with 0, the item row is reloaded at the end.
            int flag = 0;
            // A result of -999 gets the NumFoundReadd message. Any other result goes through
            // Tools.IsErrorEntity, and only the answer "CONTINUE" lets the save go on.
            if (ToolsShare.Nvl(e.Result, 0) != -999)
            {
                string result = Tools.IsErrorEntity(e.Result);
                if (result != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(result);
                    return;
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.NumFoundReadd);
                return;
            }

            // Only a positive result is taken as the saved item's id, and _OldItmId is set to
            // match it.
            if (e.Result > 0)
            {
                _ItmId = e.Result;
                _OldItmId = _ItmId;

                // اضافة عنصر الى الشجرة 
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbItmMainFlagM.IsChecked == true)
                    {
                        // Clearing both fields first lets the null check below tell whether
                        // GetItemFromTag found a node for _ItmMainId.
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_ItmMainId.ToString());

                        // The header uses the same number.name form that FillTree uses, taken from
                        // the form's text boxes.
                        TreeViewItem tiRow = new TreeViewItem();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            tiRow.Header = txtItmNum.Text + "." + txtItmNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            tiRow.Header = txtItmNum.Text + "." + txtItmNameE.Text;
                        }

                        // When the item number equals its main number, the item is its own main
                        // item, so _ItmMainId takes the new id. The parent lookup above has
                        // already run with the previous _ItmMainId.
                        if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                        {
                            _ItmMainId = _ItmId;
                        }
                        tiRow.Tag = _ItmId;

                        // If no parent node was found, the new node goes to the top level.
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(tiRow);
                        }
                        else
                        {
                            treeView1.Items.Add(tiRow);
                        }

                        // The new node becomes the current node, which Delete_Completed removes on
                        // a later delete.
                        _TreeViewItemCurrentItem = tiRow;
                        // For a sub item, the two-step count runs with state "Save": first the
                        // main item's sub-items, then this item's. SubItemsCountSub_Completed then
                        // clears the busy indicator, and flag 1 skips the reload below.
                        if (txtItmNum.Text != txtItmMainNum.Text)
                        {
                            flag = 1;
                            InvItemsService.svcItemsClient InvItemsClient = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                            InvItemsClient.SubItemsCountCompleted += new EventHandler<InvItemsService.SubItemsCountCompletedEventArgs>(SubItemsCount_Completed);
                            InvItemsClient.SubItemsCountAsync(ToolsShare.Nvl(_ItmMainId, 0), "Save");

                        }

                        // The search fields and the add flag are reset so that a later save does
                        // not add the node a second time.
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }

                // With rdbItmMainFlagS checked, Binding is called with the main id instead of
                // editing the tree.
                if (rdbItmMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_ItmMainId, 0));
                }
                _ItmMainIdFirstEditValue = 0;
            }
            // Without the count chain, the saved row is reloaded by _ItmId with state "ItmNum",
            // and GetRowOfItm_Completed clears the busy indicator. This also runs when the result
            // is not positive but passed the error check, and then it uses the previous _ItmId.
            // Both requests share one client.
            if (flag == 0)
            {
                InvItemsService.svcItemsClient sv = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                sv.GetRowOfItmCompleted += new EventHandler<InvItemsService.GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                sv.GetRowOfItmAsync(_ItmId, "ItmNum", "ItmNum");

                sv.GetMinMaxLastCompleted += new EventHandler<InvItemsService.GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                sv.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, 0));
            }
        }

        /// <summary>
        /// First step of the two-step count. It stores the main item's count, then asks for the
        /// current item's count and passes the caller's state along, so the second handler knows
        /// which flow started the chain.
        /// </summary>
        public void SubItemsCount_Completed(object sender, InvItemsService.SubItemsCountCompletedEventArgs e)
        {
            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);
            InvItemsService.svcItemsClient InvItemsClient2 = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
            InvItemsClient2.SubItemsCountCompleted += new EventHandler<InvItemsService.SubItemsCountCompletedEventArgs>(SubItemsCountSub_Completed);
            InvItemsClient2.SubItemsCountAsync(ToolsShare.Nvl(_ItmId, 0), ToolsShare.Nvl(e.UserState, ""));
        }

        /// <summary>
        /// Second step of the count, which ends the chain. State "ItmMainNum" (from
        /// GetTreeViewItemMainItem) moves focus to the main name box. State "Save" (from
        /// Save_Completed) disables the fields and focuses btnNew.
        /// </summary>
        public void SubItemsCountSub_Completed(object sender, InvItemsService.SubItemsCountCompletedEventArgs e)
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

        // عند انتهاء الحذف 
        public void Delete_Completed(object sender, InvItemsService.DeleteCompletedEventArgs e)
        {
            // e.Result is a JSON string. If IsSuccess is false, every error description is shown
            // on its own line.
            OperationReVal<decimal> r = JsonConvert.DeserializeObject<OperationReVal<decimal>>(e.Result);
            if (r.IsSuccess == false)
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(String.Join(Environment.NewLine, r.LstErrorItem.Select(c => c.Description)));
                return;
            }
          
            // Val 1 marks a completed delete and -1 an item that cannot be deleted; the busy
            // indicator is cleared whatever the value.
            if (r.Val == 1)
            {
                if (rdbItmMainFlagM.IsChecked == true)
                {
                    // An item that is its own main item is a top-level node, so it is removed from
                    // the tree root.
                    if (_ItmMainId == _ItmId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        // Otherwise the parent node is looked up through the shared search fields,
                        // which are reset again afterwards.
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_ItmMainId.ToString());
                        // If GetItemFromTag found no parent node for _ItmMainId, the node sits
                        // at the top level.
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        }
                        else
                        {
                            treeView1.Items.Remove(_TreeViewItemCurrentItem);
                        }
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }

                }
                else
                {
                    if (rdbItmMainFlagS.IsChecked == true)
                    {
                        Binding(ToolsShare.Nvl(_ItmMainId, 0));
                    }
                }
                // After the delete, the item and main-item fields are emptied, and _OldItmMainId
                // follows _ItmMainId to 0.
                txtItmNum.Text = "";
                _ItmMainId = 0;
                _OldItmMainId = _ItmMainId;
                txtItmMainNum.Text = "";
                txtItmMainNameA.Text = "";
                ClearField();
            }
            MybusyIndicator.IsBusy = false;

            if (r.Val == -1)
            {
                MessageBox.Show(RENVAREXMessages.CanNotDeleted);
            }
        }

        public void GetMaxOfOrderKey_Completed(object sender, InvItemsService.GetMaxOfOrderKeyCompletedEventArgs e)
        {
            
        }

        // الحصول على العناصر الفرعية للصنف الرئيسى بعد اضافة صنف جديد 
        public void ListInvItems_Completed(object sender, InvItemsService.ListInvItemsCompletedEventArgs e)
        {
            // Rebuilds the whole tree from the returned list.
            FillTree(e);
        }

        // الحصول على العنصر الرئيسى للصنف من الشجرة وذلك لقراءة العناصر الفرعية التى تحته ومن ثم اضافة عنصر الى الشجرة 

        private void GetTreeViewItemMainItem()
        {
            // Finds the main item's node, then looks among its direct children only for the node
            // tagged with _ItmId and makes it current. If no child matches,
            // _TreeViewItemCurrentItem keeps its previous node. When the main node is found, the
            // two-step count runs with state "ItmMainNum"; when it is not found, no count is
            // requested and the busy indicator is not touched.
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_ItmMainId.ToString());

            if (_TreeViewItemMainItem != null)
            {
                foreach (TreeViewItem ti in _TreeViewItemMainItem.Items)
                {
                    // Tags and ids are compared by their string forms.
                    if (ti.Tag.ToString() == _ItmId.ToString())
                    {
                        _TreeViewItemCurrentItem = ti;
                        break;
                    }
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                InvItemsService.svcItemsClient InvItemsClient = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                InvItemsClient.SubItemsCountCompleted += new EventHandler<InvItemsService.SubItemsCountCompletedEventArgs>(SubItemsCount_Completed);
                InvItemsClient.SubItemsCountAsync(ToolsShare.Nvl(_ItmMainId, 0), "ItmMainNum");

            }
            // Reset so that the next search starts with no result.
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        /// <summary>
        /// Handles the lookup of an item by its number. State "ItmNum" loads the item itself, and
        /// "ItmMainNum" loads its main item.
        /// </summary>
        public void GetItmFromItmNum_Completed(object sender, InvItemsService.GetItmFromItmNumCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                InvItemsEntity dataMain = null;
                dataMain = e.Result[0];
                // For "ItmNum", the full row and the GetMinMaxLast values are requested for the
                // found id on one client, and GetRowOfItm_Completed clears the busy indicator.
                if (e.UserState.ToString() == "ItmNum")
                {
                    _InvItemsEntity = dataMain;
 
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    InvItemsService.svcItemsClient sv = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                    sv.GetRowOfItmCompleted += new EventHandler<InvItemsService.GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                    sv.GetRowOfItmAsync(ToolsShare.Nvl(_InvItemsEntity.Itm_Id, 0), "ItmNum", "ItmNum");

                    sv.GetMinMaxLastCompleted += new EventHandler<InvItemsService.GetMinMaxLastCompletedEventArgs>(GetMinMaxLast_Completed);
                    sv.GetMinMaxLastAsync(ToolsShare.Nvl(_InvItemsEntity.Itm_Id, 0));

                    _TextChangedFlag.Value = false;

                    // A found item whose Itm_Id is 0 leaves the buttons disabled.
                    if (_InvItemsEntity.Itm_Id == 0 && _InvItemsEntity.Itm_Id != null)
                    {
                        EnableBtnFields(false);
                    }

                }
                else
                {
                    if (e.UserState.ToString() == "ItmMainNum")
                    {
                        // Fills the main-item fields and locates the current tree node, then asks
                        // for the main flag. The state is "New#ItmMainNum" when _ItmId is 0 and
                        // "Update#ItmMainNum" otherwise, and _MybusyIndicatorCount is raised once
                        // for either request.
                        FillMainData(dataMain);
                        GetTreeViewItemMainItem();

                        if (_ItmId == 0 && _ItmId != null)
                        {
                            _MybusyIndicatorCount++;
                            InvItemsService.svcItemsClient sv3 = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                            sv3.GetItmMainFlagCompleted += new EventHandler<InvItemsService.GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                            sv3.GetItmMainFlagAsync(_ItmMainId, "New#ItmMainNum");

                        }
                        else
                        {
                            _MybusyIndicatorCount++;
                            InvItemsService.svcItemsClient sv2 = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                            sv2.GetItmMainFlagCompleted += new EventHandler<InvItemsService.GetItmMainFlagCompletedEventArgs>(GetItmMainFlag_Completed);
                            sv2.GetItmMainFlagAsync(_ItmMainId, "Update#ItmMainNum");
                        }
                    }

                }
            }
            else
            {
                // With no match, anything happens only when _ItmId is null or not above 0. For a
                // saved item, an empty result changes nothing here, including the busy indicator.
                if (!(_ItmId > 0))
                {
                    // An unknown main number clears the main-item fields, the order key and the
                    // count.
                    if (e.UserState.ToString() == "ItmMainNum")
                    {
                        _ItmMainId = 0;
                        _OrderKeyMain = "";
                        _OldItmMainId = _ItmMainId;
                        txtItmMainNum.Text = "";
                        txtItmMainNameA.Text = "";                        
                        _TreeViewItemMainItemCount = 0;
                    }

                    // Equal item and main numbers, such as "10" and "10", make the item its own
                    // main item, so the M radio is checked and both flags are set to 1.
                    if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                    {
                        rdbItmMainFlagM.IsChecked = true;
                        rdbItmMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    MybusyIndicator.IsBusy = false;

                    // Focus moves to the name box that belongs to the number that was looked up.
                    if (ToolsShare.Nvl(e.UserState, "") == "ItmMainNum")
                    {
                        txtItmMainNameA.Focus();
                    }
                    else
                    {
                        if (ToolsShare.Nvl(e.UserState, "") == "ItmNum")
                        {
                            txtItmNameA.Focus();
                        }
                    }

                }

            }

        }

        /// <summary>
        /// Loads one item's details. State "ItmNum" fills every grid and the form from the entity.
        /// "ItmMainNum" fills only the main-item fields and resets the detail panel sp1. Any other
        /// state only clears the busy indicator.
        /// </summary>
        public void GetRowOfItm_Completed(object sender, InvItemsService.GetRowOfItmCompletedEventArgs e)
        {
            InvItemsEntity dataDetail = null;

            // A null or empty result clears the busy indicator and returns early.
            if (e.Result != null && e.Result.Count > 0)
            {
                dataDetail = e.Result[0];
            }
            else
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (e.UserState.ToString() == "ItmNum")
            {
                _InvItemsEntity = dataDetail;
                dg1.ItemsSource = _InvItemsEntity.ObsInvItemsUnits;

                // عرض الوحدات الفرعية مع وحدة القياس الرئيسية 
                List<ListOfCombo> lf1 = new List<ListOfCombo>();
                // The unit combo keeps the entry whose Id is 0 plus the units the item has in
                // ObsInvItemsUnits. Example: entries with Ids 0, 5 and 7 and item units {5} give a
                // list of 0 and 5. A unit that matches several item-unit rows is added once per
                // row.
                foreach (var ic in _lstUnitsSp6)
                {
                    if (ToolsShare.Nvl(ic.Id, 0) == 0)
                    {
                        lf1.Add(ic);
                    }
                    else
                    {
                        foreach (var i in _InvItemsEntity.ObsInvItemsUnits)
                        {
                            if (ToolsShare.Nvl(ic.Id, 0) == ToolsShare.Nvl(i.Unit_Id, 0))
                            {
                                lf1.Add(ic);
                            }
                        }
                    }
                }
                sp5cmbUnitId.ItemsSource = lf1;
                sp5cmbUnitId.SelectedValuePath = "Id";
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    sp5cmbUnitId.DisplayMemberPath = "NameA";
                }
                else
                    if (_Lng == RENVAREXLaneguage.English)
                    {
                        sp5cmbUnitId.DisplayMemberPath = "NameE";
                    }

                // Selects the Id 0 entry, which lf1 keeps whatever the item's units are.
                sp5cmbUnitId.SelectedValue = 0m;

                // The binding has no Path, so the converter receives each cell's whole row. It is
                // given lf1, the column names Unit_Id and Id, and the name column for the current
                // language.
                RowIDToNameConverter<ListOfCombo, InvItemsOffer> Valueunit = new RowIDToNameConverter<ListOfCombo, InvItemsOffer>("Unit_Id", "Id", _Lng == RENVAREXLaneguage.English ? "NameE" : "NameA");
                Valueunit.ComboList = lf1;
                // The column is fetched from dg5 by name, and its binding is replaced on every
                // "ItmNum" load.
                dg5txtUnitId = Tools.GetColFromColName(dg5, "dg5txtUnitId") as DataGridTextColumn;
                dg5txtUnitId.Binding = new Binding() { Converter = Valueunit, Mode = BindingMode.OneWay };

                // A new collection is made on each load. Each store quantity row is wrapped in a
                // RowDic so that cells can be read and written by column name.
                _obsInvItemsStores = new ObservableCollection<RowDic>();
                for (int i = 0; i < _InvItemsEntity.ObsInvItemsStoresQuantityV.Count; i++)
                {
                    _obsInvItemsStores.Add(new RowDic(null, _InvItemsEntity.ObsInvItemsStoresQuantityV[i]));
                  
                }
                dg2.ItemsSource = _obsInvItemsStores;
                // Only the first unit flagged default (Itm_Unit_Is_Default 1) sets packet, and the
                // loop stops after it. With no default unit, the main and sub columns stay unset.
                double packet = 1;
                double val = 1;
                foreach (var i in _InvItemsEntity.ObsInvItemsUnits)
                {
                    if (i.Itm_Unit_Is_Default == 1)
                    {
                        packet = ToolsShare.Nvl(i.Itm_Unit_Packet, (double)0);
                        foreach (var ic in _obsInvItemsStores)
                        {
                            // A quantity text containing "###" empties the whole store grid and
                            // ends the split. The break right after Clear stops the enumeration at
                            // once.
                            if (ToolsShare.Nvl(ic["ITM_CURRENT_QUANTITY"], "").Contains("###"))
                            {
                                val = 0;
                                _obsInvItemsStores.Clear();
                                break;
                            }
                            val = ToolsShare.Nvl(ic["ITM_CURRENT_QUANTITY"], (double)0);
                            // Main is val/packet truncated to a whole number, and sub is
                            // the remainder rounded to 3 places. For val 25 and packet 12, main is
                            // 2 and sub is 1; for val 23, main is 1 and sub is 11. A packet of 0
                            // gives Infinity and NaN.
                            ic["ITM_CURRENT_QUANTITY_MAIN"] = Math.Truncate(val / packet);
                            ic["ITM_CURRENT_QUANTITY_SUB"] = Math.Round(val % packet, 3);
                        }

                        // In case replace row because cell edited
                        dg2.ItemsSource = null;
                        dg2.ItemsSource = _obsInvItemsStores;
                        break;
                    }
                }

                // The remaining grids are bound straight to the entity's collections before
                // FillData fills the form.
                dg3.ItemsSource = _InvItemsEntity.ObsInvItemsAccRef_Accounts;
                clearFields3();
                dg4.ItemsSource = _InvItemsEntity.ObsInvAdditional_Items;
                dg5.ItemsSource = _InvItemsEntity.ObsInvItemsOffer;
                dg6.ItemsSource = _InvItemsEntity.ObsOrderLimit_Stor;
                dg7.ItemsSource = _InvItemsEntity.ObsItemsUnitsBarcode_Units;
                dg8.ItemsSource = _InvItemsEntity.ObsInvItemsOfferUnits_Units;
                FillData(_InvItemsEntity);
            }

            else if (e.UserState.ToString() == "ItmMainNum")
            {
                // Only the main-item fields are filled; the unit detail panel, the selected unit
                // and the add-row caption are reset.
                FillMainData(dataDetail);
                btnNew.Focus();
                EnableBtnFields(false);
                Tools.ClearStackPanelFields(sp1);
                FieldsFormat();
                _ItmUnitId = 0;
                _sp1RowIndex = "";
                txbAddRow.Text = RENVAREXMessages.btnAddRow;
            }
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// A double click loads the selected node's item. Binding is called with the tag id, and
        /// the node becomes current for Delete_Completed. The row is then fetched with state
        /// "ItmNum", and GetRowOfItm_Completed clears the busy indicator. The tag is converted
        /// through its string form.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {
                Binding(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), (decimal)0));
                _TreeViewItemCurrentItem = (TreeViewItem)this.treeView1.SelectedItem;
                EnableBtnFields(false);
              
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                InvItemsService.svcItemsClient client = RenvarexWcfFactory.Create<InvItemsService.svcItemsClient>();
                client.GetRowOfItmCompleted += new EventHandler<InvItemsService.GetRowOfItmCompletedEventArgs>(GetRowOfItm_Completed);
                client.GetRowOfItmAsync((decimal)ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(),0), "ItmNum", "ItmNum");
                
            }
        }
      

    }



}
