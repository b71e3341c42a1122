/*
 * Runs a Silverlight page for entering and browsing truck loading requests: a header with
 * clearance, truck size, type and class, plus a grid of detail rows entered through the sp1 panel.
 * Data moves through chained svcTruckRequestClient calls: Navigation → Navigation_Completed →
 * GetTrckReq_Clr_ClrdFromTrckReqId_Completed → GetQuTruckRequestDFromReqId_Completed → FillData,
 * then, for a queued request, GetTrckQu_Drv_TrckFromTrckQuId_Completed. EnableBtnFields switches
 * between browse and edit modes. Rows change in _ObsQuTruckRequestD while deletions collect in
 * _ObsDeletedEntitiesInfo, until Save sends both with the header. Page fields hold the loaded
 * header and the ids these handlers share, and MybusyIndicator stays up for each chain.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using System.Windows.Data;
using System.Linq;
using RENVAREX.Silverlight.Controls;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.QuTruckRequestService;
using System.ComponentModel;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.QU;
using System.Text;
using SilverFlow.Controls;

namespace RENVAREX.Silverlight.Qu
{
    public partial class pgQuTruckRequest : Page
    {
        #region Declarations
        // Permision
        string _ScreenPerm; LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;

        /// <summary>
        /// Host for the search windows. btnSearch_Click, SearchClr, SearchClrd and
        /// btnClrdNameSearch_Click each add their FloatingWindow1 to it, so the owner must assign
        /// it before any of them runs.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public EventHandler OpenScreenFromMainProject;

        /// <summary>
        /// Grid index of the row loaded into sp1 for editing, kept as text. Empty means
        /// btnAddRow_Click appends a new row; otherwise it names the slot to replace, e.g. "2"
        /// replaces _ObsQuTruckRequestD[2].
        /// </summary>
        private string _sp1RowIndex = "";
        private int _ChangeVchrNum; //prevent two system.windows.messagebox.show
        /// <summary>
        /// Trck_Req_D_Id of the row being edited. It is copied into the rebuilt row so a replaced
        /// row keeps its database id, and it is 0 for a row that has never been saved. ClearSp1
        /// resets it.
        /// </summary>
        private decimal _sp1TrckReqDId = 0;
        /// <summary>
        /// _ClrId is the selected clearance, set by a record load, the number lookup or a search,
        /// and it is sent on save. _ClrdId is set only by the clearance-detail search and is reset
        /// on New.
        /// </summary>
        private decimal _ClrId = 0, _ClrdId = 0;
        /// <summary>
        /// Id of the loaded request. A value above 0 makes btnSave_Click send an update carrying
        /// the loaded ids and a queue status; 0 means the header is saved as new. btnPrint_Click
        /// also sends this value.
        /// </summary>
        private decimal _TrckReqId = 0;

        /// <summary>
        /// Mirrors the last EnableBtnFields argument. The grid's edit and delete buttons act only
        /// while it is true.
        /// </summary>
        private bool _EnableBtnFields = false;
        /// <summary>
        /// Set to 0 at the start of FillData and back to 1 when a load chain finishes, either in
        /// FillData or in GetTrckQu_Drv_TrckFromTrckQuId_Completed.
        /// </summary>
        private int _FirstTime = 0;
        private decimal? _OldTrckId = 0;
        /// <summary>
        /// Header record last loaded from the server. FillData, EnableBtnFields, Save, Cancel,
        /// Delete and Break Up all read its Trck_Req_Id and Trck_Qu_Id, so New replaces it instead
        /// of leaving the previous record's ids in place.
        /// </summary>
        private TrckReq_Qu_Clr_Clrd _OneTrckReq_Qu_Clr_Clrd = new TrckReq_Qu_Clr_Clrd();

        /// <summary>
        /// Detail rows bound to dg1. btnAddRow_Click, the grid delete button and the load chain
        /// change it, and Save sends the whole collection.
        /// </summary>
        private ObservableCollection<QuTruckRequestD> _ObsQuTruckRequestD = new ObservableCollection<QuTruckRequestD>();
        private ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        /// <summary>
        /// Deletions waiting to be sent. Grid row removals add entries and Save passes the list to
        /// the server; a successful save, Cancel and a header delete clear it.
        /// </summary>
        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();

        /// <summary>
        /// One flag shared by the five TextChangeFlag wrappers in the constructor, so an edit in
        /// any of those boxes sets it. The LostFocus handlers for the release number, declaration
        /// number and clearance-detail name each check and reset it. Only the first of them to pass
        /// its own check after an edit starts a lookup.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);

        /// <summary>
        /// Created in Page_Loaded from sv1, dg1 and sp1; Navigation reads its vertical scroll bar.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;
        
        TabInexOrder tabOrder = new TabInexOrder();
        private FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion Declarations

        #region pgQuTruckRequest
        public pgQuTruckRequest()
        {
            InitializeComponent();

            // Truck width and the clearance-detail phone, name and search button start hidden. The
            // code still reads and writes these controls: the width is saved, and the detail
            // search still fills the name and phone.
            lblTrckReqTrckWidth.Visibility = Visibility.Collapsed;
            txtTrckReqTrckWidth.Visibility = Visibility.Collapsed;
            lblClrdPhon1.Visibility = Visibility.Collapsed;
            txtClrdPhon1.Visibility = Visibility.Collapsed;
            lblClrdNameA.Visibility = Visibility.Collapsed;
            txtClrdNameA.Visibility = Visibility.Collapsed;
            btnClrdNameSearch.Visibility = Visibility.Collapsed;
            
            #region permission
            _ScreenPerm = "mnuQuTruckRequest";
            // The language is fixed to Arabic here, so only the right-to-left branch runs.
            _Lng = RENVAREXLaneguage.Arabic;
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permissions load asynchronously. GetPerm_Completed then applies the language texts,
            // the screen settings and the permission state.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            #endregion permission

            #region Setting
            btnScreenSetting.Visibility = Visibility.Collapsed;
            // Events
            btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
            btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
            cmbScreenSetting.Items.Add(RENVAREXMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(RENVAREXMessages.OriginalSetting);
            txbScreenSetting.Text = RENVAREXMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;
            // The layout stays invisible until GetPerm_Completed sets Opacity back to 1, so the
            // screen never shows before permissions are applied.
            LayoutRoot.Opacity = 0;
            #endregion Setting

            new TextChangeFlag(txtClrNum, _TextChangedFlag);
            new TextChangeFlag(txtClrNameA, _TextChangedFlag);
            new TextChangeFlag(txtClrdNameA, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrckReqDRlsNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtTrckReqDDecNum, _TextChangedFlag);

            dtpTrckReqDate.SelectedDateFormat = DatePickerFormat.Short;
            MyValidation();
            TabOrder();
            MyToolTips();
            // The page starts in browse mode with an empty detail panel. GetPerm_Completed calls
            // EnableBtnFields(false) again after the permission settings are applied.
            EnableBtnFields(false);
            ClearSp1();

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Busy stays on through the combo load and through the Navigation("LAST") chain that
            // FillComboes_Completed starts. It is lowered when that chain ends or when a step
            // fails.
            MybusyIndicator.IsBusy = true;
            svcTruckRequestClient svcFillComboes = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            svcFillComboes.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcFillComboes.FillComboesAsync();
           

            lblFrmName.Content = "طلب سيارة للتحميل";
        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            #region Setting
            // Order after GetPermAsync: language texts, then the saved screen layout, then the
            // permission log, then the page is shown and reset to browse mode.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
            EnableBtnFields(false);
            #endregion Setting
        }

        //Setting from parent page
        void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            // btnScreenSetting stays hidden until this Setting button shows it; saving a setting
            // hides it again.
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Saves with the index of the chosen option; the constructor added CurrentSetting at
            // index 0 and OriginalSetting at index 1.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        private void TabOrder()
        {
            #region tabOrder
            // Rebuilds the tab sequence from scratch, in the order listed: header fields, then the
            // sp1 detail fields between two btnAddRow entries, then the navigation and command
            // buttons.
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbComIdTruckReqClass, "");

            tabOrder.ControlLstAdd(txtTrckReqNum, "");
            tabOrder.ControlLstAdd(dtpTrckReqDate, "");
            tabOrder.ControlLstAdd(txtTrckReqTime, "");
            tabOrder.ControlLstAdd(txtClrNum, "");
            tabOrder.ControlLstAdd(txtClrNameA, "");
            tabOrder.ControlLstAdd(txtClrdNameA, "");
            tabOrder.ControlLstAdd(btnClrdNameSearch, "");
            tabOrder.ControlLstAdd(txtTrckReqPhon1, "");
            tabOrder.ControlLstAdd(txtTrckReqTrckLength, "");
            tabOrder.ControlLstAdd(txtTrckReqTrckWidth, "");
            tabOrder.ControlLstAdd(cmbComIdTruckType, "");
            tabOrder.ControlLstAdd(ckbEnabledComplete, "");
            tabOrder.ControlLstAdd(txtTrckReqNote, "");
            tabOrder.ControlLstAdd(txtTrckReqEnterUser, "");
            tabOrder.ControlLstAdd(txtTrckReqDealer, "");

            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDRlsNum, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDDecNum, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDBlNum, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDAlvNum, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDGoodDes, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDPckNum, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDWeight, "");
            tabOrder.ControlLstAdd(sp1txtTrckReqDDischr, "");
            // btnAddRow is registered a second time, under the key "#1", after the last detail
            // field.
            tabOrder.ControlLstAdd(btnAddRow, "#1");

            tabOrder.ControlLstAdd(btnFirst, "");
            tabOrder.ControlLstAdd(btnPrevious, "");
            tabOrder.ControlLstAdd(btnNext, "");
            tabOrder.ControlLstAdd(btnLast, "");
            tabOrder.ControlLstAdd(btnNew, "");
            tabOrder.ControlLstAdd(btnEdit, "");
            tabOrder.ControlLstAdd(btnSave, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            tabOrder.ControlLstAdd(btnSearch, "");

            // sp1 takes tabOrder.ScrollWidth as it stands after all the registrations above.
            sp1.Width = tabOrder.ScrollWidth;
            #endregion tabOrder
            // TabOderedCount began at 1 and is stepped back by one once the list is complete.
            tabOrder.TabOderedCount -= 1;
        }

        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            try
            {
                // The first item is used to check for an error row returned by the service. If
                // that check throws, the catch clears the busy indicator and stops.
                string strErrorMsg = Tools.IsErrorEntity<ListOfCombo>(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // All combo rows arrive in one list, and EntityName tells which combo each row belongs
            // to.
            _LstCombo = e.Result;

            List<ListOfCombo> lstComIdTruckType = _LstCombo.Where(p => p.EntityName == "lstComIdTruckType").ToList();
            List<ListOfCombo> lstComIdTruckReqClass = _LstCombo.Where(p => p.EntityName == "lstComIdTruckReqClass").ToList();

            // Without any truck type the page stops here. No combo is bound, Navigation("LAST") is
            // never called, and the busy indicator set in the constructor stays on.
            if (lstComIdTruckType.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }

            cmbComIdTruckType.ItemsSource = lstComIdTruckType;
            cmbComIdTruckType.SelectedValuePath = "Id";
            cmbComIdTruckType.DisplayMemberPath = "NameA";
            // Truck type starts on the first item. Request class starts on the entry whose Id is
            // 247, matched through SelectedValuePath "Id".
            cmbComIdTruckType.SelectedIndex = 0;


            cmbComIdTruckReqClass.ItemsSource = lstComIdTruckReqClass;
            cmbComIdTruckReqClass.SelectedValuePath = "Id";
            cmbComIdTruckReqClass.DisplayMemberPath = "NameA";
            cmbComIdTruckReqClass.SelectedValue = 247m;

            // The weight column is looked up by name in dg1 and its binding gets the shared digit
            // format. ClearSp1 and the row-edit handler use the same format for the panel weight.
            dg1txtTrckReqDWeight = Tools.GetColFromColName(dg1, "dg1txtTrckReqDWeight") as DataGridTextColumn;
            dg1txtTrckReqDWeight.Binding.StringFormat = CommonValues.DigitFormat;

            // Loads the last request, which starts the normal load chain.
            Navigation("LAST");
        }

        private void MyValidation()
        {
            // One CustomValidation instance is shared by all the boxes below, and each box is tied
            // to a Numeric or NotNullOnSave rule. Errors appear in validationSummary when the save
            // and add-row handlers call RaiseValidationError.
            CustomValidation CuVal = new CustomValidation();
            
            Extensions.SetValidation(txtTrckReqNum, CuVal, ValidationType.Numeric);
            Extensions.SetValidation(txtClrNum, CuVal, ValidationType.Numeric);
            Extensions.SetValidation(txtClrNameA, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtClrdNameA, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtTrckReqPhon1, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtTrckReqEnterUser, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(txtTrckReqTrckLength, CuVal, ValidationType.Numeric);
            Extensions.SetValidation(sp1txtTrckReqDRlsNum, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtTrckReqDAlvNum, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtTrckReqDGoodDes, CuVal, ValidationType.NotNullOnSave);
            Extensions.SetValidation(sp1txtTrckReqDWeight, CuVal, ValidationType.Numeric);
            Extensions.SetValidation(sp1txtTrckReqDDischr, CuVal, ValidationType.NotNullOnSave);

            // The date picker gets a delegate-based validator instead, so the check can read the
            // picker's own SelectedDate and Text.
            CustomValidationRENVAREX dtpTrckReqDateVal = new CustomValidationRENVAREX();
            dtpTrckReqDateVal.customDel = dtpTrckReqDate_Validation;
            Extensions.SetValidationDtp(dtpTrckReqDate, dtpTrckReqDateVal);
        }
        private string dtpTrckReqDate_Validation(string vStrValue)
        {
            // Three checks run in order, each throwing a ValidationException whose message becomes
            // the field error: empty text, then a date outside the allowed range, then a date
            // outside the edit period.
            if (dtpTrckReqDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            }

            // SelectedDate is formatted as yyyyMMdd, an eight-digit number that sorts like the
            // calendar. That lets it be compared numerically with CommonValues.FromDate and
            // ToDate.
            if (ToolsShare.Nvl(Convert.ToDateTime(dtpTrckReqDate.SelectedDate).ToString("yyyyMMdd"), 0) < ToolsShare.Nvl(CommonValues.FromDate, 0) ||
                ToolsShare.Nvl(Convert.ToDateTime(dtpTrckReqDate.SelectedDate).ToString("yyyyMMdd"), 0) > ToolsShare.Nvl(CommonValues.ToDate, 0))
            {
                throw new ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            }


            // The edit-period check converts the picker's Text with Date_To_Char instead of using
            // SelectedDate, and compares it with FromDateEdit and ToDateEdit.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckReqDate.Text), 0) < ToolsShare.Nvl(CommonValues.FromDateEdit, 0) ||
                ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpTrckReqDate.Text), 0) > ToolsShare.Nvl(CommonValues.ToDateEdit, 0))
            {
                throw new ValidationException(RENVAREXMessages.CantEditOutEditPeriod);
            }
            // When every check passes, the value is returned unchanged.
            return vStrValue;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // _ScrollViewConnect is created only here. A Navigation call made before the page has
            // loaded therefore meets a null field inside its try block.
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);

            dtpTrckReqDate.Focus();
        }

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnDelete, RENVAREXMessages.ToolTipBtnDelete);
            ToolTipService.SetToolTip(btnNew, RENVAREXMessages.btnNew);
            ToolTipService.SetToolTip(btnEdit, RENVAREXMessages.btnEdit);
            ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
            ToolTipService.SetToolTip(btnCancel, RENVAREXMessages.ToolTipBtnCancel);
            ToolTipService.SetToolTip(btnSearch, RENVAREXMessages.ToolTipBtnSearch);


            #region navigation
            ToolTipService.SetToolTip(btnPrevious, RENVAREXMessages.ToolTipBtnPrevious);
            ToolTipService.SetToolTip(btnNext, RENVAREXMessages.ToolTipBtnNext);
            ToolTipService.SetToolTip(btnFirst, RENVAREXMessages.ToolTipBtnFirst);
            ToolTipService.SetToolTip(btnLast, RENVAREXMessages.ToolTipBtnLast);
            #endregion navigation
            ToolTipService.SetToolTip(ckbSearchAll, RENVAREXMessages.ToolTipCkbSearchAll);
        }

        private void EnableBtnFields(bool vVal)
        {
            // true means edit mode: the data fields, sv1, Add Row, Save, Cancel and the
            // clearance-detail search are enabled. New, Break Up, Delete, Edit, Search and the
            // four navigation buttons are disabled. false reverses both groups.
            _EnableBtnFields = vVal;

            cmbComIdTruckReqClass.IsEnabled = vVal;
            txtTrckReqNum.IsEnabled = vVal;
            dtpTrckReqDate.IsEnabled = vVal;
            // The time box stays read-only in both modes; its text comes only from the loaded
            // record.
            txtTrckReqTime.IsEnabled = false;
            txtClrNum.IsEnabled = vVal;
            txtClrNameA.IsEnabled = vVal;
            txtClrdNameA.IsEnabled = vVal;
            txtTrckReqPhon1.IsEnabled = vVal;
            txtTrckReqTrckWeight.IsEnabled = vVal;
            txtTrckReqTrckLength.IsEnabled = vVal;
            txtTrckReqTrckWidth.IsEnabled = vVal;
            cmbComIdTruckType.IsEnabled = vVal;
            txtTrckReqNote.IsEnabled = vVal;
            txtTrckReqDealer.IsEnabled = vVal;
            txtTrckReqEnterUser.IsEnabled = vVal;

            sv1.IsEnabled = vVal;
            btnAddRow.IsEnabled = vVal;
            btnSave.IsEnabled = vVal;
            btnCancel.IsEnabled = vVal;
            btnClrdNameSearch.IsEnabled = vVal;

            // Completed can be ticked only while editing a request that already has a queue id.
            // New or unqueued requests keep it disabled, e.g. a request whose Trck_Qu_Id is 0
            // after Break Up.
            if (ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m) > 0)
            {
                ckbEnabledComplete.IsEnabled = vVal;
            }
            else
            {
                ckbEnabledComplete.IsEnabled = false;
            }

            btnNew.IsEnabled = !vVal;
            btnBreakUp.IsEnabled = !vVal;
            btnDelete.IsEnabled = !vVal;
            btnEdit.IsEnabled = !vVal;
            btnSearch.IsEnabled = !vVal;

            btnFirst.IsEnabled = !vVal;
            btnPrevious.IsEnabled = !vVal;
            btnNext.IsEnabled = !vVal;
            btnLast.IsEnabled = !vVal;
        }

        private void ClearSp1()
        {
            // Clears the detail panel and forgets the edited row's id, so the next Add Row creates
            // a new row unless a grid edit sets _sp1TrckReqDId again. _sp1RowIndex is left as it
            // is; btnAddRow_Click clears it itself.
            Tools.ClearStackPanelFields(sp1);
            _sp1TrckReqDId = 0;

            sp1txtTrckReqDRlsNum.Text = "";
            sp1txtTrckReqDDecNum.Text = "";
            sp1txtTrckReqDAlvNum.Text = "";
            sp1txtTrckReqDGoodDes.Text = "";
            sp1txtTrckReqDPckNum.Text = "";
            // Weight is reset to a formatted zero, not to empty text; btnAddRow_Click treats a
            // numeric zero as a missing weight.
            sp1txtTrckReqDWeight.Text = 0.ToString(CommonValues.DigitFormat);
            sp1txtTrckReqDDischr.Text = "";
        }

        private void Navigation(string vNavigation)
        {
            // sv1 is disabled in browse mode, so it is enabled just long enough to scroll back to
            // the top and then restored to its previous state.
            bool orgIsEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                // Any failure here, such as _ScrollViewConnect still being null before
                // Page_Loaded, is swallowed so the record load still happens.
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = orgIsEnabled;

            // Only the four direction keywords reach the server; any other text only scrolls.
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                svcTruckRequestClient wNavigation = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wNavigation.NavigationCompleted += new EventHandler<NavigationCompletedEventArgs>(Navigation_Completed);
                // The current request number is the starting point. The direction is also passed
                // as user state, so Navigation_Completed can pass it on when no record is found.
                wNavigation.NavigationAsync(txtTrckReqNum.Text, vNavigation, vNavigation);
            }
        }

        private void Navigation_Completed(object sender, NavigationCompletedEventArgs e)
        {
            try
            {
                // Navigation returns a single number, which is checked directly for an error code.
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // e.Result is the id of the request to show. A nonzero id is loaded with the state
            // "LOAD". A result of 0 requests id -1 with "LOAD#" plus the direction, e.g.
            // "LOAD#NEXT", so the next handler can fall back to LAST or FIRST.
            svcTruckRequestClient wGetTrckReq_Clr_ClrdFromTrckReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            if (e.Result != 0)
            {
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted += new EventHandler<GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs>(GetTrckReq_Clr_ClrdFromTrckReqId_Completed);
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdAsync(ToolsShare.Nvl(e.Result, 0m), "LOAD");
            }
            else
            {
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted += new EventHandler<GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs>(GetTrckReq_Clr_ClrdFromTrckReqId_Completed);
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdAsync(-1, "LOAD#" + e.UserState.ToString());
            }

            // Busy is raised again because the header load just started is still running.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _FirstTime = 1;
        }

        private void GetTrckReq_Clr_ClrdFromTrckReqId_Completed(object sender, GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs e)
        {

            try
            {
                string strErrorMsg = Tools.IsErrorEntity<TrckReq_Qu_Clr_Clrd>(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // The user state "LOAD" loads the header and then its details, while "LOAD#NEXT" or
            // "LOAD#PREVIOUS" also carries the direction. The Save and search paths pass plain
            // "LOAD".
            string[] parm = e.UserState.ToString().Split('#');

            // No header was found: the indicator shows NoRecords, and the current header is
            // emptied in place, or created if it is null.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = true;
                if (_OneTrckReq_Qu_Clr_Clrd == null)
                {
                    _OneTrckReq_Qu_Clr_Clrd = new TrckReq_Qu_Clr_Clrd();
                }
                else
                {
                    Tools.ClearFields(_OneTrckReq_Qu_Clr_Clrd);
                }

                // Running past an end reloads that end. For example, NEXT from the last request
                // arrives as "LOAD#NEXT" and loads the last request; PREVIOUS from the first loads
                // the first. The early return skips the detail load.
                if (parm.Count() > 1)
                {
                    if (parm[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST"); return;
                    }
                    if (parm[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST"); return;
                    }
                }

                // Any other empty result, including plain "LOAD", still loads details for the
                // cleared header's id, or -1 when it is null. FillData then runs and shows an
                // empty record.
                svcTruckRequestClient wGetQuTruckRequestDFromReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdCompleted += new EventHandler<GetQuTruckRequestDFromReqIdCompletedEventArgs>(GetQuTruckRequestDFromReqId_Completed);
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdAsync(ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, -1m));

                return;
            }

            // Only the first row is used. Its request and clearance ids are copied to the page
            // fields that Save and Print read.
            _OneTrckReq_Qu_Clr_Clrd = e.Result[0];

            _TrckReqId = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m);
            _ClrId = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Clr_Id, 0m);
            
            // parm[0] is the part before '#', so both "LOAD" and "LOAD#NEXT" continue to the
            // detail load.
            if (ToolsShare.Nvl(parm[0], "") == "LOAD")
            {
                svcTruckRequestClient wGetQuTruckRequestDFromReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdCompleted += new EventHandler<GetQuTruckRequestDFromReqIdCompletedEventArgs>(GetQuTruckRequestDFromReqId_Completed);
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdAsync(ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m));
            }
        }

        private void GetQuTruckRequestDFromReqId_Completed(object sender, GetQuTruckRequestDFromReqIdCompletedEventArgs e)
        {
            try
            {
                string strErrorMsg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A non-empty result replaces the collection. An empty one clears the existing
            // collection in place, so dg1 shows no rows after FillData rebinds it.
            if (e.Result.Count > 0)
            {
              _ObsQuTruckRequestD = e.Result;
            }
            else
            {
                if (_ObsQuTruckRequestD == null)
                {
                    _ObsQuTruckRequestD = new ObservableCollection<QuTruckRequestD>();
                }
                else
                {
                    _ObsQuTruckRequestD.Clear();
                }
            }
            // FillData always uses the stored header. So Cancel, which reloads only the details,
            // shows the header as last loaded and drops unsaved field edits.
            FillData(_OneTrckReq_Qu_Clr_Clrd);
        }
        private void GetTrckQu_Drv_TrckFromTrckQuId_Completed(object sender, GetTrckQu_Drv_TrckFromTrckQuIdCompletedEventArgs e)
        {
            try
            {
                // The result is a list, and only its first row is checked for an error code.
                string strErrorMsg = Tools.IsErrorEntity<TrckQu_Drv_Trck>(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Truck number, driver name and phone come from the first row; when no row comes back,
            // the boxes keep their previous text.
            if (e.Result != null && e.Result.Count > 0)
            {
                txtTrckNum.Text = ToolsShare.Nvl(e.Result[0].Trck_Num, "");
                txtDriverNameA.Text = ToolsShare.Nvl(e.Result[0].Driver_Name_A, "");
                txtDriverPhon1.Text = ToolsShare.Nvl(e.Result[0].Driver_Phon1, "");
            }

            // This handler ends the load chain for a queued request, so it lowers the busy
            // indicator.
            _FirstTime = 1;
            MybusyIndicator.IsBusy = false;
        }

        private void FillData(TrckReq_Qu_Clr_Clrd vTrckReq_Clr_Clrd)
        {
            // Writes the header into the controls and binds dg1 to _ObsQuTruckRequestD. It then
            // either fetches truck and driver data or ends the load.
            _FirstTime = 0;

            cmbComIdTruckReqClass.SelectedValue = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Com_Id_Truck_Req_Class, 0m);

            // Truck type is set only for a non-negative id; a null id becomes 0 through Nvl and is
            // still applied.
            if(ToolsShare.Nvl(vTrckReq_Clr_Clrd.Com_Id_Truck_Type, 0m)>=0)
            {
                cmbComIdTruckType.SelectedValue = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Com_Id_Truck_Type, 0m);
            }
            // A request with id 0, such as the blank header used by New, gets today's date. A
            // loaded request gets its stored date string converted by Char_To_Date.
            if (ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Id, 0m) == 0)
                dtpTrckReqDate.SelectedDate = DateTime.Today.Date;
            else
                dtpTrckReqDate.Text = (ToolsShare.Nvl(Tools.Char_To_Date(vTrckReq_Clr_Clrd.Trck_Req_Date), ""));
            txtTrckReqNum.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Num, "");
            txtTrckReqTime.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Time, "");
            txtTrckReqTrckLength.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Trck_Length, "");
            txtTrckReqTrckWidth.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Trck_Width, "");
            txtTrckReqTrckWeight.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Trck_Weight, "");
            txtTrckReqNote.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Note, "");
            txtTrckReqDealer.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Dealer, "");
            txtTrckReqEnterUser.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Enter_User, "");
            txtClrNum.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Clr_Num, "");
            txtClrNameA.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Clr_Name_A, "");
            _ClrId = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Clr_Id, 0m);
            txtTrckReqPhon1.Text = ToolsShare.Nvl(vTrckReq_Clr_Clrd.Trck_Req_Phon1, "");

            dg1.ItemsSource = _ObsQuTruckRequestD;

            // A queued request, with a queue id above 0, fetches truck and driver details and
            // ticks Completed when its queue status is 244. An unqueued request clears those
            // boxes, unticks Completed and ends the load here.
            if (ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m) > 0)
            {
                svcTruckRequestClient wGetTrckQu_Drv_TrckFromTrckQuId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetTrckQu_Drv_TrckFromTrckQuId.GetTrckQu_Drv_TrckFromTrckQuIdCompleted += new EventHandler<GetTrckQu_Drv_TrckFromTrckQuIdCompletedEventArgs>(GetTrckQu_Drv_TrckFromTrckQuId_Completed);
                wGetTrckQu_Drv_TrckFromTrckQuId.GetTrckQu_Drv_TrckFromTrckQuIdAsync(ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m));

                if (_OneTrckReq_Qu_Clr_Clrd.Com_Id_Trck_Qu_Status == 244)
                {
                    ckbEnabledComplete.IsChecked = true;
                }
                else
                {
                    ckbEnabledComplete.IsChecked = false;
                }
            }
            else
            {
                txtTrckNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverPhon1.Text = "";
                ckbEnabledComplete.IsChecked = false;
                MybusyIndicator.IsBusy = false;
                _FirstTime = 1;
            }

            btnNew.Focus();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A numeric weight of zero is refused before validation runs. A non-numeric weight
            // passes this check and is left to the Numeric rule on sp1txtTrckReqDWeight.
            if(ToolsShare.IsNumeric(sp1txtTrckReqDWeight.Text) && ToolsShare.Nvl(sp1txtTrckReqDWeight.Text,0m) ==0)
            {
                MessageBox.Show(RENVAREXMessages.FillWeight);
                return;

            }
            // Validation is raised on every panel field, including the two that have no rule in
            // MyValidation. Any displayed error stops the add.
            Extensions.RaiseValidationError(sp1txtTrckReqDRlsNum);
            Extensions.RaiseValidationError(sp1txtTrckReqDDecNum);
            Extensions.RaiseValidationError(sp1txtTrckReqDBlNum);
            Extensions.RaiseValidationError(sp1txtTrckReqDAlvNum);
            Extensions.RaiseValidationError(sp1txtTrckReqDGoodDes);
            Extensions.RaiseValidationError(sp1txtTrckReqDPckNum);
            Extensions.RaiseValidationError(sp1txtTrckReqDWeight);
            Extensions.RaiseValidationError(sp1txtTrckReqDDischr);

            if (validationSummary.HasDisplayedErrors)
            { return; }

            foreach (QuTruckRequestD quTruckRequestDPar in _ObsQuTruckRequestD)
            {
                // A release number may appear only once in the grid. The row being edited is
                // excluded by its grid position, so two new rows with the same number are still
                // rejected.
                if (ToolsShare.Nvl(quTruckRequestDPar.Trck_Req_D_Rls_Num, "") == ToolsShare.Nvl(sp1txtTrckReqDRlsNum.Text, "") && (_sp1RowIndex.Length == 0 || _ObsQuTruckRequestD.IndexOf(quTruckRequestDPar) != ToolsShare.Nvl(_sp1RowIndex, 0)))
                {
                    MessageBoxPopUp messageBox = new MessageBoxPopUp();
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateTrckReqDRlsNum, Buttons.Ok);
                    return;
                }
            }

            // The row is built fresh from the panel. Package count and weight text go through Nvl
            // to decimals, e.g. "1500" becomes 1500.
            QuTruckRequestD quTruckRequestD = new QuTruckRequestD();
            quTruckRequestD.Trck_Req_D_Id = ToolsShare.Nvl(_sp1TrckReqDId, 0m);
            quTruckRequestD.Trck_Req_D_Rls_Num = ToolsShare.Nvl(sp1txtTrckReqDRlsNum.Text, "");
            quTruckRequestD.Trck_Req_D_Dec_Num = ToolsShare.Nvl(sp1txtTrckReqDDecNum.Text, "");
            quTruckRequestD.Trck_Req_D_Bl_Num = ToolsShare.Nvl(sp1txtTrckReqDBlNum.Text, "");
            quTruckRequestD.Trck_Req_D_Alv_Num = ToolsShare.Nvl(sp1txtTrckReqDAlvNum.Text, "");
            quTruckRequestD.Trck_Req_D_Good_Des = ToolsShare.Nvl(sp1txtTrckReqDGoodDes.Text, "");
            quTruckRequestD.Trck_Req_D_Pck_Num = ToolsShare.Nvl(sp1txtTrckReqDPckNum.Text, 0m);
            quTruckRequestD.Trck_Req_D_Weight = ToolsShare.Nvl(sp1txtTrckReqDWeight.Text, 0m);
            quTruckRequestD.Trck_Req_D_Dischr = ToolsShare.Nvl(sp1txtTrckReqDDischr.Text, "");

            // An empty _sp1RowIndex appends the row; otherwise the slot at that index is replaced.
            if (_sp1RowIndex.Length == 0)
            {
                _ObsQuTruckRequestD.Add(quTruckRequestD);
            }
            if (_sp1RowIndex.Length > 0)
            {
                int nRowInx = ToolsShare.Nvl(_sp1RowIndex, 0);
                // Clearing the slot before assigning the new row raises two Replace notifications
                // on the collection instead of one.
                _ObsQuTruckRequestD[nRowInx] = null;
                _ObsQuTruckRequestD[nRowInx] = quTruckRequestD;
            }

            // The header weight is the sum of all row weights, with null counted as 0. Rows of
            // 1200 and 800 give 2000 in txtTrckReqTrckWeight.
            decimal? totWeight = 0;
            foreach (QuTruckRequestD quTruckRequestDPar in _ObsQuTruckRequestD)
                totWeight += ToolsShare.Nvl(quTruckRequestDPar.Trck_Req_D_Weight, 0m);
            txtTrckReqTrckWeight.Text = ToolsShare.Nvl(totWeight, "");

            // The panel caption returns to Add, the grid is rebound, and the edit index is cleared
            // so the next add appends.
            btlAddRow.Text = RENVAREXMessages.btnAddRow;
            dg1.ItemsSource = _ObsQuTruckRequestD;

            _sp1RowIndex = "";
            ClearSp1();
        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            // Drops the panel contents and all validation errors without touching the grid.
            validationSummary.Errors.Clear();
            ClearSp1();
        }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigation("FIRST");
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            Navigation("PREVIOUS");
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            Navigation("NEXT");
        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigation("LAST");
        }

        private void btnNew_Click(object sender, RoutedEventArgs e)
        {
            // New first asks for request class and note in pgQuTruckRequestClass. The page is
            // reset only when that dialog raises SubmitClicked.
            pgQuTruckRequestClass cw = new pgQuTruckRequestClass();
            cw.SubmitClicked += new EventHandler(cw_SubmitClicked);
            cw.Show();
        }
        void cw_SubmitClicked(object sender, EventArgs e)
        {
            pgQuTruckRequestClass vw = (pgQuTruckRequestClass)sender;

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Fresh header and detail collections are created before FillData, so the blank form
            // is bound to an empty grid and the date defaults to today.
            _ObsQuTruckRequestD = new ObservableCollection<QuTruckRequestD>();
            _OneTrckReq_Qu_Clr_Clrd = new TrckReq_Qu_Clr_Clrd(); 

            FillData(new TrckReq_Qu_Clr_Clrd());

            EnableBtnFields(true);
            ClearSp1();

            _ClrdId = 0;
            _ClrId = 0;
            _TrckReqId = 0;

            // Class and note come from the dialog. The request number is filled later by
            // GetMaxQuTruckRequestNum_Completed, which also lowers the busy indicator.
            cmbComIdTruckReqClass.SelectedValue = ToolsShare.Nvl(vw._cmbComIdTruckReqClass, 0m);
            txtTrckReqNote.Text = vw._TrckReqNote;

            svcTruckRequestClient wGetMaxQuTruckRequestNum = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            wGetMaxQuTruckRequestNum.GetMaxQuTruckRequestNumCompleted += new EventHandler<GetMaxQuTruckRequestNumCompletedEventArgs>(GetMaxQuTruckRequestNum_Completed);
            wGetMaxQuTruckRequestNum.GetMaxQuTruckRequestNumAsync();

            dtpTrckReqDate.Focus();
        }

        private void GetMaxQuTruckRequestNum_Completed(object sender, GetMaxQuTruckRequestNumCompletedEventArgs e)
        {
            try
            {
                // The result is a string, so the error check sees only its first character.
                string strErrorMsg = Tools.IsErrorEntity<char>(e.Result.FirstOrDefault());
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // The service returns the highest number as text, and the next number is one more:
            // "57" gives "58". An empty result starts at "1".
            if (e.Result != "")
            {
                txtTrckReqNum.Text = (ToolsShare.Nvl(e.Result, 0) + 1).ToString();
            }
            else
            {
                txtTrckReqNum.Text = "1";
            }

            MybusyIndicator.IsBusy = false;
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Edit needs a loaded request. With id 0 it only changes the busy text and the page
            // stays in browse mode.
            if (ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m)==0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.ThereIsNoRecordsToEdit;
                return;
            }

            EnableBtnFields(true);
            dtpTrckReqDate.Focus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)

        {
            #region Validation

            // Only the header fields are checked here; each detail row was validated when it was
            // added.
            Extensions.RaiseValidationError(txtTrckReqNum);
            Extensions.RaiseValidationError(txtClrNum);
            Extensions.RaiseValidationError(txtClrNameA);
            Extensions.RaiseValidationError(txtTrckReqPhon1);
            Extensions.RaiseValidationError(txtTrckReqTrckLength);
            Extensions.RaiseValidationError(txtTrckReqEnterUser);
            Extensions.RaiseValidationErrorCmb(cmbComIdTruckType);
            Extensions.RaiseValidationErrorDtp(dtpTrckReqDate);

            #endregion Validation

            if (validationSummary.HasDisplayedErrors)
            {
                return;
            }

            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            QuTruckRequest quTruckRequest = new QuTruckRequest();
           decimal? dToCompleted = 0;

            // _TrckReqId above 0 means an update. The loaded request and queue ids are sent, and
            // the Completed box selects status 244 or 226, which is also stored on the loaded
            // header. A new request sends both ids as 0 and a status of 0.
            if (ToolsShare.Nvl(_TrckReqId, 0m)> 0)
            {
                quTruckRequest.Trck_Req_Id = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m);
                quTruckRequest.Trck_Qu_Id = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m);

                if (ckbEnabledComplete.IsChecked == true)
                {
                    dToCompleted = 244;
                    _OneTrckReq_Qu_Clr_Clrd.Com_Id_Trck_Qu_Status = 244;
                    
                }
                else
                {
                    dToCompleted = 226;
                    _OneTrckReq_Qu_Clr_Clrd.Com_Id_Trck_Qu_Status = 226;
                }
            }
            else
            {
                quTruckRequest.Trck_Req_Id = 0;
                quTruckRequest.Trck_Qu_Id = 0;
            }
            quTruckRequest.Trck_Req_Num = ToolsShare.Nvl(txtTrckReqNum.Text, 0m);
            quTruckRequest.Trck_Req_Date = ToolsShare.Date_To_Char(dtpTrckReqDate.Text);
            quTruckRequest.Trck_Req_Time = ToolsShare.Nvl(txtTrckReqTime.Text, "");
            quTruckRequest.Clr_Id = ToolsShare.Nvl(_ClrId, 0m);
            quTruckRequest.Trck_Req_Phon1 = ToolsShare.Nvl(txtTrckReqPhon1.Text, "");
            quTruckRequest.Trck_Req_Trck_Length = ToolsShare.Nvl(txtTrckReqTrckLength.Text, 0m);
            quTruckRequest.Trck_Req_Trck_Width = ToolsShare.Nvl(txtTrckReqTrckWidth.Text, 0m);
            quTruckRequest.Trck_Req_Trck_Weight = ToolsShare.Nvl(txtTrckReqTrckWeight.Text, 0m);
            quTruckRequest.Trck_Req_Note = ToolsShare.Nvl(txtTrckReqNote.Text, "");
            quTruckRequest.Trck_Req_Dealer = ToolsShare.Nvl(txtTrckReqDealer.Text, "");
            quTruckRequest.Trck_Req_Enter_User = ToolsShare.Nvl(txtTrckReqEnterUser.Text, "");
            quTruckRequest.Com_Id_Truck_Type = ToolsShare.Nvl(cmbComIdTruckType.SelectedValue, 0m);
            quTruckRequest.Com_Id_Truck_Req_Class = ToolsShare.Nvl(cmbComIdTruckReqClass.SelectedValue, 0m);
            quTruckRequest.Trck_Req_Dischr = "";
            // Discharge values from the rows are joined with commas. A comma goes before each
            // non-empty value that is not in the first row, so rows "A", "" and "B" give "A,B". An
            // empty grid leaves the string empty.
            foreach (QuTruckRequestD quTruckRequestDPar in _ObsQuTruckRequestD)
            {
                if (quTruckRequestDPar != _ObsQuTruckRequestD[0] && ToolsShare.Nvl(quTruckRequestDPar.Trck_Req_D_Dischr, "") != "")
                {
                    quTruckRequest.Trck_Req_Dischr += ",";
                }
                quTruckRequest.Trck_Req_Dischr += ToolsShare.Nvl(quTruckRequestDPar.Trck_Req_D_Dischr, "");
            }

            // The clearance goes as a separate object, built from _ClrId and the number and name
            // boxes.
            GenClearances clGenClearances = new GenClearances();
            clGenClearances.Clr_Id = _ClrId;
            clGenClearances.Clr_Num = ToolsShare.Nvl(txtClrNum.Text, 0);
            clGenClearances.Clr_Name_A = txtClrNameA.Text;

            svcTruckRequestClient wSave = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            wSave.SaveCompleted += new EventHandler<SaveCompletedEventArgs>(Save_Completed);
            // The header, all rows, the clearance, the pending deletions and the status value go
            // in a single call.
            wSave.SaveAsync(quTruckRequest, _ObsQuTruckRequestD, clGenClearances, _ObsDeletedEntitiesInfo, ToolsShare.Nvl(dToCompleted, 0m));
        }

        private void Save_Completed(object sender, SaveCompletedEventArgs e)
        {
            try
            {
                // -999 is handled below as a number clash, so it skips the error check; any other
                // result is checked as an error code first.
                if (ToolsShare.Nvl(e.Result, 0) != -999)
                {
                    string strErrorMsg = Tools.IsErrorEntity(e.Result);
                    if (strErrorMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrorMsg);
                        return;
                    }
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A positive result is taken as the saved request id. The page returns to browse mode,
            // pending deletions are cleared, and the record is reloaded by that id.
            if (e.Result > 0)
            {
                //Form Mode
                _ChangeVchrNum = 0;
                EnableBtnFields(false);
                ClearSp1();
                _ObsDeletedEntitiesInfo.Clear();
                btlAddRow.Text = RENVAREXMessages.btnAddRow;

                svcTruckRequestClient wGetTrckReq_Clr_ClrdFromTrckReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted += new EventHandler<GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs>(GetTrckReq_Clr_ClrdFromTrckReqId_Completed);
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdAsync(ToolsShare.Nvl(e.Result, 0m), "LOAD");
            }
            else if (ToolsShare.Nvl(e.Result, 0) == -999)
            {
                // On -999 with a numeric request number, NumFoundChanged is shown only once until
                // the next successful save. A fresh number is fetched into txtTrckReqNum, and
                // focus moves to Save so the user can save again. A non-numeric number only gets a
                // message, which the user state selects.
                if (ToolsShare.IsNumeric(txtTrckReqNum.Text))
                {
                    if (_ChangeVchrNum == 0)
                    {
                        _ChangeVchrNum = 1;
                        MessageBox.Show(RENVAREXMessages.NumFoundChanged);
                    }
                    MybusyIndicator.IsBusy = true;
                    btnSave.Focus();

                    svcTruckRequestClient wGetMaxQuTruckRequestNum = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                    wGetMaxQuTruckRequestNum.GetMaxQuTruckRequestNumCompleted += new EventHandler<GetMaxQuTruckRequestNumCompletedEventArgs>(GetMaxQuTruckRequestNum_Completed);
                    wGetMaxQuTruckRequestNum.GetMaxQuTruckRequestNumAsync("ChangeNum" + "#" + ToolsShare.Nvl(e.UserState, ""));
                }
                else
                {
                    if (ToolsShare.Nvl(e.UserState, "") == "ADD_ROW")
                    {
                        MessageBox.Show(RENVAREXMessages.NumFoundReadd);
                    }
                    else
                    {
                        MessageBox.Show(RENVAREXMessages.NumFoundResave);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.IsBusy = true;
            // A saved request is restored by reloading its details, after which FillData shows the
            // stored header again. An unsaved request is dropped, and the last request is loaded
            // instead.
            if (ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m) != 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.CancelInProcess;

                svcTruckRequestClient wGetQuTruckRequestDFromReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdCompleted += new EventHandler<GetQuTruckRequestDFromReqIdCompletedEventArgs>(GetQuTruckRequestDFromReqId_Completed);
                wGetQuTruckRequestDFromReqId.GetQuTruckRequestDFromReqIdAsync(ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m));
            }
            // Browse mode, validation errors, the panel and pending deletions are all reset at
            // once, without waiting for the reload.
            EnableBtnFields(false);
            validationSummary.Errors.Clear();
            ClearSp1();
            _ObsDeletedEntitiesInfo.Clear();

            if (ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m) == 0)
            {
                Navigation("LAST");
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Delete first asks for confirmation; the deletion itself starts in messageBox_Closed.
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }

        private void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                // The list is cleared so row deletions collected during an edit are not sent. It
                // then holds two entries: all detail rows by request id first, the header second.
                _ObsDeletedEntitiesInfo.Clear();

                DeletedEntityInfo deI = new DeletedEntityInfo();
                deI.EntityName = "QuTruckRequestDAll";
                deI.ColumnName = "Trck_Req_Id";
                deI.ColumnData = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m);
                _ObsDeletedEntitiesInfo.Add(deI);

                DeletedEntityInfo deIC = new DeletedEntityInfo();
                deIC.EntityName = "QuTruckRequest";
                deIC.ColumnName = "Trck_Req_Id";
                deIC.ColumnData = ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m);
                _ObsDeletedEntitiesInfo.Add(deIC);

                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                svcTruckRequestClient wDelete = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wDelete.DeleteCompleted += new EventHandler<DeleteCompletedEventArgs>(Delete_Completed);
                // The state "MAIN" tells Delete_Completed that this was a whole-request delete.
                wDelete.DeleteAsync(_ObsDeletedEntitiesInfo, "MAIN");
            }
        }

        private void Delete_Completed(object sender, DeleteCompletedEventArgs e)
        {
            try
            {
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // After a header delete, the grid is emptied and the previous request is loaded,
            // starting from the deleted request's number still in txtTrckReqNum.
            if (ToolsShare.Nvl(e.UserState, "") == "MAIN" && _OneTrckReq_Qu_Clr_Clrd != null)
            {
                _ObsQuTruckRequestD.Clear();
                Navigation("PREVIOUS");
            }
            MybusyIndicator.IsBusy = false;
        }


        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            // Columns with width 0 carry ids back in ReValueDic without being shown;
            // frmSearchOneColumn_Closed reads TRCK_REQ_ID from them.
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLR_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "COM_ID_TRUCK_TYPE", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "COM_ID_TRUCK_REQ_CLASS", ColWidth = 0 });

            // With Search All unchecked, the queue number and status columns are added and the
            // search runs in "OnWay" mode. When it is checked, the search uses "ALL" without those
            // columns.
            if ((bool)!ckbSearchAll.IsChecked)
            {
                columns.Add(new SearchColumnInfo { ColNameA = "TRCK_QU_NUM", ColHeaderA = "رقم الدور", ColHeaderE = "Number", ColWidth = 70, IsSerchable = true, SearchMode = SearchMode.Number });
                columns.Add(new SearchColumnInfo { ColNameA = "COM_NAME_TRCK_QU_STATUS", ColHeaderA = "حالة الدور", ColHeaderE = "Name", ColWidth = 100 });
            }
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_NUM", ColHeaderA = "رقم الطلب", ColHeaderE = "Number", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Number });
            columns.Add(new SearchColumnInfo { ColNameA = "CLR_NAME_A", ColNameE = "CLR_NAME_A", ColHeaderA = "اسم الشركة", ColHeaderE = "Name", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_DATE", ColNameE = "Date", ColHeaderA = "التاريخ", ColHeaderE = "Name", ColWidth = 100, IsSerchable = true, SearchMode = SearchMode.Date });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TIME", ColNameE = "TRCK_REQ_TIME", ColHeaderA = "الوقت", ColHeaderE = "Name", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_PHON1", ColNameE = "TRCK_REQ_PHON1", ColHeaderA = "هاتف", ColHeaderE = "Phon", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_LENGTH", ColNameE = "TRCK_LENGTH", ColHeaderA = "طول السيارة", ColHeaderE = "Name", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_WIDTH", ColNameE = "TRCK_WIDTH", ColHeaderA = "عرض الشيارة", ColHeaderE = "Name", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "TRCK_REQ_TRCK_WEIGHT", ColNameE = "TRCK_WEIGHT", ColHeaderA = "وزن الحمولة", ColHeaderE = "Name", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "COM_NAME_A", ColNameE = "COM_NAME", ColHeaderA = "نوع السيارة", ColHeaderE = "Name", ColWidth = 100 });

            FloatingWindow1 floatwindow = new FloatingWindow1();
            SearchLargeData frmSearch = null;

            if ((bool)ckbSearchAll.IsChecked)
                frmSearch = new SearchLargeData("TRCK_REQ", "ALL", "TRCK_REQ_ID", columns);
            else
                frmSearch = new SearchLargeData("TRCK_REQ", "OnWay", "TRCK_REQ_ID", columns);
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            // Busy stays on until frmSearchOneColumn_Closed either loads the chosen request or
            // lowers it on cancel.
            MybusyIndicator.IsBusy = true;

            frmSearch.SearchValue = "";
            frmSearch.FloatingWindowHosted = floatwindow;
            floatwindow.rootGrid.Children.Add(frmSearch);
            floatwindow.Width = 650;
            floatwindow.Height = 400;

            FloatingWinHst.Add(floatwindow);
            floatwindow.Title = "Window ";

            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            floatwindow.Show();
        }


        private void txtClrNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Runs on every focus loss, whether or not the number changed, and looks the clearance
            // up by the typed number.
            svcTruckRequestClient wGetClearances = RenvarexWcfFactory.Create<svcTruckRequestClient>();
            wGetClearances.GetClearancesCompleted += new EventHandler<GetClearancesCompletedEventArgs>(GetClearances_Completed);
            wGetClearances.GetClearancesAsync(txtClrNum.Text);
        }

        private void GetClearances_Completed(object sender, GetClearancesCompletedEventArgs e)
        {
            try
            {
                string strErrorMsg = Tools.IsErrorEntity<GenClearances>(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            // Id and name are cleared before the result is applied. An unknown number therefore
            // leaves no clearance selected, and Save sends a _ClrId of 0.
            _ClrId = 0;
            txtClrNameA.Text = "";
            if(e.Result != null)
            {
                _ClrId = ToolsShare.Nvl(e.Result.Clr_Id, 0m);
                txtClrNum.Text = ToolsShare.Nvl(e.Result.Clr_Num, "");
                txtClrNameA.Text = ToolsShare.Nvl(e.Result.Clr_Name_A, "");
                
            }
        }

        private void SearchClr(Boolean vIsEmpty, string vType)
        {
            // A "#" in vType, as in "Name#", makes the search open without a pre-filled value. The
            // mark is stripped here and added back to the search window's UserState below.
            Boolean rowNoIsFound = vType.Contains("#");
            if (rowNoIsFound)
                vType = vType.Replace("#", "");

            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();

            columns.Add(new SearchColumnInfo { ColNameA = "CLR_ID", ColWidth = 0 });
           
          
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLR_NAME_A", ColNameE = "CLR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });


            FloatingWindow1 floatwindow = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            // vType picks the searchable column, compared without regard to case: "Name" searches
            // CLR_NAME_A as text, and "Num" searches CLR_NUM as a number.
            if (vType.ToUpper() == "Name".ToUpper())
            {
                SearchColumnInfo col = columns.Where(s => s.ColNameA == "CLR_NAME_A").SingleOrDefault();
                if(col!=null)
                {
                    col.IsSerchable = true;
                    col.SearchMode = SearchMode.Text;
                }
                frmSearch = new SearchLargeData("CLEARANCES", "ALL", "CLR_ID", columns);

                if(!vIsEmpty && !rowNoIsFound)
                frmSearch.SearchValue = txtClrNameA.Text.Trim();
            }
            else if (vType.ToUpper() == "Num".ToUpper())
            {
                SearchColumnInfo col = columns.Where(s => s.ColNameA == "CLR_NUM").SingleOrDefault();
                if (col != null)
                {
                    col.IsSerchable = true;
                    col.SearchMode = SearchMode.Number;
                }
                frmSearch = new SearchLargeData("CLEARANCES", "ALL", "CLR_ID", columns);
                if (!vIsEmpty && !rowNoIsFound)
                    frmSearch.SearchValue = txtClrNum.Text.Trim();
            }

            frmSearch.FloatingWindowHosted = floatwindow;
            floatwindow.rootGrid.Children.Add(frmSearch);
            floatwindow.Width = 400;
            floatwindow.Height = 400;

            FloatingWinHst.Add(floatwindow);
            floatwindow.Title = "Window ";

            frmSearch.Closed += new EventHandler(frmSearchClrOneColumn_Closed);
            if (rowNoIsFound)
                frmSearch.UserState = frmSearch.UserState + "#";

            frmSearch.ShowAndCloseIfOneRowFound();
        }

        private void frmSearchClrOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmS = sender as SearchBasic;
            if (ToolsShare.Nvl(frmS.UserState, "").Contains("#"))
                frmS.UserState = ToolsShare.Nvl(frmS.UserState, "").Replace("#", "");
            // No returned values means nothing was chosen. The clearance number, name and id are
            // cleared, and focus returns to the name box.
            if (frmS.ReValueDic == null)
            {
                txtClrNum.Text = "";
                txtClrNameA.Text = "";
                txtClrNameA.Focus();txtClrNameA.SelectAll();
                _ClrId = 0;
                return;
            }

            // A chosen clearance fills the number, name and id from ReValueDic, then focus moves
            // to the phone box.
            txtClrNum.Text = ToolsShare.Nvl(frmS.ReValueDic["CLR_NUM"], "");
            txtClrNameA.Text = ToolsShare.Nvl(frmS.ReValueDic["CLR_NAME_A"], "");
            _ClrId = ToolsShare.Nvl(frmS.ReValueDic["CLR_ID"], 0m);
            txtTrckReqPhon1.Focus();txtTrckReqPhon1.SelectAll();
        }


        private void btnClrdNameSearch_Click(object sender, RoutedEventArgs e)
        {
            // The clearance-detail list is filtered by clearance, so nothing opens until a
            // clearance is selected.
            if (ToolsShare.Nvl(_ClrId, 0m) <= 0)
            {
                return;
            }
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();

            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_NAME_A", ColNameE = "CLRD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_PHON1", ColWidth = 0 });

            FloatingWindow1 floatwindow = new FloatingWindow1();
            SearchLargeData frmSearch = null;

            SearchColumnInfo col = columns.Where(s => s.ColNameA == "CLRD_NAME_A").SingleOrDefault();
            if (col != null)
            {
                col.IsSerchable = true;
                col.SearchMode = SearchMode.Text;
            }
            String vSqlFilter = "";
            // Filter text appended to the query. With a _ClrId of 15 it reads " AND CLR_ID  = 15";
            // the double space comes from the trailing space in the column name.
            vSqlFilter = vSqlFilter + String.Format(" AND {0} = {1}", "CLR_ID ", ToolsShare.Nvl(_ClrId, 0m));


            frmSearch = new SearchLargeData("CLEARANCESD", "ALL", "CLRD_ID", columns, vSqlFilter);

            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            frmSearch.SearchValue = "";

            frmSearch.FloatingWindowHosted = floatwindow;
            floatwindow.rootGrid.Children.Add(frmSearch);
            floatwindow.Width = 450;
            floatwindow.Height = 400;

            FloatingWinHst.Add(floatwindow);
            floatwindow.Title = "Window ";

            frmSearch.Closed += new EventHandler(frmSearchClrdOneColumn_Closed);
            floatwindow.Show();
        }

        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmS = sender as SearchBasic;
            // Only a confirmed search loads a request. The chosen TRCK_REQ_ID goes through the
            // same "LOAD" chain as navigation.
            if (frmS.DialogResult == true)
            {
                svcTruckRequestClient wGetTrckReq_Clr_ClrdFromTrckReqId = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdCompleted += new EventHandler<GetTrckReq_Clr_ClrdFromTrckReqIdCompletedEventArgs>(GetTrckReq_Clr_ClrdFromTrckReqId_Completed);
                wGetTrckReq_Clr_ClrdFromTrckReqId.GetTrckReq_Clr_ClrdFromTrckReqIdAsync(ToolsShare.Nvl(frmS.ReValueDic["TRCK_REQ_ID"], 0m), "LOAD");
            }
            else
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void SearchClrd()
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();

            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_NAME_A", ColNameE = "CLRD_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200 });
            columns.Add(new SearchColumnInfo { ColNameA = "CLRD_PHON1", ColWidth = 0 });

            FloatingWindow1 floatwindow = new FloatingWindow1();
            SearchLargeData frmSearch = null;
            SearchColumnInfo col = columns.Where(s => s.ColNameA == "CLRD_NAME_A").SingleOrDefault();
            if (col != null)
            {
                col.IsSerchable = true;
                col.SearchMode = SearchMode.Text;
            }

            String vSqlFilter = "";
            vSqlFilter = vSqlFilter + String.Format(" AND {0} = {1}", "CLR_ID ", ToolsShare.Nvl(_ClrId, 0m));

            frmSearch = new SearchLargeData("CLEARANCESD", "ALL", "CLRD_ID", columns, vSqlFilter);

            // Unlike the button search, this one is pre-filled with the typed detail name and
            // opened through ShowAndCloseIfOneRowFound.
            frmSearch.SearchValue = txtClrdNameA.Text.Trim();

            frmSearch.FloatingWindowHosted = floatwindow;
            floatwindow.rootGrid.Children.Add(frmSearch);
            floatwindow.Width = 400;
            floatwindow.Height = 400;

            FloatingWinHst.Add(floatwindow);
            floatwindow.Title = "Window ";

            frmSearch.Closed += new EventHandler(frmSearchClrdOneColumn_Closed);

            frmSearch.ShowAndCloseIfOneRowFound();

        }
        private void txtClrdNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            // Searches only after an edit and only while a clearance is selected; the shared flag
            // is reset before the search opens.
            if (_TextChangedFlag.Value == true && ToolsShare.Nvl(_ClrId, 0m) > 0)
            {
                _TextChangedFlag.Value = false;
                SearchClrd();
            }
        }
        private void frmSearchClrdOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic frmS = sender as SearchBasic;
            // No selection clears the detail name, phone and id, and a selection fills them from
            // ReValueDic. Both paths lower the busy indicator that btnClrdNameSearch_Click raised.
            if (frmS.ReValueDic == null)
            {
                txtClrdNameA.Text = "";txtClrdPhon1.Text = "";
                txtClrdNameA.Focus(); txtClrdNameA.SelectAll();
                _ClrdId = 0;

                MybusyIndicator.IsBusy = false;
                return;
            }

            txtClrdNameA.Text = ToolsShare.Nvl(frmS.ReValueDic["CLRD_NAME_A"], "");
            txtClrdPhon1.Text = ToolsShare.Nvl(frmS.ReValueDic["CLRD_PHON1"], "");
            _ClrdId = ToolsShare.Nvl(frmS.ReValueDic["CLRD_ID"], 0m);
            MybusyIndicator.IsBusy = false;
            txtClrdNameA.Focus(); txtClrdNameA.SelectAll();


        }

       

        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Grid row buttons do nothing in browse mode. The clicked row is selected through the
            // button's DataContext, so the confirmation handler can use dg1.SelectedIndex.
            if (_EnableBtnFields)
            {
                dg1.SelectedItem = (sender as FrameworkElement).DataContext;
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += new EventHandler(messageBoxD_Closed);
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
            }
        }

        private void messageBoxD_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true && dg1.SelectedIndex >= 0)
            {
                // Only a saved row, with a nonzero Trck_Req_D_Id, needs a deletion record; a row
                // not yet saved is just removed from the collection.
                if (ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Id, 0m) != 0)
                {
                    DeletedEntityInfo deI = new DeletedEntityInfo();
                    deI.EntityName = "QuTruckRequestD";
                    deI.ColumnName = "Trck_Req_D_Id";
                    deI.ColumnData = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Id, 0m);
                    _ObsDeletedEntitiesInfo.Add(deI);
                }
                _ObsQuTruckRequestD.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }

        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                dg1.SelectedItem = (sender as FrameworkElement).DataContext;
                // The selected index is stored as text, e.g. 3 becomes "3". The row's id is kept
                // as well, so btnAddRow_Click replaces that slot and keeps the same id.
                _sp1RowIndex = ToolsShare.Nvl(dg1.SelectedIndex, "");
                _sp1TrckReqDId = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Id, 0m);

                sp1txtTrckReqDRlsNum.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Rls_Num, "");
                sp1txtTrckReqDDecNum.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Dec_Num, "");
                sp1txtTrckReqDBlNum.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Bl_Num, "");
                sp1txtTrckReqDAlvNum.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Alv_Num, "");
                sp1txtTrckReqDGoodDes.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Good_Des, "");
                sp1txtTrckReqDPckNum.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Pck_Num, "");
                // Weight goes through Nvl with a double default and is shown in the shared digit
                // format.
                sp1txtTrckReqDWeight.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Weight, 0d).ToString(CommonValues.DigitFormat);
                sp1txtTrckReqDDischr.Text = ToolsShare.Nvl(_ObsQuTruckRequestD[dg1.SelectedIndex].Trck_Req_D_Dischr, "");

                // The caption reads Edit until btnAddRow_Click sets it back.
                btlAddRow.Text = RENVAREXMessages.Edit;
                btnAddRow.Focus();
            }
        }

        private void txtClrNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnAddClr_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            #region Initialize
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;

            // The report address is built from the AppFolder init parameter with the query values
            // r, RepScreen and TrckReqId. r holds the current tick count so each request differs,
            // and the trailing '&' is removed.
            StringBuilder url = new StringBuilder(string.Format(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r={0}&", DateTime.Now.Ticks));
            url.AppendFormat("{0}={1}&", "RepScreen", "pgQuTruckRequest");
            // TrckReqId comes from _TrckReqId, which is 0 for a new request that has not been
            // saved.
            url.AppendFormat("{0}={1}&", "TrckReqId", ToolsShare.Nvl(_TrckReqId, 0m));
            url.Remove(url.Length - 1, 1);

            // Invoke the Print window
            HtmlElement frm = doc.CreateElement("form");
            // A temporary form that posts to that address in a new browser window is added to the
            // page body, submitted and then removed.
            frm.SetAttribute("action", url.ToString());
            frm.SetAttribute("method", "POST");
            frm.SetAttribute("target", "_blank");
            body.AppendChild(frm);
            url.Clear();
            ((ScriptObject)frm).Invoke("submit");

            frm.Parent.RemoveChild(frm);
            #endregion Initialize
        }

        private void ckbSearchAll_Unchecked(object sender, RoutedEventArgs e)
        {
            // Either state change of Search All moves focus to Search.
            btnSearch.Focus();
        }

        private void ckbSearchAll_Checked(object sender, RoutedEventArgs e)
        {
            btnSearch.Focus();
        }

        private void btnBreakUp_Click(object sender, RoutedEventArgs e)
        {

            // Break Up applies only to a request that holds a queue id. After confirmation it
            // calls UpdateReq with the request id, 0 and the queue id, under the state "BreakUp".
            if (    ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m) ==0    )
            {
                return;
            }

            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    MybusyIndicator.IsBusy = true;

                    svcTruckRequestClient wUpdateReq = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                    wUpdateReq.UpdateReqCompleted += new EventHandler<UpdateReqCompletedEventArgs>(UpdateReq_Completed);
                    wUpdateReq.UpdateReqAsync(ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Req_Id, 0m), 0, ToolsShare.Nvl(_OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id, 0m), "BreakUp");
    
                }
            };
            messageBox.Show(RENVAREXMessages.Alert,RENVAREXMessages.BreakUp, Buttons.YesNo);
            
        }

        private void UpdateReq_Completed(object sender, UpdateReqCompletedEventArgs e)
        {
            try
            {
                // The update returns -999 or another negative code when it fails.
                if (ToolsShare.Nvl(e.Result, 0) < 0)
                {
                    string strErrorMsg = Tools.IsErrorEntity(e.Result);
                    if (strErrorMsg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(strErrorMsg);
                        return;
                    }
                }
            }
            catch 
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // After release the loaded record keeps its request id and gets queue id 0. This
            // disables Completed and makes later saves treat the request as not queued.
            if (    ToolsShare.Nvl(e.UserState,"").ToUpper()=="BreakUp".ToUpper()     )
            {
                // _OldTrckId is set to 0, and the truck, driver and phone boxes are cleared, so
                // nothing from the released queue entry stays on screen.
                _OldTrckId = 0;
                _OneTrckReq_Qu_Clr_Clrd.Trck_Qu_Id=0;
                txtTrckNum.Text = "";
                txtDriverNameA.Text = "";
                txtDriverPhon1.Text = "";
                ckbEnabledComplete.IsChecked = false;
                ckbEnabledComplete.IsEnabled = false;

                MybusyIndicator.IsBusy = false;
            }
        }

        private void sp1txtTrckReqDRlsNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Checks the release number with the server only after an edit, trimming it first. The
            // shared flag is reset, so no other box's LostFocus runs a lookup until another edit
            // sets it again.
            if (_TextChangedFlag.Value == true)
            {
                sp1txtTrckReqDRlsNum.Text = sp1txtTrckReqDRlsNum.Text.Trim();
                svcTruckRequestClient wIsFoundTrckReqDRlsNum = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wIsFoundTrckReqDRlsNum.IsFoundTrckReqDRlsNumCompleted += new EventHandler<IsFoundTrckReqDRlsNumCompletedEventArgs>(IsFoundTrckReqDRlsNum_Completed);
                wIsFoundTrckReqDRlsNum.IsFoundTrckReqDRlsNumAsync(sp1txtTrckReqDRlsNum.Text);

                _TextChangedFlag.Value = false;
            }
        }

        private void IsFoundTrckReqDRlsNum_Completed(object sender, IsFoundTrckReqDRlsNumCompletedEventArgs e)
        {            
            // Unlike the other handlers, an exception from the error check is rethrown here, and
            // the busy indicator is not changed.
            try
            {
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch { throw; }
            
            // A non-empty result means the number already exists, and it is appended to the
            // warning. Pressing OK returns focus to the release number with its text selected.
            if (ToolsShare.Nvl(e.Result,"")!="")
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        sp1txtTrckReqDRlsNum.Focus();sp1txtTrckReqDRlsNum.SelectAll();
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateTrckReqDRlsNum + ToolsShare.Nvl(e.Result,""), Buttons.Ok);

            }
        }
        private void sp1txtTrckReqDDecNum_LostFocus(object sender, RoutedEventArgs e)
        {
            // Works like sp1txtTrckReqDRlsNum_LostFocus but for the declaration number, and uses
            // the same shared changed flag.
            if (_TextChangedFlag.Value == true)
            {
                sp1txtTrckReqDDecNum.Text = sp1txtTrckReqDDecNum.Text.Trim();
                svcTruckRequestClient wIsFoundTrckReqDDecNum = RenvarexWcfFactory.Create<svcTruckRequestClient>();
                wIsFoundTrckReqDDecNum.IsFoundTrckReqDDecNumCompleted += new EventHandler<IsFoundTrckReqDDecNumCompletedEventArgs>(IsFoundTrckReqDDecNum_Completed);
                wIsFoundTrckReqDDecNum.IsFoundTrckReqDDecNumAsync(sp1txtTrckReqDDecNum.Text);

                _TextChangedFlag.Value = false;
            }
        }

        private void IsFoundTrckReqDDecNum_Completed(object sender, IsFoundTrckReqDDecNumCompletedEventArgs e)
        {            
            try
            {
                string strErrorMsg = Tools.IsErrorEntity(e.Result);
                if (strErrorMsg != "CONTINUE")
                {
                    MessageBoxPopUp.Show(strErrorMsg);
                    return;
                }
            }
            catch { throw; }
            
            // A non-empty result is appended to the duplicate declaration warning; OK returns
            // focus to the box and selects its text.
            if (ToolsShare.Nvl(e.Result,"")!="")
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Closed += (sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        sp1txtTrckReqDDecNum.Focus();sp1txtTrckReqDDecNum.SelectAll();
                    }
                };
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DuplicateTrckReqDDecNum + ToolsShare.Nvl(e.Result,""), Buttons.Ok);

            }
        }    
        #endregion pgQuTruckRequest
    }
}
