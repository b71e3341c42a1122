/*
 * Maintains a tree of courses in a Silverlight page. A course is either a main course (flag 1)
 * that groups other courses, or a sub course (flag 2) that carries lesson data, extra fees,
 * payment days and accounts. Almost all work runs through chains of asynchronous service calls:
 * the constructor starts the permission load and the combo fill, and the combo fill goes on to
 * list the courses and build the tree. Opening a record runs a fixed chain: row, extra fees,
 * payment days, previous course name, then accounts. The handlers share page fields such as
 * _CrsId, _CrsMainId, the two type flags and the found tree nodes, so each handler depends on what
 * the handler before it stored. Saving builds one entity whose order key is the parent's key plus
 * a seven-character sibling position, and sends it with every child list and the queued deletions
 * in a single call.
 */
namespace RENVAREX.Silverlight.Edu
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Collections.ObjectModel;
    using RENVAREX.Silverlight.Controls;
    using RENVAREX.Silverlight.Utilities;
    using System.Windows.Controls.Primitives;
    using RENVAREX.Entities;
    using RENVAREX.Silverlight.EduCoursesService;
    using System.ServiceModel.Channels;
    using RENVAREX.Entities.EDU;
    using RENVAREX.BasicEntities;
    using SilverFlow.Controls;
    using RENVAREX.Silverlight.Search;
    using RENVAREX.Entities.OtherEntities;
    using System.ComponentModel;
    using RENVAREX.Silverlight.SrchSearchVirualService;
    #endregion

    public partial class pgEduCourses : Page
    {
        #region Properties And Fields

        /// <summary>
        /// Applies the language and the permissions for LayoutRoot under the screen key below; its
        /// completion handler, GetPerm_Completed, makes the page visible.
        /// </summary>
        LangPermSetting _LangPermSetting;
        string _ScreenPerm = "mnuCoursSearch";
        /// <summary>
        /// Width of one order-key segment. Each level of the hierarchy adds one zero-padded segment
        /// of this length, so the level of a course is the key length divided by 7.
        /// </summary>
        int _OrderKeyLength = 7;
        /// <summary>
        /// Id of the parent course of the record on screen. 0 means no parent is chosen, and it
        /// equals _CrsId when an existing course is its own root.
        /// </summary>
        decimal? _CrsMainId = 0;
        /// <summary>
        /// Order key of the chosen parent; btnSave_Click uses it as the prefix of a new child's
        /// key.
        /// </summary>
        string _OrderKeyMain = "";
        /// <summary>
        /// Pay_Days_Id of the payment-day row loaded into the second row editor; 0 for a new row.
        /// ClearSp2 resets it.
        /// </summary>
        decimal? _sp2PayDaysId = 0;
        /// <summary>
        /// Parent id when editing began. btnSave_Click recomputes the order key of an existing
        /// course only when _CrsMainId differs from this value.
        /// </summary>
        decimal? _CrsMainIdFirstEditValue = 0;
        /// <summary>
        /// Type chosen on screen by the radio buttons: 1 for main, 2 for sub.
        /// </summary>
        int _CurrentMainFlag = 0;
        /// <summary>
        /// Type reported by the server or by the loaded record. btnSave_Click refuses to save when
        /// it differs from _CurrentMainFlag under the conditions checked there.
        /// </summary>
        int _CorrectMainFlag = 0;
        /// <summary>
        /// Id of the course on screen; 0 while a new course has not been saved yet.
        /// </summary>
        decimal? _CrsId = 0;
        /// <summary>
        /// Id of the previous course picked through SearchCrsPrv; it is saved as Crs_Id_Prv.
        /// </summary>
        decimal? _CrsIdPrv = 0;
        /// <summary>
        /// Id that btnCancel_Click reloads; 0 means there is nothing to reload.
        /// </summary>
        decimal? _OldCrsId = 0;
        /// <summary>
        /// Root course passed to the constructor. When it is not 0, the course list is requested
        /// for it, and a parent is accepted only if its order key starts with _CrsOrderkeyScreen.
        /// </summary>
        decimal _CrsMainIdScreen { get; set; }
        string _CrsOrderkeyScreen = "";
        /// <summary>
        /// Set once GetCoursesMainFlag_Completed has a type from the server. While it is true, the
        /// radio-button handlers change only _CurrentMainFlag and leave _CorrectMainFlag as the
        /// server gave it.
        /// </summary>
        bool _GetCrsMainFlag = false;
        /// <summary>
        /// Last value given to EnableBtnFields. The add, edit and delete row handlers do nothing
        /// while it is false.
        /// </summary>
        bool _EnableBtnFields;
        int _CrsLevel = 0;
        string _CrsOrderkey = "";
        /// <summary>
        /// Creation date of the loaded record. ClearField empties it for a new course, and
        /// btnSave_Click passes it to Nvl with today's yyyyMMdd date as the fallback.
        /// </summary>
        string _CreationDate = "";
        /// <summary>
        /// Index, as text, of the payment-day row being edited. An empty string means the next add
        /// appends a new row.
        /// </summary>
        string _sp2RowIndex = "";

        /// <summary>
        /// Set to 1 on the copy of this page opened by btnEditSubCoursOrEditLevel_Click. While it
        /// is not 0, EnableBtnFields keeps the number and name fields and most toolbar buttons off,
        /// and btnSave_Click skips its type checks.
        /// </summary>
        public int EditSubCoursesOrEditLevelFlag
        {
            get { return _EditSubCoursesOrEditLevelFlag; }
            set { _EditSubCoursesOrEditLevelFlag = value; }
        }

        RENVAREXLaneguage _Lng = new RENVAREXLaneguage();
        /// <summary>
        /// Set to 1 by the tree search once a node matches, which stops the recursion. Every caller
        /// resets it to 0, together with _TreeViewItemMainItem, before it searches.
        /// </summary>
        int _FoundTreeItemFlag = 0;
        /// <summary>
        /// Set by btnSave_Click for a new main-type course, so that Save_Completed inserts a tree
        /// node for it.
        /// </summary>
        int _AddNewTreeItemFlag = 0;
        /// <summary>
        /// Number of sub courses under the parent, as returned by SubCoursesCount. It gives the
        /// next sibling position in a new order key and is one condition of the save type check.
        /// </summary>
        int _TreeViewItemMainItemCount = 0;
        /// <summary>
        /// Number of sub courses counted for the current course itself; messageBox_Closed uses it
        /// to refuse deleting a main course that still has children.
        /// </summary>
        int _TreeViewItemCount = 0;
        /// <summary>
        /// Node found by GetItemFromTag, normally the parent of the course on screen.
        /// </summary>
        TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Tree node of the course on screen. Save renames it, and Delete_Completed removes it.
        /// </summary>
        TreeViewItem _TreeViewItemCurrentItem;
        /// <summary>
        /// One flag shared by the TextChangeFlag helpers of six text boxes. The lost-focus handlers
        /// act only while it is true, and then clear it.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Links the scrolling of sv1, dg1 and sp1; Page_Loaded creates it, and btnAddRow_Click
        /// uses it to scroll to the last row.
        /// </summary>
        ConnectScrolls _ScrollViewConnect { get; set; }
        int _EditSubCoursesOrEditLevelFlag;

        EduCourses _EduCourses;
        /// <summary>
        /// Last list from ListEduCourses, from which FillTree builds the tree.
        /// </summary>
        ObservableCollection<EduCourses> _EduCoursesAll;
        ObservableCollection<Courses_ExtraFees> _ObsCourses_ExtraFees;
        ObservableCollection<EduPaymentDays> _ObsEduPaymentDays;
        /// <summary>
        /// Deletions queued by the row delete buttons and the account dialog. They are sent with
        /// the next save and cleared after a successful one; messageBox_Closed rebuilds the queue
        /// for a whole-course delete.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        /// <summary>
        /// Combo items from FillComboes. EnableBtnFields enables sv1 and btnAddRow only while this
        /// list is not empty.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        ObservableCollection<EduCoursesAcc> _ObsEduCoursesAcc;
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Drives the virtualized listing of sub courses in dataGrid1.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        TabInexOrder tabOrder = new TabInexOrder();
        DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        DispatcherTimer _delay_timer = new DispatcherTimer();

        #endregion

        #region Custom Methods

        /// <summary>
        /// Sets up toolsSearch to read the CRS_ID rows of the course table, with a RowNo column of
        /// width 0 and number and name columns in both languages. The constructor runs it before
        /// the first Binding call.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "CRS_ID";
            toolsSearch.TableNameToSearch = "COURSES#ALL";
            List<SearchColumnInfo> lstSearchColumnInfo = new List<SearchColumnInfo>();
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "CRS_ID" });
            lstSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            lstSearchColumnInfo.Add(new SearchColumnInfo
            {
                ColNameA = "CRS_NUM",
                ColNameE = "CRS_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "No.",
                ColWidth = 120
            });

            lstSearchColumnInfo.Add(new SearchColumnInfo
            {
                ColNameA = "CRS_NAME_A",
                ColNameE = "CRS_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 250
            });

            toolsSearch.FillColumnNameInDataGridInfoDic(lstSearchColumnInfo);
        }

        /// <summary>
        /// Filters dataGrid1 to the sub courses (CRS_MAIN_FLAG = 2) whose CRS_MAIN_ID is vCrsId,
        /// then clears the virtual collection and asks only for the row count; rows are fetched
        /// later one by one as the grid needs them. For example, 15 gives " AND CRS_MAIN_ID = 15
        /// AND CRS_MAIN_FLAG = 2 ".
        /// </summary>
        private void Binding(decimal vCrsId)
        {
            string whereStatement = "";

            whereStatement += string.Format(" AND {0} = {1} AND CRS_MAIN_FLAG = 2  ",
                    "CRS_MAIN_ID",
                    ToolsShare.Nvl(vCrsId, decimal.Zero));

            toolsSearch.WhereStatement = whereStatement;
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// Each row the grid realizes asks the virtual collection to fetch that index, so only
        /// visible rows are loaded.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int inx = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(inx);
        }

        #endregion

        #region CTOR

        /// <summary>
        /// The collections are created before InitializeComponent so that handlers and bindings
        /// never find them null. The page stays at opacity 0 until the permission call completes,
        /// and the busy indicator stays on until the combo and course-list chain reaches FillTree.
        /// </summary>
        public pgEduCourses(decimal vCrsMainId)
        {
            _sp2PayDaysId = 0;
            _CrsMainIdScreen = vCrsMainId;
            _EduCoursesAll = new ObservableCollection<EduCourses>();
            _ObsCourses_ExtraFees = new ObservableCollection<Courses_ExtraFees>();
            _ObsEduPaymentDays = new ObservableCollection<EduPaymentDays>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _ObsEduCoursesAcc = new ObservableCollection<EduCoursesAcc>();
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The layout is mirrored for Arabic and left to right for English; any other language
            // leaves the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.tabControl1.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.tabControl1.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;
            new TextChangeFlag(txtCrsNum, _TextChangedFlag);
            new TextChangeFlag(txtCrsMainNum, _TextChangedFlag);
            new TextChangeFlag(txtCrsNumOfLsn, _TextChangedFlag);
            new TextChangeFlag(sp2txtPayDaysFrom, _TextChangedFlag);
            new TextChangeFlag(txtCrsPrvName, _TextChangedFlag);
            new TextChangeFlag(txtCrsHours, _TextChangedFlag);
            // The price column is looked up by name so that its binding formats values with the
            // application's digit format.
            dg1txtExtraFeesPrice = Tools.GetColFromColName(dg1, "dg1txtExtraFeesPrice") as DataGridTextColumn;
            dg1txtExtraFeesPrice.Binding.StringFormat = CommonValues.DigitFormat;
            dataGrid1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            BuildColumnInDataGrid();
            // Binding(0) filters on CRS_MAIN_ID = 0, so the grid starts with that filter until a
            // tree node is chosen.
            Binding(0);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Starts the load chain: FillComboes_Completed goes on to ListEduCourses, and that
            // leads to FillTree.
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            seo.FillComboesAsync();

            dg1.ItemsSource = _ObsCourses_ExtraFees;
            MyValidation();
            MyToolTips();
            txtCrsNum.Focus();
            TabOrder();
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // A first element that marks an error stops the chain and shows the message. An
                // exception here, such as a null result, hides the busy indicator and also stops
                // the chain.
                string isErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Only the entries tagged lstExtraFeesId feed the extra-fee combo; when there are
            // none, the combo keeps no source.
            _LstCombo = e.Result;
            var lstExtraFees = _LstCombo.Where(p => p.EntityName == "lstExtraFeesId").ToList();
            if (lstExtraFees.Count != 0)
            {
                cmbExtraFeesNameA.ItemsSource = lstExtraFees;
                cmbExtraFeesNameA.SelectedValuePath = "Id";
                cmbExtraFeesNameA.DisplayMemberPath = "NameA";
                cmbExtraFeesNameA.SelectedIndex = 0;
            }

            // Stays off until EnableBtnFields turns edit mode on, and EnableBtnFields does that
            // only while _LstCombo has items.
            btnAddRow.IsEnabled = false;
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            // The course list can be large, so this call gets a send timeout of two hours and
            // twenty minutes.
            seo.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            seo.ListEduCoursesCompleted += new EventHandler<ListEduCoursesCompletedEventArgs>(ListEduCourses_Completed);
            seo.ListEduCoursesAsync(_CrsMainIdScreen);
        }

        /// <summary>
        /// Stores the order key of the screen's root course. FillMainData then accepts as parent
        /// only courses whose key starts with it.
        /// </summary>
        private void GetCoursesFromCrsId_Completed(object sender, GetCoursesFromCrsIdCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _CrsOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Crs_Orderkey, "");
            }
        }

        /// <summary>
        /// Step two of the open chain, after GetRowOfCourses_Completed or a lookup by number. A
        /// non-empty result replaces the fee collection; an empty one clears it or creates it.
        /// </summary>
        private void GetCourses_ExtraFeesFromCrsId_Completed(object sender, GetCourses_ExtraFeesFromCrsIdCompletedEventArgs e)
        {
            try
            {
                string isErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsCourses_ExtraFees = e.Result;
            }
            else if (_ObsCourses_ExtraFees == null)
            {
                _ObsCourses_ExtraFees = new ObservableCollection<Courses_ExtraFees>();
            }
            else
            {
                _ObsCourses_ExtraFees.Clear();
            }

            // Only a user state of NEW skips refilling the form from _EduCourses. FillData runs
            // before the next call, so the _CrsIdPrv used two steps later comes from this record.
            if (ToolsShare.Nvl(e.UserState, "") != "NEW")
            {
                FillData(_EduCourses);
            }

            // Step three: payment days for the course held in _EduCourses.
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetEduPaymentDaysCrsIdCompleted += new EventHandler<GetEduPaymentDaysCrsIdCompletedEventArgs>(GetEduPaymentDaysCrsId_Completed);
            seo.GetEduPaymentDaysCrsIdAsync(ToolsShare.Nvl(_EduCourses.Crs_Id, decimal.Zero));
            // Rebinds the grid because the collection object may have been replaced above.
            dg1.ItemsSource = _ObsCourses_ExtraFees;
        }

        /// <summary>
        /// Step three of the open chain. Its result is stored in the same way as the fees and shown
        /// in dg2.
        /// </summary>
        private void GetEduPaymentDaysCrsId_Completed(object sender, GetEduPaymentDaysCrsIdCompletedEventArgs e)
        {
            try
            {
                string isErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsEduPaymentDays = e.Result;
            }
            else if (_ObsEduPaymentDays == null)
            {
                _ObsEduPaymentDays = new ObservableCollection<EduPaymentDays>();
            }
            else
            {
                _ObsEduPaymentDays.Clear();
            }

            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetCrsPrvNameCompleted += new EventHandler<GetCrsPrvNameCompletedEventArgs>(GetCrsPrvName_Completed);
            // Asks for the name of the previous course set by FillData; 0 when there is none.
            seo.GetCrsPrvNameAsync(ToolsShare.Nvl(_CrsIdPrv, decimal.Zero));
            dg2.ItemsSource = _ObsEduPaymentDays;
        }

        /// <summary>
        /// Step four: shows the previous course's name, or blank when the service returns an empty
        /// string.
        /// </summary>
        private void GetCrsPrvName_Completed(object sender, GetCrsPrvNameCompletedEventArgs e)
        {
            try
            {
                string isErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result != "")
            {
                txtCrsPrvName.Text = ToolsShare.Nvl(e.Result, "");
            }
            else
            {
                txtCrsPrvName.Text = "";
            }

            // Step five asks for the accounts of the course in _CrsId.
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetEduCoursesAccFromCrsIdCompleted += new EventHandler<GetEduCoursesAccFromCrsIdCompletedEventArgs>(GetEduCoursesAccFromCrsId_Completed);
            seo.GetEduCoursesAccFromCrsIdAsync(ToolsShare.Nvl(_CrsId, decimal.Zero));
        }

        /// <summary>
        /// Last step of the open chain: stores the accounts that btnSave_Click requires for a sub
        /// course, hides the busy indicator and selects the number box.
        /// </summary>
        private void GetEduCoursesAccFromCrsId_Completed(object sender, GetEduCoursesAccFromCrsIdCompletedEventArgs e)
        {
            try
            {
                string isErr = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (isErr != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(isErr);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsEduCoursesAcc = e.Result;
            }
            else if (_ObsEduCoursesAcc == null)
            {
                _ObsEduCoursesAcc = new ObservableCollection<EduCoursesAcc>();
            }
            else
            {
                _ObsEduCoursesAcc.Clear();
            }
            MybusyIndicator.IsBusy = false;
            txtCrsNum.Focus();
            txtCrsNum.SelectAll();
        }

        /// <summary>
        /// Handles only replies tagged Binding. The grid columns are added from the first reply
        /// only, and the FlagFirstTime switch keeps later reloads from adding them again.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.UserState, "") == "Binding")
            {
                if (toolsSearch.FlagFirstTime)
                {
                    toolsSearch.AddColumnToGrid(dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }

                Tools.RemoveIfFirstRowDefault(e.Result);

                dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;
            }
        }

        /// <summary>
        /// Applies the loaded language texts and permissions, then shows the page that the
        /// constructor hid.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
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
        /// The four number and name boxes must not be empty on save, and the lesson, hour and
        /// payment-day boxes must hold integers. These rules are checked when RaiseValidationError
        /// is called on a box, as btnSave_Click and btnAddRow2_Click do.
        /// </summary>
        private void MyValidation()
        {
            var vCinfoLN = new CustomValidation();
            Extensions.SetValidation(txtCrsNum, vCinfoLN, RENVAREX.ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtCrsNameA, vCinfoLN, RENVAREX.ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtCrsMainNum, vCinfoLN, RENVAREX.ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtCrsMainNameA, vCinfoLN, RENVAREX.ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtCrsNumOfLsn, vCinfoLN, RENVAREX.ValidationType.Integer);
            Extensions.SetValidation(txtCrsHours, vCinfoLN, RENVAREX.ValidationType.Integer);
            Extensions.SetValidation(sp2txtPayDaysFrom, vCinfoLN, RENVAREX.ValidationType.Integer);
            Extensions.SetValidation(sp2txtPayDaysAt, vCinfoLN, RENVAREX.ValidationType.Integer);
        }

        /// <summary>
        /// Tab order runs through the header fields, then each row editor, then the toolbar. The
        /// add button of each row editor appears twice, before and after its fields, the second
        /// time tagged "#1".
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtCrsNum, "");
            tabOrder.ControlLstAdd(txtCrsNameA, "");
            tabOrder.ControlLstAdd(txtCrsMainNum, "");
            tabOrder.ControlLstAdd(txtCrsMainNameA, "");
            tabOrder.ControlLstAdd(rdbCrsMainFlagM, "");
            tabOrder.ControlLstAdd(rdbCrsMainFlagS, "");
            tabOrder.ControlLstAdd(txtCrsPrvName, "");
            tabOrder.ControlLstAdd(btnSearchCrsPrvName, "");
            tabOrder.ControlLstAdd(btnCoursesAcc, "");
            tabOrder.ControlLstAdd(txtCrsHours, "");
            tabOrder.ControlLstAdd(txtCrsLevelNum, "");
            tabOrder.ControlLstAdd(txtCrsMinNumOfStudents, "");
            tabOrder.ControlLstAdd(txtCrsMaxNumOfStudents, "");
            tabOrder.ControlLstAdd(txtCrsFromOld, "");
            tabOrder.ControlLstAdd(txtCrsToOld, "");
            tabOrder.ControlLstAdd(txtCrsPrice, "");
            tabOrder.ControlLstAdd(txtCrsNumOfLsn, "");
            tabOrder.ControlLstAdd(ckbCrsDiscountFinalPaymentFlag, "");
            tabOrder.ControlLstAdd(ckbCrsLastLvlFlag, "");
            tabOrder.ControlLstAdd(ckbCrsEnableFlag, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(cmbExtraFeesNameA, "");
            tabOrder.ControlLstAdd(sp1txtExtraFeesPrice, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtPayDaysAt, "");
            tabOrder.ControlLstAdd(sp2txtPayDaysFrom, "");
            tabOrder.ControlLstAdd(btnAddRow2, "#1");

            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnReindex, "");
            tabOrder.ControlLstAdd(btnCollapseAll, "");
            tabOrder.ControlLstAdd(btnExpandAll, "");

            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// A result of 1 means the reindex succeeded: the tree is reloaded and a message in the
        /// current language is shown. Any other result only hides the busy indicator.
        /// </summary>
        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            if (e.Result == 1)
            {
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.ListEduCoursesCompleted += new EventHandler<ListEduCoursesCompletedEventArgs>(ListEduCourses_Completed);
                seo.ListEduCoursesAsync(_CrsMainIdScreen);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("تمت عملية الفهرسة");
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Index proccess is finishing");
                }
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Prepares a new course after the server returns the highest number under _CrsMainId.
        /// ClearField leaves the number and parent boxes alone, so the check below still sees the
        /// last shown numbers.
        /// </summary>
        private void GetMaxOfCrsNum_Completed(object sender, GetMaxOfCrsNumCompletedEventArgs e)
        {
            EnableBtnFields(true);
            ClearField();
            _CrsIdPrv = 0;

            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();

            if (txtCrsMainNum.Text.Trim() != txtCrsNum.Text.Trim())
            {
                // The next number keeps the width of the maximum. For example, "0099" becomes 100
                // and is padded to "0100", while "99" becomes "100" because PadLeft never
                // shortens. A non-numeric maximum leaves the box blank.
                if (e.Result.Length > 0)
                {
                    string numStr = e.Result;
                    if (ToolsShare.IsNumeric(numStr))
                    {
                        int len = numStr.Length;
                        long num = long.Parse(numStr) + 1;
                        numStr = num.ToString();
                        numStr = numStr.PadLeft(len, '0');
                        txtCrsNum.Text = numStr;
                    }
                    else
                    {
                        txtCrsNum.Text = "";
                    }
                }
                // ClearField has just set _CrsId to 0, so the parent's type is requested here,
                // tagged New#ItmNum.
                if (_CrsId == 0)
                {
                    seo.GetCoursesMainFlagCompleted += new EventHandler<GetCoursesMainFlagCompletedEventArgs>(GetCoursesMainFlag_Completed);
                    seo.GetCoursesMainFlagAsync(_CrsMainId, "New#ItmNum");
                }
            }
            else
            {
                // The shown course was its own root, so the new course starts with no number and
                // no parent.
                txtCrsNum.Text = "";
                _CrsMainId = 0;
                _OrderKeyMain = "";
                txtCrsMainNum.Text = "";
                txtCrsMainNameA.Text = "";
                MybusyIndicator.IsBusy = false;
            }
            txtCrsNum.Focus();
        }

        /// <summary>
        /// The user state has the form "mode#origin", for example New#ItmNum. In New mode a result
        /// of "1" makes the course main and anything else makes it sub, and both flags are set
        /// alike. An empty result clears _GetCrsMainFlag and takes the type from the radio buttons.
        /// </summary>
        private void GetCoursesMainFlag_Completed(object sender, GetCoursesMainFlagCompletedEventArgs e)
        {
            _GetCrsMainFlag = true;
            string[] stateArr = e.UserState.ToString().Split('#');

            if (ToolsShare.Nvl(stateArr[0], "") == "New")
            {
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbCrsMainFlagM.IsChecked = true;
                        rdbCrsMainFlagS.IsChecked = false;
                        VisibilityForSub(Visibility.Collapsed);
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbCrsMainFlagM.IsChecked = false;
                        rdbCrsMainFlagS.IsChecked = true;
                        VisibilityForSub(Visibility.Visible);
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    _GetCrsMainFlag = false;
                    if (rdbCrsMainFlagM.IsChecked == true)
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
            }
            else if (ToolsShare.Nvl(stateArr[0], "") == "Update")
            {
                if (e.Result.Length > 0)
                {
                    _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);
                    if (rdbCrsMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                    }
                    if (rdbCrsMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                    }
                }
            }
            if (stateArr[1] == "ItmNum")
            {
                txtCrsNameA.Focus();
            }
            else if (stateArr[1] == "ItmMainNum")
            {
                txtCrsNameA.Focus();
            }
            MybusyIndicator.IsBusy = false;
            txtCrsNum.Focus();
        }

        /// <summary>
        /// Rebuilds the tree from a list ordered so that every root (Crs_Id equal to Crs_Main_Id)
        /// is followed by its descendants. An entry whose parent is the last root is handed to
        /// AddNode, which pulls in its own children recursively. For example, with A(1,1), B(2,1),
        /// C(3,2), D(4,4): A is a root, B goes under A and C under B through AddNode, C is then
        /// skipped by the outer loop because 2 is not 1, and D is a root.
        /// </summary>
        public void FillTree(ListEduCoursesCompletedEventArgs e)
        {
            decimal? lastMainCrsId = 0;
            TreeViewItem tempTreeViewItem = new TreeViewItem();
            treeView1.Items.Clear();

            _EduCoursesAll = e.Result;

            // An empty list disables editing, hides the busy indicator and leaves the tree empty.
            if (_EduCoursesAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Forces the first entry to count as a root, so the tree always starts with a
            // top-level node, even for a list limited to _CrsMainIdScreen.
            if (_EduCoursesAll[0].Crs_Main_Id != _EduCoursesAll[0].Crs_Id)
                _EduCoursesAll[0].Crs_Main_Id = _EduCoursesAll[0].Crs_Id;
            foreach (EduCourses enEdu in _EduCoursesAll)
            {
                if (enEdu.Crs_Id == enEdu.Crs_Main_Id)
                {
                    tempTreeViewItem = new TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tempTreeViewItem.Header = enEdu.Crs_Num + "." + enEdu.Crs_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tempTreeViewItem.Header = enEdu.Crs_Num + "." + enEdu.Crs_Name_E;
                    }
                    tempTreeViewItem.Tag = enEdu.Crs_Id;
                    treeView1.Items.Add(tempTreeViewItem);
                    lastMainCrsId = enEdu.Crs_Id;
                }
                else if (lastMainCrsId == enEdu.Crs_Main_Id)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(enEdu.Crs_Id, enEdu.Crs_Num + "." + enEdu.Crs_Name_A, tempTreeViewItem, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(enEdu.Crs_Id, enEdu.Crs_Num + "." + enEdu.Crs_Name_E, tempTreeViewItem, e);
                    }
                }
            }
            // After a rebuild the page is in browse mode with no record in edit.
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Adds one node, with the course id as Tag, and then scans the whole list for entries
        /// whose parent is that course, recursing into each. Each call reads the full list, and the
        /// parent links must not form a cycle.
        /// </summary>
        private void AddNode(decimal? vCrsId, string vCoursCode, TreeViewItem ti, ListEduCoursesCompletedEventArgs e)
        {
            TreeViewItem tempTreeViewItem = new TreeViewItem();
            tempTreeViewItem.Header = vCoursCode;
            tempTreeViewItem.Tag = vCrsId;
            ti.Items.Add(tempTreeViewItem);

            foreach (EduCourses enEdu in e.Result)
            {
                if (enEdu.Crs_Main_Id == vCrsId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(enEdu.Crs_Id, enEdu.Crs_Num + "." + enEdu.Crs_Name_A, tempTreeViewItem, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(enEdu.Crs_Id, enEdu.Crs_Num + "." + enEdu.Crs_Name_E, tempTreeViewItem, e);
                    }
                }
            }
        }

        /// <summary>
        /// A positive result is the saved course's id. For a new main-type course, a node is
        /// inserted under the parent node found by tag, or at the top when no node matches. A new
        /// root therefore lands at the top, because its _CrsMainId was 0, and then takes its own id
        /// as parent.
        /// </summary>
        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            int subCoursesCountFlag = 0;

            if (e.Result > 0)
            {
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                _CrsId = ToolsShare.Nvl(e.Result, decimal.Zero);
                _OldCrsId = ToolsShare.Nvl(_CrsId, decimal.Zero);
                _EduCourses.Crs_Id = ToolsShare.Nvl(_CrsId, decimal.Zero);

                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbCrsMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_CrsMainId.ToString());
                        TreeViewItem tempTreeViewItem = new TreeViewItem();
                        tempTreeViewItem.Header = (txtCrsNum.Text + "." + txtCrsNameA.Text);
                        if (txtCrsNum.Text.Trim() == txtCrsMainNum.Text.Trim())
                        {
                            _CrsMainId = _CrsId;
                        }
                        tempTreeViewItem.Tag = _CrsId;
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(tempTreeViewItem);
                        }
                        else
                        {
                            treeView1.Items.Add(tempTreeViewItem);
                        }
                        _TreeViewItemCurrentItem = tempTreeViewItem;
                        // For a course under a parent, edit mode ends only after the two
                        // SubCoursesCount replies tagged Save, so the local end of edit mode below
                        // is skipped.
                        if (txtCrsNum.Text != txtCrsMainNum.Text)
                        {
                            subCoursesCountFlag = 1;
                            seo.SubCoursesCountCompleted += new EventHandler<SubCoursesCountCompletedEventArgs>(SubCoursesCount_Completed);
                            seo.SubCoursesCountAsync(ToolsShare.Nvl(_CrsMainId, decimal.Zero), "Save");
                        }
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }
                // Sub courses are not tree nodes, so the grid of the parent's sub courses is
                // reloaded instead.
                if (rdbCrsMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_CrsMainId, decimal.Zero));
                }
                // The server has applied the queued deletions, so the queue is emptied before the
                // open chain reloads the saved course.
                _ObsDeletedEntitiesInfo.Clear();
                seo.GetCourses_ExtraFeesFromCrsIdCompleted += new EventHandler<GetCourses_ExtraFeesFromCrsIdCompletedEventArgs>(GetCourses_ExtraFeesFromCrsId_Completed);
                seo.GetCourses_ExtraFeesFromCrsIdAsync(ToolsShare.Nvl(_CrsId, decimal.Zero));
                _CrsMainIdFirstEditValue = 0;
            }
            else
            {
                // Zero or a negative result means the save failed; the form stays in edit mode
                // with its data.
                MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(RENVAREXMessages.SaveError);
                return;
            }
            if (subCoursesCountFlag == 0)
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        /// <summary>
        /// Stores the parent's child count, then asks for the current course's own count and passes
        /// the user state on, so that SubCoursesCountSub_Completed knows which flow it ends.
        /// </summary>
        private void SubCoursesCount_Completed(object sender, SubCoursesCountCompletedEventArgs e)
        {
            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.SubCoursesCountCompleted += new EventHandler<SubCoursesCountCompletedEventArgs>(SubCoursesCountSub_Completed);
            seo.SubCoursesCountAsync(ToolsShare.Nvl(_CrsId, decimal.Zero), ToolsShare.Nvl(e.UserState, ""));
        }

        /// <summary>
        /// Ends a counting flow. The Save state returns to browse mode, ItmMainNum moves focus to
        /// the parent name, and no state only hides the indicator.
        /// </summary>
        private void SubCoursesCountSub_Completed(object sender, SubCoursesCountCompletedEventArgs e)
        {
            _TreeViewItemCount = ToolsShare.Nvl(e.Result, 0);

            MybusyIndicator.IsBusy = false;

            if (ToolsShare.Nvl(e.UserState, "") == "ItmMainNum")
            {
                txtCrsMainNameA.Focus();
            }
            if (ToolsShare.Nvl(e.UserState, "") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        /// <summary>
        /// Rebuilds the tree. On a page limited to a root course, it then fetches that root so its
        /// order key can limit the parent choice.
        /// </summary>
        public void ListEduCourses_Completed(object sender, ListEduCoursesCompletedEventArgs e)
        {
            FillTree(e);

            if (_CrsMainIdScreen > 0)
            {
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.GetCoursesFromCrsIdCompleted += new EventHandler<GetCoursesFromCrsIdCompletedEventArgs>(GetCoursesFromCrsId_Completed);
                seo.GetCoursesFromCrsIdAsync(_CrsMainIdScreen);
            }
        }

        /// <summary>
        /// Finds the parent node by _CrsMainId and, among that node's direct children only, the
        /// current course's node. It then refreshes both sub-course counts. When no parent node is
        /// found, nothing is requested and the counts keep their old values.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_CrsMainId.ToString());
            if (_TreeViewItemMainItem != null)
            {
                foreach (TreeViewItem ti in _TreeViewItemMainItem.Items)
                {
                    if (ti.Tag.ToString() == _CrsId.ToString())
                    {
                        _TreeViewItemCurrentItem = ti;
                        break;
                    }
                }
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.SubCoursesCountCompleted += new EventHandler<SubCoursesCountCompletedEventArgs>(SubCoursesCount_Completed);
                // No user state is passed, so the second count reply only stores the count and
                // hides the indicator.
                seo.SubCoursesCountAsync(ToolsShare.Nvl(_CrsMainId, decimal.Zero));
            }
            // Resets the shared search state so the next GetItemFromTag starts clean.
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        /// <summary>
        /// Handles lookups by number. CrsNum comes from the course number box and opens that course
        /// through the open chain. CrsMainNum comes from the parent number box; it fills the parent
        /// fields and asks for the parent's type in New or Update mode, depending on whether a
        /// saved course is on screen.
        /// </summary>
        private void GetCoursesFromCrsNum_Completed(object sender, GetCoursesFromCrsNumCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                _EduCourses = e.Result[0];
                if (e.UserState.ToString() == "CrsNum")
                {
                    seo.GetCourses_ExtraFeesFromCrsIdCompleted += new EventHandler<GetCourses_ExtraFeesFromCrsIdCompletedEventArgs>(GetCourses_ExtraFeesFromCrsId_Completed);
                    seo.GetCourses_ExtraFeesFromCrsIdAsync(ToolsShare.Nvl(_EduCourses.Crs_Id, decimal.Zero));
                    GetTreeViewItemMainItem();
                    _TextChangedFlag.Value = false;
                    if (_EduCourses.Crs_Id == 0)
                    {
                        if (_EduCourses.Crs_Id != null)
                        {
                            EnableBtnFields(false);
                        }
                    }
                }
                if (e.UserState.ToString() == "CrsMainNum")
                {
                    FillMainData(_EduCourses);
                    GetTreeViewItemMainItem();
                    if (_CrsId == 0)
                    {
                        seo.GetCoursesMainFlagCompleted += new EventHandler<GetCoursesMainFlagCompletedEventArgs>(GetCoursesMainFlag_Completed);
                        seo.GetCoursesMainFlagAsync(_CrsMainId, "New#ItmMainNum");
                    }
                    else
                    {
                        seo.GetCoursesMainFlagCompleted += new EventHandler<GetCoursesMainFlagCompletedEventArgs>(GetCoursesMainFlag_Completed);
                        seo.GetCoursesMainFlagAsync(_CrsMainId, "Update#ItmMainNum");
                    }
                }
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") == "CrsMainNum")
                {
                    _CrsMainId = 0;
                    _OrderKeyMain = "";
                    txtCrsMainNum.Text = "";
                    txtCrsMainNameA.Text = "";
                    _TreeViewItemMainItemCount = 0;
                }
                if (txtCrsNum.Text.Trim() == txtCrsMainNum.Text.Trim())
                {
                    rdbCrsMainFlagM.IsChecked = true;
                    rdbCrsMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
            }
            MybusyIndicator.IsBusy = false;
            if (ToolsShare.Nvl(e.UserState, "") == "CrsMainNum")
            {
                txtCrsMainNameA.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "CrsNum")
            {
                txtCrsNameA.Focus();
            }
        }

        /// <summary>
        /// Copies a loaded course into the form and into the page state, locates its tree nodes,
        /// and finally loads its parent row tagged FillMainData. CalculateLsnTime runs first, and
        /// then the stored hour and minute values overwrite its result, so the saved lesson time is
        /// what is shown.
        /// </summary>
        private void FillData(EduCourses vCourses)
        {
            _CrsId = ToolsShare.Nvl(vCourses.Crs_Id, 0);
            _CrsIdPrv = ToolsShare.Nvl(vCourses.Crs_Id_Prv, decimal.Zero);
            _OldCrsId = _CrsId;
            _CrsMainIdFirstEditValue = ToolsShare.Nvl(vCourses.Crs_Main_Id, 0);
            txtCrsNum.Text = ToolsShare.Nvl(vCourses.Crs_Num, "");
            txtCrsLevelNum.Text = ToolsShare.Nvl(vCourses.Crs_Level_Num, "");
            txtCrsNameA.Text = ToolsShare.Nvl(vCourses.Crs_Name_A, "");
            txtCrsHours.Text = ToolsShare.Nvl(vCourses.Crs_Hours, "");
            txtCrsMinNumOfStudents.Text = ToolsShare.Nvl(vCourses.Crs_Min_Num_Of_Students, "");
            txtCrsMaxNumOfStudents.Text = ToolsShare.Nvl(vCourses.Crs_Max_Num_Of_Students, "");
            txtCrsFromOld.Text = ToolsShare.Nvl(vCourses.Crs_From_Old, "");
            txtCrsToOld.Text = ToolsShare.Nvl(vCourses.Crs_To_Old, "");
            txtCrsPrice.Text = ToolsShare.Nvl(vCourses.Crs_Price, "");
            txtCrsNumOfLsn.Text = ToolsShare.Nvl(vCourses.Crs_Num_Of_Lsn, "");
            CalculateLsnTime();
            txtCrsLsnTimeHour.Text = ToolsShare.Nvl(vCourses.Crs_Lsn_Time_Hour, "");
            txtCrsLsnTimeMinute.Text = ToolsShare.Nvl(vCourses.Crs_Lsn_Time_Minute, "");
            ckbCrsEnableFlag.IsChecked = ToolsShare.NvlIntToBool(vCourses.Crs_Enable_Flag, false);
            ckbCrsDiscountFinalPaymentFlag.IsChecked = ToolsShare.NvlIntToBool(vCourses.Crs_Discount_Final_Payment_Flag, false);
            ckbCrsLastLvlFlag.IsChecked = ToolsShare.NvlIntToBool(vCourses.Crs_Last_Lvl_Flag, false);
            _CrsMainId = ToolsShare.Nvl(vCourses.Crs_Main_Id, decimal.Zero);
            GetTreeViewItemMainItem();
            _CrsLevel = ToolsShare.Nvl(vCourses.Crs_Level, 0);
            _CrsOrderkey = ToolsShare.Nvl(vCourses.Crs_Orderkey, "");
            // A main course has no extra fees on screen, so the fee grid is emptied.
            if (ToolsShare.Nvl(vCourses.Crs_Main_Flag, 0) == 1)
            {
                rdbCrsMainFlagM.IsChecked = true;
                rdbCrsMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
                _ObsCourses_ExtraFees.Clear();
            }
            else if (ToolsShare.Nvl(vCourses.Crs_Main_Flag, 0) == 2)
            {
                rdbCrsMainFlagM.IsChecked = false;
                rdbCrsMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            _CreationDate = ToolsShare.Nvl(vCourses.Crs_Creation_Date, "");

            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
            seo.GetRowOfCoursesAsync(_CrsMainId, "FillMainData");
        }

        /// <summary>
        /// An empty reply leaves a blank course and stops the flow. For a reload request the busy
        /// indicator is turned off.
        /// </summary>
        private void GetRowOfCourses_Completed(object sender, GetRowOfCoursesCompletedEventArgs e)
        {
            if (e.Result != null && e.Result.Count > 0)
            {
                _EduCourses = e.Result[0];
            }
            else
            {
                _EduCourses = new EduCourses();
                if (ToolsShare.Nvl(e.UserState, "") == "treeView1_SelectedItemChanged")
                    MybusyIndicator.IsBusy = false;
                return;
            }
            // The treeView1_SelectedItemChanged tag starts the open chain at the extra-fee step;
            // the FillMainData tag only fills the parent fields.
            if (e.UserState.ToString() == "treeView1_SelectedItemChanged")
            {
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.GetCourses_ExtraFeesFromCrsIdCompleted += new EventHandler<GetCourses_ExtraFeesFromCrsIdCompletedEventArgs>(GetCourses_ExtraFeesFromCrsId_Completed);
                seo.GetCourses_ExtraFeesFromCrsIdAsync(ToolsShare.Nvl(_EduCourses.Crs_Id, decimal.Zero));
            }
            if (e.UserState.ToString() == "FillMainData")
            {
                FillMainData(_EduCourses);
            }
        }

        /// <summary>
        /// Fills the parent fields from a course record. On an unrestricted page any parent is
        /// taken. On a page limited to a root, the parent is kept only if its order key starts with
        /// the root's key. For example, with root key "0000002", the key "00000020000001" is
        /// accepted and "0000003" clears the parent.
        /// </summary>
        private void FillMainData(EduCourses vCourses)
        {
            if (_CrsMainIdScreen == 0)
            {
                _CrsMainId = ToolsShare.Nvl(vCourses.Crs_Id, decimal.Zero);
                txtCrsMainNum.Text = ToolsShare.Nvl(vCourses.Crs_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtCrsMainNameA.Text = ToolsShare.Nvl(vCourses.Crs_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtCrsMainNameA.Text = ToolsShare.Nvl(vCourses.Crs_Name_E, "");
                }
                _OrderKeyMain = ToolsShare.Nvl(vCourses.Crs_Orderkey, "");
            }
            else if (_CrsMainIdScreen != 0)
            {
                if (ToolsShare.Nvl(vCourses.Crs_Orderkey, "").StartsWith(_CrsOrderkeyScreen, StringComparison.Ordinal))
                {
                    _CrsMainId = ToolsShare.Nvl(_EduCourses.Crs_Id, decimal.Zero);
                    txtCrsMainNum.Text = ToolsShare.Nvl(vCourses.Crs_Num, "");
                    txtCrsMainNameA.Text = ToolsShare.Nvl(vCourses.Crs_Name_A, "");
                    _OrderKeyMain = ToolsShare.Nvl(vCourses.Crs_Orderkey, "");
                }
                else
                {
                    _CrsMainId = 0;
                    _OrderKeyMain = "";
                    txtCrsMainNum.Text = "";
                    txtCrsMainNameA.Text = "";
                }
            }
        }

        /// <summary>
        /// Stops myDispatcherTimer on its first tick, so the timer fires once.
        /// </summary>
        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop();
        }

        /// <summary>
        /// Runs the field validation, then the type rules, then builds the entity and saves it. It
        /// stops at the first failure, and the message boxes explain which type change is needed.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(txtCrsNum);
            Extensions.RaiseValidationError(txtCrsNameA);
            Extensions.RaiseValidationError(txtCrsMainNum);
            Extensions.RaiseValidationError(txtCrsMainNameA);
            if (rdbCrsMainFlagS.IsChecked == true)
            {
                Extensions.RaiseValidationError(txtCrsNumOfLsn);
            }
            Extensions.RaiseValidationError(sp2txtPayDaysFrom);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // First type rule: when the screen type differs from the stored one, the course is not
            // its own parent, the parent has at least one sub course, and the page is not in
            // restricted edit mode, the save is refused.
            if (_CurrentMainFlag != _CorrectMainFlag && txtCrsMainNum.Text.Trim() != txtCrsNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 && _EditSubCoursesOrEditLevelFlag == 0)

            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع الدورة من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cours type from  main to sub account...");
                    }

                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع الدورة من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cours type from sub to main account...");
                    }
                }
                return;
            }
            // Second type rule: a course that is its own parent cannot be saved with a type that
            // differs from the stored one.
            if (_CurrentMainFlag != _CorrectMainFlag && txtCrsMainNum.Text.Trim() == txtCrsNum.Text.Trim() && _EditSubCoursesOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع الدورة من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cours type from  main to sub account...");
                    }

                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع الدورة من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cours type from sub to main account...");
                    }
                }
                return;
            }

            // A new course gets its order key here. A root takes the count of top-level tree items
            // plus one, padded to 7; a child takes the parent key plus the sibling count plus one,
            // padded. For example, with 3 roots a new root gets "0000004" at level 1. Under a
            // parent keyed "0000002" that has 5 sub courses, the key is "00000020000006" at level
            // 14 / 7 = 2.
            _EduCourses = new EduCourses();
            _EduCourses.Crs_Id = ToolsShare.Nvl(_CrsId, decimal.Zero);
            if (_EduCourses.Crs_Id == 0)
            {
                if (rdbCrsMainFlagM.IsChecked.Value)
                {
                    _AddNewTreeItemFlag = 1;
                }
                if (txtCrsNum.Text == txtCrsMainNum.Text)
                {
                    _CrsOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    _CrsOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                _CrsLevel = _CrsOrderkey.Length / _OrderKeyLength;
            }
            else
            {
                if (rdbCrsMainFlagM.IsChecked.Value)
                {
                    if (_TreeViewItemCurrentItem != null)
                    {
                        _TreeViewItemCurrentItem.Header = (txtCrsNum.Text + "." + txtCrsNameA.Text);
                    }
                }
                // An existing course keeps its key and level unless its parent changed during this
                // edit; then it is keyed as the last child of the new parent.
                if (_CrsMainId != _CrsMainIdFirstEditValue)
                {
                    if (txtCrsNum.Text == txtCrsMainNum.Text)
                    {
                        _CrsOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _CrsOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _CrsLevel = _CrsOrderkey.Length / _OrderKeyLength;
                }
            }

            // A main course carries no lesson data, fees, payment days, accounts or previous
            // course, so all of these are cleared before the entity is filled.
            if (rdbCrsMainFlagM.IsChecked == true)
            {
                _EduCourses.Crs_Main_Flag = 1;
                txtCrsLevelNum.Text = "";
                txtCrsHours.Text = "";
                txtCrsMinNumOfStudents.Text = "";
                txtCrsMaxNumOfStudents.Text = "";
                txtCrsFromOld.Text = "";
                txtCrsToOld.Text = "";
                txtCrsPrice.Text = "";
                txtCrsNumOfLsn.Text = "";
                txtCrsLsnTimeHour.Text = "";
                txtCrsLsnTimeMinute.Text = "";
                txtCrsPrvName.Text = "";
                ckbCrsDiscountFinalPaymentFlag.IsChecked = false;
                ckbCrsLastLvlFlag.IsChecked = false;
                _ObsCourses_ExtraFees.Clear();
                _ObsEduPaymentDays.Clear();
                _ObsEduCoursesAcc.Clear();
                _CrsIdPrv = 0;
            }
            else if (rdbCrsMainFlagS.IsChecked == true)
            {
                // A sub course needs at least one account, and the Pay_Days_From values of its
                // payment days must add up to at least the number of lessons. For example, with 10
                // lessons and rows of 4 and 5, the sum is 9 and the save is refused.
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                if (_ObsEduCoursesAcc.Count == 0)
                {
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ValidationAcc, Buttons.Ok);
                    MybusyIndicator.IsBusy = false;
                    return;
                }

                int sumPayDays = 0;
                foreach (EduPaymentDays vEduPaymentDays in _ObsEduPaymentDays)
                {
                    sumPayDays += ToolsShare.Nvl(vEduPaymentDays.Pay_Days_From, 0);
                }
                if (sumPayDays < ToolsShare.Nvl(txtCrsNumOfLsn.Text, 0))
                {
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LessThenLsnNum + ToolsShare.Nvl(txtCrsNumOfLsn.Text, 0), Buttons.Ok);
                    return;
                }
                _EduCourses.Crs_Main_Flag = 2;
            }
            // Text boxes and check boxes are converted through Nvl, so blank numbers fall back to
            // 0 and unchecked flags to 0.
            _EduCourses.Crs_Num = ToolsShare.Nvl(txtCrsNum.Text.Trim(), "");
            _EduCourses.Crs_Level_Num = ToolsShare.Nvl(txtCrsLevelNum.Text.Trim(), "");
            _EduCourses.Crs_Name_A = ToolsShare.Nvl(txtCrsNameA.Text.Trim(), "");
            _EduCourses.Crs_Main_Id = ToolsShare.Nvl(_CrsMainId, decimal.Zero);
            _EduCourses.Crs_Hours = ToolsShare.Nvl(txtCrsHours.Text.Trim(), decimal.Zero);
            _EduCourses.Crs_Min_Num_Of_Students = ToolsShare.Nvl(txtCrsMinNumOfStudents.Text.Trim(), 0);
            _EduCourses.Crs_Max_Num_Of_Students = ToolsShare.Nvl(txtCrsMaxNumOfStudents.Text.Trim(), 0);
            _EduCourses.Crs_From_Old = ToolsShare.Nvl(txtCrsFromOld.Text.Trim(), 0);
            _EduCourses.Crs_To_Old = ToolsShare.Nvl(txtCrsToOld.Text.Trim(), 0);
            _EduCourses.Crs_Price = ToolsShare.Nvl(txtCrsPrice.Text.Trim(), decimal.Zero);
            _EduCourses.Crs_Num_Of_Lsn = ToolsShare.Nvl(txtCrsNumOfLsn.Text.Trim(), 0);
            _EduCourses.Crs_Lsn_Time_Hour = ToolsShare.Nvl(txtCrsLsnTimeHour.Text.Trim(), 0);
            _EduCourses.Crs_Lsn_Time_Minute = ToolsShare.Nvl(txtCrsLsnTimeMinute.Text.Trim(), 0);
            _EduCourses.Crs_Level = ToolsShare.Nvl(_CrsLevel, 0);
            _EduCourses.Crs_Orderkey = ToolsShare.Nvl(_CrsOrderkey, "");
            _EduCourses.Crs_Enable_Flag = ToolsShare.Nvl(ckbCrsEnableFlag.IsChecked, 0);
            _EduCourses.Crs_Discount_Final_Payment_Flag = ToolsShare.Nvl(ckbCrsDiscountFinalPaymentFlag.IsChecked, 0);
            _EduCourses.Crs_Last_Lvl_Flag = ToolsShare.Nvl(ckbCrsLastLvlFlag.IsChecked, 0);
            _EduCourses.Crs_Creation_Date = ToolsShare.Nvl(_CreationDate, DateTime.Now.ToString("yyyyMMdd"));
            _EduCourses.Crs_Id_Prv = ToolsShare.Nvl(_CrsIdPrv, decimal.Zero);

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            // The grid rows are converted into the entity type the save service takes; rows added
            // on screen keep Crs_Extra_Id 0.
            ObservableCollection<EduCoursesExtraFees> lstExtraFees = new ObservableCollection<EduCoursesExtraFees>();
            EduCoursesExtraFees wEduCoursesExtraFees = new EduCoursesExtraFees();

            foreach (Courses_ExtraFees vCE in _ObsCourses_ExtraFees)
            {
                wEduCoursesExtraFees = new EduCoursesExtraFees();
                wEduCoursesExtraFees.Crs_Extra_Id = ToolsShare.Nvl(vCE.Crs_Extra_Id, decimal.Zero);
                wEduCoursesExtraFees.Crs_Id = ToolsShare.Nvl(vCE.Crs_Id, decimal.Zero);
                wEduCoursesExtraFees.Extra_Fees_Id = ToolsShare.Nvl(vCE.Extra_Fees_Id, decimal.Zero);
                wEduCoursesExtraFees.Extra_Fees_Price = ToolsShare.Nvl(vCE.Extra_Fees_Price, 0d);

                lstExtraFees.Add(wEduCoursesExtraFees);
            }

            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // The course, its fees, payment days, accounts and queued deletions go in one call,
            // and Save_Completed handles the new id.
            seo.SaveAsync(_EduCourses, lstExtraFees, _ObsEduPaymentDays, _ObsEduCoursesAcc, _ObsDeletedEntitiesInfo);
        }

        /// <summary>
        /// Depth-first search over the tree by Tag text. A top-level node is tested before its
        /// subtree, and the match is left in _TreeViewItemMainItem with _FoundTreeItemFlag set to
        /// 1. Callers must reset both fields first.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem ti in treeView1.Items)
            {
                if (ti.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = ti;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                else
                {
                    AllTreeViewItems(ti, tag);
                }
            }
        }

        /// <summary>
        /// Searches one subtree. The flag is checked after each child, so the recursion stops once
        /// a deeper call has found the node.
        /// </summary>
        private void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (TreeViewItem ti in currentTreeViewItem.Items)
            {
                if (ti.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = ti;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                if (_FoundTreeItemFlag == 1)
                {
                    return;
                }
                else
                {
                    AllTreeViewItems(ti, tag);
                }
            }
        }

        /// <summary>
        /// Replaces the timer on every call, so only the latest action is pending. The first Tick
        /// handler stops the timer, so the action runs once after ms milliseconds.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            _delay_timer = new DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            _delay_timer.Tick += new EventHandler((o, e) =>
            {
                _delay_timer.Stop();
            });
            _delay_timer.Tick += action;
            _delay_timer.Start();
        }

        /// <summary>
        /// Runs only after the parent number was typed. A different number looks up the parent. The
        /// course's own number makes it its own root: a new course keeps parent 0 until
        /// Save_Completed knows its id, and a saved course uses its own id.
        /// </summary>
        private void txtCrsMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtCrsMainNum.Text.Trim().Length > 0)
                {
                    if (txtCrsMainNum.Text.Trim() != txtCrsNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                        seo.GetCoursesFromCrsNumCompleted += new EventHandler<GetCoursesFromCrsNumCompletedEventArgs>(GetCoursesFromCrsNum_Completed);
                        seo.GetCoursesFromCrsNumAsync(txtCrsMainNum.Text, "CrsMainNum");
                    }
                    else
                    {
                        if (_CrsId == 0)
                        {
                            _CrsMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _CrsMainId = _CrsId;
                        }
                        txtCrsMainNameA.Text = txtCrsNameA.Text;
                        if (txtCrsNum.Text.Trim() == txtCrsMainNum.Text.Trim())
                        {
                            rdbCrsMainFlagM.IsChecked = true;
                            rdbCrsMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// After a typed change, a non-empty number is looked up. When both number boxes are empty,
        /// the parent's sub-course count is reset.
        /// </summary>
        private void txtCrsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtCrsNum.Text.Trim().Length > 0)
                {
                    svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                    seo.GetCoursesFromCrsNumCompleted += new EventHandler<GetCoursesFromCrsNumCompletedEventArgs>(GetCoursesFromCrsNum_Completed);
                    seo.GetCoursesFromCrsNumAsync(txtCrsNum.Text, "CrsNum");
                }
                else if (txtCrsMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Enter runs the same lookup as losing focus, without checking the text-change flag.
        /// </summary>
        private void txtCrsNum_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtCrsNum.Text.Trim().Length > 0)
                {
                    svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                    seo.GetCoursesFromCrsNumCompleted += new EventHandler<GetCoursesFromCrsNumCompletedEventArgs>(GetCoursesFromCrsNum_Completed);
                    seo.GetCoursesFromCrsNumAsync(txtCrsNum.Text, "CrsNum");
                }
                else if (txtCrsMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }
            }
        }

        /// <summary>
        /// Asks for the highest course number under the current parent; GetMaxOfCrsNum_Completed
        /// then clears the form and suggests the next number.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetMaxOfCrsNumCompleted += new EventHandler<GetMaxOfCrsNumCompletedEventArgs>(GetMaxOfCrsNum_Completed);
            seo.GetMaxOfCrsNumAsync(_CrsMainId);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Empties the course fields and the child collections but keeps the number and parent
        /// boxes, so a new course can be numbered under the same parent. The shown id moves to
        /// _OldCrsId so Cancel can bring it back, and the enable flag ends checked for a new
        /// course.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldCrsId = _CrsId;
            _CrsId = 0;
            txtCrsNum.Focus();
            txtCrsLevelNum.Text = "";
            txtCrsNameA.Text = "";
            txtCrsHours.Text = "";
            txtCrsMinNumOfStudents.Text = "";
            txtCrsMaxNumOfStudents.Text = "";
            txtCrsFromOld.Text = "";
            txtCrsToOld.Text = "";
            txtCrsPrice.Text = "";
            txtCrsNumOfLsn.Text = "";
            ckbCrsEnableFlag.IsChecked = false;
            ckbCrsDiscountFinalPaymentFlag.IsChecked = false;
            ckbCrsLastLvlFlag.IsChecked = false;
            _CrsLevel = 0;
            _CrsOrderkey = "";
            sp1txtExtraFeesPrice.Text = "";
            sp2txtPayDaysAt.Text = "";
            sp2txtPayDaysFrom.Text = "";
            txtCrsLsnTimeHour.Text = "";
            txtCrsLsnTimeMinute.Text = "";
            Tab1.IsSelected = true;
            _ObsCourses_ExtraFees.Clear();
            _ObsEduPaymentDays.Clear();
            _ObsEduCoursesAcc.Clear();
            ckbCrsDiscountFinalPaymentFlag.IsChecked = false;
            ckbCrsLastLvlFlag.IsChecked = false;
            ckbCrsEnableFlag.IsChecked = true;
            _CreationDate = "";
        }

        /// <summary>
        /// sv1 is enabled only while the scroll link is made and scrolled to its start; its
        /// previous state is then restored. A failure of that scroll is ignored.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            bool previousValue = sv1.IsEnabled;
            sv1.IsEnabled = true;
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = previousValue;

            _Lng = CommonValues.Lng;
        }

        /// <summary>
        /// Opens a search dialog over all courses, with number and name columns;
        /// frmSearchLargeData_Closed loads the chosen row.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstSearchCol = new List<SearchColumnInfo>();
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "CRS_ID" });
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "CRS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "CRS_NAME_A", ColNameE = "CRS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchLargeData = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData
            ("EDU_COURSES", "ALL", "CRS_NAME_A@الاسم",
            "CRS_NAME_E@Name", SearchMode.NumberBeginning, "CRS_ID", lstSearchCol);
            frmSearch.SearchValue = "";
            frmSearch.ChildWindowHosted = frmSearchLargeData;
            frmSearchLargeData.rootGrid.Children.Add(frmSearch);
            frmSearchLargeData.Width = 400;
            frmSearchLargeData.Height = 400;

            string stTitle = "Window ";
            frmSearchLargeData.Title = stTitle;
            frmSearch.Closed += new EventHandler(frmSearchLargeData_Closed);
            frmSearchLargeData.Closed += frmSearch.Event_Closed;
            frmSearchLargeData.Show();
            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// Only a confirmed choice loads a course, through the open chain tagged
        /// treeView1_SelectedItemChanged; otherwise the form is left as it was.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;

            if (frmSearch.DialogResult == true)
            {
                _CrsId = ToolsShare.Nvl(frmSearch.ReValue, decimal.Zero);
                _OldCrsId = _CrsId;
                _ObsCourses_ExtraFees.Clear();
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
                seo.GetRowOfCoursesAsync(_CrsId, "treeView1_SelectedItemChanged");
                txtCrsNum.Focus();
            }
        }

        /// <summary>
        /// True switches to edit mode, with inputs, Save and Cancel on and the browse buttons off;
        /// false does the reverse. In restricted edit mode the number, level and name boxes stay
        /// locked, only Edit and Search follow the mode, and the other browse buttons stay off.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            if (_EditSubCoursesOrEditLevelFlag == 0)
            {
                #region Enable Fields
                txtCrsNum.IsEnabled = vVal;
                txtCrsLevelNum.IsEnabled = vVal;
                txtCrsNameA.IsEnabled = vVal;
                txtCrsMainNum.IsEnabled = vVal;
                txtCrsMainNameA.IsEnabled = vVal;
                rdbCrsMainFlagM.IsEnabled = vVal;
                rdbCrsMainFlagS.IsEnabled = vVal;
                txtCrsHours.IsEnabled = vVal;
                txtCrsMinNumOfStudents.IsEnabled = vVal;
                txtCrsMaxNumOfStudents.IsEnabled = vVal;
                txtCrsFromOld.IsEnabled = vVal;
                txtCrsToOld.IsEnabled = vVal;
                txtCrsPrice.IsEnabled = vVal;
                txtCrsNumOfLsn.IsEnabled = vVal;
                txtCrsLsnTimeHour.IsEnabled = vVal;
                txtCrsLsnTimeMinute.IsEnabled = vVal;
                txtCrsPrvName.IsEnabled = vVal;
                btnSearchCrsPrvName.IsEnabled = vVal;
                ckbCrsEnableFlag.IsEnabled = vVal;
                ckbCrsDiscountFinalPaymentFlag.IsEnabled = vVal;
                ckbCrsLastLvlFlag.IsEnabled = vVal;
                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                if (_LstCombo.Count != 0)
                {
                    sv1.IsEnabled = vVal;
                    btnAddRow.IsEnabled = vVal;
                }
                btnCoursesAcc.IsEnabled = vVal;
                sv2.IsEnabled = vVal;
                btnAddRow2.IsEnabled = vVal;

                btnNew.IsEnabled = !vVal;
                btnDelete.IsEnabled = !vVal;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = !vVal;
                btnReindex.IsEnabled = !vVal;
                btnCollapseAll.IsEnabled = !vVal;
                btnExpandAll.IsEnabled = !vVal;
                btnEditSubCoursOrEditLevel.IsEnabled = !vVal;
                #endregion
            }
            else
            {
                #region Not Enable Fields
                txtCrsNum.IsEnabled = false;
                txtCrsLevelNum.IsEnabled = false;
                txtCrsNameA.IsEnabled = false;
                txtCrsMainNum.IsEnabled = vVal;
                txtCrsMainNameA.IsEnabled = vVal;
                rdbCrsMainFlagM.IsEnabled = vVal;
                rdbCrsMainFlagS.IsEnabled = vVal;
                txtCrsHours.IsEnabled = vVal;
                txtCrsMinNumOfStudents.IsEnabled = vVal;
                txtCrsMaxNumOfStudents.IsEnabled = vVal;
                txtCrsFromOld.IsEnabled = vVal;
                txtCrsToOld.IsEnabled = vVal;
                txtCrsPrice.IsEnabled = vVal;
                txtCrsNumOfLsn.IsEnabled = vVal;
                txtCrsLsnTimeHour.IsEnabled = vVal;
                txtCrsLsnTimeMinute.IsEnabled = vVal;
                txtCrsPrvName.IsEnabled = vVal;
                btnSearchCrsPrvName.IsEnabled = vVal;
                ckbCrsEnableFlag.IsEnabled = vVal;
                ckbCrsDiscountFinalPaymentFlag.IsEnabled = vVal;
                ckbCrsLastLvlFlag.IsEnabled = vVal;
                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                if (_LstCombo.Count != 0)
                {
                    sv1.IsEnabled = vVal;
                    btnAddRow.IsEnabled = vVal;
                }
                btnCoursesAcc.IsEnabled = vVal;
                sv2.IsEnabled = vVal;
                btnAddRow2.IsEnabled = vVal;

                btnNew.IsEnabled = false;
                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnReindex.IsEnabled = false;
                btnCollapseAll.IsEnabled = false;
                btnExpandAll.IsEnabled = false;
                btnEditSubCoursOrEditLevel.IsEnabled = false;
                #endregion
            }
        }

        /// <summary>
        /// Reloads the last shown course, if there was one, through the open chain, and returns to
        /// browse mode at once.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldCrsId != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
                seo.GetRowOfCoursesAsync(_OldCrsId, "treeView1_SelectedItemChanged");
            }
            EnableBtnFields(false);
        }

        /// <summary>
        /// Needs a saved course on screen. It records the id for Cancel and the current parent for
        /// the order-key check in btnSave_Click.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtCrsNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_CrsId, decimal.Zero) == 0)
            {
                MessageBox.Show("لا يوجد شيئ للتعديل");
                return;
            }
            _OldCrsId = _CrsId;

            _CrsMainIdFirstEditValue = _CrsMainId;
            EnableBtnFields(true);
            txtCrsNum.Focus();
        }

        /// <summary>
        /// Asks for confirmation when a course is on screen; the deletion itself happens in
        /// messageBox_Closed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(_CrsId, decimal.Zero) != 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(messageBox_Closed);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }
                else if (_Lng == RENVAREXLaneguage.English)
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
        /// On a confirmed dialog, the course's sub-course count is reduced by one when the course
        /// is its own parent. For example, a count of 1 for such a course leaves 0. A main course
        /// with anything left is refused. Otherwise its extra fees, its payment days and the course
        /// row are queued for deletion by Crs_Id, in that order, and sent.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            var messageBox = sender as MessageBoxPopUp;
            if (messageBox.DialogResult == true)
            {
                int treeViewItemCount = _TreeViewItemCount;
                if (_CrsId == _CrsMainId)
                {
                    treeViewItemCount = treeViewItemCount - 1;
                }
                if (treeViewItemCount > 0)
                {
                    if (rdbCrsMainFlagM.IsChecked == true)
                    {
                        MessageBox.Show("لا يمكن حذفة لوجود دورات تحته");
                        return;
                    }
                }

                _ObsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo vDeletedEntityInfoEntity = new DeletedEntityInfo();
                vDeletedEntityInfoEntity.EntityName = "EduCoursesExtraFeesAll";
                vDeletedEntityInfoEntity.ColumnName = "Crs_Id";
                vDeletedEntityInfoEntity.ColumnData = ToolsShare.Nvl(_CrsId, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity);

                DeletedEntityInfo vDeletedEntityInfoEntity1 = new DeletedEntityInfo();
                vDeletedEntityInfoEntity1.EntityName = "EduPaymentDaysAll";
                vDeletedEntityInfoEntity1.ColumnName = "Crs_Id";
                vDeletedEntityInfoEntity1.ColumnData = ToolsShare.Nvl(_CrsId, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity1);

                DeletedEntityInfo vDeletedEntityInfoEntity2 = new DeletedEntityInfo();
                vDeletedEntityInfoEntity2.EntityName = "EduCourses";
                vDeletedEntityInfoEntity2.ColumnName = "Crs_Id";
                vDeletedEntityInfoEntity2.ColumnData = ToolsShare.Nvl(_CrsId, decimal.Zero);
                _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity2);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                seo.DeleteAsync(_ObsDeletedEntitiesInfo);
            }
        }

        /// <summary>
        /// A result of 1 removes the course's node, from the top level when it is its own root and
        /// otherwise from its parent's children, or reloads the grid for a sub course, and then
        /// clears the form. A result of -2 means the course has transactions and cannot be deleted;
        /// any other result only hides the indicator.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int flagSubsFound = -2;
            if (e.Result == 1)
            {
                if (rdbCrsMainFlagM.IsChecked == true)
                {
                    if (_CrsMainId == _CrsId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_CrsMainId.ToString());
                        _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else if (rdbCrsMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_CrsMainId, decimal.Zero));
                }
                txtCrsNum.Text = "";
                _CrsMainId = 0;
                txtCrsMainNum.Text = "";
                txtCrsMainNameA.Text = "";
                ClearField();
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == flagSubsFound)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }

        /// <summary>
        /// Asks the server to rebuild the order keys, with a two-hour send timeout;
        /// reOrderKey_Completed reloads the tree.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            seo.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            seo.reOrderKeyAsync();
        }

        /// <summary>
        /// Keeps the type flags in step with the radio button. _CorrectMainFlag follows only while
        /// the server has not given a type. The sub-course fields are hidden for a main course and
        /// shown for a sub course.
        /// </summary>
        private void rdbCrsMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            Visibility visibility = Visibility.Visible;
            if (rdbCrsMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (_GetCrsMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
                visibility = Visibility.Collapsed;
            }
            else
            {
                _CurrentMainFlag = 2;
                if (_GetCrsMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
                visibility = Visibility.Visible;
            }
            VisibilityForSub(visibility);
        }

        /// <summary>
        /// Shows or hides every field, grid and tab that applies only to sub courses.
        /// </summary>
        private void VisibilityForSub(Visibility visibility)
        {
            lblCrsLevelNum.Visibility = visibility;
            lblCrsHours.Visibility = visibility;
            lblCrsMinNumOfStudents.Visibility = visibility;
            lblCrsMaxNumOfStudents.Visibility = visibility;
            lblCrsFromOld.Visibility = visibility;
            lblCrsToOld.Visibility = visibility;
            lblCrsPrice.Visibility = visibility;
            lblCrsPrvName.Visibility = visibility;
            lblCrsNumOfLsn.Visibility = visibility;
            lblCrsLsnTime.Visibility = visibility;
            txtCrsLevelNum.Visibility = visibility;
            txtCrsHours.Visibility = visibility;
            txtCrsMinNumOfStudents.Visibility = visibility;
            txtCrsMaxNumOfStudents.Visibility = visibility;
            txtCrsFromOld.Visibility = visibility;
            txtCrsToOld.Visibility = visibility;
            txtCrsPrice.Visibility = visibility;
            txtCrsNumOfLsn.Visibility = visibility;
            txtCrsLsnTimeHour.Visibility = visibility;
            txtCrsLsnTimeMinute.Visibility = visibility;
            txtCrsPrvName.Visibility = visibility;
            btnSearchCrsPrvName.Visibility = visibility;
            btnCoursesAcc.Visibility = visibility;
            ckbCrsDiscountFinalPaymentFlag.Visibility = visibility;
            ckbCrsLastLvlFlag.Visibility = visibility;
            dg1.Visibility = visibility;
            btnAddRow.Visibility = visibility;
            sv1.Visibility = visibility;
            Tab2.Visibility = visibility;
        }

        /// <summary>
        /// Mirror of rdbCrsMainFlagM_Checked for the sub-course button.
        /// </summary>
        private void rdbCrsMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            Visibility visibility = Visibility.Visible;
            if (rdbCrsMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (_GetCrsMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
                visibility = Visibility.Visible;
            }
            else
            {
                _CurrentMainFlag = 1;
                if (_GetCrsMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
                visibility = Visibility.Collapsed;
            }
            VisibilityForSub(visibility);
        }

        /// <summary>
        /// Expands every node of the tree, one root at a time.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (TreeViewItem ti in treeView1.Items)
            {
                ExpandAllTreeViewItems(ti);
            }
        }

        /// <summary>
        /// A collapsed node is expanded and then visited again in a later dispatcher pass, where it
        /// is found expanded and its children are walked.
        /// </summary>
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            if (currentTreeViewItem.IsExpanded == false)
            {
                currentTreeViewItem.IsExpanded = true;
                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() => ExpandAllTreeViewItems(currentTreeViewItem)));
            }
            else
            {
                foreach (TreeViewItem ti in currentTreeViewItem.Items)
                {
                    ExpandAllTreeViewItems(ti);
                }
            }
        }

        /// <summary>
        /// Collapses every root's subtree.
        /// </summary>
        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            foreach (TreeViewItem ti in treeView1.Items)
            {
                CollapseAllTreeViewItems(ti);
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Uses its own stack instead of recursion: each popped node is collapsed and its children
        /// are pushed, so every descendant is collapsed.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            Stack<TreeViewItem> treeViewItemStack = new Stack<TreeViewItem>();
            treeViewItemStack.Push(rootTreeViewItem);
            while (treeViewItemStack.Count != 0)
            {
                TreeViewItem treeViewItem = treeViewItemStack.Pop();
                treeViewItem.IsExpanded = false;
                foreach (TreeViewItem childTreeViewItem in treeViewItem.Items)
                {
                    treeViewItemStack.Push(childTreeViewItem);
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Opens another instance of this page in a child window, on the same root course and in
        /// restricted edit mode, sharing the floating-window host.
        /// </summary>
        private void btnEditSubCoursOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 BasicChildWind = new RENVAREX.Silverlight.Controls.ChildWindow1();
            pgEduCourses childPage = new pgEduCourses(_CrsMainIdScreen);
            childPage.EditSubCoursesOrEditLevelFlag = 1;
            childPage.FloatingWinHst = FloatingWinHst;
            BasicChildWind.rootGrid.Children.Add(childPage);
            BasicChildWind.Width = 990;
            BasicChildWind.Height = 550;
            string stTitle = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                stTitle = "تعريف الدورة";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                stTitle = "Courses";
            }
            BasicChildWind.Title = stTitle;
            BasicChildWind.Show();
        }

        /// <summary>
        /// Enter on a grid row opens that course through the open chain, reading its id from the
        /// CRS_ID column.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
                seo.GetRowOfCoursesAsync(ToolsShare.Nvl(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName], decimal.Zero), "treeView1_SelectedItemChanged");
            }
        }

        /// <summary>
        /// A double click does the same as Enter: it opens the selected row's course.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcEduCoursesClient seo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
            seo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
            seo.GetRowOfCoursesAsync(ToolsShare.Nvl(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName], decimal.Zero), "treeView1_SelectedItemChanged");
        }

        /// <summary>
        /// A double click on a node shows that course's sub courses in the grid, makes the node
        /// current and opens the course.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {
                Binding(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), decimal.Zero));
                _TreeViewItemCurrentItem = (TreeViewItem)treeView1.SelectedItem;
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcEduCoursesClient seoo = RenvarexWcfFactory.Create<svcEduCoursesClient>();
                seoo.GetRowOfCoursesCompleted += new EventHandler<GetRowOfCoursesCompletedEventArgs>(GetRowOfCourses_Completed);
                seoo.GetRowOfCoursesAsync(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), 0), "treeView1_SelectedItemChanged");
            }
        }

        /// <summary>
        /// A course that is its own parent shows its own name as the parent name.
        /// </summary>
        private void txtCrsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtCrsMainNum.Text == txtCrsNum.Text)
            {
                txtCrsMainNameA.Text = txtCrsNameA.Text;
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }

        #endregion

        #region dataGridExtraFees

        /// <summary>
        /// Works only in edit mode. Each fee type may appear once, and a repeat shows a warning.
        /// The new row has Crs_Extra_Id 0, so the save treats it as new; the grid then scrolls to
        /// the bottom, and a scroll failure is ignored.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                foreach (Courses_ExtraFees em in _ObsCourses_ExtraFees)
                {
                    if (em.Extra_Fees_Id == ToolsShare.Nvl(this.cmbExtraFeesNameA.SelectedValue, decimal.Zero))
                    {
                        MessageBoxPopUp messageBox = new MessageBoxPopUp();
                        messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleExtraFees, Buttons.Ok);
                        return;
                    }
                }
                Courses_ExtraFees vExtraFees = new Courses_ExtraFees();
                vExtraFees.Crs_Extra_Id = 0;
                vExtraFees.Crs_Id = ToolsShare.Nvl(_CrsId, decimal.Zero);
                vExtraFees.Extra_Fees_Price = (double)ToolsShare.Nvl(sp1txtExtraFeesPrice.Text, 0f);
                vExtraFees.Extra_Fees_Id = ToolsShare.Nvl(this.cmbExtraFeesNameA.SelectedValue, decimal.Zero);
                vExtraFees.Extra_Fees_Name_A = ToolsShare.Nvl(((ListOfCombo)cmbExtraFeesNameA.SelectedItem).NameA, "");
                _ObsCourses_ExtraFees.Add(vExtraFees);
                dg1.ItemsSource = _ObsCourses_ExtraFees;
                try
                {
                    dg1.ScrollToPercent(ScrollMode.Vertical, _ScrollViewConnect.sbVDataGrid.Maximum);
                }
                catch { }
            }
        }

        /// <summary>
        /// A row that was already saved is queued for deletion at the next save; a row added on
        /// screen is only removed.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(_ObsCourses_ExtraFees[dg1.SelectedIndex].Crs_Extra_Id, decimal.Zero) != 0)
                {
                    DeletedEntityInfo vDeletedEntityInfoEntity=new DeletedEntityInfo();
                    vDeletedEntityInfoEntity.EntityName = "EduCoursesExtraFees";
                    vDeletedEntityInfoEntity.ColumnName = "Crs_Extra_Id";
                    vDeletedEntityInfoEntity.ColumnData = ToolsShare.Nvl(_ObsCourses_ExtraFees[dg1.SelectedIndex].Crs_Extra_Id, decimal.Zero);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity);
                }
                _ObsCourses_ExtraFees.RemoveAt(dg1.SelectedIndex);
            }
        }

        /// <summary>
        /// Choosing a fee type fills the price box with that type's default price from the combo
        /// item.
        /// </summary>
        private void cmbExtraFeesNameA_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ToolsShare.Nvl(cmbExtraFeesNameA.SelectedValue, decimal.Zero) > 0)
            {
                sp1txtExtraFeesPrice.Text = ToolsShare.Nvl(((ListOfCombo)cmbExtraFeesNameA.SelectedItem).Other["Extra_Fees_Price"], "");
            }
        }

        #endregion

        #region dataGridPayDaysFromAt

        /// <summary>
        /// Validates both boxes and requires both to be positive. The sum of Pay_Days_From over all
        /// rows, leaving out the row being edited, plus the new value must not exceed the lesson
        /// count. For example, with 10 lessons, rows of 4 and 3, and the 3 edited to 5, the sum is
        /// 5 + 4 = 9, which is allowed.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            Extensions.RaiseValidationError(sp2txtPayDaysAt);
            Extensions.RaiseValidationError(sp2txtPayDaysFrom);
            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }
            if (ToolsShare.Nvl(sp2txtPayDaysFrom.Text, 0) <= 0 || ToolsShare.Nvl(sp2txtPayDaysAt.Text, 0) <= 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyText, Buttons.Ok);
                return;
            }

            int wSum = ToolsShare.Nvl(sp2txtPayDaysFrom.Text, 0);
            foreach (EduPaymentDays em in _ObsEduPaymentDays)
            {
                if (_sp2RowIndex.Length > 0)
                {
                    if (em != _ObsEduPaymentDays[ToolsShare.Nvl(_sp2RowIndex, 0)])
                    {
                        wSum += ToolsShare.Nvl(em.Pay_Days_From, 0);
                    }
                }
                else
                {
                    wSum += ToolsShare.Nvl(em.Pay_Days_From, 0);
                }
            }
            if (wSum > ToolsShare.Nvl(txtCrsNumOfLsn.Text, 0))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MoreThenLsnNum + ToolsShare.Nvl(txtCrsNumOfLsn.Text, 0), Buttons.Ok);
                sp2txtPayDaysFrom.Focus();
                sp2txtPayDaysFrom.SelectAll();
                return;
            }

            // In edit mode the From value must be at least the At value. A valid row is appended,
            // or it replaces the row at _sp2RowIndex; then the editor returns to add mode.
            if (_EnableBtnFields)
            {
                if (ToolsShare.IsNumeric(sp2txtPayDaysFrom.Text) && ToolsShare.Nvl(sp2txtPayDaysFrom.Text, 0) < ToolsShare.Nvl(sp2txtPayDaysAt.Text, 0))
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DaysFromMustBeBigger, Buttons.Ok);
                    sp2txtPayDaysFrom.Text = "0";
                    sp2txtPayDaysFrom.Focus();
                    return;
                }
                else
                {

                    EduPaymentDays vPmntDays = new EduPaymentDays();
                    vPmntDays.Pay_Days_Id = ToolsShare.Nvl(_sp2PayDaysId, decimal.Zero);
                    vPmntDays.Crs_Id = ToolsShare.Nvl(_CrsId, decimal.Zero);
                    vPmntDays.Pay_Days_At = ToolsShare.Nvl(sp2txtPayDaysAt.Text, 0);
                    vPmntDays.Pay_Days_From = ToolsShare.Nvl(sp2txtPayDaysFrom.Text, 0);
                    if (_sp2RowIndex.Length == 0)
                    {
                        _ObsEduPaymentDays.Add(vPmntDays);
                    }
                    if (_sp2RowIndex.Length > 0)
                    {
                        int rowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);
                        _ObsEduPaymentDays[rowIndex] = null;
                        _ObsEduPaymentDays[rowIndex] = vPmntDays;
                    }
                    btlAddRow2.Text = RENVAREXMessages.btnAddRow;
                    _sp2RowIndex = "";
                    ClearSp2();
                    dg2.ItemsSource = _ObsEduPaymentDays;
                }
            }
        }

        /// <summary>
        /// Resets the row editor to zeros and forgets the row id; btnAddRow2_Click clears
        /// _sp2RowIndex itself.
        /// </summary>
        private void ClearSp2()
        {
            sp2txtPayDaysAt.Text = "0";
            sp2txtPayDaysFrom.Text = "0";
            _sp2PayDaysId = 0;
        }

        /// <summary>
        /// In edit mode, clears the validation errors and empties the payment-day editor.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                validationSummary.Errors.Clear();
                ClearSp2();
            }
        }

        /// <summary>
        /// A saved payment-day row is queued for deletion by Pay_Days_Id; a row added on screen is
        /// only removed.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                if (ToolsShare.Nvl(_ObsEduPaymentDays[dg2.SelectedIndex].Pay_Days_Id, decimal.Zero) != 0)
                {
                    DeletedEntityInfo vDeletedEntityInfoEntity = new DeletedEntityInfo();
                    vDeletedEntityInfoEntity.EntityName = "EduPaymentDays";
                    vDeletedEntityInfoEntity.ColumnName = "Pay_Days_Id";
                    vDeletedEntityInfoEntity.ColumnData = ToolsShare.Nvl(_ObsEduPaymentDays[dg2.SelectedIndex].Pay_Days_Id, decimal.Zero);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity);
                }
                _ObsEduPaymentDays.RemoveAt(dg2.SelectedIndex);
            }
        }

        /// <summary>
        /// Loads the selected row into the editor, stores its index as text and relabels the add
        /// button, so the next add replaces that row.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                _sp2RowIndex = ToolsShare.Nvl(dg2.SelectedIndex, "");
                _sp2PayDaysId = ToolsShare.Nvl(_ObsEduPaymentDays[dg2.SelectedIndex].Pay_Days_Id, decimal.Zero);
                sp2txtPayDaysAt.Text = ToolsShare.Nvl(_ObsEduPaymentDays[dg2.SelectedIndex].Pay_Days_At, "");
                sp2txtPayDaysFrom.Text = ToolsShare.Nvl(_ObsEduPaymentDays[dg2.SelectedIndex].Pay_Days_From, "");
                btlAddRow2.Text = RENVAREXMessages.Edit;
                btnAddRow2.Focus();
            }
        }

        #endregion

        /// <summary>
        /// After a typed change, a valid lesson count recomputes the lesson time.
        /// </summary>
        private void txtCrsNumOfLsn_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                Extensions.RaiseValidationError(txtCrsNumOfLsn);
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                CalculateLsnTime();
            }
        }

        /// <summary>
        /// Minutes per lesson are 60 times the hours divided by the lesson count, shown as hours
        /// and minutes; a count of 0 or less is first set to 1. For example, 10 hours over 8
        /// lessons gives 600 / 8 = 75 minutes, shown as 1 and 15. A non-numeric count leaves the
        /// fields unchanged.
        /// </summary>
        private void CalculateLsnTime()
        {
            if (ToolsShare.IsNumeric(txtCrsNumOfLsn.Text))
            {
                if (ToolsShare.Nvl(txtCrsNumOfLsn.Text, 0) <= 0)
                {
                    txtCrsNumOfLsn.Text = "1";
                }
                int wMinutes = 0;
                wMinutes = ToolsShare.Nvl((60 * ToolsShare.Nvl(txtCrsHours.Text, 0)) / ToolsShare.Nvl(txtCrsNumOfLsn.Text, decimal.Zero), 0);
                txtCrsLsnTimeHour.Text = ToolsShare.Nvl(wMinutes / 60, "");
                txtCrsLsnTimeMinute.Text = ToolsShare.Nvl(wMinutes % 60, "");
            }
        }

        /// <summary>
        /// After a typed change, searches the previous course by the typed text and shows the busy
        /// indicator until the search closes.
        /// </summary>
        private void txtCrsPrvName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
                SearchCrsPrv("TXT");
            }
        }

        /// <summary>
        /// Searches only sub courses (CRS_MAIN_FLAG = 2). The TXT type starts from the typed name,
        /// and any other type starts empty. The choice is handled in
        /// frmSearchSearchCrsPrvOneColumn_Closed.
        /// </summary>
        private void SearchCrsPrv(string vSearchType)
        {
            List<SearchColumnInfo> lstSearchCol = new List<SearchColumnInfo>();
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "CRS_ID", ColWidth = 0 });
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            lstSearchCol.Add(new SearchColumnInfo { ColNameA = "CRS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            lstSearchCol.Add(new SearchColumnInfo
            {
                ColNameA = "CRS_NAME_A",
                ColNameE = "CRS_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                ColWidth = 200
            });

            RENVAREX.Silverlight.Controls.ChildWindow1 frmSearchLargeData = new Controls.ChildWindow1();
            RENVAREX.Silverlight.Search.SearchLargeData frmSearch = null;
            string strWhere = "";
            strWhere += string.Format(" AND {0} = {1}", "CRS_MAIN_FLAG ", 2);
            frmSearch = new RENVAREX.Silverlight.Search.SearchLargeData("EDU_COURSES", "ALL", 
                "CRS_ID", lstSearchCol, strWhere);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
            {
                frmSearch.SearchValue = txtCrsPrvName.Text.Trim();
            }
            frmSearch.ChildWindowHosted = frmSearchLargeData;
            frmSearchLargeData.rootGrid.Children.Add(frmSearch);
            frmSearchLargeData.Width = 400;
            frmSearchLargeData.Height = 400;

            string stTitle = "Window ";
            frmSearchLargeData.Title = stTitle;
            frmSearch.Closed += new EventHandler(frmSearchSearchCrsPrvOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// No returned row clears the previous course; otherwise its name and id are taken. Both
        /// paths hide the busy indicator and restore focus.
        /// </summary>
        private void frmSearchSearchCrsPrvOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.ReValueDic == null)
            {
                txtCrsPrvName.Text = "";
                _CrsIdPrv = 0;
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
            }
            else
            {
                txtCrsPrvName.Text = ToolsShare.Nvl(frmSearch.ReValueDic["CRS_NAME_A"], "");
                _CrsIdPrv = ToolsShare.Nvl(frmSearch.ReValueDic["CRS_ID"], decimal.Zero);
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
            }
        }

        private void btnSearchCrsPrvName_Click(object sender, RoutedEventArgs e)
        {
            SearchCrsPrv("");
        }

        /// <summary>
        /// After a typed change, valid hours recompute the lesson time.
        /// </summary>
        private void txtCrsHours_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                _TextChangedFlag.Value = false;
                Extensions.RaiseValidationError(txtCrsHours);
                if (validationSummary.HasDisplayedErrors)
                {
                    return;
                }
                CalculateLsnTime();
            }
        }

        /// <summary>
        /// Opens the account editor for this course in CRS mode, in a floating window registered
        /// with the page's host; CrsAcc_Closed takes the result.
        /// </summary>
        private void btnCoursesAcc_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            RENVAREX.Silverlight.Controls.FloatingWindow1 floatingWind = new Controls.FloatingWindow1();
            pgEduClassesAcc vEduClassesAcc = new pgEduClassesAcc(0, ToolsShare.Nvl(_CrsId, decimal.Zero), "CRS");
            vEduClassesAcc.Closed += new EventHandler(CrsAcc_Closed);
            floatingWind.Closed += vEduClassesAcc.Event_Closed;
            floatingWind.rootGrid.Children.Add(vEduClassesAcc);
            floatingWind.Height = 400;
            floatingWind.Width = 700;
            vEduClassesAcc.FloatingWindowHosted = floatingWind;
            vEduClassesAcc.FloatingWinHst = FloatingWinHst;
            this.FloatingWinHst.Add(floatingWind);
            floatingWind.Show();
        }

        /// <summary>
        /// On a confirmed dialog, the account list is replaced by the returned one, and each
        /// removed account's Crs_Acc_Id is queued for deletion at the next save. The busy indicator
        /// is hidden either way.
        /// </summary>
        private void CrsAcc_Closed(object sender, EventArgs e)
        {
            pgEduClassesAcc vEduClassesAccEntity = sender as pgEduClassesAcc;

            DeletedEntityInfo vDeletedEntityInfoEntity = new DeletedEntityInfo();
            if (vEduClassesAccEntity.DialogResult == true)
            {
                _ObsEduCoursesAcc.Clear();
                foreach (EduCoursesAcc em in vEduClassesAccEntity.ReValueDicCrs["EduCoursesAcc"])
                {
                    _ObsEduCoursesAcc.Add(em);
                }

                foreach (EduCoursesAcc em2 in vEduClassesAccEntity.ReValueDicCrs["DellEduCoursesAcc"])
                {
                    vDeletedEntityInfoEntity = new DeletedEntityInfo();
                    vDeletedEntityInfoEntity.EntityName = "EduCoursesAcc";
                    vDeletedEntityInfoEntity.ColumnName = "Crs_Acc_Id";
                    vDeletedEntityInfoEntity.ColumnData = ToolsShare.Nvl(em2.Crs_Acc_Id, decimal.Zero);
                    _ObsDeletedEntitiesInfo.Add(vDeletedEntityInfoEntity);
                }
            }

            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
    }
}
