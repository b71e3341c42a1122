/*
 * Maintains a hierarchy of cost centers on a Silverlight page, where each record is either a main
 * (parent) or a sub center and points to its parent through a main id. The page loads the whole
 * list, or only one subtree when the constructor gets a root id, from a WCF cost-center service
 * and builds a tree of main centers. It also shows the sub centers of a chosen node in a
 * virtualized grid and lets the user create, edit, delete, reindex, search and print records.
 * Every action starts an asynchronous service call after raising the busy indicator, and the
 * matching *_Completed handler fills fields, updates the tree and clears the indicator. The
 * handlers share the current id, parent id, parent order key, child counts and a pair of main/sub
 * flags, and btnSave_Click reads all of these to build the entity it saves. Order keys are runs of
 * seven-digit segments, one per level, so a record's level is its key length divided by seven.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Reference.CostCenters {
    
    /// <summary>
    /// pgCostCenters
    /// </summary>
    public partial class pgCostCenters : System.Windows.Controls.Page {
        /// <summary>
        /// Width of one order-key segment. A child's key is its parent's key plus one zero-padded
        /// segment, so the level is the key length divided by this value. For example, "0000002" +
        /// "0000006" has 14 characters, which gives level 2.
        /// </summary>
        private int _OrderKeyLength = 7;
        /// <summary>
        /// Id of the parent (main) center of the record on screen. It is 0 when no parent is
        /// chosen, and it equals _CostCenterId when the record is its own parent, that is, a
        /// top-level main center.
        /// </summary>
        private decimal? _CostCenterMainId = 0;
        /// <summary>
        /// Order key of the chosen parent. btnSave_Click uses it as the prefix when it builds a key
        /// for a child.
        /// </summary>
        private string _OrderKeyMain = "";
        /// <summary>
        /// Kept equal to _CostCenterMainId wherever a parent is loaded or reset.
        /// </summary>
        private decimal? _OldCostCenterMainId = 0;
        /// <summary>
        /// Parent id captured when a record is loaded or when Edit is pressed. btnSave_Click
        /// compares it with _CostCenterMainId to tell whether the parent changed and the order key
        /// must be rebuilt, and Save_Completed resets it to 0.
        /// </summary>
        private decimal? _CostCenterMainIdFirstEditValue = 0;
        /// <summary>
        /// Main/sub choice shown by the radio buttons: 1 means main, 2 means sub.
        /// </summary>
        int _CurrentMainFlag;
        /// <summary>
        /// Main/sub value that the save accepts. It is taken from the loaded record or from the
        /// service in GetCostCenterMainFlag_Completed, and btnSave_Click refuses to save while it
        /// differs from _CurrentMainFlag.
        /// </summary>
        int _CorrectMainFlag;
        /// <summary>
        /// Id of the record on screen. It is 0 for a new record that has not been saved yet.
        /// </summary>
        private decimal? _CostCenterId = 0;
        /// <summary>
        /// Id that btnCancel_Click reloads. ClearField moves the current id here before zeroing it.
        /// </summary>
        private decimal? _OldCostCenterId = 0;
        /// <summary>
        /// Root id given to the constructor. At 0 the whole tree is shown; any other value limits
        /// the list to that subtree and makes FillMainData reject parents outside it.
        /// </summary>
        decimal _CostCenterMainIdScreen;
        /// <summary>
        /// Order key of the root in _CostCenterMainIdScreen, fetched at startup. FillMainData uses
        /// it as the required prefix for any parent.
        /// </summary>
        string _CostCenterOrderkeyScreen = "";
        /// <summary>
        /// Set once the service has supplied a main flag. While it is true, the radio-button
        /// handlers leave _CorrectMainFlag alone, so the service's value stays in force.
        /// </summary>
        bool _GetCostCenterMainFlag = false;
        bool _EnableBtnFields;
        int _CostCenterLevel;
        string _CostCenterOrderkey = "";
        string _CreationDate = "";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuCostCentersSearch";
        /// <summary>
        /// Set to 1 by the tree search when a node matches, which stops the recursion. Every caller
        /// resets it to 0 before searching.
        /// </summary>
        int _FoundTreeItemFlag;
        /// <summary>
        /// Set to 1 when a new main-flag record is saved, so that Save_Completed inserts a node for
        /// it into the tree.
        /// </summary>
        int _AddNewTreeItemFlag = 0;
        /// <summary>
        /// Number of sub centers under the current parent, as reported by the service. The next
        /// sibling's key segment is this count plus one, and btnSave_Click's first main/sub check
        /// only applies when the count is at least 1.
        /// </summary>
        int _TreeViewItemMainItemCount = 0;
        /// <summary>
        /// Number of sub centers under the current record, as reported by the service.
        /// messageBox_Closed reads it to refuse deleting a main center that still has children.
        /// </summary>
        int _TreeViewItemCount = 0;
        /// <summary>
        /// Parent node located by GetItemFromTag. Callers set it to null before each search and
        /// clear it afterwards.
        /// </summary>
        System.Windows.Controls.TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Tree node of the record on screen. Save updates its header and Delete removes it.
        /// </summary>
        System.Windows.Controls.TreeViewItem _TreeViewItemCurrentItem;
        /// <summary>
        /// Shared flag that the two TextChangeFlag helpers set when either number box is edited.
        /// The LostFocus handlers only query the service while it is set, and then clear it.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        private int _EditSubCostCenterOrEditLevelFlag = 0;
        /// <summary>
        /// 1 when this page is opened in a child window by btnEditSubCostCenterOrEditLevel_Click.
        /// In that mode the number and names stay locked, most buttons stay off, and btnSave_Click
        /// skips its main/sub checks.
        /// </summary>
        public int EditSubCostCenterOrEditLevelFlag { get { return _EditSubCostCenterOrEditLevelFlag; } set { _EditSubCostCenterOrEditLevelFlag = value; } }       
        
        /// <summary>
        /// Entity that was last loaded from the service, or that was built for the next save.
        /// </summary>
        private RENVAREX.Entities.Reference.GenCostCenters GenCostCenter;
        /// <summary>
        /// Flat list of all cost centers from the last list call. FillTree replaces it on each
        /// load.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters> GenCostCentersAll = new System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenCostCenters>();

        /// <summary>
        /// Floating-window host supplied from outside. btnPrint_Click adds the report window to it,
        /// so it must be set before printing.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        

        #region Search
        /// <summary>
        /// Drives the virtualized grid of sub centers: its column layout, WHERE fragment and lazily
        /// loaded rows.
        /// </summary>
        RENVAREX.Silverlight.Utilities.ToolsSearch toolsSearch = new RENVAREX.Silverlight.Utilities.ToolsSearch();
        #endregion Search

        #region TabOrder
        /// <summary>
        /// Records the keyboard tab sequence built in TabOrder.
        /// </summary>
        RENVAREX.Silverlight.Utilities.TabInexOrder tabOrder = new RENVAREX.Silverlight.Utilities.TabInexOrder();
        #endregion TabOrder

        /// <summary>
        /// Timer that Each_Tick stops.
        /// </summary>
        System.Windows.Threading.DispatcherTimer myDispatcherTimer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Timer that Delay replaces each time it is called.
        /// </summary>
        System.Windows.Threading.DispatcherTimer _delay_timer = new System.Windows.Threading.DispatcherTimer();


        #region SearchLargeData
        /// <summary>
        /// Sets up the sub-center grid. COST_CENTER_ID is the id column, RowNo is given width 0,
        /// and number and name columns get Arabic/English column and header pairs. The list is
        /// handed to toolsSearch, which adds the columns on the first search result.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "COST_CENTER_ID";
            toolsSearch.TableNameToSearch = "COST_CENTER#ALL";


            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchColumnInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColNameE = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });

            toolsSearch.FillColumnNameInDataGridInfoDic(searchColumnInfoLst);
        }
        /// <summary>
        /// Points the grid at the sub centers of one parent and reloads it. The WHERE fragment
        /// selects rows whose COST_CENTER_MAIN_ID equals the given id and whose main flag is 2. For
        /// example, Binding(15) adds " AND COST_CENTER_MAIN_ID = 15 AND COST_CENTER_MAIN_FLAG = 2
        /// ". Clearing the virtual collection and calling LoadCount starts a new count, and the
        /// rows then arrive through SearchTable_Completed and dataGrid1_LoadingRow.
        /// </summary>
        private void Binding(decimal vCostCenterId)
        {
            string WhereStatement = "";
            WhereStatement = WhereStatement + string.Format(" AND {0} = {1} AND COST_CENTER_MAIN_FLAG = 2  ", "COST_CENTER_MAIN_ID", ToolsShare.Nvl(vCostCenterId, 0m));
            // With ISNULL mapping null to 0, this clause matches both enabled and disabled rows,
            // so the grid shows them all.
            WhereStatement = WhereStatement + " AND (ISNULL(ENABLED_FLAG,0)=1  OR ISNULL(ENABLED_FLAG,0)=0) ";
            toolsSearch.WhereStatement = WhereStatement;
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }
        /// <summary>
        /// Handles search results tagged "Binding" and ignores any other user state.
        /// </summary>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState,"") =="Binding")
            {
                // Columns are added to the grid only on the first result, and FlagFirstTime then
                // stays false, so later reloads keep the existing columns.
                if (toolsSearch.FlagFirstTime)
                {
                    toolsSearch.AddColumnToGrid(dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }
                Tools.RemoveIfFirstRowDefault(e.Result);
                // The grid binds to the virtual collection itself, not to e.Result, so rows are
                // loaded on demand.
                dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;
            }
            
        }
        /// <summary>
        /// Fires as the grid realizes each row, and asks the virtual collection to fetch that row's
        /// data by index.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int _row = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(_row);
        }
        #endregion SearchLargeData
        /// <summary>
        /// Builds the page for the subtree rooted at vCostCenterMainId, where 0 means the whole
        /// tree. The steps run in this order: layout direction, optional fields, an asynchronous
        /// permission request with the layout kept invisible, text-change tracking, grid setup,
        /// then the list and combo requests whose handlers fill the tree and combo.
        /// </summary>
        public pgCostCenters(decimal vCostCenterMainId)
        {
            _CostCenterMainIdScreen = vCostCenterMainId;

            _Lng = CommonValues.Lng;

            InitializeComponent();

            #region Set Direction
            // Arabic lays the page out right to left and English left to right. Any other language
            // value keeps the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                tabControl1.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                tabControl1.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }
            #endregion Set Direction

            
            // The percent-of-main and class fields start hidden, and each pair is shown only when
            // its special setting equals 1.
            lblCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Collapsed;
            txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Collapsed;
            lblCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;
            cmbCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;

            if (RENVAREXCommonDic.SpecialSetting["ActiveGeQuotaOfMainCostCenter"] == 1)
            {
                lblCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
                txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
            }
            if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
            {
                lblCostCenterClass.Visibility = System.Windows.Visibility.Visible;
                cmbCostCenterClass.Visibility = System.Windows.Visibility.Visible;
            }

            #region Get And Set Permission In Acreen
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion Get And Set Permission In Acreen

            // The layout stays transparent until GetPerm_Completed has applied languages and
            // permissions.
            LayoutRoot.Opacity = 0;



            //Change flag when the user change the text
            RENVAREX.Silverlight.Utilities.TextChangeFlag flag1 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtCostCenterNum, _TextChangedFlag);
            // Both helpers share _TextChangedFlag, so an edit in either number box marks the
            // screen as changed.
            RENVAREX.Silverlight.Utilities.TextChangeFlag flag2 = new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtCostCenterMainNum, _TextChangedFlag);

            #region SearchLargeData

            dataGrid1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            BuildColumnInDataGrid();
            // Loads the grid with parent id 0 at startup.
            Binding(0);
            #endregion SearchLargeData

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // FillTree and the combo path each clear this indicator, so it drops when whichever of
            // them completes.
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            // Gives the full-list call a send timeout of two hours and twenty minutes.
            svcObj.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            svcObj.ListGenCostCentersCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs>(ListGenCostCenters_Completed);
            // Asks for the list under the screen root. The reply goes to
            // ListGenCostCenters_Completed and then to FillTree.
            svcObj.ListGenCostCentersAsync(_CostCenterMainIdScreen);

            // Fill Combos
            svcObj.FillComboesCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcObj.FillComboesAsync();


            MyValidation();
            MyToolTips();

            txtCostCenterNum.Focus();

            // Tab Order
            TabOrder();
        }
        /// <summary>
        /// Fills the class combo from the combo service reply, and then, in subtree mode, requests
        /// the root record to learn its order key.
        /// </summary>
        private void FillComboes_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.FillComboesCompletedEventArgs e)
        {
            #region Fill Combo
            try
            {
                // IsErrorEntity returns "CONTINUE" when the reply holds no error. Any other text
                // is shown to the user, and the handler stops with the indicator cleared.
                var str = Tools.IsErrorEntity(e.Result);
                if (str != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(str);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                // Clears the indicator before rethrowing, so the page is not left blocked.
                throw;
            }

            // Keeps only the reply entries tagged lstCostCenterClass. Id is the stored value and
            // NameA or NameE is the displayed text.
            List<RENVAREX.Entities.OtherEntities.ListOfCombo> units = e.Result.Where(p => p.EntityName == "lstCostCenterClass").ToList();
            cmbCostCenterClass.ItemsSource = units;
            cmbCostCenterClass.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbCostCenterClass.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbCostCenterClass.DisplayMemberPath = "NameE";
            }
            // Selects the first entry, which ClearField and Delete_Completed also fall back to.
            cmbCostCenterClass.SelectedIndex = 0;
            #endregion Fill Combo

            // In subtree mode, fetches the root record so that
            // GetCostCenterFromCostCenterId_Completed can store its order key.
            if (_CostCenterMainIdScreen > 0)
            {
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.GetCostCenterFromCostCenterIdCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterIdCompletedEventArgs>(GetCostCenterFromCostCenterId_Completed);
                svcObj.GetCostCenterFromCostCenterIdAsync(_CostCenterMainIdScreen);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Runs when the permission request finishes. It applies language captions, applies the
        /// screen's permissions with the "HIDDEN" option, and only then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            #region Language
            _LangPermSetting.FillLanuagesControls();
            #endregion Language 

            #region Get And Set Permission In Acreen
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            #endregion Get And Set Permission In Acreen

            LayoutRoot.Opacity = 1;
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnCancel, RENVAREXMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, RENVAREXMessages.ToolTipBtnPrint);
        }
        /// <summary>
        /// NotNullOnSave rules are checked when btnSave_Click raises validation on each box. The
        /// percent box only has to be numeric.
        /// </summary>
        private void MyValidation()
        {
            RENVAREX.Silverlight.Controls.CustomValidation cv = new RENVAREX.Silverlight.Controls.CustomValidation();

            txtCostCenterNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtCostCenterNameA.SetValidation(cv, ValidationType.NotNullOnSave);
            txtCostCenterMainNum.SetValidation(cv, ValidationType.NotNullOnSave);
            txtCostCenterMainNameA.SetValidation(cv, ValidationType.NotNullOnSave);
            txtCostCenterPercentOfMain.SetValidation(cv, ValidationType.Numeric);
        }
        /// <summary>
        /// Rebuilds the keyboard order from scratch: input fields first, then the action buttons,
        /// in the order listed. The count starts at 1 and is lowered by one after the last control
        /// is added.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtCostCenterNum, "");
            tabOrder.ControlLstAdd(txtCostCenterNameA, "");
            tabOrder.ControlLstAdd(txtCostCenterNameE, "");
            tabOrder.ControlLstAdd(txtCostCenterMainNum, "");
            tabOrder.ControlLstAdd(txtCostCenterMainNameA, "");
            tabOrder.ControlLstAdd(rdbCostCenterMainFlagM, "");
            tabOrder.ControlLstAdd(rdbCostCenterMainFlagS, "");
            tabOrder.ControlLstAdd(ckbEnabledFlag, "");
            tabOrder.ControlLstAdd(txtCostCenterPercentOfMain, "");
            tabOrder.ControlLstAdd(cmbCostCenterClass, "");

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnReindex, "");
            tabOrder.ControlLstAdd(btnCollapseAll, "");
            tabOrder.ControlLstAdd(btnExpandAll, "");
            tabOrder.TabOderedCount--;
        }
        /// <summary>
        /// Handles the end of a reindex. A result of 1 reloads the tree, where FillTree clears the
        /// indicator, and shows a completion message in the current language. Any other result only
        /// clears the indicator.
        /// </summary>
        public void reOrderKey_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.reOrderKeyCompletedEventArgs e)
        {
            if (e.Result == 1)
            {

                #region Get Cost Centers
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.ListGenCostCentersCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs>(ListGenCostCenters_Completed);
                svcObj.ListGenCostCentersAsync(_CostCenterMainIdScreen);
                #endregion Get Cost Centers

                #region Msg For Error
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("تمت عملية الفهرسة");
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Index proccess is finishing");
                }
                #endregion Msg For Error
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Receives the parent's main flag as text. The user state "New" sets both the radio
        /// buttons and both flags from it, where "1" means main and anything else means sub. The
        /// user state "Update" stores it only as the flag the save must match, while the radio
        /// buttons stay as the user left them.
        /// </summary>
        public void GetCostCenterMainFlag_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs e)
        {
            // Marks the flag as coming from the service, so the radio handlers stop overwriting
            // _CorrectMainFlag. The empty-result "New" branch below turns this off again.
            _GetCostCenterMainFlag = true;

            if (ToolsShare.Nvl(e.UserState, "") == "New")
            {
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbCostCenterMainFlagM.IsChecked = true;
                        rdbCostCenterMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbCostCenterMainFlagM.IsChecked = false;
                        rdbCostCenterMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    // With no flag returned, the service gives no constraint, so both flags follow
                    // the radio button that is currently checked.
                    _GetCostCenterMainFlag = false;
                    if (rdbCostCenterMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }

                MybusyIndicator.IsBusy = false;

                txtCostCenterNum.Focus();
            }

            else if (ToolsShare.Nvl(e.UserState, "") == "Update")
            {
                if (e.Result.Length > 0)
                {
                    // The returned text is converted to a number with 0 as the fallback and
                    // becomes the value the save must match. An empty reply leaves both flags
                    // unchanged.
                    _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);

                    if (rdbCostCenterMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                    }
                    if (rdbCostCenterMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                    }
                }

                MybusyIndicator.IsBusy = false;

                txtCostCenterMainNameA.Focus();
            }

        }
        /// <summary>
        /// Stores the screen root's order key for the prefix test in FillMainData. An empty reply
        /// leaves it empty.
        /// </summary>
        public void GetCostCenterFromCostCenterId_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterIdCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _CostCenterOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Cost_Center_Orderkey, "");
            }

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Prepares a new record. The service returns the highest number under the current parent,
        /// and the next number keeps the same width. For example, "0099" becomes 100 and is padded
        /// back to "0100", while "999" becomes "1000" because PadLeft never shortens. A non-numeric
        /// maximum blanks the box, and an empty reply leaves the number text as it was.
        /// </summary>
        public void GetMaxOfCostCenterNum_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetMaxOfCostCenterNumCompletedEventArgs e)
        {
            EnableBtnFields(true);

            // ClearField leaves the number and parent boxes in place, so the comparison below
            // still sees the previous record's values.
            ClearField();

            string memNum;

            // Unequal numbers mean the previous record sat under a separate parent, so the new
            // record is created under that same parent.
            if (txtCostCenterMainNum.Text.Trim() != txtCostCenterNum.Text.Trim())
            {

                if (e.Result.Length > 0)
                {
                    memNum = e.Result;
                    if (ToolsShare.IsNumeric(memNum))
                    {
                        var numLength = memNum.Length;
                        long NumMax = long.Parse(memNum) + 1;
                        memNum = NumMax.ToString();
                        memNum = memNum.PadLeft(numLength, '0');
                        txtCostCenterNum.Text = memNum;
                    }
                    else
                    {
                        txtCostCenterNum.Text = "";
                    }
                }

                // After ClearField this id is 0, so the parent's main flag is requested with the
                // state "New". GetCostCenterMainFlag_Completed then sets the radio buttons and
                // clears the indicator.
                if (_CostCenterId == 0)
                {
                    RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                    svcObj.GetCostCenterMainFlagCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs>(GetCostCenterMainFlag_Completed);
                    svcObj.GetCostCenterMainFlagAsync(_CostCenterMainId, "New");
                }
            }
            else
            {
                // Equal numbers, including two empty boxes, leave no separate parent to reuse, so
                // the parent fields and the parent link are cleared.
                txtCostCenterNum.Text = "";
                txtCostCenterPercentOfMain.Text = "";
                cmbCostCenterClass.SelectedIndex = 0;
                _CostCenterMainId = 0;
                _OrderKeyMain = "";
                _OldCostCenterMainId = _CostCenterMainId; ;
                txtCostCenterMainNum.Text = "";
                txtCostCenterMainNameA.Text = "";

                MybusyIndicator.IsBusy = false;
            }
        }
        public void IsCostCenterNumExistAll_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.IsCostCenterNumExistAllCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the tree from the flat list. Items whose id equals their main id become
        /// top-level nodes. Any other item is attached here only when its main id is the most
        /// recent top-level id, so direct children must follow their root in the list. AddNode then
        /// finds deeper descendants wherever they appear. Every node's header is "number.name" in
        /// the UI language, and its Tag is the id.
        /// </summary>
        public void FillTree(RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs e)
        {
            decimal? IdOldItem = 0;

            treeView1.Items.Clear();
            System.Windows.Controls.TreeViewItem myTreeViewItem = new System.Windows.Controls.TreeViewItem();

            GenCostCentersAll = e.Result;

            // An empty list leaves the tree empty, puts the page in browse mode and clears the
            // indicator.
            if (GenCostCentersAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Forces the first row to be its own parent, so it always becomes a top-level node
            // even when its real parent lies outside the loaded subtree.
            if (GenCostCentersAll[0].Cost_Center_Main_Id != GenCostCentersAll[0].Cost_Center_Id)
            {
                GenCostCentersAll[0].Cost_Center_Main_Id = GenCostCentersAll[0].Cost_Center_Id;
            }

            foreach (var Item in GenCostCentersAll)
            {
                if (Item.Cost_Center_Id == Item.Cost_Center_Main_Id)
                {
                    myTreeViewItem = new System.Windows.Controls.TreeViewItem();

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        myTreeViewItem.Header = Item.Cost_Center_Num + "." + Item.Cost_Center_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        myTreeViewItem.Header = Item.Cost_Center_Num + "." + Item.Cost_Center_Name_E;
                    }
                    myTreeViewItem.Tag = Item.Cost_Center_Id;

                    treeView1.Items.Add(myTreeViewItem);

                    IdOldItem = Item.Cost_Center_Id;
                }
                else
                {
                    if (IdOldItem == Item.Cost_Center_Main_Id)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                           AddNode(Item.Cost_Center_Id, Item.Cost_Center_Num + "." + Item.Cost_Center_Name_A, myTreeViewItem, e);
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            AddNode(Item.Cost_Center_Id, Item.Cost_Center_Num + "." + Item.Cost_Center_Name_E, myTreeViewItem, e);
                        }

                    }
                }

            }
            // Ends in browse mode with the indicator cleared.
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Adds a node for one cost center under ti. It then scans the whole list for rows whose
        /// main id equals this id and recurses into each, so every level of descendants is
        /// attached. Each call scans the full list once.
        /// </summary>
        private void AddNode(decimal? vCostCenterId, string vCostCenterCode, System.Windows.Controls.TreeViewItem ti, RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs e)
        {
            System.Windows.Controls.TreeViewItem myNTreeViewItem = new System.Windows.Controls.TreeViewItem();
            myNTreeViewItem.Header = vCostCenterCode;
            myNTreeViewItem.Tag = vCostCenterId;

            ti.Items.Add(myNTreeViewItem);

            foreach (var ItemList in e.Result)
            {
                if (ItemList.Cost_Center_Main_Id == vCostCenterId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(ItemList.Cost_Center_Id, ItemList.Cost_Center_Num + "." + ItemList.Cost_Center_Name_A, myNTreeViewItem, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(ItemList.Cost_Center_Id, ItemList.Cost_Center_Num + "." + ItemList.Cost_Center_Name_E, myNTreeViewItem, e);
                    }
                }
            }
        }
        /// <summary>
        /// Handles a finished save. A positive result is the saved id. A new main-flag record also
        /// gets a tree node, and a sub-flag record refreshes the parent's grid instead. When the
        /// record has a separate parent, the two child counts are re-read, and the last handler in
        /// that chain returns the page to browse mode.
        /// </summary>
        public void Save_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.SaveCompletedEventArgs e)
        {
            var FlagFound = 0;

            if (e.Result > 0)
            {
                _CostCenterId = e.Result;
                _OldCostCenterId = _CostCenterId;
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbCostCenterMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        // For a new top-level record the parent id is still 0 at this point, so no
                        // node matches and the new node lands at the top level.
                        GetItemFromTag(_CostCenterMainId.ToString());
                        System.Windows.Controls.TreeViewItem myTreeViewItem = new System.Windows.Controls.TreeViewItem();

                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            myTreeViewItem.Header = txtCostCenterNum.Text + "." + txtCostCenterNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            myTreeViewItem.Header = txtCostCenterNum.Text + "." + txtCostCenterNameE.Text;
                        }

                        // Equal numbers mean the record is its own parent, so the parent id
                        // becomes the id just assigned.
                        if (txtCostCenterNum.Text.Trim() == txtCostCenterMainNum.Text.Trim())
                        {
                            _CostCenterMainId = _CostCenterId;  
                        }

                        myTreeViewItem.Tag = _CostCenterId;
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(myTreeViewItem);
                        }
                        else
                        {
                            treeView1.Items.Add(myTreeViewItem);
                        }

                        _TreeViewItemCurrentItem = myTreeViewItem;


                       
                        // A child record makes FlagFound 1, which hands the cleanup below to the
                        // count chain: SubCostCentersCount_Completed and then
                        // SubCostCentersCountSub_Completed with state "Save".
                        if (txtCostCenterNum.Text != txtCostCenterMainNum.Text)
                        {
                            FlagFound = 1;
                            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                            svcObj.SubCostCentersCountCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs>(SubCostCentersCount_Completed);
                            svcObj.SubCostCentersCountAsync(ToolsShare.Nvl(_CostCenterMainId, 0m), "Save");
                        }

                        _TreeViewItemMainItem = null; 
                        _FoundTreeItemFlag = 0; 
                        _AddNewTreeItemFlag = 0; 
                        
                    }
                }

                // Sub centers are shown in the grid rather than the tree, so the grid is reloaded
                // for their parent.
                if (rdbCostCenterMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_CostCenterMainId, 0m));
                }

                _CostCenterMainIdFirstEditValue = 0;
            }

            // Runs for non-positive results too: the indicator is cleared and the page returns to
            // browse mode without any other change.
            if (FlagFound == 0)
            {
                MybusyIndicator.IsBusy = false;
                EnableBtnFields(false);
                btnNew.Focus();
            }

        }
        /// <summary>
        /// First step of the count chain. It stores the parent's sub-center count, used for the
        /// next key segment and the save check, then asks for the current record's count and passes
        /// the user state on unchanged.
        /// </summary>
        public void SubCostCentersCount_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs e)
        {
            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);

            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.SubCostCentersCountCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs>(SubCostCentersCountSub_Completed);
            svcObj.SubCostCentersCountAsync(ToolsShare.Nvl(_CostCenterId, 0m), ToolsShare.Nvl(e.UserState, ""));
        }
        /// <summary>
        /// Second step of the count chain. It stores the current record's sub-center count, which
        /// the delete check reads. Only a chain started by Save_Completed, with state "Save", also
        /// returns the page to browse mode.
        /// </summary>
        public void SubCostCentersCountSub_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs e)
        {
            _TreeViewItemCount = ToolsShare.Nvl(e.Result, 0);

            MybusyIndicator.IsBusy = false;

            if (ToolsShare.Nvl(e.UserState, "") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }
        /// <summary>
        /// Handles a finished delete. A result of 1 means the row was deleted: the matching tree
        /// node is removed for a main center, or the parent's grid is reloaded for a sub center,
        /// and the form is cleared. A result of -1 shows a fixed Arabic message instead.
        /// </summary>
        public void Delete_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.DeleteCompletedEventArgs e)
        {
            int ReturnFlag = -1;

            if (e.Result == 1)
            {
               if (rdbCostCenterMainFlagM.IsChecked == true)
          
                {
                    // A top-level center is removed from the tree root. Any other main center is
                    // removed from its parent node, or from the root when no parent node is found.
                    if (_CostCenterMainId == _CostCenterId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {

                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                             GetItemFromTag(_CostCenterMainId.ToString());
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
                else if (rdbCostCenterMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_CostCenterMainId, 0m));
                }

                // Clears the parent link and the parent boxes as well as the fields that
                // ClearField handles.
                txtCostCenterNum.Text = "";
                txtCostCenterPercentOfMain.Text = "";
                cmbCostCenterClass.SelectedIndex = 0;
                _CostCenterMainId = 0;
                _OldCostCenterMainId = _CostCenterMainId;
                txtCostCenterMainNum.Text = "";
                txtCostCenterMainNameA.Text = "";

                ClearField();
            }
            MybusyIndicator.IsBusy = false;


            if (e.Result == ReturnFlag)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له" );
            }
        }
        public void GetMaxOfOrderKey_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetMaxOfOrderKeyCompletedEventArgs e)
        {
        }
        public void ListGenCostCenters_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.ListGenCostCentersCompletedEventArgs e)
        {
            FillTree(e);
        }
        /// <summary>
        /// Finds the parent node of the record on screen and, among that node's direct children,
        /// the node whose Tag equals the record's id. Only when the parent node exists does it
        /// start the count chain, without a user state, to refresh both child counts. When no child
        /// matches, _TreeViewItemCurrentItem keeps its previous value.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_CostCenterMainId.ToString());

            if (_TreeViewItemMainItem != null)
            {
                foreach (System.Windows.Controls.TreeViewItem Item in _TreeViewItemMainItem.Items)
                {
                    if (Item.Tag.ToString() == _CostCenterId.ToString())
                    {
                        _TreeViewItemCurrentItem = Item;
                        break;
                    }

                }
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.SubCostCentersCountCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.SubCostCentersCountCompletedEventArgs>(SubCostCentersCount_Completed);
                svcObj.SubCostCentersCountAsync(ToolsShare.Nvl(_CostCenterMainId, 0m));
            }

            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }
        /// <summary>
        /// Handles a lookup by number. The user state tells which box was looked up:
        /// "CostCenterNum" loads the record itself, and "CostCenterMainNum" loads it as the parent.
        /// Focus then moves to the matching name box.
        /// </summary>
        public void GetCostCenterFromCostCenterNum_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                GenCostCenter = e.Result[0];

                if (e.UserState.ToString() == "CostCenterNum")
                {
                    FillData(GenCostCenter);
                    GetTreeViewItemMainItem();
                    _TextChangedFlag.Value = false;
                    // A returned entity with id 0 is not a stored record, so the page stays in
                    // browse mode.
                    if (GenCostCenter.Cost_Center_Id == 0)
                    {
                        if (GenCostCenter.Cost_Center_Id != null)
                        {
                            EnableBtnFields(false);
                        }
                    }
                }
                if (e.UserState.ToString() == "CostCenterMainNum")
                {
                    FillMainData(GenCostCenter);
                    GetTreeViewItemMainItem();

                    // A new record asks with the state "New", so the parent's flag sets the radio
                    // buttons. An existing record asks with "Update", so the flag only becomes the
                    // value the save must match.
                    if (_CostCenterId == 0)
                    {
                        RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                        svcObj.GetCostCenterMainFlagCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs>(GetCostCenterMainFlag_Completed);
                        svcObj.GetCostCenterMainFlagAsync(_CostCenterMainId, "New");
                    }
                    else
                    {
                        RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj2 = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                        svcObj2.GetCostCenterMainFlagCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterMainFlagCompletedEventArgs>(GetCostCenterMainFlag_Completed);
                        svcObj2.GetCostCenterMainFlagAsync(_CostCenterMainId, "Update");
                    }
                }
            }
            else
            {

                // An unknown parent number clears the parent link, both parent boxes and the
                // parent's child count.
                if (ToolsShare.Nvl(e.UserState, "") == "CostCenterMainNum")
                {
                    _CostCenterMainId = 0;
                    _OrderKeyMain = "";

                    _OldCostCenterMainId = _CostCenterMainId;
                    txtCostCenterMainNum.Text = "";
                    txtCostCenterMainNameA.Text = "";

                    _TreeViewItemMainItemCount = 0;
                }

                // When no record is found and the two numbers are equal, the record is treated as
                // its own parent and is forced to main.
                if (txtCostCenterNum.Text.Trim() == txtCostCenterMainNum.Text.Trim())
                {
                    rdbCostCenterMainFlagM.IsChecked = true;
                    rdbCostCenterMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
            }

            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(e.UserState, "") == "CostCenterMainNum")
            {
                txtCostCenterMainNameA.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "CostCenterNum")
            {
                txtCostCenterNameA.Focus();
            }

        }
        /// <summary>
        /// Routes a row reply by its user state. "treeView1_SelectedItemChanged" loads the record
        /// into the form, and FillData then requests its parent with "FillMainData", which fills
        /// the parent boxes. An empty reply only clears the indicator.
        /// </summary>
        public void GetRowOfCostCenter_Completed(object sender, RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs e)
        {
            if (e.UserState.ToString() == "treeView1_SelectedItemChanged" && e.Result.Count > 0)
            {
                 GenCostCenter = e.Result[0];
                 FillData(GenCostCenter);
            }
            if (e.UserState.ToString() == "FillMainData" && e.Result.Count > 0)
            {
                 GenCostCenter = e.Result[0];
                 FillMainData(GenCostCenter);
            }

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Copies a loaded record into the fields and shared state. The parent id loaded here
        /// becomes the edit-start value, the main flag sets the radio buttons and both flags, and a
        /// missing enabled flag counts as enabled. Finally the parent row is requested, so the
        /// parent boxes are filled when that reply arrives.
        /// </summary>
        private void FillData(RENVAREX.Entities.Reference.GenCostCenters vCostCenter)
        {
            _CostCenterId = ToolsShare.Nvl(vCostCenter.Cost_Center_Id,0);
            _OldCostCenterId = _CostCenterId;
            _CostCenterMainIdFirstEditValue = ToolsShare.Nvl(vCostCenter.Cost_Center_Main_Id, 0);

            txtCostCenterNum.Text = ToolsShare.Nvl( vCostCenter.Cost_Center_Num,"");                  
            txtCostCenterNameA.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_A,"");
            txtCostCenterNameE.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_E,"");
            // A missing percent shows as 0 in the shared digit format.
            txtCostCenterPercentOfMain.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Percent_Of_Main,0.0).ToString(CommonValues.DigitFormat);
            cmbCostCenterClass.SelectedValue = ToolsShare.Nvl(vCostCenter.Cost_Center_Class,0m);

            // The parent id is converted from its text form with 0 as the fallback.
            _CostCenterMainId = ToolsShare.Nvl(vCostCenter.Cost_Center_Main_Id.ToString(), 0);
            _OldCostCenterMainId = _CostCenterMainId; ;
            GetTreeViewItemMainItem();

            _CostCenterLevel = ToolsShare.Nvl(vCostCenter.Cost_Center_Level, 0);
            _CostCenterOrderkey = ToolsShare.Nvl(vCostCenter.Cost_Center_Orderkey, "");
            // A main flag of 1 means main and 2 means sub. Any other value leaves the radio
            // buttons and flags as they were.
            if (ToolsShare.Nvl(vCostCenter.Cost_Center_Main_Flag, 0) == 1)
            {
                rdbCostCenterMainFlagM.IsChecked = true;
                rdbCostCenterMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vCostCenter.Cost_Center_Main_Flag, 0) == 2)
            {
                rdbCostCenterMainFlagM.IsChecked = false;
                rdbCostCenterMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            ckbEnabledFlag.IsChecked = ToolsShare.NvlIntToBool(vCostCenter.Enabled_Flag,true);
     
            _CreationDate = ToolsShare.Nvl(vCostCenter.Creation_Date, "");

            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
            svcObj.GetRowOfCostCenterAsync(_CostCenterMainId, "FillMainData");

        }
        /// <summary>
        /// Fills the parent boxes from a parent record. Both callers pass GenCostCenter itself, so
        /// vCostCenter and GenCostCenter are the same entity. The single parent-name box shows the
        /// Arabic or the English name depending on the UI language.
        /// </summary>
        private void FillMainData(RENVAREX.Entities.Reference.GenCostCenters vCostCenter)
        {
            if (_CostCenterMainIdScreen == 0)
            {
                _CostCenterMainId = ToolsShare.Nvl(GenCostCenter.Cost_Center_Id, 0);
                _OldCostCenterMainId = _CostCenterMainId; ;
                txtCostCenterMainNum.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Num, "");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtCostCenterMainNameA.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtCostCenterMainNameA.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_E, "");
                }
                _OrderKeyMain = ToolsShare.Nvl(vCostCenter.Cost_Center_Orderkey, "");
            }
            else if (_CostCenterMainIdScreen != 0)
            {
                // In subtree mode a parent is accepted only if its order key starts with the
                // root's key. For example, with the root key "0000002", the parent key
                // "00000020000005" is accepted and "00000030000001" is rejected, which clears the
                // parent.
                if (ToolsShare.Nvl(vCostCenter.Cost_Center_Orderkey, "").StartsWith(_CostCenterOrderkeyScreen, StringComparison.Ordinal))
                {
                    _CostCenterMainId = ToolsShare.Nvl(GenCostCenter.Cost_Center_Id, 0);
                    _OldCostCenterMainId = _CostCenterMainId; ;
                    txtCostCenterMainNum.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Num, "");

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtCostCenterMainNameA.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtCostCenterMainNameA.Text = ToolsShare.Nvl(vCostCenter.Cost_Center_Name_E, "");
                    }
                    _OrderKeyMain = ToolsShare.Nvl(vCostCenter.Cost_Center_Orderkey, "");
                }
                else
                {
                    _CostCenterMainId = 0;
                    _OrderKeyMain = "";

                    txtCostCenterMainNum.Text = "";
                    txtCostCenterMainNameA.Text = "";
                }
            }
        }
        /// <summary>
        /// Stops myDispatcherTimer on its first tick.
        /// </summary>
        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop(); 
        }
        /// <summary>
        /// Validates, enforces the main/sub rule, then builds the entity and sends it for saving.
        /// For a new record, or for a record whose parent changed since editing began, it computes
        /// a fresh order key and level. Save_Completed finishes the work.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterNameA);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterNameE);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterMainNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterMainNameA);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtCostCenterPercentOfMain);
            // Stops while any validation error is on display.
            if (validationSummary.HasDisplayedErrors)
            {
                return;

            }

            // Blocks saving a child record when the chosen main/sub type differs from the
            // service's value and its parent already has at least one sub center. The message
            // names the direction: current 1 asks to change main to sub, and current 2 asks to
            // change sub to main. The check is skipped in edit-level mode.
            if (_CurrentMainFlag != _CorrectMainFlag && txtCostCenterMainNum.Text.Trim() != txtCostCenterNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 && _EditSubCostCenterOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المركز من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from  main to sub account...");
                    }
                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المركز من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from sub to main account...");
                    }
                }

                return;
            }

            // Same block for a record that is its own parent, with no child-count condition.
            if (_CurrentMainFlag != _CorrectMainFlag && txtCostCenterMainNum.Text.Trim() == txtCostCenterNum.Text.Trim() && _EditSubCostCenterOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المركز من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from  main to sub account...");
                    }
                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المركز من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from sub to main account...");
                    }
                }

                return;
            }

            GenCostCenter = new RENVAREX.Entities.Reference.GenCostCenters();

            GenCostCenter.Cost_Center_Id = ToolsShare.Nvl( _CostCenterId,0m);
            // Id 0 means an insert. A main-flag insert is marked so that Save_Completed adds its
            // tree node.
            if (GenCostCenter.Cost_Center_Id == 0)
            {
                if (rdbCostCenterMainFlagM.IsChecked == true)
                {
                    _AddNewTreeItemFlag = 1;
                }

                // A top-level key is the next root number. For example, with 3 top-level nodes the
                // key is "0000004" at level 1. A child key is the parent key plus the next sibling
                // number. For example, the parent "0000002" with 5 sub centers gives
                // "00000020000006" at level 2.
                if (txtCostCenterNum.Text == txtCostCenterMainNum.Text)
                {
                    _CostCenterOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    _CostCenterOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }

                _CostCenterLevel = _CostCenterOrderkey.Length / _OrderKeyLength;

            }
            else
            {
                // On update, a main center's node header is refreshed right away from the edited
                // number and name.
                if (rdbCostCenterMainFlagM.IsChecked == true)
                {
                    if (_TreeViewItemCurrentItem != null)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _TreeViewItemCurrentItem.Header = txtCostCenterNum.Text + "." + txtCostCenterNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            _TreeViewItemCurrentItem.Header = txtCostCenterNum.Text + "." + txtCostCenterNameE.Text;
                        }
                    }
                }

                // A key is recomputed only when the parent changed since loading or Edit.
                // Otherwise the loaded key and level are saved unchanged.
                if (_CostCenterMainId != _CostCenterMainIdFirstEditValue)
                {
                    if (txtCostCenterNum.Text == txtCostCenterMainNum.Text)
                    {
                        _CostCenterOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _CostCenterOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }

                    _CostCenterLevel = _CostCenterOrderkey.Length / _OrderKeyLength;
                }

            }

            GenCostCenter.Cost_Center_Num = ToolsShare.Nvl(txtCostCenterNum.Text.Trim(),"");
            GenCostCenter.Cost_Center_Name_A = ToolsShare.Nvl(txtCostCenterNameA.Text.Trim(), "");
            GenCostCenter.Cost_Center_Name_E = ToolsShare.Nvl(txtCostCenterNameE.Text.Trim(), "");
            GenCostCenter.Cost_Center_Main_Id = ToolsShare.Nvl(_CostCenterMainId, 0m);
            // The percent text is converted with 0.0 as the fallback, and the combo's selected
            // value with 0.
            GenCostCenter.Cost_Center_Percent_Of_Main = ToolsShare.Nvl(txtCostCenterPercentOfMain.Text, 0.0);
            GenCostCenter.Cost_Center_Class = ToolsShare.Nvl(cmbCostCenterClass.SelectedValue, 0);

            // When neither radio button is checked, the entity's main flag keeps its default
            // value.
            if (rdbCostCenterMainFlagM.IsChecked == true)
            {
                GenCostCenter.Cost_Center_Main_Flag = 1;
            }
            else if (rdbCostCenterMainFlagS.IsChecked == true)
            {
                GenCostCenter.Cost_Center_Main_Flag = 2;
            }


            GenCostCenter.Cost_Center_Level = ToolsShare.Nvl(_CostCenterLevel, 0);
            GenCostCenter.Cost_Center_Orderkey = ToolsShare.Nvl(_CostCenterOrderkey, "");
            // A null check box state maps to 0.
            GenCostCenter.Enabled_Flag = ToolsShare.NvlBoolToInt((bool?)ckbEnabledFlag.IsChecked,0); 
            // Passes the loaded creation date, with today's date formatted yyyyMMdd as the Nvl
            // fallback.
            GenCostCenter.Creation_Date = ToolsShare.Nvl(_CreationDate, DateTime.Now.ToString("yyyyMMdd"));

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.SaveCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.SaveCompletedEventArgs>(Save_Completed);
            svcObj.SaveAsync(GenCostCenter);

        }
        /// <summary>
        /// Searches the whole tree for the node whose Tag text equals tag. Each top-level node is
        /// checked first, then its descendants through AllTreeViewItems. A match is stored in
        /// _TreeViewItemMainItem and sets _FoundTreeItemFlag to 1. With no match, both are left as
        /// they were, which is why callers reset them first.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (System.Windows.Controls.TreeViewItem tvItem in treeView1.Items)
            {
                if (tvItem.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = tvItem;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                AllTreeViewItems(tvItem, tag);
            }
        }
        /// <summary>
        /// Depth-first part of the tag search. Once _FoundTreeItemFlag is 1, every pending level
        /// returns without checking further items.
        /// </summary>
        private void AllTreeViewItems(System.Windows.Controls.TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (System.Windows.Controls.TreeViewItem Item in currentTreeViewItem.Items)
            {
                if (Item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = Item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                if (_FoundTreeItemFlag == 1)
                {
                    return;
                }
                AllTreeViewItems(Item, tag);
            }
        }
        /// <summary>
        /// Runs action once after ms milliseconds. Any previous delay is stopped, and the new timer
        /// stops itself on its first tick.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            _delay_timer = new DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            _delay_timer.Tick += (o, e) => { _delay_timer.Stop(); };
            _delay_timer.Tick += action;
            _delay_timer.Start();
        }
        /// <summary>
        /// Runs only after an edit of either number box. A parent number that differs from the
        /// record's own number is looked up with the state "CostCenterMainNum". An equal number
        /// makes the record its own parent: a new record gets parent id 0 and an empty parent key,
        /// while a stored record gets its own id. The parent name then mirrors the record's name
        /// and the type becomes main. An empty box does nothing, but the change flag is still
        /// cleared.
        /// </summary>
        private void txtCostCenterMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtCostCenterMainNum.Text.Trim().Length > 0)
                {
                    if (txtCostCenterMainNum.Text.Trim() != txtCostCenterNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                        svcObj.GetCostCenterFromCostCenterNumCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs>(GetCostCenterFromCostCenterNum_Completed);
                        svcObj.GetCostCenterFromCostCenterNumAsync(txtCostCenterMainNum.Text,
                            "CostCenterMainNum");
                    }
                    else
                    {
                        // mainNum == num
                        if (_CostCenterId == 0)
                        {
                            _CostCenterMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _CostCenterMainId = _CostCenterId;
                        }

                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtCostCenterMainNameA.Text = txtCostCenterNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtCostCenterMainNameA.Text = txtCostCenterNameE.Text;
                        }

                        if (txtCostCenterNum.Text.Trim() == txtCostCenterMainNum.Text.Trim())
                        {
                            rdbCostCenterMainFlagM.IsChecked = true;
                            rdbCostCenterMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// After an edit, looks up the typed number with the state "CostCenterNum". When both
        /// number boxes are empty, it resets the parent's child count so that a later key starts
        /// from segment 1.
        /// </summary>
        private void txtCostCenterNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtCostCenterNum.Text.Trim().Length > 0)
                {
                    RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                    svcObj.GetCostCenterFromCostCenterNumCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs>(GetCostCenterFromCostCenterNum_Completed);
                    svcObj.GetCostCenterFromCostCenterNumAsync(txtCostCenterNum.Text,
                        "CostCenterNum");

                }
                else if (txtCostCenterMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }

                _TextChangedFlag.Value = false;

            }
        }
        /// <summary>
        /// Enter in the number box runs the same lookup as leaving the box, without checking or
        /// clearing the text-change flag.
        /// </summary>
        private void txtCostCenterNum_KeyUp_1(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtCostCenterNum.Text.Trim().Length > 0)
                {
                    RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                    svcObj.GetCostCenterFromCostCenterNumCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetCostCenterFromCostCenterNumCompletedEventArgs>(GetCostCenterFromCostCenterNum_Completed);
                    svcObj.GetCostCenterFromCostCenterNumAsync(txtCostCenterNum.Text,
                        "CostCenterNum");
                }
                else if (txtCostCenterMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }
            }
        }
        private void txtCostCenterMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        /// <summary>
        /// Asks for the highest number under the current parent. GetMaxOfCostCenterNum_Completed
        /// fills in the next number and clears the indicator.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.GetMaxOfCostCenterNumCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetMaxOfCostCenterNumCompletedEventArgs>(GetMaxOfCostCenterNum_Completed);
            svcObj.GetMaxOfCostCenterNumAsync(_CostCenterMainId);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }
        /// <summary>
        /// Empties the record fields for a new entry, while the number and parent boxes stay. The
        /// current id is moved to _OldCostCenterId so that Cancel can reload it, the tree
        /// references are dropped, and the type defaults to main and enabled.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;

            _OldCostCenterId = _CostCenterId;
            _CostCenterId = 0;
            txtCostCenterNum.Focus(); 
            txtCostCenterNameA.Text = "";
            txtCostCenterNameE.Text = "";
            txtCostCenterPercentOfMain.Text = "";
            cmbCostCenterClass.SelectedIndex = 0;

            _CostCenterLevel = 0;
            _CostCenterOrderkey = "";

            rdbCostCenterMainFlagM.IsChecked = true;
            rdbCostCenterMainFlagS.IsChecked = false;
            ckbEnabledFlag.IsChecked = true;

            _CreationDate = "";

        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _Lng = CommonValues.Lng;
        }

        #region buttons

        /// <summary>
        /// Opens a search window over cost-center records, searching by name in text mode with the
        /// " MAIN_SCREEN " condition. frmSearchLargeData_Closed receives the chosen id.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            #region SearchLargeData

            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> searchColumnInfoLst = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();

            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_ID" });
            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            searchColumnInfoLst.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "COST_CENTER_NAME_A", ColNameE = "COST_CENTER_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.ChildWindow1 popupChild = new RENVAREX.Silverlight.Controls.ChildWindow1();

            string WhereStatementCondition = " MAIN_SCREEN ";

            RENVAREX.Silverlight.Search.SearchLargeData frmSearchLargeData = new RENVAREX.Silverlight.Search.SearchLargeData("COST_CENTER",
                "ALL",
                "COST_CENTER_NAME_A@الاسم", "COST_CENTER_NAME_E@Name", SearchMode.Text, "COST_CENTER_ID", searchColumnInfoLst, WhereStatementCondition);


            frmSearchLargeData.SearchValue = "";
            frmSearchLargeData.ChildWindowHosted = popupChild;
            popupChild.rootGrid.Children.Add(frmSearchLargeData);
            popupChild.Width = 400;
            popupChild.Height = 400;

            string txt = "Window ";
            popupChild.Title = txt;

            frmSearchLargeData.Closed +=new EventHandler(frmSearchLargeData_Closed);
            popupChild.Closed += new EventHandler(frmSearchLargeData.Event_Closed);

             popupChild.Show();

            // Clears the change flag so that focus leaving a number box for the popup does not
            // start a lookup.
            _TextChangedFlag.Value = false;

            #endregion SearchLargeData
        }
        /// <summary>
        /// When the search dialog closes with a positive result, its returned id becomes the
        /// current record. The row is requested with the tree-selection state, so FillData runs on
        /// it.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic child = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (child.DialogResult == true)
            {
                _CostCenterId = ToolsShare.Nvl( child.ReValue,0m);
                _OldCostCenterId = _CostCenterId;

                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
                svcObj.GetRowOfCostCenterAsync(_CostCenterId, "treeView1_SelectedItemChanged");

                txtCostCenterNum.Focus();
            }
        }

        /// <summary>
        /// Switches between edit mode (true: inputs, Save and Cancel enabled, navigation buttons
        /// disabled) and browse mode (false: the reverse). In normal mode the number box is left
        /// untouched. In edit-level mode the number and name boxes are always locked, and New,
        /// Delete, Print, Reindex, Expand, Collapse and the edit-level button are always disabled.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            if (_EditSubCostCenterOrEditLevelFlag == 0)
            {
                txtCostCenterNameA.IsEnabled = vVal;
                txtCostCenterNameE.IsEnabled = vVal;
                txtCostCenterMainNum.IsEnabled = vVal;
                txtCostCenterMainNameA.IsEnabled = vVal;
                rdbCostCenterMainFlagM.IsEnabled = vVal;
                rdbCostCenterMainFlagS.IsEnabled = vVal;
                ckbEnabledFlag.IsEnabled = vVal;
                txtCostCenterPercentOfMain.IsEnabled = vVal;
                cmbCostCenterClass.IsEnabled = vVal;

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                btnNew.IsEnabled = !vVal;
                btnDelete.IsEnabled = !vVal;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;

                btnReindex.IsEnabled = !vVal;
                btnCollapseAll.IsEnabled = !vVal;
                btnExpandAll.IsEnabled = !vVal;

                btnEditSubCostCenterOrEditLevel.IsEnabled = !vVal;
            }
            else
            {
                txtCostCenterNum.IsEnabled = false;
                txtCostCenterNameA.IsEnabled = false;
                txtCostCenterNameE.IsEnabled = false;
                txtCostCenterMainNum.IsEnabled = vVal;
                txtCostCenterMainNameA.IsEnabled = vVal;
                rdbCostCenterMainFlagM.IsEnabled = vVal;
                rdbCostCenterMainFlagS.IsEnabled = vVal;
                ckbEnabledFlag.IsEnabled = vVal;
                txtCostCenterPercentOfMain.IsEnabled = vVal;
                cmbCostCenterClass.IsEnabled = vVal;

                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                btnNew.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = false ;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = false ;

                btnReindex.IsEnabled = false ;
                btnCollapseAll.IsEnabled = false ;
                btnExpandAll.IsEnabled = false ;

                btnEditSubCostCenterOrEditLevel.IsEnabled = false;
            }
            

        }
        /// <summary>
        /// Reloads the last loaded record, if there is one, through the tree-selection path, and
        /// returns to browse mode in either case.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldCostCenterId != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
                svcObj.GetRowOfCostCenterAsync(_OldCostCenterId, "treeView1_SelectedItemChanged");
            }

            EnableBtnFields(false);

        }
        /// <summary>
        /// Edit needs a number and a stored id, and otherwise shows an Arabic message. The parent
        /// id is recorded at this point so that btnSave_Click can tell whether the user moves the
        /// record.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtCostCenterNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_CostCenterId,0m) == 0)
            {
                MessageBox.Show("لا يوجد شيئ للتعديل");
                return;
            }

            _OldCostCenterId = _CostCenterId;

            _CostCenterMainIdFirstEditValue = _CostCenterMainId;

            EnableBtnFields(true);

            txtCostCenterNum.Focus();

        }
        /// <summary>
        /// Asks for confirmation only when a record is loaded, and otherwise shows an Arabic
        /// message. messageBox_Closed acts on the answer.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_CostCenterId,0m) != 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(messageBox_Closed);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
                }
            }
            else
            {
                MessageBox.Show("يجب اختيار المركز");
            }
        }
        /// <summary>
        /// Proceeds only on a positive dialog result. The record's own sub-center count has one
        /// subtracted when the record is its own parent. For example, a top-level center with a
        /// count of 1 passes at 0. A main center with children left shows an Arabic message and is
        /// not deleted, while sub centers are not checked.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {

                int vTreeItemCount = _TreeViewItemCount;
                if (_CostCenterId == _CostCenterMainId)
                {
                    vTreeItemCount = vTreeItemCount - 1;
                }



                if (vTreeItemCount > 0)
                {
                    if (rdbCostCenterMainFlagM.IsChecked == true)
                    {
                        MessageBox.Show("لا يمكن حذفة لوجود مراكز تحته");
                        return;
                    }
                }

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.DeleteCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.DeleteCompletedEventArgs>(Delete_Completed);
                svcObj.DeleteAsync(_CostCenterId);
            }
        }
        /// <summary>
        /// Asks the service to rebuild order keys, with a two-hour send timeout.
        /// reOrderKey_Completed reloads the tree.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;


            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            svcObj.reOrderKeyCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            svcObj.reOrderKeyAsync();
        }
        /// <summary>
        /// Choosing main hides and clears the percent field and, when multi cost centers are
        /// active, hides the class combo and resets it. Choosing sub shows them. The current flag
        /// follows the choice, and the required flag follows it only while the service has not
        /// supplied one.
        /// </summary>
        private void rdbCostCenterMainFlagM_Checked(object sender, RoutedEventArgs e)
        {

            if (rdbCostCenterMainFlagM.IsChecked == true)
            {
                txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Collapsed;
                lblCostCenterPercentOfMain .Visibility = System.Windows.Visibility.Collapsed;
                txtCostCenterPercentOfMain.Text = "";

                if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                {
                    cmbCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;
                    lblCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;
                    cmbCostCenterClass.SelectedIndex = 0;
                }


                _CurrentMainFlag = 1;
                if (_GetCostCenterMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
            else
            {
                _CurrentMainFlag = 2;

                txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
                lblCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
                if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                {
                    cmbCostCenterClass.Visibility = System.Windows.Visibility.Visible;
                    lblCostCenterClass.Visibility = System.Windows.Visibility.Visible;
                }


                if (_GetCostCenterMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
        }
        /// <summary>
        /// Mirror of the main-button handler for the sub button. Checked sets flag 2 and shows the
        /// percent and class fields; the other branch sets flag 1 and hides them.
        /// </summary>
        private void rdbCostCenterMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbCostCenterMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;

                txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
                lblCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Visible;
                if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                {
                    cmbCostCenterClass.Visibility = System.Windows.Visibility.Visible;
                    lblCostCenterClass.Visibility = System.Windows.Visibility.Visible;
                }

                if (_GetCostCenterMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
            else
            {
                _CurrentMainFlag = 1;
                txtCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Collapsed;
                lblCostCenterPercentOfMain.Visibility = System.Windows.Visibility.Collapsed;
                txtCostCenterPercentOfMain.Text = "";
                if (RENVAREXCommonDic.SpecialSetting["ActivateMultiCostCenters"] == 1)
                {
                    cmbCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;
                    lblCostCenterClass.Visibility = System.Windows.Visibility.Collapsed;
                    cmbCostCenterClass.SelectedIndex = 0;
                }
                if (_GetCostCenterMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }
        /// <summary>
        /// Expands every top-level node and all of its descendants.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (System.Windows.Controls.TreeViewItem tvItem in treeView1.Items)
            {
                ExpandAllTreeViewItems(tvItem);
            }
         
        }
        /// <summary>
        /// A collapsed node is expanded first and then queued for a second visit through the
        /// dispatcher. On that visit IsExpanded is true, so the else branch walks its children.
        /// </summary>
        private void ExpandAllTreeViewItems(System.Windows.Controls.TreeViewItem currentTreeViewItem)
        {
            if (currentTreeViewItem.IsExpanded == false)
            {
                currentTreeViewItem.IsExpanded = true;

                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() =>
                   {
                        ExpandAllTreeViewItems(currentTreeViewItem);
                   }));
             
            }
            else
            {
                foreach (System.Windows.Controls.TreeViewItem currentTreeViewItem2 in currentTreeViewItem.Items)
                {
                    ExpandAllTreeViewItems(currentTreeViewItem2);
                }
 
            }
        }
        /// <summary>
        /// Collapses the whole tree, one top-level node at a time.
        /// </summary>
        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process ;
            MybusyIndicator.IsBusy = true;

            foreach (System.Windows.Controls.TreeViewItem tvItem in treeView1.Items)
            {
                CollapseAllTreeViewItems(tvItem);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Collapses a node and all its descendants with an explicit stack instead of recursion, so
        /// deep trees need no call-stack depth.
        /// </summary>
        private void CollapseAllTreeViewItems(System.Windows.Controls.TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            System.Collections.Generic.Stack<System.Windows.Controls.TreeViewItem> treeViewItemStack = new System.Collections.Generic.Stack<System.Windows.Controls.TreeViewItem>();
            treeViewItemStack.Push(rootTreeViewItem);

            while (treeViewItemStack.Count != 0)
            {
                System.Windows.Controls.TreeViewItem item = treeViewItemStack.Pop();
                item.IsExpanded = false;
                foreach (System.Windows.Controls.TreeViewItem subItem in item.Items)
                {
                    treeViewItemStack.Push(subItem);
                }
            }

            MybusyIndicator.IsBusy = false;
        }
        #endregion buttons

        /// <summary>
        /// Opens a second instance of this page for the same root in a child window, in edit-level
        /// mode. The flag is set before any of that page's service replies arrive, so
        /// EnableBtnFields in its handlers already sees the flag.
        /// </summary>
        private void btnEditSubCostCenterOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 popupChild = new RENVAREX.Silverlight.Controls.ChildWindow1();
            pgCostCenters pgSub = new pgCostCenters(_CostCenterMainIdScreen);
            pgSub.EditSubCostCenterOrEditLevelFlag = 1;

            popupChild.rootGrid.Children.Add(pgSub);
            popupChild.Width = 990;
            popupChild.Height = 550;

            
            string txt = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                txt = "مراكز الكلف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                txt = "Cost centers ";
            }

            popupChild.Title = txt;

            popupChild.Show();

        }

        /// <summary>
        /// Enter in the grid loads the selected row's record, read through the id column, via the
        /// tree-selection path.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
                svcObj.GetRowOfCostCenterAsync(ToolsShare.Nvl( ((Utilities.RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName],0m), "treeView1_SelectedItemChanged");
            }
        }
        /// <summary>
        /// A double click in the grid loads the selected row in the same way as Enter.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
            svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
            svcObj.GetRowOfCostCenterAsync(ToolsShare.Nvl(((Utilities.RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName], 0m), "treeView1_SelectedItemChanged");

        }
        /// <summary>
        /// A double click on a tree node shows that node's sub centers in the grid, records the
        /// node as current and loads its record. The node's Tag holds the id.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {

                Binding(ToolsShare.Nvl( ((System.Windows.Controls.TreeViewItem)treeView1.SelectedItem).Tag.ToString(),0m ));
                _TreeViewItemCurrentItem = (System.Windows.Controls.TreeViewItem)treeView1.SelectedItem;

                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient svcObj = RenvarexWcfFactory.Create<RENVAREX.Silverlight.RefCostCentersService.svcCostCentersClient>();
                svcObj.GetRowOfCostCenterCompleted += new EventHandler<RENVAREX.Silverlight.RefCostCentersService.GetRowOfCostCenterCompletedEventArgs>(GetRowOfCostCenter_Completed);
                svcObj.GetRowOfCostCenterAsync(ToolsShare.Nvl( ((System.Windows.Controls.TreeViewItem)treeView1.SelectedItem).Tag.ToString(),0), "treeView1_SelectedItemChanged");
            }
        }

        /// <summary>
        /// For a record that is its own parent, keeps the parent-name box in step with the name in
        /// the UI language.
        /// </summary>
        private void txtCostCenterNameA_LostFocus(object sender, RoutedEventArgs e)
        {
             if (txtCostCenterMainNum.Text == txtCostCenterNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtCostCenterMainNameA.Text = txtCostCenterNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtCostCenterMainNameA.Text = txtCostCenterNameE.Text;
                }
            }
            
        }

        /// <summary>
        /// Same mirroring when the English name box loses focus.
        /// </summary>
        private void txtCostCenterNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtCostCenterMainNum.Text == txtCostCenterNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtCostCenterMainNameA.Text = txtCostCenterNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtCostCenterMainNameA.Text = txtCostCenterNameE.Text;
                }
            } 
        }

        /// <summary>
        /// Opens the cost-center report in a floating window hosted by FloatingWinHst. The busy
        /// indicator stays up until that window closes.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 childWindow = new RENVAREX.Silverlight.Controls.FloatingWindow1();

            pgCostCenterReport pgCostCents = new pgCostCenterReport();


            childWindow.rootGrid.Children.Add(pgCostCents);
           

            childWindow.Width = 590;
            childWindow.Height = 210;

            childWindow.Closed += new EventHandler(pgCostCenterReport_Closed);

            pgCostCents.FloatingWinHst = FloatingWinHst;
            pgCostCents.FloatingWindowHosted = childWindow;

            FloatingWinHst.Add(childWindow);
            childWindow.Title = "";
            childWindow.Show();
        }
        /// <summary>
        /// Clears the indicator raised by btnPrint_Click.
        /// </summary>
        void pgCostCenterReport_Closed(object sender, EventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

    }
}

#pragma warning restore 1591
