/*
 * Search page listing transport items in grid dg1, with filter boxes for number and name and
 * buttons to add, edit and delete rows. A SearchBasic object drives the grid. The constructor
 * describes the columns, binds the filter boxes to column names and loads the page, and
 * SearchTable_Completed updates the result count whenever a search returns. Add and edit open a
 * pgTransItems dialog whose SubmitClicked rebinds the search. Delete asks for confirmation, sends
 * the row's id to the service and, on success, removes that row locally using the index kept in
 * _RowIndex.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.TRNS;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransItemsSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        SearchBasic _SrchBsic;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        /// <summary>
        /// Grid index of the row being deleted. It is kept between the confirmation and
        /// DeleteTransItems_Completed so the same row is removed locally, and is reset to -1
        /// afterwards.
        /// </summary>
        int _RowIndex;
        RENVAREXLaneguage _Lng;

        public pgTransItemsSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _SrchBsic = new SearchBasic(dg1);
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            List<SearchColumnInfo> lst = new List<SearchColumnInfo>();
            // The id and RowNo columns get zero width, yet the id is still read from each row by
            // the edit and delete handlers. The visible columns take their widths from the
            // matching filter boxes, so the number column is as wide as txtNum.
            lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_ID", ColWidth = 0D });
            lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0D });
            lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });

            // Each filter box's Name is set to the column it filters before it is added to the
            // search list. The name box takes the Arabic or English column by current language and
            // keeps its XAML name for any other language.
            txtNum.Name = "TRNS_ITM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic)
                txtName.Name = "TRNS_ITM_NAME_A";
            else if (_Lng == RENVAREXLaneguage.English)
                txtName.Name = "TRNS_ITM_NAME_E";


            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);

            // Page_Load is called only after the key column, the column list and both filter boxes
            // are registered.
            _SrchBsic.mySearchOneColumn("TRANS", "ITEMS", "TRNS_ITM_ID", lst);
            _SrchBsic.Page_Load();
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared on the first completion whose user state is "Binding". The
            // count label is refreshed on every completion, read through Nvl with an empty-string
            // default.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            };

            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }

        void cw_SubmitClicked(object sender, EventArgs e)
        {
            // Runs after a dialog saves successfully and rebinds the grid through SearchBasic, so
            // the list reflects the added or changed record.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {

            // Id 0 makes the dialog skip loading and save a new record without an id.
            pgTransItems win = new pgTransItems(0);

            win.Title = RENVAREXMessages.pgTransItems; 
            win.SubmitClicked += new EventHandler(cw_SubmitClicked);
            win.Show();

        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            // All delete work happens in the Closed handler and only when the user answered Yes.
            // Any other answer leaves the grid untouched.
            messageBox.Closed += (sender1, e1) =>
            {


                if (messageBox.DialogResult == true)
                {

                    // SelectedIndex is -1 when no row is selected, and that ends the delete here.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), (int)0);
                    if (_RowIndex == -1)
                        return;

                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;

                    // A nonzero IsLoadingOrDeleted result for the selected row stops the delete
                    // before any service call.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;

                    // The shared list is cleared so each request carries exactly one entry: entity
                    // "D", column Trns_Itm_Id and the row's id, read with an Nvl default of 0.
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo toRemove = new DeletedEntityInfo();
                    toRemove.EntityName = "D";
                    toRemove.ColumnName = "Trns_Itm_Id";
                    toRemove.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TRNS_ITM_ID"], 0M);
                    _obsDeletedEntitiesInfo.Add(toRemove);

                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    var svcTrns = RenvarexWcfFactory.Create<svcTransClient>();
                    svcTrns.DeleteTransItemsCompleted += new EventHandler<DeleteTransItemsCompletedEventArgs>(DeleteTransItems_Completed);
                    svcTrns.DeleteTransItemsAsync(_obsDeletedEntitiesInfo);

                }
            };
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
        }

        void DeleteTransItems_Completed(object sender, DeleteTransItemsCompletedEventArgs e)
        {
            string sError = Tools.IsErrorEntity(e.Result);
            if (sError != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(sError);
                return;
            }

            // On success the row is removed from the loaded collection at the index saved before
            // the call, without a new search. _RowIndex then goes back to -1.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic OneDicStringObj = (RowDic)dg1.SelectedItem;

            // Only rows with a positive id open the editor. That id is passed on so the dialog
            // loads the record.
            if (ToolsShare.Nvl(OneDicStringObj["TRNS_ITM_ID"], 0M) > 0)
            {

                pgTransItems win = new pgTransItems(ToolsShare.Nvl(OneDicStringObj["TRNS_ITM_ID"], 0M));

                win.Title = RENVAREXMessages.pgTransItems; 
                win.SubmitClicked += new EventHandler(cw_SubmitClicked);
                win.Show();

            }
        }

        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Asks the virtual collection to load the row at this index as the grid shows it. The
            // header is numbered from 1, so index 0 shows 1.
            int ind = e.Row.GetIndex();
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(ind);
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
