/*
 * Edits one workflow detail record: a type combo with number and name fields, a users grid (dg1)
 * and an objects grid (dg2), each with an entry panel (sp1, sp2) that adds or edits one row at a
 * time. Loading is a chain of asynchronous service calls started in the constructor: workflow
 * types, then users, then objects, each requested from the previous completion handler, with
 * _LoadAllDone moving from 0 to 1 only after the objects arrive. Row saves and deletes go to the
 * service one row at a time, and the local collections change in the completion handlers, guided
 * by the mode in _sp1RowIndex/_sp2RowIndex or the grid's selected index. Lookup windows for users,
 * and for accounts when the object name is ACC_ACCOUNTS, open on FloatingWinHst and return their
 * picks through Closed handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Threading;
using System.ComponentModel;
using RENVAREX.Silverlight.Search;
using SilverFlow.Controls;
using System.Windows.Controls.Primitives;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime;
using Newtonsoft.Json;
using System.Net.Http;

using RENVAREX.Silverlight.SettingWorkflowSittingService;

namespace RENVAREX.Silverlight.Setting
{
    public partial class pgWorkflowDetails : Page
    {
        /// <summary>
        /// Links a scroll viewer to a grid and its entry panel; Page_Loaded assigns it twice, so it
        /// ends up holding the sv2/dg2/sp2 link, and both save handlers read their scroll maximum
        /// from it.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        private string _ScreenPerm;

        /// <summary>
        /// Host for the search floating windows. Both search methods add to it, so it must be
        /// assigned before any search button or lost-focus search runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        private BasicEntities.DeletedEntityInfo _DeletedEntitiesInfoOne;
        /// <summary>
        /// Reused for every delete. Each confirmed delete clears it and adds one entry, so each
        /// delete request carries exactly one entity.
        /// </summary>
        private ObservableCollection<BasicEntities.DeletedEntityInfo> _DeletedEntitiesInfo = new ObservableCollection<BasicEntities.DeletedEntityInfo>();
        /// <summary>
        /// The workflow detail being edited. Its Wfd_Id keys the user and object loads and saves,
        /// and its Wfd_All_Object is rewritten and saved by the all-objects check box.
        /// </summary>
        private RENVAREX.Entities.Setting.WfWorkflowsD _WfWorkflowsD;
        /// <summary>
        /// Initial selection for the workflow type combo, applied once the type list arrives.
        /// </summary>
        private decimal _WfTableInfoId;
        /// <summary>
        /// Is 0 while the initial load chain runs and 1 after the objects arrive. It keeps the
        /// users handler from requesting objects again and stops ckbAllValue_Click from saving
        /// during the load.
        /// </summary>
        private int _LoadAllDone;

        /// <summary>
        /// Backing lists of dg1 and dg2. Adds, edits and deletes change these collections directly,
        /// and the grids follow through ObservableCollection change notifications.
        /// </summary>
        private ObservableCollection<WorkflowUsers> _WorkflowUsers;
        private ObservableCollection<WorkflowObjects> _WorkflowObjects;
        private ObservableCollection<UserInfo> _lstUsers;

        /// <summary>
        /// Slim entities sent to the save calls. Only the id fields are copied into them from the
        /// row objects.
        /// </summary>
        private Entities.Setting.WfUsers _WfUsersOne;
        private Entities.Setting.WfObjects _WfObjectsOne;

        /// <summary>
        /// The row being added or edited. SaveD1/SaveD2 build it, and the save completion handlers
        /// append or reinsert that same instance.
        /// </summary>
        private WorkflowUsers _WorkflowUsersOne;
        private WorkflowObjects _WorkflowObjectsOne;

        /// <summary>
        /// Login user id for the users panel. The user search or a row edit sets it, and SaveD1
        /// reads it.
        /// </summary>
        private decimal _LogUserId;

        /// <summary>
        /// _WfObjectPkId is the account id picked in the object panel. _WfUserId and _WfObjectId
        /// hold the ids of the row under edit, so an edit saves over that record instead of
        /// creating one.
        /// </summary>
        private decimal _WfObjectPkId;
        private decimal _WfUserId;
        private decimal _WfObjectId;

        /// <summary>
        /// Edit mode for each panel. An empty string means the next save adds a row. Otherwise it
        /// holds the grid index being edited, as text, and every use parses it back to an int.
        /// </summary>
        private string _sp1RowIndex = "";
        private string _sp2RowIndex = "";

        /// <summary>
        /// Object type passed in by the caller. It is sent with the objects query, and only
        /// ACC_ACCOUNTS enables the account lookup.
        /// </summary>
        private string _ObjectName = "";

        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Rebuilds the keyboard tab sequence from scratch. ClearDics runs first, so calling this
        /// from both the constructor and Page_Loaded does not register controls twice. Controls are
        /// listed group by group, and each group ends by registering its first control again with
        /// the "#1" tag, whose effect TabInexOrder decides.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;

            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbWfTableInfoId, "");
            tabOrder.ControlLstAdd(txtWfdNum, "");
            tabOrder.ControlLstAdd(txtWfdName, "");
            tabOrder.ControlLstAdd(sp1txtLogUserName, "");
            tabOrder.ControlLstAdd(sp1btnUserNameSearch, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtLogUserName, "#1");

            tabOrder.ControlLstAdd(sp2txtWfObjectPkValueNum, "");
            tabOrder.ControlLstAdd(sp2txtWfObjectPkValueName, "");
            tabOrder.ControlLstAdd(sp2btnNameSearch, "");
            tabOrder.ControlLstAdd(btnAddRow2, "");
            tabOrder.ControlLstAdd(sp2txtWfObjectPkValueNum, "#1");

            tabOrder.ControlLstAdd(dg1, "");
            tabOrder.ControlLstAdd(btnOk, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(cmbWfTableInfoId, "#1");

            // sp1 takes the width set on the tab helper above (96).
            sp1.Width = tabOrder.ScrollWidth;

            // The count starts at 1 before the controls are added and is stepped back by one
            // afterward. Its final value depends on how ControlLstAdd advances it.
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
            
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnOk, HITMessages.btnOk);
            ToolTipService.SetToolTip(btnCancel, HITMessages.ToolTipBtnCancel);
        }

        /// <summary>
        /// Marks the user name and both object fields as required. btnAddRow_Click and
        /// btnAddRow2_Click raise these checks before saving and stop when the validation summary
        /// shows errors.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation vSpecialValidation = new CustomValidation();

            sp1txtLogUserName.SetValidation(vSpecialValidation, ValidationType.NotNull);
            sp2txtWfObjectPkValueNum.SetValidation(vSpecialValidation, ValidationType.NotNull);
            sp2txtWfObjectPkValueName.SetValidation(vSpecialValidation, ValidationType.NotNull);

        }

        /// <summary>
        /// Both object text boxes share this flag through TextChangeFlag, so typing in either one
        /// sets the same flag. The lost-focus handlers search only while it is set, and they clear
        /// it afterward.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Control that gets focus back after this page's host window closes. OK and Cancel focus
        /// it from a pool thread after a 200 ms wait.
        /// </summary>
        public Control FocusedControlAfterClosed { get; set; }
        private Controls.FloatingWindow1 _FloatingWindowHosted;
        /// <summary>
        /// At most one host is closed. ChildWindowHosted is checked first, and FloatingWindowHosted
        /// only when it is null.
        /// </summary>
        public ChildWindow ChildWindowHosted { get; set; }

        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _FloatingWindowHosted;
            }
            set { _FloatingWindowHosted = value; }
        }

        /// <summary>
        /// Stores the workflow detail, type id and object name before InitializeComponent and sets
        /// the layout direction from the session language. It then starts two independent async
        /// calls: permissions and the workflow type list. The layout stays transparent until
        /// permissions arrive, and the busy indicator stays on through the type and user loads.
        /// </summary>
        public pgWorkflowDetails(RENVAREX.Entities.Setting.WfWorkflowsD vWfWorkflowsD, decimal vWfTableInfoId, string vObjectName)
        {
            this._Lng = CommonValues.Lng;
            _WfTableInfoId = vWfTableInfoId;
            _LoadAllDone = 0;
            _WfWorkflowsD = vWfWorkflowsD;
            _ObjectName = vObjectName;

            InitializeComponent();

            _ScreenPerm = "pgWorkflowDetails";

            // Only Arabic and English are handled. Any other language leaves the flow direction
            // set in XAML.
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
            }

            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            // Both grids are registered with the language and permission helper, as well as the
            // page root.
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.AddDG(dg2, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // Kept invisible until GetPerm_Completed has applied texts and permissions and sets
            // opacity back to 1.
            LayoutRoot.Opacity = 0;

            MyToolTips();
            MyValidation();
            TabOrder();

            // Arms _TextChangedFlag when either object box is edited.
            new TextChangeFlag(sp2txtWfObjectPkValueNum, _TextChangedFlag);
            new TextChangeFlag(sp2txtWfObjectPkValueName, _TextChangedFlag);

            // Each service call on this page uses a fresh client from HitWcfFactory, with its
            // completion handler attached just before the call.
            var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
            SettingWorkflowSittingService.GetWfTypeListCompleted += new EventHandler<GetWfTypeListCompletedEventArgs>(GetWfTypeList_Completed);
            SettingWorkflowSittingService.GetWfTypeListAsync();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Fills the localised control texts, applies the permission setting for "HIDDEN", then
        /// reveals the layout.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// First link of the load chain. It binds the type list with the display column for the
        /// session language and selects the passed type id, or zero when Nvl substitutes it. It
        /// then fills the number and name from the workflow detail and requests that detail's
        /// users.
        /// </summary>
        private void GetWfTypeList_Completed(object sender, GetWfTypeListCompletedEventArgs e)
        {
            cmbWfTableInfoId.ItemsSource = e.Result;

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                cmbWfTableInfoId.DisplayMemberPath = "Wf_Table_Info_Type_Name_A";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                cmbWfTableInfoId.DisplayMemberPath = "Wf_Table_Info_Type_Name_E";
            }

            cmbWfTableInfoId.SelectedValuePath = "Wf_Table_Info_Id";
            cmbWfTableInfoId.SelectedValue = ToolsShare.Nvl(_WfTableInfoId, decimal.Zero);


            // The name shown follows the session language. The number has a single field.
            txtWfdNum.Text = ToolsShare.Nvl(_WfWorkflowsD.Wfd_Num, "");

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txtWfdName.Text = ToolsShare.Nvl(_WfWorkflowsD.Wfd_Name_A, "");
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txtWfdName.Text = ToolsShare.Nvl(_WfWorkflowsD.Wfd_Name_E, "");
            }

            var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
            SettingWorkflowSittingService.GetWorkflowUsersCompleted += new EventHandler<GetWorkflowUsersCompletedEventArgs>(GetWorkflowUsers_Completed);
            // Nvl turns a missing Wfd_Id into zero for the query.
            SettingWorkflowSittingService.GetWorkflowUsersAsync(ToolsShare.Nvl(_WfWorkflowsD.Wfd_Id, decimal.Zero));
        }

        /// <summary>
        /// A non-empty result replaces the list outright. An empty result keeps or creates a list,
        /// so dg1 always binds to a non-null collection that later adds can append to.
        /// </summary>
        private void GetWorkflowUsers_Completed(object sender, GetWorkflowUsersCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _WorkflowUsers = e.Result;
            }
            else
            {
                if (_WorkflowUsers == null)
                {
                    _WorkflowUsers = new ObservableCollection<WorkflowUsers>();
                }
                else
                {
                    _WorkflowUsers.Clear();
                }
            }

            dg1.ItemsSource = _WorkflowUsers;

            MybusyIndicator.IsBusy = false;

            // Only during the initial load does this step go on to request the objects. The busy
            // indicator is switched back on for that call.
            if (_LoadAllDone == 0)
            {
                var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                SettingWorkflowSittingService.GetWorkflowObjectsCompleted += new EventHandler<GetWorkflowObjectsCompletedEventArgs>(GetWorkflowObjects_Completed);
                SettingWorkflowSittingService.GetWorkflowObjectsAsync(ToolsShare.Nvl(_WfWorkflowsD.Wfd_Id, decimal.Zero), _ObjectName);

                MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// Last link of the load chain. The list handling is the same as for users, then the stored
        /// all-objects flag is applied and the load is marked done.
        /// </summary>
        private void GetWorkflowObjects_Completed(object sender, GetWorkflowObjectsCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _WorkflowObjects = e.Result;
            }
            else
            {
                if (_WorkflowObjects == null)
                {
                    _WorkflowObjects = new ObservableCollection<WorkflowObjects>();
                }
                else
                {
                    _WorkflowObjects.Clear();
                }
            }

            dg2.ItemsSource = _WorkflowObjects;

            // A stored Wfd_All_Object of -1 means all objects, so the box is ticked and its
            // handler called directly. _LoadAllDone is still 0 here, so the handler only hides the
            // object panel, or unticks the box again if objects were returned, and never saves.
            if (ToolsShare.Nvl(_WfWorkflowsD.Wfd_All_Object, 0) == -1)
            {
                ckbAllValue.IsChecked = true;
                ckbAllValue_Click(null, null);
            }

            MybusyIndicator.IsBusy = false;

            // Marks the load chain complete. From now on the check box handler saves its changes.
            if (_LoadAllDone == 0)
            {
                _LoadAllDone = 1;
                sp1txtLogUserName.Focus();
            }
        }

        /// <summary>
        /// Navigation needs no handling; all loading starts in the constructor.
        /// </summary>
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
          
        }
       
        #region DataGrid1

        /// <summary>
        /// Switches panel 1 to edit mode. It stores the row index as text and keeps the row's ids
        /// in _WfUserId and _LogUserId. It copies the Arabic user name into the box whatever the
        /// language and relabels the add button.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex,"");

            // The index goes through _sp1RowIndex as text and is parsed back here. The save
            // handlers then detect edit mode by a non-empty string.
            int RowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
            
            _WfUserId = ToolsShare.Nvl(_WorkflowUsers[RowIndex].Wf_User_Id, decimal.Zero);
            _LogUserId = ToolsShare.Nvl(_WorkflowUsers[RowIndex].Log_User_Id, decimal.Zero);
            
            sp1txtLogUserName.Text = ToolsShare.Nvl(_WorkflowUsers[RowIndex].Log_User_Name_A, "");

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "تعديل";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Edit";
            }

            sp1txtLogUserName.Focus();
            sp1txtLogUserName.SelectAll();
        }

        /// <summary>
        /// Selects the clicked row and asks for confirmation. The delete runs in
        /// messageBoxD1_Closed, which reads dg1.SelectedIndex, so the selection made here decides
        /// the row.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            MessageBoxPopUp messageBoxD1 = new MessageBoxPopUp();
            messageBoxD1.Closed += new EventHandler(messageBoxD1_Closed);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                messageBoxD1.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (this._Lng == RENVAREXLaneguage.English)
            {
                messageBoxD1.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Only Yes (DialogResult true) deletes; No, Cancel or closing the box does nothing. The
        /// request carries entity name, key column and key value, and the user state "DG1" tells
        /// the shared completion handler which list to update.
        /// </summary>
        private void messageBoxD1_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _DeletedEntitiesInfo.Clear();

                _DeletedEntitiesInfoOne = new BasicEntities.DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfUsers";
                _DeletedEntitiesInfoOne.ColumnName = "WF_USER_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_WorkflowUsers[dg1.SelectedIndex].Wf_User_Id, decimal.Zero);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                SettingWorkflowSittingService.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                SettingWorkflowSittingService.DeleteAsync(_DeletedEntitiesInfo, "DG1");
            }
        }

        /// <summary>
        /// Shared by both grids. The user state passed to DeleteAsync chooses the collection, and
        /// the removed item is the one at that grid's SelectedIndex when the reply arrives.
        /// </summary>
        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            if (e.UserState.ToString() == "DG1")
            {
                _WorkflowUsers.Remove(_WorkflowUsers[dg1.SelectedIndex]);
                MybusyIndicator.IsBusy = false;
            }

            if (e.UserState.ToString() == "DG2")
            {
                _WorkflowObjects.Remove(_WorkflowObjects[dg2.SelectedIndex]);
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Same as the users edit. It keeps the object row id and its account key, shows the number
        /// and the name for the session language, and relabels the second add button.
        /// </summary>
        private void dg2btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            _sp2RowIndex = ToolsShare.Nvl(dg2.SelectedIndex, "");

            int RowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);

            _WfObjectId = ToolsShare.Nvl(_WorkflowObjects[RowIndex].Wf_Object_Id, decimal.Zero);
            _WfObjectPkId = ToolsShare.Nvl(_WorkflowObjects[RowIndex].Wf_Object_Pk_Id, decimal.Zero);
            sp2txtWfObjectPkValueNum.Text = ToolsShare.Nvl(_WorkflowObjects[RowIndex].Wf_Object_Pk_Value_Num, "");
            sp2txtWfObjectPkValueName.Text = this._Lng == RENVAREXLaneguage.Arabic ? ToolsShare.Nvl(_WorkflowObjects[RowIndex].Wf_Object_Pk_Value_Name_A, "") : ToolsShare.Nvl(_WorkflowObjects[RowIndex].Wf_Object_Pk_Value_Name_E, "");

            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow2.Text = "تعديل";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txbAddRow2.Text = "Edit";
            }

            sp2txtWfObjectPkValueNum.Focus();
            sp2txtWfObjectPkValueNum.SelectAll();
        }

        /// <summary>
        /// Same confirmation flow as dg1, handled by messageBoxD2_Closed.
        /// </summary>
        private void dg2btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            dg2.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
            MessageBoxPopUp messageBoxD2 = new MessageBoxPopUp();
            messageBoxD2.Closed += new EventHandler(messageBoxD2_Closed);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                messageBoxD2.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (this._Lng == RENVAREXLaneguage.English)
            {
                messageBoxD2.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }

        /// <summary>
        /// Deletes by WF_OBJECT_ID, with user state "DG2" so Delete_Completed updates the object
        /// list.
        /// </summary>
        private void messageBoxD2_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _DeletedEntitiesInfo.Clear();

                _DeletedEntitiesInfoOne = new BasicEntities.DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfObjects";
                _DeletedEntitiesInfoOne.ColumnName = "WF_OBJECT_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_WorkflowObjects[dg2.SelectedIndex].Wf_Object_Id, decimal.Zero);
                _DeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                SettingWorkflowSittingService.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                SettingWorkflowSittingService.DeleteAsync(_DeletedEntitiesInfo, "DG2");
            }
        }

        /// <summary>
        /// Row headers show 1-based positions: the row at index 0 is headed 1, and index 4 is
        /// headed 5.
        /// </summary>
        private void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        
        private void dg2_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            e.Row.Header = e.Row.GetIndex() + 1;
        }

        #endregion

        /// <summary>
        /// Leaves edit mode for panel 1. It clears validation errors, the stored row index and the
        /// panel fields, then restores the add label. Ids such as _LogUserId keep their values.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            _sp1RowIndex = "";
            Tools.ClearStackPanelFields(sp1);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow.Text = "اضافة";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txbAddRow.Text = "Add";
            }
        }

        /// <summary>
        /// Same reset for panel 2, except that the validation summary is not cleared.
        /// </summary>
        private void btnCancelRow2_Click(object sender, RoutedEventArgs e)
        {
            _sp2RowIndex = "";
            Tools.ClearStackPanelFields(sp2);
            if (this._Lng == RENVAREXLaneguage.Arabic)
            {
                txbAddRow2.Text = "اضافة";
            }
            else if (this._Lng == RENVAREXLaneguage.English)
            {
                txbAddRow2.Text = "Add";
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Links each scroll viewer to its grid and panel; only the second link stays in the
            // field. The tab order is then rebuilt with the loaded controls, and focus goes to the
            // type combo.
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            ScrollViewConnect = new ConnectScrolls(sv2, dg2, sp2);

            TabOrder();
            cmbWfTableInfoId.Focus();
        }

        /// <summary>
        /// Keeps the all-objects flag consistent with the object list. Ticking is refused while dg2
        /// has rows, and unticking shows the object panel again. vTemp holds the state before the
        /// check, so a refused tick is detected and not saved. Example: ticking with three objects
        /// resets IsChecked to false, vTemp (true) differs, and nothing is saved. Ticking with none
        /// hides sv2, dg2, btnAddRow2 and sp2; vTemp matches, so after loading Wfd_All_Object
        /// becomes -1 and is saved.
        /// </summary>
        private void ckbAllValue_Click(object sender, RoutedEventArgs e)
        {
            bool vTemp = ckbAllValue.IsChecked.Value;

            if (ckbAllValue.IsChecked.Value == true)
            {
                if (_WorkflowObjects.Count > 0)
                {
                    ckbAllValue.IsChecked = false;
                }
                else
                {
                    sv2.Visibility = System.Windows.Visibility.Collapsed;
                    dg2.Visibility = System.Windows.Visibility.Collapsed;
                    btnAddRow2.Visibility = System.Windows.Visibility.Collapsed;
                    sp2.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
            else
            {
                sv2.Visibility = System.Windows.Visibility.Visible;
                dg2.Visibility = System.Windows.Visibility.Visible;
                btnAddRow2.Visibility = System.Windows.Visibility.Visible;
                sp2.Visibility = System.Windows.Visibility.Visible;
            }

            if (vTemp == ckbAllValue.IsChecked.Value)
            {
                if (ckbAllValue.IsChecked.Value == true && _LoadAllDone == 1)
                {
                    _WfWorkflowsD.Wfd_All_Object = -1;
                }
                else if (ckbAllValue.IsChecked.Value == false && _LoadAllDone == 1)
                {
                    _WfWorkflowsD.Wfd_All_Object = 0;
                }

                // Saving is skipped during the initial load, when GetWorkflowObjects_Completed
                // calls this handler.
                if (_LoadAllDone == 1)
                {
                    var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                    SettingWorkflowSittingService.Save_WorkflowDCompleted += new EventHandler<Save_WorkflowDCompletedEventArgs>(Save_WorkflowD_Completed);
                    // The whole detail is saved under its Wf_Id. The completion handler only
                    // clears the busy indicator.
                    SettingWorkflowSittingService.Save_WorkflowDAsync(ToolsShare.Nvl(_WfWorkflowsD.Wf_Id, decimal.Zero), _WfWorkflowsD);

                    MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                    MybusyIndicator.IsBusy = true;
                }
            }
        }

        private void Save_WorkflowD_Completed(object sender, Save_WorkflowDCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Fetches the full user list on every click, before the search window opens.
        /// </summary>
        private void sp1btnUserSearch_Click(object sender, RoutedEventArgs e)
        {
            var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
            SettingWorkflowSittingService.UserListCompleted += new EventHandler<UserListCompletedEventArgs>(UserList_Completed);
            SettingWorkflowSittingService.UserListAsync();

            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        /// <summary>
        /// Opens the search with an empty value, so the text box content does not filter it.
        /// </summary>
        private void UserList_Completed(object sender, UserListCompletedEventArgs e)
        {
            _lstUsers = e.Result;

            MybusyIndicator.IsBusy = false;

            SearchUser(true, "NAME");
        }

        /// <summary>
        /// Builds a user search page over _lstUsers inside a new 370×390 floating window on
        /// FloatingWinHst. With vIsEmpty false, the trimmed user name text becomes the search
        /// value. The pick returns through frmLogUserNameSearch_Closed, and focus goes back to the
        /// user name box.
        /// </summary>
        private void SearchUser(bool vIsEmpty, string vType)
        {
            Controls.FloatingWindow1 NavFloatingWindow = new Controls.FloatingWindow1();
            Search.pgUserSearch FormSearchOneColumn = null;

            FormSearchOneColumn = new Search.pgUserSearch(_lstUsers);

            if (!vIsEmpty)
            {
                FormSearchOneColumn.SearchValue = (sp1txtLogUserName.Text.Trim());
            }

            FormSearchOneColumn.FloatingWindowHosted = NavFloatingWindow;

            NavFloatingWindow.rootGrid.Children.Add(FormSearchOneColumn);
            NavFloatingWindow.Width = 370;
            NavFloatingWindow.Height = 390;

            FloatingWinHst.Add(NavFloatingWindow);

            string TitleWindow = "Window ";

            NavFloatingWindow.Title = TitleWindow;

            FormSearchOneColumn.Closed += new EventHandler(frmLogUserNameSearch_Closed);
            FormSearchOneColumn.FocusedControlAfterClosed = sp1txtLogUserName;

            NavFloatingWindow.Show();
        }

        /// <summary>
        /// A non-zero ReValue is taken as the picked user id, together with its name. A ReValue of
        /// zero clears both the id and the text.
        /// </summary>
        private void frmLogUserNameSearch_Closed(object sender, EventArgs e)
        {
            Search.pgUserSearch vFormSearchOneColumn = sender as Search.pgUserSearch;

            if (vFormSearchOneColumn.ReValue != 0)
            {
                _LogUserId = vFormSearchOneColumn.ReValue;
                sp1txtLogUserName.Text = vFormSearchOneColumn.ReValueDic.UserName;
            }
            else
            {
                _LogUserId = Decimal.Zero;
                sp1txtLogUserName.Text = "";
            }
        }

        /// <summary>
        /// Closes whichever host window was set, then restores focus after a 200 ms wait. The wait
        /// runs on a pool thread so the UI thread is not blocked. The focus call goes through
        /// Dispatcher because controls may only be touched on the UI thread. Exceptions from
        /// queuing the work are ignored.
        /// </summary>
        private void OKButton_ClickEvent()
        {
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
            }
            else if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
            try
            {
                System.Threading.ThreadPool.QueueUserWorkItem((state) =>
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    }
                });
            }
            catch { }
        }

        /// <summary>
        /// Same close-and-refocus sequence as OKButton_ClickEvent.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (ChildWindowHosted != null)
            {
                ChildWindowHosted.Close();
            }
            else if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
            }
            try
            {
                ThreadPool.QueueUserWorkItem((state) =>
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        Thread.Sleep(200);
                        Dispatcher.BeginInvoke(() =>
                        {
                            FocusedControlAfterClosed.Focus();
                        });
                    }
                });
            }
            catch { }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();
        }

        /// <summary>
        /// Runs an account search by number only for ACC_ACCOUNTS objects and only when text
        /// changed since the flag was last cleared. The flag is cleared after the search window
        /// opens.
        /// </summary>
        private void sp2txtWfObjectPkValueNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_ObjectName == "ACC_ACCOUNTS" && _TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Num");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Same as the number box, but searches by name.
        /// </summary>
        private void sp2txtWfObjectPkValueName_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_ObjectName == "ACC_ACCOUNTS" && _TextChangedFlag.Value == true)
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false; 
            }
        }

        /// <summary>
        /// Opens the account lookup in a 400×400 floating window. The column list gives ACC_ID at
        /// width 0, a row number at 20, the number at 100 and a language-specific name at 200.
        /// vType, compared case-insensitively, picks Name or Num as the searched column. With
        /// vIsEmpty false, the matching text box seeds the search value.
        /// </summary>
        private void SearchAcc(bool vIsEmpty, string vType)
        {
            List<Entities.OtherEntities.SearchColumnInfo> _lstSearchColumnInfo = new List<Entities.OtherEntities.SearchColumnInfo>();
            _lstSearchColumnInfo.Add(new Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "ACC_ID",
                ColWidth = 0
            });
            _lstSearchColumnInfo.Add(new Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "RowNo",
                ColWidth = 20
            });
            _lstSearchColumnInfo.Add(new Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "ACC_NUM",
                ColHeaderA = "الرقم",
                ColHeaderE = "Number",
                ColWidth = 100
            });
            _lstSearchColumnInfo.Add(new Entities.OtherEntities.SearchColumnInfo()
            {
                ColNameA = "ACC_NAME_A",
                ColNameE = "ACC_NAME_E",
                ColHeaderA = "الاسم",
                ColHeaderE = "Name",
                ColWidth = 200
            });

            Controls.FloatingWindow1 SearchFloatingWindow = new Controls.FloatingWindow1();
            Search.SearchLargeData FormSearchOneColumn = null;

            if (vType.ToUpper() == "Name".ToUpper())
            {
                FormSearchOneColumn = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NAME_A@الاسم", "ACC_NAME_E@Name",
                                        SearchMode.Text, "ACC_ID", _lstSearchColumnInfo);
                if (!vIsEmpty)
                {
                    FormSearchOneColumn.SearchValue = sp2txtWfObjectPkValueName.Text.Trim();
                }
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                FormSearchOneColumn = new Search.SearchLargeData("ACC_SUB", "ALL", "ACC_NUM@الرقم", "ACC_NUM@No",
                                        SearchMode.Text, "ACC_ID", _lstSearchColumnInfo);
                if (!vIsEmpty)
                {
                    FormSearchOneColumn.SearchValue = sp2txtWfObjectPkValueNum.Text.Trim();
                }
            }
            // UserState tags the form so frmSearchOneColumn_Closed knows the result is an account.
            // Focus returns to the name box.
            FormSearchOneColumn.UserState = "ACC_ACCOUNTS";
            FormSearchOneColumn.FloatingWindowHosted = SearchFloatingWindow;
            FormSearchOneColumn.FocusedControlAfterClosed = sp2txtWfObjectPkValueName;


            SearchFloatingWindow.rootGrid.Children.Add(FormSearchOneColumn);
            SearchFloatingWindow.Width = 400;
            SearchFloatingWindow.Height = 400;

            FloatingWinHst.Add(SearchFloatingWindow);

            string TitleWindow = "Window ";

            SearchFloatingWindow.Title = TitleWindow;

            FormSearchOneColumn.Closed += new EventHandler(frmSearchOneColumn_Closed);

            FormSearchOneColumn.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// On a confirmed pick, the account id becomes the object key, and the number and the
        /// language-specific name are read from ReValueDic by column name. Any other result clears
        /// both boxes and the key.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            var vFormSearchOneColumn = sender as Utilities.SearchBasic;

            if (vFormSearchOneColumn.UserState.ToString() == "ACC_ACCOUNTS")
            {
                if (vFormSearchOneColumn.DialogResult == true)
                {
                    _WfObjectPkId = vFormSearchOneColumn.ReValue;
                    sp2txtWfObjectPkValueNum.Text = ToolsShare.Nvl(vFormSearchOneColumn.ReValueDic["ACC_NUM"], "");
                    sp2txtWfObjectPkValueName.Text = ToolsShare.Nvl(vFormSearchOneColumn.ReValueDic[this._Lng == RENVAREXLaneguage.Arabic ? "ACC_NAME_A" : "ACC_NAME_E"], "");
                }
                else
                {
                    sp2txtWfObjectPkValueNum.Text = "";
                    sp2txtWfObjectPkValueName.Text = "";
                    _WfObjectPkId = Decimal.Zero;
                }
            }
        }

        /// <summary>
        /// The search button always searches by name, seeded with the current name text, and clears
        /// the text-changed flag.
        /// </summary>
        private void sp2btnSearch_Click(object sender, RoutedEventArgs e)
        {
            if (_ObjectName == "ACC_ACCOUNTS")
            {
                SearchAcc(false, "Name");
                _TextChangedFlag.Value = false; 
            }
        }

        /// <summary>
        /// Raises the required check on the user name and saves only when the validation summary
        /// shows no errors.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1txtLogUserName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            SaveD1();
        }

        /// <summary>
        /// Builds the row from the panel and sends it. Add mode (empty _sp1RowIndex) uses id 0 for
        /// a new record. Edit mode reuses _WfUserId and replaces the grid row at once, before the
        /// service answers. The one text box fills both the Arabic and English names, and only the
        /// three ids reach the saved entity.
        /// </summary>
        private void SaveD1()
        {
            if (sp1txtLogUserName.Text.Length > 0)
            {
                _WorkflowUsersOne = new WorkflowUsers();

                if (_sp1RowIndex.Length == 0)
                {
                    _WorkflowUsersOne.Wf_User_Id = Decimal.Zero;
                    _WorkflowUsersOne.Wfd_Id = _WfWorkflowsD.Wfd_Id;
                    _WorkflowUsersOne.Log_User_Id = _LogUserId;
                    _WorkflowUsersOne.Log_User_Name_A = sp1txtLogUserName.Text;
                    _WorkflowUsersOne.Log_User_Name_E = sp1txtLogUserName.Text;
                }

                if (_sp1RowIndex.Length > 0)
                {
                    int vRowIndex = ToolsShare.Nvl(_sp1RowIndex, 0);
                    _WorkflowUsersOne.Wf_User_Id = _WfUserId;
                    _WorkflowUsersOne.Wfd_Id = _WfWorkflowsD.Wfd_Id;
                    _WorkflowUsersOne.Log_User_Id = _LogUserId;
                    _WorkflowUsersOne.Log_User_Name_A = sp1txtLogUserName.Text;
                    _WorkflowUsersOne.Log_User_Name_E = sp1txtLogUserName.Text;
                    // Each indexer assignment raises its own replace notification on the
                    // collection.
                    _WorkflowUsers[vRowIndex] = null;
                    _WorkflowUsers[vRowIndex] = _WorkflowUsersOne;
                }

                _WfUsersOne = new Entities.Setting.WfUsers();
                _WfUsersOne.Wf_User_Id = _WorkflowUsersOne.Wf_User_Id;
                _WfUsersOne.Log_User_Id = _WorkflowUsersOne.Log_User_Id;
                _WfUsersOne.Wfd_Id = _WorkflowUsersOne.Wfd_Id;

                var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                SettingWorkflowSittingService.Save_UserCompleted += new EventHandler<Save_UserCompletedEventArgs>(Save_User_Completed);
                SettingWorkflowSittingService.Save_UserAsync(ToolsShare.Nvl(_WfWorkflowsD.Wfd_Id, decimal.Zero), _WfUsersOne);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// A positive returned id means success. In add mode the id is stored on the row before it
        /// is appended; in edit mode the row is put back at its index. After an add, the grid
        /// scrolls to the end using the maximum from ScrollViewConnect, ignoring any failure. The
        /// panel then returns to add mode and focus goes to the add button. A result of zero or
        /// less only clears the busy indicator and leaves the panel as it was.
        /// </summary>
        private void Save_User_Completed(object sender, Save_UserCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > Decimal.Zero)
            {
                if (_sp1RowIndex.Length == 0)
                {
                    _WorkflowUsersOne.Wf_User_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
                    _WorkflowUsers.Add(_WorkflowUsersOne);
                }

                if (_sp1RowIndex.Length > 0)
                {
                    _WorkflowUsers[ToolsShare.Nvl(_sp1RowIndex, 0)] = _WorkflowUsersOne;
                }

                MybusyIndicator.IsBusy = false;

                if (_sp1RowIndex.Length == 0)
                {
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }

                _sp1RowIndex = "";
                Tools.ClearStackPanelFields(sp1);

                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "اضافة";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Add";
                }

                btnAddRow.Focus();
            }
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Both object fields must pass the required check before SaveD2 runs.
        /// </summary>
        private void btnAddRow2_Click(object sender, RoutedEventArgs e)
        {
            sp2txtWfObjectPkValueNum.RaiseValidationError();
            sp2txtWfObjectPkValueName.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors == true)
            {
                return;
            }
            SaveD2();
        }

        /// <summary>
        /// Counterpart of SaveD1 for objects. It needs both number and name and uses _WfObjectId in
        /// edit mode with the account key in _WfObjectPkId. Only the object id, account key and
        /// detail id are sent.
        /// </summary>
        private void SaveD2()
        {
            if ((sp2txtWfObjectPkValueNum.Text.Length > 0 && sp2txtWfObjectPkValueName.Text.Length > 0))
            {
                _WorkflowObjectsOne = new WorkflowObjects();

                if (_sp2RowIndex.Length == 0)
                {
                    _WorkflowObjectsOne.Wf_Object_Id = Decimal.Zero;
                    _WorkflowObjectsOne.Wfd_Id = _WfWorkflowsD.Wfd_Id;
                    _WorkflowObjectsOne.Wf_Object_Pk_Id = _WfObjectPkId;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Num = sp2txtWfObjectPkValueNum.Text;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Name_A = sp2txtWfObjectPkValueName.Text;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Name_E = sp2txtWfObjectPkValueName.Text;
                }

                if (_sp2RowIndex.Length > 0)
                {
                    int vRowIndex = ToolsShare.Nvl(_sp2RowIndex, 0);
                    _WorkflowObjectsOne.Wf_Object_Id = _WfObjectId;
                    _WorkflowObjectsOne.Wfd_Id = _WfWorkflowsD.Wfd_Id;
                    _WorkflowObjectsOne.Wf_Object_Pk_Id = _WfObjectPkId;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Num = sp2txtWfObjectPkValueNum.Text;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Name_A = sp2txtWfObjectPkValueName.Text;
                    _WorkflowObjectsOne.Wf_Object_Pk_Value_Name_E = sp2txtWfObjectPkValueName.Text;
                    _WorkflowObjects[vRowIndex] = null;
                    _WorkflowObjects[vRowIndex] = _WorkflowObjectsOne;
                }

                _WfObjectsOne = new Entities.Setting.WfObjects();
                _WfObjectsOne.Wf_Object_Id = _WorkflowObjectsOne.Wf_Object_Id;
                _WfObjectsOne.Wf_Object_Pk_Id = _WorkflowObjectsOne.Wf_Object_Pk_Id;
                _WfObjectsOne.Wfd_Id = _WorkflowObjectsOne.Wfd_Id;

                var SettingWorkflowSittingService = HitWcfFactory.Create<svcWorkflowSettingClient>();
                SettingWorkflowSittingService.Save_ObjectCompleted += new EventHandler<Save_ObjectCompletedEventArgs>(Save_Object_Completed);
                SettingWorkflowSittingService.Save_ObjectAsync(ToolsShare.Nvl(_WfWorkflowsD.Wfd_Id, decimal.Zero), _WfObjectsOne);

                MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// Same outcome handling as Save_User_Completed, applied to the object list, dg2 and panel
        /// 2.
        /// </summary>
        private void Save_Object_Completed(object sender, Save_ObjectCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, decimal.Zero) > Decimal.Zero)
            {
                if (_sp2RowIndex.Length == 0)
                {
                    _WorkflowObjectsOne.Wf_Object_Id = ToolsShare.Nvl(e.Result, decimal.Zero);
                    _WorkflowObjects.Add(_WorkflowObjectsOne);
                }

                if (_sp2RowIndex.Length > 0)
                {
                    _WorkflowObjects[ToolsShare.Nvl(_sp2RowIndex, 0)] = _WorkflowObjectsOne;
                }

                MybusyIndicator.IsBusy = false;

                if (_sp2RowIndex.Length == 0)
                {
                    try
                    {
                        dg2.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch { }
                }

                _sp2RowIndex = "";
                Tools.ClearStackPanelFields(sp2);

                if (this._Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow2.Text = "اضافة";
                }
                else if (this._Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow2.Text = "Add";
                }

                btnAddRow2.Focus();
            }
            MybusyIndicator.IsBusy = false;
        }
    }
}
