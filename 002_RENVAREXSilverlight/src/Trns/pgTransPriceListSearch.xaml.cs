using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.TrnsTransService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.BasicEntities;

namespace RENVAREX.Silverlight.Trns
{
    public partial class pgTransPriceListSearch : Page
    {
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;


        private SearchBasic _SrchBsic;
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        RowDic _OneDicStringObj;
        Int32 _RowIndex;

        // Simplify global culture resources variable.
        RENVAREXLaneguage _Lng;

        #region First Time Page Load

        //*********************************************************************************************
        // Initialize controls that fills from internal functions with (1)Default or (2)global static values	
        //*********************************************************************************************
        public pgTransPriceListSearch()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            //Ready to use objects code - begin
            // 1.instantiate ObservableCollections as the first type in linq to parameter
            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            // 2.Initialize/add properties to tool search class
            _SrchBsic = new SearchBasic(dg1);
            //To recieve search event for printing and get result count
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            //To fill search structure from visible search columns on page
            List<SearchColumnInfo> _Lst = new List<SearchColumnInfo>();
            // The id and RowNo columns have width 0: they are fetched for the delete and edit
            // buttons and the row numbers but are not shown.
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_PRC_LST_ID", ColWidth = 0 });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });

            // Column widths come from the matching filter text boxes, so the result columns line
            // up under the filters.
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NUM_FROM", ColHeaderA = "تحميل من رقم", ColHeaderE = "Loading from no.", ColWidth = txtTrnsLdUnldNumFrom.Width });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NAME_A_FROM", ColNameE = "TRNS_LD_UNLD_NAME_E_FROM", ColHeaderA = "تحميل من اسم", ColHeaderE = "Loading from name", ColWidth = txtTrnsLdUnldNameFrom.Width });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NUM_TO", ColHeaderA = "تحميل الى رقم", ColHeaderE = "Loading to no.", ColWidth = txtTrnsLdUnldNumTo.Width });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_LD_UNLD_NAME_A_TO", ColNameE = "TRNS_LD_UNLD_NAME_E_TO", ColHeaderA = "تحميل الى اسم", ColHeaderE = "Loading to name", ColWidth = txtTrnsLdUnldNameTo.Width });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NUM", ColHeaderA = "مادة رقم", ColHeaderE = "Item no.", ColWidth = txtItmNum.Width });
            _Lst.Add(new SearchColumnInfo() { ColNameA = "TRNS_ITM_NAME_A", ColNameE = "TRNS_ITM_NAME_E", ColHeaderA = "مادة اسم", ColHeaderE = "Item name", ColWidth = txtItmName.Width });

            //To determine database table results and length to be filled in grid, for first raw of grid
            txtTrnsLdUnldNumFrom.Name = "TRNS_LD_UNLD_NUM_FROM";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtTrnsLdUnldNameFrom.Name = "TRNS_LD_UNLD_NAME_A_FROM"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtTrnsLdUnldNameFrom.Name = "TRNS_LD_UNLD_NAME_E_FROM"; }
            txtTrnsLdUnldNumTo.Name = "TRNS_LD_UNLD_NUM_TO";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtTrnsLdUnldNameTo.Name = "TRNS_LD_UNLD_NAME_A_TO"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtTrnsLdUnldNameTo.Name = "TRNS_LD_UNLD_NAME_E_TO"; }
            txtItmNum.Name = "TRNS_ITM_NUM";
            if (_Lng == RENVAREXLaneguage.Arabic) { txtItmName.Name = "TRNS_ITM_NAME_A"; }
            else if (_Lng == RENVAREXLaneguage.English) { txtItmName.Name = "TRNS_ITM_NAME_E"; }

            //To use one time only, no need tobe global or static
            // 3.SearchTable 
            _SrchBsic.AddTextBoxToSearchLst(txtTrnsLdUnldNumFrom);
            _SrchBsic.AddTextBoxToSearchLst(txtTrnsLdUnldNameFrom);
            _SrchBsic.AddTextBoxToSearchLst(txtTrnsLdUnldNumTo);
            _SrchBsic.AddTextBoxToSearchLst(txtTrnsLdUnldNameTo);
            _SrchBsic.AddTextBoxToSearchLst(txtItmNum);
            _SrchBsic.AddTextBoxToSearchLst(txtItmName);

            // The search is set up over TRANS.PRICE_LIST keyed by TRNS_PRC_LST_ID, and only then
            // is the page loaded with Page_Load.
            _SrchBsic.mySearchOneColumn("TRANS", "PRICE_LIST", "TRNS_PRC_LST_ID", _Lst);
            _SrchBsic.Page_Load();
            //Ready to use objects code - end

        }//Main

        #endregion


        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            // FlagFirstTime is cleared only by the first search result tagged "Binding"; results
            // with other user states leave it set.
            if (ToolsShare.Nvl(e.UserState, "") == "Binding" && _SrchBsic.FlagFirstTime)
            {
                _SrchBsic.FlagFirstTime = false;
            }

            // Fill Result Count for Every Change happened from search or select tabpage
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");
        }//Search Table


        private void cw_SubmitClicked(object sender, System.EventArgs e)
        {
            // Called when a child price list window is submitted; it binds the search again so
            // added or edited rows appear.
            _SrchBsic.Binding();
        }

        private void btnAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Key 0 opens the window in add mode; edit passes an existing id.
            pgTransPriceList _Childpg = new pgTransPriceList(0);
            _Childpg.FloatingWinHst = FloatingWinHst;
            _Childpg.Title = RENVAREXMessages.pgTransPriceList;
            _Childpg.SubmitClicked += new EventHandler(cw_SubmitClicked);
            _Childpg.Show();
        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {

            #region "delete message box"

            MessageBoxPopUp _CwConfirm = new MessageBoxPopUp();
            _CwConfirm.Closed += (sender1, e1) =>
            {
                // Confirm to delete
                if (_CwConfirm.DialogResult == true)
                {
                    // Take copy of selection on grid to work with deleting in certain columns
                    _RowIndex = Convert.ToInt32(ToolsShare.Nvl(dg1.SelectedIndex.ToString(), 0));
                    // SelectedIndex is -1 when no row is selected, so nothing is deleted and no
                    // service call is made.
                    if (_RowIndex == -1) { return; }
                    _OneDicStringObj = _SrchBsic.toolsSearch.asyncVirtualC.NewEmptyDic();
                    // The empty dictionary from NewEmptyDic is replaced straight away by the
                    // selected row; later steps read the selected row.
                    _OneDicStringObj = (RowDic)dg1.SelectedItem;
                    // Rows that are still loading or already marked deleted are skipped, so a
                    // placeholder row never reaches the delete service.
                    if (Tools.IsLoadingOrDeleted(_OneDicStringObj) != 0) { return; }

                    // Fill structure with column data and entity name
                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo _DelSearchInfo = new DeletedEntityInfo();
                    _DelSearchInfo.EntityName = "D";
                    _DelSearchInfo.ColumnName = "Trns_Prc_Lst_Id";
                    // A missing id becomes decimal zero and is still sent to the service.
                    _DelSearchInfo.ColumnData = ToolsShare.Nvl(_OneDicStringObj["TRNS_PRC_LST_ID"], decimal.Zero);
                    _obsDeletedEntitiesInfo.Add(_DelSearchInfo);

                    //Notify User about Deleting
                    MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    // A new client is created for each delete, and each client has its own
                    // completion handler.
                    svcTransClient _svcTransC = RenvarexWcfFactory.Create<RENVAREX.Silverlight.TrnsTransService.svcTransClient>();
                    _svcTransC.DeleteTransPriceListCompleted += new EventHandler<DeleteTransPriceListCompletedEventArgs>(DeleteTransPriceList_Completed);
                    _svcTransC.DeleteTransPriceListAsync(_obsDeletedEntitiesInfo);

                }

            };
            _CwConfirm.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNo);
            #endregion

        }

        private void DeleteTransPriceList_Completed(object sender, DeleteTransPriceListCompletedEventArgs e)
        {
            try
            {
                // "CONTINUE" means no error; any other string is shown to the user as the error
                // message.
                String ErrorResult = Tools.IsErrorEntity(e.Result);

                if (ErrorResult != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(ErrorResult);
                    return;
                }
            }
            // If delete webmethod fails
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null)
                {
                    MessageBoxPopUp.Show(e.Error.Message);
                }
                return;
            }
            // The grid row is removed only when the remote delete returns "CONTINUE"; a failed
            // call or any other result skips it. _RowIndex is the index captured when the user
            // confirmed, so it must still match the row at that moment.
            _SrchBsic.toolsSearch.asyncVirtualC.RemoveAt(_RowIndex);
            _RowIndex = -1;
            MybusyIndicator.IsBusy = false;
        }


        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            RowDic _OneDicStringObj = (RowDic)dg1.SelectedItem;
            var _LocalKeyID = ToolsShare.Nvl(_OneDicStringObj["TRNS_PRC_LST_ID"], decimal.Zero);
            // Rows without a positive id, such as rows not yet loaded, do not open an edit window.
            if (_LocalKeyID > 0)
            {
                pgTransPriceList _Childpg = new pgTransPriceList(_LocalKeyID);
                _Childpg.FloatingWinHst = FloatingWinHst;
                _Childpg.Title = RENVAREXMessages.pgTransPriceList;
                _Childpg.SubmitClicked += new EventHandler(cw_SubmitClicked);
                _Childpg.Show();
            }
        }


        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Start loading the next rows if this row was the last of the grid
            int _RowIndex = e.Row.GetIndex();
            // Each row that is displayed asks the virtual collection to load it, so the results
            // load as the user scrolls.
            _SrchBsic.toolsSearch.asyncVirtualC.LoadRow(_RowIndex);
            // To view row header number in grid
            e.Row.Header = e.Row.GetIndex() + 1; // DispNo index starst from 1

        }



    }// Main
}
