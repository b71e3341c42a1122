/*
 * Lets the user filter maintenance detail rows, show them in dg1 through the virtual collection in
 * _ToolsSearch, and change them row by row. Ticking the confirm checkbox column sends a save or
 * delete call for that one row. Editing a date or note cell asks for confirmation, sends an
 * update, and on success may shift the later dates of the same card. A second checkbox column
 * gathers row ids that btnSave assigns to the chosen sales man. _RowIndexStart,
 * _OneDicStringObjStart and _OneDicStringObjTempStart carry the row being worked on from
 * dg1_BeginningEdit, through dg1_CellEditEnded, to the service callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.MNT;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.MntMaintenanceService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;
namespace RENVAREX.Silverlight.Mnt
{
    public partial class pgMntConfirm : Page
    {

        #region // Define Variables

        /// <summary>
        /// Read once from CommonValues.Lng in the constructor; it decides whether combos and result
        /// boxes use the NameA/ColNameA fields or the NameE/ColNameE fields.
        /// </summary>
        RENVAREXLaneguage _Lng;
        /// <summary>
        /// Set by the caller, never by this page; SearchMnt, SearchArea, SearchAcc and the row
        /// buttons all add windows to it, so it must be assigned before any of them runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Reused by DeleteD, which clears it before each call, so it always holds exactly one
        /// entry for the row being unconfirmed.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo;
        /// <summary>
        /// MNT_D_ID values of the rows ticked in the SAVE_SALES_MAN_FLAG column; its count is kept
        /// equal to lblSelectedCount. It is replaced with an empty collection after each search
        /// result and after a successful sales man save.
        /// </summary>
        ObservableCollection<decimal?> _ObsMntDIdsSalesManSave;

        /// <summary>
        /// Filled in FillComboes_Completed from the items whose EntityName is lstSalesMan; it feeds
        /// cmbSalesManId directly and cmbSalesManIdSearch after an extra All entry.
        /// </summary>
        private List<ListOfCombo> _lstSalesMan;
        /// <summary>
        /// Filled in FillComboes_Completed from the items whose EntityName is lstMntPaySortBy;
        /// Binding appends the selected entry's IdName as the sort part of the where statement.
        /// </summary>
        private List<ListOfCombo> _lstMntPaySortBy; 

        /// <summary>
        /// Found by name in the constructor; SearchTable1_Completed gives it its binding, and
        /// dg1_MouseLeftButtonUp recognises it by the same name string.
        /// </summary>
        DataGridColumn _dg1ckbSelectedColumn;
        /// <summary>
        /// Same as _dg1ckbSelectedColumn, but for the column that marks rows for the sales man
        /// save.
        /// </summary>
        DataGridColumn _dg1ckbSaveSalesManFlag;

        /// <summary>
        /// One converter instance, used only by the MNT_D_VISIT_DATE column binding set up on the
        /// first search result.
        /// </summary>
        SearchConverterDate _SearchConverterDate = new SearchConverterDate();

        /// <summary>
        /// Payload for the latest SaveMMntConfirm or MaintenanceDUpdate call; it is rebuilt before
        /// each call, and the callbacks reset its fields from the snapshot on failure.
        /// </summary>
        MntMaintenanceD _MntMaintenanceD;


        /// <summary>
        /// Holds the search service, the where statement and asyncVirtualC, the collection dg1
        /// shows; every row read or write in this page goes through asyncVirtualC by row index.
        /// </summary>
        ToolsSearch _ToolsSearch;

        /// <summary>
        /// Row being confirmed, unconfirmed or edited, taken from dg1.SelectedItem or from
        /// asyncVirtualC at _RowIndexStart. Null means no row is taken yet, which lets
        /// dg1_BeginningEdit take the next one.
        /// </summary>
        RowDic _OneDicStringObjStart;
        /// <summary>
        /// Snapshot of MNT_D_ID, MNT_D_DATE, both notes and MNT_D_CONFIRM_VISIT_DATE taken when an
        /// edit begins. It puts values back when the user answers No or the update fails, and it
        /// supplies the old date for the date shift. Null means no snapshot has been taken.
        /// </summary>
        RowDic _OneDicStringObjTempStart;

        /// <summary>
        /// One flag shared by the four filter text boxes through TextChangeFlag; each LostFocus
        /// handler opens its search only while it is true, then sets it back to false.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);


        /// <summary>
        /// Card filter picked in the card search popup; Binding adds an MNT_ID condition only when
        /// this is not 0.
        /// </summary>
        decimal? _MntId;
        /// <summary>
        /// Account filter picked in the account search popup; Binding adds an ACC_ID condition only
        /// when this is not 0.
        /// </summary>
        decimal? _AccId;
        /// <summary>
        /// Order key of the chosen area; Binding matches it as a prefix of MY_AREA_ORDERKEY and the
        /// print button passes it on to the report page.
        /// </summary>
        string _MyAreaOrderkey;
        #endregion


        #region == MyRegion

        /// <summary>
        /// Index in asyncVirtualC of the row being worked on, with -1 for none; the confirm
        /// callbacks and the edit callbacks write back to this index.
        /// </summary>
        int _RowIndexStart;
        /// <summary>
        /// Becomes 1 once typing (or Back/Delete) starts in one of the four editable columns;
        /// dg1_CellEditEnded does nothing unless it is 1, and every end of the edit flow sets it
        /// back to 0.
        /// </summary>
        int _StartInput1;
        /// <summary>
        /// Becomes 1 when dg1_CellEditEnded starts handling an edit, so later CellEditEnded events
        /// are ignored while the prompt or the update is pending; every exit path of that flow sets
        /// it back to 0.
        /// </summary>
        int _cc;

        /// <summary>
        /// Holds the confirm flag text after a checkbox toggle and is emptied after a successful
        /// confirm save.
        /// </summary>
        string _Dg1MntConfirmIdTemp;
        string _MntDDateTempFinal;

        /// <summary>
        /// Set in dg1_BeginningEdit from the row's current values when a new row is taken for
        /// editing.
        /// </summary>
        string _MntDDateTempStart;
        string _MntDNoteTempStart;
        string _MntDConfirmVisitDateTempStart;
        #endregion


        #region // Tab Order

        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Clears the earlier registration first, then adds the filter boxes, combos, date pickers,
        /// buttons and dg1 in the order the focus is meant to move through them.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtMntNum);
            tabOrder.ControlLstAdd(txtAccNum);
            tabOrder.ControlLstAdd(txtAccName);
            tabOrder.ControlLstAdd(cmbSalesManIdSearch);
            tabOrder.ControlLstAdd(dtpMntDDate_From);
            tabOrder.ControlLstAdd(dtpMntDDate_To);
            tabOrder.ControlLstAdd(dtpMntDConfirmVisitDate_From);
            tabOrder.ControlLstAdd(dtpMntDConfirmVisitDate_To);
            tabOrder.ControlLstAdd(txtAreaName);
            tabOrder.ControlLstAdd(cmbVisitingSearch);
            tabOrder.ControlLstAdd(cmbConfirmSearch);
            tabOrder.ControlLstAdd(btnGet);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnExcel);
            tabOrder.ControlLstAdd(txtMntNum, "#1");
            tabOrder.ControlLstAdd(dg1);
            tabOrder.TabOderedCount--;
        }
        #endregion


        #region // Constructor
        /// <summary>
        /// Order matters here: InitializeComponent must run before anything touches the named
        /// controls. FillComboesAsync returns at once, so the sales man and sort combos stay empty
        /// until FillComboes_Completed, which then runs Binding(true). BuildColumnInDataGrid
        /// prepares _ToolsSearch before any search result can arrive.
        /// </summary>
        public pgMntConfirm()
        {

            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Ties typing in these four boxes to _TextChangedFlag, which their LostFocus handlers
            // check.
            new TextChangeFlag(txtMntNum, _TextChangedFlag);
            new TextChangeFlag(txtAreaName, _TextChangedFlag);
            new TextChangeFlag(txtAccNum, _TextChangedFlag);
            new TextChangeFlag(txtAccName, _TextChangedFlag);

            #region == Set Visiting Combo Men

            // Ids of the visiting filter: 0 adds no condition, 1 keeps rows with an empty
            // MNT_D_VISIT_DATE, 2 keeps rows with a filled one (see the switch in Binding).
            var lstVisiting = new List<ListOfCombo>();

            var lstVisiting0 = new ListOfCombo();
            lstVisiting0.Num = 0;
            lstVisiting0.Id = 0;
            lstVisiting0.NameA = "الكل";
            lstVisiting0.NameE = "All";
            lstVisiting.Add(lstVisiting0);

            var lstVisiting1 = new ListOfCombo();
            lstVisiting1.Num = 1;
            lstVisiting1.Id = 1;
            lstVisiting1.NameA = "اللذين لم تتم زيارتهم";
            lstVisiting1.NameE = "Not visited";
            lstVisiting.Add(lstVisiting1);

            var lstVisiting2 = new ListOfCombo();
            lstVisiting2.Num = 2;
            lstVisiting2.Id = 2;
            lstVisiting2.NameA = "اللذين تمت زيارتهم";
            lstVisiting2.NameE = "Visited";
            lstVisiting.Add(lstVisiting2);

            cmbVisitingSearch.ItemsSource = lstVisiting;
            cmbVisitingSearch.SelectedValuePath = "Id";

            #endregion

            #region == Set Confirm Combo Men

            // Ids of the confirm filter: 0 adds no condition, 1 adds MNT_D_CONFIRM_FLAG = 0, 2
            // adds MNT_D_CONFIRM_FLAG = 1.
            var lstConfirm = new List<ListOfCombo>();

            var lstConfirm0 = new ListOfCombo();
            lstConfirm0.Num = 0;
            lstConfirm0.Id = 0;
            lstConfirm0.NameA = "الكل";
            lstConfirm0.NameE = "All";
            lstConfirm.Add(lstConfirm0);

            var lstConfirm1 = new ListOfCombo();
            lstConfirm1.Num = 1;
            lstConfirm1.Id = 1;
            lstConfirm1.NameA = "غير مؤكد";
            lstConfirm1.NameE = "Not confirmd";
            lstConfirm.Add(lstConfirm1);

            var lstConfirm2 = new ListOfCombo();
            lstConfirm2.Num = 2;
            lstConfirm2.Id = 2;
            lstConfirm2.NameA = "مؤكد";
            lstConfirm2.NameE = "Confirmd";
            lstConfirm.Add(lstConfirm2);

            cmbConfirmSearch.ItemsSource = lstConfirm;
            cmbConfirmSearch.SelectedValuePath = "Id";

            #endregion

            #region == SET DISPLAY
            // Only Arabic and English are handled; any other language value leaves
            // DisplayMemberPath unset on both combos.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbVisitingSearch.DisplayMemberPath = "NameA";
                cmbConfirmSearch.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbVisitingSearch.DisplayMemberPath = "NameE";
                cmbConfirmSearch.DisplayMemberPath = "NameE";
            }
            #endregion


            // Default filter: visiting index 1 (not visited) and confirm index 0 (all), so the
            // first real search shows unvisited rows whether or not they are confirmed.
            cmbVisitingSearch.SelectedIndex = 1;
            cmbConfirmSearch.SelectedIndex = 0;


            // Both columns are looked up by the same names that dg1_MouseLeftButtonUp compares
            // against dg1.CurrentColumn's Name.
            _dg1ckbSelectedColumn = dg1.GetColFromColName("dg1ckbSelectedColumn");

            _dg1ckbSaveSalesManFlag = dg1.GetColFromColName("dg1ckbSaveSalesManFlag");

            _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

            _ObsMntDIdsSalesManSave = new ObservableCollection<decimal?>();


            _ToolsSearch = new ToolsSearch(1);


            // This one handler receives both the grid load results (UserState "Binding") and the
            // export request (UserState "ToExcel"); SearchTable1_Completed branches on that value.
            _ToolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable1_Completed);


            // 0 means that no card and no account filter is set.
            _MntId = 0;
            _AccId = 0;

            _RowIndexStart = -1;
            _StartInput1 = 0;
            _cc = 0;

            // Null snapshots make the next dg1_BeginningEdit take a fresh row and a fresh
            // snapshot.
            _OneDicStringObjTempStart = null;
            _OneDicStringObjStart = null;

            _Dg1MntConfirmIdTemp = "";
            _MntDDateTempFinal = "";

            // Names the combo groups to fetch in one call; the completion handler splits the
            // single result list by EntityName.
            ObservableCollection<string> obscboParents = new ObservableCollection<string>();
            obscboParents.Add("SALES_MAN");
            obscboParents.Add("MNT_PAY_SORT_BY");

            // The busy indicator stays up until FillComboes_Completed clears it, on the error path
            // or after Binding(true).
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            #region == Fill Combo    
            svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();
            svcMnt.FillComboesCompleted += FillComboes_Completed;
            svcMnt.FillComboesAsync(obscboParents);
            #endregion


            // Registers the column metadata before any result can arrive; the Excel branch of
            // SearchTable1_Completed later walks this same metadata.
            BuildColumnInDataGrid();


            TabOrder();
        }
        #endregion

        #region
        /// <summary>
        /// Checks only the first result item for an error text; anything other than CONTINUE is
        /// shown and the method stops. Reading e.Result throws when the async call itself failed,
        /// so the catch shows e.Error instead. On success it fills the three combos, selects
        /// defaults and runs the first Binding.
        /// </summary>
        void FillComboes_Completed(object sender, MntMaintenanceService.FillComboesCompletedEventArgs e)
        {
            try
            {
                string vErrorsText = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (vErrorsText != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorsText);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                return;
            }


            var obsListOfCombo = e.Result;

            _lstSalesMan = new List<ListOfCombo>();
            _lstMntPaySortBy = new List<ListOfCombo>(); 

            // The service returns all groups in one list; EntityName tells which combo each item
            // belongs to.
            _lstSalesMan.AddRange(obsListOfCombo.Where(p => p.EntityName == "lstSalesMan").ToList());
            cmbSalesManId.ItemsSource = _lstSalesMan;
            cmbSalesManId.SelectedValuePath = "Id";

            _lstMntPaySortBy.AddRange(obsListOfCombo.Where(p => p.EntityName == "lstMntPaySortBy").ToList());
            cmbSortBy.ItemsSource = _lstMntPaySortBy;
            cmbSortBy.SelectedValuePath = "Id";


            // Adds an All entry with Id -1 to the search combo only; Binding treats Id -1 as no
            // sales man filter. Its EntityName is copied from _lstSalesMan[0], so at least one
            // sales man item is needed here.
            var lstAllyEntity = new ListOfCombo();
            lstAllyEntity.EntityName = _lstSalesMan[0].EntityName;
            lstAllyEntity.Num = 0;
            lstAllyEntity.Id = -1;
            lstAllyEntity.NameA = "الكل";
            lstAllyEntity.NameE = "All";

            var lstSalesMan = new List<ListOfCombo>();
            lstSalesMan.Add(lstAllyEntity);
            lstSalesMan.AddRange(_lstSalesMan);

            cmbSalesManIdSearch.ItemsSource = lstSalesMan;
            cmbSalesManIdSearch.SelectedValuePath = "Id";



            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbSalesManId.DisplayMemberPath = "NameA";
                cmbSalesManIdSearch.DisplayMemberPath = "NameA";
                cmbSortBy.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbSalesManId.DisplayMemberPath = "NameE";
                cmbSalesManIdSearch.DisplayMemberPath = "NameE";
                cmbSortBy.DisplayMemberPath = "NameE";
            }


            // Picks the first sales man for assignment, All for the search filter, and the fourth
            // sort entry in the order the service returned them.
            cmbSalesManId.SelectedIndex = 0;
            cmbSalesManIdSearch.SelectedIndex = 0;
            cmbSortBy.SelectedIndex = 3;

            // Must run after cmbSortBy has a selection, because Binding reads
            // cmbSortBy.SelectedItem for the sort part.
            Binding(true);

            MybusyIndicator.IsBusy = false;

            // Moves focus to the account number box, ready for the first filter input.
            txtAccNum.Focus();
        }
        #endregion



        #region
        /// <summary>
        /// Called from dg1_MouseLeftButtonUp after it sets _RowIndexStart. Re-reads the row at that
        /// index, stops without a call when IsLoadingOrDeleted gives a nonzero result, and
        /// otherwise sends only the row's MNT_D_ID to SaveMMntConfirm.
        /// </summary>
        void SaveD()
        {


            _OneDicStringObjStart = _ToolsSearch.asyncVirtualC.NewEmptyDic();

            #region == Check IfDeleted
            _OneDicStringObjStart = _ToolsSearch.asyncVirtualC[_RowIndexStart];

            var flag = _OneDicStringObjStart.IsLoadingOrDeleted();
            if (flag != 0)
            {
                return;
            }
            #endregion


            _MntMaintenanceD = new MntMaintenanceD();

            _MntMaintenanceD.Mnt_D_Id = _OneDicStringObjStart["MNT_D_ID"].Nvl(0m);

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();
            svcMnt.SaveMMntConfirmCompleted +=
                new EventHandler<MntMaintenanceService.SaveMMntConfirmCompletedEventArgs>(SaveMMntConfirm_Completed);
            svcMnt.SaveMMntConfirmAsync(_MntMaintenanceD);
        }

        /// <summary>
        /// The catch path (the call itself failed) puts the row's flag back to "False" and resets
        /// the collection so the row is drawn again without the yellow background. On success it
        /// stores true, writes the row back, and clears the index and the temp text.
        /// </summary>
        void SaveMMntConfirm_Completed(object sender, MntMaintenanceService.SaveMMntConfirmCompletedEventArgs e)
        {

            #region == Check Which Error
            try
            {
                string vErrorsText = Tools.IsErrorEntity(e.Result);
                if (vErrorsText != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorsText);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                _OneDicStringObjStart["MNT_D_CONFIRM_FLAG"] = "False";
                _ToolsSearch.asyncVirtualC.FireCollectionReset();
                return;
            }
            #endregion


            _OneDicStringObjStart["MNT_D_CONFIRM_FLAG"] = true;

            // Writing the row back and firing a reset makes dg1 reload its rows, so dg1_LoadingRow
            // applies the colour again.
            _ToolsSearch.asyncVirtualC[_RowIndexStart] = _OneDicStringObjStart;
            _ToolsSearch.asyncVirtualC.FireCollectionReset();


            // Clearing the index keeps a later edit callback from writing into this row by
            // mistake.
            _RowIndexStart = -1;

            _Dg1MntConfirmIdTemp = "";



            MybusyIndicator.IsBusy = false;
        }
        #endregion


        #region
        /// <summary>
        /// Uses dg1.SelectedIndex, and returns when it is -1 or the row is loading or deleted.
        /// Otherwise it sends one DeletedEntityInfo (EntityName "D", column Mnt_D_Id, the row's
        /// MNT_D_ID) to DeleteMntConfirm.
        /// </summary>
        void DeleteD()
        {
            _RowIndexStart = dg1.SelectedIndex.ToString().Nvl(0);
            if (_RowIndexStart == -1)
            {
                return;
            }

            _OneDicStringObjStart = _ToolsSearch.asyncVirtualC.NewEmptyDic();
            _OneDicStringObjStart = (RowDic)dg1.SelectedItem;

            #region == Check IfDeleted
            _OneDicStringObjStart = (RowDic)dg1.SelectedItem;

            var flag = _OneDicStringObjStart.IsLoadingOrDeleted();
            if (flag != 0)
            {
                return;
            }
            #endregion


            var vcDeletedEntityInfo = new DeletedEntityInfo();
            vcDeletedEntityInfo.EntityName = "D";
            vcDeletedEntityInfo.ColumnName = "Mnt_D_Id";
            vcDeletedEntityInfo.ColumnData = _OneDicStringObjStart["MNT_D_ID"].Nvl(0m);
            // Cleared first so the service receives only the current row, not rows from earlier
            // deletes.
            _obsDeletedEntitiesInfo.Clear();
            _obsDeletedEntitiesInfo.Add(vcDeletedEntityInfo);


            MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();
            svcMnt.DeleteMntConfirmCompleted +=
                new EventHandler<MntMaintenanceService.DeleteMntConfirmCompletedEventArgs>(DeleteMntConfirm_Completed);
            svcMnt.DeleteMntConfirmAsync(_obsDeletedEntitiesInfo);
        }

        /// <summary>
        /// Mirrors SaveMMntConfirm_Completed: if the call failed the flag goes back to "True", and
        /// on success it becomes false and the rows are reset so the yellow background goes away.
        /// </summary>
        void DeleteMntConfirm_Completed(object sender, MntMaintenanceService.DeleteMntConfirmCompletedEventArgs e)
        {
            #region == Check Which Error
            try
            {
                string vErrorsText = Tools.IsErrorEntity(e.Result);
                if (vErrorsText != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorsText);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                _OneDicStringObjStart["MNT_D_CONFIRM_FLAG"] = "True";
                _ToolsSearch.asyncVirtualC.FireCollectionReset();
                return;
            }
            #endregion


            _OneDicStringObjStart["MNT_D_CONFIRM_FLAG"] = false;

            _ToolsSearch.asyncVirtualC[_RowIndexStart] = _OneDicStringObjStart;
            _ToolsSearch.asyncVirtualC.FireCollectionReset();


            _RowIndexStart = -1;


            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region // Buttons
        /// <summary>
        /// Builds the where statement from the current filter controls and reloads the grid from
        /// the first row.
        /// </summary>
        private void btnGet_Click(object sender, RoutedEventArgs e)
        {
            Binding(false);
        }
        #endregion




        #region == Grid Events
        /// <summary>
        /// The columns with ColWidth 0 (MNT_D_ID, ACC_ID, MNT_ID, MNT_D_CONFIRM_FLAG,
        /// SAVE_SALES_MAN_FLAG, MY_AREA_ORDERKEY) are the fields the handlers read from each row.
        /// The Excel export skips them because it keeps only widths above 0. Paired
        /// ColNameA/ColNameE entries give both language variants of a field.
        /// </summary>
        public void BuildColumnInDataGrid()
        {

            // MNT_D_ID is the key this page uses for saves, deletes and the sales man list.
            _ToolsSearch.IDColumnName = "MNT_D_ID";

            #region == TFV
            _ToolsSearch.TableNameToSearch = "MNT_MAINTENANCE_CONFIRM_V#ALL";
            #endregion


            var obsSearchColumnInfo = new List<SearchColumnInfo>();

            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_ID", ColWidth = 0 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_ID", ColWidth = 0 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_CONFIRM_FLAG", ColWidth = 0 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "SAVE_SALES_MAN_FLAG", ColWidth = 0 });





            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ORDERKEY", ColWidth = 0 });




            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_NUM", ColHeaderA = "رقم الكرت", ColHeaderE = "Card no.", ColWidth = 70 });

            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "رقم الحساب", ColHeaderE = "Account num", ColWidth = 74 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "اسم الحساب", ColHeaderE = "Account name", ColWidth = 174 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_NAME_A", ColNameE = "SALES_MAN_NAME_E", ColHeaderA = "المندوب", ColHeaderE = "Sales man", ColWidth = 100 });


            // The date columns use SearchMode.Date; MNT_D_DATE and MNT_D_CONFIRM_VISIT_DATE are
            // two of the four columns that become editable.
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_DATE", ColHeaderA = "تاريخ الصيانة", ColHeaderE = "Mnt. date", ColWidth = 80, SearchMode = SearchMode.Date });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_CONFIRM_VISIT_DATE", ColHeaderA = "ت صيانة مؤكدة", ColHeaderE = "Confirm Visit Date", ColWidth = 90, SearchMode = SearchMode.Date });
            

            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_REF_D_NAME_A", ColNameE = "MNT_TYPE_REF_D_NAME_E", ColHeaderA = "نوع الصيانة", ColHeaderE = "Mnt. type", ColWidth = 80 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "المنطقة", ColHeaderE = "Area", ColWidth = 80 });

            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_TYPE_PERIOD", ColHeaderA = "الفترة بالأشهر", ColHeaderE = "Period months", ColWidth = 40 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_VISIT_DATE", ColHeaderA = "تاريخ الزيارة", ColHeaderE = "Visiting date", ColWidth = 80, SearchMode = SearchMode.Date });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColHeaderA = "تلفون 1", ColHeaderE = "Phone 1", ColWidth = 80 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE2", ColHeaderA = "تلفون 2", ColHeaderE = "Phone 2", ColWidth = 80 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE3", ColHeaderA = "تلفون 3", ColHeaderE = "Phone 3", ColWidth = 80 });

            // Both note columns are editable; the update payload in dg1_CellEditEnded sends them
            // as Mnt_D_Note and Mnt_D_Note2.
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_NOTE", ColHeaderA = "الملاحظات", ColHeaderE = "Note", ColWidth = 150 });
            obsSearchColumnInfo.Add(new SearchColumnInfo() { ColNameA = "MNT_D_NOTE2", ColHeaderA = "ملاحظة المندوب", ColHeaderE = "Note", ColWidth = 150 });




            // Fills ColumnNameInDataGridInfoDic, which the ToExcel branch of
            // SearchTable1_Completed walks to build the export column list.
            _ToolsSearch.FillColumnNameInDataGridInfoDic(obsSearchColumnInfo);



        }
        /// <summary>
        /// Every fragment starts with " AND ", so any mix of filters can be joined. Example: sales
        /// man Id 5 with confirm Id 2 and all else empty gives " AND MNT_CNCL_FLAG = 1 AND
        /// SALES_MAN_ID = 5 AND MNT_D_CONFIRM_FLAG = 1 " followed by "//??//" and the sort IdName.
        /// Clear then LoadCount restarts the virtual load with the new statement.
        /// </summary>
        private void Binding(bool vIsFirstLoad)
        {


            #region == Build The Work Full Condition

            string HowToOrderResult = "";


            if (!vIsFirstLoad)
            {


                #region == MNT_D_DATE
                // Each date range has three cases: both ends give >= and <=, only From gives >=,
                // only To gives <=; with neither end set, nothing is added.
                if (dtpMntDDate_From.Text.Trim().Length > 0)
                {
                    if (dtpMntDDate_To.Text.Trim().Length > 0)
                    {
                        HowToOrderResult +=
                            string.Format(" AND {0} >= {1} AND {0} <= {2} ",
                            "MNT_D_DATE",
                            ToolsShare.Date_To_Char(dtpMntDDate_From.Text).Trim(),
                            ToolsShare.Date_To_Char(dtpMntDDate_To.Text).Trim()
                            );
                    }
                    else
                    {
                        HowToOrderResult +=
                            string.Format(" AND {0} >= {1} ",
                            "MNT_D_DATE",
                            ToolsShare.Date_To_Char(dtpMntDDate_From.Text).Trim()
                            );
                    }
                }
                else if (dtpMntDDate_To.Text.Trim().Length > 0)
                {
                    HowToOrderResult +=
                        string.Format(" AND {0} <= {1} ",
                        "MNT_D_DATE",
                        ToolsShare.Date_To_Char(dtpMntDDate_To.Text).Trim()
                        );
                }
                #endregion

                #region == MNT_D_CONFIRM_VISIT_DATE
                // The CASE expression uses MNT_D_CONFIRM_VISIT_DATE when it is non-empty and
                // MNT_D_DATE otherwise, so rows without a confirmed visit date are filtered by
                // their maintenance date.
                if (dtpMntDConfirmVisitDate_From.Text.Trim().Length > 0)
                {
                    if (dtpMntDConfirmVisitDate_To.Text.Trim().Length > 0)
                    {
                        HowToOrderResult +=
                            string.Format(" AND {0} >= {1} AND {0} <= {2} ",
                            " CASE WHEN LEN(ISNULL(MNT_D_CONFIRM_VISIT_DATE,''))>0 THEN MNT_D_CONFIRM_VISIT_DATE ELSE MNT_D_DATE END ",
                            ToolsShare.Date_To_Char(dtpMntDConfirmVisitDate_From.Text).Trim(),
                            ToolsShare.Date_To_Char(dtpMntDConfirmVisitDate_To.Text).Trim()
                            );
                    }
                    else
                    {
                        HowToOrderResult +=
                            string.Format(" AND {0} >= {1} ",
                            " CASE WHEN LEN(ISNULL(MNT_D_CONFIRM_VISIT_DATE,''))>0 THEN MNT_D_CONFIRM_VISIT_DATE ELSE MNT_D_DATE END ",
                            ToolsShare.Date_To_Char(dtpMntDConfirmVisitDate_From.Text).Trim()
                            );
                    }
                }
                else if (dtpMntDConfirmVisitDate_To.Text.Trim().Length > 0)
                {
                    HowToOrderResult +=
                        string.Format(" AND {0} <= {1} ",
                        " CASE WHEN LEN(ISNULL(MNT_D_CONFIRM_VISIT_DATE,''))>0 THEN MNT_D_CONFIRM_VISIT_DATE ELSE MNT_D_DATE END ",
                        ToolsShare.Date_To_Char(dtpMntDConfirmVisitDate_To.Text).Trim()
                        );
                }
                #endregion

                #region == Card No
                if (_MntId.Nvl(0m) != 0)
                {
                    HowToOrderResult +=
                           string.Format(" AND MNT_ID = {0} ",
                           _MntId.Nvl(0m)
                           );
                }
                #endregion

                #region == Account No
                if (_AccId.Nvl(0m) != 0)
                {
                    HowToOrderResult +=
                           string.Format(" AND ACC_ID = {0} ",
                           _AccId.Nvl(0m)
                           );
                }
                #endregion


                #region == Area Name
                // LIKE with a trailing % matches the chosen area's key and every key that starts
                // with it. Single quotes are doubled so the value stays inside the SQL string
                // literal.
                if (_MyAreaOrderkey.Nvl("").Trim().Length != 0)
                {
                    HowToOrderResult +=
                           string.Format(" AND MY_AREA_ORDERKEY LIKE '{0}%' ",
                            _MyAreaOrderkey.Nvl("").Replace("'", "''")
                           );
                }
                #endregion

                #region == Cancel
                // Added to every non-first search, whatever the other filters are.
                HowToOrderResult +=
                    string.Format(" AND MNT_CNCL_FLAG = 1  ");
                #endregion

                #region == SalesManId
                // Id -1 is the All entry added in FillComboes_Completed; any other Id filters by
                // SALES_MAN_ID.
                if (((ListOfCombo)cmbSalesManIdSearch.SelectedItem).Id.Nvl(0m) != -1)
                {
                    HowToOrderResult +=
                        string.Format(" AND SALES_MAN_ID = {0} ",
                        ToolsShare.Nvl(((ListOfCombo)cmbSalesManIdSearch.SelectedItem).Id, 0m));
                }
                #endregion


                #region == MNT_D_VISIT_DATE
                // Ids 1 and 2 add an empty or non-empty MNT_D_VISIT_DATE test; Id 0 has no case
                // and adds nothing.
                switch (((ListOfCombo)cmbVisitingSearch.SelectedItem).Id.Nvl(0))
                {
                    case 1:
                        HowToOrderResult +=
                            " AND (ISNULL(MNT_D_VISIT_DATE,'') = '' )";
                        break;
                    case 2:
                        HowToOrderResult +=
                            " AND (ISNULL(MNT_D_VISIT_DATE,'') <> '' )";
                        break;
                }
                #endregion

                #region == MNT_D_CONFIRM_FLAG
                // Ids 1 and 2 test MNT_D_CONFIRM_FLAG for 0 or 1; Id 0 adds nothing.
                switch (((ListOfCombo)cmbConfirmSearch.SelectedItem).Id.Nvl(0))
                {
                    case 1:
                        HowToOrderResult +=
                            " AND MNT_D_CONFIRM_FLAG = 0 ";
                        break;
                    case 2:
                        HowToOrderResult +=
                            " AND MNT_D_CONFIRM_FLAG = 1 ";
                        break;
                }
                #endregion
            }
            else
            {
                // The first load adds a condition that is never true, so it loads no rows; it
                // still ends in SearchTable1_Completed, which builds the grid columns.
                HowToOrderResult +=
                    " AND 1 = 2 ";
            }


            #region == Add Order By To Condition

            // The sort part is appended after the "//??//" marker on both first and later loads.
            HowToOrderResult += "//??//" + ((ListOfCombo)cmbSortBy.SelectedItem).IdName.Nvl("");


            #endregion

            // btnExcel_Click also uses this statement, so an export follows the filters of the
            // last search.
            _ToolsSearch.WhereStatement = HowToOrderResult;
            #endregion

            _ToolsSearch.asyncVirtualC.Clear();
            _ToolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// For UserState "Binding" on the first result only, it sets the checkbox bindings, adds
        /// the columns, sets which columns are read-only and sets ItemsSource. Later results skip
        /// that setup. "ToExcel" builds the export column list and returns early. Every other path
        /// ends by updating the result count and clearing the sales man selection.
        /// </summary>
        void SearchTable1_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding")
            {
                if (_ToolsSearch.FlagFirstTime)
                {
                    ((DataGridCheckBoxColumn)_dg1ckbSelectedColumn).SortMemberPath = "MNT_D_CONFIRM_FLAG";
                    ((DataGridCheckBoxColumn)_dg1ckbSelectedColumn).IsReadOnly = false;
                    ((DataGridCheckBoxColumn)_dg1ckbSelectedColumn).Binding = new Binding()
                    {
                        Converter = new SearchConverter(),
                        ConverterParameter = "MNT_D_CONFIRM_FLAG",
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath("Data"),
                        NotifyOnValidationError = true,
                        ValidatesOnExceptions = true,
                    };

                    ((DataGridCheckBoxColumn)_dg1ckbSaveSalesManFlag).Binding = new Binding()
                    {
                        Converter = new SearchConverter(),
                        ConverterParameter = "SAVE_SALES_MAN_FLAG",
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath("Data"),
                        NotifyOnValidationError = true,
                        ValidatesOnExceptions = true,
                    };

                    dg1.FrozenColumnCount = 1;
                    // FlagFirstTime is set to false here, so later searches keep these columns and
                    // only refresh the rows and counts.
                    _ToolsSearch.AddColumnToGrid(dg1, e.Result);
                    _ToolsSearch.FlagFirstTime = false;


                    ((DataGridTextColumn)dg1.GetColFromColName("MNT_D_VISIT_DATE")).Binding = new Binding()
                    {
                        Converter = _SearchConverterDate,
                        ConverterParameter = "MNT_D_VISIT_DATE",
                        Mode = BindingMode.OneWay
                    };


                    // Only these four columns stay editable; dg1_TextInputStart watches the same
                    // four and dg1_CellEditEnded sends their values, so adding an editable column
                    // means changing all three places. The confirm checkbox column, sorted by
                    // MNT_D_CONFIRM_FLAG, also becomes read-only here; its value changes through
                    // dg1_MouseLeftButtonUp.
                    foreach (DataGridColumn col in dg1.Columns)
                    {
                        if (
                            col.SortMemberPath == "MNT_D_DATE" ||
                            col.SortMemberPath == "MNT_D_NOTE" ||
                            col.SortMemberPath == "MNT_D_NOTE2" ||
                            col.SortMemberPath == "MNT_D_CONFIRM_VISIT_DATE")
                        {
                            col.IsReadOnly = false;
                        }
                        else
                        {
                            col.IsReadOnly = true;
                        }
                    }

                    // ItemsSource is set only after the columns and bindings exist, so the first
                    // rows are drawn with them.
                    dg1.ItemsSource = _ToolsSearch.asyncVirtualC;

                    dg1.Columns[0].DisplayIndex = 1;

                    #region == Remove Row More Than Or Equal Count (Just For First Search)
                    e.Result.RemoveIfFirstRowDefault();
                    #endregion

                }
            }
            else if (e.UserState.Nvl("") == "ToExcel")
            {
                // One dictionary per column with ColWidth above 0. Digit format is -1 when
                // ColFormat is 0 and 1 otherwise. Font, size, alignment and visibility are fixed
                // values for every column.
                ObservableCollection<Dictionary<string, object>> obsColInfo = new ObservableCollection<Dictionary<string, object>>();

                Dictionary<string, object> obsColInfor;

                foreach (KeyValuePair<string, SearchColumnInfo> columnInfo in _ToolsSearch.ColumnNameInDataGridInfoDic)
                {
                    if (columnInfo.Value.ColWidth > 0)
                    {
                        obsColInfor = new Dictionary<string, object>();

                        obsColInfor["REPD_SET_DIGIT_FORMAT"] = columnInfo.Value.ColFormat.Nvl(0) == 0 ? -1 : 1;
                        obsColInfor["REPD_SET_FONT_NAME"] = "Arial";
                        obsColInfor["REPD_SET_FONT_SIZE"] = "12";
                        obsColInfor["REPD_SET_COL_IN_DB_A"] = columnInfo.Value.ColNameA;
                        obsColInfor["REPD_SET_COL_IN_DB_E"] = columnInfo.Value.ColNameE;
                        obsColInfor["REPD_SET_DISPLAY_NAME_A"] = columnInfo.Value.ColHeaderA;
                        obsColInfor["REPD_SET_DISPLAY_NAME_E"] = columnInfo.Value.ColHeaderE;
                        obsColInfor["REPD_SET_COL_ALIGNMENT"] = "A";
                        obsColInfor["REPD_SET_COL_VISIABLE"] = "1";



                        obsColInfo.Add(obsColInfor);
                    }
                }

                // Removing before adding keeps exactly one ToExcel_Completed subscription on the
                // shared service object, however many times the export runs.
                _ToolsSearch.svcSearchObj.ToExcelCompleted -= new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch.svcSearchObj.ToExcelCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.ToExcelCompletedEventArgs>(ToExcel_Completed);
                _ToolsSearch.svcSearchObj.ToExcelAsync(obsColInfo);

                // The early return leaves the result count and the ticked sales man rows untouched
                // during an export.
                return;
            }



            // Shows the total row count of the virtual collection after a load.
            lblResultCount.Content = ToolsShare.Nvl(_ToolsSearch.asyncVirtualC.Count, "");


            #region == Remove All Old Receipt Array Delete
            // A new search drops ids ticked earlier, and the selected count is set to 0 to match.
            _ObsMntDIdsSalesManSave = new ObservableCollection<decimal?>();
            #endregion

            #region == Select Zero Selected Count
            lblSelectedCount.Content = "0";
            #endregion

        }

        /// <summary>
        /// Does nothing when the returned key is empty. Otherwise it builds a ReportPage.aspx URL
        /// with the Ticks value as r, so each request URL differs, and posts a temporary form to a
        /// new window (_blank). The form is removed from the page after it is submitted.
        /// </summary>
        void ToExcel_Completed(object sender, ToExcelCompletedEventArgs e)
        {
            if (e.Result.Length > 0)
            {

                HtmlDocument vHtmlDocument = System.Windows.Browser.HtmlPage.Document;
                HtmlElement vHtmlBody = vHtmlDocument.Body;

                StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

                sb.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");

                sb.AppendFormat("{0}={1}&", "IsToExcel", "1");

                sb.AppendFormat("{0}={1}&", "i", e.Result);

                // Drops the trailing & left by the last AppendFormat.
                sb.Remove(sb.Length - 1, 1);

                HtmlElement vHtmlForm = vHtmlDocument.CreateElement("form");

                vHtmlForm.SetAttribute("action", sb.ToString());
                vHtmlForm.SetAttribute("method", "POST");
                vHtmlForm.SetAttribute("target", "_blank");

                vHtmlBody.AppendChild(vHtmlForm);
                sb.Clear();

                vHtmlForm.Invoke("submit");
                vHtmlForm.Parent.RemoveChild(vHtmlForm);
            }
        }

        #endregion

        #region == Control Events

        /// <summary>
        /// Asks the virtual collection to load row Index and numbers the row header from 1. Rows
        /// whose MNT_D_CONFIRM_FLAG text is "True" get a yellow background; all others are set back
        /// to null, because DataGrid reuses row objects and a reused row would otherwise keep the
        /// colour.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int Index = (int)e.Row.GetIndex();

            _ToolsSearch.asyncVirtualC.LoadRow(Index);

            e.Row.Header = e.Row.GetIndex() + 1;

            if (_ToolsSearch.asyncVirtualC[e.Row.GetIndex()]["MNT_D_CONFIRM_FLAG"].Nvl("") == "True")
            {
                e.Row.Background = new SolidColorBrush(Colors.Yellow);
            }
            else
            {
                e.Row.Background = null;
            }
        }

        /// <summary>
        /// Dispatches on the Name of the clicked column. In the confirm column, a row showing
        /// "False" or empty becomes "True" and SaveD runs; a row showing "True" becomes "False" and
        /// DeleteD runs. In the sales man column, ticking adds MNT_D_ID and raises the count by one
        /// (for example 2 to 3), and unticking removes it and lowers the count.
        /// </summary>
        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (dg1.CurrentColumn != null)
            {
                #region == dg1ckbSelectedColumn
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbSelectedColumn")
                {
                    RowDic rdTemp = null;

                    if (dg1.SelectedItem != null)
                    {
                        rdTemp = dg1.SelectedItem as RowDic;
                        // The flag is flipped before the call so the row shows its new state at
                        // once; the confirm callbacks put the old value back if the call fails.
                        rdTemp["MNT_D_CONFIRM_FLAG"] = rdTemp["MNT_D_CONFIRM_FLAG"].Nvl("") == "True" ? "False" : "True";

                        _OneDicStringObjStart = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                        _OneDicStringObjStart = (RowDic)dg1.SelectedItem;
                        _Dg1MntConfirmIdTemp = _OneDicStringObjStart["MNT_D_CONFIRM_FLAG"].Nvl("");

                        // SaveD reads the row at _RowIndexStart and the callbacks write it back
                        // there, so the index must be set before SaveD or DeleteD runs.
                        _RowIndexStart = dg1.SelectedIndex;

                        if (rdTemp["MNT_D_CONFIRM_FLAG"].Nvl("") == "True")
                        {
                            SaveD();
                        }
                        else
                        {
                            DeleteD();
                        }
                    }
                }
                #endregion
                #region == dg1ckbSaveSalesManFlag
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1ckbSaveSalesManFlag")
                {
                    RowDic rdTemp = null;
                    if (dg1.SelectedItem != null)
                    {
                        rdTemp = dg1.SelectedItem as RowDic;
                        rdTemp["SAVE_SALES_MAN_FLAG"] = rdTemp["SAVE_SALES_MAN_FLAG"].Nvl("") == "True" ? "False" : "True";

                        if (rdTemp["SAVE_SALES_MAN_FLAG"].Nvl("") == "True")
                        {
                            // Remove takes out the first matching id, so ticking and unticking the
                            // same row keeps the collection and the label count in step.
                            _ObsMntDIdsSalesManSave.Add(rdTemp["MNT_D_ID"].Nvl(0m));
                            lblSelectedCount.Content = (ToolsShare.Nvl(lblSelectedCount.Content, 0) + 1).Nvl("");
                        }
                        else
                        {
                            _ObsMntDIdsSalesManSave.Remove(rdTemp["MNT_D_ID"].Nvl(0m));
                            lblSelectedCount.Content = (ToolsShare.Nvl(lblSelectedCount.Content, 0) - 1).Nvl("");
                        }
                    }
                }
                #endregion
            }
        }
        #endregion



        #region // Card No
        /// <summary>
        /// Opens the card search only when the shared text flag is set, passing vIsEmpty false so
        /// the typed text is searched; the flag is then cleared.
        /// </summary>
        private void txtMntNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchMnt(false, "MntNum");

                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Opens the card search with no preset value.
        /// </summary>
        private void btnMntNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchMnt(true, "MntNum");
        }

        /// <summary>
        /// vType picks which column gets IsFocused ("MntNum", "AccNum" or "AccName", compared
        /// without regard to case). The typed text becomes SearchValue only for MntNum with
        /// vIsEmpty false. The search runs on MNT_MAINTENANCE_V keyed by MNT_ID, and the choice
        /// comes back in frmSearchOneColumn_ClosedMnt.
        /// </summary>
        private void SearchMnt(bool vIsEmpty, string vType)
        {
            #region == ObsColumn

            var obsColumn = new List<SearchColumnInfo>();


            #region == Fixed
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MNT_ID", ColWidth = 0 });

            obsColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            #endregion

            #region == Variable
            if (vType.ToUpper() == "MntNum".ToUpper())
            {
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            else if (vType.ToUpper() == "AccNum".ToUpper())
            {
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            }
            else if (vType.ToUpper() == "AccName".ToUpper())
            {
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "MNT_NUM", ColHeaderA = "رقم كرت الصيانة", ColHeaderE = "Maintenance card no.", ColWidth = 80, SearchMode = SearchMode.Number, IsSerchable = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            #endregion


            #endregion


            #region == Search
            var frmBasicFloatingWindow = new FloatingWindow1();
            SearchLargeData mySearchOneColumn = null;

            mySearchOneColumn = new SearchLargeData("MNT_MAINTENANCE_V", "ALL", "MNT_ID", obsColumn, "");



            if (!vIsEmpty && vType.ToUpper() == "MntNum".ToUpper())
            {
                mySearchOneColumn.SearchValue = txtMntNum.Text;
            }

            // After the popup closes, focus goes to btnGet so the next step is running the search.
            mySearchOneColumn.FocusedControlAfterClosed = btnGet;

            mySearchOneColumn.FloatingWindowHosted = frmBasicFloatingWindow;
            frmBasicFloatingWindow.rootGrid.Children.Add(mySearchOneColumn);


            frmBasicFloatingWindow.Width = 640;
            frmBasicFloatingWindow.Height = 400;

            // The popup is hosted in FloatingWinHst, which the caller must have set.
            FloatingWinHst.Add(frmBasicFloatingWindow);
            var frmTitle = HITMessages.PgMaintenanceSearch;
            frmBasicFloatingWindow.Title = frmTitle;


            mySearchOneColumn.Closed += frmSearchOneColumn_ClosedMnt;

            mySearchOneColumn.ShowAndCloseIfOneRowFound();
            #endregion
        }

        /// <summary>
        /// A confirmed choice sets _MntId and the shown card number; any other result clears both,
        /// so a cancelled search also removes the card filter.
        /// </summary>
        private void frmSearchOneColumn_ClosedMnt(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _MntId = ToolsShare.Nvl(frmSearch.ReValueDic["MNT_ID"], 0m);
                txtMntNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["MNT_NUM"], "");

            }
            else
            {
                _MntId = 0;
                txtMntNum.Text = "";
            }
        }

        #endregion

        #region // Area
        /// <summary>
        /// Same pattern as txtMntNum_LostFocus: search only when the shared text flag is set, then
        /// clear it.
        /// </summary>
        private void txtAreaName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchArea(false);

                _TextChangedFlag.Value = false;
            }
        }
        private void btnAreaNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchArea(true);
        }

        /// <summary>
        /// Searches GEN_MY_AREA_V by area name; MY_AREA_ORDERKEY is fetched with width 0 so the
        /// closed handler can read it for the prefix filter.
        /// </summary>
        private void SearchArea(bool vIsEmpty)
        {

            #region == ObsColumn
            var obsColumn = new List<SearchColumnInfo>();


            #region == Fixed
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ORDERKEY", ColWidth = 0 });
            #endregion

            #region == Variable
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "رقم المنطقة", ColHeaderE = "Area no", ColWidth = 100 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "اسم المنطقة", ColHeaderE = "Area name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MAIN_NAME_A", ColNameE = "MAIN_NAME_E", ColHeaderA = "اسم الرئيسي", ColHeaderE = "Main name", ColWidth = 200 });
            #endregion

            #endregion


            #region == Search
            var frmBasicFloatingWindow = new FloatingWindow1();
            SearchLargeData mySearchOneColumn = null;

            mySearchOneColumn = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", obsColumn, "");

            if (!vIsEmpty)
            {
                mySearchOneColumn.SearchValue = txtAreaName.Text;
            }

            mySearchOneColumn.FocusedControlAfterClosed = btnGet;

            mySearchOneColumn.FloatingWindowHosted = frmBasicFloatingWindow;
            frmBasicFloatingWindow.rootGrid.Children.Add(mySearchOneColumn);


            frmBasicFloatingWindow.Width = 400;
            frmBasicFloatingWindow.Height = 400;

            FloatingWinHst.Add(frmBasicFloatingWindow);
            var frmTitle = HITMessages.pgAreaSearch;
            frmBasicFloatingWindow.Title = frmTitle;


            mySearchOneColumn.Closed += frmSearchOneColumn_ClosedMyArea;

            mySearchOneColumn.ShowAndCloseIfOneRowFound();
            #endregion

        }

        /// <summary>
        /// A confirmed choice stores the area's order key and shows its name in the current
        /// language; otherwise the key is set to null and the box is emptied.
        /// </summary>
        private void frmSearchOneColumn_ClosedMyArea(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _MyAreaOrderkey = ToolsShare.Nvl(frmSearch.ReValueDic["MY_AREA_ORDERKEY"], "");

                txtAreaName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "MY_AREA_NAME_A" : "MY_AREA_NAME_E"], "");

            }
            else
            {
                _MyAreaOrderkey = null;
                txtAreaName.Text = "";
            }
        }

        #endregion

        #region == btnPgMntMaintenanceDGRow
        /// <summary>
        /// Only when Tools.AppLogIn is "TRAVEL" or "ADMIN", opens pgMaintenance for the selected
        /// row's MNT_ID in a floating window; for any other value it does nothing. The child gets
        /// the same FloatingWinHst, so its own popups land in the same host.
        /// </summary>
        private void dg1btnPgMntMaintenanceDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.AppLogIn == "TRAVEL" || Tools.AppLogIn == "ADMIN")
            {
               var  frmBasicFloatingWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();

               var myControl = new RENVAREX.Silverlight.Mnt.pgMaintenance(null, _ToolsSearch.asyncVirtualC[dg1.SelectedIndex]["MNT_ID"].Nvl(0m));
                frmBasicFloatingWindow.rootGrid.Children.Add(myControl);

                frmBasicFloatingWindow.Width = 1150;
                frmBasicFloatingWindow.Height = 473;
                myControl.FloatingWinHst = FloatingWinHst;
                FloatingWinHst.Add(frmBasicFloatingWindow);


                String vFormTitle = null;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vFormTitle = "الصيانة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    vFormTitle = "Maintenance";
                }
                frmBasicFloatingWindow.Title = vFormTitle;
                frmBasicFloatingWindow.IconText = vFormTitle;
                frmBasicFloatingWindow.Show();

            }
        }
        #endregion

        #region == Start Change In Data Grid 1

        /// <summary>
        /// Also called with null arguments from dg1_KeyUp for Back and Delete, which works because
        /// it reads only dg1.CurrentColumn. Once _StartInput1 is 1 it stays 1 until the edit flow
        /// resets it.
        /// </summary>
        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (_StartInput1 != 1)
            {
                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_DATE")
                {
                    _StartInput1 = 1;
                }
                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NOTE")
                {
                    _StartInput1 = 1;
                }
                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_NOTE2")
                {
                    _StartInput1 = 1;
                }
                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_CONFIRM_VISIT_DATE")
                {
                    _StartInput1 = 1;
                }
            }
        }

        /// <summary>
        /// Runs only for a fresh edit (_cc 0) where typing began (_StartInput1 1) and nothing is
        /// busy. It normalises the dates, stops on a deleted row or a visit date before the
        /// maintenance date, then asks Yes/No. Yes sends the whole row's editable fields to
        /// MaintenanceDUpdate; No restores the snapshot. _cc stays 1 while the prompt is open.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {

            if (_cc == 0 && _StartInput1 == 1 && MybusyIndicator.IsBusy == false)
            {
                _cc = 1;

                #region == Check Date Is Date 

                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_DATE")
                {
                    // An MNT_D_DATE that converts to empty text is not taken: the snapshot value
                    // is written back and the flags are reset without asking or saving.
                    if (Tools.Date_To_Char_To_Date(_ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"].Nvl("")) == "")
                    {
                        _StartInput1 = 0;
                        _cc = 0;
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = _OneDicStringObjTempStart["MNT_D_DATE"].Nvl("");
                        return;
                    }
                    else
                    {
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = Tools.Date_To_Char_To_Date(_ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"].Nvl(""));
                    }

                }


                // The confirm visit date is normalised the same way but not checked, so an empty
                // result is stored as it is.
                if (dg1.CurrentColumn.SortMemberPath == "MNT_D_CONFIRM_VISIT_DATE")
                {

                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_CONFIRM_VISIT_DATE"] =
                        Tools.Date_To_Char_To_Date(_ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                }
                #endregion

                #region == Check IfDeleted
                // _OneDicStringObjStart was taken in dg1_BeginningEdit; a row that became loading
                // or deleted ends the flow and drops both row references.
                var flag = _OneDicStringObjStart.IsLoadingOrDeleted();
                if (flag != 0)
                {
                    _StartInput1 = 0;
                    _cc = 0;
                    _MntDDateTempFinal = "";

                    _OneDicStringObjTempStart = null;
                    _OneDicStringObjStart = null;

                    return;
                }
                #endregion



                #region == Check Visit Date Less Than Date

                // Compares the numbers Date_To_Char gives for MNT_D_VISIT_DATE and MNT_D_DATE;
                // when the visit date is the smaller one, a message is shown and nothing is saved.
                if (_OneDicStringObjStart["MNT_D_VISIT_DATE"].Nvl("").Trim().Length > 0)
                {

                    if (_OneDicStringObjStart["MNT_D_VISIT_DATE"].Nvl("").Trim().Length > 0 && ToolsShare.Nvl(ToolsShare.Date_To_Char(_OneDicStringObjStart["MNT_D_VISIT_DATE"].Nvl("")), 0) < ToolsShare.Nvl(ToolsShare.Date_To_Char(_OneDicStringObjStart["MNT_D_DATE"].Nvl("")), 0))
                    {
                        MessageBoxPopUp.Show(HITMessages.VisitDateSmallerThanMntDate);
                        _StartInput1 = 0;
                        _cc = 0;
                        _MntDDateTempFinal = "";
                        return;
                    }
                }
                #endregion

                // The payload always carries all four editable fields plus the id, whichever cell
                // was changed.
                _MntMaintenanceD = new MntMaintenanceD();

                _MntMaintenanceD.Mnt_D_Id = _OneDicStringObjStart["MNT_D_ID"].Nvl(0m);
                _MntMaintenanceD.Mnt_D_Date = ToolsShare.Date_To_Char(_OneDicStringObjStart["MNT_D_DATE"].Nvl(""));
                _MntMaintenanceD.Mnt_D_Confirm_Visit_Date = ToolsShare.Date_To_Char(_OneDicStringObjStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                _MntMaintenanceD.Mnt_D_Note = _OneDicStringObjStart["MNT_D_NOTE"].Nvl("");
                _MntMaintenanceD.Mnt_D_Note2 = _OneDicStringObjStart["MNT_D_NOTE2"].Nvl("");


                #region == ShowMessageBox
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                // The Yes/No answer is handled in this Closed handler; messageBox.Show below only
                // opens the prompt.
                messageBox.Closed += (object sender1, EventArgs e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                        MybusyIndicator.IsBusy = true;

                        svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();

                        // Both timeouts are set to 20 minutes on this client before the update
                        // call is made.
                        svcMnt.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
                        svcMnt.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);


                        svcMnt.MaintenanceDUpdateCompleted += new EventHandler<MntMaintenanceService.MaintenanceDUpdateCompletedEventArgs>(MaintenanceDUpdate_Completed);
                        svcMnt.MaintenanceDUpdateAsync(_MntMaintenanceD, "");
                    }
                    else
                    {
                        // On No, the row in asyncVirtualC gets its id, date, both notes and
                        // confirm visit date back from the snapshot. Both row references and the
                        // flags are then cleared so the next edit starts clean.
                        _MntMaintenanceD.Mnt_D_Id = _OneDicStringObjTempStart["MNT_D_ID"].Nvl(0m);
                        _MntMaintenanceD.Mnt_D_Date = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl(""));
                        _MntMaintenanceD.Mnt_D_Confirm_Visit_Date = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                        _MntMaintenanceD.Mnt_D_Note = _OneDicStringObjTempStart["MNT_D_NOTE"].Nvl("");

                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_ID"] = _OneDicStringObjTempStart["MNT_D_ID"].Nvl(0m);
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl(""));
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_CONFIRM_VISIT_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE"] = _OneDicStringObjTempStart["MNT_D_NOTE"].Nvl("");
                        _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE2"] = _OneDicStringObjTempStart["MNT_D_NOTE2"].Nvl("");

                        _OneDicStringObjTempStart = null;
                        _OneDicStringObjStart = null;

                        _StartInput1 = 0;
                        _cc = 0;
                        _MntDDateTempFinal = "";
                        return;
                    }
                };

                messageBox.Show(HITMessages.Alert, HITMessages.SaveSure, Buttons.YesNo);
                #endregion
            }
        }

        /// <summary>
        /// An error text or a failed call writes the snapshot values back into the row and clears
        /// state. On success, the day difference between the new and old MNT_D_DATE is added to the
        /// later rows of the same card. Example: moving a date 10 days later moves each matching
        /// sibling row 10 days later too. Finally all edit state is cleared and the busy indicator
        /// hidden.
        /// </summary>
        void MaintenanceDUpdate_Completed(object sender, MntMaintenanceService.MaintenanceDUpdateCompletedEventArgs e)
        {
            #region == Check Which Error
            try
            {
                string vErrorsText = Tools.IsErrorEntity(e.Result);
                if (vErrorsText != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorsText);
                    _StartInput1 = 0;
                    _cc = 0;

                    _MntMaintenanceD.Mnt_D_Id = _OneDicStringObjTempStart["MNT_D_ID"].Nvl(0m);
                    _MntMaintenanceD.Mnt_D_Date = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl(""));
                    _MntMaintenanceD.Mnt_D_Confirm_Visit_Date = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                    _MntMaintenanceD.Mnt_D_Note = _OneDicStringObjTempStart["MNT_D_NOTE"].Nvl("");
                    _MntMaintenanceD.Mnt_D_Note2 = _OneDicStringObjTempStart["MNT_D_NOTE2"].Nvl("");


                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_ID"] = _OneDicStringObjTempStart["MNT_D_ID"].Nvl(0m);
                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl(""));
                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_CONFIRM_VISIT_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE"] = _OneDicStringObjTempStart["MNT_D_NOTE"].Nvl("");
                    _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE2"] = _OneDicStringObjTempStart["MNT_D_NOTE2"].Nvl("");

                    _OneDicStringObjTempStart = null;
                    _OneDicStringObjStart = null;


                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                _StartInput1 = 0;
                _cc = 0;

                _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl(""));
                _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_CONFIRM_VISIT_DATE"] = ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl(""));
                _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE"] = _OneDicStringObjTempStart["MNT_D_NOTE"].Nvl("");
                _ToolsSearch.asyncVirtualC[_RowIndexStart]["MNT_D_NOTE2"] = _OneDicStringObjTempStart["MNT_D_NOTE2"].Nvl("");

                _OneDicStringObjTempStart = null;
                _OneDicStringObjStart = null;
                _MntDDateTempFinal = "";
                return;
            }
            #endregion




            #region == Calculate Diff In Date

            // The new date comes from the edited row and the old one from the snapshot taken when
            // the edit began.
            var myDatNew = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(_OneDicStringObjStart["MNT_D_DATE"].Nvl("")));
            var myDatOld = Tools.Char_To_DateTime(ToolsShare.Date_To_Char(_OneDicStringObjTempStart["MNT_D_DATE"].Nvl("")));

            // A whole-day difference, negative when the date moved earlier.
            int DiffDays = (((DateTime)myDatNew).Date - ((DateTime)myDatOld).Date).TotalDays.Nvl(0);

            // Differences above 10000 days are set to 0, so no other row is moved.
            if (DiffDays > 10000)
            {
                DiffDays = 0;
            }
            #endregion


            #region == Update MNT_D_DATE Greater Than (Old Date)

            // Keys are row positions in asyncVirtualC; i counts every enumerated row, skipped ones
            // included, so each write below lands at the right index.
            Dictionary<int, RowDic> dicRowDic = new Dictionary<int, RowDic>();

            int i = 0;
            foreach (RowDic rowDicInner in _ToolsSearch.asyncVirtualC)
            {
                RowDic rowDic = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                rowDic = rowDicInner;

                // A sibling must be loaded and not deleted, belong to the same MNT_ID, have a date
                // on or after the old date, and not be the edited row itself.
                if (rowDic.IsLoadingOrDeleted() == 0
                     && rowDic["MNT_ID"].Nvl(0m) == _OneDicStringObjStart["MNT_ID"].Nvl(0m)
                     && ToolsShare.Date_To_Char(rowDic["MNT_D_DATE"].Nvl("")).Nvl(0m) >= ToolsShare.Date_To_Char(myDatOld.Nvl("")).Nvl(0m)
                     && rowDic["MNT_D_ID"].Nvl(0m) != _OneDicStringObjStart["MNT_D_ID"].Nvl(0m))
                {
                    dicRowDic.Add(i, rowDic);
                }
                i++;
            }

            // If any matching sibling already has a visit date, none of them is shifted.
            int VisitingCount = dicRowDic.Values.Where(p => p["MNT_D_VISIT_DATE"].Nvl("") != "").Count();

            if (VisitingCount == 0 && DiffDays != 0)
            {
                foreach (KeyValuePair<int, RowDic> rd in dicRowDic)
                {
                    // Each shifted date is written back in yyyy/MM/dd form at its original index.
                    rd.Value["MNT_D_DATE"] = (Tools.Char_To_DateTime(ToolsShare.Date_To_Char(rd.Value["MNT_D_DATE"].Nvl("")))).AddDays(DiffDays).Date.ToString("yyyy/MM/dd");
                    _ToolsSearch.asyncVirtualC[rd.Key] = rd.Value;
                }
            }
            #endregion

            _StartInput1 = 0;
            _cc = 0;

            _OneDicStringObjTempStart = null;
            _OneDicStringObjStart = null;

            _MntDDateTempFinal = "";


            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region == btnSave
        /// <summary>
        /// Does nothing when no row is ticked; otherwise it sends the ticked MNT_D_ID list and the
        /// Id selected in cmbSalesManId in one call.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (_ObsMntDIdsSalesManSave.Count == 0)
            {
                return;
            }

            #region == SaveAllChange

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcMaintenanceClient svcMnt = HitWcfFactory.Create<svcMaintenanceClient>();
            svcMnt.SaveSalesManMntConfirmCompleted += SaveSalesManMntConfirm_Completed;
            svcMnt.SaveSalesManMntConfirmAsync(_ObsMntDIdsSalesManSave, (decimal?)((ListOfCombo)cmbSalesManId.SelectedItem).Id.Nvl(0m));

            #endregion
        }

        /// <summary>
        /// Only when the result is 1: loaded, non-deleted rows whose SAVE_SALES_MAN_FLAG is "True"
        /// get the chosen sales man's names and are unticked, and the id list and count are reset.
        /// Any other result leaves the rows and the list as they were.
        /// </summary>
        void SaveSalesManMntConfirm_Completed(object sender, MntMaintenanceService.SaveSalesManMntConfirmCompletedEventArgs e)
        {

            #region == Check Which Error
            try
            {
                string vErrorsText = Tools.IsErrorEntity(e.Result);
                if (vErrorsText != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(vErrorsText);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                if (e.Error != null) MessageBoxPopUp.Show(e.Error.Message);
                return;
            }
            #endregion

            if (e.Result == 1)
            {
                foreach (RowDic item in _ToolsSearch.asyncVirtualC)
                {
                    if (item.IsLoadingOrDeleted() == 0 && item["SAVE_SALES_MAN_FLAG"].Nvl("") == "True")
                    {
                        item["SALES_MAN_NAME_A"] = ((ListOfCombo)cmbSalesManId.SelectedItem).NameA.Nvl("");
                        item["SALES_MAN_NAME_E"] = ((ListOfCombo)cmbSalesManId.SelectedItem).NameE.Nvl("");
                        item["SAVE_SALES_MAN_FLAG"] = "False";
                    }
                }

                _ObsMntDIdsSalesManSave = new ObservableCollection<decimal?>();
                lblSelectedCount.Content = "0";

            }

            MybusyIndicator.IsBusy = false;
        }


        #endregion

        #region == dg1_KeyUp
        /// <summary>
        /// Back and Delete change cell text without text input, so they are counted as the start of
        /// an edit too.
        /// </summary>
        private void dg1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back || e.Key == Key.Delete)
            {
                dg1_TextInputStart(null, null);
            }
        }
        #endregion

        #region == btnExcel Tocheck ==
        /// <summary>
        /// The "ToExcel" state sends the load result to the export branch of
        /// SearchTable1_Completed, using the where statement of the last search.
        /// </summary>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            _ToolsSearch.asyncVirtualC.LoadCount("ToExcel");
        }


        #endregion


        #region == Account Search
        /// <summary>
        /// Raises the box's validation first and stops without searching when the validation
        /// summary shows errors.
        /// </summary>
        private void txtAccNum_LostFocus(object sender, RoutedEventArgs e)
        {
            txtAccNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }


            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");

                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccNumSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Num");
        }
        /// <summary>
        /// Same pattern as txtAccNum_LostFocus but with no validation step; the name search uses
        /// the typed name.
        /// </summary>
        private void txtAccName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");

                _TextChangedFlag.Value = false;
            }
        }
        private void btnAccNameSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc(true, "Name");
        }

        /// <summary>
        /// vType "Num" or "Name" decides which column is searchable and focused and which box
        /// supplies SearchValue. Hidden columns carry address, phones, sales man and area. The
        /// search runs on ACC_SUB with "AREA" keyed by ACC_ID, and focus goes to the sales man
        /// filter afterwards.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            #region == ObsColumn

            var obsColumn = new List<SearchColumnInfo>();

            #region == Fixed
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_ID", ColWidth = 0 });

            obsColumn.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });

            obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_ADDRESS", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE1", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE2", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_PHONE3", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "SALES_MAN_ID", ColWidth = 0 });
            obsColumn.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColWidth = 0 });
            #endregion

            #region == Variable
            if (vType.ToUpper() == "Num".ToUpper())
            {
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100, SearchMode = SearchMode.Number, IsSerchable = true, IsFocused = true });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            }
            else if (vType.ToUpper() == "Name".ToUpper())
            {
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
                obsColumn.Add(new SearchColumnInfo() { ColNameA = "ACC_NAME_A", ColNameE = "ACC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true, IsFocused = true });
            }
            #endregion


            #endregion


            #region == Search
            var frmBasicFloatingWindow = new FloatingWindow1();
            SearchLargeData mySearchOneColumn = null;

            mySearchOneColumn = new SearchLargeData("ACC_SUB", "AREA", "ACC_ID", obsColumn, "");



            if (!vIsEmpty)
            {
                if (vType.ToUpper() == "Num".ToUpper())
                {
                    mySearchOneColumn.SearchValue = txtAccNum.Text;
                }
                else if (vType.ToUpper() == "Name".ToUpper())
                {
                    mySearchOneColumn.SearchValue = txtAccName.Text;
                }
            }

            mySearchOneColumn.FocusedControlAfterClosed = cmbSalesManIdSearch;

            mySearchOneColumn.FloatingWindowHosted = frmBasicFloatingWindow;
            frmBasicFloatingWindow.rootGrid.Children.Add(mySearchOneColumn);


            frmBasicFloatingWindow.Width = 400;
            frmBasicFloatingWindow.Height = 400;

            FloatingWinHst.Add(frmBasicFloatingWindow);
            var frmTitle = HITMessages.PgAccSearch;
            frmBasicFloatingWindow.Title = frmTitle;


            mySearchOneColumn.Closed += frmSearchOneColumn_Closed;

            mySearchOneColumn.ShowAndCloseIfOneRowFound();
            #endregion
        }

        /// <summary>
        /// A confirmed choice sets _AccId, the number and the name in the current language;
        /// anything else clears all three, which also removes the account filter.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _AccId = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_ID"], 0m);
                txtAccNum.Text = ToolsShare.Nvl(frmSearch.ReValueDic["ACC_NUM"], "");
                txtAccName.Text = ToolsShare.Nvl(frmSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");

            }
            else
            {
                _AccId = 0;
                txtAccNum.Text = "";
                txtAccName.Text = "";
            }
        }

        #endregion


        #region == Start Change In Data Grid 1

        /// <summary>
        /// When the selection moved to another row and no typing is pending, both row references
        /// are dropped. The live row and its index are taken only while the reference is null. The
        /// snapshot is also taken only while null, so it keeps the values from when editing of that
        /// row began until the edit flow clears it. Exceptions are swallowed.
        /// </summary>
        private void dg1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            #region
            try
            {
                if (_RowIndexStart != dg1.SelectedIndex && _StartInput1 == 0)
                {
                    _OneDicStringObjTempStart = null;
                    _OneDicStringObjStart = null;
                }

                if (dg1.SelectedIndex != -1 && _OneDicStringObjStart == null)
                {
                    _OneDicStringObjStart = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    _OneDicStringObjStart = (RowDic)dg1.SelectedItem;
                    _RowIndexStart = dg1.SelectedIndex;

                    _MntDDateTempStart = _OneDicStringObjStart["MNT_D_DATE"].Nvl("");
                    _MntDNoteTempStart = _OneDicStringObjStart["MNT_D_NOTE"].Nvl("");
                    _MntDNoteTempStart = _OneDicStringObjStart["MNT_D_NOTE2"].Nvl("");
                    _MntDConfirmVisitDateTempStart = _OneDicStringObjStart["MNT_D_CONFIRM_VISIT_DATE"].Nvl("");

                    dg1.BeginEdit();
                }


                if (dg1.SelectedIndex != -1 && _OneDicStringObjTempStart == null)
                {
                    _OneDicStringObjTempStart = _ToolsSearch.asyncVirtualC.NewEmptyDic();
                    _RowIndexStart = dg1.SelectedIndex;
                    _OneDicStringObjTempStart["MNT_D_ID"] = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_D_ID"], 0m);
                    _OneDicStringObjTempStart["MNT_D_DATE"] = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_D_DATE"], "");
                    _OneDicStringObjTempStart["MNT_D_NOTE"] = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_D_NOTE"], "");
                    _OneDicStringObjTempStart["MNT_D_NOTE2"] = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_D_NOTE2"], "");
                    _OneDicStringObjTempStart["MNT_D_CONFIRM_VISIT_DATE"] = ToolsShare.Nvl(((RowDic)dg1.SelectedItem)["MNT_D_CONFIRM_VISIT_DATE"], "");
                }

            }
            catch
            {
            }
            #endregion
        }
        #endregion


        /// <summary>
        /// Sends the selected row's MNT_ID (with a trailing comma), the current area key and fixed
        /// period and type values to ReportPage.aspx as a POST to a new window. A null area key is
        /// formatted by AppendFormat as empty text.
        /// </summary>
        private void dg1btnPrintDGRow_Click(object sender, RoutedEventArgs e)
        {
            string MntIds = "";



            MntIds += _ToolsSearch.asyncVirtualC[dg1.SelectedIndex]["MNT_ID"].Nvl(0m).ToString() + ",";
           

            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            sb.AppendFormat("{0}={1}&", "RepScreen", "pgMaintenancePrint");

            sb.AppendFormat("{0}={1}&", "IsToExcel", "0");

            #region
            sb.AppendFormat("{0}={1}&", "MntIds", MntIds.Trim());

            sb.AppendFormat("{0}={1}&", "MyAreaOrderkey", _MyAreaOrderkey);

            sb.AppendFormat("{0}={1}&", "PeriodOrFourDays", "FourDays");

            sb.AppendFormat("{0}={1}&", "PeriodDays", "4");

            sb.AppendFormat("{0}={1}&", "Type", "Detailed");
            #endregion

            // Drops the trailing & left by the last AppendFormat.
            sb.Remove(sb.Length - 1, 1);

            #region
            HtmlDocument vHtmlDocument = System.Windows.Browser.HtmlPage.Document;
            HtmlElement vHtmlBody = vHtmlDocument.Body;

            HtmlElement vHtmlForm = vHtmlDocument.CreateElement("form");
            vHtmlForm.SetAttribute("action", sb.ToString());
            vHtmlForm.SetAttribute("method", "POST");
            vHtmlForm.SetAttribute("target", "_blank");

            vHtmlBody.AppendChild(vHtmlForm);
            sb.Clear();

            vHtmlForm.Invoke("submit");
            vHtmlForm.Parent.RemoveChild(vHtmlForm);
            #endregion
        }



        #region == btnSOAccDGRow
        /// <summary>
        /// Opens the account statement page for the selected row's ACC_ID, ACC_NUM and name in the
        /// current language. OpenScreenFromMainProject is added to the child's event with the
        /// delegate's value at this moment, so a handler assigned later does not reach windows
        /// already opened.
        /// </summary>
        private void dg1btnSOAccDGRow_Click(object sender, RoutedEventArgs e)
        {

            FloatingWindow1 frmBasicFloatingWindow = new FloatingWindow1();

            Acc.pgRepStatementOfDetailAccounts myControl = new Acc.pgRepStatementOfDetailAccounts((decimal)ToolsShare.Nvl(_ToolsSearch.asyncVirtualC[ToolsShare.Nvl(dg1.SelectedIndex, 0)]["ACC_ID"], 0), ToolsShare.Nvl(_ToolsSearch.asyncVirtualC[ToolsShare.Nvl(dg1.SelectedIndex, 0)]["ACC_NUM"], ""), ToolsShare.Nvl(_ToolsSearch.asyncVirtualC[ToolsShare.Nvl(dg1.SelectedIndex, 0)][_Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], ""));
            myControl.OpenScreenFromMainProject += OpenScreenFromMainProject;
            frmBasicFloatingWindow.rootGrid.Children.Add(myControl);


            frmBasicFloatingWindow.Width = 550;
            frmBasicFloatingWindow.Height = 455;
            myControl.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(frmBasicFloatingWindow);


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                frmBasicFloatingWindow.Title = "الأقساط";
                frmBasicFloatingWindow.IconText = "الأقساط";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                frmBasicFloatingWindow.Title = "Instalments";
                frmBasicFloatingWindow.IconText = "Instalments";
            }


            frmBasicFloatingWindow.Show();
        }
        #endregion


        /// <summary>
        /// Set by the host; it is passed on to each account statement window opened from a row, and
        /// if it is still null nothing is attached.
        /// </summary>
        public EventHandler OpenScreenFromMainProject;

    }
}
