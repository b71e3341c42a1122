/*
 * Code-behind for a Silverlight page that edits a workflow master record and its grid of detail
 * steps. The master record has a number, Arabic and English names and a table type. The page talks
 * to the workflow WCF service through asynchronous calls whose Completed handlers chain into one
 * another: the type list leads to Navigation, then Navigation_Workflow_Completed,
 * GetWorkflow_Completed, GetWorkflowD_Completed and finally FillData. The user-state strings
 * "LOAD", "ADD_ROW", "DET", "MAIN" and "ChangeNum#…" tell each shared handler which branch to
 * take. Adding a detail row to an unsaved master first saves the master, reloads it with "ADD_ROW"
 * and only then stores the row through SaveD. Fields such as _sp1RowIndex, _WfdId, _OldWfId and
 * _CancelWithNoRows carry the state of the row editor and of the Save-or-Cancel button between
 * these calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.SettingWorkflowSittingService;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.BasicEntities;


namespace RENVAREX.Silverlight.Setting
{
    public partial class pgWorkflow : Page
    {
        /// <summary>
        /// Attaches a hover tip from the shared RENVAREXMessages texts to each toolbar and
        /// navigation button; the constructor calls it once.
        /// </summary>
        void MyToolTips()
        {
            // Add your content for tooltips here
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
        /// The master workflow currently on screen. SaveM writes the form into it, and a Wf_Id of 0
        /// or null means it has not been stored yet, which makes btnAddRow_Click save it first.
        /// </summary>
        WfWorkflows _OneWfWorkflow;
        /// <summary>
        /// Detail row that SaveD builds from the entry panel. Save_WorkflowD_Completed reads it
        /// back to append it to the grid or put it into the edited slot once the server answers.
        /// </summary>
        WfWorkflowsD _OneWfWorkflowD;
        DeletedEntityInfo _DeletedEntitiesInfoOne;
        /// <summary>
        /// Shared list of delete descriptors; each delete confirmation clears and refills it before
        /// passing it to DeleteAsync.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Detail rows of the current workflow. FillData binds this collection to dg1, and row
        /// edits and deletes index into it with dg1's row index.
        /// </summary>
        ObservableCollection<WfWorkflowsD> _obsWfWorkflowD;
        /// <summary>
        /// Workflow types from the service, kept so dg1btnEditWF_Click can find the name of the
        /// type chosen in the combo.
        /// </summary>
        ObservableCollection<WfTableInfo> _obsWfTableInfo;
        /// <summary>
        /// Empty while the entry panel adds a new row; otherwise it holds, as text, the grid index
        /// of the row under edit. For example, it is "4" after the edit button of the fifth row is
        /// clicked.
        /// </summary>
        string _sp1RowIndex = "";
        /// <summary>
        /// Set to 1 between New and the first stored detail row, during which the Save button shows
        /// a cancel image and caption and btnSave_Click cancels instead of saving; 0 otherwise.
        /// </summary>
        int _CancelWithNoRows = 0;
        /// <summary>
        /// Wfd_Id of the detail row loaded into the entry panel for editing, or 0 when adding.
        /// </summary>
        decimal _WfdId = 0;
        /// <summary>
        /// Wf_Id that was on screen before New or Edit. The cancel path of btnSave_Click uses it to
        /// reload that record, and 0 means there is nothing to go back to.
        /// </summary>
        decimal _OldWfId = 0;
        /// <summary>
        /// Mirrors the last EnableBtnFields argument; the grid's row edit, row delete and details
        /// buttons act only while it is true.
        /// </summary>
        bool _EnableBtnFields = false;
        RefBool _TextChangedFlag = new RefBool(false);
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        /// <summary>
        /// Links the sv1 scroll viewer, the dg1 grid and the sp1 entry panel. It is created in
        /// Page_Loaded and stays null until then.
        /// </summary>
        ConnectScrolls ScrollViewConnect;
        /// <summary>
        /// Set to 1 after the first duplicate-number message so that automatic renumbering retries
        /// do not show it again; a successful save resets it to 0.
        /// </summary>
        int _ChangeWFNum = 0;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        #region MyValidation
        /// <summary>
        /// Registers the field rules. The workflow number and Arabic name must be filled on save,
        /// the detail number must be an integer, both detail names must be filled and the budget
        /// must be numeric. The English workflow name has no rule, and the type combo is checked
        /// through the cmbWfTableInfoId_Validation delegate.
        /// </summary>
        void MyValidation()
        {
            //--  اخر تعديل : 9-9-2012 : تعديل
            CustomValidation cusVal = new CustomValidation();
            txtWfNum.SetValidation(cusVal, ValidationType.NotNullOnSave);
            txtWfNameA.SetValidation(cusVal, ValidationType.NotNullOnSave);

            sp1txtWfdNum.SetValidation(cusVal, ValidationType.Integer);
            sp1txtWfdNameA.SetValidation(cusVal, ValidationType.NotNullOnSave);
            sp1txtWfdNameE.SetValidation(cusVal, ValidationType.NotNullOnSave);
            sp1txtWfdBudget.SetValidation(cusVal, ValidationType.Numeric);

            // ... mycombo
            CustomValidationRENVAREX cusValRENVAREX = new CustomValidationRENVAREX();
            cusValRENVAREX.customDel = new CustomValidationRENVAREX.CustomDel(cmbWfTableInfoId_Validation);
            cmbWfTableInfoId.SetValidationCmb(cusValRENVAREX);
        }

        // ... mycombo
        public  string cmbWfTableInfoId_Validation(string vStrValue)
        {
            // Nvl maps an empty selection to 0, so both no selection and the 0M value set in
            // GetWfTypeList_Completed raise a ValidationException with the NoType message. Any
            // real type id passes the input string through unchanged.
            if (ToolsShare.Nvl(cmbWfTableInfoId.SelectedValue, 0M) == 0)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.NoType);
            }
            return vStrValue;
        }

        #endregion
        /// <summary>
        /// Holds the tab sequence built in TabOrder and supplies the width given to sp1.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// Rebuilds the tab order from scratch; ClearDics drops earlier entries, so the call from
        /// Page_Loaded replaces the one made in the constructor. Controls are registered in the
        /// order added: master fields, entry panel, add button, grid, then toolbar. sp1txtWfdNum
        /// and btnFirst are added a second time, with the "#1" tag, after btnAddRow and btnLast.
        /// The ScrollWidth that results, starting from 96, becomes the width of sp1.
        /// </summary>
        void TabOrder()
        {
            //--  اخر تعديل : 9-9-2012 : تعديل
            //-- كل عنصر يعطي رقم ترتيب بداية المحكم لنسبة معينة
            // العنصر الغير موجود داخل الدش تترك له الخاصية فارغة

            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbWfTableInfoId, "");
            tabOrder.ControlLstAdd(txtWfNum, "");
            tabOrder.ControlLstAdd(txtWfNameA, "");
            tabOrder.ControlLstAdd(txtWfNameE, "");

            tabOrder.ControlLstAdd(sp1txtWfdNum, "");
            tabOrder.ControlLstAdd(sp1txtWfdNameA, "");
            tabOrder.ControlLstAdd(sp1txtWfdNameE, "");
            tabOrder.ControlLstAdd(sp1txtWfdBudget, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtWfdNum, "#1");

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
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }

        #region Constructors

        /// <summary>
        /// Sets the layout direction from _Lng: right to left for Arabic, left to right for
        /// English. The layout stays transparent until GetPerm_Completed has filled captions and
        /// permissions. The page starts in browse mode with the busy indicator on. The first load
        /// begins with the workflow type list, whose handler then moves to the last record.
        /// </summary>
        public pgWorkflow()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            #region Screen Language
            _ScreenPerm = "mnuWorkflow";
            //---------------------------------
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            //---------------------------------
            // controls languages
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // Hides the page while the permission request is pending; GetPerm_Completed sets the
            // opacity back to 1.
            LayoutRoot.Opacity = 0;
            #endregion Screen Language
            TabOrder();
            // إضافة الملاحظات البسيطة 
            MyToolTips();
            MyValidation();

            // .................
            EnableBtnFields(false);
            // The busy indicator stays on through the whole startup chain until
            // GetWorkflowD_Completed turns it off.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // Every service call in this page uses a new client from RenvarexWcfFactory with its
            // handler attached before the Async call, so each reply reaches the handler of its own
            // request.
            SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
            svc.GetWfTypeListCompleted += new EventHandler<GetWfTypeListCompletedEventArgs>(GetWfTypeList_Completed);
            svc.GetWfTypeListAsync();
        }


        #region GetPerm
        /// <summary>
        /// Runs when the permission request finishes. It applies language captions to the
        /// registered controls, applies the screen permissions with the "HIDDEN" argument, then
        /// makes the layout visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion GetPerm

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
        }
        #endregion Constructors
        #region Load Page
        /// <summary>
        /// Creates ScrollViewConnect, which the scroll steps in Navigation,
        /// Save_WorkflowD_Completed and sp1txtWfdNum_GotFocus rely on. It then rebuilds the tab
        /// order now that the controls are loaded and puts focus on the type combo.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            this.cmbWfTableInfoId.Focus();
        }
        #endregion
        #region EnableBtnFields

        /// <summary>
        /// true enters edit mode: the master fields, the detail area, Add Row and Save become
        /// usable, while New, Edit, Delete, Search and the four navigation buttons are disabled.
        /// false does the opposite. The value is stored in _EnableBtnFields for the grid row
        /// buttons.
        /// </summary>
        void EnableBtnFields(bool vVal)
        {
            _EnableBtnFields = vVal;

            // Add your content for EnableBtnFields here
            this.cmbWfTableInfoId.IsEnabled = vVal;
            this.txtWfNum.IsEnabled = vVal;
            this.txtWfNameA.IsEnabled = vVal;
            this.txtWfNameE.IsEnabled = vVal;
            this.sv1.IsEnabled = vVal;
            this.btnAddRow.IsEnabled = vVal;
            this.btnSave.IsEnabled = vVal;

            this.btnNew.IsEnabled = !vVal;
            this.btnDelete.IsEnabled = !vVal;
            this.btnEdit.IsEnabled = !vVal;
            this.btnSearch.IsEnabled = !vVal;
            this.btnFirst.IsEnabled = !vVal;
            this.btnPrevious.IsEnabled = !vVal;
            this.btnNext.IsEnabled = !vVal;
            this.btnLast.IsEnabled = !vVal;
        }
        #endregion EnableBtnFields
        #region GetWfTypeList
        /// <summary>
        /// Binds the type combo to the service list, showing the Arabic or English type name
        /// according to _Lng with Wf_Table_Info_Id as the value. It clears the selection with 0M
        /// and then opens the last workflow, which continues the startup chain.
        /// </summary>
        void GetWfTypeList_Completed(object sender, GetWfTypeListCompletedEventArgs e)
        {
            _obsWfTableInfo = e.Result;
            cmbWfTableInfoId.ItemsSource = e.Result;

            if (_Lng == RENVAREXLaneguage.Arabic)
                cmbWfTableInfoId.DisplayMemberPath = "Wf_Table_Info_Type_Name_A";
            else if (_Lng == RENVAREXLaneguage.English)
                cmbWfTableInfoId.DisplayMemberPath = "Wf_Table_Info_Type_Name_E";
            cmbWfTableInfoId.SelectedValuePath = "Wf_Table_Info_Id";
            cmbWfTableInfoId.SelectedValue = 0M;

            this.Navigation("Last");
        }
        #endregion GetWfTypeList

        #region Navigation
        /// <summary>
        /// Asks the service for the first, last, previous or next workflow relative to the number
        /// in txtWfNum (0 when empty) and hands the reply to Navigation_Workflow_Completed. The
        /// direction is compared upper-cased, so "Last" from startup matches. Any other text shows
        /// the busy indicator but makes no call.
        /// </summary>
        void Navigation(string vNavigation)
        {
            // sv1 is enabled just for the scroll back to its left edge and then returned to its
            // previous state. The empty catch absorbs failures such as a null ScrollViewConnect
            // when this runs before Page_Loaded.
            Boolean WasEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            }
            catch 
            { }
            sv1.IsEnabled = WasEnabled;
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            //// إمكانية التنقل في الشاشة
            if (vNavigation.ToUpper() == "FIRST" || vNavigation.ToUpper() == "PREVIOUS" || vNavigation.ToUpper() == "NEXT" || vNavigation.ToUpper() == "LAST")
            {
                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.Navigation_WorkflowCompleted += new EventHandler<Navigation_WorkflowCompletedEventArgs>(Navigation_Workflow_Completed);
                svc.Navigation_WorkflowAsync(ToolsShare.Nvl(txtWfNum.Text, 0), vNavigation);
            }
        }
        /// <summary>
        /// The navigation reply is the Wf_Id to show. A non-zero id is fetched with the "LOAD"
        /// state, while 0 requests id -1 with the same state; GetWorkflow_Completed handles both.
        /// </summary>
        void Navigation_Workflow_Completed(object sender, Navigation_WorkflowCompletedEventArgs e)
        {
            //// تحميل البيانات المنقول إليها
            if (e.Result != 0)
            {
                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.GetWorkflowCompleted += new EventHandler<GetWorkflowCompletedEventArgs>(GetWorkflow_Completed);
                svc.GetWorkflowAsync(ToolsShare.Nvl(e.Result, 0M), "LOAD");
            }
            else
            {
                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.GetWorkflowCompleted += new EventHandler<GetWorkflowCompletedEventArgs>(GetWorkflow_Completed);
                //// لتحميل بيانات جديدة        
                svc.GetWorkflowAsync(-1, "LOAD");
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        //----------------- Query

        void GetWorkflow_Completed(object sender, GetWorkflowCompletedEventArgs e)
        {
            // Shared by the navigation, search, cancel and add-row loads. A null master clears the
            // form and the stored master object, then requests details for Wf_Id, which Nvl turns
            // into -1 when it is missing. A found master replaces _OneWfWorkflow, and the user
            // state picks the next step: "ADD_ROW" continues the pending row save through SaveD,
            // and "LOAD" fetches the detail rows.
            if (e.Result == null)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                if (_OneWfWorkflow == null)
                {
                    _OneWfWorkflow = new WfWorkflows();
                }
                else
                {
                    Tools.ClearFields<WfWorkflows>(_OneWfWorkflow);
                }
                ClearFields();

                //// query to get data
                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.GetWorkflowDCompleted += new EventHandler<GetWorkflowDCompletedEventArgs>(GetWorkflowD_Completed);
                svc.GetWorkflowDAsync(ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, -1M));
            }
            else
            {
                _OneWfWorkflow = e.Result;
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SaveD();
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "LOAD")
                {
                    //// query to get data
                    SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                    svc.GetWorkflowDCompleted += new EventHandler<GetWorkflowDCompletedEventArgs>(GetWorkflowD_Completed);
                    svc.GetWorkflowDAsync(ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M));
                }
            }
        }
        /// <summary>
        /// An empty reply keeps the existing collection object and empties it, creating one only
        /// when none exists; a non-empty reply replaces it. In both cases FillData shows the master
        /// with those rows, which ends a load and turns off the busy indicator.
        /// </summary>
        void GetWorkflowD_Completed(object sender, GetWorkflowDCompletedEventArgs e)
        {
            if (e.Result.Count > 0)
            {
                _obsWfWorkflowD = e.Result;
                FillData(_OneWfWorkflow, _obsWfWorkflowD);
            }
            else
            {
                if (_obsWfWorkflowD == null)
                {
                    _obsWfWorkflowD = new ObservableCollection<WfWorkflowsD>();
                }
                else
                {
                    _obsWfWorkflowD.Clear();
                }
                FillData(_OneWfWorkflow, _obsWfWorkflowD);
            }
            //// إخفاء تحميل البيانات الموجود وإزالة تحكم بدء التحميل
            MybusyIndicator.IsBusy = false;
            txtWfNum.Focus();
        }
        /// <summary>
        /// Copies the master into the form and binds the grid to the details. It also records the
        /// shown Wf_Id in _OldWfId, so a later cancel returns to this record.
        /// </summary>
        void FillData(WfWorkflows vWfWorkflow, ObservableCollection<WfWorkflowsD> vWfWorkflowsD)
        {
            _OldWfId = ToolsShare.Nvl(vWfWorkflow.Wf_Id, 0M);

            // Add your content for FillData here
            this.cmbWfTableInfoId.SelectedValue = ToolsShare.Nvl(vWfWorkflow.Wf_Table_Info_Id, 0M);
            this.txtWfNum.Text = ToolsShare.Nvl(vWfWorkflow.Wf_Num, "");
            this.txtWfNameA.Text = ToolsShare.Nvl(vWfWorkflow.Wf_Name_A, "");
            this.txtWfNameE.Text = ToolsShare.Nvl(vWfWorkflow.Wf_Name_E, "");

            dg1.ItemsSource = vWfWorkflowsD;
        }
        /// <summary>
        /// Blanks the number and the two name boxes only; the type combo and the grid keep their
        /// contents.
        /// </summary>
        void ClearFields()
        {
            // Add your content for ClearFields here
            this.txtWfNum.Text = "";
            this.txtWfNameA.Text = "";
            this.txtWfNameE.Text = "";
        }
        #endregion Navigation

        #region AddRow

        /// <summary>
        /// Raises the rules of the master and entry panel fields and stops while the validation
        /// summary shows any error. A master without a Wf_Id is saved first with the "ADD_ROW"
        /// state: Save_Workflow_Completed reloads it, then GetWorkflow_Completed calls SaveD, so
        /// the detail row is stored under a real master id.
        /// </summary>
        void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // رفع الأخطاء إن وجدت
            cmbWfTableInfoId.RaiseValidationErrorCmb();
            txtWfNum.RaiseValidationError();
            txtWfNameA.RaiseValidationError();

            sp1txtWfdNum.RaiseValidationError();
            sp1txtWfdNameA.RaiseValidationError();
            sp1txtWfdNameE.RaiseValidationError();
            sp1txtWfdBudget.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;
            if (ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M) == 0)
            {
                this.SaveM("ADD_ROW");
            }
            else
            {
                this.SaveD();
            }
        }
        #endregion AddRow

        #region Save
        //------------------    Main
        private void SaveM(string vUserState)
        {
           // Add your content for SaveM here
            _OneWfWorkflow.Wf_Num = ToolsShare.Nvl(txtWfNum.Text, 0); ;
            // SaveM copies the form into _OneWfWorkflow, with 0 as the fallback number and "" for
            // empty names. It sends the record with the caller's state upper-cased, so "add_row"
            // and "ADD_ROW" act alike and "" marks a plain save. That state comes back in
            // Save_Workflow_Completed.
            _OneWfWorkflow.Wf_Name_A = ToolsShare.Nvl(txtWfNameA.Text, "");
            _OneWfWorkflow.Wf_Name_E = ToolsShare.Nvl(txtWfNameE.Text, "");
            _OneWfWorkflow.Wf_Table_Info_Id = ToolsShare.Nvl(cmbWfTableInfoId.SelectedValue, 0M);

            //------------------ Calls
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
            svc.Save_WorkflowCompleted += new EventHandler<Save_WorkflowCompletedEventArgs>(Save_Workflow_Completed);
            svc.Save_WorkflowAsync(_OneWfWorkflow, vUserState.ToUpper());

        }
        /// <summary>
        /// A positive result is the stored Wf_Id. For "ADD_ROW" the master is reloaded under that
        /// id with the same state so the pending detail row can follow; for a plain save the page
        /// returns to browse mode.
        /// </summary>
        void Save_Workflow_Completed(object sender, Save_WorkflowCompletedEventArgs e)
        {
            if (e.Result > 0)
            {
                // A successful save ends any renumbering sequence, so a later duplicate shows the
                // message again.
                _ChangeWFNum = 0;
                // Save sucess
                //// تحميل بيانات السجل الموجود
                if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                {
                    SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                    svc.GetWorkflowCompleted += new EventHandler<GetWorkflowCompletedEventArgs>(GetWorkflow_Completed);
                    svc.GetWorkflowAsync(ToolsShare.Nvl(e.Result, 0M), "ADD_ROW");
                }
                else
                {
                    EnableBtnFields(false);
                    //// إخفاء تحميل البيانات الموجود وإزالة تحكم بدء التحميل
                    MybusyIndicator.IsBusy = false;
                    this.btnNew.Focus();
                }
            }
            else if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                // الرقم المدخل موجود مسبقا
                if (ToolsShare.IsNumeric(txtWfNum.Text))
                {
                    // -999 reports a number that already exists. When txtWfNum is numeric, the
                    // message appears once and the highest number is fetched with the state
                    // "ChangeNum#" plus the original state. GetMaxWFNum_Completed then writes a
                    // new number and repeats the save in the same mode. A non-numeric number only
                    // asks the user to change it.
                    if (_ChangeWFNum == 0)
                    {
                        _ChangeWFNum = 1;
                        MessageBox.Show("الرقم المدخل موجود مسبقا و سيتم تغيره");
                    }
                    SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                    svc.GetMaxWFNumCompleted += new EventHandler<GetMaxWFNumCompletedEventArgs>(GetMaxWFNum_Completed);
                    svc.GetMaxWFNumAsync("ChangeNum#" + ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الاضافة مرة اخري");
                    }
                    else
                    {
                        MessageBox.Show("الرقم المدخل موجود مسبقا  يرجى تغيره و الحفظ مرة اخري");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the highest stored number plus one into txtWfNum, or 1 when the service reports
        /// 0; a reply of 7 gives "8". The state is split on '#': "ChangeNum#ADD_ROW" yields
        /// "ChangeNum" and "ADD_ROW" and resaves with "ADD_ROW", while "ChangeNum#" resaves with
        /// "". The call from btnNew_Click carries no such state, so it only fills the number.
        /// </summary>
        void GetMaxWFNum_Completed(object sender, GetMaxWFNumCompletedEventArgs e)
        { 
            if (e.Result != 0)
            {
                txtWfNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtWfNum.Text = "1";
            }
            string[] lotheruserstateparts = ToolsShare.Nvl(e.UserState, "").Split('#');
            if (lotheruserstateparts[0] == "ChangeNum")
            {
                SaveM(lotheruserstateparts[1].Trim());
            }
        }


        //------------------- Details
        void SaveD()
        {
            // Nothing is sent unless the detail number and Arabic name have text. A new row is
            // added to the grid only after the server answers, whereas an edited row keeps _WfdId
            // and is written into its grid slot at once.
            if (sp1txtWfdNum.Text.Length > 0 && sp1txtWfdNameA.Text.Length > 0)
            {
                _OneWfWorkflowD = new WfWorkflowsD();
                if (_sp1RowIndex.Length == 0)
                {
                    _OneWfWorkflowD.Wf_Id = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);
                    // A new row is sent with Wfd_Id 0; its stored id arrives as the result in
                    // Save_WorkflowD_Completed.
                    _OneWfWorkflowD.Wfd_Id = 0;
                    _OneWfWorkflowD.Wfd_Num = ToolsShare.Nvl(sp1txtWfdNum.Text, 0);
                    _OneWfWorkflowD.Wfd_Name_A = ToolsShare.Nvl(sp1txtWfdNameA.Text, "");
                    _OneWfWorkflowD.Wfd_Name_E = ToolsShare.Nvl(sp1txtWfdNameE.Text, "");
                    _OneWfWorkflowD.Wfd_Budget = Convert.ToDouble(ToolsShare.Nvl(sp1txtWfdBudget.Text, 0));


                }
                else if (_sp1RowIndex.Length > 0)
                {
                    _OneWfWorkflowD.Wf_Id = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);
                    _OneWfWorkflowD.Wfd_Id = _WfdId;
                    _OneWfWorkflowD.Wfd_Num = ToolsShare.Nvl(sp1txtWfdNum.Text, 0);
                    _OneWfWorkflowD.Wfd_Name_A = ToolsShare.Nvl(sp1txtWfdNameA.Text, "");
                    _OneWfWorkflowD.Wfd_Name_E = ToolsShare.Nvl(sp1txtWfdNameE.Text, "");
                    _OneWfWorkflowD.Wfd_Budget = Convert.ToDouble(ToolsShare.Nvl(sp1txtWfdBudget.Text, 0));

                    // The slot is set to null before the new object is assigned; the reply handler
                    // later writes the same object into this slot again.
                    _obsWfWorkflowD[ToolsShare.Nvl(_sp1RowIndex, 0)] = null;
                    _obsWfWorkflowD[ToolsShare.Nvl(_sp1RowIndex, 0)] = _OneWfWorkflowD;
                }

                //------------------

                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.Save_WorkflowDCompleted += new EventHandler<Save_WorkflowDCompletedEventArgs>(Save_WorkflowD_Completed);
                // The master id goes along with the row, so SaveD must run after the master has an
                // id, which the btnAddRow_Click and ADD_ROW paths ensure.
                svc.Save_WorkflowDAsync(ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M), _OneWfWorkflowD);
                //------------------
                MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }

        /// <summary>
        /// A positive result is the stored Wfd_Id. A new row receives it and is appended; when it
        /// is the first row, _CancelWithNoRows returns to 0 and the Save image and Arabic caption
        /// come back. An edited row goes back into its slot. Afterwards the entry panel is emptied,
        /// the budget is reset to a formatted zero, the add caption is restored by language and
        /// focus moves to Add Row.
        /// </summary>
        void Save_WorkflowD_Completed(object sender, Save_WorkflowDCompletedEventArgs e)
        {
            if (ToolsShare.Nvl(e.Result, 0M) > 0)
            {
                if (_sp1RowIndex.Length == 0)
                {
                    _OneWfWorkflowD.Wfd_Id = ToolsShare.Nvl(e.Result, 0M);
                    _obsWfWorkflowD.Add(_OneWfWorkflowD);
                    if (_obsWfWorkflowD.Count == 1)
                    {
                        _CancelWithNoRows = 0;
                        imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                        btlSave.Text = "حفظ";
                    }
                }
                else if (_sp1RowIndex.Length > 0)
                {
                    _obsWfWorkflowD[ToolsShare.Nvl(_sp1RowIndex, 0)] = _OneWfWorkflowD;
                }
                //------------------
                MybusyIndicator.IsBusy = false;
                //for scroll =======
                if (_sp1RowIndex.Length == 0)
                {
                    // Only for newly added rows, the grid scrolls to its bottom so the appended
                    // row is visible; a failed scroll is ignored.
                    try
                    {
                        dg1.ScrollToPercent(ScrollMode.Vertical, ScrollViewConnect.sbVDataGrid.Maximum);
                    }
                    catch
                    { }
                }
                // Clearing the index ends the row's edit state, so the next SaveD adds rather than
                // updates.
                _sp1RowIndex = "";
                //--------------   Clear Row
                Tools.ClearStackPanelFields(sp1);
                _WfdId = 0;
                sp1txtWfdBudget.Text = 0.ToString(CommonValues.DigitFormat);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    txbAddRow.Text = "اضافة";
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    txbAddRow.Text = "Add";
                }
                this.btnAddRow.Focus();
            }
            // The busy indicator is turned off for every result, including a failed save where the
            // panel keeps what was typed.
            MybusyIndicator.IsBusy = false;
        }
        #endregion Save

        #region Cancel Row
        /// <summary>
        /// Abandons the row in the entry panel: clears shown validation errors and the panel fields
        /// and sets _WfdId back to 0, so the next SaveD adds a new row.
        /// </summary>
        void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {

            validationSummary.Errors.Clear();
            Tools.ClearStackPanelFields(sp1);
            _sp1RowIndex = "";
            _WfdId = 0;
            // This resets the button text only in Arabic. The edit index is cleared here.
            txbAddRow.Text = "اضافة";
        }
        #endregion Cancel Row

        #region Delete
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Row buttons do nothing in browse mode. Selecting the clicked row matters because
            // messageBoxD_Closed and Delete_Completed find the row through dg1.SelectedIndex.
            if (_EnableBtnFields == true)
            {
                dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
                //---------
                MessageBoxPopUp messageBoxD = new MessageBoxPopUp();
                messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    messageBoxD.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
                }
                if (_Lng == RENVAREXLaneguage.English)
                {
                    messageBoxD.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
                }
            }
        }
        void messageBoxD_Closed(object sender, EventArgs e)
        {
            // Acts only when the dialog result is true. All three descriptors carry the row's
            // Wfd_Id under WFD_ID, listing WfUsers and WfObjects ahead of WfWorkflowsD. The "DET"
            // state tells Delete_Completed to drop just this row.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();

                //WfUsers
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfUsers";
                _DeletedEntitiesInfoOne.ColumnName = "WFD_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsWfWorkflowD[dg1.SelectedIndex].Wfd_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                //WfObjects
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfObjects";
                _DeletedEntitiesInfoOne.ColumnName = "WFD_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsWfWorkflowD[dg1.SelectedIndex].Wfd_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                //WfWorkflowsD
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfWorkflowsD";
                _DeletedEntitiesInfoOne.ColumnName = "WFD_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_obsWfWorkflowD[dg1.SelectedIndex].Wfd_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                svc.DeleteAsync(_obsDeletedEntitiesInfo, "DET");
            }
        }

        //----------------
        void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Asks for confirmation before deleting the whole workflow, and messageBox_Closed_All
            // does the work. Unlike the row delete it does not check _EnableBtnFields, but
            // EnableBtnFields disables this button in edit mode.
            MessageBoxPopUp messageBox1 = new MessageBoxPopUp();
            messageBox1.Closed += new EventHandler(messageBox_Closed_All);
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                messageBox1.Show("تحذير", "هل انت متأكد من الحذف", Buttons.YesNoCancel);
            }
            if (_Lng == RENVAREXLaneguage.English)
            {
                messageBox1.Show("Alert", "Are you sure from delete", Buttons.YesNoCancel);
            }
        }
        //----------------
        void messageBox_Closed_All(object sender, EventArgs e)
        {
            // When confirmed, each detail row adds a WfUsers and a WfObjects entry by WFD_ID. A
            // single WfWorkflowsD entry and a WfWorkflows entry, both by WF_ID, then cover all
            // detail rows and the master. A workflow with 3 detail rows sends 3×2+2 = 8
            // descriptors with the "MAIN" state.
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _obsDeletedEntitiesInfo.Clear();

                //WfUsers
                foreach (WfWorkflowsD WfWorkflowD in _obsWfWorkflowD)
                {
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    _DeletedEntitiesInfoOne.EntityName = "WfUsers";
                    _DeletedEntitiesInfoOne.ColumnName = "WFD_ID";
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(WfWorkflowD.Wfd_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);


                    //WfObjects
                    _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                    _DeletedEntitiesInfoOne.EntityName = "WfObjects";
                    _DeletedEntitiesInfoOne.ColumnName = "WFD_ID";
                    _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(WfWorkflowD.Wfd_Id, 0M);
                    _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);
                }

                //WfWorkflowsD
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfWorkflowsD";
                _DeletedEntitiesInfoOne.ColumnName = "WF_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                //WfWorkflows)
                _DeletedEntitiesInfoOne = new DeletedEntityInfo();
                _DeletedEntitiesInfoOne.EntityName = "WfWorkflows";
                _DeletedEntitiesInfoOne.ColumnName = "WF_ID";
                _DeletedEntitiesInfoOne.ColumnData = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);
                _obsDeletedEntitiesInfo.Add(_DeletedEntitiesInfoOne);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;

                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                svc.DeleteAsync(_obsDeletedEntitiesInfo, "MAIN");
            }
        }
        /// <summary>
        /// A result of 1 is success: "DET" removes the selected grid row from the collection, and
        /// "MAIN" empties the details and moves to the workflow before the number still in
        /// txtWfNum. A result of -1 shows the Arabic message that the record cannot be deleted;
        /// other results only hide the busy indicator.
        /// </summary>
        void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            int OtherErrors = -1;
            if (e.Result == 1)
            {
                if (e.UserState == "DET")
                {
                    _obsWfWorkflowD.Remove(_obsWfWorkflowD[dg1.SelectedIndex]);
                }

                if (e.UserState == "MAIN" && _OneWfWorkflow != null)
                {
                    _obsWfWorkflowD.Clear();
                    Navigation("PREVIOUS");
                }
            }
            MybusyIndicator.IsBusy = false;
            if (e.Result == OtherErrors)
            {
                MessageBox.Show("لا يمكن حذفه لوجود حركات له");
            }
        }

        #endregion Delete

        #region New / Edit / Save

        /// <summary>
        /// Starts a new workflow: enters edit mode, keeps the old id in _OldWfId for a cancel,
        /// resets the entry panel with a formatted zero budget, and empties the detail collection
        /// in place so a grid already bound to it clears. It also blanks the master object and
        /// fields. The next number arrives asynchronously through GetMaxWFNum_Completed, and
        /// setting _CancelWithNoRows to 1 turns Save into a cancel button until a detail row is
        /// stored.
        /// </summary>
        void btnNew_Click(object sender, RoutedEventArgs e)
        {
            EnableBtnFields(true);
            _OldWfId = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);

            Tools.ClearStackPanelFields(sp1);
            _sp1RowIndex = "";
            _WfdId = 0;
            sp1txtWfdBudget.Text = 0.ToString(CommonValues.DigitFormat);

            if (_obsWfWorkflowD == null)
            {
                _obsWfWorkflowD = new ObservableCollection<WfWorkflowsD>();
            }
            if (_obsWfWorkflowD.Count > 0)
            {
                _obsWfWorkflowD.Clear();
            }
            if (_OneWfWorkflow == null)
            {
                _OneWfWorkflow = new WfWorkflows();
            }
            else
            {
                Tools.ClearFields<WfWorkflows>(_OneWfWorkflow);
            }
            ClearFields();
            SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
            svc.GetMaxWFNumCompleted += new EventHandler<GetMaxWFNumCompletedEventArgs>(GetMaxWFNum_Completed);
            svc.GetMaxWFNumAsync();

            txtWfNum.Focus();
            txtWfNum.SelectAll();
            _CancelWithNoRows = 1;
            imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Cancel.png", UriKind.RelativeOrAbsolute));
            btlSave.Text = "إلغاء";
        }
        //-------------------
        void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Keeps the current id for a later cancel and enters edit mode without clearing
            // anything; _CancelWithNoRows is left unchanged.
            _OldWfId = ToolsShare.Nvl(_OneWfWorkflow.Wf_Id, 0M);

            EnableBtnFields(true);
            sp1txtWfdNum.Focus();
            sp1txtWfdNum.SelectAll();
        }
        //-----------
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // With _CancelWithNoRows at 1 the button cancels: the record shown before New is
            // reloaded when _OldWfId is non-zero, the entry panel is reset, browse mode returns
            // and the Save image and caption come back. With 0 it validates only the master fields
            // and saves with an empty state, which ends in browse mode through
            // Save_Workflow_Completed.
            if (_CancelWithNoRows == 1)
            {
                if (_OldWfId != 0)
                {
                    // Query to load data
                    MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;
                    MybusyIndicator.IsBusy = true;
                    SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                    svc.GetWorkflowCompleted += new EventHandler<GetWorkflowCompletedEventArgs>(GetWorkflow_Completed);
                    svc.GetWorkflowAsync(_OldWfId, "LOAD");
                }
                //----------Clear Fields
                Tools.ClearStackPanelFields(sp1);
                sp1txtWfdBudget.Text = 0.ToString(CommonValues.DigitFormat);

                EnableBtnFields(false);
                this._CancelWithNoRows = 0;
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                btlSave.Text = "حفظ";
            }
            else if (_CancelWithNoRows == 0)
            {
                // رفع الأخطاء إن وجدت
                cmbWfTableInfoId.RaiseValidationErrorCmb();
                txtWfNum.RaiseValidationError();
                txtWfNameA.RaiseValidationError();
                if (validationSummary.HasDisplayedErrors)
                    return;

                //----------
                SaveM("");

            }
        }
        #endregion New / Edit / Save

        #region Search

        void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            SearchWorkflows();
        }

        /// <summary>
        /// Opens a search over "WORK_FLOWS" in a 400×400 floating window on FloatingWinHst. Its
        /// columns are WF_ID, a row number, the number and the Arabic or English name. WF_ID is the
        /// key that frmSearchOneColumn_Closed reads back, and focus returns to txtWfNum when the
        /// search closes.
        /// </summary>
        void SearchWorkflows()
        {
            List<SearchColumnInfo> SearchColumnsInfo = new List<SearchColumnInfo>();
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "WF_ID" });
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "RowNo", ColWidth = 20 });
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "WF_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SearchColumnsInfo.Add(new SearchColumnInfo() { ColNameA = "WF_NAME_A", ColNameE = "WF_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });

            FloatingWindow1 w1 = new FloatingWindow1();
            SearchLargeData frmSearch = null;

            frmSearch = new SearchLargeData("WORK_FLOWS", "ALL",
                     "WF_NAME_A@الاسم", "WF_NAME_E@Name",
                     SearchMode.Text, "WF_ID", SearchColumnsInfo);
            frmSearch.SearchValue = "";
            frmSearch.FocusedControlAfterClosed = txtWfNum;
            frmSearch.FloatingWindowHosted = w1;
            w1.rootGrid.Children.Add(frmSearch);
            w1.Width = 400;
            w1.Height = 400;
            FloatingWinHst.Add(w1);
            string s = "Window ";
            w1.Title = s;
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            frmSearch.ShowAndCloseIfOneRowFound();
        }
        void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // On a true dialog result the chosen WF_ID is loaded through the usual "LOAD" path.
            // This client's send timeout is raised to new TimeSpan(2, 0, 0), which is two hours.
            SearchBasic frmSearch = sender as SearchBasic;
            if (frmSearch.DialogResult == true)
            {
                SettingWorkflowSittingService.svcWorkflowSettingClient svc = RenvarexWcfFactory.Create<SettingWorkflowSittingService.svcWorkflowSettingClient>();
                svc.Endpoint.Binding.SendTimeout = new TimeSpan(2, 0, 0);
                svc.GetWorkflowCompleted += new EventHandler<GetWorkflowCompletedEventArgs>(GetWorkflow_Completed);
                svc.GetWorkflowAsync(ToolsShare.Nvl(frmSearch.ReValueDic["WF_ID"], 0M), "LOAD");
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
            }
        }
        #endregion Search
        #region Navigation

        /// <summary>
        /// The four navigation buttons pass fixed direction words to Navigation.
        /// </summary>
        void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }
        void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }
        void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }
        void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }
        #endregion Navigation
        #region Details
        /// <summary>
        /// Row headers count from 1, so the row at index 2 shows 3.
        /// </summary>
        void dg1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //// بداية الترقيم تلقائي في الديتا جريد
            e.Row.Header = e.Row.GetIndex() + 1;
        }
        #region Edit / View
        /// <summary>
        /// In edit mode, stores the clicked row's index as text in _sp1RowIndex so that SaveD
        /// updates instead of adding. It copies the row's id, number, names and budget (formatted
        /// with CommonValues.DigitFormat) into the entry panel. The add button shows the Arabic
        /// edit label until a save or cancel resets it.
        /// </summary>
        void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                dg1.SelectedItem = ((FrameworkElement)sender).DataContext; // The row whose button was clicked, whatever row was selected.
                _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");

                int a = ToolsShare.Nvl(_sp1RowIndex, 0);

                _WfdId = ToolsShare.Nvl(_obsWfWorkflowD[a].Wfd_Id, 0M);
                sp1txtWfdNum.Text = ToolsShare.Nvl(_obsWfWorkflowD[a].Wfd_Num, "");
                sp1txtWfdNameA.Text = ToolsShare.Nvl(_obsWfWorkflowD[a].Wfd_Name_A, "");
                sp1txtWfdNameE.Text = ToolsShare.Nvl(_obsWfWorkflowD[a].Wfd_Name_E, "");
                sp1txtWfdBudget.Text = ToolsShare.Nvl(_obsWfWorkflowD[a].Wfd_Budget, 0d).ToString(CommonValues.DigitFormat);

                txbAddRow.Text = "تعديل";

                sp1txtWfdNum.Focus();
                sp1txtWfdNum.SelectAll();
            }
        }
        #endregion Edit /View
        /// <summary>
        /// In edit mode, opens pgWorkflowDetails for the currently selected detail row in a 905×465
        /// floating window. It passes the master's table type id and the name of the type selected
        /// in the combo, found by matching Wf_Table_Info_Id in _obsWfTableInfo. The details page is
        /// given the same FloatingWinHst.
        /// </summary>
        void dg1btnEditWF_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields == true)
            {
                string vWFTypeName = ToolsShare.Nvl(_obsWfTableInfo.Where(p => p.Wf_Table_Info_Id == ToolsShare.Nvl(cmbWfTableInfoId.SelectedValue, 0M)).ToList()[0].Wf_Table_Info_Name, "");

                FloatingWindow1 w1 = new FloatingWindow1();
                pgWorkflowDetails pgWorkflowDetailsA = null;
                pgWorkflowDetailsA = new pgWorkflowDetails(_obsWfWorkflowD[ToolsShare.Nvl(dg1.SelectedIndex, 0)], ToolsShare.Nvl(_OneWfWorkflow.Wf_Table_Info_Id, 0M), vWFTypeName);
                pgWorkflowDetailsA.FloatingWindowHosted = w1;
                pgWorkflowDetailsA.FloatingWinHst = this.FloatingWinHst;
                w1.rootGrid.Children.Add(pgWorkflowDetailsA);
                w1.Width = 905;
                w1.Height = 465;
                FloatingWinHst.Add(w1);
                string s = "Window ";
                w1.Title = s;
                w1.Show();
            }
        }
        #endregion Details

        #region to avoid mouse middle button wheel
        /// <summary>
        /// Scrolls sv1 back to its left edge whenever the detail number box gets focus, using the
        /// same enable, scroll and restore steps and ignored failures as Navigation.
        /// </summary>
        void sp1txtWfdNum_GotFocus(object sender, RoutedEventArgs e)
        {
            Boolean WasEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                sv1.ScrollToPercentSV(ScrollMode.Horizontal, ScrollViewConnect.sbSV.Minimum);
            }
            catch
            { }
            sv1.IsEnabled = WasEnabled;


        }
        #endregion to avoid mouse middle button wheel
    }
}
