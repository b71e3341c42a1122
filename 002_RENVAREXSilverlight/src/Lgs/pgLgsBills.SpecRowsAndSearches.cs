/*
 * Lets a logistics bill page pick lookup values and edit its container, truck and pallet spec
 * rows. Each search method builds a column list and an optional filter, hosts a SearchLargeData
 * control in a 400x400 FloatingWindow1 registered with FloatingWinHst, attaches a Closed handler,
 * then calls ShowAndCloseIfOneRowFound. The paired Closed handler copies ReValueDic values into
 * page fields and text boxes when DialogResult is true and clears them otherwise. LostFocus
 * handlers start a search only when _TextChangedFlag is set, then reset it. Add-row handlers need
 * a spec Id chosen by a search, and delete handlers queue Ids of stored rows in
 * _obsDeletedEntitiesInfo before removing them.
 */
#region NameSpaces
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
#endregion

namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {
        #region Search

        /// <summary>
        /// Opens a sub-item lookup whose result arrives later in frmSearchLgsItmSub_Closed. The
        /// type is compared after ToUpper on both sides, so "NAME", "Name" and "name" all pick the
        /// same branch. Type sets which columns are searchable and which text box seeds the search.
        /// </summary>
        private void SearchLgsItmSub(string type)
        {
            // Zero-width columns are hidden in the grid but are still part of the returned row;
            // the Closed handler reads LGS_ITM_SUB_ID from ReValueDic.
            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData fcSearch = null;
            // The filter starts with an always-true clause, so later clauses can each begin with
            // AND without checking whether anything came before.
            string wh = " AND 1=1 ";

            // Nvl turns a null item Id into zero, so the parent-item clause is added only when an
            // item has been chosen. It keeps sub-items of that item plus rows whose LGS_ITM_SUB_ID
            // is 0.
            if (decimal.Zero < ToolsShare.Nvl(_sp6LgsItmId, decimal.Zero))
            {
                wh += " AND (LGS_ITM_ID =" + ToolsShare.Nvl(_sp6LgsItmId, "") + "OR LGS_ITM_SUB_ID=0)";
            }

            // Name mode makes only the name column searchable and seeds the search with the
            // trimmed name box text.
            if (type.ToUpper() == "Name".ToUpper())
            {
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                fcSearch = new SearchLargeData("LGS", "ITEMS_SUB",
                                "LGS_ITM_SUB_ID", cols, wh);
                fcSearch.SearchValue = this.sp6txtLgsItmSubName.Text.Trim();
                fcSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {

                // Num mode makes the number column searchable and seeds from the number box, while
                // focus still returns to the name box after closing.
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

                fcSearch = new SearchLargeData("LGS", "ITEMS_SUB",
                                "LGS_ITM_SUB_ID", cols, wh);
                fcSearch.SearchValue = this.sp6txtLgsItmSubNum.Text.Trim();
                fcSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }
            else if (type.ToUpper() == "Btn".ToUpper())
            {
                // Btn mode makes both columns searchable and sets no SearchValue, so the window
                // opens without a seed.
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
                cols.Add(new SearchColumnInfo() { ColNameA = "LGS_ITM_SUB_NAME_A", ColNameE = "LGS_ITM_SUB_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

                fcSearch = new SearchLargeData("LGS", "ITEMS_SUB",
                                "LGS_ITM_SUB_ID", cols, wh);
                fcSearch.FocusedControlAfterClosed = sp6txtLgsItmSubName;
            }

            // The search control is hosted in a 400x400 floating window registered with
            // the page's FloatingWinHst. The Closed handler is attached before the window is shown,
            // because a single match can close it straight away.
            fcSearch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(fcSearch);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";
            fcSearch.Closed += new EventHandler(frmSearchLgsItmSub_Closed);
            fcSearch.ShowAndCloseIfOneRowFound();
        }

        #endregion

        #region Events

        /// <summary>
        /// A true DialogResult means a row was chosen. Its Id, number and name are copied, with the
        /// name taken from LGS_ITM_SUB_NAME_A for Arabic and LGS_ITM_SUB_NAME_E otherwise. Any
        /// other result, false or null, resets the Id to 0 and empties both boxes, so a cancelled
        /// search leaves no earlier pick behind.
        /// </summary>
        private void frmSearchLgsItmSub_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _sp6LgsItmSubId = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_SUB_ID"], decimal.Zero);
                this.sp6txtLgsItmSubNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_ITM_SUB_NUM"], "");
                this.sp6txtLgsItmSubName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "LGS_ITM_SUB_NAME_A" : "LGS_ITM_SUB_NAME_E"], "");
            }
            else
            {
                _sp6LgsItmSubId = 0;
                this.sp6txtLgsItmSubNum.Text = "";
                this.sp6txtLgsItmSubName.Text = "";
            }
        }

        private void btnLgsItmSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button passes "BTN", while the LostFocus handlers below pass "NUM" and "NAME".
            SearchLgsItm("BTN");
        }

        private void sp6txtLgsItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // The search runs only if the text was edited since the last search. The flag is
            // cleared right after the search is started, so leaving the box again without editing
            // does not reopen the window.
            if (_TextChangedFlag.Value)
            {
                SearchLgsItm("NUM");
                _TextChangedFlag.Value = false;
            }
        }

        private void sp6txtLgsItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Same flag gate as the number box, but this handler searches by name.
            if (_TextChangedFlag.Value)
            {
                SearchLgsItm("NAME");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Adds a container spec row to the bill. It does nothing unless editing is enabled and
        /// SearchCnt has put a nonzero Id in _sp2LgsBldCntSpsId; Nvl turns a null Id into 0, so an
        /// unchosen spec also stops it.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields
                  || 0 == ToolsShare.Nvl(_sp2LgsBldCntSpsId, decimal.Zero))
                return;

            LgsBld_ContainerSpecs newCntSpecs = new LgsBld_ContainerSpecs();
            newCntSpecs.Lgs_Cnt_Sps_Id = ToolsShare.Nvl(_sp2LgsBldCntSpsId, decimal.Zero);
            // Both language names take the same box text, which shows the name in the page
            // language set by frmSearchCnt_Closed.
            newCntSpecs.Lgs_Cnt_Sps_Name_A = ToolsShare.Nvl(sp2txtLgsCntSpsName.Text, "");
            newCntSpecs.Lgs_Cnt_Sps_Name_E = ToolsShare.Nvl(sp2txtLgsCntSpsName.Text, "");
            // The quantity text goes through Nvl with 0.0 as the fallback.
            newCntSpecs.Lgs_Bld_Cnt_Sps_Quantity = ToolsShare.Nvl(sp2txtLgsBldCntSpsQuantity.Text, 0.0);

            // The new row gets no Lgs_Bld_Cnt_Sps_Id. Because of this, dg3btnDelDGRow_Click treats
            // it as unsaved and drops it without queueing a delete.
            _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs.Add(newCntSpecs);
            dg3.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs;

            ClearSp2();
        }

        /// <summary>
        /// Adds a truck spec row, guarded like btnAddRow2_Click but on _sp3LgsBldTrckSpsId, which
        /// must be nonzero.
        /// </summary>
        private void btnAddRow3_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields
                 || 0 == ToolsShare.Nvl(_sp3LgsBldTrckSpsId, decimal.Zero))
                return;

            LgsBld_TruckSpecs newTruckSpecs = new LgsBld_TruckSpecs();
            newTruckSpecs.Lgs_Trck_Sps_Id = ToolsShare.Nvl(_sp3LgsBldTrckSpsId, decimal.Zero);
            newTruckSpecs.Lgs_Trck_Sps_Length = ToolsShare.Nvl(sp3txtLgsTrckSpsLength.Text, 0.0);
            newTruckSpecs.Lgs_Trck_Sps_Width = ToolsShare.Nvl(sp3txtLgsTrckSpsWidth.Text, 0.0);
            newTruckSpecs.Lgs_Trck_Sps_Height = ToolsShare.Nvl(sp3txtLgsTrckSpsHeight.Text, 0.0);
            newTruckSpecs.Lgs_Trck_Sps_Loading_Weight = ToolsShare.Nvl(sp3txtLgsTrckSpsLoadingWeight.Text, 0.0);
            // The cooling Id comes from the combo's SelectedValue, with 0 as the fallback when
            // nothing is selected.
            newTruckSpecs.Com_Id_Warmth = ToolsShare.Nvl(sp3cmbComIdWarmth.SelectedValue, decimal.Zero);
            newTruckSpecs.Lgs_Bld_Trck_Sps_Quantity = ToolsShare.Nvl(sp3txtLgsBldTrckSpsQuantity.Text, 0.0);

            // Like a new container row, this row has no Lgs_Bld_Trck_Sps_Id, so deleting it later
            // queues nothing.
            _LgsBillAccountsOne.ObsLgsBld_TruckSpecs.Add(newTruckSpecs);
            dg4.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_TruckSpecs;

            ClearSp3();
        }

        /// <summary>
        /// Deletes a container spec row after a confirmation. The clicked row is the DataContext of
        /// the button in that grid row. All the work happens in the popup's Closed callback, so
        /// nothing changes until the user answers.
        /// </summary>
        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBld_ContainerSpecs;
            messageBox.Closed += ((sender1, e1) =>
            {
                // Only a true DialogResult goes on. No, Cancel or a closed popup leaves the row in
                // place.
                if (messageBox.DialogResult == true)
                {
                    // The index is looked up when the user confirms, not when the button is
                    // clicked, so it matches the collection as it is now. If the row is already
                    // gone, IndexOf returns -1 and the callback stops.
                    int rowIndex = _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs.IndexOf(clickedRow);
                    if (rowIndex < 0)
                        return;
                    // A positive Id marks a row that is already stored, so it is queued as entity
                    // name, key column and key value for a later delete. For example, Id 42 is
                    // queued as LgsBldContainerSpecs, Lgs_Bld_Cnt_Sps_Id, 42. A null Id becomes 0
                    // through Nvl and is only removed from the list.
                    if (0 < ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ContainerSpecs[rowIndex].Lgs_Bld_Cnt_Sps_Id, decimal.Zero))
                    {
                        DeletedEntityInfo delEntity = new DeletedEntityInfo();
                        delEntity.EntityName = "LgsBldContainerSpecs";
                        delEntity.ColumnName = "Lgs_Bld_Cnt_Sps_Id";
                        delEntity.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_ContainerSpecs[rowIndex].Lgs_Bld_Cnt_Sps_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(delEntity);
                    }

                    // The Id is read before RemoveAt because both use rowIndex, the clicked
                    // row's position, and removing the row first would read the next row's Id
                    // instead.
                    _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs.RemoveAt(rowIndex);
                    dg3.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_ContainerSpecs;
                }
            });

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Truck version of the confirmed delete: the row comes from the button's DataContext and
        /// is removed only on a true DialogResult.
        /// </summary>
        private void dg4btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBld_TruckSpecs;
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    int rowIndex = _LgsBillAccountsOne.ObsLgsBld_TruckSpecs.IndexOf(clickedRow);
                    if (rowIndex < 0)
                        return;
                    // Only truck rows with a positive Lgs_Bld_Trck_Sps_Id are queued as stored
                    // rows, under the names LgsBldTruckSpecs and Lgs_Bld_Trck_Sps_Id.
                    if (0 < ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_TruckSpecs[rowIndex].Lgs_Bld_Trck_Sps_Id, decimal.Zero))
                    {
                        DeletedEntityInfo delEntity = new DeletedEntityInfo();
                        delEntity.EntityName = "LgsBldTruckSpecs";
                        delEntity.ColumnName = "Lgs_Bld_Trck_Sps_Id";
                        delEntity.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_TruckSpecs[rowIndex].Lgs_Bld_Trck_Sps_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(delEntity);
                    }

                    // Remove only after the Id has been queued, since both steps index by
                    // rowIndex.
                    _LgsBillAccountsOne.ObsLgsBld_TruckSpecs.RemoveAt(rowIndex);
                    dg4.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_TruckSpecs;
                }
            });

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Pallet version of the confirmed delete, working on ObsLgsBld_PalletSpecs and grid dg5.
        /// </summary>
        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (!_EnableBtnFields)
                return;

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBld_PalletSpecs;
            messageBox.Closed += ((sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    int rowIndex = _LgsBillAccountsOne.ObsLgsBld_PalletSpecs.IndexOf(clickedRow);
                    if (rowIndex < 0)
                        return;
                    // A stored pallet row, one with a positive Lgs_Bld_Plt_Sps_Id, is queued under
                    // LgsBldPalletSpecs before it is removed.
                    if (0 < ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_PalletSpecs[rowIndex].Lgs_Bld_Plt_Sps_Id, decimal.Zero))
                    {
                        DeletedEntityInfo delEntity = new DeletedEntityInfo();
                        delEntity.EntityName = "LgsBldPalletSpecs";
                        delEntity.ColumnName = "Lgs_Bld_Plt_Sps_Id";
                        delEntity.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBld_PalletSpecs[rowIndex].Lgs_Bld_Plt_Sps_Id, decimal.Zero);
                        _obsDeletedEntitiesInfo.Add(delEntity);
                    }

                    // Removal comes after queueing because both steps index by rowIndex.
                    _LgsBillAccountsOne.ObsLgsBld_PalletSpecs.RemoveAt(rowIndex);
                    dg5.ItemsSource = _LgsBillAccountsOne.ObsLgsBld_PalletSpecs;
                }
            });

            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        #endregion

        #region Search

        /// <summary>
        /// Opens an unfiltered container spec lookup, passing a null filter, with both number and
        /// name searchable and the name column focused. The result goes to frmSearchCnt_Closed.
        /// </summary>
        private void SearchCnt(string type)
        {
            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_CNT_SPS_NAME_A", ColNameE = "LGS_CNT_SPS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData fcSearch = null;

            fcSearch = new SearchLargeData("LGS", "CONTAINER_SPECS",
                             "LGS_CNT_SPS_ID", cols, null);

            // Only "TXT", from the name box LostFocus, seeds the search with the name text. Any
            // other type, such as the button's "btn", opens it without a seed.
            if (type.ToUpper() == "TXT".ToUpper())
                fcSearch.SearchValue = sp2txtLgsCntSpsName.Text.Trim();
            
            fcSearch.FocusedControlAfterClosed = sp2txtLgsCntSpsName;
            fcSearch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(fcSearch);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";
            fcSearch.Closed += new EventHandler(frmSearchCnt_Closed);
            fcSearch.ShowAndCloseIfOneRowFound();
        }

        #endregion

        #region Events

        /// <summary>
        /// Stores the picked Id in _sp2LgsBldCntSpsId, which btnAddRow2_Click needs, and shows the
        /// name in the page language. A cancel resets the Id to 0, so adding a row does nothing
        /// until a new spec is picked.
        /// </summary>
        private void frmSearchCnt_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _sp2LgsBldCntSpsId = ToolsShare.Nvl(frmSearch.ReValueDic["LGS_CNT_SPS_ID"], decimal.Zero);
                sp2txtLgsCntSpsName.Text = (_Lng == RENVAREXLaneguage.Arabic) ? ToolsShare.Nvl(frmSearch.ReValueDic["LGS_CNT_SPS_NAME_A"], "") :
                                            ToolsShare.Nvl(frmSearch.ReValueDic["LGS_CNT_SPS_NAME_E"], "");

            }
            else
            {
                _sp2LgsBldCntSpsId = 0;
                sp2txtLgsCntSpsName.Text = "";
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Forwarder = 327   ///  Consignee = 328   /// Client = 329
        /// </summary>
        private void SearchCln(bool isEmpty, string type, string clnType)
        {
             // A "#" in type marks that the number field started the search. The marker is removed
             // before the type is matched and only stops the box text from being used as
             // SearchValue. For example, "Num#" becomes "Num" with isNumberClicked set to true.
             bool isNumberClicked = type.Contains("#");
            if (isNumberClicked)
                type = type.Replace("#", "");

            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();

            cols.Add(new SearchColumnInfo() { ColNameA = "CLN_ID", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            // CLN_PHONE1 is hidden but returned, so frmSearchCln_Closed can fill the phone box
            // when a client is picked.
            cols.Add(new SearchColumnInfo() { ColNameA = "CLN_PHONE1", ColWidth = 0 });

            // clnType picks the COM_ID_CLIENT filter: FORWARDER gives 327, CONSIGNEE gives 328 and
            // CLIENT gives 329. Any other value leaves the filter empty and leaves txtValue and
            // txtControl unset.
            string wh = "";
            string txtValue = "";
            SearchLargeData fcSearch = null;
            TextBox txtControl = null;

            // Name mode makes the name column searchable and takes the seed from the matching name
            // box.
            if (type.ToUpper() == "Name".ToUpper())
            {
                cols.Add(new SearchColumnInfo() { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                cols.Add(new SearchColumnInfo() { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, IsSerchable = true});

                if (ToolsShare.Nvl(clnType, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=327 ";
                    txtValue = txtClnNameForwarder.Text.Trim();
                    txtControl = txtClnNameForwarder;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=328 ";
                    txtValue = txtClnNameConsignee.Text.Trim();
                    txtControl = txtClnNameConsignee;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CLIENT".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=329 ";
                    txtValue = txtClnNameClient.Text.Trim();
                    txtControl = txtClnNameClient;
                }

                fcSearch = new SearchLargeData("INV_REF", "CLIENT_V",
                              "CLN_ID", cols, wh);

                // When isEmpty is true, neither the seed nor the focus target is set, so the
                // window opens blank and no focus target is set for when it closes.
                if (!isEmpty)
                {
                    if (!isNumberClicked)
                    {
                        fcSearch.SearchValue = txtValue;
                    }

                    fcSearch.FocusedControlAfterClosed = txtControl;
                }
            }
            else if (type.ToUpper() == "Num".ToUpper())
            {
                // Num mode matches CLN_NUM with SearchMode.NumberBeginning and seeds from the
                // matching number box, while focus still returns to the name box.
                cols.Add(new SearchColumnInfo() { ColNameA = "CLN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
                cols.Add(new SearchColumnInfo() { ColNameA = "CLN_NAME_A", ColNameE = "CLN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200});

                if (ToolsShare.Nvl(clnType, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=327 ";
                    txtValue = txtClnNumForwarder.Text.Trim();
                    txtControl = txtClnNameForwarder;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=328 ";
                    txtValue = txtClnNumConsignee.Text.Trim();
                    txtControl = txtClnNameConsignee;
                }
                else if (ToolsShare.Nvl(clnType, "").ToUpper() == "CLIENT".ToUpper())
                {
                    wh += " AND COM_ID_CLIENT=329 ";
                    txtValue = txtClnNumClient.Text.Trim();
                    txtControl = txtClnNameClient;
                }

                fcSearch = new SearchLargeData("INV_REF", "CLIENT_V",
                              "CLN_ID", cols, wh);

                if (!isEmpty)
                {
                    if (!isNumberClicked)
                    {
                        fcSearch.SearchValue = txtValue;
                    }

                    fcSearch.FocusedControlAfterClosed = txtControl;
                }
            }

            FloatingWindow1 fw = new FloatingWindow1();
            fcSearch.FloatingWindowHosted = fw;
            // clnType travels in UserState, so the single frmSearchCln_Closed handler can tell
            // which of the three client roles to fill.
            fcSearch.UserState = ToolsShare.Nvl(clnType, "");
            fw.rootGrid.Children.Add(fcSearch);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";
            fcSearch.Closed += new EventHandler(frmSearchCln_Closed);
            fcSearch.ShowAndCloseIfOneRowFound();
        }

        #endregion

        #region Events

        /// <summary>
        /// Matches UserState without regard to case to choose the forwarder, consignee or client
        /// fields. On a true DialogResult it copies the Id, number and language-specific name, and
        /// for CLIENT also the phone. On any other result it resets that role's Id to 0 and empties
        /// its number and name boxes.
        /// </summary>
        private void frmSearchCln_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    _ClnIdFor = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_ID"], decimal.Zero);
                    txtClnNumForwarder.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_NUM"], "");
                    txtClnNameForwarder.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    _ClnIdCon = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_ID"], decimal.Zero);
                    txtClnNumConsignee.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_NUM"], "");
                    txtClnNameConsignee.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "CLIENT".ToUpper())
                {
                    _ClnIdClient = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_ID"], decimal.Zero);
                    txtClnNumClient.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_NUM"], "");
                    txtClnNameClient.Text = ToolsShare.Nvl(frmSearch.ReValueDic[(_Lng == RENVAREXLaneguage.Arabic) ? "CLN_NAME_A" : "CLN_NAME_E"], "");
                    // Only the CLIENT role fills the phone box, from the hidden CLN_PHONE1 column.
                    txtLgsBlPhone.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CLN_PHONE1"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "FORWARDER".ToUpper())
                {
                    _ClnIdFor = 0;
                    txtClnNumForwarder.Text = "";
                    txtClnNameForwarder.Text = "";
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "CONSIGNEE".ToUpper())
                {
                    _ClnIdCon = 0;
                    txtClnNumConsignee.Text = "";
                    txtClnNameConsignee.Text = "";
                }
                else if (ToolsShare.Nvl(frmSearch.UserState, "").ToUpper() == "CLIENT".ToUpper())
                {
                    _ClnIdClient = 0;
                    txtClnNumClient.Text = "";
                    txtClnNameClient.Text = "";
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// On leaving the container name box, a search seeded with its text runs, but only if the
        /// text was edited. The flag is then cleared.
        /// </summary>
        private void sp2spSearchLgsCntSpsName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchCnt("TXT");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// "btn" does not match "TXT" in SearchCnt, so the button opens the lookup without a seed.
        /// </summary>
        private void sp2btnCntSpsSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchCnt("btn");
        }

        #endregion

        #region Search

        /// <summary>
        /// Opens an unfiltered truck spec lookup in which length, width, height and loading weight
        /// are searchable text columns. Focus moves to the quantity box after closing, and the
        /// result goes to frmSearchTrck_Closed.
        /// </summary>
        private void SearchTrck(string type)
        {
            List<SearchColumnInfo> cols = new List<SearchColumnInfo>();
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_ID", ColWidth = 0 });
            // COM_ID_WARMTH is hidden but returned with the row, next to the visible cooling name
            // column.
            cols.Add(new SearchColumnInfo() { ColNameA = "COM_ID_WARMTH", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LENGTH", ColHeaderA = "الطول", ColHeaderE = "Length", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_WIDTH", ColHeaderA = "عرض", ColHeaderE = "Width", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_HEIGHT", ColHeaderA = "ارتفاع", ColHeaderE = "Height", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            cols.Add(new SearchColumnInfo() { ColNameA = "LGS_TRCK_SPS_LOADING_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "Loading weight", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            // The cooling column shows COM_NAME_A or COM_NAME_E by language and cannot be
            // searched.
            cols.Add(new SearchColumnInfo() { ColNameA = "COM_NAME_A", ColNameE = "COM_NAME_E", ColHeaderA = "التبريد", ColHeaderE = "Cooling", ColWidth = 100 });

            FloatingWindow1 fw = new FloatingWindow1();
            SearchLargeData fcSearch = null;

            fcSearch = new SearchLargeData("LGS", "TRUCK_SPECS",
                             "LGS_TRCK_SPS_ID", cols, null);
            fcSearch.FocusedControlAfterClosed = sp3txtLgsBldTrckSpsQuantity;
            fcSearch.FloatingWindowHosted = fw;
            fw.rootGrid.Children.Add(fcSearch);
            fw.Width = 400;
            fw.Height = 400;
            FloatingWinHst.Add(fw);
            fw.Title = "Window ";
            fcSearch.Closed += new EventHandler(frmSearchTrck_Closed);
            fcSearch.ShowAndCloseIfOneRowFound();
        }

        #endregion

    }
}
