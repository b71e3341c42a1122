/*
 * Manages the detail lines of a logistics bill held in _LgsBillAccountsOne. Account lines are
 * added from a loading/unloading code picker, and lines are deleted from dg1 and load/unload rows
 * from dg2 after confirmation, with deletions of stored rows queued in _obsDeletedEntitiesInfo.
 * dg1 is filtered by the service type combo: -1 binds the full list, and any other value binds
 * _obsLgsBillDAccountsShow, a separate copy list whose Index field points back into the full list.
 * Footer and line notes are edited in a floating note page whose UserState carries the note type
 * back to the close handler. A references window sets the bill's reference id and then loads the
 * bill from a web service.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;


using System.Linq;
using SilverFlow.Controls;
using System.ServiceModel;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.LgsLgsService;
namespace RENVAREX.Silverlight.Lgs
{
    public partial class pgLgsBills : Page
    {

        #region Events
        /// <summary>
        /// Runs when the code picker submits. When Result is true, each chosen code account becomes
        /// a new zeroed bill line and lines are tagged with their load/unload row position. Whether
        /// or not Result is true, the list is then re-sorted and rebound, the first tab is
        /// selected, the filter is reset to all, and the busy indicator is cleared.
        /// </summary>
        private void pg_SubmitClicked(object sender, EventArgs e)
        {
            // The as-cast relies on this handler being wired only to that picker page's submit
            // event.
            pgLgsLoadingUnloadingCodesAdd pg = sender as pgLgsLoadingUnloadingCodesAdd;
            if (pg.Result)
            {
                //fill default fields
                foreach (LgsLdUnldCodAccounts item in pg.ReVal)
                {
                    // New lines start with Lgs_Bld_Id 0, which the dg1 delete handler reads as not
                    // yet stored, so removing one queues no deletion record.
                    LgsBillDAccounts oLgsBillDAccounts = new LgsBillDAccounts();
                    oLgsBillDAccounts.Lgs_Ld_Unld_Id = ToolsShare.Nvl(item.Lgs_Ld_Unld_Id, 0);
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_A, "");
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_E, "");
                    oLgsBillDAccounts.Acc_Id = ToolsShare.Nvl(item.Acc_Id, 0);
                    oLgsBillDAccounts.Acc_Id_Ex = ToolsShare.Nvl(item.Acc_Id_Ex, 0);
                    // A new line takes its credit account id, number and names from the code's
                    // Ex account values.
                    oLgsBillDAccounts.Acc_Id_Ex_Credit = ToolsShare.Nvl(item.Acc_Id_Ex, 0);
                    oLgsBillDAccounts.Acc_Num_Ex_Credit = ToolsShare.Nvl(item.Acc_Num_Ex, "");
                    oLgsBillDAccounts.Acc_Name_A_Ex_Credit = ToolsShare.Nvl(item.Acc_Name_A_Ex, "");
                    oLgsBillDAccounts.Acc_Name_E_Ex_Credit = ToolsShare.Nvl(item.Acc_Name_E_Ex, "");
                    // All amount, price, total, discount and weight fields start at zero, so the
                    // user fills them in the grid.
                    oLgsBillDAccounts.Lgs_Bl_Id =0;
                    oLgsBillDAccounts.Lgs_Bld_Amount = 0;
                    oLgsBillDAccounts.Lgs_Bld_F_Amount = 0;
                    oLgsBillDAccounts.Lgs_Bld_Prchs_Price = 0;
                    oLgsBillDAccounts.Lgs_Bld_F_Prchs_Price = 0;
                    oLgsBillDAccounts.Lgs_Bld_Prchs_Price_Total = 0;
                    oLgsBillDAccounts.Lgs_Bld_F_Prchs_Price_Total =0;
                    oLgsBillDAccounts.Lgs_Bld_F_Amount_Total = 0;
                    oLgsBillDAccounts.Lgs_Bld_Amount_Total = 0;
                    oLgsBillDAccounts.Lgs_Bld_Discount = 0;
                    oLgsBillDAccounts.Lgs_Bld_F_Discount = 0;
                    oLgsBillDAccounts.Lgs_Bld_Boxs = 0;
                    oLgsBillDAccounts.Lgs_Bld_Expenses = 0;
                    oLgsBillDAccounts.Lgs_Bld_Id =0;
                    oLgsBillDAccounts.Lgs_Bld_Note = "";
                    oLgsBillDAccounts.Lgs_Bld_Serial = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Serial, 0);
                    oLgsBillDAccounts.Lgs_Bld_Vchr_Date_Ex_Credit = "";
                    oLgsBillDAccounts.Lgs_Bld_Weight = 0;
                    oLgsBillDAccounts.Lgs_Bld_Note_Ex = "";
                    oLgsBillDAccounts.Lgs_Bld_Rcpt_Num = "";
                    oLgsBillDAccounts.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0);
                    oLgsBillDAccounts.Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Serial, 0);
                    oLgsBillDAccounts.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Name_A, "");
                    oLgsBillDAccounts.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Name_E, "");
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_A, "");
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_E, "");
                    oLgsBillDAccounts.Lgs_Srv_Type_Id = ToolsShare.Nvl(item.Lgs_Services_Type_Id, 0);
                    oLgsBillDAccounts.Lgs_Bld_Price_Flag = ToolsShare.Nvl(item.Lgs_Srv_Type_Price_Flag, 0);
                    oLgsBillDAccounts.Lgs_Ld_Unld_Id_Unld = 0;
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_A_Unld = "";
                    oLgsBillDAccounts.Lgs_Ld_Unld_Name_E_Unld = "";
                    oLgsBillDAccounts.Cur_Id = 0;
                    // The rate starts at 1, matching FillObsShow, which also turns a zero rate
                    // into 1 on its copies.
                    oLgsBillDAccounts.Rate_Amount = 1;
                    _LgsBillAccountsOne.ObsLgsBillDAccounts.Add(oLgsBillDAccounts);
                }
                // Index is each LgsBillsLdUnld row's position in dg2's list, and every line with
                // the same Lgs_Ld_Unld_Id gets that position. For example, if the rows have ids 7
                // then 3, lines for 7 get 0 and lines for 3 get 1. If an id appears twice, the
                // later position wins, and lines with no matching row keep their old index.
                int Index = 0;
                foreach (LgsBillsLdUnld item in _LgsBillAccountsOne.ObsLgsBillsLdUnld)
                {
                    foreach (LgsBillDAccounts itembill in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                    {
                        if (item.Lgs_Ld_Unld_Id == itembill.Lgs_Ld_Unld_Id)
                        {
                            itembill.Lgs_Ld_Unld_Index = Index;
                        }
                    }
                    Index = Index + 1;
                }
            }
            //last update the fields values from _LgsBillAccountsOne
            _LgsBillAccountsOne.ObsLgsBillDAccounts = new ObservableCollection<LgsBillDAccounts>
                (_LgsBillAccountsOne.ObsLgsBillDAccounts.OrderBy(p => p.Lgs_Ld_Unld_Index).ThenBy(p => p.Lgs_Ld_Unld_Cod_Serial));

            ItmTab1.IsSelected = true;
            // Setting the filter to -1 makes FillObsShow bind the full list if it raises
            // SelectionChanged. The direct rebind below covers the case where it does not.
            cmbLgsSrvTypeId.SelectedValue = decimal.MinusOne;
            dg1.ItemsSource = _LgsBillAccountsOne.ObsLgsBillDAccounts;
            MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Deletes the clicked dg1 line after a Yes answer. It does nothing while _EnableBtnFields
        /// is false.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) return;
            MessageBoxPopUp msg = new MessageBoxPopUp();
            // The row is taken from the button's DataContext before the dialog opens, so the
            // clicked row is deleted even if the grid selection moves meanwhile.
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBillDAccounts;
            msg.Closed += (sender1, e1) =>
            {
                // Only Yes sets DialogResult to true. No and Cancel leave the data untouched.
                if (msg.DialogResult == true)
                {
                    // The clicked row is found in the list the grid shows: the full list when the
                    // service type is -1 (all), otherwise the filtered copy list.
                    int rowIndex = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne
                        ? _LgsBillAccountsOne.ObsLgsBillDAccounts.IndexOf(clickedRow)
                        : _obsLgsBillDAccountsShow.IndexOf(clickedRow);
                    // If the row is no longer in the bound list, for example because the list was
                    // rebuilt while the dialog was open, nothing is removed.
                    if (rowIndex < 0)
                        return;
                    LgsBillDAccounts oSelectedRow = ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne
                        ? _LgsBillAccountsOne.ObsLgsBillDAccounts[rowIndex]
                        : _obsLgsBillDAccountsShow[rowIndex];
                    //add to _obsDeletedEntitiesInfo
                    if (ToolsShare.Nvl(oSelectedRow.Lgs_Bld_Id, 0) > 0)
                    {
                        DeletedEntityInfo SalesBillDAccounts = new DeletedEntityInfo();
                        SalesBillDAccounts.EntityName = "LgsBillsD";
                        SalesBillDAccounts.ColumnName = "Lgs_Bld_Id";
                        if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne)
                        {
                            SalesBillDAccounts.ColumnData = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillDAccounts[rowIndex].Lgs_Bld_Id, 0);
                        }
                        else
                        {
                            SalesBillDAccounts.ColumnData = ToolsShare.Nvl(_obsLgsBillDAccountsShow[rowIndex].Lgs_Bld_Id, 0);
                        }
                        _obsDeletedEntitiesInfo.Add(SalesBillDAccounts);
                    }

                    if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne)
                    {
                        _LgsBillAccountsOne.ObsLgsBillDAccounts.RemoveAt(rowIndex);
                        //update dg1
                        dg1.ItemsSource = _LgsBillAccountsOne.ObsLgsBillDAccounts;
                    }
                    else
                    {
                        // In filtered mode, the copy's Index is the position in the full list.
                        // After removing from both lists, copies pointing past the removed row
                        // shift down by one. For example, Index values 2, 5 and 8 with 5 deleted
                        // leave 2 and 7.
                        int removedIndex = ToolsShare.Nvl(_obsLgsBillDAccountsShow[rowIndex].Index, 0);
                        _LgsBillAccountsOne.ObsLgsBillDAccounts.RemoveAt(removedIndex);
                        _obsLgsBillDAccountsShow.RemoveAt(rowIndex);
                        foreach (LgsBillDAccounts item in _obsLgsBillDAccountsShow)
                        {
                            if (ToolsShare.Nvl(item.Index, 0) > removedIndex) item.Index = item.Index - 1;
                        }
                        dg1.ItemsSource = _obsLgsBillDAccountsShow;
                    }
                }
            };
            msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }


        /// <summary>
        /// Deletes the clicked dg2 load/unload row after a Yes answer. Unlike dg1, it queues a
        /// deletion record for the row's Lgs_Bl_Ld_Unld_Id without checking that the id is
        /// positive.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == false) return;
            MessageBoxPopUp msg = new MessageBoxPopUp();
            var clickedRow = (sender as FrameworkElement).DataContext as LgsBillsLdUnld;
            msg.Closed += (sender1, e1) =>
            {
                if (msg.DialogResult == true)
                {
                    // The row's position is looked up at confirmation time, and a row no longer in
                    // the list is ignored.
                    int rowIndex = _LgsBillAccountsOne.ObsLgsBillsLdUnld.IndexOf(clickedRow);
                    if (rowIndex < 0)
                        return;
                    //add to _obsDeletedEntitiesInfo
                    DeletedEntityInfo SalesBillsLoadingUnloading = new DeletedEntityInfo();
                    SalesBillsLoadingUnloading.EntityName = "LgsBillsLoadingUnloading";
                    SalesBillsLoadingUnloading.ColumnName = "Lgs_Bl_Ld_Unld_Id";
                    SalesBillsLoadingUnloading.ColumnData=  ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillsLdUnld[rowIndex].Lgs_Bl_Ld_Unld_Id, 0);
                    _obsDeletedEntitiesInfo.Add(SalesBillsLoadingUnloading);

                    _LgsBillAccountsOne.ObsLgsBillsLdUnld.RemoveAt(rowIndex);
                    //update dg2
                    dg2.ItemsSource = _LgsBillAccountsOne.ObsLgsBillsLdUnld;
                    
                }
            };
            msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        
        /// <summary>
        /// Every change of service type rebuilds what dg1 shows.
        /// </summary>
        private void cmbLgsSrvTypeId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FillObsShow();

        }
        #endregion

        #region Functions
        /// <summary>
        /// With -1 selected, dg1 is bound to the full list. Otherwise the copy list is rebuilt from
        /// lines whose service type matches the combo, and dg1 is bound to it. The copies are new
        /// objects, so edits in the grid do not reach the full list by themselves. When a current
        /// column name is set, the previous row selection is restored and focus moves to the next
        /// editable column.
        /// </summary>
        private void FillObsShow()
        {
            if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne)
            {
                dg1.ItemsSource = _LgsBillAccountsOne.ObsLgsBillDAccounts;

               
            }
            else
            {
                // The selected index is read before rebinding, because rebinding the grid resets
                // it.
                int idx = dg1.SelectedIndex;
                _obsLgsBillDAccountsShow.Clear();

                LgsBillDAccounts oserviceTypeCurrentRow;
                foreach (LgsBillDAccounts item in _LgsBillAccountsOne.ObsLgsBillDAccounts)
                {
                    if (ToolsShare.Nvl(item.Lgs_Srv_Type_Id, 0) == ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0)) //if service type here
                    {
                        oserviceTypeCurrentRow = new LgsBillDAccounts();
                        oserviceTypeCurrentRow.Lgs_Srv_Type_Id = ToolsShare.Nvl(item.Lgs_Srv_Type_Id,0);
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Id = ToolsShare.Nvl(item.Lgs_Ld_Unld_Id, 0);
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_A, "");
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_E, "");
                        oserviceTypeCurrentRow.Acc_Id = ToolsShare.Nvl(item.Acc_Id, 0);
                        oserviceTypeCurrentRow.Acc_Id_Ex = ToolsShare.Nvl(item.Acc_Id_Ex, 0);
                        oserviceTypeCurrentRow.Acc_Id_Ex_Credit = item.Acc_Id_Ex_Credit;
                        oserviceTypeCurrentRow.Acc_Num_Ex_Credit = ToolsShare.Nvl(item.Acc_Num_Ex_Credit, "");
                        oserviceTypeCurrentRow.Acc_Name_A_Ex_Credit = ToolsShare.Nvl(item.Acc_Name_A_Ex_Credit, "");
                        oserviceTypeCurrentRow.Acc_Name_E_Ex_Credit = ToolsShare.Nvl(item.Acc_Name_E_Ex_Credit, "");
                        oserviceTypeCurrentRow.Lgs_Bl_Id = item.Lgs_Bl_Id;
                        oserviceTypeCurrentRow.Lgs_Bld_Amount = item.Lgs_Bld_Amount;
                        oserviceTypeCurrentRow.Lgs_Bld_Boxs = item.Lgs_Bld_Boxs;
                        oserviceTypeCurrentRow.Lgs_Bld_Expenses = item.Lgs_Bld_Expenses;
                        oserviceTypeCurrentRow.Lgs_Bld_Id = item.Lgs_Bld_Id;
                        oserviceTypeCurrentRow.Lgs_Bld_Note = item.Lgs_Bld_Note;
                        oserviceTypeCurrentRow.Lgs_Bld_Serial = ToolsShare.Nvl(item.Lgs_Bld_Serial, 0);
                        oserviceTypeCurrentRow.Lgs_Bld_Vchr_Date_Ex_Credit = item.Lgs_Bld_Vchr_Date_Ex_Credit;
                        oserviceTypeCurrentRow.Lgs_Bld_Weight = item.Lgs_Bld_Weight;
                        oserviceTypeCurrentRow.Lgs_Bld_Note_Ex = item.Lgs_Bld_Note_Ex;
                        oserviceTypeCurrentRow.Lgs_Bld_Rcpt_Num = item.Lgs_Bld_Rcpt_Num;
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Cod_Id = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Id, 0);
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Cod_Serial = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Serial, 0);
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Cod_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Name_A, "");
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Cod_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Cod_Name_E, "");
                        oserviceTypeCurrentRow.Lgs_Bld_Amount_Total = ToolsShare.Nvl(item.Lgs_Bld_Amount_Total, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_Prchs_Price_Total =ToolsShare.Nvl( item.Lgs_Bld_Prchs_Price_Total, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_Inv_Num = ToolsShare.Nvl(item.Lgs_Bld_Inv_Num, "");
                        oserviceTypeCurrentRow.Lgs_Bld_Discount =ToolsShare.Nvl( item.Lgs_Bld_Discount,0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_F_Discount = ToolsShare.Nvl(item.Lgs_Bld_F_Discount, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_F_Prchs_Price = ToolsShare.Nvl(item.Lgs_Bld_F_Prchs_Price, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_F_Prchs_Price_Total = ToolsShare.Nvl(item.Lgs_Bld_F_Prchs_Price_Total, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_F_Amount = ToolsShare.Nvl(item.Lgs_Bld_F_Amount, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_F_Amount_Total = ToolsShare.Nvl(item.Lgs_Bld_F_Amount_Total, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_Prchs_Price = ToolsShare.Nvl(item.Lgs_Bld_Prchs_Price, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_Sales_Price = ToolsShare.Nvl(item.Lgs_Bld_Sales_Price, 0.0);
                        oserviceTypeCurrentRow.Lgs_Bld_Price_Flag =ToolsShare.Nvl(item.Lgs_Bld_Price_Flag, 0);
                        // Index records where the source line sits in the full list. The delete
                        // and note handlers use it to reach the real line from a copy.
                        oserviceTypeCurrentRow.Index = _LgsBillAccountsOne.ObsLgsBillDAccounts.IndexOf(item); //to update _obsDeletedEntitiesInfo
                        //for display only
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Id_Unld = ToolsShare.Nvl(item.Lgs_Ld_Unld_Id_Unld, 0);
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Name_A = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_A, "");
                        oserviceTypeCurrentRow.Lgs_Ld_Unld_Name_E = ToolsShare.Nvl(item.Lgs_Ld_Unld_Name_E, "");
                        oserviceTypeCurrentRow.Cur_Id = ToolsShare.Nvl(item.Cur_Id, 0);
                        // A null or zero rate becomes 1 on the copy. Any other value is copied as
                        // is.
                        oserviceTypeCurrentRow.Rate_Amount = ToolsShare.Nvl(item.Rate_Amount,0.0) ==0?1 : ToolsShare.Nvl(item.Rate_Amount, 0.0);
                        _obsLgsBillDAccountsShow.Add(oserviceTypeCurrentRow);
                    }
                }
                dg1.ItemsSource = _obsLgsBillDAccountsShow;

                // Runs only when a current column name is recorded. The search starts one column
                // after it, so with _CurrentColumn at column 3, column 4 onward is checked for the
                // first visible, editable column.
                if (ToolsShare.Nvl(_CurrentColumn, "") != "")
                {
                    dg1.SelectedIndex = idx;
                    int indexColOne = Tools.GetColIndexFromColName(dg1, _CurrentColumn) +1;
                    if (dg1.SelectedItem != null)
                    {
                        for (int i = indexColOne; i < dg1.Columns.Count; i++)
                        {
                            if (dg1.Columns[i].Visibility == Visibility.Visible && !dg1.Columns[i].IsReadOnly)
                            {
                                dg1.CurrentColumn = dg1.Columns[i];
                                dg1.UpdateLayout();
                                dg1.Focus();
                                // Stops at the first suitable column. If none is found or no row
                                // is selected, the grid is only laid out and focused.
                                return;
                            }
                        }
                        
                    }
                    dg1.UpdateLayout();
                    dg1.Focus();

                }

            }

        }


        /// <summary>
        /// Opens the footer note window with type 3, but only when the bill exists and has a
        /// nonzero id.
        /// </summary>
        private void btnInvFooterNote_Click(object sender, RoutedEventArgs e)
        {
            if (_LgsBillAccountsOne != null)
            {
                if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id , 0) != 0)
                {
                    AddFooterOrNote(3); //3 ==> footer
                }
            }
            
        }
        /// <summary>
        /// Pre-fills the note page by type. Type 5 takes the bill's general note box, type 6 takes
        /// the selected dg1 line's note, and any other type, such as 3, starts empty. The page is
        /// hosted in a 640 by 268 floating window, and UserState carries the type to pgNote_Close.
        /// </summary>
        private void AddFooterOrNote(int type)
        {
            FloatingWindow1 fw = new FloatingWindow1();
            string strNotTxt = "";
            if (ToolsShare.Nvl(type, 0) == 5) //footer note general
            {
                strNotTxt = ToolsShare.Nvl(txtLgsBlNote.Text, "");
            }
            else if (ToolsShare.Nvl(type, 0) == 6) //line note
            {
                if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) != decimal.MinusOne)
                {
                    // dg1.SelectedIndex is used directly as a position in the list bound to dg1,
                    // so a row must be selected for a line note.
                    strNotTxt = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Note, "");
                }
                else
                {
                    strNotTxt = ToolsShare.Nvl(_LgsBillAccountsOne.ObsLgsBillDAccounts[dg1.SelectedIndex].Lgs_Bld_Note, "");
                }
            }


            Inv.pgInvFooterNote pg = new Inv.pgInvFooterNote(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Bl_Id, 0), type, "LGS_BL", strNotTxt);
            pg.UserState = type;
            // When the page closes, pgNote_Close applies the result. Closing the floating window
            // notifies the page through its Event_Closed.
            pg.Closed += new EventHandler(pgNote_Close);
            fw.Closed += new EventHandler(pg.Event_Closed);
            fw.rootGrid.Children.Add(pg);
            fw.Width = 640;
            fw.Height = 268;
            pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst;
            // Add the floating window to the host's Children collection
            FloatingWinHst.Add(fw);
            fw.Show();
        }

        /// <summary>
        /// Applies a confirmed note by the type stored in UserState. Type 5 goes to the general
        /// note box. Type 6 goes to the selected line. Other types make no change here.
        /// </summary>
        void pgNote_Close(object sender, EventArgs e)
        {
            Inv.pgInvFooterNote myPageGuarantee = sender as Inv.pgInvFooterNote;
            if (myPageGuarantee != null)
            {
                if (myPageGuarantee.Result)
                {
                    if (ToolsShare.Nvl(myPageGuarantee.UserState, 0) == 5) //footer note general
                    {
                        txtLgsBlNote.Text = ToolsShare.Nvl(myPageGuarantee.ReVal, "");
                    }
                    else if (ToolsShare.Nvl(myPageGuarantee.UserState, 0) == 6) //line note
                    {
                        // In filtered mode, the selected copy's Index gives the real line's
                        // position. In unfiltered mode, the grid position already is that
                        // position.
                        int Index = dg1.SelectedIndex;
                        if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) != decimal.MinusOne)
                        {
                            Index = ToolsShare.Nvl(_obsLgsBillDAccountsShow[dg1.SelectedIndex].Index, 0);
                        }
                        _LgsBillAccountsOne.ObsLgsBillDAccounts[Index].Lgs_Bld_Note = ToolsShare.Nvl(myPageGuarantee.ReVal, "");

                        if (ToolsShare.Nvl(cmbLgsSrvTypeId.SelectedValue, 0) == decimal.MinusOne)
                        {
                            dg1.ScrollIntoView(_LgsBillAccountsOne.ObsLgsBillDAccounts, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldNote")]);
                        }
                        else
                        {
                            // The copy is a separate object, so the note is written to it as well
                            // to keep the filtered grid in step with the full list.
                            _obsLgsBillDAccountsShow[dg1.SelectedIndex].Lgs_Bld_Note = ToolsShare.Nvl(myPageGuarantee.ReVal, "");
                            dg1.ScrollIntoView(_obsLgsBillDAccountsShow, dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1txtLgsBldNote")]);
                        }
                        dg1.Focus();
                        // After the note is stored, the grid is focused and editing starts, so the
                        // user returns to the line.
                        dg1.BeginEdit();
                    }

                }
            }
        }

        #endregion
        #region pgLgsReferences
        /// <summary>
        /// Editing needs an existing reference. With a zero or null Lgs_Ref_Id, an alert is shown
        /// instead.
        /// </summary>
        private void btnEditRef_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, 0) == 0)
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyLgsRef, Buttons.Ok);
                return;
            }
            Open_pgLgsReferences("EDIT");
        }
        /// <summary>
        /// On a confirmed result, the returned id becomes the bill's reference. The bill is then
        /// requested asynchronously from the service, and GetLgsBillFromRefId_Completed handles the
        /// reply. On cancel, the busy indicator set by Open_pgLgsReferences is cleared.
        /// </summary>
        private void pgLgsReferences_Closed(object sender, EventArgs e)
        {
            pgLgsReferences myPage = sender as pgLgsReferences;
            if (myPage.Result)
            {
                // The busy counter is raised before the call is sent, so the request counts as
                // pending until its completion handler runs.
                _MybusyIndicatorCount++;
                _LgsBillAccountsOne.Lgs_Ref_Id = ToolsShare.Nvl(myPage.ReVal, 0);
                // A new service client is created and wired for each request.
                LgsLgsService.svcLgsClient client = RenvarexWcfFactory.Create<LgsLgsService.svcLgsClient>();
                client.GetLgsBillFromRefIdCompleted += new EventHandler<LgsLgsService.GetLgsBillFromRefIdCompletedEventArgs>(GetLgsBillFromRefId_Completed);
                client.GetLgsBillFromRefIdAsync(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, 0));

            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// If the bill already has a reference, adding another needs a Yes answer first. Without a
        /// reference, the window opens at once.
        /// </summary>
        private void btnAddRef_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, 0) > 0)
            {
                MessageBoxPopUp msg = new MessageBoxPopUp();
                msg.Closed += (sender1, e1) =>
                {
                    if (msg.DialogResult == true)
                    {
                        Open_pgLgsReferences("ADD");
                    }
                };
                msg.Show(RENVAREXMessages.Alert, RENVAREXMessages.NotEmptyLgsRef, Buttons.YesNoCancel);
                return;
            }
            Open_pgLgsReferences("ADD");
        }


        /// <summary>
        /// Shows the busy indicator and opens the references page in a 900 by 650 floating window.
        /// ADD (any letter case) passes id 0, and any other type passes the current reference id.
        /// Both pass the "BILL" context.
        /// </summary>
        void Open_pgLgsReferences(string type)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 fw = new FloatingWindow1();
            pgLgsReferences pg = null;
            if (ToolsShare.Nvl(type, "").ToUpper() == "ADD")
            {
                pg = new pgLgsReferences(ToolsShare.Nvl(decimal.Zero, 0), "BILL");
            }
            else
            {
                pg = new pgLgsReferences(ToolsShare.Nvl(_LgsBillAccountsOne.Lgs_Ref_Id, 0), "BILL");
            }

            pg.Closed += new EventHandler(pgLgsReferences_Closed);
            fw.Closed += new EventHandler(pg.Event_Closed);
            fw.rootGrid.Children.Add(pg);
            fw.Width = 900;
            fw.Height = 650;
            pg.FloatingWindowHosted = fw;
            pg.FloatingWinHst = FloatingWinHst;
            // Add the floating window to the host's Children collection
            FloatingWinHst.Add(fw);
            fw.Show();
        }
        #endregion
        #region txtLgsBlPrice moved from BaseUserControl to here
        

        /// <summary>
        /// Reformats the price text only when the text-changed flag is set, and resets the flag
        /// first. Numeric text is rewritten with CommonValues.DigitFormat. Non-numeric text is left
        /// as typed.
        /// </summary>
        private void txtLgsBlPrice_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(txtLgsBlPrice.Text))
                {
                    txtLgsBlPrice.Text = ToolsShare.Nvl(txtLgsBlPrice.Text, 0.0).ToString(CommonValues.DigitFormat);
                }
            }
        }
        #endregion
    }

}
