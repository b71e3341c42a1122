/*
 * Maintains a tree of procedure records kept by a WCF service, where each record points to its
 * parent through Proc_Main_Id and carries a main (1) or sub (2) flag. The constructor requests the
 * full list, and FillTree builds the TreeView from it; a virtual-loading data grid lists the sub
 * records under the parent picked with Binding. Picking a record from the tree, the grid or the
 * search window calls GetRowOfProc: its reply fills the edit fields, then a second call fills the
 * parent fields. Saving builds a HosProcedures object, taking the order key and level from the
 * parent's key and child count, and the completion handlers update the tree in place. Private
 * fields such as _ProcId, _ProcMainId, the two main-flag fields and _TreeViewItemMainItem carry
 * state between these asynchronous replies, so their values depend on which replies have already
 * arrived.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Browser;
using System.ComponentModel;
using System.Windows.Threading;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosProceduresService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities;
using System.Diagnostics;
using System.Collections;
using RENVAREX.Silverlight.SrchSearchVirualService;
using SilverFlow.Controls;

#endregion

namespace RENVAREX.Silverlight.Hos{
    public partial class pgProcedures : Page
    {
        #region Class Level Variables
        /// <summary>
        /// Holds the list sent to DeleteAsync; messageBox_Closed clears it before adding one entry,
        /// so each delete request names a single record.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Width of one segment of an order key, and the level is the key length divided by it.
        /// Example: parent key "0000002" plus child segment "0000004" gives "00000020000004", 14
        /// characters, level 14 / 7 = 2.
        /// </summary>
        private int _OrderKeyLength = 7;
        /// <summary>
        /// Id of the parent of the record in the form, or 0 when none is set. FillData,
        /// FillMainData, the lost-focus handlers and Save_Completed change it, and GetItemFromTag
        /// searches the tree for it as a string.
        /// </summary>
        private decimal? _ProcMainId = 0m;
        private string _OrderKeyMain = "";
        private decimal? _OldProcMainId = 0m;
        /// <summary>
        /// Parent id as FillData loaded it. btnSave_Click compares it with _ProcMainId to decide
        /// whether an existing record moved and needs a new order key, and Save_Completed resets it
        /// to 0.
        /// </summary>
        private decimal? _ProcMainIdFirstEditValue = 0m;
        /// <summary>
        /// Main flag the user has chosen with the radio buttons: 1 for main, 2 for sub.
        /// </summary>
        private int _CurrentMainFlag;
        /// <summary>
        /// Main flag the server reported through GetProcMainFlag. btnSave_Click refuses to save
        /// while it differs from _CurrentMainFlag, unless the page is in level-edit mode.
        /// </summary>
        private int _CorrectMainFlag;
        /// <summary>
        /// Id of the record in the form; 0 marks a new record that has not been saved. ClearField
        /// zeroes it, and Save_Completed takes the server's id for a new main record.
        /// </summary>
        private decimal? _ProcId = 0m;
        /// <summary>
        /// Record that btnCancel_Click reloads. ClearField copies the previous _ProcId here before
        /// zeroing it, so Cancel after New returns to the record that was shown.
        /// </summary>
        private decimal? _OldProcId = 0m;
        /// <summary>
        /// Constructor argument, passed to ListHosProcedures. When it is above 0, its order key is
        /// also fetched, and that key limits which parents FillMainData will accept.
        /// </summary>
        private decimal _ProcMainIdScreen;
        /// <summary>
        /// Order key of the record given to the constructor. GetProcFromProcId_Completed fills it,
        /// and FillMainData uses it as a required prefix.
        /// </summary>
        private string _ProcOrderkeyScreen = "";
        /// <summary>
        /// Set to true once a GetProcMainFlag reply arrives, and back to false when a "New" reply
        /// is empty. While it is true, the radio handlers change only _CurrentMainFlag, leaving the
        /// server's value in _CorrectMainFlag.
        /// </summary>
        private bool _GetProcMainFlag;
        /// <summary>
        /// Set to 1 on the copy of this page that btnEditSubProcOrEditLevel_Click opens.
        /// EnableBtnFields then keeps the number and name boxes locked, and btnSave_Click skips its
        /// main-flag checks.
        /// </summary>
        public int EditSubProcOrEditLevelFlag { get; set; }
        private int _EnabledFlag;
        private bool _EnableBtnFields;
        private int _ProcLevel;
        private string _ProcOrderkey="";
        private string _CreationDate="";
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        /// <summary>
        /// Set to 1 by the tree search when a tag matches, so that AllTreeViewItems stops
        /// descending. Callers reset it to 0 before each search; a leftover 1 would end the next
        /// search early.
        /// </summary>
        private int _FoundTreeItemFlag;
        /// <summary>
        /// Set to 1 by btnSave_Click when a new record is saved as main. It tells Save_Completed to
        /// insert a tree node for it, then Save_Completed clears it.
        /// </summary>
        private int _AddNewTreeItemFlag;
        /// <summary>
        /// Child count of the current parent, from SubProceduresCount. The next child's order key
        /// segment is this count plus one.
        /// </summary>
        private int _TreeViewItemMainItemCount;
        /// <summary>
        /// Child count of the record in the form. messageBox_Closed reads it to refuse deleting a
        /// main record that still has children.
        /// </summary>
        private int _TreeViewItemCount;
        /// <summary>
        /// Result slot of GetItemFromTag, which writes the matching node here. Callers set it to
        /// null first and clear it again after use.
        /// </summary>
        private TreeViewItem _TreeViewItemMainItem;
        /// <summary>
        /// Tree node of the record in the form. btnSave_Click renames it and Delete_Completed
        /// removes it from the tree.
        /// </summary>
        private TreeViewItem _TreeViewItemCurrentItem;
        /// <summary>
        /// Last record received from the service, or the record being built by btnSave_Click.
        /// </summary>
        private HosProceduresService.HosProcedures GenProc;
        /// <summary>
        /// One shared flag is passed to the TextChangeFlag helpers of both number boxes. The
        /// lost-focus handlers query the server only while it is true, and then reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        /// <summary>
        /// Replaced by the reply list on each FillTree call.
        /// </summary>
        ObservableCollection<HosProceduresService.HosProcedures> HosProceduresAll = new ObservableCollection<HosProceduresService.HosProcedures>();

        public FloatingWindowHost FloatingWinHst;
        #endregion

        #region tools
        /// <summary>
        /// Drives the virtual grid: its column definitions, where clause, the asyncVirtualC row
        /// collection and the svcSearchObj service whose replies reach SearchTable_Completed.
        /// </summary>
        ToolsSearch toolsSearch = new ToolsSearch();
        /// <summary>
        /// Sets up the grid's search table and key column. A ColWidth of 0 hides RowNo, PROC_ID
        /// gets no header and serves as the row key, and each visible column carries an Arabic and
        /// an English name and header.
        /// </summary>
        public void BuildColumnInDataGrid()
        {
            toolsSearch.IDColumnName = "PROC_ID";
            toolsSearch.TableNameToSearch = "PROCEDURE#ALL";
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> DataGridColDefColl = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            DataGridColDefColl.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_ID" });
            DataGridColDefColl.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "RowNo", ColWidth = 0 });
            DataGridColDefColl.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NUM", ColNameE = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "No.", ColWidth = 120 });
            DataGridColDefColl.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 250 });

            toolsSearch.FillColumnNameInDataGridInfoDic(DataGridColDefColl);
        }
        /// <summary>
        /// Points the grid at the sub records whose parent is vProcId, then clears the rows and
        /// asks for the row count again. Rows are then fetched one by one as dataGrid1_LoadingRow
        /// requests them.
        /// </summary>
        private void Binding(decimal vProcId)
        {
            // WhereStatementForDataGrid
            string l_wherestatement = "";

            // Example: vProcId 12 appends " AND PROC_MAIN_ID = 12 AND PROC_MAIN_FLAG = 2  ", so
            // only sub records show; main children appear in the tree instead.
            l_wherestatement += string.Format(" AND {0} = {1} AND PROC_MAIN_FLAG = 2  ", "PROC_MAIN_ID", vProcId.Nvl(0m));

            toolsSearch.WhereStatement = l_wherestatement;
            // Clearing first drops the rows of the previous parent before the new count arrives.
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }

        /// <summary>
        /// handle the result
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchTable_Completed(object sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs e)
        {
            //Check if enity error     
            string vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault()); ;
            // The same check opens every service reply in this page: anything but "CONTINUE" is an
            // error text, so the handler hides the busy indicator, shows the text and stops.
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            // Replies to other search requests carry a different UserState and are ignored here.
            if (e.UserState.Nvl("") == "Binding")
            {
                if (toolsSearch.FlagFirstTime) // should be once
                {
                    // Columns are built from the first reply because AddColumnToGrid needs its
                    // rows; FlagFirstTime keeps them from being added twice.
                    toolsSearch.AddColumnToGrid(dataGrid1, e.Result);
                    toolsSearch.FlagFirstTime = false;
                }

                Tools.RemoveIfFirstRowDefault(e.Result);
                this.dataGrid1.ItemsSource = toolsSearch.asyncVirtualC;
            }
        }
        /// <summary>
        /// The grid asks for rows only as they are displayed, so each row is fetched on demand by
        /// its index.
        /// </summary>
        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int index = e.Row.GetIndex();

            toolsSearch.asyncVirtualC.LoadRow(index);
        }
        #endregion tools

        #region Tab-Coloumn only

        /// <summary>
        /// Each_Tick stops this timer after its first tick.
        /// </summary>
        DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        #endregion Tab-Coloumn only

        #region Constractor
        /// <summary>
        /// vProcMainId selects the record whose tree this page shows, and 0 selects the full list.
        /// The steps below start several service calls whose replies arrive later and in no fixed
        /// order.
        /// </summary>
        public pgProcedures(decimal vProcMainId)
        {
            _ProcMainIdScreen = vProcMainId;
            _Lng = _Lng;
            _ScreenPerm = "mnuProcedures";

            this.InitializeComponent();


            #region
            // Flow direction follows the current language: right to left for Arabic, left to right
            // for English.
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
            // Permission settings load asynchronously. The page stays invisible through opacity 0
            // until GetPerm_Completed applies them and sets opacity back to 1.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0;
            #endregion


            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtProcNum, _TextChangedFlag);
            new RENVAREX.Silverlight.Utilities.TextChangeFlag(txtProcMainNum, _TextChangedFlag);
            // Both handlers must be attached before Binding(0) below starts the first search, or
            // its reply and row requests would be missed.
            dataGrid1.LoadingRow += new EventHandler<DataGridRowEventArgs>(dataGrid1_LoadingRow);
            toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            BuildColumnInDataGrid();
            // Starts the grid with the sub records under parent 0.
            Binding(0);
            
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            
            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
            // Allows the full-list call up to 2 hours 20 minutes; its reply goes to FillTree,
            // which also turns off the busy indicator.
            proxy1.Endpoint.Binding.SendTimeout = new TimeSpan(2, 20, 0);
            proxy1.ListHosProceduresCompleted += new EventHandler<ListHosProceduresCompletedEventArgs>(ListHosProcedures_Completed);
            proxy1.ListHosProceduresAsync(_ProcMainIdScreen);

            // When the page is opened for one record, its order key is fetched so that
            // FillMainData can reject parents outside that subtree.
            if (_ProcMainIdScreen > 0)
            {
                proxy1.GetProcFromProcIdCompleted += new EventHandler<GetProcFromProcIdCompletedEventArgs>(GetProcFromProcId_Completed);
                proxy1.GetProcFromProcIdAsync(_ProcMainIdScreen);
            }

            MyValidation();

            MyToolTips();
            txtProcNum.Focus();
            
            TabOrder();
             
        }
        /// <summary>
        /// Applies the language and permission settings once they arrive, shows the page and starts
        /// in view mode with the edit fields disabled.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            EnableBtnFields(false);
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
        /// These four boxes must not be empty on save; btnSave_Click triggers the checks with
        /// RaiseValidationError and reads the summary.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation myCustomValidator = new CustomValidation();
            txtProcNum.SetValidation(myCustomValidator, ValidationType.NotNullOnSave);
            txtProcNameA.SetValidation(myCustomValidator, ValidationType.NotNullOnSave);
            txtProcMainNum.SetValidation(myCustomValidator, ValidationType.NotNullOnSave);
            txtProcMainNameA.SetValidation(myCustomValidator, ValidationType.NotNullOnSave);
        }
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// ClearDics empties earlier registrations, and the controls are then registered in the
        /// order they are added, from the number box through the tree buttons.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();

            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            tabOrder.ControlLstAdd(txtProcNum);
            tabOrder.ControlLstAdd(txtProcNameA);
            tabOrder.ControlLstAdd(txtProcNameE);
            tabOrder.ControlLstAdd(txtProcMainNum);
            tabOrder.ControlLstAdd(txtProcMainNameA);
            tabOrder.ControlLstAdd(rdbProcMainFlagM);
            tabOrder.ControlLstAdd(rdbProcMainFlagS);
            tabOrder.ControlLstAdd(btnSave);
            tabOrder.ControlLstAdd(btnNew);
            tabOrder.ControlLstAdd(btnEdit);
            tabOrder.ControlLstAdd(btnDelete);
            tabOrder.ControlLstAdd(btnSearch);
            tabOrder.ControlLstAdd(btnPrint);
            tabOrder.ControlLstAdd(btnReindex);
            tabOrder.ControlLstAdd(btnCollapseAll);
            tabOrder.ControlLstAdd(btnExpandAll);

            tabOrder.TabOderedCount--; 
        }
        /// <summary>
        /// A result of 1 means the server rebuilt the order keys; the tree is then reloaded, and
        /// FillTree hides the busy indicator. Any other result only hides the busy indicator.
        /// </summary>
        public void reOrderKey_Completed(object sender, reOrderKeyCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            if (e.Result == 1)
            {
                var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy1.ListHosProceduresCompleted += new EventHandler<ListHosProceduresCompletedEventArgs>(ListHosProcedures_Completed);
                proxy1.ListHosProceduresAsync(_ProcMainIdScreen);
                MessageBoxPopUp.Show(RENVAREXMessages.IndexFinishing);
            }
            else
                MybusyIndicator.IsBusy = false;
        }


        /// <summary>
        /// Reconciles the main flag with the server. With UserState "New", a non-empty reply sets
        /// the radio buttons and both flags: "1" means main, any other value means sub. An empty
        /// reply keeps the user's radio choice for both flags. With "Update", only _CorrectMainFlag
        /// takes the server value while _CurrentMainFlag follows the radios, so btnSave_Click can
        /// detect a disagreement.
        /// </summary>
        public void GetProcMainFlag_Completed(object sender, GetProcMainFlagCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            // Set before the branches so that rdbProcMainFlagM_Checked and
            // rdbProcMainFlagS_Checked, raised by the IsChecked changes below, leave
            // _CorrectMainFlag alone.
            _GetProcMainFlag = true;
            if (e.UserState.Nvl("") == "New")
            {
                if (e.Result.Length > 0)
                {
                    if (e.Result == "1")
                    {
                        rdbProcMainFlagM.IsChecked = true;
                        rdbProcMainFlagS.IsChecked = false;
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else
                    {
                        rdbProcMainFlagM.IsChecked = false;
                        rdbProcMainFlagS.IsChecked = true;
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
                else
                {
                    _GetProcMainFlag = false;
                    if (rdbProcMainFlagM.IsChecked == true)
                    {
                        _CurrentMainFlag = 1;
                        _CorrectMainFlag = 1;
                    }
                    else if (rdbProcMainFlagS.IsChecked == true)
                    {
                        _CurrentMainFlag = 2;
                        _CorrectMainFlag = 2;
                    }
                }
            }

            if (e.UserState == "Update" && e.Result.Length > 0)
            {
                _CorrectMainFlag = e.Result.Nvl(0);
                if (rdbProcMainFlagM.IsChecked == true)
                {
                    _CurrentMainFlag = 1;
                }
                if (rdbProcMainFlagS.IsChecked == true)
                {
                    _CurrentMainFlag = 2;
                }
            }
        }
        /// <summary>
        /// Stores the order key of the record the page was opened for. It serves as the prefix
        /// filter in FillMainData.
        /// </summary>
        public void GetProcFromProcId_Completed(object sender, GetProcFromProcIdCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            if (e.Result.Count > 0)
            {
                _ProcOrderkeyScreen = e.Result[0].Proc_Orderkey.Nvl("");
            }
        }
        /// <summary>
        /// Completes btnNew_Click. It switches to edit mode and clears the fields, then proposes
        /// the next number when the previous number box differs from the parent box. The proposal
        /// keeps the width of the server's maximum. Examples: "0099" becomes 100 and then "0100",
        /// while "99" becomes "100", because PadLeft never shortens. A non-numeric maximum leaves
        /// the box blank.
        /// </summary>
        public void GetMaxOfProcNum_Completed(object sender, GetMaxOfProcNumCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            EnableBtnFields(true);
            ClearField();
            // ClearField does not touch txtProcNum, so this compares the previously shown record's
            // number. If it equaled its parent number, that record was its own root, and the
            // number and parent fields are cleared instead.
            if (txtProcMainNum.Text.Trim() != txtProcNum.Text.Trim())
            {
                if (e.Result.Length > 0)
                {
                    string l_LastNum;
                    int l_LengthNum;
                    long l_Num;

                    l_LastNum = e.Result;
                    if (ToolsShare.IsNumeric(l_LastNum))
                    {
                        l_LengthNum = l_LastNum.Length;
                        l_Num = long.Parse(l_LastNum) + 1;
                        l_LastNum = l_Num.ToString();
                        l_LastNum = l_LastNum.PadLeft(l_LengthNum, '0');
                        txtProcNum.Text = l_LastNum;
                    }
                    else
                    {
                        txtProcNum.Text = "";
                    }
                }
                // ClearField has just set _ProcId to 0, so this main-flag request is sent each
                // time this branch is reached.
                if (_ProcId == 0)
                {
                    var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                    proxy1.GetProcMainFlagCompleted += new EventHandler<GetProcMainFlagCompletedEventArgs>(GetProcMainFlag_Completed);
                    proxy1.GetProcMainFlagAsync(_ProcMainId,"New");
                }
            }
            else
            {
                txtProcNum.Text = "";

                _ProcMainId = 0;
                _OrderKeyMain = "";
                _OldProcMainId = _ProcMainId;

                txtProcMainNum.Text = "";
                txtProcMainNameA.Text = "";
            }
        }
        /// <summary>
        /// Only checks the reply for an error; nothing else is done with the result.
        /// </summary>
        public void IsProcNumExistAll_Completed(object sender, IsProcNumExistAllCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
        }
        /// <summary>
        /// Builds the tree from the list in its given order. A record with Proc_Id equal to
        /// Proc_Main_Id becomes a top-level node. A record whose parent is the most recent
        /// top-level node is added through AddNode, which then pulls in that record's descendants.
        /// A deeper record is reached only through that recursion. Example: A(1,1), B(2,1), C(3,2),
        /// D(4,4) gives A with child B with child C, then D at top. C is skipped in this loop
        /// because its parent 2 is not the current root.
        /// </summary>
        public void FillTree(ListHosProceduresCompletedEventArgs e)
        {
            decimal? l_MainProcIDRes = 0;
            treeView1.Items.Clear();
            TreeViewItem l_MainItemRes = new TreeViewItem();

            // This keeps a reference to the reply list, so the change to item 0 below is also seen
            // by AddNode, which reads e.Result.
            HosProceduresAll = e.Result;

            if (HosProceduresAll.Count == 0)
            {
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                return;
            }
            //apply the first item to be root
            if (HosProceduresAll[0].Proc_Main_Id != HosProceduresAll[0].Proc_Id)
            {
                HosProceduresAll[0].Proc_Main_Id = HosProceduresAll[0].Proc_Id;
            }

            foreach (var l_Proc in HosProceduresAll)
            {
                if (l_Proc.Proc_Id == l_Proc.Proc_Main_Id)
                {
                    l_MainItemRes = new TreeViewItem();
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        l_MainItemRes.Header = l_Proc.Proc_Num + "." + l_Proc.Proc_Name_A;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        l_MainItemRes.Header = l_Proc.Proc_Num + "." + l_Proc.Proc_Name_E;
                    }
                    l_MainItemRes.Tag = l_Proc.Proc_Id;
                    treeView1.Items.Add(l_MainItemRes);
                    l_MainProcIDRes = l_Proc.Proc_Id;
                }
                else
                {
                    if (l_MainProcIDRes == l_Proc.Proc_Main_Id)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            AddNode(l_Proc.Proc_Id, l_Proc.Proc_Num + "." + l_Proc.Proc_Name_A, l_MainItemRes, e);
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            AddNode(l_Proc.Proc_Id, l_Proc.Proc_Num + "." + l_Proc.Proc_Name_E, l_MainItemRes, e);
                        }
                    }
                }
            }
            EnableBtnFields(false);
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Adds one node, whose header is "number.name" and whose Tag is the id, and then scans the
        /// whole reply list for records whose parent is this id, recursing into each. Each added
        /// node therefore costs one pass over the list.
        /// </summary>
        private void AddNode(decimal? vProcId, String vProcCode, TreeViewItem ti, ListHosProceduresCompletedEventArgs e)
        {
            TreeViewItem item = new TreeViewItem();
            item.Header = vProcCode;
            item.Tag = vProcId;
            ti.Items.Add(item);
            foreach (var l_Proc in e.Result)
            {
                if (l_Proc.Proc_Main_Id == vProcId)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        AddNode(l_Proc.Proc_Id, l_Proc.Proc_Num + "." + l_Proc.Proc_Name_A, item, e);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        AddNode(l_Proc.Proc_Id, l_Proc.Proc_Num + "." + l_Proc.Proc_Name_E, item, e);
                    }
                }
            }
        }
        /// <summary>
        /// A result above 0 means the save succeeded and gives the record's id. A new main record
        /// is added to the tree here. When it is a child, a SubProceduresCount chain starts, and
        /// the chain's final step turns off the busy indicator. In that case l_subcount is 1, which
        /// keeps this method from doing so. A sub record refreshes the grid instead.
        /// </summary>
        public void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            string vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            int l_subcount = 0;
            if (e.Result != null && e.Result > 0)
            {
                if (_AddNewTreeItemFlag == 1)
                {
                    if (rdbProcMainFlagM.IsChecked == true)
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        // Looks up the parent node. For a new root, _ProcMainId is 0, no tag
                        // matches, and the node is added at the top level below.
                        GetItemFromTag(_ProcMainId.ToString());
                        TreeViewItem item = new TreeViewItem();
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            item.Header = txtProcNum.Text + "." + txtProcNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            item.Header = txtProcNum.Text + "." + txtProcNameE.Text;
                        }
                        _ProcId = e.Result;
                        _OldProcId = _ProcId;
                        // A record whose number equals its parent number is its own root, so its
                        // parent id becomes its new id.
                        if (txtProcNum.Text.Trim() == txtProcMainNum.Text.Trim())
                        {
                            _ProcMainId = _ProcId;
                        }
                        item.Tag = _ProcId;
                        if (_TreeViewItemMainItem != null)
                        {
                            _TreeViewItemMainItem.Items.Add(item);
                        }
                        else
                        {
                            this.treeView1.Items.Add(item);
                        }
                        _TreeViewItemCurrentItem = item;

                        if (txtProcNum.Text != txtProcMainNum.Text)
                        {
                            l_subcount = 1;
                            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                            proxy1.SubProceduresCountCompleted += new EventHandler<SubProceduresCountCompletedEventArgs>(SubProceduresCount_Completed);
                            // The "Save" tag travels through both count replies, so
                            // SubProceduresCountSub_Completed knows to leave edit mode.
                            proxy1.SubProceduresCountAsync(_ProcMainId.Nvl(0m), "Save");
                        }
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        _AddNewTreeItemFlag = 0;
                    }
                }
                // Sub records live in the grid, so the grid is rebound to their parent to show the
                // saved row.
                if (rdbProcMainFlagS.IsChecked == true)
                {
                    Binding(_ProcMainId.Nvl(0m));
                }

                _ProcMainIdFirstEditValue = 0;
            }
            if (l_subcount == 0)
            {
                MybusyIndicator.IsBusy = false;
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }


        /// <summary>
        /// First step of the count chain: it stores the parent's child count and then requests the
        /// count for the record in the form. It passes the same UserState on so the second step can
        /// tell a save from a load.
        /// </summary>
        public void SubProceduresCount_Completed(object sender, SubProceduresCountCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            _TreeViewItemMainItemCount = e.Result.Nvl(0);

            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy1.SubProceduresCountCompleted += new EventHandler<SubProceduresCountCompletedEventArgs>(SubProceduresCountSub_Completed);
            proxy1.SubProceduresCountAsync(_ProcId.Nvl(0m), e.UserState.Nvl(""));

        }
        /// <summary>
        /// Second step of the count chain: it stores the current record's child count and ends the
        /// busy state. After a save, it also leaves edit mode and focuses the New button.
        /// </summary>
        public void SubProceduresCountSub_Completed(object sender, SubProceduresCountCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            _TreeViewItemCount = e.Result.Nvl(0);
            MybusyIndicator.IsBusy = false;
            if (e.UserState.Nvl("") == "Save")
            {
                EnableBtnFields(false);
                btnNew.Focus();
            }
        }


        /// <summary>
        /// A result of 1 means the record was deleted. A main record is removed from the tree,
        /// either at the top level when it is its own root or under its parent node. A sub record
        /// refreshes the grid. A result of -1 shows the cannot-delete message.
        /// </summary>
        public void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int l_SaveResult = -1;
            //Check if enity has error message     
            string vmessag = Tools.IsErrorEntity(e.Result);
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            if (e.Result == 1)
            {
                if (rdbProcMainFlagM.IsChecked == true)
                {
                    if (_ProcMainId == _ProcId)
                    {
                        treeView1.Items.Remove(_TreeViewItemCurrentItem);
                    }
                    else
                    {
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                        // GetItemFromTag writes the parent node into _TreeViewItemMainItem, which
                        // must be reset before the search and is cleared again right after.
                        GetItemFromTag(_ProcMainId.ToString());
                        _TreeViewItemMainItem.Items.Remove(_TreeViewItemCurrentItem);
                        _TreeViewItemMainItem = null;
                        _FoundTreeItemFlag = 0;
                    }
                }
                else if (rdbProcMainFlagS.IsChecked == true)
                {
                    // The grid is rebound with the parent id before the lines below reset
                    // _ProcMainId to 0, so this order must stay.
                    Binding(_ProcMainId.Nvl(0m));
                }

                txtProcNum.Text = "";

                _ProcMainId = 0;
                _OldProcMainId = _ProcMainId;
                txtProcMainNum.Text = "";
                txtProcMainNameA.Text = "";
                ClearField();
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == l_SaveResult)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.CanNotDeleted);
            }

        }
        /// <summary>
        /// Only checks the reply for an error; nothing else is done with the result.
        /// </summary>
        public void GetMaxOfOrderKey_Completed(object sender, GetMaxOfOrderKeyCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
        }
        /// <summary>
        /// Every list reload ends in FillTree after the error check, whether it follows the
        /// constructor or the reindex.
        /// </summary>
        public void ListHosProcedures_Completed(object sender, ListHosProceduresCompletedEventArgs e)
        {
            //Check if enity error     
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }

            FillTree(e);
        }
        /// <summary>
        /// Finds the parent node of the record in the form, then finds the record's own node among
        /// the parent's direct children by matching the tag text. It then starts the count chain
        /// for the parent and the record. The request carries no "Save" tag, so the chain ends
        /// without changing the edit mode. If the parent node is not found, no counts are requested
        /// and the previous counts stay.
        /// </summary>
        private void GetTreeViewItemMainItem()
        {
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
            GetItemFromTag(_ProcMainId.ToString());
            if (_TreeViewItemMainItem != null)
            {
                foreach (TreeViewItem l_Item in _TreeViewItemMainItem.Items)
                {
                    if (l_Item.Tag.ToString() == _ProcId.ToString())
                    {
                        _TreeViewItemCurrentItem = l_Item;
                        break;
                    }
                }
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy1.SubProceduresCountCompleted += new EventHandler<SubProceduresCountCompletedEventArgs>(SubProceduresCount_Completed);
                proxy1.SubProceduresCountAsync(_ProcMainId.Nvl(0m));
            }
            _TreeViewItemMainItem = null;
            _FoundTreeItemFlag = 0;
        }
        /// <summary>
        /// Handles a lookup by number. "ProcNum" loads the record into the form. "ProcMainNum"
        /// fills the parent fields and then asks for the main flag, tagged "New" for an unsaved
        /// record or "Update" for an existing one. No match clears the parent.
        /// </summary>
        public void GetProcFromProcNum_Completed(object sender, GetProcFromProcNumCompletedEventArgs e)
        {
            String vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            if (e.Result.Count > 0)
            {
                GenProc = e.Result[0];
                if (e.UserState.ToString() == "ProcNum")
                {
                    FillData(GenProc);
                    GetTreeViewItemMainItem();
                    _TextChangedFlag.Value = false;

                    // A reply whose record id is 0 keeps the form in view mode.
                    if (GenProc.Proc_Id == 0)
                    {
                        if (GenProc.Proc_Id != null)
                        {
                            EnableBtnFields(false);
                        }
                    }
                }
                if (e.UserState.ToString() == "ProcMainNum")
                {
                    FillMainData(GenProc);
                    GetTreeViewItemMainItem();
                    if (_ProcId == 0)
                    {
                        var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                        proxy1.GetProcMainFlagCompleted += new EventHandler<GetProcMainFlagCompletedEventArgs>(GetProcMainFlag_Completed);
                        proxy1.GetProcMainFlagAsync(_ProcMainId, "New");
                    }
                    else
                    {
                        var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                        proxy1.GetProcMainFlagCompleted += new EventHandler<GetProcMainFlagCompletedEventArgs>(GetProcMainFlag_Completed);
                        proxy1.GetProcMainFlagAsync(_ProcMainId, "Update");
                    }
                }
            }
            else
            {
                _ProcMainId = 0;
                _OrderKeyMain = "";
                _OldProcMainId = _ProcMainId;

                txtProcMainNum.Text = "";
                txtProcMainNameA.Text = "";
                _TreeViewItemMainItemCount = 0;

                // The parent box has just been blanked, so this matches only when the number box
                // is blank too; the record then defaults to main.
                if (txtProcNum.Text.Trim() == txtProcMainNum.Text.Trim())
                {
                    rdbProcMainFlagM.IsChecked = true;
                    rdbProcMainFlagS.IsChecked = false;
                    _CurrentMainFlag = 1;
                    _CorrectMainFlag = 1;
                }
            }
            MybusyIndicator.IsBusy = false;
            if (e.UserState == "ProcMainNum")
            {
                txtProcMainNameA.Focus();
            }
            else if (e.UserState == "ProcNum")
            {
                txtProcNameA.Focus();
            }
        }
        /// <summary>
        /// The UserState selects the step. "treeView1_SelectedItemChanged" loads the record into
        /// the form, and FillData then requests the parent tagged "FillMainData". That second reply
        /// fills the parent fields. So one selection produces two replies in sequence.
        /// </summary>
        public void GetRowOfProc_Completed(object sender, GetRowOfProcCompletedEventArgs e)
        {
            //Check if enity error     
            string vmessag = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (vmessag != "CONTINUE")
            {
                this.MybusyIndicator.IsBusy = false;
                MessageBoxPopUp.Show(vmessag);
                return;
            }
            if (e.UserState.ToString() == "treeView1_SelectedItemChanged")
            {
                GenProc = e.Result[0];
                FillData(GenProc);
            }
            if (e.UserState.ToString() == "FillMainData")
            {
                GenProc = e.Result[0];
                FillMainData(GenProc);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Copies a record into the form and the private fields. It then starts the tree lookup and
        /// count chain, and requests the parent row so FillMainData can fill the parent fields.
        /// </summary>
        private void FillData(HosProceduresService.HosProcedures vProc)
        {
            _ProcId = vProc.Proc_Id.Nvl(0);
            _OldProcId = _ProcId;

            // Keeps the parent as loaded, so btnSave_Click can detect a move to another parent.
            _ProcMainIdFirstEditValue = vProc.Proc_Main_Id.Nvl(0);

            txtProcNum.Text = vProc.Proc_Num.Nvl("");
            txtProcNameA.Text = vProc.Proc_Name_A.Nvl("");
            txtProcNameE.Text = vProc.Proc_Name_E.Nvl("");
            
            _ProcMainId = vProc.Proc_Main_Id.ToString().Nvl(0);
            _OldProcMainId = _ProcMainId;

            // Must follow the assignments to _ProcId and _ProcMainId above, because the tree
            // lookup and the counts use them.
            GetTreeViewItemMainItem();

            _ProcLevel = vProc.Proc_Level.Nvl(0);
            _ProcOrderkey = vProc.Proc_Orderkey.Nvl("");
                        
            if ((vProc.Proc_Main_Flag).Nvl(0) == 1)
            {
                rdbProcMainFlagM.IsChecked = true;
                rdbProcMainFlagS.IsChecked = false;
                _CurrentMainFlag = 1;
                _CorrectMainFlag = 1;
            }
            else if ((vProc.Proc_Main_Flag).Nvl(0) == 2)
            {
                rdbProcMainFlagM.IsChecked = false;
                rdbProcMainFlagS.IsChecked = true;
                _CurrentMainFlag = 2;
                _CorrectMainFlag = 2;
            }
            // Enabled_Flag defaults to 1 when the record has none, and btnSave_Click sends it back
            // unchanged.
            _EnabledFlag = vProc.Enabled_Flag.Nvl(1);
            _CreationDate = vProc.Creation_Date.Nvl("");
            var proxy3 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy3.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(GetRowOfProc_Completed);
            proxy3.GetRowOfProcAsync(_ProcMainId, "FillMainData");
        }
        /// <summary>
        /// Fills the parent fields from vProc, which both callers have also stored in GenProc. With
        /// no screen record, any parent is accepted. Otherwise the parent's order key must start
        /// with the screen record's key. Example: screen key "0000002" accepts "00000020000001" but
        /// rejects "0000003", which blanks the parent fields.
        /// </summary>
        private void FillMainData(HosProceduresService.HosProcedures vProc)
        {
            if (_ProcMainIdScreen == 0)
            {
                _ProcMainId = GenProc.Proc_Id.Nvl(0);
                _OldProcMainId = _ProcMainId;

                txtProcMainNum.Text = vProc.Proc_Num.Nvl("");

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txtProcMainNameA.Text = vProc.Proc_Name_A.Nvl("");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txtProcMainNameA.Text = vProc.Proc_Name_E.Nvl("");
                }

                _OrderKeyMain = vProc.Proc_Orderkey.Nvl("");
            }
            else
            {
                if (vProc.Proc_Orderkey.Nvl("").StartsWith(_ProcOrderkeyScreen, StringComparison.Ordinal))
                {
                    _ProcMainId = GenProc.Proc_Id.Nvl(0);
                    _OldProcMainId = _ProcMainId;

                    txtProcMainNum.Text = vProc.Proc_Num.Nvl("");
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        txtProcMainNameA.Text = vProc.Proc_Name_A.Nvl("");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        txtProcMainNameA.Text = vProc.Proc_Name_E.Nvl("");
                    }
                    _OrderKeyMain = vProc.Proc_Orderkey.Nvl("");
                }
                else
                {
                    _ProcMainId = 0;
                    _OrderKeyMain = "";
                    txtProcMainNum.Text = "";
                    txtProcMainNameA.Text = "";
                }
            }
        }
        /// <summary>
        /// Stops the timer on its first tick, so it fires at most once per Start.
        /// </summary>
        public void Each_Tick(object o, EventArgs sender)
        {
            myDispatcherTimer.Stop();
        }

        /// <summary>
        /// Validates the form and checks the main flag, then builds the record and sends it to the
        /// service; Save_Completed handles the reply. For a new record, or for an existing record
        /// whose parent changed, the order key is rebuilt. A root's key is the next top-level
        /// position. A child's key is the parent key plus the next child position, each segment
        /// padded to 7 digits.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            txtProcNum.RaiseValidationError();
            txtProcNameA.RaiseValidationError();
            txtProcNameE.RaiseValidationError();
            txtProcMainNum.RaiseValidationError();
            txtProcMainNameA.RaiseValidationError();

            // Any empty required box stops the save here, with the errors shown in the summary.
            if (this.validationSummary.HasDisplayedErrors)
            {
                return;
            }

            // A child record whose parent already has children cannot be saved while the chosen
            // flag differs from the server's flag. The message is picked from _CurrentMainFlag and
            // the language, and the save stops.
            if (_CurrentMainFlag != _CorrectMainFlag
                   && txtProcMainNum.Text.Trim() != txtProcNum.Text.Trim()
                   && _TreeViewItemMainItemCount >= 1 && EditSubProcOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBoxPopUp.Show("... يجب تغير نوع المركز من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBoxPopUp.Show("You must change the cost type from  main to sub account...");
                    }
                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBoxPopUp.Show("... يجب تغير نوع المركز من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBoxPopUp.Show("You must change the cost type from sub to main account...");
                    }
                }
                return;
            }
            else if (_CurrentMainFlag != _CorrectMainFlag
                 && txtProcMainNum.Text.Trim() == txtProcNum.Text.Trim() && EditSubProcOrEditLevelFlag == 0)
            {
                if (_CurrentMainFlag == 1)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBoxPopUp.Show("... يجب تغير نوع المركز من رئيسي الى فرعي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBoxPopUp.Show("You must change the cost type from  main to sub account...");
                    }
                }
                if (_CurrentMainFlag == 2)
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        MessageBoxPopUp.Show("... يجب تغير نوع المركز من فرعي الى رئيسي");
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        MessageBoxPopUp.Show("You must change the cost type from sub to main account...");
                    }
                }
                return;
            }

            GenProc = new HosProceduresService.HosProcedures();
            GenProc.Proc_Id = _ProcId.Nvl(0m);
            // Only a new record saved as main gets a tree node through _AddNewTreeItemFlag,
            // because sub records are shown in the grid instead.
            if (GenProc.Proc_Id == 0)
            {
                if (rdbProcMainFlagM.IsChecked.Value)
                {
                    _AddNewTreeItemFlag = 1;
                }
                if (txtProcNum.Text == txtProcMainNum.Text)
                {
                    // Example: with 4 top-level nodes, a new root gets key "0000005" and level 1.
                    _ProcOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                else
                {
                    // Example: parent key "0000002" with 3 children gives "00000020000004" and
                    // level 2.
                    _ProcOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                }
                _ProcLevel = (_ProcOrderkey.Length / _OrderKeyLength);
            }
            else
            {
                if (rdbProcMainFlagM.IsChecked.Value)
                {
                    // The node header is renamed before the server answers, so it shows the new
                    // text even if the save later fails.
                    if (_TreeViewItemCurrentItem != null)
                    {
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            _TreeViewItemCurrentItem.Header = txtProcNum.Text + "." + txtProcNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            _TreeViewItemCurrentItem.Header = txtProcNum.Text + "." + txtProcNameE.Text;
                        }
                    }
                }

                // Moving a record to another parent gives it a fresh key at the end of the new
                // parent's children, computed the same way as for a new record.
                if (_ProcMainId != _ProcMainIdFirstEditValue)
                {
                    if (txtProcNum.Text == txtProcMainNum.Text)
                    {
                        _ProcOrderkey = (treeView1.Items.Count + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    else
                    {
                        _ProcOrderkey = _OrderKeyMain + (_TreeViewItemMainItemCount + 1).ToString().PadLeft(_OrderKeyLength, '0');
                    }
                    _ProcLevel = (_ProcOrderkey.Length / _OrderKeyLength);
                }
            }
            GenProc.Proc_Num = txtProcNum.Text.Trim().Nvl("");
            GenProc.Proc_Name_A = txtProcNameA.Text.Trim().Nvl("");
            GenProc.Proc_Name_E = txtProcNameE.Text.Trim().Nvl("");
            GenProc.Proc_Main_Id = _ProcMainId.Nvl(0m);

            if (rdbProcMainFlagM.IsChecked == true)
            {
                GenProc.Proc_Main_Flag = 1;
            }
            else if (rdbProcMainFlagS.IsChecked == true)
            {
                GenProc.Proc_Main_Flag = 2;
            }
            GenProc.Proc_Level = _ProcLevel.Nvl(0);
            GenProc.Proc_Orderkey = _ProcOrderkey.Nvl("");
            GenProc.Enabled_Flag = _EnabledFlag.Nvl(1);
            // Creation_Date keeps the loaded date, and Nvl falls back to today's date as yyyyMMdd.
            GenProc.Creation_Date = _CreationDate.Nvl(DateTime.Now.ToString("yyyyMMdd"));

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy1.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            proxy1.SaveAsync(GenProc);
        }

        /// <summary>
        /// Depth-first search of the tree for the node whose Tag text equals tag. The match goes to
        /// _TreeViewItemMainItem and the flag becomes 1, and both stay as they were when nothing
        /// matches. Callers reset both fields beforehand.
        /// </summary>
        public void GetItemFromTag(string tag)
        {
            foreach (TreeViewItem item in this.treeView1.Items)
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
        /// Recursive part of the search: it stops at a match, and it also stops when the found flag
        /// shows a match was already recorded deeper in the tree.
        /// </summary>
        private void AllTreeViewItems(TreeViewItem currentTreeViewItem, string tag)
        {
            foreach (TreeViewItem item in currentTreeViewItem.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    _TreeViewItemMainItem = item;
                    _FoundTreeItemFlag = 1;
                    break;
                }
                else
                {
                    if (_FoundTreeItemFlag == 1)
                    {
                        break;
                    }
                    else
                    {
                        AllTreeViewItems(item, tag);
                    }
                }
            }
        }
        DispatcherTimer _delay_timer = new DispatcherTimer();
        /// <summary>
        /// Runs action once after ms milliseconds. Each call stops and replaces the earlier timer,
        /// so only the latest request runs, and the first handler stops the timer after its first
        /// tick.
        /// </summary>
        private void Delay(int ms, EventHandler action)
        {
            _delay_timer.Stop();
            _delay_timer = new System.Windows.Threading.DispatcherTimer();
            _delay_timer.Interval = TimeSpan.FromMilliseconds(ms);
            _delay_timer.Tick += new EventHandler((o, e) =>
            {
                this._delay_timer.Stop();
            });
            _delay_timer.Tick += action;
            _delay_timer.Start();
        }


        /// <summary>
        /// Acts only after the parent number was edited. A different number is looked up as a
        /// parent. The record's own number marks it as its own root: the parent id becomes its id,
        /// or 0 while unsaved, the parent name is copied and the flag is set to main.
        /// </summary>
        private void txtProcMainNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtProcMainNum.Text.Trim().Length > 0)
                {
                    if (txtProcMainNum.Text.Trim() != txtProcNum.Text.Trim())
                    {
                        MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                        MybusyIndicator.IsBusy = true;
                        var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                        proxy1.GetProcFromProcNumCompleted += new EventHandler<GetProcFromProcNumCompletedEventArgs>(GetProcFromProcNum_Completed);
                        proxy1.GetProcFromProcNumAsync(txtProcMainNum.Text, "ProcMainNum");
                    }
                    else
                    {
                        if (_ProcId == 0)
                        {
                            _ProcMainId = 0;
                            _OrderKeyMain = "";
                        }
                        else
                        {
                            _ProcMainId = _ProcId;
                        }
                        if (_Lng == RENVAREXLaneguage.Arabic)
                        {
                            txtProcMainNameA.Text = txtProcNameA.Text;
                        }
                        else if (_Lng == RENVAREXLaneguage.English)
                        {
                            txtProcMainNameA.Text = txtProcNameE.Text;
                        }

                        if (txtProcNum.Text.Trim() == txtProcMainNum.Text.Trim())
                        {
                            rdbProcMainFlagM.IsChecked = true;
                            rdbProcMainFlagS.IsChecked = false;
                            _CurrentMainFlag = 1;
                            _CorrectMainFlag = 1;
                        }
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Acts only after the number was edited. A non-empty number loads the matching record. An
        /// empty number, together with an empty parent, resets the parent child count.
        /// </summary>
        private void txtProcNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                if (txtProcNum.Text.Trim().Length > 0)
                {
                    var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                    proxy1.GetProcFromProcNumCompleted += new EventHandler<GetProcFromProcNumCompletedEventArgs>(GetProcFromProcNum_Completed);
                    proxy1.GetProcFromProcNumAsync(txtProcNum.Text, "ProcNum"); 
                }
                else
                {
                    if (txtProcMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Enter runs the same lookup as losing focus, but it neither checks nor resets the
        /// text-changed flag.
        /// </summary>
        private void txtProcNum_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (txtProcNum.Text.Trim().Length > 0)
                {
                    var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                    proxy1.GetProcFromProcNumCompleted += new EventHandler<GetProcFromProcNumCompletedEventArgs>(GetProcFromProcNum_Completed);
                    proxy1.GetProcFromProcNumAsync(txtProcNum.Text, "ProcNum");
                }
                else
                {
                    if (txtProcMainNum.Text.Trim().Length == 0)
                    {
                        _TreeViewItemMainItemCount = 0;
                    }
                }
            }
        }
        private void txtProcMainNum_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
        /// <summary>
        /// Asks for the highest number under the current parent. GetMaxOfProcNum_Completed then
        /// prepares the form and proposes the next number.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy1.GetMaxOfProcNumCompleted += new EventHandler<GetMaxOfProcNumCompletedEventArgs>(GetMaxOfProcNum_Completed);
            proxy1.GetMaxOfProcNumAsync(_ProcMainId);
        }
        /// <summary>
        /// Resets the record fields for a new entry but keeps the number and parent boxes, which
        /// GetMaxOfProcNum_Completed handles. Saving _ProcId in _OldProcId first lets Cancel return
        /// to the previous record.
        /// </summary>
        private void ClearField()
        {
            _TreeViewItemCurrentItem = null;
            _TreeViewItemMainItem = null;
            _OldProcId = _ProcId;
            _ProcId = 0;
            txtProcNum.Focus();
            txtProcNameA.Text = "";
            txtProcNameE.Text = "";
            _ProcLevel = 0;
            _ProcOrderkey = "";
            rdbProcMainFlagM.IsChecked = true;
            rdbProcMainFlagS.IsChecked = false;
            _EnabledFlag = 1;
            _CreationDate = "";
        }
        /// <summary>
        /// Handlers that pick Arabic or English text and choose between the name columns read the
        /// language set here.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _Lng = RENVAREXLaneguage.Arabic;
        }
        /// <summary>
        /// Opens a search window over all procedures, matched by name and returning PROC_ID.
        /// frmSearchLargeData_Closed loads the chosen record. The text-changed flag is cleared so
        /// that focus leaving the number box does not start a lookup.
        /// </summary>
        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> l_ColumnsInfos = new List<RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
            l_ColumnsInfos.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_ID" });
            l_ColumnsInfos.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            l_ColumnsInfos.Add(new RENVAREX.Entities.OtherEntities.SearchColumnInfo { ColNameA = "PROC_NAME_A", ColNameE = "PROC_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            RENVAREX.Silverlight.Controls.ChildWindow1 win = new Controls.ChildWindow1();
            SearchLargeData l_search = new SearchLargeData("PROCEDURE", "ALL", "PROC_NAME_A@الاسم", "PROC_NAME_E@Name", SearchMode.Text, "PROC_ID", l_ColumnsInfos);
            l_search.SearchValue = "";
            l_search.ChildWindowHosted = win;
            win.rootGrid.Children.Add(l_search);
            win.Width = 400;
            win.Height = 400;
            string titleWindow = "Window ";
            win.Title = titleWindow;
            l_search.Closed += new EventHandler(frmSearchLargeData_Closed);
            win.Show();
            _TextChangedFlag.Value = false;

        }
        /// <summary>
        /// On confirmation, the returned id becomes the current record, and the same two-step
        /// GetRowOfProc load used by the tree fills the form.
        /// </summary>
        void frmSearchLargeData_Closed(object sender, EventArgs e)
        {
            SearchBasic l_frm = sender as SearchBasic;
            if (l_frm.DialogResult == true)
            {
                _ProcId = l_frm.ReValue.Nvl(0m);
                _OldProcId = _ProcId;
                var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy1.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(GetRowOfProc_Completed);
                proxy1.GetRowOfProcAsync(_ProcId, "treeView1_SelectedItemChanged");
                txtProcNum.Focus();
            }
        }
        /// <summary>
        /// true switches to edit mode, where the fields and Save/Cancel are on and the browsing
        /// buttons are off; false switches back. In level-edit mode only the parent fields, the
        /// flags, Save/Cancel, Edit and Search follow vVal, and the number and name boxes stay
        /// locked. The permission settings call at the end runs on every switch.
        /// </summary>
        private void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;
            if (EditSubProcOrEditLevelFlag == 0)
            {
                txtProcNameA.IsEnabled = vVal;
                txtProcNameE.IsEnabled = vVal;
                txtProcMainNum.IsEnabled = vVal;
                txtProcMainNameA.IsEnabled = vVal;
                rdbProcMainFlagM.IsEnabled = vVal;
                rdbProcMainFlagS.IsEnabled = vVal;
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
                btnEditSubProcOrEditLevel.IsEnabled = !vVal;
            }
            else
            {
                txtProcNum.IsEnabled = false;
                txtProcNameA.IsEnabled = false;
                txtProcNameE.IsEnabled = false;
                txtProcMainNum.IsEnabled = vVal;
                txtProcMainNameA.IsEnabled = vVal;
                rdbProcMainFlagM.IsEnabled = vVal;
                rdbProcMainFlagS.IsEnabled = vVal;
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
                btnEditSubProcOrEditLevel.IsEnabled = false;
            }
            _LangPermSetting.GetLogPermSettingScreen("READ_ONLY");
        }
        /// <summary>
        /// Reloads the last shown record when there is one. For a new record that was never saved,
        /// it only returns to view mode and leaves the typed values in the boxes.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (_OldProcId == 0)
            {
            }
            else
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy3 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy3.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(GetRowOfProc_Completed);
                proxy3.GetRowOfProcAsync(_OldProcId, "treeView1_SelectedItemChanged");
            }
            EnableBtnFields(false);
        }
        /// <summary>
        /// Editing needs a number in the box and a loaded record id; it also keeps the record id so
        /// Cancel can restore it.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            if (txtProcNum.Text.Trim().Length == 0 || _ProcId.Nvl(0m) == 0)
            {
                MessageBoxPopUp.Show("لا يوجد شيئ للتعديل");
                return;
            }
            _OldProcId = _ProcId;
            EnableBtnFields(true);
        }
        /// <summary>
        /// Asks for confirmation, with the text chosen by language; the delete itself happens in
        /// messageBox_Closed. Without a loaded record, only a message is shown.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (_ProcId.Nvl(0m) != 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(messageBox_Closed);
                if (_Lng == RENVAREXLaneguage.Arabic)
                    messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                if (_Lng == RENVAREXLaneguage.English)
                    messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
            else
            {
                MessageBoxPopUp.Show("يجب اختيار المركز");
            }
        }
        /// <summary>
        /// Runs only when the dialog returns true. A main record with children, according to the
        /// last count chain, is refused. Otherwise one DeletedEntityInfo naming the record's
        /// Proc_Id is sent, and Delete_Completed handles the result.
        /// </summary>
        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (_TreeViewItemCount > 0)
                {
                    if (rdbProcMainFlagM.IsChecked == true)
                    {
                        MessageBoxPopUp.Show("لا يمكن حذفة لوجود مراكز تحته");
                        return;
                    }
                }
                _obsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo l_DEntity = new DeletedEntityInfo();
                l_DEntity.EntityName = "D";
                l_DEntity.ColumnName = "Proc_Id";
                l_DEntity.ColumnData = _ProcId.Nvl(0m);
                _obsDeletedEntitiesInfo.Add(l_DEntity);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy1.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                proxy1.DeleteAsync(_obsDeletedEntitiesInfo);
            }
        }
        /// <summary>
        /// Asks the server to rebuild all order keys, with up to two hours allowed;
        /// reOrderKey_Completed reloads the tree when it succeeds.
        /// </summary>
        private void btnReindex_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            var proxy1 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy1.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
            proxy1.reOrderKeyCompleted += new EventHandler<reOrderKeyCompletedEventArgs>(reOrderKey_Completed);
            proxy1.reOrderKeyAsync();

        }
        /// <summary>
        /// Keeps _CurrentMainFlag in line with the radio choice. _CorrectMainFlag follows only
        /// while no server flag is known, so a user change after a server reply creates the
        /// mismatch that btnSave_Click reports.
        /// </summary>
        private void rdbProcMainFlagM_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbProcMainFlagM.IsChecked == true)
            {
                _CurrentMainFlag = 1;
                if (_GetProcMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
            else
            {
                _CurrentMainFlag = 2;
                if (_GetProcMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
        }
        /// <summary>
        /// Mirror of the main-radio handler, with 2 for sub and 1 otherwise.
        /// </summary>
        private void rdbProcMainFlagS_Checked(object sender, RoutedEventArgs e)
        {
            if (rdbProcMainFlagS.IsChecked == true)
            {
                _CurrentMainFlag = 2;
                if (_GetProcMainFlag == false)
                {
                    _CorrectMainFlag = 2;
                }
            }
            else
            {
                _CurrentMainFlag = 1;
                if (_GetProcMainFlag == false)
                {
                    _CorrectMainFlag = 1;
                }
            }
        }
        private void btnExpandAll_Click(object sender, RoutedEventArgs e)
        {
            // A simple method of expanding an entire tree

            // Iterate through the major tree branches
            foreach (TreeViewItem currentTreeViewItem in treeView1.Items)
            {
                // Expand all children
                ExpandAllTreeViewItems(currentTreeViewItem);
            }
        }
        /// <summary>
        /// A collapsed node is expanded and revisited later through the dispatcher, and on that
        /// second visit it takes the else branch. An expanded node passes straight to its children.
        /// </summary>
        private void ExpandAllTreeViewItems(TreeViewItem currentTreeViewItem)
        {
            if (!currentTreeViewItem.IsExpanded)
            {
                // Expand the current node since it is not expanded
                currentTreeViewItem.IsExpanded = true;

                // This BeginInvoke place the code which evaluates if the node has children at the end of the message queue
                // It must do this because the the expanded node for the selected item must put together it's children
                // controls before we can access the HasItems property
                currentTreeViewItem.Dispatcher.BeginInvoke(new Action(() =>
                { ExpandAllTreeViewItems(currentTreeViewItem); }));
            }
            else
            {
                // Expand all children
                foreach (TreeViewItem item in currentTreeViewItem.Items)
                {
                    ExpandAllTreeViewItems(item);
                }
            }
        }
        private void btnCollapseAll_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            // A simple method of collapsing an entire tree
            // Iterate through the major tree branches
            foreach (TreeViewItem currentTreeViewItem in treeView1.Items)
            {
                CollapseAllTreeViewItems(currentTreeViewItem);
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Collapsing a parent does not collapse its children, so each node is popped and collapsed
        /// in turn, and the stack avoids deep recursion on tall trees.
        /// </summary>
        void CollapseAllTreeViewItems(TreeViewItem rootTreeViewItem)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            // Use a Stack to simulate recursive call method
            Stack<TreeViewItem> stackItems = new Stack<TreeViewItem>();
            stackItems.Push(rootTreeViewItem);

            // Repeat process until Stack is empty
            while (stackItems.Count != 0)
            {
                // Remove the last item inserted into the stack
                TreeViewItem popItem = stackItems.Pop();

                // Node must collapse
                popItem.IsExpanded = false;

                // Place all the children nodes of this node onto the Stack so that they can be collapsed
                foreach (TreeViewItem childItem in popItem.Items)
                {
                    stackItems.Push(childItem);
                }
            }
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Opens a second copy of this page in a child window, for the same screen record and in
        /// level-edit mode. The flag is set after the constructor runs, but the copy's
        /// EnableBtnFields call from its permission reply comes later and sees it.
        /// </summary>
        private void btnEditSubProcOrEditLevel_Click(object sender, RoutedEventArgs e)
        {
            RENVAREX.Silverlight.Controls.ChildWindow1 win = new Controls.ChildWindow1();
            pgProcedures l_control = new pgProcedures(_ProcMainIdScreen);
            l_control.EditSubProcOrEditLevelFlag = 1;
            win.rootGrid.Children.Add(l_control);
            win.Width = 990;
            win.Height = 550;
            string titleWindow = "";
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                titleWindow = "مراكز الكلف";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                titleWindow = "Cost centers ";
            }
            win.Title = titleWindow;
            win.Show();
        }
        #endregion
        /// <summary>
        /// Enter loads the selected grid row by its PROC_ID value, through the same two-step
        /// GetRowOfProc load used by the tree.
        /// </summary>
        private void dataGrid1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                #region Populate procedure
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy2 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy2.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(this.GetRowOfProc_Completed);
                proxy2.GetRowOfProcAsync(((RowDic)dataGrid1.SelectedItem)[toolsSearch.IDColumnName].Nvl(0m), "treeView1_SelectedItemChanged");
                #endregion Populate procedure
            }
        }
        /// <summary>
        /// A double-click loads the selected row the same way as Enter.
        /// </summary>
        private void dataGrid1_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            #region Populate procedure
            EnableBtnFields(false);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            var proxy2 = RenvarexWcfFactory.Create<svcProceduresClient>();
            proxy2.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(this.GetRowOfProc_Completed);
            proxy2.GetRowOfProcAsync(((RowDic)(dataGrid1.SelectedItem))[toolsSearch.IDColumnName].Nvl(0m), "treeView1_SelectedItemChanged");
            #endregion Populate procedure
        }

        /// <summary>
        /// A double-clicked node both shows its sub records in the grid and loads its own record
        /// into the form, and it becomes the current node that Save and Delete update.
        /// </summary>
        private void treeView1_myDoubleClickTreeViewClick(object sender, MouseButtonEventArgs e)
        {
            if (this.treeView1.SelectedItem != null)
            {
                #region show children items in  data grid
                Binding(((TreeViewItem)(treeView1.SelectedItem)).Tag.ToString().Nvl(0m));
                #endregion show children items in  data grid

                #region Populate procedure
                _TreeViewItemCurrentItem = ((TreeViewItem)(treeView1.SelectedItem));
                EnableBtnFields(false);
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                var proxy2 = RenvarexWcfFactory.Create<svcProceduresClient>();
                proxy2.GetRowOfProcCompleted += new EventHandler<GetRowOfProcCompletedEventArgs>(this.GetRowOfProc_Completed);
                proxy2.GetRowOfProcAsync(((TreeViewItem)(treeView1.SelectedItem)).Tag.ToString().Nvl(0), "treeView1_SelectedItemChanged");
                #endregion Populate procedure
            }
        }
    }
}
