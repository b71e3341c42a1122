/*
 * Maintains a hierarchy of item search keys on a Silverlight page. The page shows a tree of all
 * keys, a virtualized grid of the sub keys under one main key, and a form for adding, editing,
 * moving and deleting a single key through asynchronous WCF calls. Every service call creates a
 * fresh client, attaches a completion handler and passes a user-state string ("New", "Update",
 * "ItmKeyNum", "ItmKeyMainNum", "Save", "FillMainData", ...) that the shared handler uses to
 * choose its branch. Form state is kept in private fields rather than bindings: current and main
 * key ids, order key and level, the main/sub flag as picked and as read from the server, and
 * cached child counts. Each handler relies on what earlier handlers left in those fields. A key
 * whose number equals its main key's number is treated as a root, and order keys grow by one
 * seven-character zero-padded segment per level.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
//
using System.Collections.Generic;
using System.Collections.ObjectModel;
//
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;
//
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.INV;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
//
using RENVAREX.Silverlight.InvItemsSearchKeyService;
using RENVAREX.Silverlight;
using System.Windows.Threading;
using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Inv
{
    public partial class pgItemsSearchKey : Page
    {
        #region Variables 
        /// <summary>
        /// Width of one level's segment in an order key. A root's order key is one padded segment,
        /// a child's is its main key's order key plus one more segment, and the level is the order
        /// key length divided by this value. Segment padding and level arithmetic therefore both
        /// depend on it.
        /// </summary>
        private int _OrderKeyLength = 7;

        /// <summary>
        /// Id of the main (parent) key for the record in the form. For a root key it equals the
        /// key's own id, and 0 means no main key is chosen. FillData, FillMainData, the main-number
        /// lost-focus handler, Save_Completed and Delete_Completed all write it.
        /// </summary>
        private decimal? _ItmKeyMainId = 0;
        /// <summary>
        /// Order key of the chosen main key. A new child's order key is this string followed by the
        /// next padded sibling number.
        /// </summary>
        private string _OrderKeyMain = "";
        private decimal? _OldItmKeyMainId = 0;
        /// <summary>
        /// Main id captured when a record loads in FillData or editing starts in btnEdit_Click.
        /// btnSave_Click compares it with _ItmKeyMainId to see whether the key was moved under
        /// another main and needs a new order key. Save_Completed resets it to 0.
        /// </summary>
        private decimal? _ItmKeyMainIdFirstEditValue = 0;
        /// <summary>
        /// Main/sub type as currently chosen with the radio buttons: 1 for main
        /// (rdbItmKeyMainFlagM), 2 for sub (rdbItmKeyMainFlagS).
        /// </summary>
        private int _CurrentMainFlag;
        /// <summary>
        /// Type that btnSave_Click compares with _CurrentMainFlag. While _GetItmKeyMainFlag is
        /// false, the radio handlers keep both equal. After a server flag has been read, this holds
        /// the server value, so toggling a radio makes them differ and Save runs its type-change
        /// checks.
        /// </summary>
        private int _CorrectMainFlag;

        /// <summary>
        /// Id of the key in the form. A value of 0 marks a new key, which btnSave_Click sends with
        /// id 0 and which Save_Completed replaces with the id the service returns.
        /// </summary>
        private decimal? _ItmKeyId = 0;
        /// <summary>
        /// Id that Cancel reloads. ClearField copies the outgoing _ItmKeyId here before zeroing it,
        /// so cancelling a new entry brings back the record that was shown before New was pressed.
        /// </summary>
        private decimal? _OldItmKeyId = 0;
        /// <summary>
        /// Main key id given to the constructor. A nonzero value scopes the tree list to it and
        /// makes FillMainData accept only main keys whose order key starts with this key's order
        /// key.
        /// </summary>
        decimal _ItmKeyMainIdScreen;
        /// <summary>
        /// Order key of _ItmKeyMainIdScreen, set by GetItmKeyFromItmKeyId_Completed and used as the
        /// prefix test in FillMainData.
        /// </summary>
        string _ItmKeyOrderkeyScreen = "";

        /// <summary>
        /// Becomes true once GetItmKeyMainFlag_Completed runs. From then on the radio handlers stop
        /// copying the radio choice into _CorrectMainFlag. The "New" branch of that handler sets it
        /// back to false when the server returned an empty string.
        /// </summary>
        bool _GetItmKeyMainFlag = false;
        /// <summary>
        /// Enabled flag of the loaded record, passed back unchanged on save. ClearField sets it to
        /// 1 for new keys.
        /// </summary>
        int _EnabledFlag;

        bool _EnableBtnFields;
        /// <summary>
        /// Level and order key of the current key. FillData reads them from the record, and
        /// btnSave_Click recomputes them for a new key or for a key moved to another main.
        /// </summary>
        int _ItmKeyLevel;
        string _ItmKeyOrderkey = "";

        string _CreationDate = "";
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// Screen permission name passed to LangPermSetting to load this page's language texts and
        /// permissions.
        /// </summary>
        string _ScreenPerm = "mnuItemsSearchKey ";

        /// <summary>
        /// Search state for GetItemFromTag. Once it is 1, AllTreeViewItems stops descending, so
        /// every caller resets it to 0 (and _TreeViewItemMainItem to null) before a search and
        /// again afterwards.
        /// </summary>
        int _FoundTreeItemFlag = 0;
        /// <summary>
        /// Set by btnSave_Click when a new key is saved with the main radio checked. It tells
        /// Save_Completed to insert a tree node for the returned id.
        /// </summary>
        int _AddNewTreeItemFlag = 0;
        /// <summary>
        /// SubItmKeyCount result for the main key. It is used as the sibling count when a child's
        /// order key is built (count + 1 becomes the new segment), and a value of at least 1 blocks
        /// a type change on a child key in btnSave_Click.
        /// </summary>
        int _TreeViewItemMainItemCount = 0;
        /// <summary>
        /// SubItmKeyCount result for the current key. The delete confirmation uses it to refuse
        /// deleting a main key that still has keys counted under it.
        /// </summary>
        int _TreeViewItemCount = 0;
        /// <summary>
        /// Node found by the last GetItemFromTag search, normally the main key's node. Callers
        /// clear it after use.
        /// </summary>
        TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Tree node of the key in the form. btnSave_Click rewrites its header and Delete_Completed
        /// removes it from the tree, so it must point at the right node before those run.
        /// </summary>
        TreeViewItem _TreeViewItemCurrentItem;

        /// <summary>
        /// Changed-text flag shared by the TextChangeFlag helpers of both number boxes. The
        /// lost-focus handlers look a number up only while it is true and reset it afterwards.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Nonzero when the page is opened in the restricted mode of
        /// btnEditSubItmKeyOrEditLevel_Click. EnableBtnFields then keeps number and names locked,
        /// and btnSave_Click skips its type-change checks.
        /// </summary>
        int _EditSubItmKeyOrEditLevelFlag;

        /// <summary>
        /// Set by the opener after construction. The first EnableBtnFields call comes later from
        /// FillTree, when the asynchronous list arrives, so it already sees the value.
        /// </summary>
        public int EditSubItmKeyOrEditLevelFlag
        {
            get { return _EditSubItmKeyOrEditLevelFlag; }
            set { _EditSubItmKeyOrEditLevelFlag = value; }
        }

        /// <summary>
        /// Record most recently read from, or about to be sent to, the service.
        /// GetRowOfItmKey_Completed and GetItmKeyFromItmKeyNum_Completed overwrite it, and
        /// FillMainData reads its id.
        /// </summary>
        InvItemsSearchKey _ItemsSearchKey;

        /// <summary>
        /// Flat list from the last ListInvItemsSearchKey reply, in server order. FillTree builds
        /// the whole tree from it.
        /// </summary>
        ObservableCollection<InvItemsSearchKey> _ObsInvItemsSearchKeyAll = new ObservableCollection<InvItemsSearchKey>();
        #endregion

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Drives the virtual grid: column setup, the WHERE filter set by Binding, the first-time
        /// column flag and row-by-row loading.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        TabInexOrder tabOrder = new TabInexOrder();
        DispatcherTimer myDispatcherTimer = new DispatcherTimer();
     

        #region New , Edit, Delete, Save, Cancel, Search, Print,
        /// <summary>
        /// Builds the page for a main-key scope, where 0 means no scope. Permissions, the key list
        /// and the scope's order key are all requested asynchronously, and each reply is handled by
        /// its own method. The constructor only wires handlers, starts requests and sets up
        /// validation, tooltips and tab order.
        /// </summary>
        public pgItemsSearchKey(decimal itmKeyMainId)
        {
            _ItmKeyMainIdScreen = itmKeyMainId;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // Layout direction follows the session language: right-to-left for Arabic,
            // left-to-right for English. Any other value leaves the defaults.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                tabControl1.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                tabControl1.FlowDirection = FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // permission settings and sets the opacity back to 1.
            this.LayoutRoot.Opacity = 0;

            // Both boxes report into the same flag, so a change in either one marks a lookup as
            // pending for the next lost-focus event.
            new TextChangeFlag(txtItmKeyNum, _TextChangedFlag);
            new TextChangeFlag(txtItmKeyMainNum, _TextChangedFlag);

            // Grid rows are not loaded in one batch. Each row's data is requested by index as the
            // DataGrid prepares that row.
            dataGrid1.LoadingRow += dataGrid1_LoadingRow;
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            // Columns must be registered with toolsSearch before Binding starts the row count.
            // Binding(0) initially lists sub keys whose main id is 0.
            BuildColumnInDataGrid();
            Binding(0);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // The send timeout is set to two hours twenty minutes for this client. The list reply
            // goes to FillTree, which clears the busy indicator shown just above.
            InvItemsSearchKeyService.svcItemsSearchKeyClient ListInvItemsSearchKeyS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            ListInvItemsSearchKeyS.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            ListInvItemsSearchKeyS.ListInvItemsSearchKeyCompleted += new EventHandler<InvItemsSearchKeyService.ListInvItemsSearchKeyCompletedEventArgs>(ListInvItemsSearchKey_Completed);
            ListInvItemsSearchKeyS.ListInvItemsSearchKeyAsync(_ItmKeyMainIdScreen);

            // Only a scoped page needs the scope key's order key, which FillMainData later uses as
            // a prefix filter.
            if (_ItmKeyMainIdScreen > 0)
            {
                ListInvItemsSearchKeyS.GetItmKeyFromItmKeyIdCompleted += new EventHandler<InvItemsSearchKeyService.GetItmKeyFromItmKeyIdCompletedEventArgs>(GetItmKeyFromItmKeyId_Completed);
                ListInvItemsSearchKeyS.GetItmKeyFromItmKeyIdAsync(_ItmKeyMainIdScreen);
            }
            MyValidation();
            MyToolTips();

            txtItmKeyNum.Focus();
            TabOrder();
        }

        /// <summary>
        /// Runs when the permission request completes. It fills control texts for the current
        /// language, applies the screen's permission settings and makes the page visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            this.LayoutRoot.Opacity = 1;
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
        /// Registers the four required text boxes for not-null checking. The check runs only when
        /// btnSave_Click raises validation errors.
        /// </summary>
        void MyValidation()
        {
            CustomValidation customValidation = new CustomValidation();
            txtItmKeyNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmKeyNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmKeyMainNum.SetValidation(customValidation, ValidationType.NotNullOnSave);
            txtItmKeyMainNameA.SetValidation(customValidation, ValidationType.NotNullOnSave);

        }

        /// <summary>
        /// Rebuilds the keyboard order from scratch: the list is cleared, and then input fields,
        /// Save and the action buttons are added in that sequence. ScrollWidth evaluates to 96, and
        /// TabOderedCount starts at 1 and is decremented by one after the adds.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 0.0 + 85 + 11;
            tabOrder.TabOderedCount = 0 + 1;

            tabOrder.ControlLstAdd(txtItmKeyNum, "");
            tabOrder.ControlLstAdd(txtItmKeyNameA, "");
            tabOrder.ControlLstAdd(txtItmKeyNameE, "");
            tabOrder.ControlLstAdd(txtItmKeyMainNum, "");
            tabOrder.ControlLstAdd(txtItmKeyMainNameA, "");
            tabOrder.ControlLstAdd(rdbItmKeyMainFlagM, "");
            tabOrder.ControlLstAdd(rdbItmKeyMainFlagS, "");


            tabOrder.ControlLstAdd(btnSave, "");

            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnPrint, "");
            tabOrder.ControlLstAdd(btnReindex, "");
            tabOrder.ControlLstAdd(btnCollapseAll, "");
            tabOrder.ControlLstAdd(btnExpandAll, "");

            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;

        }
        #endregion

        /// <summary>
        /// Reply to btnReindex_Click. A result of 1 reloads the tree with a new client, and
        /// FillTree clears the busy indicator, then the page shows a finished message in the
        /// current language. Any other result only clears the busy indicator and shows no message.
        /// </summary>
        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            if (e.Result == 1)
            {
                InvItemsSearchKeyService.svcItemsSearchKeyClient ListInvItemsSearchKeyS =
                       HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                ListInvItemsSearchKeyS.ListInvItemsSearchKeyCompleted += new EventHandler<InvItemsSearchKeyService.ListInvItemsSearchKeyCompletedEventArgs>(ListInvItemsSearchKey_Completed);
                ListInvItemsSearchKeyS.ListInvItemsSearchKeyAsync(_ItmKeyMainIdScreen);

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    MessageBox.Show("تمت عملية الفهرسة");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    MessageBox.Show("Index proccess is finishing");
                }

            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }

        }

        #region Treat With Controls ( Fill , Get, Binding, Clear, Change Enabled ) 

        #region GetItmKeyMain
        /// <summary>
        /// Reply to a type lookup for the main key, tagged "New" when a new key is being entered
        /// and "Update" when an existing key was given a main number. Setting _GetItmKeyMainFlag
        /// first means later radio clicks no longer move _CorrectMainFlag.
        /// </summary>
        public void GetItmKeyMainFlag_Completed(object sender, GetItmKeyMainFlagCompletedEventArgs e)
        {
            _GetItmKeyMainFlag = true;

            if (e.UserState.ToString().Nvl("") == "New")
            {
                // A reply of "1" selects main, and any other nonempty reply selects sub. Current
                // and correct flags are set together, so an immediate save passes the type check.
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbItmKeyMainFlagM.IsChecked = true;
                        rdbItmKeyMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbItmKeyMainFlagM.IsChecked = false;
                        rdbItmKeyMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    // An empty reply leaves the radios as they are and drops the frozen state, so
                    // later radio clicks keep both flags equal again.
                    _GetItmKeyMainFlag = false;

                    if (rdbItmKeyMainFlagM.IsChecked == true)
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
                txtItmKeyNum.Focus();
            }
            else if (e.UserState.ToString().Nvl("") == "Update")
            {
                if (e.Result.Length > 0)
                {
                    _CorrectMainFlag = e.Result.Nvl(0);

                    if (rdbItmKeyMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                    }
                    if (rdbItmKeyMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                    }
                }
                MybusyIndicator.IsBusy = false;
                txtItmKeyMainNameA.Focus();
            }

        }
        #endregion

        #region GetItmKeyFromItmKeyId
        /// <summary>
        /// Only the first row is used. An empty reply leaves _ItmKeyOrderkeyScreen unchanged.
        /// </summary>
        public void GetItmKeyFromItmKeyId_Completed(object sender, GetItmKeyFromItmKeyIdCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _ItmKeyOrderkeyScreen = e.Result[0].Itm_Key_Orderkey.Nvl("");
            }
        }
        #endregion 

        #region GetMaxOfItmKey
        /// <summary>
        /// Reply to btnNew_Click. The form is opened for input and the key fields are cleared,
        /// while the main number and name stay, so the new key goes under the same main.
        /// </summary>
        public void GetMaxOfItmKeyNum_Completed(object sender, GetMaxOfItmKeyNumCompletedEventArgs e)
        {
            EnableBtnFields(true);
            ClearField();

            // When the two number boxes differ, a main key is set, and the next number is
            // suggested. When they match (the shown key was a root, or both boxes are empty), the
            // else branch clears the main fields so the new key starts as a root.
            if (txtItmKeyMainNum.Text.Trim() != txtItmKeyNum.Text.Trim())
            {
                if (e.Result.Length > 0)
                {
                    string StrMaxItmKeyNum = e.Result;

                    // The padding keeps the width of the reply. For example, "0099" becomes 100,
                    // padded to "0100". "9999" becomes "10000", because PadLeft never shortens. A
                    // reply that fails IsNumeric clears the number box.
                    if (StrMaxItmKeyNum.IsNumeric())
                    {
                        int numLength = StrMaxItmKeyNum.Length;
                        long Num = long.Parse(StrMaxItmKeyNum) + 1;

                        StrMaxItmKeyNum = Num.ToString();
                        StrMaxItmKeyNum = StrMaxItmKeyNum.PadLeft(numLength, '0');

                        txtItmKeyNum.Text = StrMaxItmKeyNum;
                    }
                    else
                    {
                        txtItmKeyNum.Text = "";
                    }
                }

                // ClearField has just set _ItmKeyId to 0, so this request runs on every pass
                // through this branch. Its "New" reply sets the default radio and clears the busy
                // indicator.
                if (_ItmKeyId == 0)
                {
                    InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyMainFlagS =
                        HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                    GetItmKeyMainFlagS.GetItmKeyMainFlagCompleted += new EventHandler<GetItmKeyMainFlagCompletedEventArgs>(GetItmKeyMainFlag_Completed);
                    GetItmKeyMainFlagS.GetItmKeyMainFlagAsync(_ItmKeyMainId, "New");
                }
            }
            else
            {
                txtItmKeyNum.Text = "";
                _ItmKeyMainId = 0;
                _OrderKeyMain = "";
                _OldItmKeyMainId = _ItmKeyMainId;

                txtItmKeyMainNum.Text = "";
                txtItmKeyMainNameA.Text = "";

                MybusyIndicator.IsBusy = false;
            }

        }
        #endregion GetMaxOfItmKey

        public void IsItmKeyNumExistAll_Completed(object sender, IsItmKeyNumExistAllCompletedEventArgs e)
        {
           
        }
        
        #region ListInvItemsSearchKeyMain
        /// <summary>
        /// Rebuilds the whole tree from a list reply. An empty list leaves an empty tree. In both
        /// cases the form is locked and the busy indicator cleared. Each node's Tag holds the key
        /// id that GetItemFromTag and the double-click handler later read.
        /// </summary>
        public void FillTree(ListInvItemsSearchKeyCompletedEventArgs e)
        {  
            decimal? itmKeyMain = 0;
            TreeViewItem tiRoot =new TreeViewItem();    
            treeView1.Items.Clear();

            tiRoot = new TreeViewItem();
           
            _ObsInvItemsSearchKeyAll = e.Result;
            if (_ObsInvItemsSearchKeyAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }

            // The first row is forced to be its own main, so the loop below always begins with a
            // root and tiRoot is a real top-level node.
            if (_ObsInvItemsSearchKeyAll[0].Itm_Key_Main_Id != _ObsInvItemsSearchKeyAll[0].Itm_Key_Id)
            {
                _ObsInvItemsSearchKeyAll[0].Itm_Key_Main_Id = _ObsInvItemsSearchKeyAll[0].Itm_Key_Id;
            }
            // Rows that are their own main become top-level nodes. A row whose main is the most
            // recent root becomes that root's child through AddNode, which pulls in all deeper
            // descendants. For example, with list order R1, C1 (main R1), R2, C2 (main R1), C2 is
            // not attached, because by then itmKeyMain is R2.
            foreach (InvItemsSearchKey itmKey in _ObsInvItemsSearchKeyAll)
            {
                if (itmKey.Itm_Key_Id == itmKey.Itm_Key_Main_Id)
                {
                    tiRoot = new TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tiRoot.Header = itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tiRoot.Header = itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_E;
                    }
                    tiRoot.Tag = itmKey.Itm_Key_Id;
                    treeView1.Items.Add(tiRoot);
                    itmKeyMain = itmKey.Itm_Key_Id;
                }
                else if (itmKeyMain == itmKey.Itm_Key_Main_Id)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(itmKey.Itm_Key_Id, itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_A, tiRoot, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(itmKey.Itm_Key_Id, itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_E, tiRoot, e);
                    }
                }
            }
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Adds one node with header "number.name" (for example "01.Cash") and Tag set to its id.
        /// It then scans the entire list for rows whose main is this id and recurses into each one.
        /// Every added node costs one full pass over the list, and recursion depth equals tree
        /// depth.
        /// </summary>
        private void AddNode(decimal? itmKeyId, string itmKeyCode, TreeViewItem ti, ListInvItemsSearchKeyCompletedEventArgs e)
        {

            TreeViewItem subTI = new TreeViewItem();
            subTI.Header = itmKeyCode;
            subTI.Tag = itmKeyId;
            ti.Items.Add(subTI);

            foreach (InvItemsSearchKey itmKey in e.Result)
            {
                if (itmKey.Itm_Key_Main_Id == itmKeyId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(itmKey.Itm_Key_Id, itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_A, subTI, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(itmKey.Itm_Key_Id, itmKey.Itm_Key_Num + "." + itmKey.Itm_Key_Name_E, subTI, e);
                    }

                }
            }
        }

        /// <summary>
        /// Shared reply handler for the initial load and for the reload after reindexing.
        /// </summary>
        public void ListInvItemsSearchKey_Completed(object sender, InvItemsSearchKeyService.ListInvItemsSearchKeyCompletedEventArgs e)
        {
            FillTree(e);
        }
        #endregion

        #region GetTreeViewItemMainItem
        /// <summary>
        /// Locates the tree node of the current main key and, under it (or, for a root key, as it),
        /// the node of the current key. If the main node is found, it starts the SubItmKeyCount chain. The shared search
        /// state is reset on exit so later searches start clean.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_ItmKeyMainId.ToString());

            if (_TreeViewItemMainItem != null)
            {
                // A root key is its own main key, so its node is the main node itself.
                if (_ItmKeyId == _ItmKeyMainId)
                {
                    _TreeViewItemCurrentItem = _TreeViewItemMainItem;
                }
                // Only the direct children of the main node are searched. For a root key, the main
                // node assigned above stays current unless a child carries the same tag.
                foreach (TreeViewItem ti in _TreeViewItemMainItem.Items)
                {
                    if (ti.Tag.ToString() == _ItmKeyId.ToString())
                    {
                        _TreeViewItemCurrentItem = ti;
                        break;
                    }
                }

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                // The busy indicator stays on until the second count reply in
                // SubItmKeyCountSub_Completed clears it.
                InvItemsSearchKeyService.svcItemsSearchKeyClient SubItmKeyCountS = HitWcfFactory.Create<svcItemsSearchKeyClient>();
                SubItmKeyCountS.SubItmKeyCountCompleted += new EventHandler<SubItmKeyCountCompletedEventArgs>(SubItmKeyCount_Completed);
                SubItmKeyCountS.SubItmKeyCountAsync(_ItmKeyMainId.Nvl(0m));
            }
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }

        /// <summary>
        /// First step of the count chain. It stores the main key's count, then asks for the current
        /// key's count and forwards the user state, so a chain started by Save_Completed with
        /// "Save" reaches the second handler with that tag.
        /// </summary>
        void SubItmKeyCount_Completed(object sender, SubItmKeyCountCompletedEventArgs e)
        {
            _TreeViewItemMainItemCount = e.Result.Nvl(0);

            InvItemsSearchKeyService.svcItemsSearchKeyClient SubItmKeyCountS = HitWcfFactory.Create<svcItemsSearchKeyClient>();
            SubItmKeyCountS.SubItmKeyCountCompleted += new EventHandler<SubItmKeyCountCompletedEventArgs>(SubItmKeyCountSub_Completed);
            SubItmKeyCountS.SubItmKeyCountAsync(_ItmKeyId.Nvl(0m), e.UserState.Nvl(""));

        }

        /// <summary>
        /// Second step of the count chain. It stores the current key's count and clears the busy
        /// indicator. After a save it also locks the form and focuses New, which Save_Completed
        /// skipped when it started the chain.
        /// </summary>
        void SubItmKeyCountSub_Completed(object sender, SubItmKeyCountCompletedEventArgs e)
        {

            _TreeViewItemCount = e.Result.Nvl(0);
            MybusyIndicator.IsBusy = false;

            if (e.UserState.Nvl("") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }

        #endregion

        #region GetItmKey From ItmKeyNum
        /// <summary>
        /// Reply to number lookups from the lost-focus and Enter handlers. The user state tells
        /// whether the key number ("ItmKeyNum") or the main number ("ItmKeyMainNum") was looked up,
        /// and the matching text box gets focus at the end.
        /// </summary>
        public void GetItmKeyFromItmKeyNum_Completed(object sender, GetItmKeyFromItmKeyNumCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _ItemsSearchKey = e.Result[0];

                if (e.UserState.ToString() == "ItmKeyNum")
                {
                    // FillData loads the whole record and requests its main row. The tree lookup
                    // then starts the count chain, and the changed flag is cleared after the boxes
                    // have been refilled.
                    FillData(_ItemsSearchKey);

                    GetTreeViewItemMainItem();

                    _TextChangedFlag.Value = false;

                    if (_ItemsSearchKey.Itm_Key_Id == 0)
                    {
                        if (_ItemsSearchKey.Itm_Key_Id == 0)
                        {
                            EnableBtnFields(false);
                        }
                    }
                }
                if (e.UserState.ToString() == "ItmKeyMainNum")
                {
                    // A found main key fills the main fields, subject to the scope prefix test in
                    // FillMainData. Then its type is read: "New" when the form holds an unsaved
                    // key, and "Update" when an existing key is being moved.
                    FillMainData(_ItemsSearchKey);

                    GetTreeViewItemMainItem();

                    if (_ItmKeyId == 0)
                    {
                        InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyMainFlagS =
                         HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                        GetItmKeyMainFlagS.GetItmKeyMainFlagCompleted += new EventHandler<GetItmKeyMainFlagCompletedEventArgs>(GetItmKeyMainFlag_Completed);
                        GetItmKeyMainFlagS.GetItmKeyMainFlagAsync(_ItmKeyMainId, "New");

                    }
                    else
                    {
                        InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyMainFlagS =
                         HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                        GetItmKeyMainFlagS.GetItmKeyMainFlagCompleted += new EventHandler<GetItmKeyMainFlagCompletedEventArgs>(GetItmKeyMainFlag_Completed);
                        GetItmKeyMainFlagS.GetItmKeyMainFlagAsync(_ItmKeyMainId, "Update");
                    }

                }
            }
            else
            {
                // If the typed main number does not exist, main id, order key, name and child
                // count are cleared, so a save treats the key as having no main.
                if (e.UserState.ToString().Nvl("") == "ItmKeyMainNum")
                {
                    _ItmKeyMainId = 0;
                    _OrderKeyMain = "";

                    _OldItmKeyMainId = _ItmKeyMainId;
                    txtItmKeyMainNum.Text = "";
                    txtItmKeyMainNameA.Text = "";
                    _TreeViewItemMainItemCount = 0;
                }

                // Equal numbers mean the key is its own main, so it is forced to the main type
                // with both flags equal.
                if (txtItmKeyNum.Text.Trim() == txtItmKeyMainNum.Text.Trim())
                {
                    rdbItmKeyMainFlagM.IsChecked = true;
                    rdbItmKeyMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
            }
            MybusyIndicator.IsBusy = false;

            if (e.UserState.ToString().Nvl("") == "ItmKeyMainNum")
            {
                txtItmKeyMainNameA.Focus(); ;
            }
            else if (e.UserState.ToString().Nvl("") == "ItmKeyNum")
            {
                txtItmKeyNameA.Focus();
            }
        }

        #endregion

        #region GetRowItmKey To Fill Fields
        /// <summary>
        /// Shared reply for loading a full record. Search, Cancel, the grid and the tree all tag it
        /// "treeView1_SelectedItemChanged", which goes to FillData. FillData tags its main-row
        /// request "FillMainData". Only the first row of the reply is used.
        /// </summary>
        public void GetRowOfItmKey_Completed(object sender, InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs e)
        {
            if (e.UserState.ToString() == "treeView1_SelectedItemChanged")
            {
                _ItemsSearchKey = e.Result[0];
                FillData(_ItemsSearchKey);
            }

            if (e.UserState.ToString() == "FillMainData")
            {
                _ItemsSearchKey = e.Result[0];
                FillMainData(_ItemsSearchKey);
            }

            MybusyIndicator.IsBusy = false;
        }

        #region FillData
        /// <summary>
        /// Copies a record into the form and fields. It also resets the main id captured for
        /// editing, starts the tree lookup and count chain, and then requests the main key's row so
        /// that FillMainData can fill the main number and name.
        /// </summary>
        private void FillData(InvItemsSearchKey itmKey)
        {
            _ItmKeyId = itmKey.Itm_Key_Id.Nvl(0m);
            _OldItmKeyId = _ItmKeyId;
            _ItmKeyMainIdFirstEditValue = itmKey.Itm_Key_Main_Id.Nvl(0m);

            txtItmKeyNum.Text = itmKey.Itm_Key_Num.Nvl("");
            txtItmKeyNameA.Text = itmKey.Itm_Key_Name_A.Nvl("");
            txtItmKeyNameE.Text = itmKey.Itm_Key_Name_E.Nvl("");

            _ItmKeyMainId = itmKey.Itm_Key_Main_Id.ToString().Nvl(0);
            _OldItmKeyMainId = _ItmKeyMainId;
            // The count chain started here is asynchronous, so its replies arrive after the rest
            // of this method has run.
            GetTreeViewItemMainItem();

            _ItmKeyLevel = itmKey.Itm_Key_Level.Nvl(0);
            _ItmKeyOrderkey = itmKey.Itm_Key_Orderkey.Nvl("");

            // Flags other than 1 or 2 leave the radios and both type fields as they were.
            if (itmKey.Itm_Key_Main_Flag.Nvl(0) == 1)
            {
                rdbItmKeyMainFlagM.IsChecked = true;
                rdbItmKeyMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if (itmKey.Itm_Key_Main_Flag.Nvl(0) == 2)
            {
                rdbItmKeyMainFlagM.IsChecked = false;
                rdbItmKeyMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }

            _EnabledFlag = itmKey.Enabled_Flag.Nvl(1);
            _CreationDate = itmKey.Creation_Date.Nvl("");

            // For a root key, the main row is the key's own row, so the main boxes repeat its
            // number and name.
            InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyMainS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            GetRowOfItmKeyMainS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
            GetRowOfItmKeyMainS.GetRowOfItmKeyAsync(_ItmKeyMainId, "FillMainData");

        }
        #endregion 
        #region FillMainData

        /// <summary>
        /// Fills the main number and localized name from a main key's row. It uses the id of
        /// _ItemsSearchKey, and every caller in this page assigns the same row to _ItemsSearchKey
        /// just before calling. With no scope, any main key is accepted.
        /// </summary>
        private void FillMainData(InvItemsSearchKey itmKey)
        {
            if (_ItmKeyMainIdScreen == 0)
            {
                _ItmKeyMainId = _ItemsSearchKey.Itm_Key_Id.Nvl(0m);
                _OldItmKeyMainId = _ItmKeyMainId;
                txtItmKeyMainNum.Text = itmKey.Itm_Key_Num.Nvl("");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmKeyMainNameA.Text = itmKey.Itm_Key_Name_A.Nvl("");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmKeyMainNameA.Text = itmKey.Itm_Key_Name_E.Nvl("");
                }

                _OrderKeyMain = itmKey.Itm_Key_Orderkey.Nvl("");
            }
            else if (_ItmKeyMainIdScreen != 0)
            {
                // Within a scope, only keys inside the scope's subtree are accepted. For example,
                // scope order key "0000002" accepts "00000020000005" and rejects "00000030000001".
                // Rejection clears the main id, order key and main boxes.
                if (itmKey.Itm_Key_Orderkey.Nvl("").StartsWith(_ItmKeyOrderkeyScreen, StringComparison.Ordinal))
                {
                    _ItmKeyMainId = _ItemsSearchKey.Itm_Key_Id.Nvl(0m);
                    _OldItmKeyMainId = _ItmKeyMainId;
                    txtItmKeyMainNum.Text = itmKey.Itm_Key_Num.Nvl("");

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtItmKeyMainNameA.Text = itmKey.Itm_Key_Name_A.Nvl("");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtItmKeyMainNameA.Text = itmKey.Itm_Key_Name_E.Nvl("");
                    }

                    _OrderKeyMain = itmKey.Itm_Key_Orderkey.Nvl("");
                }
                else
                {
                    _ItmKeyMainId = 0;
                    _OrderKeyMain = "";
                    txtItmKeyMainNum.Text = "";
                    txtItmKeyMainNameA.Text = "";
                }
            }
        }
        #endregion FillMainData
        #endregion GetRowItmKey To Fill Fields


        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop();
        }
        #endregion

        #region Save , Delete , New ,
        /// <summary>
        /// Validates the form, builds a new record from the fields and computed order key, and
        /// sends it. The reply goes to Save_Completed.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
           
            #region Validation
            txtItmKeyNum.RaiseValidationError();
            txtItmKeyNameA.RaiseValidationError();
            txtItmKeyNameE.RaiseValidationError();
            txtItmKeyMainNum.RaiseValidationError();
            txtItmKeyMainNameA.RaiseValidationError();

            // Validation messages from the required-field checks stop the save before any flag
            // checks or service call.
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }
            // A type change is refused in two cases outside restricted mode: a child key whose
            // main already has counted sub keys, and a root key in any case. The message names the
            // direction, for example current type 1 asks to change from main to sub.
            if (_CurrentMainFlag != _CorrectMainFlag)
            {
                if (txtItmKeyMainNum.Text.Trim() != txtItmKeyNum.Text.Trim())
                {
                    if (_TreeViewItemMainItemCount >= 1 && _EditSubItmKeyOrEditLevelFlag == 0)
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
                }
                else if (txtItmKeyMainNum.Text.Trim() == txtItmKeyNum.Text.Trim())
                {
                    if (_EditSubItmKeyOrEditLevelFlag == 0)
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
                }
            }

            #endregion 


           
            // A fresh object is sent on each save. An id of 0 tells the service to insert, and any
            // other id updates that key.
            _ItemsSearchKey = new InvItemsSearchKey();
            _ItemsSearchKey.Itm_Key_Id = _ItmKeyId.Nvl(0m);

            #region Fill Parameters
            if (_ItemsSearchKey.Itm_Key_Id == 0)
            {
                if (rdbItmKeyMainFlagM.IsChecked == true)
                {
                    _AddNewTreeItemFlag = 1;
                }

                // A new root takes the next top-level position. With 3 roots in the tree, the
                // order key is "0000004" and the level is 7 / 7 = 1.
                if (txtItmKeyNum.Text == txtItmKeyMainNum.Text)
                {
                    _ItmKeyOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    // A new child appends the next sibling number to its main's order key. For
                    // example, main "0000004" with a count of 2 gives "00000040000003", length 14,
                    // level 2.
                    _ItmKeyOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                _ItmKeyLevel = _ItmKeyOrderkey.Length / _OrderKeyLength;
            }
            else
            {
                if (rdbItmKeyMainFlagM.IsChecked == true)
                {
                    // The node header is rewritten here, before the server confirms the save.
                    if (_TreeViewItemCurrentItem != null)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _TreeViewItemCurrentItem.Header = txtItmKeyNum.Text + "." + txtItmKeyNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            _TreeViewItemCurrentItem.Header = txtItmKeyNum.Text + "." + txtItmKeyNameE.Text;
                        }
                    }
                }

                // A key moved to another main gets its order key and level rebuilt the same way as
                // a new key. If the main is unchanged, the loaded order key and level are sent
                // back as they are.
                if (_ItmKeyMainId != _ItmKeyMainIdFirstEditValue)
                {
                    if (txtItmKeyNum.Text == txtItmKeyMainNum.Text)
                    {
                        _ItmKeyOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _ItmKeyOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _ItmKeyLevel = _ItmKeyOrderkey.Length / _OrderKeyLength;
                }
            }

            _ItemsSearchKey.Itm_Key_Num = txtItmKeyNum.Text.Trim().Nvl("");
            _ItemsSearchKey.Itm_Key_Name_A = txtItmKeyNameA.Text.Trim().Nvl("");
            _ItemsSearchKey.Itm_Key_Name_E = txtItmKeyNameE.Text.Trim().Nvl("");

            _ItemsSearchKey.Itm_Key_Main_Id = _ItmKeyMainId.Nvl(0m);

            if (rdbItmKeyMainFlagM.IsChecked == true)
            {
                _ItemsSearchKey.Itm_Key_Main_Flag = 1;
            }
            else if (rdbItmKeyMainFlagS.IsChecked == true)
            {
                _ItemsSearchKey.Itm_Key_Main_Flag = 2;
            }

            _ItemsSearchKey.Itm_Key_Level = _ItmKeyLevel.Nvl(0);
            _ItemsSearchKey.Itm_Key_Orderkey = _ItmKeyOrderkey.Nvl("");
            _ItemsSearchKey.Enabled_Flag = _EnabledFlag.Nvl(1);
            // An empty creation date is filled at save time with today's date in yyyyMMdd format.
            _ItemsSearchKey.Creation_Date = _CreationDate.Nvl(DateTime.Now.ToString("yyyyMMdd"));
            #endregion Fill Parameters


            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            InvItemsSearchKeyService.svcItemsSearchKeyClient SaveInvItemsSearchKeyS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            SaveInvItemsSearchKeyS.SaveCompleted += new EventHandler<InvItemsSearchKeyService.SaveCompletedEventArgs>(Save_Completed);
            SaveInvItemsSearchKeyS.SaveAsync(_ItemsSearchKey);
        }

        #region Save_Completed
        /// <summary>
        /// Reply to btnSave_Click. A positive result is the saved key's id and becomes the current
        /// id. The tree or grid is then updated to show the saved key.
        /// </summary>
        private void Save_Completed(object sender, InvItemsSearchKeyService.SaveCompletedEventArgs e)
        {
            int idBinding = 0;

            if (e.Result > 0)
            {
                _ItmKeyId = e.Result;
                _OldItmKeyId = _ItmKeyId;

                #region Insert In Founded Main Tree Item If Main If Change From Sub To Main
                // A newly inserted main key gets a tree node under its main's node. If no node
                // carries the main's tag (as for a new root), the node is added at the top level.
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbItmKeyMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_ItmKeyMainId.ToString());

                        TreeViewItem tiSub = new TreeViewItem();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            tiSub.Header = txtItmKeyNum.Text + "." + txtItmKeyNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            tiSub.Header = txtItmKeyNum.Text + "." + txtItmKeyNameE.Text;
                        }

                        // For a new root the main id becomes the id just returned, so the key is
                        // its own main from now on.
                        if (txtItmKeyNum.Text.Trim() == txtItmKeyMainNum.Text.Trim())
                        {
                            _ItmKeyMainId = _ItmKeyId;
                        }

                        tiSub.Tag = _ItmKeyId;

                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(tiSub);
                        }
                        else
                        {
                            treeView1.Items.Add(tiSub);
                        }
                        _TreeViewItemCurrentItem = tiSub;

                        // For a child, the count chain is restarted with "Save". Setting idBinding
                        // leaves clearing the busy indicator and locking the form to
                        // SubItmKeyCountSub_Completed.
                        if (txtItmKeyNum.Text != txtItmKeyMainNum.Text)
                        {
                            idBinding = 1;
                            InvItemsSearchKeyService.svcItemsSearchKeyClient SubItmKeyCountS = HitWcfFactory.Create<svcItemsSearchKeyClient>();
                            SubItmKeyCountS.SubItmKeyCountCompleted += new EventHandler<SubItmKeyCountCompletedEventArgs>(SubItmKeyCount_Completed);
                            SubItmKeyCountS.SubItmKeyCountAsync(_ItmKeyMainId.Nvl(0m), "Save");
                        }

                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }

                // A sub key is shown in the grid, so the grid is rebound to the sub keys of its
                // main.
                if (rdbItmKeyMainFlagS.IsChecked == true)
                {
                    Binding(_ItmKeyMainId.Nvl(0m));
                }
                #endregion 

                _ItmKeyMainIdFirstEditValue = 0;
            }

            #region
            // This block also runs when the result is not positive, so the form is locked again in
            // that case too.
            if (idBinding == 0)
            {
                MybusyIndicator.IsBusy = false;
                EnableBtnFields(false);
                btnNew.Focus();
            }
            #endregion
        }
        #endregion Save_Completed

        #region Get Item From Tag
        /// <summary>
        /// Searches the tree for the node whose Tag text equals the given text and stores it in
        /// _TreeViewItemMainItem. The outer loop stops only on a top-level match. After a nested
        /// match, later roots are still compared at the top level, while AllTreeViewItems stops
        /// descending because the flag is 1.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem tiRoot in treeView1.Items)
            {
                if (tiRoot.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = tiRoot;
                    _FoundTreeItemFlag = 1;
                    break;
                }
                else
                {
                    AllTreeViewItems(tiRoot, tag);
                }
            }
        }
        /// <summary>
        /// Depth-first walk below one node. It stops at a match, and it stops a sibling loop once
        /// any earlier branch has set _FoundTreeItemFlag.
        /// </summary>
        private void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (var item in currentTreeViewItem.Items.OfType<TreeViewItem>())
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    break;
                }
                else if (_FoundTreeItemFlag == 1)
                {
                    break;
                }
                else
                {
                    AllTreeViewItems(item, tag);
                }
            }

        }
        #endregion

        #region textbox LostFocuse
        /// <summary>
        /// Looks up the main number only if it was typed since the last lookup. A number equal to
        /// the key's own number makes the key a root without a service call.
        /// </summary>
        private void txtItmKeyMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtItmKeyMainNum.Text.Trim().Length > 0)
                {
                    if (txtItmKeyMainNum.Text.Trim() != txtItmKeyNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;

                        InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyFromItmKeyNumS =
                            HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                        GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumCompleted += new EventHandler<GetItmKeyFromItmKeyNumCompletedEventArgs>(GetItmKeyFromItmKeyNum_Completed);
                        GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumAsync(txtItmKeyMainNum.Text, "ItmKeyMainNum");
                    }
                    else
                    {
                        // A new root has no id yet, so its main id stays 0 until Save_Completed
                        // sets it to the returned id.
                        if (_ItmKeyId == 0)
                        {
                            _ItmKeyMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _ItmKeyMainId = _ItmKeyId;
                        }


                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtItmKeyMainNameA.Text = txtItmKeyNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtItmKeyMainNameA.Text = txtItmKeyNameE.Text;
                        }

                        // Always true in this branch, so a root is always set to the main type.
                        if (txtItmKeyNum.Text.Trim() == txtItmKeyMainNum.Text.Trim())
                        {
                            rdbItmKeyMainFlagM.IsChecked = true;
                            rdbItmKeyMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }

                // The flag is cleared even when the box is empty, so no lookup is left pending.
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Looks up the typed key number when it changed. Clearing both numbers resets the main
        /// child count that the order key of a new root-less entry would use.
        /// </summary>
        private void txtItmKeyNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value == true)
            {
                if (txtItmKeyNum.Text.Trim().Length > 0)
                {
                    InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyFromItmKeyNumS =
                                    HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                    GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumCompleted += new EventHandler<GetItmKeyFromItmKeyNumCompletedEventArgs>(GetItmKeyFromItmKeyNum_Completed);
                    GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumAsync(txtItmKeyNum.Text, "ItmKeyNum");
                }
                else
                {
                    if (txtItmKeyMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }
        #endregion

        #region keyup
        /// <summary>
        /// Enter forces the lookup whether or not the text changed. The changed flag is not reset
        /// here, so the next focus loss can look the number up again.
        /// </summary>
        private void txtItmKeyNum_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtItmKeyNum.Text.Trim().Length > 0)
                {
                    InvItemsSearchKeyService.svcItemsSearchKeyClient GetItmKeyFromItmKeyNumS =
                                    HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                    GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumCompleted += new EventHandler<GetItmKeyFromItmKeyNumCompletedEventArgs>(GetItmKeyFromItmKeyNum_Completed);
                    GetItmKeyFromItmKeyNumS.GetItmKeyFromItmKeyNumAsync(txtItmKeyNum.Text, "ItmKeyNum");
                }
                else
                {
                    if (txtItmKeyMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
            }
        }
        #endregion
        #endregion

        #region New
        /// <summary>
        /// Asks for the highest existing number under the current main. The busy indicator is
        /// cleared by GetItmKeyMainFlag_Completed or by the root branch of
        /// GetMaxOfItmKeyNum_Completed.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            InvItemsSearchKeyService.svcItemsSearchKeyClient GetMaxOfItmKeyNumS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            GetMaxOfItmKeyNumS.GetMaxOfItmKeyNumCompleted += new EventHandler<GetMaxOfItmKeyNumCompletedEventArgs>(GetMaxOfItmKeyNum_Completed);
            GetMaxOfItmKeyNumS.GetMaxOfItmKeyNumAsync(_ItmKeyMainId);

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Prepares the form for a new key. It keeps the key number and main fields, zeroes the id,
        /// level and order key, and selects the main radio. That radio click also updates the type
        /// fields through rdbItmKeyMainFlagM_Checked.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldItmKeyId = _ItmKeyId;

            _ItmKeyId = 0;
            txtItmKeyNum.Focus();
            txtItmKeyNameA.Text = "";
            txtItmKeyNameE.Text = "";

            _ItmKeyLevel = 0;
            _ItmKeyOrderkey = "";
            rdbItmKeyMainFlagM.IsChecked = true;
            rdbItmKeyMainFlagS.IsChecked = false;
            _EnabledFlag = 1;
            _CreationDate = "";

        }
        #endregion

        #region Control Event
        /// <summary>
        /// The session language is read again on load, in case it differs from the value read in
        /// the constructor.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _Lng = CommonValues.Lng;
        }
        #endregion

        #region Search
        /// <summary>
        /// Opens a search window over ITM_KEY rows with ITM_KEY_ID as the returned id column,
        /// number and name as visible columns, and the name searchable as text. The changed flag is
        /// cleared so focus leaving the number box for the window starts no lookup.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {          
            List<SearchColumnInfo> SearchColumnsInfo = new List<SearchColumnInfo>();
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_KEY_ID" });
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_KEY_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "ITM_KEY_NAME_A", ColNameE = "ITM_KEY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            SearchLargeData frmSearchLargeData = null; ;
            ChildWindow1 win1 = new ChildWindow1();
            frmSearchLargeData = new SearchLargeData("ITM_KEY", "ALL", "ITM_KEY_ID", SearchColumnsInfo);
            frmSearchLargeData.SearchValue = "";
            frmSearchLargeData.ChildWindowHosted = win1;

            win1.rootGrid.Children.Add(frmSearchLargeData);
            win1.Width = 400;
            win1.Height = 400;
            win1.Title = "Window ";
            frmSearchLargeData.Closed += new EventHandler(frmSearchLargeData_Closed);
            win1.Closed += new EventHandler(frmSearchLargeData.Event_Closed); ;
            win1.Show();

            _TextChangedFlag.Value = false;
        }

        /// <summary>
        /// A confirmed choice makes the returned id current and loads its full row through
        /// GetRowOfItmKey_Completed. Closing without confirming changes nothing.
        /// </summary>
        void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic Sender = sender as SearchBasic;
            if (Sender.DialogResult == true)
            {
                _ItmKeyId = Sender.ReValue.Nvl(0m);
                _OldItmKeyId = _ItmKeyId;

                InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyS =
                        HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                GetRowOfItmKeyS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
                GetRowOfItmKeyS.GetRowOfItmKeyAsync(_ItmKeyId, "treeView1_SelectedItemChanged");
                txtItmKeyNum.Focus();
            }
        }
        #endregion

        #region Enabled Controls ( Save, Cancel , New , Delete , Edit , Print ) & EnableBtnFields
        /// <summary>
        /// Switches between viewing (false) and editing (true). Field inputs, Save and Cancel
        /// follow the value, and navigation buttons take the opposite. The key number box is not
        /// touched in normal mode. The chosen value is also kept in _EnableBtnFields.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            if (_EditSubItmKeyOrEditLevelFlag == 0)
            {
                txtItmKeyNameA.IsEnabled = vVal;
                txtItmKeyNameE.IsEnabled = vVal;
                txtItmKeyMainNum.IsEnabled = vVal;
                txtItmKeyMainNameA.IsEnabled = vVal;
                rdbItmKeyMainFlagM.IsEnabled = vVal;
                rdbItmKeyMainFlagS.IsEnabled = vVal;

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
                btnEditSubItmKeyOrEditLevel.IsEnabled = !vVal;
            }
            else
            {
                // Restricted mode keeps the key number and names read-only and disables New,
                // Delete, Print, Reindex and the tree buttons. Only the main assignment, the type
                // radios, Save/Cancel, Edit and Search follow the value.
                txtItmKeyNum.IsEnabled = false;
                txtItmKeyNameA.IsEnabled = false;
                txtItmKeyNameE.IsEnabled = false;
                txtItmKeyMainNum.IsEnabled = vVal;
                txtItmKeyMainNameA.IsEnabled = vVal;
                rdbItmKeyMainFlagM.IsEnabled = vVal;
                rdbItmKeyMainFlagS.IsEnabled = vVal;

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
                btnEditSubItmKeyOrEditLevel.IsEnabled = false;
            }
        }

        /// <summary>
        /// Reloads the last shown record when there is one and locks the form. If _OldItmKeyId is
        /// 0, the cleared form stays as it is.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldItmKeyId != 0)
            {
                MybusyIndicator.BusyContent = HITMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;

                InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyS =
                    HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                GetRowOfItmKeyS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
                GetRowOfItmKeyS.GetRowOfItmKeyAsync(_OldItmKeyId, "treeView1_SelectedItemChanged");
            }

            EnableBtnFields(false);
        }

        /// <summary>
        /// Editing needs a loaded key with both a number and an id. The current id and main id are
        /// saved so that Cancel can reload the record and btnSave_Click can detect a move.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtItmKeyNum.Text.Trim().Length == 0 || _ItmKeyId.Nvl(0m) == 0)
            {
                MessageBox.Show("لا يوجد شيئ للتعديل");
                return;
            }

            _OldItmKeyId = _ItmKeyId;
            _ItmKeyMainIdFirstEditValue = _ItmKeyMainId;
            EnableBtnFields(true);
            txtItmKeyNum.Focus();

        }

        /// <summary>
        /// Asks for confirmation only when a key is loaded. The reply is handled in
        /// messageBox_Closed.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_ItmKeyId.Nvl(0m) != 0)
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
        /// Only Yes proceeds. A root's own entry is subtracted from its count first. For example, a
        /// root counting 1 gives 0 and may be deleted, while a count of 3 gives 2 and is refused if
        /// the main radio is checked. Sub keys are never refused here.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            bool? DialogResult = (sender as MessageBoxPopUp).DialogResult;

            if (DialogResult == true)
            {
                int treeViewItemCount = _TreeViewItemCount;
                if (_ItmKeyId == _ItmKeyMainId)
                {
                    treeViewItemCount--;
                }
                if (treeViewItemCount > 0)
                {
                    if (rdbItmKeyMainFlagM.IsChecked == true)
                    {
                        MessageBox.Show("لا يمكن حذفة لوجود مراكز تحته");
                        return;
                    }
                }

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                InvItemsSearchKeyService.svcItemsSearchKeyClient DeleteItmKeyS =
                    HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                DeleteItmKeyS.DeleteCompleted += new EventHandler<InvItemsSearchKeyService.DeleteCompletedEventArgs>(Delete_Completed);
                DeleteItmKeyS.DeleteAsync(_ItmKeyId);
            }
        }

        /// <summary>
        /// Reply to the delete request. A result of 1 is success, and -1 produces the message that
        /// the key has transactions. Other values only clear the busy indicator.
        /// </summary>
        private void Delete_Completed(object sender, InvItemsSearchKeyService.DeleteCompletedEventArgs e)
        {
            int result = -1;

            if (e.Result == 1)
            {
                if (rdbItmKeyMainFlagM.IsChecked == true)
                {
                    // A root's node is removed from the top level. A child main key's node is
                    // removed from its main's node, which is found by tag first. A deleted sub key
                    // is removed by rebinding the grid instead.
                    if (_ItmKeyMainId == _ItmKeyId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        GetItemFromTag(_ItmKeyMainId.ToString());
                        _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else if (rdbItmKeyMainFlagS.IsChecked == true)
                {
                    Binding(_ItmKeyMainId.Nvl(0m));
                }

                // After a successful delete, the form is emptied, including the main fields, and
                // the deleted id becomes _OldItmKeyId through ClearField.
                txtItmKeyNum.Text = "";
                _ItmKeyMainId = 0;
                _OldItmKeyMainId = _ItmKeyMainId;
                txtItmKeyMainNum.Text = "";
                txtItmKeyMainNameA.Text = "";
                ClearField();
            }
            MybusyIndicator.IsBusy = false;

            if (e.Result == result)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }
        #endregion

        /// <summary>
        /// Asks the service to rebuild order keys, with a two-hour send timeout.
        /// reOrderKey_Completed reloads the tree afterwards.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            InvItemsSearchKeyService.svcItemsSearchKeyClient reOrderKeyS =
                    HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            reOrderKeyS.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            reOrderKeyS.reOrderKeyCompleted += new EventHandler<InvItemsSearchKeyService.reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            reOrderKeyS.reOrderKeyAsync();
        }

        #region Radio Button CheckedChanged
        /// <summary>
        /// The radio handlers keep _CurrentMainFlag in step with the checked radio. They update
        /// _CorrectMainFlag too only before any server type has been read, so a mismatch, and with
        /// it the Save check, can arise only after a server type lookup.
        /// </summary>
        private void rdbItmKeyMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmKeyMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (_GetItmKeyMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
            else
            {
                _CurrentMainFlag = 2;
                if (_GetItmKeyMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
        }

        private void rdbItmKeyMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbItmKeyMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (_GetItmKeyMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
            else
            {
                _CurrentMainFlag = 1;
                if (_GetItmKeyMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }
        #endregion

        #region btnExpandAll_Click ,  btnCollapseAll_Click
        /// <summary>
        /// Expands every top-level node and its descendants.
        /// </summary>
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {


            foreach (TreeViewItem item in treeView1.Items)
            {
                ExpandAllTreeViewItems(item);
            }
        }

        /// <summary>
        /// An unexpanded node is expanded, and the same call is queued again on the dispatcher. The
        /// queued call finds IsExpanded true and moves on to the children, so each level is entered
        /// in a later dispatcher callback.
        /// </summary>
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            if (!currentTreeViewItem.IsExpanded)
            {
                currentTreeViewItem.IsExpanded = true;
                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() => ExpandAllTreeViewItems(currentTreeViewItem)));
            }
            else
            {
                foreach (var item in currentTreeViewItem.Items.OfType<TreeViewItem>())
                {
                    ExpandAllTreeViewItems(item);
                }
            }

        }

        /// <summary>
        /// Collapses each top-level subtree. All the work happens within this one handler call on
        /// the UI thread.
        /// </summary>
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
        /// Iterative depth-first walk with an explicit stack, which collapses every node below the
        /// given root without recursion.
        /// </summary>
        private void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = HITMessages.Process;
            MybusyIndicator.IsBusy = true;

            var stackItems = new Stack<TreeViewItem>();
            stackItems.Push(rootTreeViewItem);

            while (stackItems.Count != 0)
            {
                var item = stackItems.Pop();
                item.IsExpanded = false;

                foreach (var childItem in item.Items.OfType<TreeViewItem>())
                {
                    stackItems.Push(childItem);
                }
            }
            MybusyIndicator.IsBusy = false;

        }
        #endregion

        /// <summary>
        /// Opens a second instance of this page, with the same scope, in a 990 by 550 child window
        /// and switches it to restricted mode before it is shown.
        /// </summary>
        private void btnEditSubItmKeyOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow1 win1 = new ChildWindow1();

            pgItemsSearchKey frmItemsSearchKey = new pgItemsSearchKey(_ItmKeyMainIdScreen);

            frmItemsSearchKey.EditSubItmKeyOrEditLevelFlag = 1;

            win1.rootGrid.Children.Add(frmItemsSearchKey);
            win1.Width = 990;
            win1.Height = 550;

            string Header = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Header = "مراكز الكلف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Header = "Cost centers ";
            }

            win1.Title = Header;
            win1.Show();

        }

        #region Search Virual
        /// <summary>
        /// Handles only replies tagged "Binding". Grid columns are added on the first such reply
        /// only. After that, the grid is pointed at the virtual collection that loads rows on
        /// demand.
        /// </summary>
        void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            if (e.UserState.Nvl("") == "Binding")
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
        /// Registers the id and row-number key columns and the displayed number and name columns
        /// with toolsSearch, against the table name "ITM_KEY#ALL".
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            _Lng = CommonValues.Lng;

            toolsSearch.IDColumnName = "ITM_KEY_ID";
            toolsSearch.TableNameToSearch = "ITM_KEY#ALL";
            List<SearchColumnInfo> ListSearchColumnInfo = new List<SearchColumnInfo>
                                                            {
                                                                //Keys
                                                                new SearchColumnInfo { ColNameA = "ITM_KEY_ID" },
                                                                new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 },

                                                                //Columns To Display
                                                                new SearchColumnInfo {ColNameA = "ITM_KEY_NUM", ColNameE = "ITM_KEY_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120},
                                                                new SearchColumnInfo {ColNameA = "ITM_KEY_NAME_A", ColNameE = "ITM_KEY_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250}
                                                                
                                                            };

            toolsSearch.FillColumnNameInDataGridInfoDic(ListSearchColumnInfo);

        }

        /// <summary>
        /// Limits the grid to sub keys of one main key. For example, id 15 gives " AND
        /// ITM_KEY_MAIN_ID = 15 AND ITM_KEY_MAIN_FLAG = 2  ". The virtual collection is then
        /// cleared and its row count reloaded.
        /// </summary>
        void Binding(decimal itmKeyId)
        {
            string Where = "";
            Where += string.Format(" AND {0} = {1} AND ITM_KEY_MAIN_FLAG = 2  ", "ITM_KEY_MAIN_ID", itmKeyId.Nvl(0m));
           
            toolsSearch.WhereStatement = Where;

            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();

        }

        /// <summary>
        /// Requests the data for each row index as the grid prepares that row.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int indx = e.Row.GetIndex();
            toolsSearch.asyncVirtualC.LoadRow(indx);
        }
        #endregion 

        /// <summary>
        /// Enter loads the selected grid row's key into the form, read by id column from the row
        /// dictionary. The form is locked until the record arrives.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                GetRowOfItmKeyS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
                GetRowOfItmKeyS.GetRowOfItmKeyAsync(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName].Nvl(0), "treeView1_SelectedItemChanged");
            }
        }


        /// <summary>
        /// A double-click loads the selected grid row the same way Enter does.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyS =
            HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
            GetRowOfItmKeyS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
            GetRowOfItmKeyS.GetRowOfItmKeyAsync(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName].Nvl(0), "treeView1_SelectedItemChanged");
        }

        /// <summary>
        /// A tree double-click does three things. It lists the node's sub keys in the grid, makes
        /// the node current for later Save and Delete, and loads its record through the shared row
        /// reply.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (treeView1.SelectedItem != null)
            {
                Binding(((TreeViewItem)treeView1.SelectedItem).Tag.ToString().Nvl(0));
                _TreeViewItemCurrentItem = (TreeViewItem)treeView1.SelectedItem;

                EnableBtnFields(false);
                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                InvItemsSearchKeyService.svcItemsSearchKeyClient GetRowOfItmKeyS =
                HitWcfFactory.Create<InvItemsSearchKeyService.svcItemsSearchKeyClient>();
                GetRowOfItmKeyS.GetRowOfItmKeyCompleted += new EventHandler<InvItemsSearchKeyService.GetRowOfItmKeyCompletedEventArgs>(GetRowOfItmKey_Completed);
                GetRowOfItmKeyS.GetRowOfItmKeyAsync(((TreeViewItem)treeView1.SelectedItem).Tag.ToString().Nvl(0), "treeView1_SelectedItemChanged");
            }
        }

        /// <summary>
        /// While the key is its own main, its name in the current language is mirrored into the
        /// main name box. The English name box below does the same.
        /// </summary>
        private void txtItmKeyNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtItmKeyNum.Text == txtItmKeyMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmKeyMainNameA.Text = txtItmKeyNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmKeyMainNameA.Text = txtItmKeyNameE.Text;
                }
            }
        }

        private void txtItmKeyNameE_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtItmKeyNum.Text == txtItmKeyMainNum.Text)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtItmKeyMainNameA.Text = txtItmKeyNameA.Text;
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtItmKeyMainNameA.Text = txtItmKeyNameE.Text;
                }
            }
        }
    }
}
