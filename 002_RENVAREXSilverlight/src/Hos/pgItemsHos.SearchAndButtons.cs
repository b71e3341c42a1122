/*
 * Backs the item card's search dialogs, toolbar buttons and tree view on a page that edits one
 * item at a time. Search opens a child window holding a picker. When a pick is accepted, its id
 * goes into _ItmId and _OldItmId, and one svcHospital4Client requests both the item row and its
 * min/max/last figures; the replies arrive in GetRowOfItm_Completed and GetMinMaxLast_Completed.
 * EnableBtnFields switches the page between browse mode and edit mode, and its behaviour depends
 * on _EditSubItmOrEditLevelFlag. Cancel, Edit and Delete use the shared _OldItmId, _ItmId and
 * pending-change collections, so Edit must run before Cancel can restore an item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;
using RENVAREX.Entities.INV;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
namespace RENVAREX.Silverlight.Hos
{
    public partial class pgItemsHos : Page
    {
        #region Items Finding Form


        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            // With the quantity setting on, a pgItemsSearch picker is shown in a 900x500 window
            // and the method returns at once, so none of the column building below runs.
            if (HITCommonDic.SpecialSetting["Items_Search_With_Quantity"] == 1)
            {
                ChildWindow1 search = new ChildWindow1();
                RENVAREX.Silverlight.Search.pgItemsSearch T = new RENVAREX.Silverlight.Search.pgItemsSearch("Num# ", "", "");
                T.ChildWindowHosted = search;
                search.rootGrid.Children.Add(T);
                search.Width = 900;
                search.Height = 500;
                string Title = "بحث ";
                search.Title = Title;
                // The picker reports the chosen item through frmItemsSearch_Closed. The window's
                // own Closed event is passed on to the picker's Event_Closed, so closing the
                // window also reaches the hosted control.
                T.Closed += new EventHandler(frmItemsSearch_Closed);
                search.Closed += new EventHandler(T.Event_Closed);
                search.Show();
                return;
            }
            SearchLargeData T1 = null;
            List<SearchColumnInfo> lstColumns = new List<SearchColumnInfo>();
            // The id column is listed first and has no header. Its name matches the key column
            // "ITM_ID" that is passed to every SearchLargeData constructor below.
            lstColumns.Add(new SearchColumnInfo() { ColNameA = "ITM_ID" });

            // The item-number column is the same in both branches except for its search mode: Text
            // when the setting is 1, Number otherwise.
            if (HITCommonDic.SpecialSetting["Items_Search_Num_As_String"] == 1)
            {

                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100d,
                    SearchMode = SearchMode.Text,
                    IsSerchable = true
                });

            }
            else
            {
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",

                    ColWidth = 100d,
                    SearchMode = SearchMode.Number,
                    IsSerchable = true
                });

            }

            // This Arabic-name column is the only one that sets IsFocused.
            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_NAME_A",
                ColHeaderA = "الاسم ع",
                ColHeaderE = "Name",
                ColWidth = 200d,

                SearchMode = SearchMode.Text,
                IsSerchable = true,
                IsFocused = true

            });

            lstColumns.Add(new SearchColumnInfo()
            {
                ColNameA = "ITM_NAME_E",
                ColHeaderA = "الاسم ن",
                ColHeaderE = "Name",
                ColWidth = 150d,

                SearchMode = SearchMode.Text,
                IsSerchable = true

            });
            // The original-number column is added only when the Appear_Org_Item_Num setting is 1.
            // It is the only column here that also sets ColNameE.
            if (HITCommonDic.SpecialSetting["Appear_Org_Item_Num"] == 1)
            {

                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_NUM_ORGINAL",
                    ColNameE = "ITM_NUM_ORGINAL",
                    ColHeaderA = "الرقم الاصلي",
                    ColHeaderE = "Original no",
                    ColWidth = 100d,

                    SearchMode = SearchMode.Number,
                    IsSerchable = true

                });
            }

            // The barcode checkbox is tested before the serial one, so if both are ticked the
            // search runs in barcode mode and the serial columns are never added.
            if (ckbSearchBarcode.IsChecked.Value)
            {
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_UNIT_BARCODE",
                    ColHeaderA = "الباركود",
                    ColHeaderE = "Barcode",
                    ColWidth = 120d,

                    SearchMode = SearchMode.Number,
                    IsSerchable = true

                });
                // The second constructor argument picks the data set to search: "BARCODE" here,
                // "SERIAL" and "ALLNOTCNCL" in the other branches.
                T1 = new SearchLargeData("ITM", "BARCODE", "ITM_ID", lstColumns);

            }
            else if (ckbSearchSerial.IsChecked.Value)
            {
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "INV_ITM_SERIAL_DESC",
                    ColHeaderA = "الرقم التسلسلي",
                    ColHeaderE = "Serial",
                    ColWidth = 120d,

                    SearchMode = SearchMode.Number,
                    IsSerchable = true

                });
                // The document, store, sales-man and account columns below leave IsSerchable
                // unset, unlike the item and serial columns above.
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "INV_VCHR_NUM",
                    ColHeaderA = "رقم المستند",
                    ColHeaderE = "Vchr no",
                    ColWidth = 70d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "INV_VCHR_DATE",
                    ColHeaderA = "تاريخ المستند",
                    ColHeaderE = "Vchr date",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "VCHR_TYPE_NAME_A",
                    ColHeaderA = "نوع مستند",
                    ColHeaderE = "Vchr type",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "VCHR_TYPE_SUB_NAME_A",
                    ColHeaderA = "نوع المستند فرعي",
                    ColHeaderE = "Vchr type Sub",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "SALES_MAN_NAME_A",
                    ColHeaderA = "مندوب المبيعات",
                    ColHeaderE = "Sales man",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NAME_A",
                    ColHeaderA = "من مستودع",
                    ColHeaderE = "From store",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "STOR_NAME_A2",
                    ColHeaderA = "الى مستودع",
                    ColHeaderE = "To store",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "رقم الحساب",
                    ColHeaderE = "Acc no",
                    ColWidth = 80d

                });
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ACC_NAME_A",
                    ColHeaderA = "اسم الحساب",
                    ColHeaderE = "Acc name",
                    ColWidth = 100d

                });


                T1 = new SearchLargeData("ITM", "SERIAL", "ITM_ID", lstColumns);

            }
            else
            {
                // In this branch the SearchLargeData is built before the ITM_TYPE column is
                // appended to the same list instance. The other two branches finish the list
                // first.
                T1 = new SearchLargeData("ITM", "ALLNOTCNCL", "ITM_ID", lstColumns);
                lstColumns.Add(new SearchColumnInfo()
                {
                    ColNameA = "ITM_TYPE",
                    ColHeaderA = "النوع",
                    ColHeaderE = "Type",
                    ColWidth = 60d,

                });

            }



            ChildWindow1 T2 = new ChildWindow1();
            T1.SearchValue = "";
            T1.ChildWindowHosted = T2;
            T2.rootGrid.Children.Add(T1);
            // The window width follows the same mode choice as the columns: 700 for barcode, 900
            // for serial and 600 for the plain item search.
            if (HITCommonDic.SpecialSetting["Items_Search_With_Quantity"] == 1)
                T2.Width = 1000;
            else if (ckbSearchBarcode.IsChecked.Value)
                T2.Width = 700;
            else if (ckbSearchSerial.IsChecked.Value)
                T2.Width = 900;
            else
                T2.Width = 600;
            T2.Height = 400;
            string Title1 = "Window ";
            T2.Title = Title1;
            // The chosen row comes back through frmSearchLargeData_Closed, and the window's Closed
            // event is passed on to the control's Event_Closed.
            T1.Closed += new EventHandler(frmSearchLargeData_Closed);
            T2.Closed += new EventHandler(T1.Event_Closed);

            T2.Show();

            _TextChangedFlag.Value = false;

        }
        /// <summary>
        /// Loads the item picked in the quantity search. Nothing happens unless the dialog was
        /// accepted and ReValue is non-zero.
        /// </summary>
        private void frmItemsSearch_Closed(object sender, EventArgs e)
        {
            var T = sender as SearchBasic;
            if (T.DialogResult == true && T.ReValue != 0)
            {
                // _OldItmId is set to the same id so that a later Cancel reloads this item rather
                // than clearing the form.
                _ItmId = ToolsShare.Nvl(T.ReValue, 0m);
                _OldItmId = _ItmId;
                // One client sends both requests. Each Completed handler is attached before its
                // async call so the reply cannot arrive before the handler is in place.
                svcHospital4Client waitRow = HitWcfFactory.Create<svcHospital4Client>();
                waitRow.GetRowOfItmCompleted += this.GetRowOfItm_Completed;
                waitRow.GetRowOfItmAsync(_ItmId, "ItmNum");
                waitRow.GetMinMaxLastCompleted += this.GetMinMaxLast_Completed;
                waitRow.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, 0m));
                txtItmNum.Focus();

            }
        }
        /// <summary>
        /// Works like frmItemsSearch_Closed but checks only DialogResult, so an accepted pick with
        /// a zero ReValue still sends the load requests with id 0.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            var T = sender as SearchBasic;
            if (T.DialogResult == true)
            {
                _ItmId = ToolsShare.Nvl(T.ReValue, 0m);
                _OldItmId = _ItmId;
                svcHospital4Client waitRow = HitWcfFactory.Create<svcHospital4Client>();
                waitRow.GetRowOfItmCompleted += this.GetRowOfItm_Completed;
                waitRow.GetRowOfItmAsync(_ItmId, "ItmNum");
                waitRow.GetMinMaxLastCompleted += this.GetMinMaxLast_Completed;
                waitRow.GetMinMaxLastAsync(ToolsShare.Nvl(_ItmId, 0m));
                txtItmNum.Focus();

            }
        }

        #endregion
        #region Method of Buttons's click

        /// <summary>
        /// Stores the mode in _EnableBtnFields and sets the enabled state of controls. In the
        /// normal card (flag 0), editable fields follow vVal and navigation buttons follow !vVal.
        /// In the sub-item or level mode, some fields stay locked whatever vVal is.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {

            _EnableBtnFields = vVal;

            #region Enable Control
            // The nine min, last and max price boxes are disabled in both modes.
            txtMinBuyPrice.IsEnabled = false;
            txtMinCost.IsEnabled = false;
            txtMinSalePrice.IsEnabled = false;

            txtLastBuyPrice.IsEnabled = false;
            txtLastCost.IsEnabled = false;
            txtLastSalePrice.IsEnabled = false;

            txtMaxBuyPrice.IsEnabled = false;
            txtMaxCost.IsEnabled = false;
            txtMaxSalePrice.IsEnabled = false;
            if (_EditSubItmOrEditLevelFlag == 0)
            {
                txtItmNameA.IsEnabled = vVal;
                txtItmNameE.IsEnabled = vVal;
                txtItmNumOrginal.IsEnabled = vVal;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
                ckbItmCanceledFlag.IsEnabled = vVal;

                txtItmCanceledDate.IsEnabled = vVal;

                #region Items Card


                cmbComIdItemClass.IsEnabled = vVal;


                cmbUnitId.IsEnabled = vVal;
                cmbTaxId.IsEnabled = vVal;

                txtItmDiscountPercent.IsEnabled = vVal;

                txtItmProfitPercent.IsEnabled = vVal;
                txtItmProfitPercent1.IsEnabled = vVal;

                cmbBrndId.IsEnabled = vVal;
                cmbCountryId.IsEnabled = vVal;

                txtItmOrderLimit.IsEnabled = vVal;
                ckbItmCollectingItem.IsEnabled = vVal;
                ckbItmBalanceFlag.IsEnabled = vVal;

                txtItmShelf.IsEnabled = vVal;

                txtItmNote.IsEnabled = vVal;

                #endregion

                #region Acc Card

                // sv1 and the sp3 account controls form the account card. Only this branch changes
                // them.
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
                #endregion

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;




                // Browse buttons are the opposite of the edit fields, so Save and Cancel cannot be
                // used at the same time as New, Delete or Edit.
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
                // In the sub-item or level mode, the names, original number and cancel flag and
                // date stay disabled. Main-item links, classification, units, prices and notes can
                // still be edited. The account card controls are left in whatever state they were
                // in.
                txtItmNameA.IsEnabled = false;
                txtItmNameE.IsEnabled = false;
                txtItmNumOrginal.IsEnabled = false;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
                ckbItmCanceledFlag.IsEnabled = false;

                txtItmCanceledDate.IsEnabled = false;

                #region Items Card


                cmbComIdItemClass.IsEnabled = vVal;


                cmbUnitId.IsEnabled = vVal;
                cmbTaxId.IsEnabled = vVal;

                txtItmDiscountPercent.IsEnabled = vVal;

                txtItmProfitPercent.IsEnabled = vVal;
                txtItmProfitPercent1.IsEnabled = vVal;

                cmbBrndId.IsEnabled = vVal;
                cmbCountryId.IsEnabled = vVal;

                txtItmOrderLimit.IsEnabled = vVal;
                ckbItmCollectingItem.IsEnabled = vVal;
                ckbItmBalanceFlag.IsEnabled = vVal;

                txtItmShelf.IsEnabled = vVal;

                txtItmNote.IsEnabled = vVal;

                #endregion

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;




                // Only Edit and Search switch with the mode here. New, Delete, Print, Reindex,
                // tree expand/collapse and the sub-item button stay off.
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
            #endregion




        }

        #region Click
        /// <summary>
        /// If an item was loaded before editing (_OldItmId is non-zero), it is fetched again from
        /// the service, which replaces the unsaved edits. Otherwise the form is cleared.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldItmId != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                svcHospital4Client waitRow = HitWcfFactory.Create<svcHospital4Client>();
                waitRow.GetRowOfItmCompleted += this.GetRowOfItm_Completed;
                waitRow.GetRowOfItmAsync(_OldItmId, "ItmNum");
                waitRow.GetMinMaxLastCompleted += this.GetMinMaxLast_Completed;
                waitRow.GetMinMaxLastAsync(ToolsShare.Nvl(_OldItmId, 0m));
            }
            else
            {
                ClearField();
            }

            // Browse mode is restored straight away, without waiting for the reload requests to
            // complete.
            EnableBtnFields(false);
        }


        /// <summary>
        /// Refuses to edit unless an item number is showing and _ItmId is non-zero. A typed number
        /// with no loaded id is rejected.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {

            if (txtItmNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_ItmId, 0m) == 0)
            {
                MessageBox.Show(HITMessages.NothingToEdit);
                return;
            }
            // These saved values let Cancel reload the same item and keep the main-item id as it
            // was when editing began.
            _OldItmId = _ItmId;
            _ItmMainIdFirstEditValue = _ItmMainId;
            _ItemIdUsertState = "";
            EnableBtnFields(true);
            txtItmNum.Focus();

            // Clears the sp1 panel fields and reapplies formatting after the switch to edit mode.
            Tools.ClearStackPanelFields(sp1);
            FieldsFormat();

            // Empties the pending units, account references and deletion lists, so a save records
            // only changes made during this edit.
            _obsInvItemsUnitsForSave.Clear();
            _obsDeletedEntitiesInfo.Clear();
            _obsInvItemsAccRefForSave.Clear();

        }

        /// <summary>
        /// The delete itself waits for the confirmation popup. Only a true DialogResult from
        /// messageBox_Closed continues.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }
        void messageBox_Closed(object sender, EventArgs e)
        {


            if ((sender as MessageBoxPopUp).DialogResult == true)
            {

                if (ToolsShare.Nvl(_ItmId, 0m) == 0)
                {
                    MessageBox.Show(HITMessages.ChooseItem);
                    return;
                }
                else
                {

                    // _TreeViewItemCount includes the item itself when it is its own main item, so
                    // one is taken off. Example: a count of 3 with _ItmId equal to _ItmMainId
                    // gives 2, and a main-flagged item is then refused. A count of 1 gives 0 and
                    // the delete goes ahead.
                    int Curr_TreeViewItemCount = _TreeViewItemCount;
                    if (_ItmId == _ItmMainId)
                        Curr_TreeViewItemCount--;


                    if (Curr_TreeViewItemCount > 0)
                    {
                        if (rdbItmMainFlagM.IsChecked == true)
                        {
                            MessageBox.Show(HITMessages.CanNotDeletedForExistenceItems);
                            return;
                        }
                    }

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;


                    // Two deletion records, one for item units and one for account references,
                    // each keyed by Itm_Id, are added to the shared _obsDeletedEntitiesInfo. They
                    // are sent with the item id in DeleteAsync. btnEdit_Click is what empties that
                    // collection.
                    DeletedEntityInfo DeleteInvItemsUnits = new DeletedEntityInfo();
                    DeleteInvItemsUnits.EntityName = "InvItemsUnitsAll";
                    DeleteInvItemsUnits.ColumnName = "Itm_Id";
                    DeleteInvItemsUnits.ColumnData = ToolsShare.Nvl(_ItmId, 0m);

                    _obsDeletedEntitiesInfo.Add(DeleteInvItemsUnits);


                    DeletedEntityInfo DeleteInvItemsAccRef = new DeletedEntityInfo();
                    DeleteInvItemsAccRef.EntityName = "InvItemsAccRefAll"; ;
                    DeleteInvItemsAccRef.ColumnName = "Itm_Id";
                    DeleteInvItemsAccRef.ColumnData = ToolsShare.Nvl(_ItmId, 0m);

                    _obsDeletedEntitiesInfo.Add(DeleteInvItemsAccRef);



                    svcHospital4Client wait = HitWcfFactory.Create<svcHospital4Client>();
                    wait.DeleteCompleted += this.Delete_Completed;
                    wait.DeleteAsync(_ItmId, _obsDeletedEntitiesInfo);

                }

            }
        }


        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client waitRow = HitWcfFactory.Create<svcHospital4Client>();
            // The send timeout is raised to two hours before the re-order call so a long re-index
            // is not cut off by the binding's default timeout.
            waitRow.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            waitRow.reOrderKeyCompleted += this.reOrderKey_Completed;
            waitRow.reOrderKeyAsync();
        }


        /// <summary>
        /// Choosing the main ("M") radio sets _CurrentMainFlag to 1 and hides the fields controlled
        /// by VisibilityMyFields. _CorrectMainFlag changes only while _GetItmMainFlag is false.
        /// </summary>
        private void rdbItmMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 1;

                VisibilityMyFields(Visibility.Collapsed);
            }
            else
            {
                _CurrentMainFlag = 2;
                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 2;

            }
        }

        /// <summary>
        /// Mirrors the main-flag handler: choosing the sub ("S") radio sets the flag to 2 and shows
        /// the hidden fields again.
        /// </summary>
        private void rdbItmMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 2;

                VisibilityMyFields(Visibility.Visible);
            }
            else
            {
                _CurrentMainFlag = 1;
                if (_GetItmMainFlag == false)
                    _CorrectMainFlag = 1;

            }
        }


        #endregion


        /// <summary>
        /// Expands each root node, then all of its descendants, through ExpandAllTreeViewItems.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (TreeViewItem item in treeView1.Items)
            {
                ExpandAllTreeViewItems(item);
            }
        }

        /// <summary>
        /// A collapsed node is expanded first. The recursive call is then queued on the dispatcher,
        /// so the children are walked only after the expansion has been processed. On that second
        /// call the node is already expanded and the method moves on to its child items.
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
            {
                foreach (TreeViewItem item in currentTreeViewItem.Items)
                {
                    ExpandAllTreeViewItems(item);
                }
            }
        }

        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            foreach (TreeViewItem item in this.treeView1.Items)
            {
                CollapseAllTreeViewItems(item);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Collapses a subtree without recursion by popping nodes from an explicit stack and
        /// pushing their children, so deep trees do not need nested calls. The busy indicator is
        /// switched on and off inside each call as well as around the loop in btnCollapseAll_Click.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            Stack<TreeViewItem> treeViewItemsToBeCollapsed = new Stack<TreeViewItem>();
            treeViewItemsToBeCollapsed.Push(rootTreeViewItem);

            while (treeViewItemsToBeCollapsed.Count != 0)
            {
                TreeViewItem currentTreeViewItem = treeViewItemsToBeCollapsed.Pop();

                // Collapse
                currentTreeViewItem.IsExpanded = false;

                foreach (TreeViewItem currentTreeViewItemChild in currentTreeViewItem.Items)
                {
                    treeViewItemsToBeCollapsed.Push(currentTreeViewItemChild);
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens a second instance of this page in a child window for the current main item and
        /// item type, with EditSubItmOrEditLevelFlag set to 1. The title is set only for Arabic or
        /// English and stays empty for any other language.
        /// </summary>
        private void btnEditSubItmOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow1 T2 = new ChildWindow1();
            pgItemsHos Found = new pgItemsHos(ToolsShare.Nvl(_ItmMainId, 0m), _ItmType);
            Found.EditSubItmOrEditLevelFlag = 1;

            T2.rootGrid.Children.Add(Found);
            T2.Width = 990;
            T2.Height = 550;
            string Title = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Title = "كرت المواد";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Title = "Items card ";
            }
            T2.Title = Title;
            T2.Show();
        }

        /// <summary>
        /// Switches to browse mode and loads the item in the double-clicked row. The id is read
        /// from the selected RowDic using toolsSearch.IDColumnName, and defaults to 0 when it is
        /// null.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcHospital4Client waitRow = HitWcfFactory.Create<svcHospital4Client>();
            waitRow.GetRowOfItmCompleted += this.GetRowOfItm_Completed;
            waitRow.GetRowOfItmAsync(ToolsShare.Nvl((((RowDic)(dataGrid1.SelectedItem))[(toolsSearch.IDColumnName)]), 0m), "ItmNum");
            waitRow.GetMinMaxLastCompleted += this.GetMinMaxLast_Completed;
            waitRow.GetMinMaxLastAsync(ToolsShare.Nvl((((RowDic)(dataGrid1.SelectedItem))[toolsSearch.IDColumnName]), 0m));
        }
        #endregion


    }
}
