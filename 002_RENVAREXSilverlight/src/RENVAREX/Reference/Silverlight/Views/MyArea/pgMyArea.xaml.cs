/*
 * Maintains a hierarchy of area records. The full list comes from a WCF service and is drawn as a
 * tree; the sub-areas under a chosen main area are shown in a virtualized data grid; users can
 * create, edit, delete and re-index records. Each service call attaches its handler to a new
 * client before the Async call, and the matching completion handler fills the form and a set of
 * private fields (current id, parent id, order key, level, main/sub flags) that later handlers and
 * btnSave_Click read. Tree nodes carry the record id in Tag, so nodes can be found by id and
 * inserted or removed without a full reload. Order keys are chains of 7-character zero-padded
 * segments, so a record's level is its key length divided by 7.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RENVAREX.Silverlight;
using System.ServiceModel;
using RENVAREX.Entities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Search;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.Silverlight.RefMyAreaService;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.IO;
using System.Windows.Controls.Primitives;
using System.ServiceModel.Channels;
using System.Windows.Threading;

namespace RENVAREX.Reference.Silverlight.Views.MyArea
{
    public partial class pgMyArea : Page
    {  
        /// <summary>
        /// Width of one order-key segment, set to 7 in the constructor. Used both to left-pad each
        /// new segment and to derive the level from the key length.
        /// </summary>
        int _OrderKeyLength;

        /// <summary>
        /// Set to 1 by btnEditSubMyAreaOrEditLevel_Click on a nested copy of this page. When
        /// nonzero, EnableBtnFields keeps the number and name boxes disabled and btnSave_Click
        /// skips both main/sub type checks.
        /// </summary>
        public int EditSubMyAreaOrEditLevelFlag
        {
            get { return _EditSubMyAreaOrEditLevelFlag; }
            set { _EditSubMyAreaOrEditLevelFlag = value; }
        }

        /// <summary>
        /// Id of the parent area that the record in the form belongs to, or 0 when none is chosen.
        /// It is the parent id sent on save and the id searched for in the tree when nodes are
        /// added or removed.
        /// </summary>
        decimal? _MyAreaMainId;
        /// <summary>
        /// Order key of the chosen parent. A new child's key is this prefix followed by one more
        /// padded segment.
        /// </summary>
        string _OrderKeyMain;
        decimal? _OldMyAreaMainId;
        /// <summary>
        /// Parent id captured when editing starts (btnEdit_Click or FillData). btnSave_Click
        /// rebuilds the order key and level only when _MyAreaMainId no longer equals it.
        /// </summary>
        decimal? _MyAreaMainIdFirstEditValue;
        /// <summary>
        /// Type chosen in the radio buttons: 1 means main, 2 means sub.
        /// </summary>
        int _CurrentMainFlag;
        /// <summary>
        /// Type the record should have: taken from the loaded record or from the GetMyAreaMainFlag
        /// service call. btnSave_Click refuses to save while it differs from _CurrentMainFlag,
        /// except in nested edit mode.
        /// </summary>
        int _CorrectMainFlag;

        /// <summary>
        /// Id of the record in the form. Zero marks a new, unsaved record, and that 0 is what
        /// SaveAsync receives for an insert.
        /// </summary>
        decimal? _MyAreaId;
        /// <summary>
        /// Id that btnCancel_Click reloads. ClearField keeps the previous id here, so cancelling a
        /// new record returns to the last record shown.
        /// </summary>
        decimal? _OldMyAreaId;
        /// <summary>
        /// Scope passed to the constructor. 0 loads the whole tree; any other value also limits the
        /// accepted parents in FillMainData to that record's subtree.
        /// </summary>
        decimal _MyAreaMainIdScreen;
        /// <summary>
        /// Order key of the scope record, filled by GetMyAreaFromMyAreaId_Completed and used as the
        /// required prefix in FillMainData.
        /// </summary>
        string _MyAreaOrderkeyScreen;
        /// <summary>
        /// Becomes true whenever GetMyAreaMainFlag_Completed runs; it is cleared only when a "New"
        /// request returns an empty result. While it is true, the radio handlers change only
        /// _CurrentMainFlag.
        /// </summary>
        bool _GetMyAreaMainFlag;
       
        int _EnabledFlag;
        bool _EnableBtnFields;
        int _MyAreaLevel;
        string _MyAreaOrderkey;
        string _CreationDate;
        /// <summary>
        /// One-shot timer whose Tick handler, Each_Tick, stops it.
        /// </summary>
        System.Windows.Threading.DispatcherTimer myDispatcherTimer;

        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// Set to 1 by the tree search once a match is found, which ends the recursion. Callers
        /// reset it to 0 before each search.
        /// </summary>
        int _FoundTreeItemFlag;
        /// <summary>
        /// Set by btnSave_Click when a new main-type record is saved; Save_Completed then inserts a
        /// tree node for it and clears the flag.
        /// </summary>
        int _AddNewTreeItemFlag;
        /// <summary>
        /// Child count of the parent from the first SubMyAreaCount call. btnSave_Click uses it as
        /// the next segment number under that parent.
        /// </summary>
        int _TreeViewItemMainItemCount;
        /// <summary>
        /// Child count of the current record from the second SubMyAreaCount call. The delete
        /// confirmation uses it to refuse deleting a main record that still has children.
        /// </summary>
        int _TreeViewItemCount;

        /// <summary>
        /// Output of GetItemFromTag: the node whose Tag matches the searched id, or null.
        /// </summary>
        System.Windows.Controls.TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Tree node of the record in the form. Its header is updated in place on save, and it is
        /// removed on delete.
        /// </summary>
        System.Windows.Controls.TreeViewItem _TreeViewItemCurrentItem;

        /// <summary>
        /// One shared flag object for both number boxes. The TextChangeFlag watchers set it, and
        /// the lost-focus handlers run a lookup only while it is set, then clear it.
        /// </summary>
        RefBool _TextChangedFlag;
        int _EditSubMyAreaOrEditLevelFlag;

        /// <summary>
        /// Record last loaded by a number lookup or search, and the object sent to SaveAsync.
        /// </summary>
        GenMyArea GenMyArea;
        /// <summary>
        /// Flat list returned by ListGenMyArea, replaced on every tree reload.
        /// </summary>
        ObservableCollection<GenMyArea> GenMyAreaAll;
        public FloatingWindowHost FloatingWinHst;
        ToolsSearch toolsSearch;
        TabInexOrder tabOrder;
        /// <summary>
        /// Configures toolsSearch with the view, id column and visible columns for dataGrid1. It
        /// must run before the first Binding call, because the grid handlers later read the row id
        /// through IDColumnName.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;

            toolsSearch.IDColumnName = "MY_AREA_ID";
            toolsSearch.TableNameToSearch = "GEN_MY_AREA_V#ALL";

            List<SearchColumnInfo> lstColInfo = new List<SearchColumnInfo>();

            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID" });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 0 });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColNameE = "MY_AREA_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            lstColInfo.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });
            
            toolsSearch.FillColumnNameInDataGridInfoDic(lstColInfo);

        }
        /// <summary>
        /// Filters the grid to sub-type rows (main flag 2) whose parent id equals vMyAreaId, then
        /// clears the virtual collection and asks for a fresh row count. The constructor's
        /// Binding(0) shows sub rows with parent id 0. Rows arrive through SearchTable_Completed
        /// and dataGrid1_LoadingRow.
        /// </summary>
        private void Binding(decimal vMyAreaId)
        {
            {
                string strWhr = "";
                strWhr += string.Format(" AND {0} = {1} AND MY_AREA_MAIN_FLAG = 2  ", "MY_AREA_MAIN_ID", ToolsShare.Nvl(vMyAreaId, 0));
                toolsSearch.WhereStatement = strWhr;
                toolsSearch.asyncVirtualC.Clear();
                toolsSearch.asyncVirtualC.LoadCount();
            }
        }

        /// <summary>
        /// Handles only results tagged "Binding". Grid columns are created from the first result
        /// and never again, because FlagFirstTime is cleared; the grid is then bound to the virtual
        /// collection.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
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
        /// Rows are fetched lazily: each row the grid is about to display asks the virtual
        /// collection to load that index.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            int index = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(index);

        }

        /// <summary>
        /// Sets default field values and the layout direction for the current language, then
        /// fetches screen permissions. The page stays invisible until GetPerm_Completed applies
        /// them. Grid setup, the tree load for the given scope and, when the scope is nonzero, a
        /// lookup of the scope record's order key all start here asynchronously.
        /// </summary>
        public pgMyArea( decimal vMyAreaMainId)
        {
            _MyAreaMainId = 0;
            _OrderKeyMain = "";
            _OldMyAreaMainId = 0;
            _MyAreaMainIdFirstEditValue = 0;
            _MyAreaId = 0;
            _OldMyAreaId = 0;
            _MyAreaOrderkeyScreen = "";
            _MyAreaOrderkey = "";
            _CreationDate = "";

            _ScreenPerm = "mnuMyArea";
            _OrderKeyLength = 7;
            // A single RefBool is shared so that both TextChangeFlag watchers and the lost-focus
            // handlers read and reset the same value.
            _TextChangedFlag = new RefBool(false);
            GenMyAreaAll = new ObservableCollection<GenMyArea>();
            toolsSearch = new ToolsSearch();
            tabOrder = new TabInexOrder();
            myDispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            // Created here so the first Delay call can stop it without a null check.
            _delay_timer = new System.Windows.Threading.DispatcherTimer();
            _MyAreaMainIdScreen = vMyAreaMainId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                tabControl1.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                tabControl1.FlowDirection = FlowDirection.LeftToRight;
            }



            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting .GetPermCompleted +=new  System.ComponentModel.AsyncCompletedEventHandler( GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Hidden until GetPerm_Completed has applied languages and permissions, so controls
            // that the settings would hide never flash on screen.
            LayoutRoot.Opacity = 0;


            new TextChangeFlag(txtMyAreaNum, _TextChangedFlag);
            new TextChangeFlag(txtMyAreaMainNum, _TextChangedFlag);

            dataGrid1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            BuildColumnInDataGrid();
            Binding(0);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            // The tree list can be large, so this call gets a send timeout of two hours twenty
            // minutes.
            vSvc.Endpoint.Binding.SendTimeout = new System.TimeSpan(2, 20, 0);
            vSvc.ListGenMyAreaCompleted += new EventHandler<ListGenMyAreaCompletedEventArgs>(ListGenMyArea_Completed);
            vSvc.ListGenMyAreaAsync(_MyAreaMainIdScreen);
          

            // A nonzero scope also needs its own order key, which FillMainData uses as the
            // required prefix for any parent the user picks.
            if (_MyAreaMainIdScreen > 0)
            {
                vSvc.GetMyAreaFromMyAreaIdCompleted += new EventHandler<GetMyAreaFromMyAreaIdCompletedEventArgs>(GetMyAreaFromMyAreaId_Completed);
                vSvc.GetMyAreaFromMyAreaIdAsync(_MyAreaMainIdScreen);
            }
            MyValidation();
            MyToolTips();
            txtMyAreaNum.Focus();
            TabOrder();
        }
        /// <summary>
        /// Runs when the permission fetch finishes. It applies language texts and permission
        /// settings to LayoutRoot, then makes the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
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
        /// <summary>
        /// Marks the number, Arabic name, parent number and parent name boxes as required on save.
        /// btnSave_Click raises these errors and stops if the summary shows any.
        /// </summary>
        void MyValidation()
        {
            CustomValidation vCustValidation = new CustomValidation();

            txtMyAreaNum.SetValidation(vCustValidation, ValidationType.NotNullOnSave);
            txtMyAreaNameA.SetValidation(vCustValidation, ValidationType.NotNullOnSave);

            txtMyAreaMainNum.SetValidation(vCustValidation, ValidationType.NotNullOnSave);
            txtMyAreaMainNameA.SetValidation(vCustValidation, ValidationType.NotNullOnSave);

        }
        /// <summary>
        /// Registers the controls in keyboard navigation order: the entry fields first, then the
        /// action buttons. Reordering these calls changes the tab sequence.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtMyAreaNum, "");
            tabOrder.ControlLstAdd(txtMyAreaNameA, "");
            tabOrder.ControlLstAdd(txtMyAreaNameE, "");
            tabOrder.ControlLstAdd(txtMyAreaMainNum, "");
            tabOrder.ControlLstAdd(txtMyAreaMainNameA, "");
            tabOrder.ControlLstAdd(rdbMyAreaMainFlagM, "");
            tabOrder.ControlLstAdd(rdbMyAreaMainFlagS, "");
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
        /// A result of 1 means re-indexing succeeded: the tree is reloaded and FillTree clears the
        /// busy indicator. Any other result only clears the indicator.
        /// </summary>
        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            if (e.Result == 1)
            {
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.ListGenMyAreaCompleted += new EventHandler<ListGenMyAreaCompletedEventArgs>(ListGenMyArea_Completed);
                vSvc.ListGenMyAreaAsync(_MyAreaMainIdScreen);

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
        /// The request's user state selects the mode. "New" sets both flags and the radios from the
        /// service result ("1" is main, anything else non-empty is sub). An empty result keeps the
        /// user's radio choice and clears _GetMyAreaMainFlag. "Update" takes only the correct flag
        /// from the service and the current flag from the radios, so btnSave_Click can catch a
        /// mismatch.
        /// </summary>
        public void GetMyAreaMainFlag_Completed(object sender, GetMyAreaMainFlagCompletedEventArgs e)
        {
            _GetMyAreaMainFlag = true;
            if (ToolsShare.Nvl(e.UserState, "") == "New")
            {
                if (e.Result.Length > 0)
                {

                    if (e.Result == "1")
                    {
                        rdbMyAreaMainFlagM.IsChecked = true;
                        rdbMyAreaMainFlagS.IsChecked = false;

                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }

                    else
                    {
                        rdbMyAreaMainFlagM.IsChecked = false;
                        rdbMyAreaMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    // No answer from the service: the radio handlers are allowed to set the
                    // correct flag again, so the user's choice is what gets validated.
                    _GetMyAreaMainFlag = false;
                    if (rdbMyAreaMainFlagM.IsChecked == true)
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
                txtMyAreaNum.Focus();
       
            }

            if (ToolsShare.Nvl(e.UserState, "") == "Update")
            {
                if (e.Result.Length > 0)
                {
                    // The service answer becomes the required type. For example, a result of "2"
                    // while Main is checked gives current 1 and correct 2, and the save is then
                    // refused.
                    _CorrectMainFlag = ToolsShare.Nvl(e.Result, 0);
                    if (rdbMyAreaMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                    }
                    if (rdbMyAreaMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                    }
                }
                MybusyIndicator.IsBusy = false;
                txtMyAreaMainNameA.Focus();
            }
        }
        public void GetMyAreaFromMyAreaId_Completed(object sender, GetMyAreaFromMyAreaIdCompletedEventArgs e)
        {
            // Only the first matching row is used. Its order key becomes the scope prefix.
            if(e.Result.Count>0)
            { 
                _MyAreaOrderkeyScreen = ToolsShare.Nvl(e.Result[0].My_Area_Orderkey, "");
            }
        }
        /// <summary>
        /// Runs after btnNew_Click. It switches the form into entry mode, clears the record fields
        /// and proposes the next number under the current parent. If the number box still equals
        /// the parent number box (the previous record was its own root), no number is proposed; the
        /// parent fields are cleared instead and the busy indicator is released.
        /// </summary>
        public void GetMaxOfMyAreaNum_Completed(object sender, GetMaxOfMyAreaNumCompletedEventArgs e)
        {

            EnableBtnFields(true);
            ClearField();
            string vMyAreaNum;
            int pad_length;
            long vAddOne;
            // ClearField leaves txtMyAreaNum untouched, so this compares the previous record's
            // number with the parent number.
            if (txtMyAreaMainNum.Text.Trim() != txtMyAreaNum.Text.Trim())
            {
                if (e.Result.Length > 0)
                {
                    vMyAreaNum = e.Result;
                    // The number is incremented while keeping its width. For example, "0099"
                    // becomes 100 and is padded to "0100"; "999" becomes "1000", which is longer
                    // than the pad width and is kept as is. A non-numeric maximum leaves the box
                    // empty.
                    if (ToolsShare.IsNumeric(vMyAreaNum))
                    {
                        pad_length = vMyAreaNum.Length;
                        vAddOne = Int64.Parse(vMyAreaNum) + 1;
                        vMyAreaNum = vAddOne.ToString();
                        vMyAreaNum = vMyAreaNum.PadLeft(pad_length, '0');
                        txtMyAreaNum.Text = vMyAreaNum;
                    }
                    else
                    {
                        txtMyAreaNum.Text = "";
                    }
                }

                // ClearField has just set _MyAreaId to 0, so this branch always asks for the
                // parent's type in "New" mode. Its handler clears the busy indicator.
                if (_MyAreaId == 0)
                {
                    svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                    vSvc.GetMyAreaMainFlagCompleted += new EventHandler<GetMyAreaMainFlagCompletedEventArgs>(GetMyAreaMainFlag_Completed);
                    vSvc.GetMyAreaMainFlagAsync(_MyAreaMainId, "New");
                }
            }
            
            else
            {
                txtMyAreaNum.Text = "";
                _MyAreaMainId = 0;
                _OrderKeyMain = "";
                _OldMyAreaMainId = _MyAreaMainId;
                txtMyAreaMainNum.Text = "";
                txtMyAreaMainNameA.Text = "";
                MybusyIndicator.IsBusy = false;
            }
        }

        public void IsMyAreaNumExistAll_Completed(object sender, IsMyAreaNumExistAllCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the whole tree from the flat list. A row whose id equals its parent id becomes
        /// a top-level node. A row whose parent is the most recent top-level node is attached by
        /// AddNode, which adds its descendants recursively. Example: A(1,1), B(2,1), C(3,2) puts B
        /// under A and C under B, and C is skipped at the top loop because its parent 2 is not the
        /// latest root.
        /// </summary>
        public void FillTree(ListGenMyAreaCompletedEventArgs e)
        {
            decimal? vMyAreaMainId;
            System.Windows.Controls.TreeViewItem vTreeViewItem;

            vMyAreaMainId = 0;
            treeView1.Items.Clear();
            vTreeViewItem = new System.Windows.Controls.TreeViewItem();
            GenMyAreaAll = e.Result;

            // An empty list leaves the tree empty and the form read-only.
            if (GenMyAreaAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }

            // Forces the first row to act as a root even when its parent id differs. A scoped load
            // therefore starts its tree at that row.
            if (GenMyAreaAll[0].My_Area_Main_Id != GenMyAreaAll[0].My_Area_Id)
            {
                GenMyAreaAll[0].My_Area_Main_Id = GenMyAreaAll[0].My_Area_Id;
            }

            foreach (GenMyArea h in GenMyAreaAll)
            {
                if (h.My_Area_Id == h.My_Area_Main_Id)
                {
                    vTreeViewItem = new System.Windows.Controls.TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        vTreeViewItem.Header = h.My_Area_Num + "." + h.My_Area_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        vTreeViewItem.Header = h.My_Area_Num + "." + h.My_Area_Name_E;
                    }
                    vTreeViewItem.Tag = h.My_Area_Id;
                    treeView1.Items.Add(vTreeViewItem);
                    vMyAreaMainId = h.My_Area_Id;
                }

                else if (vMyAreaMainId == h.My_Area_Main_Id)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(h.My_Area_Id, h.My_Area_Num + "." + h.My_Area_Name_A, vTreeViewItem, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(h.My_Area_Id, h.My_Area_Num + "." + h.My_Area_Name_E, vTreeViewItem, e);
                    }
                }
  
            }

            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;

        }



        /// <summary>
        /// Adds one node with the id in Tag and the "number.name" header, then scans the whole list
        /// for rows whose parent is this id and recurses into each. Every node scans every row, so
        /// the work grows with the square of the list size.
        /// </summary>
        void AddNode(decimal? vMyAreaId, string vMyAreaCode, System.Windows.Controls.TreeViewItem ti, ListGenMyAreaCompletedEventArgs e)
        {
            System.Windows.Controls.TreeViewItem chilNode = new System.Windows.Controls.TreeViewItem();
            chilNode.Header = vMyAreaCode;
            chilNode.Tag = vMyAreaId;
            ti.Items.Add(chilNode);


            foreach (GenMyArea h in e.Result)
            {
                if (h.My_Area_Main_Id == vMyAreaId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(h.My_Area_Id, h.My_Area_Num + "." + h.My_Area_Name_A, chilNode, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(h.My_Area_Id, h.My_Area_Num + "." + h.My_Area_Name_E, chilNode, e);
                    }
                }
            }
        }
        /// <summary>
        /// A positive result is the saved record's id. A new main-type record gets a tree node
        /// without reloading the tree. A sub-type save refreshes the grid under its parent instead.
        /// When a child node was added, the two SubMyAreaCount calls finish the work and clear the
        /// busy state; otherwise it is cleared here.
        /// </summary>
        public void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            int vIsCompletedSuccessSubMyAreaCount = 0;
            if (e.Result > 0)
            {
                _MyAreaId = e.Result;
                _OldMyAreaId = _MyAreaId;

                #region   Dynamic Fill TreeView     Insert Code

                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbMyAreaMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        // GetItemFromTag stops at the first match only if the found flag and the
                        // result start cleared, so both are reset first.
                        GetItemFromTag(_MyAreaMainId.ToString());


                        System.Windows.Controls.TreeViewItem vTreeViewItem = new System.Windows.Controls.TreeViewItem();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            vTreeViewItem.Header = txtMyAreaNum.Text + "." + txtMyAreaNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            vTreeViewItem.Header = txtMyAreaNum.Text + "." + txtMyAreaNameE.Text;
                        }

                        // A record whose number equals its parent number is its own root, so after
                        // saving it becomes its own parent.
                        if (txtMyAreaNum.Text.Trim() == txtMyAreaMainNum.Text.Trim())
                        {
                            _MyAreaMainId = _MyAreaId;
                        }

                        vTreeViewItem.Tag = _MyAreaId;
                        
                        // When no node has the parent's id (for example a new root whose parent id
                        // is still 0), the node goes to the top level of the tree.
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(vTreeViewItem);
                        }
                        else
                        {
                            treeView1.Items.Add(vTreeViewItem);
                        }
                        _TreeViewItemCurrentItem = vTreeViewItem;
                       
                        // For a child record the counts must be refreshed so the next save
                        // computes the right order-key segment. The "Save" state tells the last
                        // handler to restore read mode.
                        if (txtMyAreaNum.Text != txtMyAreaMainNum.Text)
                        {
                            vIsCompletedSuccessSubMyAreaCount = 1;
                            svcMyAreaClient vSvcSubMyAreaCount = HitWcfFactory.Create<svcMyAreaClient>();
                            vSvcSubMyAreaCount.SubMyAreaCountCompleted += new EventHandler<SubMyAreaCountCompletedEventArgs>(SubMyAreaCount_Completed);
                            vSvcSubMyAreaCount.SubMyAreaCountAsync(ToolsShare.Nvl(_MyAreaMainId, 0), "Save");
                        }

                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }

                #endregion


                if (rdbMyAreaMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_MyAreaMainId, 0));
                }

                // The edit has been saved, so the parent id captured at edit start no longer
                // applies.
                _MyAreaMainIdFirstEditValue = 0;
            }

            // Finishes the save here only when no count chain was started; otherwise
            // SubMyAreaCountSub_Completed does it.
            if (vIsCompletedSuccessSubMyAreaCount == 0)
            {
                MybusyIndicator.IsBusy = false;
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        /// <summary>
        /// First step of a two-call chain. It stores the parent's child count, then requests the
        /// current record's count and passes the same user state along.
        /// </summary>
        public void SubMyAreaCount_Completed(object sender, SubMyAreaCountCompletedEventArgs e)
        {

            _TreeViewItemMainItemCount = ToolsShare.Nvl(e.Result, 0);

            svcMyAreaClient vSvcSub = HitWcfFactory.Create<svcMyAreaClient>();
            vSvcSub.SubMyAreaCountCompleted += new EventHandler<SubMyAreaCountCompletedEventArgs>(SubMyAreaCountSub_Completed);
            vSvcSub.SubMyAreaCountAsync(ToolsShare.Nvl(_MyAreaId, 0), ToolsShare.Nvl(e.UserState, ""));
        }


        /// <summary>
        /// Final step of the count chain. It stores the current record's child count and clears the
        /// busy indicator. Only a chain started by a save restores read mode and moves focus to
        /// New.
        /// </summary>
        public void SubMyAreaCountSub_Completed(object sender, SubMyAreaCountCompletedEventArgs e)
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
        /// A result of 1 means deleted. A main-type record's node is removed from the top level if
        /// it is its own root, otherwise from its parent node found by id. A sub-type record
        /// refreshes the grid instead. The form is then cleared. A result of -1 means the record
        /// has transactions and cannot be deleted.
        /// </summary>
        public void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            const int IS_IN_TRANSACTION_ERROR = -1;
            if (e.Error != null)
            {
                MybusyIndicator.IsBusy = false;
                MessageBox.Show(e.Error.Message);
                return;
            }
            

            if (e.Result == 1)
            {
                if (rdbMyAreaMainFlagM.IsChecked == true)
                {
                    if (_MyAreaMainId == _MyAreaId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_MyAreaMainId.ToString());

                        _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);

                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else if (rdbMyAreaMainFlagS.IsChecked == true)
                {
                    Binding(ToolsShare.Nvl(_MyAreaMainId, 0));
                }
                txtMyAreaNum.Text = "";
                _MyAreaMainId = 0;
                _OldMyAreaMainId = _MyAreaMainId;
                txtMyAreaMainNum.Text = "";
                txtMyAreaMainNameA.Text = "";
                ClearField();
            }


            MybusyIndicator.IsBusy = false;

            if (e.Result == IS_IN_TRANSACTION_ERROR)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }
        public void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
        }

        public void ListGenMyArea_Completed(object sender, ListGenMyAreaCompletedEventArgs e)
        {
            FillTree(e);
        }

        /// <summary>
        /// Finds the parent node by id, then the current record among that node's direct children,
        /// then starts the two-step count chain without a user state, so read mode is not forced.
        /// If the parent node is not found, no counts are requested and the current node is left
        /// unchanged.
        /// </summary>
        void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_MyAreaMainId.ToString());

            if (_TreeViewItemMainItem != null)
            {
                foreach (System.Windows.Controls.TreeViewItem item in _TreeViewItemMainItem.Items)
                {

                    if (item.Tag.ToString() == _MyAreaId.ToString())
                    {
                        _TreeViewItemCurrentItem = item;
                        break;
                    }
                }

                // Raised here and cleared by SubMyAreaCountSub_Completed at the end of the chain.
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcMyAreaClient vSvcSubMyAreaCount = HitWcfFactory.Create<svcMyAreaClient>();
                vSvcSubMyAreaCount.SubMyAreaCountCompleted += new EventHandler<SubMyAreaCountCompletedEventArgs>(SubMyAreaCount_Completed);
                vSvcSubMyAreaCount.SubMyAreaCountAsync(ToolsShare.Nvl(_MyAreaMainId, 0));
            }

            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        /// <summary>
        /// Handles lookups by typed number. "MyAreaNum" loads the whole record into the form.
        /// "MyAreaMainNum" only sets the parent, then asks for its type: "New" when the form holds
        /// an unsaved record, "Update" when it holds an existing one. An unknown parent number
        /// clears the parent fields and its child count.
        /// </summary>
        public void GetMyAreaFromMyAreaNum_Completed(object sender, GetMyAreaFromMyAreaNumCompletedEventArgs e)
        {
            GenMyArea vGenMyAreaTmp;

            if (e.Result.Count > 0)
            {
                vGenMyAreaTmp = e.Result[0];

                if (e.UserState.ToString() == "MyAreaNum")
                {
                    GenMyArea = vGenMyAreaTmp;
                    FillData(GenMyArea);
                    GetTreeViewItemMainItem();

                    // The text boxes were just filled from code, so the change flag is reset to
                    // keep the next lost-focus event from running another lookup.
                    _TextChangedFlag.Value = false;


                    if (GenMyArea.My_Area_Id == 0)
                    {
                        if (GenMyArea.My_Area_Id != null)
                        {
                            EnableBtnFields(false);
                        }
                    }
                }
                if (e.UserState.ToString() == "MyAreaMainNum")
                {
                    FillMainData(vGenMyAreaTmp);
                    GetTreeViewItemMainItem();
                    if (_MyAreaId == 0)
                    {
                        svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                        vSvc.GetMyAreaMainFlagCompleted += new EventHandler<GetMyAreaMainFlagCompletedEventArgs>(GetMyAreaMainFlag_Completed);
                        vSvc.GetMyAreaMainFlagAsync(_MyAreaMainId, "New");
                    }
                    else
                    {
                        svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                        vSvc.GetMyAreaMainFlagCompleted += new EventHandler<GetMyAreaMainFlagCompletedEventArgs>(GetMyAreaMainFlag_Completed);
                        vSvc.GetMyAreaMainFlagAsync(_MyAreaMainId, "Update");
                    }
                }

            }
            else
            {
                if (e.UserState.ToString() == "MyAreaMainNum")
                {
                    _MyAreaMainId = 0;
                    _OrderKeyMain = "";
                    _OldMyAreaMainId = _MyAreaMainId;
                    txtMyAreaMainNum.Text = "";
                    txtMyAreaMainNameA.Text = "";
                    _TreeViewItemMainItemCount = 0;
                }

                // Nothing was found, but if both numbers match, the record is its own root and
                // must be main type.
                if (txtMyAreaNum.Text.Trim() == txtMyAreaMainNum.Text.Trim())
                {
                    rdbMyAreaMainFlagM.IsChecked = true;
                    rdbMyAreaMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }

            }
            MybusyIndicator.IsBusy = false;
            // After the lookup, focus moves to the name box that belongs to the number box that
            // was searched.
            if (ToolsShare.Nvl(e.UserState, "") == "MyAreaMainNum")
            {
                txtMyAreaMainNameA.Focus();
            }
            else if (ToolsShare.Nvl(e.UserState, "") == "MyAreaNum")
            {
                txtMyAreaNameA.Focus();
            }
        }
        /// <summary>
        /// Shared completion for row fetches. "treeView1_SelectedItemChanged" loads the full record
        /// into the form. "FillMainData" fills only the parent fields. The first row of the result
        /// is read without a count check.
        /// </summary>
        public void GetRowOfMyArea_Completed(object sender, GetRowOfMyAreaCompletedEventArgs e)
        {
            GenMyArea vGenMyAreaTmp = e.Result[0];
            if (e.UserState.ToString() == "treeView1_SelectedItemChanged")
            {
                GenMyArea = vGenMyAreaTmp;
                FillData(GenMyArea);
            }
            if (e.UserState.ToString() == "FillMainData")
            {
                FillMainData(vGenMyAreaTmp);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Copies a loaded record into the form and the private state. It finds its tree nodes and
        /// counts and sets both type flags from the record. The loaded order key and level are
        /// kept, so a save without a parent change leaves them as they were. Finally it fetches the
        /// parent row so the parent fields can be filled.
        /// </summary>
        void FillData(GenMyArea vMyArea)
        {
            _MyAreaId = ToolsShare.Nvl(vMyArea.My_Area_Id, 0);
            _OldMyAreaId = _MyAreaId;

            // Taken as the edit-start parent, so btnSave_Click only recomputes the key when the
            // user actually picks another parent.
            _MyAreaMainIdFirstEditValue = ToolsShare.Nvl(vMyArea.My_Area_Main_Id, 0);
            txtMyAreaNum.Text = ToolsShare.Nvl(vMyArea.My_Area_Num, "");
            txtMyAreaNameA.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_A, "");
            txtMyAreaNameE.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_E, "");
            _MyAreaMainId = ToolsShare.Nvl(vMyArea.My_Area_Main_Id.ToString(), 0);
            _OldMyAreaMainId = _MyAreaMainId;
            // GetTreeViewItemMainItem reads _MyAreaMainId and _MyAreaId, so it must run after both
            // are set.
            GetTreeViewItemMainItem();
            _MyAreaLevel = ToolsShare.Nvl(vMyArea.My_Area_Level, 0);
            _MyAreaOrderkey = ToolsShare.Nvl(vMyArea.My_Area_Orderkey, "");
            if (ToolsShare.Nvl(vMyArea.My_Area_Main_Flag, 0) == 1)
            {
                rdbMyAreaMainFlagM.IsChecked = true;
                rdbMyAreaMainFlagS.IsChecked = false;

                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (ToolsShare.Nvl(vMyArea.My_Area_Main_Flag, 0) == 2)
            {
                rdbMyAreaMainFlagM.IsChecked = false;
                rdbMyAreaMainFlagS.IsChecked = true;

                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            _EnabledFlag = ToolsShare.Nvl(vMyArea.Enabled_Flag, 1);
            // Kept so that a save of an existing record sends back its original creation date.
            _CreationDate = ToolsShare.Nvl(vMyArea.Creation_Date, "");


            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
            // A second round trip for the parent row. GetRowOfMyArea_Completed routes it to
            // FillMainData, and the busy indicator may already be cleared by then.
            vSvc.GetRowOfMyAreaAsync(_MyAreaMainId, "FillMainData");

        }
        /// <summary>
        /// Sets the parent fields from a record. Without a scope any parent is accepted. With a
        /// scope, the parent's order key must start with the scope's key: with scope key "0000003",
        /// a parent key of "00000030000001" is accepted and "00000040000001" clears the parent
        /// fields.
        /// </summary>
        void FillMainData(GenMyArea vMyArea)
        {

            if (_MyAreaMainIdScreen == 0)
            {
                _MyAreaMainId = ToolsShare.Nvl(vMyArea.My_Area_Id, 0);
                _OldMyAreaMainId = _MyAreaMainId;
                txtMyAreaMainNum.Text = ToolsShare.Nvl(vMyArea.My_Area_Num, "");
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtMyAreaMainNameA.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_A, "");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtMyAreaMainNameA.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_E, "");
                }
                _OrderKeyMain = ToolsShare.Nvl(vMyArea.My_Area_Orderkey, "");
            }

            if (_MyAreaMainIdScreen != 0)
            {
                if (ToolsShare.Nvl(vMyArea.My_Area_Orderkey, "").StartsWith(_MyAreaOrderkeyScreen, StringComparison.Ordinal))
                {
                    _MyAreaMainId = ToolsShare.Nvl(vMyArea.My_Area_Id, 0);
                    _OldMyAreaMainId = _MyAreaMainId;
                    txtMyAreaMainNum.Text = ToolsShare.Nvl(vMyArea.My_Area_Num, "");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtMyAreaMainNameA.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_A, "");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtMyAreaMainNameA.Text = ToolsShare.Nvl(vMyArea.My_Area_Name_E, "");
                    }
                    _OrderKeyMain = ToolsShare.Nvl(vMyArea.My_Area_Orderkey, "");
                    return;

                }
                else
                {
                    _MyAreaMainId = 0;
                    _OrderKeyMain = "";
                    txtMyAreaMainNum.Text = "";
                    txtMyAreaMainNameA.Text = "";
                    return;
          
                }
            }
        }
        public void Each_Tick(Object o, EventArgs sender)
        {
            myDispatcherTimer.Stop();
        }
        /// <summary>
        /// Runs the required-field checks and the main/sub consistency checks, then builds the
        /// record. A new or re-parented record gets a fresh order key and level. The record is sent
        /// to SaveAsync, and Save_Completed finishes the work.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            txtMyAreaNum.RaiseValidationError();
            txtMyAreaNameA.RaiseValidationError();
            txtMyAreaNameE.RaiseValidationError();

            txtMyAreaMainNum.RaiseValidationError();
            txtMyAreaMainNameA.RaiseValidationError();



            if (validationSummary.HasDisplayedErrors)
            { return; }

            // For a child record whose parent already has children, outside nested edit mode, a
            // mismatch between the chosen and the required type stops the save with a message in
            // the current language.
            if (_CurrentMainFlag != _CorrectMainFlag && txtMyAreaMainNum.Text.Trim() != txtMyAreaNum.Text.Trim() && _TreeViewItemMainItemCount >= 1 &&_EditSubMyAreaOrEditLevelFlag==0 )
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المنطقة من رئيسي الى فرعي");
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
                        MessageBox.Show("... يجب تغير نوع المنطقة من فرعي الى رئيسي");
                         return;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from sub to main account...");
                    }
                }
                return; 
            }

            // The same type check for a record that is its own root, applied whatever its child
            // count.
            if (_CurrentMainFlag != _CorrectMainFlag && txtMyAreaMainNum.Text.Trim() == txtMyAreaNum.Text.Trim() && _EditSubMyAreaOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBox.Show("... يجب تغير نوع المنطقة من رئيسي الى فرعي");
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
                        MessageBox.Show("... يجب تغير نوع المنطقة من فرعي الى رئيسي");
                        return;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBox.Show("You must change the cost type from sub to main account...");
                    }
                }
                return; 
            }


            GenMyArea = new GenMyArea();
            GenMyArea.My_Area_Id = ToolsShare.Nvl(_MyAreaId, 0);

            // New record. A root gets the next top-level segment: with 4 roots the key is
            // "0000005" and the level is 7/7 = 1. A child gets the parent key plus the next child
            // segment: parent "0000002" with 3 children gives "00000020000004" and level 14/7 = 2.
            if (GenMyArea.My_Area_Id == 0)
            {
                if (rdbMyAreaMainFlagM.IsChecked == true)
                {
                    // Tells Save_Completed to insert a tree node; sub-type records appear in the
                    // grid, not the tree.
                    _AddNewTreeItemFlag = 1;
                }

                if (txtMyAreaNum.Text == txtMyAreaMainNum.Text)
                {
                    _MyAreaOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    _MyAreaOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }

                _MyAreaLevel = _MyAreaOrderkey.Length / _OrderKeyLength;
            }
            else
            {
                if (rdbMyAreaMainFlagM.IsChecked == true)
                {

                    // An existing main record's node header is updated in place to the new number
                    // and name.
                    if (_TreeViewItemCurrentItem != null)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _TreeViewItemCurrentItem.Header = txtMyAreaNum.Text + "." + txtMyAreaNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            _TreeViewItemCurrentItem.Header = txtMyAreaNum.Text + "." + txtMyAreaNameE.Text;
                        }
                    }
                }


                // The parent changed during this edit, so the key and level are rebuilt the same
                // way as for a new record. Otherwise the stored key and level are sent unchanged.
                if (_MyAreaMainId != _MyAreaMainIdFirstEditValue)
                {
                    if (txtMyAreaNum.Text == txtMyAreaMainNum.Text)
                    {
                        _MyAreaOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _MyAreaOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _MyAreaLevel = _MyAreaOrderkey.Length / _OrderKeyLength;
                }
            }

            GenMyArea.My_Area_Num = ToolsShare.Nvl(txtMyAreaNum.Text.Trim(), "");
            GenMyArea.My_Area_Name_A = ToolsShare.Nvl(txtMyAreaNameA.Text.Trim(), "");
            GenMyArea.My_Area_Name_E = ToolsShare.Nvl(txtMyAreaNameE.Text.Trim(), "");
            GenMyArea.My_Area_Main_Id = ToolsShare.Nvl(_MyAreaMainId, 0);
            if (rdbMyAreaMainFlagM.IsChecked == true)
            {
                GenMyArea.My_Area_Main_Flag = 1;
            }
            else if (rdbMyAreaMainFlagS.IsChecked == true)
            {
                GenMyArea.My_Area_Main_Flag = 2;
            }

            GenMyArea.My_Area_Level = ToolsShare.Nvl(_MyAreaLevel, 0);
            GenMyArea.My_Area_Orderkey = ToolsShare.Nvl(_MyAreaOrderkey, "");
            GenMyArea.Enabled_Flag = ToolsShare.Nvl(_EnabledFlag, 1);
            // Nvl supplies today's date in yyyyMMdd form as the fallback creation date.
            GenMyArea.Creation_Date = ToolsShare.Nvl(_CreationDate, DateTime.Now.ToString("yyyyMMdd"));

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            vSvc.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            vSvc.SaveAsync(GenMyArea);
        }
        /// <summary>
        /// Searches the whole tree for the node whose Tag, as a string, equals tag. Top-level items
        /// are checked first, then each subtree in order. The match is stored in
        /// _TreeViewItemMainItem with the found flag set, and callers must clear both first. The
        /// tag string must be formatted the same way as the decimal stored in Tag.
        /// </summary>
        public void GetItemFromTag(string tag)
        {

            foreach (System.Windows.Controls.TreeViewItem item in treeView1.Items)
            {

                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    break;
                }
                else
                {
                    AllTreeViewItems(item, tag);
                }
            }

        }
        /// <summary>
        /// Depth-first search of one subtree. It returns as soon as the found flag is set, so later
        /// siblings are skipped once any match exists.
        /// </summary>
        void AllTreeViewItems(System.Windows.Controls.TreeViewItem currentTreeViewItem, string tag)
        {

            foreach (System.Windows.Controls.TreeViewItem item in currentTreeViewItem.Items)
            {

                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    return;
                }
                if (_FoundTreeItemFlag == 1)
                {
                    return;
                }
                AllTreeViewItems(item, tag);
            }

        }
        DispatcherTimer _delay_timer;
        /// <summary>
        /// Runs action once after ms milliseconds. The previous timer is stopped, so a pending call
        /// is dropped: Delay(300, a) followed 100 ms later by Delay(300, b) runs only b, at about
        /// 400 ms. The first Tick handler stops the new timer, so it fires once.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            _delay_timer = new DispatcherTimer();

            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            _delay_timer.Tick += (o, a) => _delay_timer.Stop();
            _delay_timer.Tick += action;
            _delay_timer.Start();
            return;
        }

        /// <summary>
        /// Acts only if the parent number was edited. A number different from the record's own
        /// starts a parent lookup. The same number makes the record its own root: parent 0 for an
        /// unsaved record, its own id otherwise. The name is copied into the parent name box and
        /// the type is set to main.
        /// </summary>
        private void txtMyAreaMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtMyAreaMainNum.Text.Trim().Length > 0)
                {
                    if (txtMyAreaMainNum.Text.Trim() != txtMyAreaNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                        vSvc.GetMyAreaFromMyAreaNumCompleted += new EventHandler<GetMyAreaFromMyAreaNumCompletedEventArgs>(GetMyAreaFromMyAreaNum_Completed);
                        vSvc.GetMyAreaFromMyAreaNumAsync(txtMyAreaMainNum.Text, "MyAreaMainNum");

                    }

                    else
                    {
                        if (_MyAreaId == 0)
                        {
                            _MyAreaMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _MyAreaMainId = _MyAreaId;
                        }

                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtMyAreaMainNameA.Text = txtMyAreaNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtMyAreaMainNameA.Text = txtMyAreaNameE.Text;
                        }

                        if (txtMyAreaNum.Text.Trim() == txtMyAreaMainNum.Text.Trim())
                        {
                            rdbMyAreaMainFlagM.IsChecked = true;
                            rdbMyAreaMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }

                _TextChangedFlag.Value = false;
            }

        }
        /// <summary>
        /// Looks up the typed number only after an edit. When both number boxes are empty, the
        /// parent child count is reset so a later save numbers from 1.
        /// </summary>
        private void txtMyAreaNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtMyAreaNum.Text.Trim().Length > 0)
                {
                    svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                    vSvc.GetMyAreaFromMyAreaNumCompleted += new EventHandler<GetMyAreaFromMyAreaNumCompletedEventArgs>(GetMyAreaFromMyAreaNum_Completed);
                    vSvc.GetMyAreaFromMyAreaNumAsync(txtMyAreaNum.Text, "MyAreaNum");

                }
                else if (txtMyAreaMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }
                _TextChangedFlag.Value = false;
            }
        }
        /// <summary>
        /// Enter forces the same lookup as losing focus, even when the change flag is not set.
        /// </summary>
        private void txtMyAreaNum_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtMyAreaNum.Text.Trim().Length > 0)
                {

                    svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                    vSvc.GetMyAreaFromMyAreaNumCompleted += new EventHandler<GetMyAreaFromMyAreaNumCompletedEventArgs>(GetMyAreaFromMyAreaNum_Completed);
                    vSvc.GetMyAreaFromMyAreaNumAsync(txtMyAreaNum.Text, "MyAreaNum");

                }
                else if (txtMyAreaMainNum.Text.Trim().Length == 0)
                {
                    _TreeViewItemMainItemCount = 0;
                }
            }

        }

 
       
        private void txtMyAreaMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// Asks for the highest number under the current parent. GetMaxOfMyAreaNum_Completed
        /// prepares the blank form and releases the busy indicator set here.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            vSvc.GetMaxOfMyAreaNumCompleted += new EventHandler<GetMaxOfMyAreaNumCompletedEventArgs>(GetMaxOfMyAreaNum_Completed);
            vSvc.GetMaxOfMyAreaNumAsync(_MyAreaMainId);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

        }
        /// <summary>
        /// Resets the record-level fields for a new entry. The number and parent boxes are kept, so
        /// a new record defaults to the same parent. The current id moves to _OldMyAreaId so Cancel
        /// can return to it.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldMyAreaId = _MyAreaId;
            _MyAreaId = 0;
            txtMyAreaNum.Focus();
            txtMyAreaNameA.Text = "";
            txtMyAreaNameE.Text = "";
            _MyAreaLevel = 0;
            _MyAreaOrderkey = "";
            rdbMyAreaMainFlagM.IsChecked = true;
            rdbMyAreaMainFlagS.IsChecked = false;
            _EnabledFlag = 1;
            _CreationDate = "";
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _Lng = CommonValues.Lng;
        }

        /// <summary>
        /// Opens a search window over the area view with the number and name as searchable text
        /// columns. The choice comes back through frmSearchLargeData_Closed.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> lstColAlias = new List<SearchColumnInfo>();
            lstColAlias.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_ID", ColWidth = 0 });
            lstColAlias.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            lstColAlias.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 100 });
            lstColAlias.Add(new SearchColumnInfo() { ColNameA = "MY_AREA_NAME_A", ColNameE = "MY_AREA_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.Text, IsSerchable = true, ColWidth = 200 });

            ChildWindow1 vSrchWindow = new ChildWindow1();
            SearchLargeData frmSearchLargeData = null;
            frmSearchLargeData = new SearchLargeData("GEN_MY_AREA_V", "ALL", "MY_AREA_ID", lstColAlias);
            frmSearchLargeData.ChildWindowHosted = vSrchWindow;
            vSrchWindow.rootGrid.Children.Add(frmSearchLargeData);
            vSrchWindow.Width = 400;
            vSrchWindow.Height = 400;
            string title = "Window ";
            vSrchWindow.Title = title;
            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeData_Closed);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();

        }

        /// <summary>
        /// On a confirmed choice, the returned id is loaded with the same user state a tree
        /// selection uses, so the whole record fills the form.
        /// </summary>
        private void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic frmSearchLargeData = sender as SearchBasic;

            if (frmSearchLargeData.DialogResult == true)
            {
                _MyAreaId = ToolsShare.Nvl(frmSearchLargeData.ReValue, 0);

                _OldMyAreaId = _MyAreaId;
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
                vSvc.GetRowOfMyAreaAsync(_MyAreaId, "treeView1_SelectedItemChanged");
                txtMyAreaNum.Focus();

            }
        }

        /// <summary>
        /// True means entry mode: input fields, Save and Cancel are enabled and the navigation
        /// buttons disabled. False reverses both groups. In nested edit mode the number and name
        /// boxes and most buttons stay disabled either way, and only the parent, the type and
        /// Save/Cancel follow the value.
        /// </summary>
        void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            if (_EditSubMyAreaOrEditLevelFlag == 0)
            {



                txtMyAreaNameA.IsEnabled = vVal;
                txtMyAreaNameE.IsEnabled = vVal;
                txtMyAreaMainNum.IsEnabled = vVal;
                txtMyAreaMainNameA.IsEnabled = vVal;
                rdbMyAreaMainFlagM.IsEnabled = vVal;
                rdbMyAreaMainFlagS.IsEnabled = vVal;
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
                btnEditSubMyAreaOrEditLevel.IsEnabled = !vVal;


            }
            else
            {

                txtMyAreaNum.IsEnabled = false;
                txtMyAreaNameA.IsEnabled = false;
                txtMyAreaNameE.IsEnabled = false;
                txtMyAreaMainNum.IsEnabled = vVal;
                txtMyAreaMainNameA.IsEnabled = vVal;
                rdbMyAreaMainFlagM.IsEnabled = vVal;
                rdbMyAreaMainFlagS.IsEnabled = vVal;
                btnSave.IsEnabled = vVal;
                btnCancel.IsEnabled = vVal;
                btnNew.IsEnabled = false;

                btnDelete.IsEnabled = false;
                btnEdit.IsEnabled = !vVal;
                btnPrint.IsEnabled = false;
                btnSearch.IsEnabled = !vVal;

                btnPrint.IsEnabled = false;

                btnReindex.IsEnabled = false;
                btnCollapseAll.IsEnabled = false;
                btnExpandAll.IsEnabled = false;
                btnEditSubMyAreaOrEditLevel.IsEnabled = false;
            }
        }
        /// <summary>
        /// Reloads the last shown record, if there is one, and always returns to read mode.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldMyAreaId != 0)
            {

              
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
                vSvc.GetRowOfMyAreaAsync(_OldMyAreaId, "treeView1_SelectedItemChanged");
            }
            EnableBtnFields(false);
        }
        /// <summary>
        /// Editing needs a loaded record. The current parent is captured so btnSave_Click can tell
        /// whether the record was moved.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtMyAreaNum.Text.Trim().Length == 0 || ToolsShare.Nvl(_MyAreaId, 0) == 0)
            {
                MessageBox.Show("لا يوجد شيئ للتعديل");
                return;
            }

            _OldMyAreaId = _MyAreaId;

            _MyAreaMainIdFirstEditValue = _MyAreaMainId;
            EnableBtnFields(true);
            txtMyAreaNum.Focus();
        }
        /// <summary>
        /// Shows a confirmation in the current language. The deletion itself runs in
        /// messageBox_Closed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {

            if (ToolsShare.Nvl(_MyAreaId, 0) != 0)
            {
                MessageBoxPopUp vMessage = new MessageBoxPopUp();
                vMessage.Closed += new EventHandler(messageBox_Closed);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    vMessage.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    vMessage.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
                    return;
                }
            }
            else
            {
                MessageBox.Show("يجب اختيار المنطقة");
            }
        }
        /// <summary>
        /// Uses the child count from the last count chain. For a record that is its own root, one
        /// is subtracted before the check, so a count of 1 becomes 0 and deletion is allowed. A
        /// main-type record with a remaining positive count cannot be deleted.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {

            MessageBoxPopUp messageBoxPopUp = sender as MessageBoxPopUp;
            if (messageBoxPopUp.DialogResult == true)
            {
               

                int TreeViewItemMainItemCount = _TreeViewItemCount;
                if (_MyAreaId == _MyAreaMainId)
                {
                    TreeViewItemMainItemCount = TreeViewItemMainItemCount - 1;
                }
                if (TreeViewItemMainItemCount > 0)
                {
                    if (rdbMyAreaMainFlagM.IsChecked == true)
                    {
                        MessageBox.Show("لا يمكن حذفة لوجود مناطق تحته");
                        return;
                    }
                }


                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                vSvc.DeleteAsync(_MyAreaId);




            }
        }

        /// <summary>
        /// Asks the service to rebuild the order keys, with a two-hour timeout.
        /// reOrderKey_Completed reloads the tree afterwards.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            vSvc.Endpoint.Binding.SendTimeout = new System.TimeSpan(2, 0, 0);
            vSvc.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            vSvc.reOrderKeyAsync();
        }
        #region  Radio_checked
        /// <summary>
        /// Keeps _CurrentMainFlag in line with the radios. _CorrectMainFlag follows only while
        /// _GetMyAreaMainFlag is false, so a type required by the service stays in force.
        /// </summary>
        private void rdbMyAreaMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbMyAreaMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (_GetMyAreaMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
            else
            {
                _CurrentMainFlag = 2;
                if (_GetMyAreaMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
        }
        private void rdbMyAreaMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbMyAreaMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (_GetMyAreaMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
            else
            {
                _CurrentMainFlag = 1;
                if (_GetMyAreaMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }
        #endregion


        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            for (int node = 0; node < treeView1.Items.Count; node++)
            {
                System.Windows.Controls.TreeViewItem item = (System.Windows.Controls.TreeViewItem)treeView1.Items[node];
                ExpandAllTreeViewItems(item);
            }
        }
        /// <summary>
        /// A collapsed item is expanded and the same call is queued again on the dispatcher, so its
        /// child containers exist before the recursion descends. On the second pass the item is
        /// already expanded, and the call recurses into each child.
        /// </summary>
        private void ExpandAllTreeViewItems(System.Windows.Controls.TreeViewItem currentTreeViewItem)
        {
            if (currentTreeViewItem.IsExpanded ==false)
            {
                currentTreeViewItem.IsExpanded = true;
                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() => ExpandAllTreeViewItems(currentTreeViewItem)));   
                return;
            }
            for (int node = 0; node < currentTreeViewItem.Items.Count; node++)
            {
                System.Windows.Controls.TreeViewItem item = (System.Windows.Controls.TreeViewItem)currentTreeViewItem.Items[node];

                ExpandAllTreeViewItems(item);
            }
        }


        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
            for (int node = 0; node < treeView1.Items.Count; node++)
            {
                System.Windows.Controls.TreeViewItem item = (System.Windows.Controls.TreeViewItem)treeView1.Items[node];

                CollapseAllTreeViewItems(item);

            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Collapses a subtree iteratively with an explicit stack, visiting every descendant
        /// without deep recursion.
        /// </summary>
        private void CollapseAllTreeViewItems(System.Windows.Controls.TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;
       

            Stack<System.Windows.Controls.TreeViewItem> stack = new Stack<System.Windows.Controls.TreeViewItem>();
            stack.Push(rootTreeViewItem);
            while (stack.Count != 0)
            {
                System.Windows.Controls.TreeViewItem currentItem = stack.Pop();
                currentItem.IsExpanded = false;
                foreach (System.Windows.Controls.TreeViewItem child in currentItem.Items)
                {
                    stack.Push(child);
                }


            }
            MybusyIndicator.IsBusy = false;
        }



        /// <summary>
        /// Opens a second copy of this page for the same scope in a child window. The flag is set
        /// right after construction, before any service completion runs, so FillTree's later
        /// EnableBtnFields call already applies the nested-mode limits.
        /// </summary>
        private void btnEditSubMyAreaOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow1 vChildWindow = new ChildWindow1();
            pgMyArea vpgMyArea = new pgMyArea( _MyAreaMainIdScreen); ;
            vpgMyArea.EditSubMyAreaOrEditLevelFlag = 1;
            vChildWindow.rootGrid.Children.Add(vpgMyArea);
            vChildWindow.Width = 990;
            vChildWindow.Height = 550;
            string title = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                title = "المناطق";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                title = "My area";
            
            }
            vChildWindow.Title = title;
            vChildWindow.Show();
        }

        /// <summary>
        /// Enter on a grid row loads that row's record, using the id column set in
        /// BuildColumnInDataGrid.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Enter)
            {
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
                vSvc.GetRowOfMyAreaAsync(ToolsShare.Nvl(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName], 0), "treeView1_SelectedItemChanged");
            }
        }

   

        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
            vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
            vSvc.GetRowOfMyAreaAsync(ToolsShare.Nvl(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName], 0), "treeView1_SelectedItemChanged");
        }

        /// <summary>
        /// Double-clicking a node shows that node's sub-type children in the grid and loads the
        /// node's record. The node is remembered as the current item for later header updates and
        /// removal.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {

                Binding(ToolsShare.Nvl(((System.Windows.Controls.TreeViewItem)treeView1.SelectedItem).Tag.ToString(), 0));
                _TreeViewItemCurrentItem = (System.Windows.Controls.TreeViewItem)treeView1.SelectedItem;
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                svcMyAreaClient vSvc = HitWcfFactory.Create<svcMyAreaClient>();
                vSvc.GetRowOfMyAreaCompleted += new EventHandler<GetRowOfMyAreaCompletedEventArgs>(GetRowOfMyArea_Completed);
                vSvc.GetRowOfMyAreaAsync(ToolsShare.Nvl(((System.Windows.Controls.TreeViewItem)treeView1.SelectedItem).Tag.ToString(), 0), "treeView1_SelectedItemChanged");
            }


        }

        /// <summary>
        /// For a record that is its own root, the parent name box follows the name in the current
        /// language.
        /// </summary>
        private void txtMyAreaNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtMyAreaNum.Text == txtMyAreaMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtMyAreaMainNameA.Text = txtMyAreaNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtMyAreaMainNameA.Text = txtMyAreaNameE.Text;
                }
            }
        }

        private void txtMyAreaNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtMyAreaNum.Text == txtMyAreaMainNum.Text)
            {


                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtMyAreaMainNameA.Text = txtMyAreaNameA.Text;

                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtMyAreaMainNameA.Text = txtMyAreaNameE.Text;
                }
            }
        }

        

    }
}
