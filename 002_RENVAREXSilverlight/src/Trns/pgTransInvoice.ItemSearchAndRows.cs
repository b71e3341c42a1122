/*
 * Handles the item and price-list lookups for the detail-row entry panel, and the delete and edit
 * actions on the detail grid dg1. SearchItem and SearchPrclst each build column definitions, host
 * a SearchLargeData grid in a new floating window registered with FloatingWinHst, and attach a
 * Closed handler. That handler copies the chosen row from ReValueDic into the page's id fields and
 * sp1 text boxes, or clears them when the lookup is not confirmed. The two delete handlers ask for
 * confirmation, put one DeletedEntityInfo in the shared _obsDeletedEntitiesInfo, count up
 * _MybusyIndicatorCount and call DeleteTransInvoiceAsync, whose reply goes to
 * DeleteTransInvoice_Completed. The edit handler copies the selected row of
 * _obsTransInvoiceD_LdUnld_Itm back into the same fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.BasicEntities;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransInvoice : Page
    {
        //### SP1
        void SearchItem(bool vIsEmpty, String vType)
        {
            //Search Grid
            var lstCol = new List<SearchColumnInfo>();
            // The key column is given width 0 so it stays hidden, yet its value still comes back
            // in ReValueDic, where the close handler reads it as the item id.
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            // Both sides are upper-cased, so "num", "Num" and "NUM" all pick number mode. Any
            // vType other than Num or Name adds neither block, so the grid gets only the hidden id
            // and row-number columns.
            if (vType.ToUpper() == "Num".ToUpper())
            {
                // In number mode only the number column is searchable and takes the initial focus;
                // the name column is display-only.
                lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                // In name mode the roles swap: the name column is searched with NumberBeginning
                // and focused, while the number column is display-only.
                lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.NumberBeginning, IsSerchable = true, IsFocused = true });
            }
            var objFloatingWindow = new FloatingWindow1();
            SearchLargeData uscSearchGrid = null;
            // The third argument names TRNS_ITM_ID as the key column, matching the hidden first
            // column above.
            uscSearchGrid = new SearchLargeData("TRANS", "ITEMS", "TRNS_ITM_ID", lstCol, "");
            //Send Value to search, if new then empty else refetch
            if (!vIsEmpty)
            {
                // With vIsEmpty false, the search is seeded from the box that matches the mode, so
                // it starts from what the user already typed; with vIsEmpty true it opens with no
                // search value.
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    uscSearchGrid.SearchValue = sp1txtTrnsItmNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    uscSearchGrid.SearchValue = sp1txtTrnsItmName.Text;
                }
            }
            //When exit from uscSearchGrid my cursor where
            uscSearchGrid.FocusedControlAfterClosed = sp1btnTrnsPrclstSearch;
            // The grid keeps a reference to its hosting window, and the window is registered with
            // FloatingWinHst before anything is shown.
            uscSearchGrid.FloatingWindowHosted = objFloatingWindow;
            objFloatingWindow.rootGrid.Children.Add(uscSearchGrid);
            objFloatingWindow.Width = 400;
            objFloatingWindow.Height = 400;
            FloatingWinHst.Add(objFloatingWindow);
            String staticTitle = RENVAREXMessages.pgTransItems;
            objFloatingWindow.Title = staticTitle;
            // The handler is attached before the show call, so a Closed raised during that call
            // still reaches frmSearchOneColumn_ClosedItem.
            uscSearchGrid.Closed += new EventHandler(frmSearchOneColumn_ClosedItem);
            uscSearchGrid.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneColumn_ClosedItem(object sender, EventArgs e)
        {
            SearchBasic searchBasicWin = sender as SearchBasic;
            // Comparing with true means both false and an unset result take the else branch and
            // clear the item.
            if (searchBasicWin.DialogResult == true)
            {
                // Nvl falls back to 0m, so a missing id becomes a decimal zero, the same value the
                // cancel branch writes.
                _TrnsItmId = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_ITM_ID"], 0m);
                sp1txtTrnsItmNum.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_ITM_NUM"], "");
                // The name key depends on _Lng: Arabic reads the _A column and any other language
                // reads the _E column.
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_ITM_NAME_A" : "TRNS_ITM_NAME_E"], "");
            }
            else
            {
                // A cancelled lookup clears the id and both boxes together, so the id never refers
                // to an item the boxes no longer show.
                _TrnsItmId = 0;
                sp1txtTrnsItmNum.Text = "";
                sp1txtTrnsItmName.Text = "";
            }
        }
        private void sp1btnTrnsPrclstSearch_Click(object sender, RoutedEventArgs e)
        {
            // The button only forwards to SearchPrclst, which takes no arguments.
            SearchPrclst();
        }
        void SearchPrclst()
        {
            //Search Grid
            var lstCol = new List<SearchColumnInfo>();
            // The id columns for the price list, both loading points and the item are width 0.
            // They stay hidden but come back in ReValueDic for frmSearchOneColumn_ClosedPrclst.
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_PRC_LST_ID", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_ID_FROM", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_ID_TO", ColWidth = 0 });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_ID", ColWidth = 0 });
            // Loading-from number takes the initial focus. The other from, to and item columns are
            // also searchable, with numbers in Text mode and names in NumberBeginning mode.
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NUM_FROM", ColHeaderA = "تحميل من رقم", ColHeaderE = "Loading from no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NAME_A_FROM", ColHeaderA = "تحميل من اسم", ColHeaderE = "Loading from name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NUM_TO", ColHeaderA = "تحميل الى رقم", ColHeaderE = "Loading To no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NAME_A_TO", ColHeaderA = "تحميل الى اسم", ColHeaderE = "Loading To name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "مادة رقم", ColHeaderE = "Item no.", ColWidth = 100, SearchMode = SearchMode.Text, IsSerchable = true });
            lstCol.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "مادة اسم", ColHeaderE = "Item name", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });

            var objFloatingWindow = new FloatingWindow1();
            SearchLargeData uscSearchGrid = null;
            // Unlike SearchItem, no SearchValue is set here, so the price-list search always opens
            // empty.
            uscSearchGrid = new SearchLargeData("TRANS", "PRICE_LIST", "TRNS_PRC_LST_ID", lstCol, "");
            //When exit from uscSearchGrid my cursor where
            uscSearchGrid.FocusedControlAfterClosed = sp1txtTrnsInvDAmount;
            uscSearchGrid.FloatingWindowHosted = objFloatingWindow;
            objFloatingWindow.rootGrid.Children.Add(uscSearchGrid);
            objFloatingWindow.Width = 400;
            objFloatingWindow.Height = 400;
            FloatingWinHst.Add(objFloatingWindow);
            String staticTitle = RENVAREXMessages.pgTransPriceList;
            objFloatingWindow.Title = staticTitle;
            // As in SearchItem, the Closed handler is attached before the show call so that an
            // early close is not missed.
            uscSearchGrid.Closed += new EventHandler(frmSearchOneColumn_ClosedPrclst);
            uscSearchGrid.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A price-list pick fills the from point, the to point and the item together, overwriting
        /// any item chosen earlier through SearchItem.
        /// </summary>
        void frmSearchOneColumn_ClosedPrclst(object sender, EventArgs e)
        {
            SearchBasic searchBasicWin = sender as SearchBasic;
            // Only a true dialog result copies values. False or unset clears every field that a
            // pick would fill.
            if (searchBasicWin.DialogResult == true)
            {
                _TrnsLdUnldIdFrom = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_LD_UNLD_ID_FROM"], 0m);
                _TrnsLdUnldIdTo = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_LD_UNLD_ID_TO"], 0m);
                _TrnsItmId = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_ITM_ID"], 0m);
                sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_LD_UNLD_NUM_FROM"], "");
                // Each name key is chosen by _Lng as in the item handler. The number boxes read a
                // single key whatever the language.
                sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A_FROM" : "TRNS_LD_UNLD_NAME_E_FROM"], "");
                sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_LD_UNLD_NUM_TO"], "");
                sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_LD_UNLD_NAME_A_TO" : "TRNS_LD_UNLD_NAME_E_TO"], "");
                sp1txtTrnsItmNum.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic["TRNS_ITM_NUM"], "");
                sp1txtTrnsItmName.Text = ToolsShare.Nvl(searchBasicWin.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "TRNS_ITM_NAME_A" : "TRNS_ITM_NAME_E"], "");
            }
            else
            {
                // Cancelling resets all three ids and all six boxes, including the item fields
                // that SearchItem may have filled.
                _TrnsLdUnldIdFrom = 0;
                _TrnsLdUnldIdTo = 0;
                _TrnsItmId = 0;
                sp1txtTrnsLdUnldNumFrom.Text = "";
                sp1txtTrnsLdUnldNameFrom.Text = "";
                sp1txtTrnsLdUnldNumTo.Text = "";
                sp1txtTrnsLdUnldNameTo.Text = "";
                sp1txtTrnsItmNum.Text = "";
                sp1txtTrnsItmName.Text = "";
            }
        }
        private void btnDelAllD_Click(object sender, RoutedEventArgs e)
        {
            // The grid buttons do nothing while _EnableBtnFields is false.
            if (_EnableBtnFields == false)
            {
                return;
            }
            // The empty check runs only when the collection exists; a null collection goes
            // straight on to the confirmation prompt.
            if (_obsTransInvoiceD_LdUnld_Itm != null && _obsTransInvoiceD_LdUnld_Itm.Count() == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.ThereIsNoRecordsToDelete);
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // The Closed lambda is attached before Show, and only a Yes answer (DialogResult true)
            // sends the delete request.
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The list is shared with the single-row delete, so it is cleared first and
                    // the request carries exactly one entry.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo objDeletedEntity = new DeletedEntityInfo();
                    // ALL_D with Trns_Inv_Id selects detail rows by the header id; a null
                    // _TrnsInvId is sent as 0m. The same tag is passed again as the second
                    // argument of DeleteTransInvoiceAsync.
                    objDeletedEntity.EntityName = "ALL_D";
                    objDeletedEntity.ColumnName = "Trns_Inv_Id";
                    objDeletedEntity.ColumnData = ToolsShare.Nvl(_TrnsInvId, 0m);
                    _obsDeletedEntitiesInfo.Add(objDeletedEntity);
                    // The busy indicator is raised before the call. _MybusyIndicatorCount is
                    // incremented inside lock(this) for each request sent.
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        // Each request uses a new client, and the completed handler is attached
                        // before the async call starts.
                        svcTransClient TransClient = RenvarexWcfFactory.Create<svcTransClient>();
                        TransClient.DeleteTransInvoiceCompleted += new EventHandler<DeleteTransInvoiceCompletedEventArgs>(DeleteTransInvoice_Completed);
                        TransClient.DeleteTransInvoiceAsync(_obsDeletedEntitiesInfo, "ALL_D");
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteAllDSure, Buttons.YesNo);
        }
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
            {
                return;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    //Get Row index
                    //-------------
                    _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex1 == -1)
                    {
                        return;
                    }
                    Int32 vRowIndex1 = ToolsShare.Nvl(_RowIndex1, 0);
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo objDeletedEntity = new DeletedEntityInfo();
                    objDeletedEntity.EntityName = "D";
                    objDeletedEntity.ColumnName = "Trns_Inv_D_Id";
                    // The grid's SelectedIndex is used directly as an index into
                    // _obsTransInvoiceD_LdUnld_Itm, so the grid rows must stay in the same order
                    // as the collection. The entity D is keyed by that row's Trns_Inv_D_Id.
                    objDeletedEntity.ColumnData = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Id, 0m);
                    _obsDeletedEntitiesInfo.Add(objDeletedEntity);
                    lock (this)
                    {
                        _MybusyIndicatorCount++;
                        MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcTransClient TransClient = RenvarexWcfFactory.Create<svcTransClient>();
                        TransClient.DeleteTransInvoiceCompleted += new EventHandler<DeleteTransInvoiceCompletedEventArgs>(DeleteTransInvoice_Completed);
                        // The tag D is passed as the second argument, matching the EntityName of
                        // the single entry.
                        TransClient.DeleteTransInvoiceAsync(_obsDeletedEntitiesInfo, "D");
                    }
                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false)
            {
                return;
            }
            //Get Row index
            //-------------
            _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
            if (_RowIndex1 == -1)
            {
                return;
            }
            Int32 vRowIndex1 = ToolsShare.Nvl(_RowIndex1, 0);
            //به شان سحب الفاتورة_عند_تحديد_السطر_وتعديله
            _TrnsInvDId = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Id, 0m);
            // The hidden ids are restored from the row, so the ids match the row being edited
            // rather than the last lookup.
            _TrnsBonExpDId = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Bon_Exp_D_Id, 0m);
            _TrnsTrckId = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Trck_Id, 0m);
            _TrnsLdUnldIdFrom = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Ld_Unld_Id_From, 0m);
            _TrnsLdUnldIdTo = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Ld_Unld_Id_To, 0m);
            _TrnsItmId = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Itm_Id, 0m);

            // Ids come from the nested TransInvoiceD, while display numbers and names come from
            // the wrapper row, which carries the joined loading-point and item columns.
            sp1txtTrnsLdUnldNumFrom.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Num_From, "");
            // The name boxes are set only for Arabic or English. Any other _Lng value leaves the
            // previous text in place.
            if (_Lng == RENVAREXLaneguage.Arabic) { sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Name_A_From, ""); }
            else if (_Lng == RENVAREXLaneguage.English) { sp1txtTrnsLdUnldNameFrom.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Name_E_From, ""); }
            sp1txtTrnsLdUnldNumTo.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Num_To, "");
            if (_Lng == RENVAREXLaneguage.Arabic) { sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Name_A_To, ""); }
            else if (_Lng == RENVAREXLaneguage.English) { sp1txtTrnsLdUnldNameTo.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Ld_Unld_Name_E_To, ""); }
            sp1txtTrnsItmNum.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Itm_Num, "");
            if (_Lng == RENVAREXLaneguage.Arabic) { sp1txtTrnsItmName.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Itm_Name_A, ""); }
            else if (_Lng == RENVAREXLaneguage.English) { sp1txtTrnsItmName.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Itm_Name_E, ""); }

            sp1txtTrnsInvDMnfstNum.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Mnfst_Num, "");
            sp1txtTrnsInvDBonNum.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Bon_Num, "");
            // The bon type is selected by a decimal id, with 0m when the row has none.
            sp1cmbTrnsBonTypeId.SelectedValue = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Bon_Type_Id, 0m);
            // The bon date is read from the wrapper row rather than TransInvoiceD, and passes
            // through Tools.Char_To_Date before it goes into the date picker's Text.
            sp1dtpTrnsInvDBonDate.Text = Tools.Char_To_Date(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].Trns_Inv_D_Bon_Date);
            sp1txtTrnsInvDBill.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Bill, "");
            sp1txtTrnsTrckNum.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Trck_Num, "");
            // Count and count type are copied as strings with an empty default, unlike the numeric
            // fields below.
            sp1txtTrnsInvDCnt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Cnt, "");
            sp1txtTrnsInvDCntType.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Cnt_Type, "");
            // Each numeric field falls back to 0.0 when null, then is formatted with
            // CommonValues.DigitFormat, so a missing value shows as a formatted zero instead of an
            // empty box.
            sp1txtTrnsInvDLdWt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Ld_Wt, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDUnldWt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Unld_Wt, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDLessWtMax.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt_Max, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDLessWt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDNote.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Note, "");
            sp1txtTrnsInvDAmount.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Amount, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDLessWtTotal.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Less_Wt_Total, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDTip.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Tip, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDNuclear.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Nuclear, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDWtBridg.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Wt_Bridg, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDReroute.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Reroute, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDDelay.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Delay, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDReceiveCnt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Receive_Cnt, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDDeliveryCnt.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Delivery_Cnt, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDTruckLeaks.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Truck_Leaks, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDIncomeOthers.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Income_Others, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            sp1txtTrnsInvDTotal.Text = ToolsShare.Nvl(_obsTransInvoiceD_LdUnld_Itm[vRowIndex1].TransInvoiceD.Trns_Inv_D_Total, Convert.ToDouble(0)).ToString(CommonValues.DigitFormat);
            // The add-row caption switches to the edit text to show that the form now holds an
            // existing row.
            txbAddRow.Text = RENVAREXMessages.Edit;
            // Focus goes to the manifest number with its text selected, so typing replaces the
            // value at once.
            sp1txtTrnsInvDMnfstNum.Focus();
            sp1txtTrnsInvDMnfstNum.SelectAll();
        }
    }
}
