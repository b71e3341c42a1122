/*
 * A Silverlight search page that lists loading/unloading transaction records in a virtualized data
 * grid and lets the user add, edit and delete them. The constructor sets up a SearchBasic helper
 * over dg1 with column definitions and two filter text boxes, then loads the first search. Add and
 * edit open a pgTransLoadingUnloading child window whose SubmitClicked re-runs the search. Delete
 * asks for confirmation and sends the selected row's id to the transaction service. When that call
 * succeeds, the row is removed at the index saved in _RowIndex, the state shared between the
 * delete click and its completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.TrnsTransService;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransLoadingUnloadingSearch : Page
    {
        public FloatingWindowHost FloatingWinHst;
        private SearchBasic _SrchBsic;
        
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        private RowDic _OneDicStringObj;
        private int _RowIndex;

        private RENVAREXLaneguage _Lng;

        public pgTransLoadingUnloadingSearch()
        {
            _Lng = CommonValues.Lng; 
            InitializeComponent();
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            //
            _SrchBsic = new SearchBasic(dg1);
            // Runs after each search so the result count label stays current.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            List<SearchColumnInfo> SrchColumnInfolstIn = new List<SearchColumnInfo>();
            // The id column is kept in each row with width 0 because edit and delete read it by
            // this name.
            SrchColumnInfolstIn.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_ID", ColWidth = 0 });
            SrchColumnInfolstIn.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            SrchColumnInfolstIn.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = txtNum.Width });
            // This column names an Arabic and an English source column, and each header comes in
            // both languages.
            SrchColumnInfolstIn.Add(new SearchColumnInfo { ColNameA = "TRNS_LD_UNLD_NAME_A", ColNameE = "TRNS_LD_UNLD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = txtName.Width });
            //
            txtNum.Name = "TRNS_LD_UNLD_NUM";
            // The name box's Name becomes the column it filters for the current language, and it
            // keeps its markup name for any other language. Names are set here, before the boxes
            // are added to the search list below.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txtName.Name = "TRNS_LD_UNLD_NAME_A";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txtName.Name = "TRNS_LD_UNLD_NAME_E";
            }
            //
            _SrchBsic.AddTextBoxToSearchLst(txtNum);
            _SrchBsic.AddTextBoxToSearchLst(txtName);
            //
            _SrchBsic.mySearchOneColumn("TRANS", "LOADING_UNLOADING", "TRNS_LD_UNLD_ID", SrchColumnInfolstIn, null);
            _SrchBsic.Page_Load();
            //
        }

        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // Completions tagged "Binding" clear FlagFirstTime once the first binding has
            // finished.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (_SrchBsic.FlagFirstTime == true)
                {
                    _SrchBsic.FlagFirstTime = false;
                }

            }
            // Shows the number of rows now held by the virtual collection.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count,"");
        }


        private void cw_SubmitClicked(object sender, EventArgs e)
        {
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            // An id of 0m opens the window for a new record.
            pgTransLoadingUnloading cw = new pgTransLoadingUnloading(0m);
            cw.Title = RENVAREXMessages.pgTransLoadingUnloading;
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // The index is read only after the user confirms, and SelectedIndex -1 means
                    // no row is selected, so nothing is deleted.
                    _RowIndex = ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0);
                    if (_RowIndex == -1)
                        return;
                    //
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // A non-zero result means the row is still loading or already deleted, so it
                    // is skipped.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0)
                        return;
                    //
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo oneDeletedEntityInfo = new DeletedEntityInfo();
                    oneDeletedEntityInfo.EntityName = "D";
                    oneDeletedEntityInfo.ColumnName = "Trns_Ld_Unld_Id";
                    // A missing id falls back to 0.
                    oneDeletedEntityInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TRNS_LD_UNLD_ID"], 0m);
                    _obsDeletedEntitiesInfo.Add(oneDeletedEntityInfo);
                    //
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcTransClient TransClsObj = RenvarexWcfFactory.Create<svcTransClient>();
                    TransClsObj.DeleteTransLoadingUnloadingCompleted += new EventHandler<DeleteTransLoadingUnloadingCompletedEventArgs>(DeleteTransLoadingUnloading_Completed);
                    // The busy indicator stays on until DeleteTransLoadingUnloading_Completed
                    // turns it off on either path.
                    TransClsObj.DeleteTransLoadingUnloadingAsync(_obsDeletedEntitiesInfo);
                }
            };
            //
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);

        }

        void DeleteTransLoadingUnloading_Completed(object sender, DeleteTransLoadingUnloadingCompletedEventArgs e)
        {
            //
            String rslt = Tools.IsErrorEntity(e.Result);
            // Any result other than "CONTINUE" is treated as an error message and shown, and the
            // grid row is left in place.
            if (rslt != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(rslt);
                return;
            }
            //
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            //
            MybusyIndicator.IsBusy = false;
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic asyncVirtualRow = (RowDic)dg1.SelectedItem;
            //
            if (ToolsShare.Nvl(asyncVirtualRow["TRNS_LD_UNLD_ID"], 0m) > 0)
            {
                pgTransLoadingUnloading cw = new pgTransLoadingUnloading(ToolsShare.Nvl(asyncVirtualRow["TRNS_LD_UNLD_ID"], 0m));
                cw.Title = RENVAREXMessages.pgTransLoadingUnloading;
                cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
                cw.Show();
            }
        }

        private void dg1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            Int32 rowIndx = e.Row.GetIndex();
            // Asks the virtual collection to fetch the data for this row as the grid creates it.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(rowIndx);
            //
            // Display ordinal numbers in the Header
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
