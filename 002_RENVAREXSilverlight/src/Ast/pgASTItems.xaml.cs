/*
 * Runs a page for editing asset items. Items form a tree of main items (flag 1) and sub items
 * (flag 2), and a sub item has a grid of dated detail rows. Startup is a chain of async service
 * calls: permissions, company info, then combo data, which sets up the search grid and asks for
 * the flat item list that FillTree turns into the tree view. Double-clicking a tree node or a grid
 * row goes through LoadAstItemById, whose callback fills the form and then loads either the item's
 * detail rows or its children. Save sends the item, its detail rows and the ids of deleted rows in
 * one call, then updates the tree and resets the form. Handlers share state through fields such as
 * _ItmId, _ItmMainId, the two main-flag fields and one shared text-changed flag, which each
 * LostFocus handler clears after it reacts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using SilverFlow.Controls;

using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.AstService;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities.Reference;
using RENVAREX.Entities.Setting;

using RENVAREX.Entities.OtherEntities;

using RENVAREX.Reference.Silverlight.Views.RefGenImages;
using RENVAREX.Silverlight.SerSServeService;
using SearchView = RENVAREX.Silverlight.Search;


namespace RENVAREX.Silverlight.Ast
{
    public partial class pgASTItems : Page
    {
        /// <summary>
        /// Links the sv1 scroll viewer, the dg1 grid and the sp1 entry panel; created in
        /// Page_Loaded once the controls exist.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// Filled by FillComboEntity_Completed with only the combo entries whose tableName is
        /// AST_PLACES.
        /// </summary>
        ObservableCollection<ComboEntity> listAstPlaces;
        /// <summary>
        /// Every combo entry returned by the combo service, before it is filtered by table name.
        /// </summary>
        ObservableCollection<ComboEntity> listCombos;

        /// <summary>
        /// Starts true, so the first item lookup by number shows no already-exists message.
        /// GetItmFromItmNum_Completed sets it to false after each item lookup, and
        /// frmSearchAstItems_Closed sets it back to true.
        /// </summary>
        private bool _FromSearchFlag = true;
        /// <summary>
        /// Last flat list returned by the tree request; FillTree builds the nodes from the same
        /// result.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.AST.AstItems> _ListAstItemsInTree;
        /// <summary>
        /// Stored id of the detail row being edited. FillDataD sets it, btnAddRow copies it into
        /// the row (0 marks a new row), and ClearAstItemsD sets it back to null.
        /// </summary>
        decimal? _Ast_Itm_D_Id;
        /// <summary>
        /// -1 means the next Add appends a new detail row. Any other value is the index in
        /// _ListAstItems_D that the next Add overwrites.
        /// </summary>
        int _RowIndex1 = -1;
        decimal? _EmpId;
        Companies _Companies;

        /// <summary>
        /// FillData treats the last seven characters of an order key as the item's own part. The
        /// rest is taken as the main item's key.
        /// </summary>
        private int _OrderKeyLength = 7;
        /// <summary>
        /// Id of the main item the current item hangs under. It is 0 while a new root item has no
        /// id yet.
        /// </summary>
        private decimal? _ItmMainId = 0;
        private string _OrderKeyMain = "";
        /// <summary>
        /// Flag picked on the radio buttons (1 main, 2 sub). Save compares it with
        /// _CorrectMainFlag.
        /// </summary>
        private int _CurrentMainFlag;
        /// <summary>
        /// Flag the item should have, taken from loaded data or from the server's flag reply. A
        /// mismatch with _CurrentMainFlag stops or warns in btnSave_Click.
        /// </summary>
        private int _CorrectMainFlag = 0;

        /// <summary>
        /// Id of the item shown in the form; 0 means a new, unsaved item. Save sends it, and the
        /// save callback replaces it with the id the server returns.
        /// </summary>
        private decimal? _ItmId = 0;
        /// <summary>
        /// Item id picked in the item search dialog, or 0 when that dialog is cancelled.
        /// </summary>
        private decimal? _Sp4ItmId = 0;
        /// <summary>
        /// Sent with every tree request. The constructor asks for this item's order key only when
        /// the value is above zero.
        /// </summary>
        decimal _ItmMainIdScreen = 0;
        private string _ItmOrderkeyScreen = "";
        /// <summary>
        /// Set to true once the server's flag reply has arrived. While it is true, the radio
        /// handlers change only _CurrentMainFlag and leave _CorrectMainFlag as the server gave it.
        /// </summary>
        private bool _GetItmMainFlag;
        private int _ItmLevel;
        private string _ItmOrderkey = "";
        private int _CanceledFlag = 0;
        /// <summary>
        /// Floating window that hosts the attachment viewer opened by btnAttachment_Click.
        /// </summary>
        FloatingWindow1 window;

        RENVAREXLaneguage _Lng;
        
        /// <summary>
        /// Copy of the last value passed to EnableFields. Detail rows can be picked for editing
        /// only while it is true.
        /// </summary>
        bool _EnableBtnFields;
        
        string _ScreenType = "";

        /// <summary>
        /// Loads the screen's permissions and language texts. It is created in the constructor
        /// before anything else asks it for data.
        /// </summary>
        LangPermSetting _LangPermSetting;
        ConnectScrolls ScrollViewConnect1;

        //------- Search TreeViewItem

        private string _ScreenPerm = "mnuAstItems";
        /// <summary>
        /// Set to 1 when a tree search finds its node, which stops AllTreeViewItems from searching
        /// further. It must be reset to 0 before each new search.
        /// </summary>
        int _FoundTreeItemFlag=0;
        /// <summary>
        /// Compared with 1 in the first main-flag check of btnSave_Click. txtItmNum_LostFocus sets
        /// it to 0 when both number boxes are empty.
        /// </summary>
        int _TreeViewItemMainItemCount = 0;
        /// <summary>
        /// Count returned by SubItemsCount for the loaded item; messageBox_Closed uses it to refuse
        /// deleting a main item that still has items under it.
        /// </summary>
        int _TreeViewItemCount = 0;
        /// <summary>
        /// Node found by GetItemFromTag. The save callback adds the new node under it, or at the
        /// top of the tree when it is null.
        /// </summary>
        TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Node most recently added to the tree by the save callback; ClearField sets it back to
        /// null.
        /// </summary>
        TreeViewItem _TreeViewItemCurrentItem = null;

        //---------
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Cleared together with the shared text-changed flag in txtItmMainNum_LostFocus.
        /// </summary>
        private int _TextChangedFlagInt = 0;
        /// <summary>
        /// Set to 1 by btnSave_Click only for a new main item. SaveAstItem_Completed then adds a
        /// tree node and sets it back to 0.
        /// </summary>
        private int _AddNewTreeItemFlag = 0;
        /// <summary>
        /// While it is non-zero, btnSave_Click skips both main-flag checks.
        /// </summary>
        private int _EditSubItmOrEditLevelFlag = 0;


        /// <summary>
        /// Detail rows shown in dg1 and sent with every save. It is null until a detail load,
        /// ClearField or btnAddRow creates it.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.AST.AstItemsD> _ListAstItems_D;
        /// <summary>
        /// Ids of stored detail rows removed in the grid. It is sent with the save so the server
        /// can delete them.
        /// </summary>
        ObservableCollection<decimal> _ListDeletedAstItems_D;
        /// <summary>
        /// Entity rebuilt from the form on each save.
        /// </summary>
        RENVAREX.Entities.AST.AstItems _AstItem;

        /// <summary>
        /// Flat item list of the latest tree request. FillTree expects each root item to come
        /// before its direct children.
        /// </summary>
        ObservableCollection<Entities.AST.AstItems> AstItemsAll = new ObservableCollection<Entities.AST.AstItems>();
        ObservableCollection<RowDic> _obsInvItemsStores;
        /// <summary>
        /// Account ids picked in the account search. A cancelled search sets the matching id to 0,
        /// and save sends both ids.
        /// </summary>
        private decimal _AccId1 = 0;
        private decimal _AccId2 = 0;
        /// <summary>
        /// In-flight counter checked by GetItmMainFlag_Completed, which hides the busy indicator
        /// only when the counter reaches 0 after its decrement.
        /// </summary>
        int _MybusyIndicatorCount = 0;
        /// <summary>
        /// Host for the floating search and attachment windows. It must be set before any search or
        /// attachment button is used, because each one calls FloatingWinHst.Add.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Search grid helper. BuildColumnInDataGrid sets its table and columns, and Binding
        /// changes its filter and reloads it.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        TabInexOrder tabOrder = new TabInexOrder();
        SearchConverter _SearchConverter = new SearchConverter();
        /// <summary>
        /// Stopped by Each_Tick on its first tick, so the timer fires at most once per start.
        /// </summary>
        System.Windows.Threading.DispatcherTimer myDispatcherTimer = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Lets the host change the flag that turns off the main-flag checks in btnSave_Click.
        /// </summary>
        public int EditSubItmOrEditLevelFlag
        {
            get { return _EditSubItmOrEditLevelFlag; }
            set { _EditSubItmOrEditLevelFlag = value; }
        }
        /// <summary>
        /// Replaced with a new timer on every Delay call, after the old one is stopped, so only the
        /// latest action is waiting.
        /// </summary>
        System.Windows.Threading.DispatcherTimer _delay_timer = new System.Windows.Threading.DispatcherTimer();
        private int _IsUpdatedTab1;
        /// <summary>
        /// Set to 1 the first time tab 3 gets focus, so the language texts are filled only once.
        /// </summary>
        private int _IsUpdatedTab3;

        /// <summary>
        /// Sets up the page and starts two independent async chains: the permission load, and
        /// company info → combos → tree. The busy indicator stays on until FillTree clears it.
        /// </summary>
        public pgASTItems()
        {
            InitializeComponent();
            _Lng = CommonValues.Lng;
            // The layout direction follows the app language: right-to-left for Arabic,
            // left-to-right for English. Any other language leaves the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                this.tab1.FlowDirection = FlowDirection.RightToLeft;
                
            }

            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                this.tab1.FlowDirection = FlowDirection.LeftToRight;
                
            }

            // The dg1 grid is registered with the language helper before GetPermAsync starts, so
            // its texts are filled with the rest when GetPerm_Completed runs.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The page stays invisible until GetPerm_Completed has applied the language and
            // permission settings and sets the opacity back to 1.
            LayoutRoot.Opacity = 0;


            // Each helper sets the one shared flag when its box changes. The LostFocus handlers
            // only run lookups when the flag is set, and they clear it afterwards.
            new TextChangeFlag(txtItmNum, _TextChangedFlag);
            new TextChangeFlag(txtItmMainNum, _TextChangedFlag);
            new TextChangeFlag(txtAccNum1, _TextChangedFlag);
            new TextChangeFlag(txtAccName1, _TextChangedFlag);
            new TextChangeFlag(txtAccNum2, _TextChangedFlag);
            new TextChangeFlag(txtAccName2, _TextChangedFlag);
 
 
            MyValidation();
            MyToolTips();
            TabOrder();

            // The busy indicator covers the whole startup chain; FillTree turns it off once the
            // tree is built, or at once when the list is empty.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // First step of the chain: GetCompanyInfo_Completed asks for the combo data, and
            // FillComboes_Completed then builds the search grid and asks for the tree.
            svcSServeClient clientCompany = HitWcfFactory.Create<svcSServeClient>();
            clientCompany.GetCompanyInfoCompleted += new EventHandler<GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            clientCompany.GetCompanyInfoAsync();

            // Runs only for a non-zero screen id; the reply sets _ItmOrderkeyScreen from the first
            // returned row.
            if (_ItmMainIdScreen > 0)
            {
                svcAstClient clientGetItmIdScreen = HitWcfFactory.Create<svcAstClient>();
                clientGetItmIdScreen.GetItmFromItmIdCompleted += new EventHandler<GetItmFromItmIdCompletedEventArgs>(GetItmFromItmId_Completed);
                clientGetItmIdScreen.GetItmFromItmIdAsync(_ItmMainIdScreen);
            }

            // Places combo data is loaded on its own call, in parallel with the startup chain.
            GetComboes();

            // _ListAstItems_D is still null here, so the grid starts empty until a detail load or
            // ClearField gives it a list.
            dg1.ItemsSource = _ListAstItems_D;
            DGConverter(); //dg1-Converter
            // The detail area and tab 2 stay hidden, and the form read-only, until an item is
            // loaded or New is pressed.
            VisibilityMyFields(Visibility.Collapsed);
            EnableFields(false);
            EnableButtons(false);
        }


        /// <summary>
        /// Sets up the search grid on the asset item table. Ast_Itm_ID is the key column and RowNo
        /// has width 0, so it is hidden. Number and name columns have Arabic and English headers,
        /// and the name column switches between the A and E fields.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            //DataGrid defenition.
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = "Ast_Itm_ID";
            toolsSearch.TableNameToSearch = "ITM#ALLNOTCNCL";
            List<SearchColumnInfo> _ListSearchColumnInfo = new List<SearchColumnInfo>();
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "Ast_Itm_ID" });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "Ast_Itm_NUM", ColNameE = "Ast_Itm_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "Ast_Itm_NAME_A", ColNameE = "Ast_Itm_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 450 });

            toolsSearch.FillColumnNameInDataGridInfoDic(_ListSearchColumnInfo);
        }


        /// <summary>
        /// Limits the search grid to sub items (flag 2) under the given main item and reloads it.
        /// For example, id 25 adds " AND Ast_Itm_MAIN_ID = 25 AND Ast_Itm_MAIN_FLAG = 2" to the
        /// helper's where clause. Startup passes 0.
        /// </summary>
        private void Binding(decimal vItmId)
        {
            string xWhere = "";
            xWhere += String.Format(" AND {0} = {1} AND Ast_Itm_MAIN_FLAG = 2  ", "Ast_Itm_MAIN_ID", ToolsShare.Nvl(vItmId, 0));


            toolsSearch.WhereStatement = xWhere;
            // The helper's cached rows are cleared before LoadCount, so the reload starts from the
            // new filter.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        void GetCompanyInfo_Completed(object sender, GetCompanyInfoCompletedEventArgs e)
        {
            // Keeps the company record, then asks for combo data; the next step of the startup
            // chain runs in FillComboes_Completed.
            _Companies = e.Result;
            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            client.FillComboesAsync();
        }

        void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            var Result = e.Result;

            // The grid columns and table must be set before Binding, because Binding only swaps
            // the filter and reloads the helper.
            BuildColumnInDataGrid();
            Binding(0);

            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            // A long send timeout (2 h 20 min) for the tree request, which returns the whole item
            // list.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            client.ListAstItemsToTreeCompleted += new EventHandler<ListAstItemsToTreeCompletedEventArgs>(ListAstItemsToTree_Completed);
            client.ListAstItemsToTreeAsync(_ItmMainIdScreen);
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Fill all languages.
            _LangPermSetting.FillLanuagesControls();
            //---------
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            // Shows the page that the constructor hid, now that texts and permissions are applied.
            LayoutRoot.Opacity = 1;

        }


        //--------------
        void MyToolTips()
        {
            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnDelete, HITMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, HITMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, HITMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, HITMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrint, HITMessages.ToolTipBtnPrint);
        }

        //--------------
        void MyValidation()
        {
            // One CustomValidation instance is shared by the four main text boxes. Each box must
            // be non-empty on save and is checked as numeric.
            var _CustomValidation = new CustomValidation();
            txtItmNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave | ValidationType.Numeric);
            txtItmNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave | ValidationType.Numeric);
            txtItmMainNum.SetValidation(_CustomValidation, ValidationType.NotNullOnSave | ValidationType.Numeric);
            txtItmMainNameA.SetValidation(_CustomValidation, ValidationType.NotNullOnSave | ValidationType.Numeric);
 
            // Both delegates return their input unchanged.
            new CustomValidationHIT().customDel = sp5dtpItmOfrStartDate_Validation;
            new CustomValidationHIT().customDel = sp5dtpItmOfrEndDate_Validation;
        }

        //--------------
        string sp5dtpItmOfrStartDate_Validation(string vStrValue)
        {
            return vStrValue;
        }

        //--------------
        string sp5dtpItmOfrEndDate_Validation(string vStrValue)
        {
            return vStrValue;
        }

        //-----------------
        private void TabOrder()
        {
            // The order of ControlLstAdd calls sets the order the helper walks. sp1dtpDateFrom
            // appears twice, once plain and once tagged "#1" right after btnAddRow. btnSave also
            // carries "#1". The count starts at 1 and is lowered by one at the end.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtItmNum, "");
            tabOrder.ControlLstAdd(txtAstItmBarCode, "");
            tabOrder.ControlLstAdd(txtItmNameA, "");
            tabOrder.ControlLstAdd(txtItmNameE, "");
            tabOrder.ControlLstAdd(txtItmMainNum, "");
            tabOrder.ControlLstAdd(txtItmMainNameA, "");
            tabOrder.ControlLstAdd(rdbItmMainFlagM, "");
            tabOrder.ControlLstAdd(rdbItmMainFlagS, "");
            tabOrder.ControlLstAdd(sp1dtpDateFrom, "");
            tabOrder.ControlLstAdd(sp1dtpDateTo, "");
            tabOrder.ControlLstAdd(sp1txtItmQuantity, "");
            tabOrder.ControlLstAdd(sp1txtItmTotalPrice, "");
            tabOrder.ControlLstAdd(sp1txtItmScrapPrice, "");
            tabOrder.ControlLstAdd(sp1txtItmNotes, "");
            tabOrder.ControlLstAdd(sp1txtAstItmDBarCode, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1dtpDateFrom, "#1");

            tabOrder.ControlLstAdd(txtAccNum1, "");
            tabOrder.ControlLstAdd(txtAccName1, "");
            tabOrder.ControlLstAdd(txtAccNum2, "");
            tabOrder.ControlLstAdd(txtAccName2, "");
            tabOrder.ControlLstAdd(txtConsumePercent, "");
            tabOrder.ControlLstAdd(txtItmNote, "");
            tabOrder.ControlLstAdd(btnSave, "#1");
            tabOrder.TabOderedCount -= 1;
        }

        //------------
        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            // Only a reply of 1 reloads the tree and shows the finished message; FillTree then
            // turns the busy indicator off. Any other reply turns the indicator off here.
            int Result = 500;
            try
            {
                Result = e.Result;
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result == 1)
            {
                LoadTree();
                MessageBox.Show(HITMessages.IndexFinishing);
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Asks again for the full tree list. The reply goes through ListAstItemsToTree_Completed
        /// and FillTree, which clears and rebuilds the tree and turns the busy indicator off.
        /// </summary>
        private void LoadTree()
        {
            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            client.ListAstItemsToTreeCompleted += new EventHandler<ListAstItemsToTreeCompletedEventArgs>(ListAstItemsToTree_Completed);
            client.ListAstItemsToTreeAsync(_ItmMainIdScreen);
        }

        //---------------------------
        public void GetItmMainFlag_Completed(object sender, GetItmMainFlagCompletedEventArgs e)
        {
            // UserState is "Action#Source", e.g. "New#ItmNum" splits into ["New", "ItmNum"]. A
            // "New" reply of "1" selects main, and any other non-empty reply selects sub. An empty
            // reply keeps the radio choice and sets _GetItmMainFlag back to false.
            _GetItmMainFlag = true;
            string[] arrayUserState = ((string)e.UserState).Split('#');
            if (arrayUserState[0] == "New")
            {
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbItmMainFlagM.IsChecked = true;
                        rdbItmMainFlagS.IsChecked = false;

                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbItmMainFlagM.IsChecked = false;
                        rdbItmMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else //if result for the signal Main flag is empty string
                {
                    _GetItmMainFlag = false;
                    if (rdbItmMainFlagM.IsChecked == true)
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
            else if (arrayUserState[0] == "Update")
            {
                // For "Update", the server's flag becomes the correct flag and the radios give the
                // current one. A mismatch is caught when the user saves.
                if (e.Result.Length > 0)
                {
                    _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);
                    if (rdbItmMainFlagM.IsChecked == true) { _CurrentMainFlag = 1; }
                    if (rdbItmMainFlagS.IsChecked == true) { _CurrentMainFlag = 2; }
                }
            }

            // Decrements the shared counter under a lock, and hides the busy indicator only when
            // no other flag request is pending.
            lock (this)
            {
                _MybusyIndicatorCount--;
                if (_MybusyIndicatorCount == 0)
                {
                    MybusyIndicator.IsBusy = false;
                }
            }
            
            // The second part of UserState says which box started the request, so focus moves to
            // the matching name box.
            if (arrayUserState[1] == "ItmNum")
            {
                txtItmNameA.Focus();
            }
            else if (arrayUserState[1] == "ItmMainNum")
            {
                txtItmMainNameA.Focus();
            }
        }

        //--------------
        public void GetItmFromItmId_Completed(object sender, GetItmFromItmIdCompletedEventArgs e)
        {
            // Only the first returned row's order key is kept; an empty result leaves
            // _ItmOrderkeyScreen unchanged.
            if (e.Result.Count > 0)
            {
                _ItmOrderkeyScreen = ToolsShare.Nvl(e.Result[0].Ast_Itm_Orderkey, "");
            }
        }


        /// <summary>
        /// Builds the tree from the flat list. An item whose id equals its main id becomes a top
        /// node and is remembered as the current root. Items pointing at that root go to AddNode,
        /// which pulls in deeper levels. For [A(1,1), B(2,1), C(3,2)], A is the root, B is added
        /// under A, and AddNode adds C under B. In the outer loop C is skipped, because its main id
        /// 2 is not the current root.
        /// </summary>
        public void FillTree(ListAstItemsToTreeCompletedEventArgs e)
        {
            decimal _ItmMainId1 = 0;
            TreeViewItem _ti;

            treeView1.Items.Clear();
            _ti = new TreeViewItem();

            // The previous list is replaced, and an empty result leaves the tree cleared with the
            // busy indicator off.
            AstItemsAll = e.Result;
            if (AstItemsAll.Count == 0)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // The first item is always treated as a root: its main id is set to its own id before
            // the loop.
            if (AstItemsAll[0].Ast_Itm_Main_Id != AstItemsAll[0].Ast_Itm_Id)
            { // Correct Root Item if its Wrong.
                AstItemsAll[0].Ast_Itm_Main_Id = AstItemsAll[0].Ast_Itm_Id;
            }
            //---------
            foreach (var var in AstItemsAll)
            {
                if (var.Ast_Itm_Id == var.Ast_Itm_Main_Id)
                {
                    _ti = new TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        _ti.Header = var.Ast_Itm_Num + "." + var.Ast_Itm_Name_A;
                    else if (_Lng == RENVAREXLaneguage.English)
                        _ti.Header = var.Ast_Itm_Num + "." + var.Ast_Itm_Name_E;
                    _ti.Tag = var.Ast_Itm_Id;
                    treeView1.Items.Add(_ti);
                    _ItmMainId1 = var.Ast_Itm_Id;
                }
                else
                {
                    // A direct child is attached only when it appears after its root and before
                    // the next root in the list.
                    if (_ItmMainId1 == var.Ast_Itm_Main_Id)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                            AddNode(var.Ast_Itm_Id, var.Ast_Itm_Num + "." + var.Ast_Itm_Name_A, _ti, e);
                        else if (_Lng == RENVAREXLaneguage.English)
                            AddNode(var.Ast_Itm_Id, var.Ast_Itm_Num + "." + var.Ast_Itm_Name_E, _ti, e);
                    }
                }
            }

            MybusyIndicator.IsBusy = false;
            ItmTab1.Focus();
            btnNew.Focus();
        }

        /// <summary>
        /// Adds a node whose Tag is the item id, then scans the whole list for items whose main id
        /// equals this id and adds each one under the new node. Each call scans every item once.
        /// </summary>
        private void AddNode(decimal? vItmId, string vItmCode, TreeViewItem ti, ListAstItemsToTreeCompletedEventArgs e)
        {
            TreeViewItem newChild = new TreeViewItem();
            newChild.Header = vItmCode;
            newChild.Tag = vItmId;
            ti.Items.Add(newChild);
            foreach (RENVAREX.Entities.AST.AstItems vBtt in e.Result)
            {               
                if (vBtt.Ast_Itm_Main_Id == vItmId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                        AddNode(vBtt.Ast_Itm_Id, vBtt.Ast_Itm_Num + "." + vBtt.Ast_Itm_Name_A, newChild, e);
                    else if (_Lng == RENVAREXLaneguage.English)
                        AddNode(vBtt.Ast_Itm_Id, vBtt.Ast_Itm_Num + "." + vBtt.Ast_Itm_Name_E, newChild, e);
                }
            }
        }

        /// <summary>
        /// Keeps the result for later use, then rebuilds the tree from it.
        /// </summary>
        public void ListAstItemsToTree_Completed(object sender, ListAstItemsToTreeCompletedEventArgs e)
        {
            _ListAstItemsInTree = e.Result;
            FillTree(e);
        }


        /// <summary>
        /// UserState tells the two lookups apart. For "ItmMainNum", only a main item (flag 1) is
        /// accepted: its name, id and order key become the parent of the form. Any other UserState
        /// loads the found item into the form together with its detail rows. A null result changes
        /// nothing, so a new number keeps the form free for a new item. The busy indicator is
        /// always turned off in finally.
        /// </summary>
        public void GetItmFromItmNum_Completed(object sender, GetItmFromItmNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    // If found Results.
                    var HIT_Asset = e.Result;
                    if (ToolsShare.Nvl(e.UserState, "") == "ItmMainNum")
                    {
                        if (HIT_Asset.Ast_Itm_Main_Flag == 1)
                        {
                            txtItmMainNameA.Text = ToolsShare.Nvl(HIT_Asset.Ast_Itm_Name_A, "");
                            txtItmMainNameA.Focus();
                            _ItmMainId = HIT_Asset.Ast_Itm_Id;
                            _OrderKeyMain = HIT_Asset.Ast_Itm_Orderkey;
                            txtItmMainNameA.Focus();
                        }
                        else
                        {
                            txtItmNameA.Focus();
                        }
                    }
                    else
                    {
                        FillData(HIT_Asset);
                        LoadAstItemsD(HIT_Asset.Ast_Itm_Id);

                        // The already-exists message is shown only for lookups typed by hand; a
                        // lookup that follows a search selection is silent.
                        if (!_FromSearchFlag)
                        {
                            MessageBox.Show(HITMessages.AstItem_Already_Exist);
                        }
                        _FromSearchFlag = false;
                        txtItmNameA.Focus();
                    }
                }
                txtItmNameA.Focus();
                
                return;
            }
            catch (Exception)
            {
                throw;
            }

            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        public void GetAstItemById_Completed(object sender, GetAstItemByIdCompletedEventArgs e)
        {
            // Returns without changes when the item is not found. A sub item (flag 2) loads its
            // detail rows. Any other item lists its children in dg2. Either way the form ends
            // read-only, with Edit, Delete and New enabled.
            AstItems_O item = null;

            if (e.Result != null)
            {
                item = e.Result;
            }
            else
            {
                return;
            }

            if (item.Ast_Itm_Main_Flag == 2)
            {
                FillData(item);
                // In this branch the busy indicator is left on; Get_List_AstItems_D_Completed
                // turns it off when the rows arrive.
                LoadAstItemsD(item.Ast_Itm_Id);
                EnableButtons(true);
                btnSave.IsEnabled = false;
                btnCancel.IsEnabled = false;
                btnNew.IsEnabled = true;
                EnableFields(false);
                EnabledAddToGrid1(false);
                btnAcc1Search.IsEnabled = false;
                btnAcc2Search.IsEnabled = false;
 
                btnAttachment.IsEnabled = false;
                return;
            }
            FillData(item);
            // In this branch the indicator is turned off here, and again in
            // ListAstItemsByMain_Completed.
            LoadAstItemsByMain(item.Ast_Itm_Id);
            btnNew.Focus();
            txbAddRow.Text = HITMessages.btnAddRow;

            EnableButtons(true);
            btnSave.IsEnabled = false;
            btnCancel.IsEnabled = false;
            btnNew.IsEnabled = true;
            MybusyIndicator.IsBusy = false;
            EnableFields(false);
            EnabledAddToGrid1(false);
            btnAcc1Search.IsEnabled = false;
            btnAcc2Search.IsEnabled = false;
 
            btnAttachment.IsEnabled = false;
        }

        //--------------
        private void LoadAstItemsByMain(decimal vItmId)
        {
            // Asks for the items under the given main item; the reply fills dg2.
            svcAstClient clientGetItmByMain = HitWcfFactory.Create<svcAstClient>();
            clientGetItmByMain.ListAstItemsByMainCompleted += new EventHandler<ListAstItemsByMainCompletedEventArgs>(ListAstItemsByMain_Completed);
            clientGetItmByMain.ListAstItemsByMainAsync(vItmId);


        }

        private void dg2_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The detail entry fields are cleared first, so a half-typed row does not carry
                // over to the item being loaded.
                ClearAstItemsD();

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The id comes from the selected dg2 row, with 0 if it is null.
                LoadAstItemById(ToolsShare.Nvl(((RENVAREX.Entities.AST.AstItems)dg2.SelectedItem).Ast_Itm_Id, Convert.ToDecimal(0.00)));
            }
            catch (Exception err)
            {
                Console.WriteLine(err);
                throw;
            }
        }

        //-------------
        void ListAstItemsByMain_Completed(object sender, ListAstItemsByMainCompletedEventArgs e)
        {
            try
            {
                // Any failure while showing the result becomes the generic error message, and the
                // busy indicator is turned off either way.
                dg2.ItemsSource = e.Result;
            }
            catch (Exception )
            {

                MessageBox.Show( HITMessages.ErrorInProcess);
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        //-----------------------------
        private void LoadAstItemsD(decimal vItmId)
        {
            // Asks for the detail rows of one item; Get_List_AstItems_D_Completed replaces the
            // list with them.
            svcAstClient clientAstItms_D = HitWcfFactory.Create<svcAstClient>();
            clientAstItms_D.Get_List_AstItems_DCompleted += new EventHandler<Get_List_AstItems_DCompletedEventArgs>(Get_List_AstItems_D_Completed);
            clientAstItms_D.Get_List_AstItems_DAsync(vItmId);
        }

        private void Get_List_AstItems_D_Completed(object sender, Get_List_AstItems_DCompletedEventArgs e)
        {
            try
            {
                // The whole list is replaced and rebound, and DGConverter then sets the date
                // columns again, as every place that rebinds dg1 does.
                _ListAstItems_D = e.Result;
                dg1.ItemsSource = _ListAstItems_D;
                DGConverter(); //dg1-Converter
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Detail dates are stored as eight-digit strings: year, month, day. The shared
        /// DateConverter gets the property name as its parameter and formats the value for display.
        /// The bindings are one-way, so the grid never writes text back into the rows.
        /// </summary>
        private void DGConverter()
        {
            var dc = new DateConverter<RENVAREX.Entities.AST.AstItemsD>();
            dg1AstItmDDateFrom = Tools.GetColFromColName(dg1, "dg1AstItmDDateFrom") as DataGridTextColumn;
            dg1AstItmDDateFrom.Binding = new System.Windows.Data.Binding() { Converter = dc, ConverterParameter = "Ast_Itm_D_Date_From", Mode = System.Windows.Data.BindingMode.OneWay };
            dg1AstItmDDateTo = Tools.GetColFromColName(dg1, "dg1AstItmDDateTo") as DataGridTextColumn;
            dg1AstItmDDateTo.Binding = new System.Windows.Data.Binding() { Converter = dc, ConverterParameter = "Ast_Itm_D_Date_To", Mode = System.Windows.Data.BindingMode.OneWay };
        }

        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {

            // Each node's Tag holds its item id. It is turned into text and back into a decimal,
            // with 0 if it is missing.
            if (treeView1.SelectedItem != null)
            {
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                LoadAstItemById(ToolsShare.Nvl(((TreeViewItem)treeView1.SelectedItem).Tag.ToString(), Convert.ToDecimal(0.00)));
            }
        }
        /// <summary>
        /// Asks for one item by id; GetAstItemById_Completed chooses between the detail-row view
        /// and the child-list view.
        /// </summary>
        private void LoadAstItemById(decimal vItmId)
        {
            try
            {
                svcAstClient client = HitWcfFactory.Create<svcAstClient>();
                client.GetAstItemByIdCompleted += new EventHandler<GetAstItemByIdCompletedEventArgs>(GetAstItemById_Completed);
                client.GetAstItemByIdAsync(vItmId);
            }
            catch (Exception)
            {

                throw;
            }
        }

        //--------------
        private void FillData(AstItems_O vItm)
        {
            //------------------

            _ItmId = ToolsShare.Nvl(vItm.Ast_Itm_Id, 0);
            // The items under this one, which the delete check reads.
            svcAstClient clientSubItemsCount = HitWcfFactory.Create<svcAstClient>();
            // Starts the async sub-item count as soon as _ItmId is known. The form is filled while
            // the request runs, and the reply later overwrites _TreeViewItemCount.
            clientSubItemsCount.SubItemsCountCompleted += new EventHandler<SubItemsCountCompletedEventArgs>(SubItemsCount_Completed);
            clientSubItemsCount.SubItemsCountAsync(ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00)));
            // Every text field goes through Nvl, so null values show as empty text.
            txtItmNum.Text = ToolsShare.Nvl(vItm.Ast_Itm_Num, "");
            txtAstItmBarCode.Text = ToolsShare.Nvl(vItm.Ast_Itm_Bar_Code, "");
            txtItmNameA.Text = ToolsShare.Nvl(vItm.Ast_Itm_Name_A, "");
            txtItmNameE.Text = ToolsShare.Nvl(vItm.Ast_Itm_Name_E, "");
            //-----------
            _ItmMainId = ToolsShare.Nvl(vItm.Ast_Itm_Main_Id, 0);
            txtItmMainNum.Text = ToolsShare.Nvl(vItm.Ast_Itm_Main_Num, "");
            txtItmMainNameA.Text = ToolsShare.Nvl(vItm.Ast_Itm_Main_Name, "");
            //-----------
            _AccId1 = ToolsShare.Nvl(vItm.Acc_Id1, Convert.ToDecimal(0.00));
            txtAccNum1.Text = ToolsShare.Nvl(vItm.Acc_Num1, "");
            txtAccName1.Text = ToolsShare.Nvl(vItm.Acc_Name1, "");
            _AccId2 = ToolsShare.Nvl(vItm.Acc_Id2, Convert.ToDecimal(0.00));
            //-----------
            txtAccNum2.Text = ToolsShare.Nvl(vItm.Acc_Num2, "");
            txtAccName2.Text = ToolsShare.Nvl(vItm.Acc_Name2, "");
            txtConsumePercent.Text = ToolsShare.Nvl(vItm.Consume_Percent, "");
            //-----------
            txtItmNote.Text = ToolsShare.Nvl(vItm.Ast_Itm_Notes, "");

            //-----------
            if (ToolsShare.Nvl(vItm.Ast_Itm_Orderkey, "").Length > _OrderKeyLength)
            {
                // A 14-character key keeps its first 7 characters as the main item's key. A key of
                // 7 characters or fewer is taken whole.
                _OrderKeyMain = vItm.Ast_Itm_Orderkey.Substring(0, ToolsShare.Nvl(vItm.Ast_Itm_Orderkey, "").Length - _OrderKeyLength);
            }
            else
            {
                _OrderKeyMain = vItm.Ast_Itm_Orderkey;
            }
            // The full key is kept for the save, which sends it back unchanged.
            _ItmOrderkey = ToolsShare.Nvl(vItm.Ast_Itm_Orderkey, "");

            //-----------
            if (ToolsShare.Nvl(vItm.Ast_Itm_Main_Flag, 0) == 1)
            {
                // Setting the radios also runs their Checked handlers, which hide or show the
                // detail area. Both flag fields are set to the stored flag. Any value other than 1
                // or 2 leaves the radios as they were.
                rdbItmMainFlagM.IsChecked = true;
                rdbItmMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vItm.Ast_Itm_Main_Flag,0) == 2)
            {
                rdbItmMainFlagM.IsChecked = false;
                rdbItmMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            //-----------

        }

       


        /// <summary>
        /// The count holds the item itself when it is its own main item.
        /// </summary>
        void SubItemsCount_Completed(object sender, SubItemsCountCompletedEventArgs e)
        {
            // Until this reply arrives, the previous item's count remains the value the delete
            // check reads.
            _TreeViewItemCount = ToolsShare.Nvl(e.Result, 0);
        }

        //---------------------
        private void VisibilityMyFields(Visibility vValue)
        {
            // The detail-row area and tab 2 are shown only for sub items: the sub radio handler
            // makes them visible, and the main radio handler hides them.
            lblItmNote.Visibility = vValue;
            btnAddRow.Visibility = vValue;
            sv1.Visibility = vValue;
            dg1.Visibility = vValue;
            ItemTab2.Visibility = vValue;
        }

        //------------------------
        public void Each_Tick(object o, EventArgs sender)
        {
            // Stops the timer so its tick runs only once per start.
            myDispatcherTimer.Stop();
        }

        /* Start BUTTONS EVENTS */
        //------------------------
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The errors are raised first, so missing fields are marked even when the flag checks
            // below stop the save.
            int tabitem = tab1.SelectedIndex;

            // To Validate Input.
            txtItmNum.RaiseValidationError();
            txtItmNameA.RaiseValidationError();
            txtItmNameE.RaiseValidationError();
            txtItmMainNum.RaiseValidationError();
            txtItmMainNameA.RaiseValidationError();
            // To Validate if user Changed MainFlag when he add new subItem.
            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim()
                && _TreeViewItemMainItemCount >= 1 && _EditSubItmOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToSub);                    
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToMain); 
                }
                return;
            }
            // Second check: when the item is its own main, a flag mismatch only shows the message,
            // and the save goes on.
            if (_CurrentMainFlag != _CorrectMainFlag && txtItmMainNum.Text.Trim() == txtItmNum.Text.Trim() && _EditSubItmOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToSub); 
                }
                if (_CurrentMainFlag == 2)
                {
                    MessageBox.Show(HITMessages.ChangeItmTypeToMain);
                }
            }

            _AstItem = new RENVAREX.Entities.AST.AstItems();

            _AstItem.Ast_Itm_Id = ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00));
            // Id 0 means a new item. Only a new main item sets the flag that makes the save
            // callback add a tree node.
            if (_AstItem.Ast_Itm_Id == 0)
            {
                if (rdbItmMainFlagM.IsChecked.Value)
                    _AddNewTreeItemFlag = 1;
            }

            _AstItem.Ast_Itm_Num = ToolsShare.Nvl(txtItmNum.Text.Trim(), "");
            _AstItem.Ast_Itm_Bar_Code = ToolsShare.Nvl(txtAstItmBarCode.Text.Trim(), "");
            _AstItem.Ast_Itm_Name_A = ToolsShare.Nvl(txtItmNameA.Text.Trim(), "");
            _AstItem.Ast_Itm_Name_E = ToolsShare.Nvl(txtItmNameE.Text.Trim(), "");
            // The main id comes from the last lookup or load, not from the number box.
            _AstItem.Ast_Itm_Main_Id = ToolsShare.Nvl(_ItmMainId, Convert.ToDecimal(0.00));
            // The flag is taken from whichever radio is checked.
            if (rdbItmMainFlagM.IsChecked == true) _AstItem.Ast_Itm_Main_Flag = 1;
            else  if(rdbItmMainFlagS.IsChecked == true) _AstItem.Ast_Itm_Main_Flag = 2;
            _AstItem.Ast_Itm_Orderkey = ToolsShare.Nvl(_ItmOrderkey, "");
            _AstItem.Acc_Id1 = _AccId1;
            _AstItem.Acc_Id2 = _AccId2;
            // Nvl turns an empty or non-numeric percentage into 0.
            _AstItem.Consume_Percent = ToolsShare.Nvl(txtConsumePercent.Text, 0d);
            _AstItem.Ast_Itm_Notes = ToolsShare.Nvl(txtItmNote.Text, "");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            // 20-minute send and receive timeouts for the save.
            client.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            client.SaveAstItemCompleted += new EventHandler<SaveAstItemCompletedEventArgs>(SaveAstItem_Completed);
            // The item, the current detail rows and the ids of deleted rows go in one call, so the
            // server gets the whole change at once.
            client.SaveAstItemAsync(_AstItem, _ListAstItems_D, _ListDeletedAstItems_D);
        }

        private void SaveAstItem_Completed(object sender, SaveAstItemCompletedEventArgs e)
        {
            try
            {
                // A reply of 0 shows the save error and returns. The form keeps its data for
                // another try, and finally turns the busy indicator off.
                if (e.Result == 0)
                {
                    MessageBox.Show(HITMessages.SaveError);
                    
                    return;
                }
                else
                {
                    if (e.Result > 0)
                    {
                        // A positive reply is the item's id, which becomes the id of the form.
                        _ItmId = e.Result;
                        // Add New TreeItem for this Item.
                        if (_AddNewTreeItemFlag == 1)
                        {
                            if (rdbItmMainFlagM.IsChecked == true)
                            {
                                _TreeViewItemMainItem = null;
                                _FoundTreeItemFlag = 0;
                                // The parent node is searched by _ItmMainId before it changes. For
                                // a first item _ItmMainId is still 0, no node matches, and the new
                                // node goes to the top of the tree.
                                GetItemFromTag(_ItmMainId.ToString());

                                TreeViewItem ti = new TreeViewItem();
                                if (_Lng == RENVAREXLaneguage.Arabic)
                                    ti.Header = txtItmNum.Text + "." + txtItmNameA.Text;
                                else if (_Lng == RENVAREXLaneguage.English)
                                    ti.Header = txtItmNum.Text + "." + txtItmNameE.Text;
                                // When the item number equals the main number, the item is its own
                                // root, so the new id becomes its main id.
                                if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim()) //For creating first tree item
                                {
                                    _ItmMainId = _ItmId;
                                }

                                ti.Tag = _ItmId;
                                if (_TreeViewItemMainItem != null)
                                {

                                    // The new node is added under the parent node when one was
                                    // found; otherwise it goes at the top level.
                                    _TreeViewItemMainItem.Items.Add(ti);
                                }
                                else
                                {
                                    treeView1.Items.Add(ti);
                                }
                                _TreeViewItemCurrentItem = ti;

                                // The search state and the add flag are reset, so the next save
                                // starts clean.
                                _TreeViewItemMainItem = null;
                                _FoundTreeItemFlag = 0;
                                _AddNewTreeItemFlag = 0;
                            }
                        }
                        // After a sub item is saved, the search grid reloads with the siblings
                        // under the same main item.
                        if (rdbItmMainFlagS.IsChecked == true)
                        {
                            Binding(_ItmMainId ?? 0);
                        }
                    }

                    // When a parent is known, dg2 is reloaded with its children so the saved item
                    // appears there. The form is then cleared and made read-only.
                    if (_ItmMainId > 0)
                    {
                        LoadAstItemsByMain(_ItmMainId ?? 0);
                    }


                    VisibilityMyFields(Visibility.Collapsed);
                    ClearField();

                    EnableButtons(false);
                    EnableFields(false);
                    ItemTab2.Visibility = Visibility.Collapsed;
                    ItmTab1.Focus();
                }
                
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        //------------
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem item in treeView1.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                else
                {
                    AllTreeViewItems(item, tag);
                }
            }
        }
        /// <summary>
        /// Depth-first search of one subtree. Once _FoundTreeItemFlag is 1, each remaining call
        /// returns before going deeper.
        /// </summary>
        private void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (TreeViewItem item in currentTreeViewItem.Items)
            {

                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                else
                {
                    if (_FoundTreeItemFlag == 1)
                    {
                        return;
                    }
                    AllTreeViewItems(item, tag);
                }
            }
        }
        //-----------

        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            _delay_timer = new System.Windows.Threading.DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            _delay_timer.Tick += (o, e) =>
            {
                _delay_timer.Stop();
            };

            _delay_timer.Tick += action;

            _delay_timer.Start();
        }


        //-----------
        private void txtItmMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Reacts only when some tracked box changed since the last handled lost focus.
            if (_TextChangedFlag.Value)
            {
                if (txtItmMainNum.Text.Trim().Length > 0)
                {
                    // A main number different from the item number is looked up on the server. The
                    // reply is accepted only if it is a main item.
                    if (txtItmMainNum.Text.Trim() != txtItmNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        GetAstItem(txtItmMainNum.Text, "ItmMainNum");
                    }
                    else
                    {
                        // When the main number equals the item number, the item is its own root. A
                        // new item (id 0) gets main id 0 and an empty parent key, while a stored
                        // item points at itself. Its name is copied into the main-name box, and
                        // both flags are set to main.
                        if (_ItmId  == 0)
                        {
                            _ItmMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _ItmMainId = _ItmId;
                        }
                        if (_Lng == RENVAREXLaneguage.Arabic)
                            txtItmMainNameA.Text = txtItmNameA.Text;
                        else if (_Lng == RENVAREXLaneguage.English)
                            txtItmMainNameA.Text = txtItmNameE.Text;
                        if (txtItmNum.Text.Trim() == txtItmMainNum.Text.Trim())
                        {
                            rdbItmMainFlagM.IsChecked = true;
                            rdbItmMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                //-------
                _TextChangedFlagInt = 0;
                // Clearing the shared flag stops the next lost focus from running the same lookup
                // again.
                _TextChangedFlag.Value = false;
            }
        }
        //-------------
        private void txtItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtItmNum.Text.Trim().Length > 0)
                {
                    // A non-empty number is looked up, and an existing item is loaded into the
                    // form. When both number boxes are empty, the main-item count is set to 0.
                    GetAstItem(ToolsShare.Nvl(txtItmNum.Text, "").Trim(), "ItmNum");
                    txtItmNameA.Focus();
                }
                else if (txtItmMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;                  
                }
                _TextChangedFlag.Value = false;
            }
        }
        //----------------
        private void GetAstItem(string vItemNum, string vItemType)
        {
            MybusyIndicator.IsBusy = true;
            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            client.GetItmFromItmNumCompleted += new EventHandler<GetItmFromItmNumCompletedEventArgs>(GetItmFromItmNum_Completed);
            client.GetItmFromItmNumAsync(vItemNum, vItemType);
        }

        //---------------
        private void txtItmMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        //-------------
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // EnableFields runs before ClearField resets the radios to main, so which fields it
            // enables depends on the item shown before. Edit, Print and Delete are turned off
            // again after EnableButtons has turned them on.
            EnableButtons(true);
            EnableFields(true);
            ClearField();
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnDelete.IsEnabled = false;
            EnabledAddToGrid1(true);
            btnAcc1Search.IsEnabled = true;
            btnAcc2Search.IsEnabled = true;
        }

        //----------
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;

            _ItmId = 0;

            txtItmNum.Text = "";
            txtAstItmBarCode.Text = "";
            txtItmNameA.Text = "";
            txtItmMainNum.Text= "";
            txtItmMainNameA.Text = "";
            txtItmNameE.Text = "";

            _ItmLevel = 0;
            _ItmOrderkey = "";

            rdbItmMainFlagM.IsChecked = true;
            rdbItmMainFlagS.IsChecked = false;
            txtAccNum1.Text = "";
            txtAccName1.Text = "";
            txtAccNum2.Text = "";
            txtAccName2.Text = "";
            txtConsumePercent.Text = "";        
            txtItmNote.Text = "";
            _ListAstItems_D = new ObservableCollection<RENVAREX.Entities.AST.AstItemsD>();
            _ListDeletedAstItems_D = new ObservableCollection<decimal>();
            dg1.ItemsSource = _ListAstItems_D;
            // Clear Fields.
            Tools.ClearStackPanelFields(sp1);
            // -1 makes the next Add append a row instead of overwriting one.
            _RowIndex1 = -1;
            txbAddRow.Text = HITMessages.btnAddRow;
            txtItmNum.Focus();
        }
        //--------------
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Built on Loaded, because it needs the sv1, dg1 and sp1 controls.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            _Lng = CommonValues.Lng;
        }


        /// <summary>
        /// Opens the item search in a floating window. ShowAndCloseIfOneRowFound lets the search
        /// close by itself when only one row matches, and frmSearchAstItems_Closed handles the
        /// chosen item.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchView.SearchLargeData _SearchView1 = null;
            List<SearchColumnInfo> _ListSearchColumnInfo = new List<SearchColumnInfo>();
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "Ast_Itm_ID" });
            _ListSearchColumnInfo.Add(new SearchColumnInfo
            {
                ColNameA = "Ast_Itm_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true
            });
            _ListSearchColumnInfo.Add(new SearchColumnInfo
            {
                ColNameA = "Ast_Itm_NAME_A",
                ColHeaderA = "الاسم ع",
                ColHeaderE = "Name",
                ColWidth = 200,
                SearchMode = SearchMode.NumberBeginning,
                IsSerchable = true,
                IsFocused = true
            });
            _SearchView1 = new SearchView.SearchLargeData("AST_ITEMS", "ALL", "Ast_Itm_ID", _ListSearchColumnInfo);

            FloatingWindow1 _FloatingWindow1 = new FloatingWindow1();
            _SearchView1.SearchValue = "";
            _SearchView1.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(_SearchView1);
            _FloatingWindow1.Width = 600;
            _FloatingWindow1.Height = 400;

            FloatingWinHst.Add(_FloatingWindow1);
            var _DialogTitle = "Window ";
            _FloatingWindow1.Title = _DialogTitle;

            _SearchView1.Closed += new EventHandler(frmSearchAstItems_Closed);
            _SearchView1.ShowAndCloseIfOneRowFound();

            _FloatingWindow1.Show();
        }

        private void frmSearchAstItems_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchView1 = sender as SearchBasic;

            // A confirmed choice puts its number in the box and starts the item lookup.
            // _FromSearchFlag is set to true so that lookup skips the already-exists message.
            if (_SearchView1.DialogResult == true)
            {

                txtItmNum.Text = ToolsShare.Nvl(_SearchView1.ReValueDic["Ast_Itm_NUM"], "");
                _FromSearchFlag = true;
                GetAstItem(ToolsShare.Nvl(txtItmNum.Text, "").Trim(), "ItmNum");
            }

            // Focus goes back to the helper's current control whether the search was confirmed or
            // cancelled.
            tabOrder.FocusOnCurrentControl();
        }





        /// <summary>
        /// true switches to edit mode: Save, Cancel, row add, tab 2 and the item actions turn on,
        /// while New and Search turn off. false does the reverse.
        /// </summary>
        private void EnableButtons(bool vVal)
        {
            btnAddRow.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            ItemTab2.IsEnabled = vVal;  // tab 2

            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = vVal;
            btnEdit.IsEnabled = vVal;
            btnPrint.IsEnabled = vVal;
            btnSearch.IsEnabled = !vVal;
  
            btnReindex.IsEnabled = vVal;
            btnCollapseAll.IsEnabled = vVal;
            btnExpandAll.IsEnabled = vVal;
            btnEditSubItmOrEditLevel.IsEnabled = vVal;
 
            btnAttachment.IsEnabled = vVal;
        }

        private void EnableFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            // A sub item also gets its account, percentage, note and detail fields switched. For a
            // main item only the identity fields change, and the account fields keep their last
            // state.
            if (ToolsShare.Nvl(rdbItmMainFlagS.IsChecked,false))
            {
                txtItmNum.IsEnabled = vVal;
                txtAstItmBarCode.IsEnabled = vVal;
                txtItmNameA.IsEnabled = vVal;
                txtItmNameE.IsEnabled = vVal;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
                txtAccNum1.IsEnabled = vVal;
                txtAccName1.IsEnabled = vVal;
                txtAccNum2.IsEnabled = vVal;
                txtAccName2.IsEnabled = vVal;
                txtConsumePercent.IsEnabled = vVal;           
                txtItmNote.IsEnabled = vVal;
                sv1.IsEnabled = vVal;
            }
            else
            {
                txtItmNum.IsEnabled = vVal;
                txtAstItmBarCode.IsEnabled = vVal;
                txtItmNameA.IsEnabled = vVal;
                txtItmNameE.IsEnabled = vVal;
                txtItmMainNum.IsEnabled = vVal;
                txtItmMainNameA.IsEnabled = vVal;
                rdbItmMainFlagM.IsEnabled = vVal;
                rdbItmMainFlagS.IsEnabled = vVal;
            }


        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Clears and locks the form; setting the grid source to null empties dg1 until a list
            // is bound again.
            ClearField();
            EnableButtons(false);
            EnableFields(false);
            rdbItmMainFlagM.IsChecked = true;
            dg1.ItemsSource = null;
            ItemTab2.Visibility = Visibility.Collapsed;
            ItmTab1.Focus();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Edit needs a loaded, stored item: a non-empty number and a non-zero id.
            if (txtItmNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00)) == 0)
            {
                MessageBox.Show(HITMessages.NothingToEdit); 
                return;
            }
            EnableButtons(true);
            EnableFields(true);


            txtItmNum.Focus();
            btnEdit.IsEnabled = false;
            btnPrint.IsEnabled = false;
            btnDelete.IsEnabled = false;
            EnabledAddToGrid1(true);
            btnAcc1Search.IsEnabled = true;
            btnAcc2Search.IsEnabled = true;

        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        /// <summary>
        /// Deletes only after Yes. The sub-item count includes a root item itself, so one is taken
        /// away for a root. A root with count 1 drops to 0 and can be deleted, while count 3 drops
        /// to 2 and is refused. The count only blocks main items; sub items are deleted whatever
        /// the count.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00)) != 0)
                {
                    int _TreeItems = _TreeViewItemCount;
                    if (_ItmId == _ItmMainId)  // Deleting Root Node.
                    {
                        _TreeItems--;
                    }
                    if (_TreeItems > 0)
                    {
                        if (rdbItmMainFlagM.IsChecked == true)
                        {
                            MessageBox.Show(HITMessages.CanNotDeletedForExistenceItems);
                            return;
                        }                    
                    }
                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcAstClient client = HitWcfFactory.Create<svcAstClient>();
                    client.DeleteAstItemsByIdCompleted += new EventHandler<DeleteAstItemsByIdCompletedEventArgs>(DeleteAstItemsById_Completed);
                    client.DeleteAstItemsByIdAsync(ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00)));
                }
                else
                {
                    MessageBox.Show(HITMessages.ChooseItem);
                }
            }
        }

        void DeleteAstItemsById_Completed(object sender, DeleteAstItemsByIdCompletedEventArgs e)
        {
            // "OK" reloads the tree, which also turns off the busy indicator. Any other reply is
            // shown to the user as the message, and the form keeps its data.
            if (e.Result.Equals("OK") == true)
            {
                LoadTree();
            }
            else
            {
                MessageBoxPopUp.Show(e.Result);
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Asks the server to rebuild the order keys, with a two-hour send timeout.
        /// reOrderKey_Completed reloads the tree when the reply is 1.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            // Start of Busyindicator.
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            svcAstClient client = HitWcfFactory.Create<svcAstClient>();
            client.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            client.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            client.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            client.reOrderKeyAsync();
        }

        /// <summary>
        /// The selected flag becomes the current one. The correct flag follows only when no server
        /// flag reply has come in. Choosing main hides the detail area.
        /// </summary>
        private void rdbItmMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (!_GetItmMainFlag)
                {
                    _CorrectMainFlag = 1;
                }
                VisibilityMyFields(Visibility.Collapsed);
            }
            else
            {
                _CurrentMainFlag = 2;
                if (!_GetItmMainFlag)
                {
                    _CorrectMainFlag = 2;
                }
            }
        }

        private void rdbItmMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing sub sets the current flag to 2 and shows the detail area and tab 2.
            if (rdbItmMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (!_GetItmMainFlag)
                {
                    _CorrectMainFlag = 2;
                }
                VisibilityMyFields(Visibility.Visible);
            }
            else
            {
                _CurrentMainFlag = 1;
                if (!_GetItmMainFlag)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }

        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (TreeViewItem item in treeView1.Items)
            {
                ExpandAllTreeViewItems(item);
            }
        }
        /// <summary>
        /// A collapsed node is expanded and then visited again on a later dispatcher pass. On that
        /// pass IsExpanded is true, so the walk goes on into its children.
        /// </summary>
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            if (!currentTreeViewItem.IsExpanded)
            {
                currentTreeViewItem.IsExpanded = true;
                currentTreeViewItem.Dispatcher.BeginInvoke(
                    (Action)(() =>
                    {
                        ExpandAllTreeViewItems(currentTreeViewItem);
                    }));

            }
            else
            {
                foreach (TreeViewItem item in currentTreeViewItem.Items)
                {
                    ExpandAllTreeViewItems(item);
                }
            }
        }

        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            foreach (TreeViewItem item in treeView1.Items)
            {
                CollapseAllTreeViewItems(item);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Walks the whole subtree with an explicit stack instead of recursion, setting every node
        /// to collapsed.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            System.Collections.Generic.Stack<TreeViewItem> stack = new System.Collections.Generic.Stack<TreeViewItem>();
            stack.Push(rootTreeViewItem);
            while (stack.Count != 0)
            {
                TreeViewItem item = stack.Pop();
                item.IsExpanded = false;
                foreach (TreeViewItem childItem in item.Items)
                {
                    stack.Push(childItem);
                }
            }
            MybusyIndicator.IsBusy = false;
        }

        private void btnEditSubItmOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Fills the language texts for tab 3 only on its first focus.
        /// </summary>
        private void ItmTab3_GotFocus(object sender, RoutedEventArgs e)
        {
            if (_IsUpdatedTab3 == 0)
            {
                _LangPermSetting.FillLanuagesControls();
                _IsUpdatedTab3 = 1;
            }
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A row needs a from-date, a quantity above 0 and a total price above 0. For example,
            // quantity "0" shows the data error and adds nothing.
            if (!sp1dtpDateFrom.SelectedDate.HasValue || ToolsShare.Nvl(sp1txtItmQuantity.Text, 0d) <= 0
                || ToolsShare.Nvl(sp1txtItmTotalPrice.Text, 0d) <= 0)
            {
                MessageBox.Show(HITMessages.DataError + " - " +HITMessages.RepeatInDateFrom);
                return;
            }
            txbAddRow.Text = HITMessages.btnAddRow;
            btnAddRow.Focus();

            // The list is created here when no load or ClearField has made one yet.
            if (_ListAstItems_D == null)
            {
                _ListAstItems_D = new ObservableCollection<RENVAREX.Entities.AST.AstItemsD>();
            }
            if (_RowIndex1 == -1)
            {
                // A repeated from-date only shows a warning; the row is still added or updated.
                if (DuplicatedDate())
                {
                    MessageBox.Show(HITMessages.RepeatInDateFrom);
                }
                _ListAstItems_D.Add(new RENVAREX.Entities.AST.AstItemsD());
                _RowIndex1 = _ListAstItems_D.Count - 1;
            }
            else
            {
                if (DuplicatedDate(_RowIndex1))
                {
                    MessageBox.Show(HITMessages.RepeatInDateFrom);
                }

            }

            // Dates are stored as eight-digit year-month-day strings. An empty to-date is stored
            // as "".
            _ListAstItems_D[_RowIndex1].Ast_Itm_D_Date_From = sp1dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd");
            if (sp1dtpDateTo.SelectedDate.HasValue)
            {
                _ListAstItems_D[_RowIndex1].Ast_Itm_D_Date_To = sp1dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
            }
            else
            {
                _ListAstItems_D[_RowIndex1].Ast_Itm_D_Date_To = "";
            }

            _ListAstItems_D[_RowIndex1].Ast_Itm_D_Notes = sp1txtItmNotes.Text;
            _ListAstItems_D[_RowIndex1].Ast_Itm_D_Bar_Code = ToolsShare.Nvl(sp1txtAstItmDBarCode.Text, "");
            _ListAstItems_D[_RowIndex1].Ast_Itm_Quantity = ToolsShare.Nvl(sp1txtItmQuantity.Text, 0d);
            _ListAstItems_D[_RowIndex1].Ast_Itm_Scrap_Price = ToolsShare.Nvl(sp1txtItmScrapPrice.Text, 0d);
            _ListAstItems_D[_RowIndex1].Ast_Itm_Total_Price = ToolsShare.Nvl(sp1txtItmTotalPrice.Text, 0d);
            // A new row carries detail id 0, while an edited row keeps its stored id. Every row
            // gets the current item id, which is 0 before the first save.
            _ListAstItems_D[_RowIndex1].Ast_Itm_D_Id = ToolsShare.Nvl(_Ast_Itm_D_Id, Convert.ToDecimal(0.00));
            _ListAstItems_D[_RowIndex1].Ast_Itm_Id = ToolsShare.Nvl(_ItmId, Convert.ToDecimal(0.00));


            dg1.ItemsSource = _ListAstItems_D;
            DGConverter(); //dg1-Converter
            // Rebinds the grid, then clears the entry fields and sets the index back to -1 for the
            // next row.
            ClearAstItemsD();
        }

        /// <summary>
        /// Checks the from-date against every row except the one at the given index, so an edited
        /// row is not compared with itself.
        /// </summary>
        bool DuplicatedDate(int _RowIndex1)
        {
            int _Count = 0;
            foreach (RENVAREX.Entities.AST.AstItemsD Ast_Itm_D in _ListAstItems_D)
            {
                if (_RowIndex1 != _Count)
                {
                    if (ToolsShare.Nvl(Ast_Itm_D.Ast_Itm_D_Date_From, "").Equals(sp1dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd")))
                    {
                        return true;
                    }
                }
                _Count++;
            }
            return false;
        }

        /// <summary>
        /// Checks the from-date against every row; used when a new row is being added.
        /// </summary>
        bool DuplicatedDate()
        {
            foreach (RENVAREX.Entities.AST.AstItemsD Ast_Itm_D in _ListAstItems_D)
            {
                    if (Ast_Itm_D.Ast_Itm_D_Date_From.Equals(sp1dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd")))
                    {
                        return true;
                    }
            }
            return false;
        }
        private void ClearAstItemsD()
        {
            // Clears the entry fields and returns to add mode.
            sp1dtpDateFrom.SelectedDate = null;
            sp1dtpDateFrom.Text = null;
            sp1dtpDateTo.SelectedDate = null;
            sp1dtpDateTo.Text = null;
            sp1txtItmNotes.Text = "";
            sp1txtAstItmDBarCode.Text = "";
            sp1txtItmQuantity.Text = "";
            sp1txtItmScrapPrice.Text = "";
            sp1txtItmTotalPrice.Text = "";
            _Ast_Itm_D_Id = null;
            _RowIndex1 = -1;
            txbAddRow.Text = HITMessages.btnAddRow;
            btnAddRow.IsEnabled = true;

        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Clears the validation messages and the entry panel, and returns to add mode without
            // touching the grid.
            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            _RowIndex1 = -1;
            txbAddRow.Text = HITMessages.btnAddRow;

        }


        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            var messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_DGRowDele_Closed);
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.YesNoCancel);
        }

        void messageBox_DGRowDele_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // Real delete
                int RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, -1);
                if (ToolsShare.Nvl(_ListAstItems_D[RowIndex].Ast_Itm_D_Id, Convert.ToDecimal(0.00)) != 0)
                {
                    if (_ListDeletedAstItems_D == null)
                    {
                        _ListDeletedAstItems_D = new ObservableCollection<decimal>();
                    }
                    _ListDeletedAstItems_D.Add(_ListAstItems_D[RowIndex].Ast_Itm_D_Id);
                }
                _ListAstItems_D.RemoveAt(RowIndex);
                dg1.ItemsSource = _ListAstItems_D;
            }
            else
            {
                MessageBox.Show(HITMessages.ChooseItem); 
            }
        }
        

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Works only in edit mode. The selected row's index is kept, so the next Add
            // overwrites that row, and the button text changes to the edit wording for the
            // language.
            if (_EnableBtnFields)
            {
                _RowIndex1 = ToolsShare.Nvl(dg1.SelectedIndex, -1);
                RENVAREX.Entities.AST.AstItemsD vAstItemsD = (RENVAREX.Entities.AST.AstItemsD)dg1.SelectedItem;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "تعديل";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Edit";
                }
                FillDataD(vAstItemsD);
            }
        }

        /// <summary>
        /// Copies a detail row into the entry fields. Dates are converted from their eight-digit
        /// form, and an empty date clears the picker. The row's stored id is kept for the next Add.
        /// </summary>
        void FillDataD(RENVAREX.Entities.AST.AstItemsD xAstItemsD)
        {
            if (ToolsShare.Nvl(xAstItemsD.Ast_Itm_D_Date_From, "").Trim().Length > 0)
            {
                sp1dtpDateFrom.DisplayDate = Tools.Char_To_DateTime(xAstItemsD.Ast_Itm_D_Date_From);
                sp1dtpDateFrom.Text = Tools.Char_To_Date(xAstItemsD.Ast_Itm_D_Date_From);
            }
            else
            {
                sp1dtpDateFrom.SelectedDate = null;
                sp1dtpDateFrom.Text = null;
            }
            if (ToolsShare.Nvl(xAstItemsD.Ast_Itm_D_Date_To, "").Trim().Length > 0)
            {
                sp1dtpDateTo.DisplayDate = Tools.Char_To_DateTime(xAstItemsD.Ast_Itm_D_Date_To);
                sp1dtpDateTo.Text = Tools.Char_To_Date(xAstItemsD.Ast_Itm_D_Date_To);
            }
            else
            {
                sp1dtpDateTo.SelectedDate = null;
                sp1dtpDateTo.Text = null;
            }

            sp1txtItmNotes.Text = ToolsShare.Nvl(xAstItemsD.Ast_Itm_D_Notes, "");
            sp1txtAstItmDBarCode.Text = ToolsShare.Nvl(xAstItemsD.Ast_Itm_D_Bar_Code, "");
            sp1txtItmQuantity.Text = ToolsShare.Nvl(xAstItemsD.Ast_Itm_Quantity, "");
            sp1txtItmScrapPrice.Text = ToolsShare.Nvl(xAstItemsD.Ast_Itm_Scrap_Price, "");
            sp1txtItmTotalPrice.Text = ToolsShare.Nvl(xAstItemsD.Ast_Itm_Total_Price, "");
            _Ast_Itm_D_Id = ToolsShare.Nvl(xAstItemsD.Ast_Itm_D_Id, Convert.ToDecimal(0.00));
        }

        /// <summary>
        /// The suffix 1 or 2 picks the account and the prefix picks the searchable column: Num
        /// searches numbers, Name searches names. Text typed in the box becomes the first search
        /// value, but a button click (ButtomFlag true) starts empty for Num1, Name1 and Name2.
        /// Comparisons are upper-cased, so letter case is ignored.
        /// </summary>
        private void SearchAcc(string vType, bool ButtomFlag)
        {
            List<SearchColumnInfo> _ListSearchColumnInfo = new List<SearchColumnInfo>();
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "ACC_ID", ColWidth = 0 });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });


            FloatingWindow1 _FloatingWindow1 = new FloatingWindow1();
            SearchView.SearchLargeData _SearchView = null;
            if (vType.ToUpper() == "Num1".ToUpper() || vType.ToUpper() == "Num2".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                _SearchView = new SearchView.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ListSearchColumnInfo);
                if (vType.ToUpper() == "Num1".ToUpper())
                {
                    if (!ButtomFlag)
                    {
                        _SearchView.SearchValue = txtAccNum1.Text.Trim();
                    }
                }
                else if(vType.ToUpper() == "Num2".ToUpper())
                {
                    _SearchView.SearchValue = txtAccNum2.Text.Trim();
                }
            }
            if (vType.ToUpper() == "Name1".ToUpper() || vType.ToUpper() == "Name2".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "ACC_NAME_A",
                    ColNameE = "ACC_NAME_E",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                _SearchView = new SearchView.SearchLargeData("ACC_SUB", "ALL", "ACC_ID", _ListSearchColumnInfo);
                if (vType.ToUpper() == "Name1".ToUpper())
                {
                    if (!ButtomFlag)
                    {
                        _SearchView.SearchValue = txtAccName1.Text.Trim();
                    }
                }
                else if(vType.ToUpper() == "Name2".ToUpper())
                {
                    if (!ButtomFlag)
                    {
                        _SearchView.SearchValue = txtAccName2.Text.Trim();
                    }
                }
            }
             
            // vType goes with the search as UserState, so frmSearchOneColumn_Closed knows which
            // account to fill.
            _SearchView.UserState = vType;
            _SearchView.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(_SearchView);
            _FloatingWindow1.Width = 400;
            _FloatingWindow1.Height = 400;

            FloatingWinHst.Add(_FloatingWindow1);
            var _DialogTitle = "Window ";
            _FloatingWindow1.Title = _DialogTitle;

            _SearchView.Closed += new EventHandler(frmSearchOneColumn_Closed);
            _SearchView.ShowAndCloseIfOneRowFound();
        }

        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchView = sender as SearchBasic;
            // A confirmed choice fills the id, number and Arabic name of the matching account. A
            // cancelled search sets only that account's id to 0 and leaves its text as it was.
            if (_SearchView.DialogResult == true)
            {
                if (ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Name1".ToUpper() ||
                    ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Num1".ToUpper())
                {
                    _AccId1 = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_ID"], Convert.ToDecimal(0.00));
                    txtAccNum1.Text = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_NUM"], "");
                    txtAccName1.Text = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_NAME_A"], "");
                }
                else if (ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Name2".ToUpper() ||
                    ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_ID"], Convert.ToDecimal(0.00));
                    txtAccNum2.Text = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_NUM"], "");
                    txtAccName2.Text = ToolsShare.Nvl(_SearchView.ReValueDic["ACC_NAME_A"], "");
                }
            }
            else
            {
                if (ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Name1".ToUpper() ||
                    ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Num1".ToUpper())
                {
                    _AccId1 = 0;
                }
                else if (ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Name2".ToUpper() ||
                    ToolsShare.Nvl(_SearchView.UserState, "").ToUpper() == "Num2".ToUpper())
                {
                    _AccId2 = 0;
                }
            }
            tabOrder.FocusOnCurrentControl();
        }

        private void ckbSearchSerial_Unchecked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private void btnAttachment_Click(object sender, RoutedEventArgs e)
        {
            // Opens the image viewer for the current item id in a new floating window, sharing the
            // page's window host.
            window = new FloatingWindow1();
            pgImageViewer content = new pgImageViewer(_ItmId, "pgASTItems", "ASTDocs");
            window.rootGrid.Children.Add(content);
            window.Width = 700;
            window.Height = 400;
            content.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(window);
            window.Show();
        }

        private void sp4txtAddItmNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                // The shared flag is cleared before the item search opens.
                _TextChangedFlag.Value = false;
                SearchItm("NUM");
            }
        }

        private void sp4txtAddItmName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                SearchItm("NAME");
            }

        }

        /// <summary>
        /// Item search in a modal child window instead of the floating host. Num searches numbers
        /// and Name searches names. The picked id goes to _Sp4ItmId.
        /// </summary>
        private void SearchItm(string vType)
        {
            List<SearchColumnInfo> _ListSearchColumnInfo = new List<SearchColumnInfo>();
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "Ast_Itm_ID", ColWidth = 0 });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            ChildWindow1 _ChildWindow = new ChildWindow1();
            SearchView.SearchLargeData _SearchView = null;
            if (vType.ToUpper() == "NUM".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "Ast_Itm_NUM",
                    ColHeaderA = "رقم المادة",
                    ColHeaderE = "Number",
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    ColWidth = 100
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "Ast_Itm_NAME_A",
                    ColNameE = "Ast_Itm_NAME_E",
                    ColHeaderA = "اسم المادة",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                _SearchView = new SearchView.SearchLargeData("INV_ITEM", "SUB", "Ast_Itm_ID", _ListSearchColumnInfo);
            }
            else if (vType.ToUpper() == "NAME".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "Ast_Itm_NUM",
                    ColHeaderA = "رقم المادة",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "Ast_Itm_NAME_A",
                    ColNameE = "Ast_Itm_NAME_E",
                    ColHeaderA = "اسم المادة",
                    ColHeaderE = "Name",
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true,
                    ColWidth = 200
                });
                _SearchView = new SearchView.SearchLargeData("INV_ITEM", "SUB", "Ast_Itm_ID", _ListSearchColumnInfo);
            }
            _SearchView.ChildWindowHosted = _ChildWindow;
            _ChildWindow.rootGrid.Children.Add(_SearchView);
            _ChildWindow.Width = 400;
            _ChildWindow.Height = 400;
            var _DialogTitle = "Window ";
            _ChildWindow.Title = _DialogTitle;

            _SearchView.Closed += new EventHandler(frmSearchItmOneColumn_Closed);
            _SearchView.ShowAndCloseIfOneRowFound();
        }

        void frmSearchItmOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchView = sender as SearchBasic;
            if (_SearchView.DialogResult == true)
            {
                _Sp4ItmId = ToolsShare.Nvl(_SearchView.ReValueDic["Ast_Itm_ID"], Convert.ToDecimal(0.00));
            }
            else
            {
                _Sp4ItmId = 0;
            }
            tabOrder.FocusOnCurrentControl();
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {

        }

        //-----------
        private void txtAccNum1_LostFocus(object sender, RoutedEventArgs e)
        {
            // The account search opens first, then the shared flag is cleared, so the same text
            // does not start a second search.
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num1", false);
                _TextChangedFlag.Value = false;
            }
        }
        //-------------
        private void txtAccName1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name1", false);
                _TextChangedFlag.Value = false;
            }
        }
        //-----------
        private void txtAccNum2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Num2", false);
                _TextChangedFlag.Value = false;
            }
        }
        //-------------
        private void txtAccName2_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                SearchAcc("Name2", false);
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// The search buttons always use the name search with an empty value, so the full account
        /// list is shown.
        /// </summary>
        private void btnAcc2Search_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("Name2", true);
        }

        private void btnAcc1Search_Click(object sender, RoutedEventArgs e)
        {
            SearchAcc("Name1", true);
        }

        /// <summary>
        /// Turns the detail entry area on or off: the add button, the scroll viewer and the grid.
        /// </summary>
        private void EnabledAddToGrid1(bool vVal)
        {
            btnAddRow.IsEnabled = vVal;
            sv1.IsEnabled = vVal;
            dg1.IsEnabled = vVal;
        }

        /// <summary>
        /// Asks for the AST_PLACES combo table; the reply is filtered by table name into
        /// listAstPlaces.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> cmbCollect = new ObservableCollection<ComboEntityParameter>();

            cmbCollect.Add(Tools.AddCombo("AST_PLACES", "AST_PLACE_ID", "AST_PLACE_NAME_A"));

            svcFillComboEntityClient client = HitWcfFactory.Create<svcFillComboEntityClient>();
            client.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            client.FillComboEntityAsync(cmbCollect);
        }

        private void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                listAstPlaces = new ObservableCollection<ComboEntity>();
                foreach (ComboEntity x in listCombos.Where(x => x.tableName.Equals("AST_PLACES")))
                {
                    listAstPlaces.Add(x);
                }
            }
            catch (Exception )
            {

                throw;
            }
        }

        private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }
        //--------
        private void SearchEmp(string vType)
        {
            List<SearchColumnInfo> _ListSearchColumnInfo = new List<SearchColumnInfo>();
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "EMP_ID", ColWidth = 0 });
            _ListSearchColumnInfo.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });

            FloatingWindow1 _FloatingWindow1 = new FloatingWindow1();
            SearchView.SearchLargeData _SearchView = null;
            if (vType.ToUpper() == "Num".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NAME_A_FULL",
                    ColNameE = "EMP_NAME_E_FULL",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200
                });
                _SearchView = new SearchView.SearchLargeData("EMPLOYEES", "NUM", "EMP_ID", _ListSearchColumnInfo);
            }
            if (vType.ToUpper() == "Name".ToUpper())
            {
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NUM",
                    ColHeaderA = "الرقم",
                    ColHeaderE = "Number",
                    ColWidth = 100
                });
                _ListSearchColumnInfo.Add(new SearchColumnInfo
                {
                    ColNameA = "EMP_NAME_A_FULL",
                    ColNameE = "EMP_NAME_E_FULL",
                    ColHeaderA = "الاسم",
                    ColHeaderE = "Name",
                    ColWidth = 200,
                    SearchMode = SearchMode.NumberBeginning,
                    IsSerchable = true
                });
                _SearchView = new SearchView.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", _ListSearchColumnInfo);
            }
            
            _SearchView.UserState = vType;
            _SearchView.FloatingWindowHosted = _FloatingWindow1;
            _FloatingWindow1.rootGrid.Children.Add(_SearchView);
            _FloatingWindow1.Width = 400;
            _FloatingWindow1.Height = 400;

            FloatingWinHst.Add(_FloatingWindow1);
            var _DialogTitle = "Window ";
            _FloatingWindow1.Title = _DialogTitle;

            _SearchView.Closed += new EventHandler(frmSearchOneColumnEmp_Closed);
            _SearchView.ShowAndCloseIfOneRowFound();
        }

        void frmSearchOneColumnEmp_Closed(object sender, EventArgs e)
        {
            SearchBasic _SearchView = sender as SearchBasic;
            // A confirmed choice keeps the employee id; a cancelled search sets it to 0.
            if (_SearchView.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(_SearchView.ReValueDic["EMP_ID"], Convert.ToDecimal(0.00));
            }
            else
            {
                _EmpId = 0;
            }
            tabOrder.FocusOnCurrentControl();
        }

        private void Sp1txtEmpNum_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            // Opens the employee search only when the text changed, then clears the shared flag.
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Num");
                _TextChangedFlag.Value = false;
            }
        }

        private void Sp1txtEmpName_OnLostFocus(object vSender, RoutedEventArgs vE)
        {
            if (_TextChangedFlag.Value)
            {
                SearchEmp("Name");
                _TextChangedFlag.Value = false;
            }
        }

    }
}
