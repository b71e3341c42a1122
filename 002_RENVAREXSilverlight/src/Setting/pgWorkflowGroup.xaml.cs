/*
 * Runs a header-and-detail editor for workflow groups. Each group is a header (number, Arabic and
 * English names) with rows that link it to workflows, and every read and write goes through
 * asynchronous calls to svcWorkflowSettingClient whose Completed handlers carry the next step. The
 * page starts in browse mode showing the last group. EnableBtnFields switches between browse mode
 * (navigation, New, Edit, Delete, Search) and edit mode (header fields, row editor, Save). Rows
 * are added or edited in the sp1 strip, and a header that has not been saved yet is saved first.
 * Fields such as _sp1RowIndex, _WfId and _WfMainDId hold the row editor's state between a click
 * and the service reply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SettingWorkflowSittingService;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Setting {
    public partial class pgWorkflowGroup : Page {
        /// <summary>
        /// Header currently shown; replaced by each load and rebuilt in place when the page is
        /// cleared.
        /// </summary>
        private WfMains _WfMains;
        /// <summary>
        /// Detail record actually sent to Save_WfMainDAsync; it holds only the ids and the row
        /// number, without the workflow number or name.
        /// </summary>
        private WfMainsD _WfMainsDOne;
        /// <summary>
        /// Grid row being added or edited; SaveD fills it and Save_WfMainD_Completed stores it in
        /// the grid, so no second row save may start before the first returns.
        /// </summary>
        private WfMainsD_WfWorkflows _WfMainsD_WfWorkflowsOne;
        /// <summary>
        /// Grid rows; FillData binds dg1 to this same collection, so adding to it, removing from it
        /// or clearing it updates the grid.
        /// </summary>
        private ObservableCollection<WfMainsD_WfWorkflows> _WfMainsD_WfWorkflows;
        private DeletedEntityInfo _DeletedEntitiesInfoOne;
        /// <summary>
        /// 1 after New, while no row has been saved: the Save button then shows the cancel image
        /// and text, and btnSave_Click cancels instead of saving. 0 otherwise.
        /// </summary>
        private int _CancelWithNoRows;
        /// <summary>
        /// Detail id of the row being edited; zero in add mode.
        /// </summary>
        private decimal _WfMainDId;
        /// <summary>
        /// Workflow id picked for the row editor, from the grid row or from the workflow search.
        /// </summary>
        private decimal _WfId;
        /// <summary>
        /// Id of the header last loaded or shown when New or Edit was pressed; cancelling from New
        /// reloads it when it is non-zero.
        /// </summary>
        private decimal _OldWfMainsId;
        /// <summary>
        /// Mirrors edit mode; the grid's row edit button does nothing while this is false.
        /// </summary>
        private bool _EnableBtnFields;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;
        private ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Host for the search windows; it must be assigned before SearchMains or SearchWfName
        /// runs, since both add their window to it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to 1 once the duplicate-number message has been shown, so repeated renumbering
        /// retries don't show it again; reset on a successful header save.
        /// </summary>
        private int _ChangeWFNum;
        /// <summary>
        /// Empty means the row editor adds a new row; otherwise it holds, as text, the grid index
        /// of the row being edited.
        /// </summary>
        private string _sp1RowIndex = "";
        private ObservableCollection<DeletedEntityInfo> _DeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Shared with the TextChangeFlag attached to sp1txtWfNum; both LostFocus handlers read and
        /// reset it.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// The layout is hidden until permissions arrive, because GetPerm_Completed is what fills
        /// the language texts and applies the permissions. The page then starts in browse mode and
        /// asks for the last group.
        /// </summary>
        public pgWorkflowGroup() {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            // Permission key for this screen, passed to LangPermSetting.
            _ScreenPerm = "mnuWorkflowGroup";
            if (_Lng == RENVAREXLaneguage.Arabic) {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            } else if (_Lng == RENVAREXLaneguage.English) {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            LayoutRoot.Opacity = 0d;
            new TextChangeFlag(sp1txtWfNum, _TextChangedFlag);
            TabOrder();
            MyToolTips();
            MyValidation();
            EnableBtnFields(false);
            // ScrollViewConnect is still null here (Page_Loaded creates it), so the scroll attempt
            // inside Navigation throws and its empty catch swallows the error.
            Navigation("LAST");
        }

        private void MyToolTips() {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
        }

        /// <summary>
        /// Registers the tab sequence: header fields, the row editor, the grid, then the toolbar.
        /// The second registrations of sp1txtWfMainDNum and btnFirst carry a "#1" tag. It runs in
        /// both the constructor and Page_Loaded, and ClearDics resets the helper before each run.
        /// </summary>
        private void TabOrder() {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96d;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(txtWfMainNum, "");
            tabOrder.ControlLstAdd(txtWfMainNameA, "");
            tabOrder.ControlLstAdd(txtWfMainNameE, "");
            tabOrder.ControlLstAdd(sp1txtWfMainDNum, "");
            tabOrder.ControlLstAdd(sp1txtWfNum, "");
            tabOrder.ControlLstAdd(sp1txtWfName, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtWfMainDNum, "#1");
            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");
            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");
            tabOrder.ControlLstAdd(btnFirst, "#1");
            // sp1 takes its width from the helper after all controls are registered, so it
            // reflects anything the registrations changed from the starting 96.
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        /// <summary>
        /// NotNullOnSave rules apply to the header number, the Arabic name and the row workflow
        /// name; both row number boxes must be numeric. The rules are only checked when
        /// RaiseValidationError is called, in btnAddRow_Click and btnSave_Click.
        /// </summary>
        private void MyValidation() {
            CustomValidation validation = new CustomValidation();
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtWfMainNum, validation, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(txtWfMainNameA, validation, ValidationType.NotNullOnSave);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtWfMainDNum, validation, ValidationType.Numeric);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtWfNum, validation, ValidationType.Numeric);
            RENVAREX.Silverlight.Controls.Extensions.SetValidation(sp1txtWfName, validation, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Completion of the GetPermAsync call made in the constructor; it makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e) {
            _LangPermSetting.FillLanuagesControls();
            // GetLogPermSettingScreen is called with "HIDDEN".
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1d;
        }

        /// <summary>
        /// Only FIRST, PREVIOUS, NEXT and LAST reach the service; any other value just leaves the
        /// busy indicator on. The current header number, or 0 when the box is empty, is sent as the
        /// reference point for the move.
        /// </summary>
        private void Navigation(string vNavigation) {
            bool wasEnabled = sv1.IsEnabled;
            // sv1 is enabled for the reset scroll to the minimum and then returned to its earlier
            // state, so a page in browse mode stays disabled.
            sv1.IsEnabled = true;
            try {
                DataGridScrollExtensions.ScrollToPercentSV(sv1, ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            } catch {
            }
            sv1.IsEnabled = wasEnabled;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST") {
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.Navigation_Workflow_MainCompleted += new EventHandler<Navigation_Workflow_MainCompletedEventArgs>(Navigation_Workflow_Main_Completed);
                client.Navigation_Workflow_MainAsync(ToolsShare.Nvl(txtWfMainNum.Text, 0), vNavigation);
            }
        }

        /// <summary>
        /// The service answers with the header id to show. A non-zero id is loaded; zero is turned
        /// into -1 and loaded anyway, and the load's null branch clears the page if nothing comes
        /// back. Both loads use the "LOAD" state, so the detail rows follow.
        /// </summary>
        private void Navigation_Workflow_Main_Completed(object sender, Navigation_Workflow_MainCompletedEventArgs e) {
            if (e.Result != decimal.Zero) {
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.GetWfMainFromWfMainIdCompleted += new EventHandler<GetWfMainFromWfMainIdCompletedEventArgs>(GetWfMainFromWfMainId_Completed);
                client.GetWfMainFromWfMainIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "LOAD");
            } else {
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.GetWfMainFromWfMainIdCompleted += new EventHandler<GetWfMainFromWfMainIdCompletedEventArgs>(GetWfMainFromWfMainId_Completed);
                client.GetWfMainFromWfMainIdAsync(decimal.MinusOne, "LOAD");
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Shared completion for every header load. The state "LOAD" then fetches the rows.
        /// "ADD_ROW" comes from a header saved just before a row, and it goes straight on to SaveD
        /// without reloading the rows, so the grid's collection is kept.
        /// </summary>
        private void GetWfMainFromWfMainId_Completed(object sender, GetWfMainFromWfMainIdCompletedEventArgs e) {
            // No header found: the header object and text boxes are emptied and the rows are still
            // requested. GetWfMainD_Completed then rebinds the grid and turns the busy indicator
            // off, leaving the NoRecords text behind.
            if (e.Result == null) {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                if (_WfMains == null) {
                    _WfMains = new WfMains();
                } else {
                    Tools.ClearFields<WfMains>(_WfMains);
                }
                ClearFields();
                svcWorkflowSettingClient emptyClient = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                emptyClient.GetWfMainDCompleted += new EventHandler<GetWfMainDCompletedEventArgs>(GetWfMainD_Completed);
                emptyClient.GetWfMainDAsync(ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero));
                return;
            }
            _WfMains = e.Result;
            if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW") {
                SaveD();
            }
            if (ToolsShare.Nvl(e.UserState, "") == "LOAD") {
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.GetWfMainDCompleted += new EventHandler<GetWfMainDCompletedEventArgs>(GetWfMainD_Completed);
                client.GetWfMainDAsync(ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero));
            }
        }

        /// <summary>
        /// A non-empty reply replaces the collection instance. An empty reply keeps the existing
        /// instance and clears it (or creates one), so the grid is always bound to a valid
        /// collection. Both cases end loading and return focus to the header number.
        /// </summary>
        private void GetWfMainD_Completed(object sender, GetWfMainDCompletedEventArgs e) {
            if (e.Result.Count > 0) {
                _WfMainsD_WfWorkflows = e.Result;
                FillData(_WfMains, _WfMainsD_WfWorkflows);
            } else {
                if (_WfMainsD_WfWorkflows == null) {
                    _WfMainsD_WfWorkflows = new ObservableCollection<WfMainsD_WfWorkflows>();
                } else {
                    _WfMainsD_WfWorkflows.Clear();
                }
                FillData(_WfMains, _WfMainsD_WfWorkflows);
            }
            MybusyIndicator.IsBusy = false;
            txtWfMainNum.Focus();
        }

        /// <summary>
        /// Remembers the shown header's id in _OldWfMainsId, which is the record a later cancel
        /// from New returns to, and shows the header texts and rows.
        /// </summary>
        private void FillData(WfMains vWfMains, ObservableCollection<WfMainsD_WfWorkflows> vWfMainsD_WfWorkflows) {
            _OldWfMainsId = ToolsShare.Nvl(vWfMains.Wf_Main_Id, decimal.Zero);
            txtWfMainNum.Text = ToolsShare.Nvl(vWfMains.Wf_Main_Num, "");
            txtWfMainNameA.Text = ToolsShare.Nvl(vWfMains.Wf_Main_Name_A, "");
            txtWfMainNameE.Text = ToolsShare.Nvl(vWfMains.Wf_Main_Name_E, "");
            dg1.ItemsSource = vWfMainsD_WfWorkflows;
        }

        /// <summary>
        /// Copies the header boxes into _WfMains and saves it; an empty number is sent as 0. The
        /// upper-cased state decides what Save_WfMain_Completed does next: "ADD_ROW" continues into
        /// a row save, and an empty state just ends editing.
        /// </summary>
        private void SaveM(string vUserState) {
            _WfMains.Wf_Main_Num = ToolsShare.Nvl(txtWfMainNum.Text, 0);
            _WfMains.Wf_Main_Name_A = ToolsShare.Nvl(txtWfMainNameA.Text, "");
            _WfMains.Wf_Main_Name_E = ToolsShare.Nvl(txtWfMainNameE.Text, "");
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
            client.Save_WfMainCompleted += new EventHandler<Save_WfMainCompletedEventArgs>(Save_WfMain_Completed);
            client.Save_WfMainAsync(_WfMains, vUserState.ToUpper());
        }

        /// <summary>
        /// A positive result is the saved header's id. For "ADD_ROW" that id is reloaded with the
        /// same state, which then runs SaveD against the header now stored. A result of -999 leads
        /// to renumbering when the typed number is numeric, and to a message otherwise.
        /// </summary>
        private void Save_WfMain_Completed(object sender, Save_WfMainCompletedEventArgs e) {
            if (e.Result > decimal.Zero) {
                _ChangeWFNum = 0;
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW") {
                    svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                    client.GetWfMainFromWfMainIdCompleted += new EventHandler<GetWfMainFromWfMainIdCompletedEventArgs>(GetWfMainFromWfMainId_Completed);
                    client.GetWfMainFromWfMainIdAsync(ToolsShare.Nvl(e.Result, decimal.Zero), "ADD_ROW");
                    return;
                }
                EnableBtnFields(false);
                MybusyIndicator.IsBusy = false;
                btnNew.Focus();
                return;
            }
            MybusyIndicator.IsBusy = false;
            // Other non-positive results only clear the busy indicator.
            if (ToolsShare.Nvl(e.Result, 0) == -999) {
                if (ToolsShare.IsNumeric(txtWfMainNum.Text)) {
                    if (_ChangeWFNum == 0) {
                        _ChangeWFNum = 1;
                        MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                    }
                    // The previous state travels after "ChangeNum#", so once the number is
                    // replaced GetMaxWFMainNum_Completed repeats the same kind of save. Each
                    // further -999 repeats this cycle without another message.
                    svcWorkflowSettingClient maxClient = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                    maxClient.GetMaxWFMainNumCompleted += new EventHandler<GetMaxWFMainNumCompletedEventArgs>(GetMaxWFMainNum_Completed);
                    maxClient.GetMaxWFMainNumAsync("ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                    return;
                }
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW") {
                    MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                    return;
                }
                MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
            }
        }

        /// <summary>
        /// Puts the largest existing number plus one into the header box: a reply of 41 gives "42",
        /// and a reply of 0 gives "1". The state "ChangeNum#ADD_ROW" splits into ["ChangeNum",
        /// "ADD_ROW"] and re-runs SaveM("ADD_ROW"); "ChangeNum#" re-runs SaveM(""). The call from
        /// New carries no state, so it only fills the box.
        /// </summary>
        private void GetMaxWFMainNum_Completed(object sender, GetMaxWFMainNumCompletedEventArgs e) {
            if (e.Result != 0) {
                txtWfMainNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            } else {
                txtWfMainNum.Text = "1";
            }
            string[] stateParts = ToolsShare.Nvl(e.UserState, "").Split('#');
            if (stateParts[0] == "ChangeNum") {
                SaveM(stateParts[1].Trim());
            }
        }

        /// <summary>
        /// Builds the grid row from the row editor. In add mode the detail id is zero. In edit mode
        /// the id comes from _WfMainDId and the row at _sp1RowIndex is replaced at once. The row is
        /// then trimmed to a WfMainsD with ids and number only, and saved under the current
        /// header's id.
        /// </summary>
        private void SaveD() {
            if (sp1txtWfMainDNum.Text.Length > 0 && sp1txtWfMainDNum.Text.Length > 0) {
                _WfMainsD_WfWorkflowsOne = new WfMainsD_WfWorkflows();
                if (_sp1RowIndex.Length == 0) {
                    _WfMainsD_WfWorkflowsOne.Wf_Main_D_Id = decimal.Zero;
                    _WfMainsD_WfWorkflowsOne.Wf_Main_Id = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
                    _WfMainsD_WfWorkflowsOne.Wf_Main_D_Num = ToolsShare.Nvl(sp1txtWfMainDNum.Text, 0);
                    _WfMainsD_WfWorkflowsOne.Wf_Id = ToolsShare.Nvl(_WfId, decimal.Zero);
                    _WfMainsD_WfWorkflowsOne.Wf_Num = ToolsShare.Nvl(sp1txtWfNum.Text, 0);
                    _WfMainsD_WfWorkflowsOne.Wf_Name_A = ToolsShare.Nvl(sp1txtWfName.Text, "");
                }
                if (_sp1RowIndex.Length > 0) {
                    int rowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                    _WfMainsD_WfWorkflowsOne.Wf_Main_D_Id = _WfMainDId;
                    _WfMainsD_WfWorkflowsOne.Wf_Main_Id = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
                    _WfMainsD_WfWorkflowsOne.Wf_Main_D_Num = ToolsShare.Nvl(sp1txtWfMainDNum.Text, 0);
                    _WfMainsD_WfWorkflowsOne.Wf_Id = ToolsShare.Nvl(_WfId, decimal.Zero);
                    _WfMainsD_WfWorkflowsOne.Wf_Num = ToolsShare.Nvl(sp1txtWfNum.Text, 0);
                    _WfMainsD_WfWorkflowsOne.Wf_Name_A = ToolsShare.Nvl(sp1txtWfName.Text, "");
                    // Setting the slot to null before the new object is assigned raises two
                    // replace notifications on the grid's collection.
                    _WfMainsD_WfWorkflows[rowIndex] = null;
                    _WfMainsD_WfWorkflows[rowIndex] = _WfMainsD_WfWorkflowsOne;
                }
                _WfMainsDOne = new WfMainsD();
                _WfMainsDOne.Wf_Id = _WfMainsD_WfWorkflowsOne.Wf_Id;
                _WfMainsDOne.Wf_Main_D_Id = _WfMainsD_WfWorkflowsOne.Wf_Main_D_Id;
                _WfMainsDOne.Wf_Main_D_Num = _WfMainsD_WfWorkflowsOne.Wf_Main_D_Num;
                _WfMainsDOne.Wf_Main_Id = _WfMainsD_WfWorkflowsOne.Wf_Main_Id;
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.Save_WfMainDCompleted += new EventHandler<Save_WfMainDCompletedEventArgs>(Save_WfMainD_Completed);
                client.Save_WfMainDAsync(ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero), _WfMainsDOne);
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// A positive result is the detail's id. A new row takes that id and is appended. Saving
        /// the first row of a group started with New also turns the Save button back from cancel to
        /// save, so the header can now be saved normally. A non-positive result leaves the editor
        /// filled for another try.
        /// </summary>
        private void Save_WfMainD_Completed(object sender, Save_WfMainDCompletedEventArgs e) {
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > decimal.Zero) {
                if (_sp1RowIndex.Length == 0) {
                    _WfMainsD_WfWorkflowsOne.Wf_Main_D_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
                    _WfMainsD_WfWorkflows.Add(_WfMainsD_WfWorkflowsOne);
                    if (_WfMainsD_WfWorkflows.Count == 1) {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                        btlSave.Text = "حفظ";
                    }
                }
                if (_sp1RowIndex.Length > 0) {
                    _WfMainsD_WfWorkflows[ToolsShare.Nvl(_sp1RowIndex, 0)] = _WfMainsD_WfWorkflowsOne;
                }
                MybusyIndicator.IsBusy = false;
                // Only an added row scrolls the grid to the bottom, where it was appended; the
                // scroll errors are swallowed like the reset scroll in Navigation.
                if (_sp1RowIndex.Length == 0) {
                    try {
                        DataGridScrollExtensions.ScrollToPercent(dg1, ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    } catch {
                    }
                }
                // Returns the editor to add mode with empty fields and a cleared workflow pick, so
                // the next click adds a new row.
                _sp1RowIndex = "";
                Tools.ClearStackPanelFields(sp1);
                _WfId = default(decimal);
                _WfMainDId = default(decimal);
                if (_Lng == RENVAREXLaneguage.Arabic) {
                    txbAddRow.Text = "اضافة";
                } else if (_Lng == RENVAREXLaneguage.English) {
                    txbAddRow.Text = "Add";
                }
                btnAddRow.Focus();
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// ConnectScrolls needs sv1, dg1 and sp1 to be laid out, so it is created here rather than
        /// in the constructor; the tab order is registered again now that the controls are loaded.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e) {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            txtWfMainNum.Focus();
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e) {
        }

        /// <summary>
        /// Loads the clicked row into the row editor and switches it to edit mode; the row's index
        /// is taken from the grid and used to index _WfMainsD_WfWorkflows, the collection the grid
        /// is bound to.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e) {
            if (_EnableBtnFields) {
                dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
                _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
                int rowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                _WfMainDId = ToolsShare.Nvl(_WfMainsD_WfWorkflows[rowIndex].Wf_Main_D_Id, decimal.Zero);
                _WfId = ToolsShare.Nvl(_WfMainsD_WfWorkflows[rowIndex].Wf_Id, decimal.Zero);
                sp1txtWfMainDNum.Text = ToolsShare.Nvl(_WfMainsD_WfWorkflows[rowIndex].Wf_Main_D_Num, "");
                sp1txtWfNum.Text = ToolsShare.Nvl(_WfMainsD_WfWorkflows[rowIndex].Wf_Num, "");
                sp1txtWfName.Text = ToolsShare.Nvl(_WfMainsD_WfWorkflows[rowIndex].Wf_Name_A, "");
                if (_Lng == RENVAREXLaneguage.Arabic) {
                    txbAddRow.Text = "تعديل";
                } else if (_Lng == RENVAREXLaneguage.English) {
                    txbAddRow.Text = "Edit";
                }
                sp1txtWfMainDNum.Focus();
                sp1txtWfMainDNum.SelectAll();
            }
        }

        /// <summary>
        /// Asks for confirmation; messageBoxD_Closed does the delete and reads dg1.SelectedIndex
        /// when the box closes.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e) {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBoxD_Closed);
            if (_Lng == RENVAREXLaneguage.Arabic) {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English) {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Only a true dialog result deletes; any other result does nothing. The request names one
        /// detail by its WF_MAIN_D_ID, and its "DET" state tells Delete_Completed to remove just
        /// that grid row.
        /// </summary>
        private void messageBoxD_Closed(object sender, EventArgs e) {
            if ((sender as MessageBoxPopUp).DialogResult == true) {
                _DeletedEntitiesInfo.Clear();
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfMainsD";
                _DeletedEntitiesInfoOne.ColumnName = "WF_MAIN_D_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_WfMainsD_WfWorkflows[dg1.SelectedIndex].Wf_Main_D_Id, decimal.Zero);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(_DeletedEntitiesInfo, "DET");
            }
        }

        /// <summary>
        /// Validates both header and row fields and stops while errors are shown. For a header with
        /// no id, for example after New, the header is saved first with "ADD_ROW", and SaveD runs
        /// when the save and reload return. Otherwise the row is saved at once.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e) {
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtWfMainNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtWfMainNameA);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtWfMainDNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtWfNum);
            RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(sp1txtWfName);
            if (validationSummary.HasDisplayedErrors) {
                return;
            }
            if (ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero) == decimal.Zero) {
                SaveM("ADD_ROW");
                return;
            }
            SaveD();
        }

        /// <summary>
        /// Leaves the row editor in add mode with empty fields and a cleared workflow pick, without
        /// touching the grid or the header.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e) {
            validationSummary.Errors.Clear();
            _sp1RowIndex = "";
            Tools.ClearStackPanelFields(sp1);
            _WfId = default(decimal);
            _WfMainDId = default(decimal);
            if (_Lng == RENVAREXLaneguage.Arabic) {
                txbAddRow.Text = "اضافة";
                return;
            }
            if (_Lng == RENVAREXLaneguage.English) {
                txbAddRow.Text = "Add";
            }
        }

        /// <summary>
        /// Enters edit mode on an empty header and empty rows. The previous id is kept in
        /// _OldWfMainsId, and the next free number is requested. The Save button becomes a cancel
        /// button until the first row is saved, so leaving at once returns to the previous group.
        /// </summary>
        private void btnNew_Click(object sender, RoutedEventArgs e) {
            EnableBtnFields(true);
            _OldWfMainsId = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
            Tools.ClearStackPanelFields(sp1);
            _sp1RowIndex = "";
            _WfId = default(decimal);
            _WfMainDId = default(decimal);
            if (_WfMainsD_WfWorkflows == null) {
                _WfMainsD_WfWorkflows = new ObservableCollection<WfMainsD_WfWorkflows>();
            }
            // Clearing the bound collection in place empties the grid without rebinding it.
            if (_WfMainsD_WfWorkflows.Count > 0) {
                _WfMainsD_WfWorkflows.Clear();
            }
            if (_WfMains == null) {
                _WfMains = new WfMains();
            } else {
                Tools.ClearFields<WfMains>(_WfMains);
            }
            ClearFields();
            svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
            client.GetMaxWFMainNumCompleted += new EventHandler<GetMaxWFMainNumCompletedEventArgs>(GetMaxWFMainNum_Completed);
            client.GetMaxWFMainNumAsync();
            txtWfMainNum.Focus();
            txtWfMainNum.SelectAll();
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = "إلغاء";
        }

        /// <summary>
        /// Only a header that has an id can be edited; its rows can then be edited one by one
        /// through the row editor.
        /// </summary>
        private void btnEdit_Click(object sender, RoutedEventArgs e) {
            if (ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero) == decimal.Zero) {
                MessageBox.Show(RENVAREXMessages.CanNotEditNone);
                return;
            }
            _OldWfMainsId = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
            EnableBtnFields(true);
            sp1txtWfMainDNum.Focus();
            sp1txtWfMainDNum.SelectAll();
        }

        /// <summary>
        /// In cancel mode (after New, before any row), the group shown when New was pressed is
        /// reloaded if it had an id. Either way the row editor is reset, browse mode returns and
        /// the button goes back to save. In save mode only the header is validated and saved with
        /// an empty state.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e) {
            if (_CancelWithNoRows == 1) {
                if (_OldWfMainsId != decimal.Zero) {
                    MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                    client.GetWfMainFromWfMainIdCompleted += new EventHandler<GetWfMainFromWfMainIdCompletedEventArgs>(GetWfMainFromWfMainId_Completed);
                    client.GetWfMainFromWfMainIdAsync(_OldWfMainsId, "LOAD");
                }
                Tools.ClearStackPanelFields(sp1);
                _WfId = default(decimal);
                _WfMainDId = default(decimal);
                EnableBtnFields(false);
                _CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = "حفظ";
                return;
            }
            if (_CancelWithNoRows == 0) {
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtWfMainNum);
                RENVAREX.Silverlight.Controls.Extensions.RaiseValidationError(txtWfMainNameA);
                if (validationSummary.HasDisplayedErrors) {
                    return;
                }
                SaveM("");
            }
        }

        /// <summary>
        /// Asks for confirmation; messageBox_Closed_All deletes the whole group.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e) {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed_All);
            if (_Lng == RENVAREXLaneguage.Arabic) {
                messageBox.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English) {
                messageBox.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Sends two delete entries for the current header id: the details matched by WF_MAIN_ID
        /// are listed before the header itself. The "MAIN" state makes Delete_Completed clear the
        /// grid and move to the previous group.
        /// </summary>
        private void messageBox_Closed_All(object sender, EventArgs e) {
            if ((sender as MessageBoxPopUp).DialogResult == true) {
                _DeletedEntitiesInfo.Clear();
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfMainsD";
                _DeletedEntitiesInfoOne.ColumnName = "WF_MAIN_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfMains";
                _DeletedEntitiesInfoOne.ColumnName = "WF_MAIN_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_WfMains.Wf_Main_Id, decimal.Zero);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                client.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                client.DeleteAsync(_DeletedEntitiesInfo, "MAIN");
            }
        }

        /// <summary>
        /// A result of 1 is success. For "DET" the selected row is removed from the bound
        /// collection. For "MAIN" the rows are cleared and PREVIOUS is requested, using the deleted
        /// group's number still shown as the reference. A result of -1 shows a message, and the
        /// record stays.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e) {
            if (e.Result == decimal.One) {
                if (ToolsShare.Nvl(e.UserState, "") == "DET") {
                    _WfMainsD_WfWorkflows.Remove(_WfMainsD_WfWorkflows[dg1.SelectedIndex]);
                }
                if (ToolsShare.Nvl(e.UserState, "") == "MAIN" && _WfMains != null) {
                    _WfMainsD_WfWorkflows.Clear();
                    Navigation("PREVIOUS");
                }
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == -1m) {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e) {
            SearchMains();
        }

        /// <summary>
        /// Opens a text search over WF_MAINS that returns WF_MAIN_ID; the "WFMains" state lets the
        /// shared close handler tell it apart from the workflow search.
        /// </summary>
        private void SearchMains() {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_MAIN_ID" });
            columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20d });
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_MAIN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100d });
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_MAIN_NAME_A", ColNameE = "WF_MAIN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200d });
            FloatingWindow1 window = new FloatingWindow1();
            SearchLargeData search = null;
            search = new SearchLargeData("WF_MAINS", "ALL", "WF_MAIN_NAME_A@الاسم", "WF_MAIN_NAME_E@Name", SearchMode.Text, "WF_MAIN_ID", columns);
            search.SearchValue = "";
            search.FocusedControlAfterClosed = txtWfMainNum;
            search.UserState = "WFMains";
            search.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(search);
            window.Width = 400d;
            window.Height = 400d;
            FloatingWinHst.Add(window);
            string title = "Window ";
            window.Title = title;
            search.Closed += new EventHandler(frmSearchOneColumn_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Shared close handler for both searches, acting only on a true dialog result. "WFMains"
        /// loads the chosen group with a 2-hour send timeout. "WorkFlows" fills the row editor's
        /// workflow id, number and the name in the current language.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e) {
            SearchBasic search = sender as SearchBasic;
            if (search.DialogResult == true) {
                if (ToolsShare.Nvl(search.UserState, "") == "WFMains") {
                    svcWorkflowSettingClient client = RenvarexWcfFactory.Create<svcWorkflowSettingClient>();
                    client.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                    client.GetWfMainFromWfMainIdCompleted += new EventHandler<GetWfMainFromWfMainIdCompletedEventArgs>(GetWfMainFromWfMainId_Completed);
                    client.GetWfMainFromWfMainIdAsync(ToolsShare.Nvl(search.ReValueDic["WF_MAIN_ID"], decimal.Zero), "LOAD");
                    MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
                if (ToolsShare.Nvl(search.UserState, "") == "WorkFlows") {
                    _WfId = ToolsShare.Nvl(search.ReValueDic["WF_ID"], decimal.Zero);
                    sp1txtWfName.Text = ToolsShare.Nvl(search.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "WF_NAME_A" : "WF_NAME_E"], "");
                    sp1txtWfNum.Text = ToolsShare.Nvl(search.ReValueDic["WF_NUM"], "");
                    return;
                }
                // Every confirmed search other than the workflow one, the header search included,
                // ends here and clears the row editor's workflow pick.
                _WfId = default(decimal);
                sp1txtWfName.Text = "";
                sp1txtWfNum.Text = "";
            }
        }

        private void btnFirst_Click(object sender, RoutedEventArgs e) {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e) {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e) {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e) {
            Navigation("LAST");
        }

        /// <summary>
        /// Row headers show 1-based positions: the row at index 0 shows 1.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e) {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        /// <summary>
        /// Edit mode (true) enables the header fields, the row strip, Add Row and Save, and
        /// disables every browse button; false does the reverse. The two groups are never enabled
        /// together.
        /// </summary>
        private void EnableBtnFields(bool vVal) {
            _EnableBtnFields = vVal;
            txtWfMainNum.IsEnabled = vVal;
            txtWfMainNameA.IsEnabled = vVal;
            txtWfMainNameE.IsEnabled = vVal;
            sv1.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnNew.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;
            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }

        private void ClearFields() {
            txtWfMainNum.Text = "";
            txtWfMainNameA.Text = "";
            txtWfMainNameE.Text = "";
        }

        private void sp1btnWfNameSearch_Click(object sender, RoutedEventArgs e) {
            SearchWfName(true, "NAME");
        }

        /// <summary>
        /// Opens a workflow search by name or by number over WORK_FLOWS returning WF_ID. With
        /// vIsEmpty false, the search starts from the box's trimmed text and later focuses the next
        /// field (Add Row after the name, the name after the number). With vIsEmpty true, it opens
        /// with no preset value or focus target.
        /// </summary>
        private void SearchWfName(bool vIsEmpty, string vType) {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_ID" });
            columns.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20d });
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100d });
            columns.Add(new SearchColumnInfo() { ColNameA = "WF_NAME_A", ColNameE = "WF_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200d });
            FloatingWindow1 window = new FloatingWindow1();
            SearchLargeData search = null;
            if (vType == "NAME") {
                search = new SearchLargeData("WORK_FLOWS", "ALL", "WF_NAME_A@الاسم", "WF_NAME_E@Name", SearchMode.Text, "WF_ID", columns);
                if (!vIsEmpty) {
                    search.SearchValue = sp1txtWfName.Text.Trim();
                    search.FocusedControlAfterClosed = btnAddRow;
                }
            } else if (vType == "NUM") {
                search = new SearchLargeData("WORK_FLOWS", "ALL", "WF_NUM@الرقم", "WF_NUM@No", SearchMode.Text, "WF_ID", columns);
                if (!vIsEmpty) {
                    search.SearchValue = sp1txtWfNum.Text.Trim();
                    search.FocusedControlAfterClosed = sp1txtWfName;
                }
            }
            search.UserState = "WorkFlows";
            search.FloatingWindowHosted = window;
            window.rootGrid.Children.Add(search);
            window.Width = 400d;
            window.Height = 400d;
            FloatingWinHst.Add(window);
            string title = "Window ";
            window.Title = title;
            search.Closed += new EventHandler(frmSearchOneColumn_Closed);
            search.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// Searches only when the shared flag says the text changed, then resets it, so leaving the
        /// box again without typing opens no second search.
        /// </summary>
        private void sp1txtWfNum_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                SearchWfName(false, "NUM");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Reads the same flag as the number box, which the constructor attaches to sp1txtWfNum.
        /// </summary>
        private void sp1txtWfName_LostFocus(object sender, RoutedEventArgs e) {
            if (_TextChangedFlag.Value) {
                SearchWfName(false, "NAME");
                _TextChangedFlag.Value = false;
            }
        }
    }
}
