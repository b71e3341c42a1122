/*
 * Handles the cancel, delete, search and quantity-editing actions of a page that edits one
 * collection-process header (_OneClctPrc_Itm_Unit_Stor), its component rows in dg1 and further
 * lists in dg2 to dg4. Each server action creates a new service client, attaches a completion
 * handler and calls the async method with a user-state string such as "LOAD", "MAIN" or "TXT_ITM",
 * which the handler reads to choose its follow-up. Loading by process id, from cancel or from a
 * search pick, ends in GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed, which stores the header
 * and then requests its component rows. Quantity edits use state captured earlier: GotFocus
 * records the old run quantity, and _DicExClctdPrcQuantity holds each row's last quantity by guid
 * key, so a new run quantity rescales every row before costs are recomputed.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Browser;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
#endregion

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemCollectionsProcess : Page
    {
        /// <summary>
        /// Completion handler for loading one header by process id. The user state is split on '#':
        /// the first token decides whether component rows are fetched, and the second decides
        /// whether an empty result turns into navigation.
        /// </summary>
        void GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed(object sender, InvItemCollectionsProcessService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs e)
        {

            try
            {
                // Only the first returned entity is checked for an error marker; any answer other
                // than "CONTINUE" is shown to the user and ends the handler.
                string strResult = Tools.IsErrorEntity<ClctPrc_Itm_Unit_Stor>(e.Result.FirstOrDefault());
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // A failed call stops here; a null result goes on as no records.
                if (e.Error != null) return;
            }

            // Example: "LOAD" gives one token, so the NEXT/PREVIOUS checks below are skipped;
            // "X#NEXT" gives two tokens, with "NEXT" second.
            string[] arrValues = e.UserState.ToString().Split('#');

            // When no record matched, the busy indicator stays up with the NoRecords text, and the
            // current header is replaced or cleared so no values of the previous record remain.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.NoRecords;
                MybusyIndicator.IsBusy = true;
                if (_OneClctPrc_Itm_Unit_Stor == null)
                    _OneClctPrc_Itm_Unit_Stor = new ClctPrc_Itm_Unit_Stor();
                else
                    Tools.ClearFields<ClctPrc_Itm_Unit_Stor>(_OneClctPrc_Itm_Unit_Stor);

                // An empty NEXT result moves to the last record and an empty PREVIOUS result moves
                // to the first, and no detail request is sent. ToUpper makes the check ignore
                // case.
                if (arrValues.Count() > 1)
                {
                    if (arrValues[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                        return;
                    }
                    else if (arrValues[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                        return;
                    }
                }


                // In every other empty case, component rows are still requested for the emptied
                // header; a null id is sent as -1 here, not as 0.
                InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();

                CltSVCOb.GetClctdPrcItm_UnitStorFromClcPrctIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctdPrcItm_UnitStorFromClcPrctIdCompletedEventArgs>(GetClctdPrcItm_UnitStorFromClcPrctId_Completed);
                CltSVCOb.GetClctdPrcItm_UnitStorFromClcPrctIdAsync(Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, -1M));
            }
            else
            {
                _OneClctPrc_Itm_Unit_Stor = e.Result[0];

                // Component rows are fetched only for a "LOAD" first token; with any other token
                // the header is stored and nothing more is requested here.
                if (Tools.Nvl(arrValues[0], "") == "LOAD")
                {
                    InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                    CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();

                    CltSVCOb.GetClctdPrcItm_UnitStorFromClcPrctIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctdPrcItm_UnitStorFromClcPrctIdCompletedEventArgs>(GetClctdPrcItm_UnitStorFromClcPrctId_Completed);
                    CltSVCOb.GetClctdPrcItm_UnitStorFromClcPrctIdAsync(Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M));

                }
            }
        }

        #region Progress Buttons
        /// <summary>
        /// Discards unsaved edits: it locks the inputs, drops any pending deletions, then reloads
        /// the stored record.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(false);

            _obsDeletedEntitiesInfo.Clear();

            // A nonzero id is reloaded with "LOAD", which also re-requests its component rows; an
            // id of 0 or null moves to the last record instead.
            if (Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M) != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                CltSVCOb.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                CltSVCOb.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M), "LOAD");

            }
            else if (Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M) == 0)
            {
                Navigation("LAST");
            }

        }

        /// <summary>
        /// Only asks for confirmation; the deletion happens in messageBox_Closed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp msgWindow = new MessageBoxPopUp();
            msgWindow.Closed += new EventHandler(messageBox_Closed);
            msgWindow.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);

        }

        /// <summary>
        /// Runs however the dialog closes; only DialogResult true deletes, and any other result
        /// leaves the record untouched.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            // if button is OK
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {

                // The list is rebuilt from empty so entries left from an earlier action are not
                // sent. Three entries keyed by Clct_Prc_Id are added: detail rows, employee rows,
                // and the header last.
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo DelEntctPrcItm_Unit_StorInfo = new DeletedEntityInfo();
                DelEntctPrcItm_Unit_StorInfo.EntityName = "InvItemCollectionsProcessDAll"; DelEntctPrcItm_Unit_StorInfo.ColumnName = "Clct_Prc_Id"; DelEntctPrcItm_Unit_StorInfo.ColumnData = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M);
                _obsDeletedEntitiesInfo.Add(DelEntctPrcItm_Unit_StorInfo);

                DeletedEntityInfo DelClctPrcEmployeeAll = new DeletedEntityInfo();
                DelClctPrcEmployeeAll.EntityName = "InvClctPrcEmployeeAll"; DelClctPrcEmployeeAll.ColumnName = "Clct_Prc_Id"; DelClctPrcEmployeeAll.ColumnData = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M);
                _obsDeletedEntitiesInfo.Add(DelClctPrcEmployeeAll);

                DeletedEntityInfo DelEntctPrcItm_Unit_StorM = new DeletedEntityInfo();
                DelEntctPrcItm_Unit_StorM.EntityName = "InvItemCollectionsProcess"; DelEntctPrcItm_Unit_StorM.ColumnName = "Clct_Prc_Id"; DelEntctPrcItm_Unit_StorM.ColumnData = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Id, 0M);
                _obsDeletedEntitiesInfo.Add(DelEntctPrcItm_Unit_StorM);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();
                CltSVCOb.DeleteCompleted += new EventHandler<InvItemCollectionsProcessService.DeleteCompletedEventArgs>(Delete_Completed);
                // "MAIN" tells Delete_Completed to clear the page and navigate.
                CltSVCOb.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }

        }
        /// <summary>
        /// Finishes a delete. An error in the result, or any exception while checking it, hides the
        /// busy indicator and stops; otherwise the user state picks the follow-up.
        /// </summary>
        void Delete_Completed(object sender, InvItemCollectionsProcessService.DeleteCompletedEventArgs e)
        {

            try
            {
                string strResult = Tools.IsErrorEntity(e.Result);
                if (strResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strResult);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }


            // For "MAIN", every grid collection and the per-row quantity dictionary are emptied
            // and rebound, then the page moves to the previous record. If no header is held,
            // nothing is cleared.
            if (e.UserState == "MAIN")
            {

                if (_OneClctPrc_Itm_Unit_Stor != null)
                {
                    _DicExClctdPrcQuantity.Clear();
                    _obsClctdPrcItm_UnitStor.Clear();
                    dg1.ItemsSource = _obsClctdPrcItm_UnitStor;

                    _ObsClctPrcOut_Itm_Unit.Clear();
                    dg2.ItemsSource = _ObsClctPrcOut_Itm_Unit;

                    _ObsClctPrcIn_Itm_Unit.Clear();
                    dg3.ItemsSource = _ObsClctPrcIn_Itm_Unit;

                    _ObsInvClctPrcEmployee.Clear();
                    dg4.ItemsSource = _ObsInvClctPrcEmployee;

                    Navigation("PREVIOUS");
                }
            }

            else if (e.UserState == "TXT_ITM")
            {
                // For "TXT_ITM", the same collections are emptied, then the item collections of
                // the header's Itm_Main_Id (0 if null) are requested with "LOAD".
                _DicExClctdPrcQuantity.Clear();
                _obsClctdPrcItm_UnitStor.Clear();
                dg1.ItemsSource = _obsClctdPrcItm_UnitStor;

                _ObsClctPrcOut_Itm_Unit.Clear();
                dg2.ItemsSource = _ObsClctPrcOut_Itm_Unit;

                _ObsClctPrcIn_Itm_Unit.Clear();
                dg3.ItemsSource = _ObsClctPrcIn_Itm_Unit;

                _ObsInvClctPrcEmployee.Clear();
                dg4.ItemsSource = _ObsInvClctPrcEmployee;

                InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();

                CltSVCOb.GetInvItemCollectionsFromItmMainIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetInvItemCollectionsFromItmMainIdCompletedEventArgs>(GetInvItemCollectionsFromItmMainId_Completed);
                CltSVCOb.GetInvItemCollectionsFromItmMainIdAsync(Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Itm_Main_Id, 0M), "LOAD");

            }
            // Reached after either branch, and also for an unrecognised state.
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region Search
        /// <summary>
        /// Opens a search window over CLCT_PRC records limited to the selected voucher type; the
        /// picked row's id comes back in frmSearch_Closed.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            List<SearchColumnInfo> SColInfo = new List<SearchColumnInfo>();

            // Width 0 hides the key column, but it stays listed so its value is returned in
            // ReValueDic.
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "CLCT_PRC_ID", ColWidth = 0 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "CLCT_PRC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "CLCT_PRC_DATE", ColHeaderA = "التاريخ", ColHeaderE = "Date", ColWidth = 120 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NUM", ColNameE = "ITM_NUM", ColHeaderA = "رقم المادة", ColHeaderE = "Item No ", ColWidth = 100 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_NAME_A", ColNameE = "ITM_NAME_E", ColHeaderA = "اسم المادة", ColHeaderE = "Item name ", ColWidth = 120 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "CLCT_PRC_QUANTITY", ColNameE = "CLCT_PRC_QUANTITY", ColHeaderA = "الكمية", ColHeaderE = "Qty", ColWidth = 100 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "UNIT_NAME_A", ColNameE = "UNIT_NAME_E", ColHeaderA = "الوحدة", ColHeaderE = "Unit", ColWidth = 60 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "MCHN_NAME_A", ColNameE = "MCHN_NAME_E", ColHeaderA = "الالة", ColHeaderE = "Machine", ColWidth = 100 });
            SColInfo.Add(new SearchColumnInfo() { ColNameA = "CLCT_PRC_NOTE", ColNameE = "CLCT_PRC_NOTE", ColHeaderA = "ملاحظة", ColHeaderE = "Note", ColWidth = 100 });

            // Six columns are made searchable, each with a mode matching its data; quantity, unit
            // and the key column are not searchable. SingleOrDefault would throw if a ColNameA
            // appeared twice.
            SearchColumnInfo ColNum = SColInfo.Where(s => s.ColNameA == "CLCT_PRC_NUM").SingleOrDefault();
            if (ColNum != null) { ColNum.IsSerchable = true; ColNum.SearchMode = SearchMode.Number; }

            SearchColumnInfo ColDate = SColInfo.Where(s => s.ColNameA == "CLCT_PRC_DATE").SingleOrDefault();
            if (ColDate != null) { ColDate.IsSerchable = true; ColDate.SearchMode = SearchMode.Date; }

            SearchColumnInfo ColItmNum = SColInfo.Where(s => s.ColNameA == "ITM_NUM").SingleOrDefault();
            if (ColItmNum != null) { ColItmNum.IsSerchable = true; ColItmNum.SearchMode = SearchMode.Number; }

            SearchColumnInfo ColItmName = SColInfo.Where(s => s.ColNameA == "ITM_NAME_A").SingleOrDefault();
            if (ColItmName != null) { ColItmName.IsSerchable = true; ColItmName.SearchMode = SearchMode.Text; }

            SearchColumnInfo ColMchnName = SColInfo.Where(s => s.ColNameA == "MCHN_NAME_A").SingleOrDefault();
            if (ColMchnName != null) { ColMchnName.IsSerchable = true; ColMchnName.SearchMode = SearchMode.Text; }

            SearchColumnInfo ColNote = SColInfo.Where(s => s.ColNameA == "CLCT_PRC_NOTE").SingleOrDefault();
            if (ColNote != null) { ColNote.IsSerchable = true; ColNote.SearchMode = SearchMode.Text; }

            FloatingWindow1 Fwin = new FloatingWindow1(); SearchLargeData frmSearch = null;
            // With no voucher type selected, the filter becomes " VCHR_TYPE_ID = 0".
            frmSearch = new SearchLargeData("CLCT_PRC", "ALL", "CLCT_PRC_ID", SColInfo, " VCHR_TYPE_ID = " + Tools.Nvl(cmbVchrType.SelectedValue, 0M));
            frmSearch.SearchValue = "";
            frmSearch.FloatingWindowHosted = Fwin;
            Fwin.rootGrid.Children.Add(frmSearch);

            Fwin.Width = 450; Fwin.Height = 400;
            FloatingWinHst.Add(Fwin);
            Fwin.Title = "Window ";
            frmSearch.Closed += new EventHandler(frmSearch_Closed);

            Fwin.Show();
        }

        /// <summary>
        /// Loads the picked record. Closing without a pick leaves ReValueDic null or empty and
        /// changes nothing.
        /// </summary>
        void frmSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic SearchWindow = sender as SearchBasic;

            if (SearchWindow.ReValueDic != null && SearchWindow.ReValueDic.Count > 0)
            {
                if (_OneClctPrc_Itm_Unit_StorTmp == null)
                    _OneClctPrc_Itm_Unit_StorTmp = new ClctPrc_Itm_Unit_Stor();
                else
                    Tools.ClearFields<ClctPrc_Itm_Unit_Stor>(_OneClctPrc_Itm_Unit_StorTmp);

                InvItemCollectionsProcessService.svcItemCollectionsProcessClient CltSVCOb;
                CltSVCOb = HitWcfFactory.Create<InvItemCollectionsProcessService.svcItemCollectionsProcessClient>();

                CltSVCOb.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompleted += new EventHandler<InvItemCollectionsProcessService.GetClctPrc_Itm_Unit_StorFromClctPrcIdCompletedEventArgs>(GetClctPrc_Itm_Unit_StorFromClctPrcId_Completed);
                // The id is read straight from ReValueDic, and "LOAD" makes the completion handler
                // replace the header and fetch its rows.
                CltSVCOb.GetClctPrc_Itm_Unit_StorFromClctPrcIdAsync(Tools.Nvl(SearchWindow.ReValueDic["CLCT_PRC_ID"], 0M), "LOAD");

            }

        }

        #endregion

        #region Search Item
        /// <summary>
        /// The buttons always search and pass "btn"; the LostFocus handlers search only after
        /// typing and pass an empty string. All four clear the change flag afterwards.
        /// </summary>
        private void btnSearchItmNum_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Num", "TXT_ITM", "btn"); _TextChangedFlag.Value = false;
        }

        private void btnSearchItmName_Click(object sender, RoutedEventArgs e)
        {
            SearchItem(false, "Name", "TXT_ITM", "btn"); _TextChangedFlag.Value = false;
        }

        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Clearing the flag stops a later focus loss with no new typing from repeating the
            // search.
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Num", "TXT_ITM", ""); _TextChangedFlag.Value = false;
            }
        }

        private void txtItmNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchItem(false, "Name", "TXT_ITM", ""); _TextChangedFlag.Value = false;
            }
        }

        #endregion

        #region TextBox Event
        /// <summary>
        /// Rescales only when the text changed and parses as a number. The flag is cleared in
        /// either case, so an invalid entry is not re-checked.
        /// </summary>
        private void txtClctPrcQuantity_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (Tools.IsDouble(txtClctPrcQuantity.Text))
                {
                    ClctPrcQuantityChange();
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Applies a new run quantity to every component row in proportion, using
        /// _ExClctPrcQuantity from GotFocus and each row's last quantity in _DicExClctdPrcQuantity.
        /// </summary>
        void ClctPrcQuantityChange()
        {

            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity = Tools.Nvl(txtClctPrcQuantity.Text, 0.0);
            txtClctPrcQuantity.Text = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 0.0).ToString(CommonValues.QuantDigitFormat);

            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost = 0;
            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost = 0;

            Double Qunt = 0;
            foreach (ClctdPrc_Itm_Unit_Stor CurvClctdPrc_Itm_Unit_Stor in _obsClctdPrcItm_UnitStor)
            {
                // The per-unit amount is the stored row quantity divided by the old run quantity.
                // Example: an old run of 10 with a row of 25 gives 2.5, so a new run of 4 gives
                // 10. Every row's key must already be in the dictionary, since the indexer throws
                // on a missing key.
                Qunt = (Tools.Nvl(_DicExClctdPrcQuantity[Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Guid_Key, "")], 0.0)) / _ExClctPrcQuantity;
                CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity = Tools.Nvl(((Qunt) * (_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity)), 0.0);



                // Damage is scaled from its current value by the same ratio: 5, with an old run of
                // 10 and a new run of 4, becomes 2.
                CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity_Damage = Tools.Nvl((((CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity_Damage) / (_ExClctPrcQuantity)) * (_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity)), 0.0);

                // Storing the new quantity makes the next change scale from it.
                _DicExClctdPrcQuantity[Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Guid_Key, "")] = Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity, 0.0);
            }

            // The header damage is rescaled only while its box holds a number.
            if (Tools.IsDouble(txtClctPrcQuantityDamage.Text))
            {
                _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage = Tools.Nvl((((_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage) / (_ExClctPrcQuantity)) * (_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity)), 0.0);
                txtClctPrcQuantityDamage.Text = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage, 0.0).ToString(CommonValues.QuantDigitFormat);
            }

            // Costs depend on the new row quantities, so they are recomputed after the loop.
            CalculatCost();
            dg1.ItemsSource = _obsClctdPrcItm_UnitStor;
        }

        private void CalculatCost()
        {

            // The header total is built by adding to its current value, so it must start from
            // zero.
            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost = 0;
            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost = 0;

            foreach (ClctdPrc_Itm_Unit_Stor CurvClctdPrc_Itm_Unit_Stor in _obsClctdPrcItm_UnitStor)
            {

                // Each row's cost applies to its quantity plus its out quantity minus its in
                // quantity, with nulls counted as 0. Example: cost 2, quantity 10, out 3 and in 1
                // give 2 × 12 = 24.
                CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Total_Cost = Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Cost, 0.0) * (Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity, 0.0) + Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity_Out, 0.0) - Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Quantity_In, 0.0));
                _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, 0.0) + Tools.Nvl(CurvClctdPrc_Itm_Unit_Stor.Clctd_Prc_Total_Cost, 0.0);
            }
            // A zero or null run quantity makes this double division give Infinity, or NaN when
            // the total is also zero.
            _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, 0.0) / Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 0.0);

            txtClctCost.Text = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Cost, 0.0).ToString(CommonValues.DigitFormat);
            txtTotalCost.Text = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Total_Cost, 0.0).ToString(CommonValues.DigitFormat);
        }

        /// <summary>
        /// The text is reformatted and then parsed back, so the stored damage matches the formatted
        /// text shown. The change flag is not cleared here.
        /// </summary>
        private void txtClctPrcQuantityDamage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true && Tools.IsDouble(txtClctPrcQuantityDamage.Text))
            {
                txtClctPrcQuantityDamage.Text = Tools.Nvl(txtClctPrcQuantityDamage.Text, 0.0).ToString(CommonValues.QuantDigitFormat);
                _OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity_Damage = Tools.Nvl(txtClctPrcQuantityDamage.Text, 0.0);
            }
        }

        private void txtClctPrcQuantity_GotFocus(object sender, RoutedEventArgs e)
        {
            // Captures the run quantity before the user edits it, because the scaling in
            // ClctPrcQuantityChange divides by this value. A null or zero quantity becomes 1, so the
            // stored component quantities are taken as per-unit amounts.
            _ExClctPrcQuantity = Tools.Nvl(_OneClctPrc_Itm_Unit_Stor.Clct_Prc_Quantity, 1.0);
            if (_ExClctPrcQuantity == 0) _ExClctPrcQuantity = 1.0;
        }

        #endregion

        #region Data Grid Events
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Row headers are 1-based: the row at index 0 is labelled 1.
            e.Row.Header = (e.Row.GetIndex() + 1);
        }

        /// <summary>
        /// Sets _StartInput to 1 when typing starts in the quantity, out or in column, found by
        /// column Name; typing in any other column leaves it unchanged.
        /// </summary>
        private void dg1_TextInputStart(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            if ((string)((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty) == "dg1txtClctdPrcQuantity")
            {
                _StartInput = 1;
            }
            else if ((string)((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty) == "dg1txtClctdPrcQuantityOut")
            {
                _StartInput = 1;
            }
            else if ((string)((DependencyObject)dg1.CurrentColumn).GetValue(FrameworkElement.NameProperty) == "dg1txtClctdPrcQuantityIn")
            {
                _StartInput = 1;
            }
        }
        #endregion
    }
}
