/*
 * Edits one education class record in a Silverlight page: its course levels, main class, location,
 * teacher, lesson days and times, and the linked account, teacher-account and payment-day lists.
 * Loading runs as a chain of asynchronous service callbacks, each one starting the next. All of
 * them fill or read the shared record _OneClasses_Courses_Locations_Teachers_Commons and the
 * observable lists. Local edits and queued removals in _ObsDeletedEntitiesInfo go to the service
 * in one Save call. The integer flags _FirstTime and _FirstLoad mute the selection-change handlers
 * while code, not the user, sets controls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Data;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.EDU;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Search;

namespace RENVAREX.Silverlight.Edu
{
    public partial class pgEduClasses : Page
    {
        /// <summary>
        /// Window that hosts this page. It is closed by Cancel, after an edited class is saved and
        /// after a successful delete.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted { get; set; }
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        RENVAREXLaneguage _Lng;
        int _cmbCrsLevel1Flag;
        /// <summary>
        /// Holds the full combo result from FillComboes. Each combo's items are a slice of it,
        /// filtered by EntityName.
        /// </summary>
        ObservableCollection<ListOfCombo> _LstCombo = new ObservableCollection<ListOfCombo>();
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        public System.EventHandler OpenScreenFromMainProject = null;
        /// <summary>
        /// Class state id of the loaded record. EnableFild compares it with 2000, and
        /// GetClassesPresenceCount_Completed puts the state combo back to it when a state change is
        /// refused.
        /// </summary>
        decimal _ComIdClassState = decimal.Zero;
        /// <summary>
        /// Set to true whenever the lesson grid or the payment-day list changes locally. It is
        /// passed as the last argument of SaveAsync.
        /// </summary>
        bool _ObsFlag = false;
        /// <summary>
        /// True while the account lists are being reloaded for a newly chosen level-two course. It
        /// steers GetLessons_CommonsFromClsId_Completed onto the course-based chain and is cleared
        /// again in GetEduClassesAccFromCrsId_Completed.
        /// </summary>
        bool _ChangCrsFlag = false;
        /// <summary>
        /// One flag shared by all six TextChangeFlag watchers set up in the constructor. Each
        /// LostFocus handler acts only when it is true and resets it, so leaving a box that was not
        /// edited starts no search.
        /// </summary>
        RefBool _TextChangedFlag = new RefBool(false);
        TabInexOrder tabOrder = new TabInexOrder();
        /// <summary>
        /// 1 while the page creates a new class and 0 while it edits a saved one. Save_Completed
        /// uses it to choose between closing the window and reloading the newly created record.
        /// </summary>
        int _NewFlag = 0;
        /// <summary>
        /// Mirrors the last argument given to EnableFild. Lesson rows can be deleted from the grid
        /// only while it is true.
        /// </summary>
        bool _EnableBtnFields = true;
        /// <summary>
        /// 0 means the selection-change handlers for class state, course levels and start date must
        /// ignore changes. The start-date handler turns a 0 into 1 and swallows that one event, so
        /// code that resets this flag and then sets the start date triggers no presence check.
        /// </summary>
        int _FirstTime = 0;
        /// <summary>
        /// Gate for CantChangL1L2MainCls. It is set to 1 when a load finishes and dropped to 0
        /// briefly whenever code restores the course combos or the main class text, so those
        /// programmatic changes are not treated as user edits.
        /// </summary>
        int _FirstLoad = 0;
        /// <summary>
        /// Every level-two course from the combo load. The level-one branch of
        /// GetRegistration_StudentsFromClsId_Completed filters this list by Crs_Main_Id to rebuild
        /// the level-two combo.
        /// </summary>
        List<ListOfCombo> _LstCrsLevel2;
        ObservableCollection<EduClassesAcc> _ObsEduClassesAcc = new ObservableCollection<EduClassesAcc>();
        ObservableCollection<EduClassesAccTchr> _ObsEduClassesAccTchr = new ObservableCollection<EduClassesAccTchr>();
        ObservableCollection<EduClsPaymentDays> _ObsEduClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
        /// <summary>
        /// The record being edited. Load callbacks replace or clear it, the search dialogs write
        /// ids into it, Continusave copies the screen back into it, and the restore paths read the
        /// old values from it.
        /// </summary>
        Classes_Courses_Locations_Teachers_Commons _OneClasses_Courses_Locations_Teachers_Commons = new Classes_Courses_Locations_Teachers_Commons();
        ObservableCollection<Lessons_Commons> _ObsLessons_Commons = new ObservableCollection<Lessons_Commons>();
        /// <summary>
        /// Pending server-side deletions, collected from grid row removals and sub-window results.
        /// They are sent with SaveAsync, or replaced by class-wide entries and sent with
        /// DeleteAsync.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Created in Page_Loaded. Navigation reads its vertical scroll bar minimum to scroll the
        /// lesson area back to the top.
        /// </summary>
        ConnectScrolls _ScrollViewConnect;

        /// <summary>
        /// vClsId is the class to open. FillComboes_Completed reads the id back from the event's
        /// UserState and opens a new, empty class when it is missing or not positive.
        /// </summary>
        public pgEduClasses(decimal? vClsId)
        {
            InitializeComponent();
            _ScreenPerm = "mnuEduClasses";
            _Lng = CommonValues.Lng;
            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Permissions and language texts load asynchronously. The layout stays invisible
            // (opacity 0) until GetPerm_Completed applies them and sets the opacity back to 1.
            _LangPermSetting = new LangPermSetting(this.LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            LayoutRoot.Opacity = 0;

            // Binds each of the six text boxes to the shared _TextChangedFlag, which the LostFocus
            // handlers later read and reset.
            TextChangeFlag txtTextChangeFlag = new TextChangeFlag(txtMainClsNameA, _TextChangedFlag);
            txtTextChangeFlag = new TextChangeFlag(txtLctnNameA, _TextChangedFlag);
            txtTextChangeFlag = new TextChangeFlag(txtTchrNameA, _TextChangedFlag);
            txtTextChangeFlag = new TextChangeFlag(txtClsLctnDedection, _TextChangedFlag);
            txtTextChangeFlag = new TextChangeFlag(txtClsLctnPercentage, _TextChangedFlag);
            txtTextChangeFlag = new TextChangeFlag(txtClsTchrAllowances, _TextChangedFlag);


            // The location type radio buttons are disabled here and are only ever set in code,
            // from the loaded record or from the chosen location.
            rdbPrivate.IsEnabled = false;
            rdbCenter.IsEnabled = false;
            rdbSchool.IsEnabled = false;
            rdbOther.IsEnabled = false;

            dtpClsDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpClsStartDate.SelectedDateFormat = DatePickerFormat.Short;

            MyValidation();

            // The percentage and deduction fields start hidden. Their values are still filled,
            // validated on save and sent to the service.
            lblClsLctnPercentage.Visibility = System.Windows.Visibility.Collapsed;
            txtClsLctnPercentage.Visibility = System.Windows.Visibility.Collapsed;
            lblClsLctnDedection.Visibility = System.Windows.Visibility.Collapsed;
            txtClsLctnDedection.Visibility = System.Windows.Visibility.Collapsed;
            ClearSp1();
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            // Starts the load chain with the combo lists. FillComboes_Completed then requests
            // either the next class number for a new class or the class record and its lists.
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.FillComboesCompleted += new EventHandler<EduClassesService.FillComboesCompletedEventArgs>(FillComboes_Completed);
            svcEduClasses.FillComboesAsync(vClsId);
        }



        #region Tab Order
        /// <summary>
        /// Registers the page's controls with tabOrder in the sequence given here. btnAddRow is
        /// registered twice, the second time with the "#1" tag after the lesson entry controls, and
        /// the lesson panel sp1 takes its width from tabOrder.ScrollWidth after registration.
        /// </summary>
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(cmbComIdClassState, "");
            tabOrder.ControlLstAdd(txtClsNum, "");
            tabOrder.ControlLstAdd(dtpClsDate, "");
            tabOrder.ControlLstAdd(dtpClsStartDate, "");
            tabOrder.ControlLstAdd(cmbCrsLevel1, "");
            tabOrder.ControlLstAdd(txtMainClsNameA, "");
            tabOrder.ControlLstAdd(cmbCrsLevel2, "");
            tabOrder.ControlLstAdd(btnClassesAcc, "");
            tabOrder.ControlLstAdd(btnSearchMainClsNameA, "");
            tabOrder.ControlLstAdd(txtLctnNameA, "");
            tabOrder.ControlLstAdd(btnSarchLctnNameA, "");
            tabOrder.ControlLstAdd(txtClsHallNum, "");
            tabOrder.ControlLstAdd(txtClsLctnPercentage, "");
            tabOrder.ControlLstAdd(txtClsLctnDedection, "");
            tabOrder.ControlLstAdd(txtTchrNameA, "");
            tabOrder.ControlLstAdd(btnSarchTchrNameA, "");
            tabOrder.ControlLstAdd(txtClsTchrAllowances, "");
            tabOrder.ControlLstAdd(btnClassesAccTchr, "");
            tabOrder.ControlLstAdd(btnAddRow, "");
            tabOrder.ControlLstAdd(sp1tmpLsnTime, "");
            tabOrder.ControlLstAdd(sp1cmbComIdLsnDay, "");
            tabOrder.ControlLstAdd(btnAddRow, "#1");
            tabOrder.ControlLstAdd(btnOK, "");
            tabOrder.ControlLstAdd(btnCancel, "");
            tabOrder.ControlLstAdd(btnDelete, "");
            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }
        #endregion

        #region Validation
        /// <summary>
        /// Required text fields are checked only when a save triggers their validation, and the
        /// three money fields must be numeric. Both date pickers get custom delegates, which follow
        /// this method.
        /// </summary>
        void MyValidation()
        {
            CustomValidation valiTxts = new CustomValidation();
            txtMainClsNameA.SetValidation(valiTxts, ValidationType.NotNullOnSave);
            txtLctnNameA.SetValidation(valiTxts, ValidationType.NotNullOnSave);
            txtTchrNameA.SetValidation(valiTxts, ValidationType.NotNullOnSave);
            txtClsNum.SetValidation(valiTxts, ValidationType.NotNullOnSave);
            txtClsLctnPercentage.SetValidation(valiTxts, ValidationType.Numeric);
            txtClsLctnDedection.SetValidation(valiTxts, ValidationType.Numeric);
            txtClsTchrAllowances.SetValidation(valiTxts, ValidationType.Numeric);
            sp1cmbComIdLsnDay.SetValidationCmb(valiTxts, ValidationType.NotNullOnSaveCmb);
            CustomValidationRENVAREX valiDtp = new CustomValidationRENVAREX();
            valiDtp.customDel = new CustomValidationRENVAREX.CustomDel(dtpClsDate_Validation);
            dtpClsDate.SetValidationDtp(valiDtp);
            CustomValidationRENVAREX valiDtp2 = new CustomValidationRENVAREX();
            valiDtp2.customDel = new CustomValidationRENVAREX.CustomDel(dtpClsStartDate_Validation);
            dtpClsStartDate.SetValidationDtp(valiDtp2);
        }
        /// <summary>
        /// Rejects an empty date and any date outside the CommonValues.FromDate to ToDate range.
        /// Returning the input value unchanged marks the date valid.
        /// </summary>
        string dtpClsDate_Validation(string vStrValue)
        {
            if (dtpClsDate.Text.Trim().Length == 0)
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            // Formatting as yyyyMMdd and reading the result as an integer makes a plain numeric
            // comparison follow calendar order: a later day always gives a larger number.
            int selectedDate = ToolsShare.Nvl(Convert.ToDateTime(dtpClsDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (selectedDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || selectedDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            return vStrValue;
        }
        /// <summary>
        /// Applies the same empty and range checks as dtpClsDate_Validation, to the start date.
        /// </summary>
        string dtpClsStartDate_Validation(string vStrValue)
        {
            if (dtpClsStartDate.Text.Trim().Length == 0)
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.ThisFieldMustBeFill);
            int selectedDate = ToolsShare.Nvl(Convert.ToDateTime(dtpClsStartDate.SelectedDate).ToString("yyyyMMdd"), 0);
            if (selectedDate < ToolsShare.Nvl(CommonValues.FromDate, 0) || selectedDate > ToolsShare.Nvl(CommonValues.ToDate, 0))
                throw new System.ComponentModel.DataAnnotations.ValidationException(RENVAREXMessages.TheEnterDateOutofDate);
            return vStrValue;
        }

        #endregion

        #region GetDirect
        /// <summary>
        /// Splits the combo result by EntityName into lesson days, class states, level-one courses
        /// and level-two courses. If any of the four lists is empty it shows MustDirect and
        /// returns, so neither the record load nor the next-number request starts.
        /// </summary>
        void FillComboes_Completed(object sender, EduClassesService.FillComboesCompletedEventArgs e)
        {
            List<ListOfCombo> lstEduCourse;
            List<ListOfCombo> lstComdEduLsnDay;
            List<ListOfCombo> lstComIdClsState;
            try
            {
                // IsErrorEntity returns "CONTINUE" for a normal result, and anything else is a
                // message to show before stopping. If the check itself throws, only the busy
                // indicator is turned off and the method carries on. The other service callbacks
                // on this page repeat this pattern.
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            _LstCombo = e.Result;
            lstComdEduLsnDay = _LstCombo.Where(p => p.EntityName == "lstComIdLsnDay").ToList<ListOfCombo>();
            lstComIdClsState = _LstCombo.Where(p => p.EntityName == "lstComIdClassState").ToList<ListOfCombo>();
            lstEduCourse = _LstCombo.Where(p => p.EntityName == "lstEduCourses").ToList<ListOfCombo>();
            _LstCrsLevel2 = _LstCombo.Where(p => p.EntityName == "lstEduCoursesL2").ToList<ListOfCombo>();
            if (lstComdEduLsnDay.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (lstComIdClsState.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            // Drops the entry with Id -1 from the class-state list so no placeholder state can be
            // chosen. Only the first such entry is removed. The break also stops the foreach from
            // running on over a list it has just changed, which would throw.
            foreach (ListOfCombo item in lstComIdClsState)
                if (item.Id == -1)
                {
                    lstComIdClsState.Remove(item);
                    break;
                }
            if (lstEduCourse.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            if (_LstCrsLevel2.Count == 0)
            {
                MessageBox.Show(RENVAREXMessages.MustDirect);
                return;
            }
            sp1cmbComIdLsnDay.ItemsSource = lstComdEduLsnDay;
            sp1cmbComIdLsnDay.SelectedValuePath = "Id";
            sp1cmbComIdLsnDay.DisplayMemberPath = "NameA";
            sp1cmbComIdLsnDay.SelectedIndex = 0;
            cmbComIdClassState.ItemsSource = lstComIdClsState;
            cmbComIdClassState.SelectedValuePath = "Id";
            cmbComIdClassState.DisplayMemberPath = "NameA";
            cmbComIdClassState.SelectedIndex = 0;
            cmbCrsLevel1.ItemsSource = lstEduCourse;
            cmbCrsLevel1.SelectedValuePath = "Id";
            cmbCrsLevel1.DisplayMemberPath = "NameA";
            // -1 selects the placeholder entry in each course combo, so no real course is chosen
            // until data is loaded. btnOK_Click refuses to save while either combo is still
            // negative.
            cmbCrsLevel1.SelectedValue = -1M;

            cmbCrsLevel2.ItemsSource = _LstCrsLevel2;
            cmbCrsLevel2.SelectedValuePath = "Id";
            cmbCrsLevel2.DisplayMemberPath = "NameA";
            cmbCrsLevel2.SelectedValue = -1M;

            // Looks up the two lesson grid columns by their names and stores them in the fields of
            // the same names.
            dg1txtLsnTime = Tools.GetColFromColName(dg1, "dg1txtLsnTime") as DataGridTextColumn;
            dg1txtComIdLsnDay = Tools.GetColFromColName(dg1, "dg1txtComIdLsnDay") as DataGridTextColumn;

            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            // A positive class id means edit mode: the save button shows the Ok image and the
            // record is requested with user state "LOAD".
            // GetClasses_Courses_Locations_TeachersFromClsId_Completed needs that "LOAD" to go on
            // to the lessons and lists.
            if (ToolsShare.Nvl(e.UserState, 0M) > 0)
            {
                _NewFlag = 0;
                btlOK.Text = "موافق";
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Ok.png", UriKind.RelativeOrAbsolute));
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdCompleted += new EventHandler<EduClassesService.GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs>(GetClasses_Courses_Locations_TeachersFromClsId_Completed);
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdAsync(ToolsShare.Nvl(e.UserState, 0M), "LOAD");
            }
            else
            {
                // For a new class there is no record to wait for, so _FirstLoad is armed at once
                // and the highest existing class number is requested.
                _FirstLoad = 1;
                _NewFlag = 1;
                btlOK.Text = "حفظ";
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Save.png", UriKind.RelativeOrAbsolute));
                svcEduClasses.GetMaxEduClassesNumCompleted += new EventHandler<EduClassesService.GetMaxEduClassesNumCompletedEventArgs>(GetMaxEduClassesNum_Completed);
                svcEduClasses.GetMaxEduClassesNumAsync();
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Empties the lesson entry panel and puts the day combo back on its first entry, ready for
        /// the next row.
        /// </summary>
        void ClearSp1()
        {
            Tools.ClearStackPanelFields(sp1);
            sp1cmbComIdLsnDay.SelectedIndex = 0;
        }

        /// <summary>
        /// Scrolls the lesson area to its top before moving to another record. sv1 is enabled for
        /// the scroll because a locked record leaves it disabled, and its previous state is
        /// restored afterwards. Only FIRST, PREVIOUS, NEXT and LAST call the service, with the
        /// current class number and the direction, which the completion handler reads back from
        /// UserState.
        /// </summary>
        void Navigation(string vNavigation)
        {
            bool sv1IsEnabled = sv1.IsEnabled;
            sv1.IsEnabled = true;
            try
            {
                // Any failure while scrolling is ignored, for instance when _ScrollViewConnect has
                // not been created yet.
                sv1.ScrollToPercentSV(ScrollMode.Vertical, _ScrollViewConnect.sbSV.Minimum);
            }
            catch { }
            sv1.IsEnabled = sv1IsEnabled;
            if (vNavigation == "FIRST" || vNavigation == "PREVIOUS" || vNavigation == "NEXT" || vNavigation == "LAST")
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.NavigationCompleted += new EventHandler<EduClassesService.NavigationCompletedEventArgs>(Navigation_Completed);
                svcEduClasses.NavigationAsync(txtClsNum.Text, vNavigation, vNavigation);
            }
        }
        /// <summary>
        /// A non-zero result is the id of the neighbouring class and is loaded normally. Zero means
        /// there is no neighbour: id -1 is requested with user state "LOAD#&lt;direction&gt;", so
        /// the record callback can see the direction and jump to the last or first record instead.
        /// The busy indicator is cleared here while that request is still running.
        /// </summary>
        void Navigation_Completed(object sender, EduClassesService.NavigationCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result);
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            if (e.Result != decimal.Zero)
            {
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdCompleted += new EventHandler<EduClassesService.GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs>(GetClasses_Courses_Locations_TeachersFromClsId_Completed);
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdAsync(ToolsShare.Nvl(e.Result, 0M), "LOAD");
            }
            else
            {
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdCompleted += new EventHandler<EduClassesService.GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs>(GetClasses_Courses_Locations_TeachersFromClsId_Completed);
                // For example, a NEXT that finds nothing arrives in the record callback as
                // "LOAD#NEXT", which splits into "LOAD" and "NEXT".
                svcEduClasses.GetClasses_Courses_Locations_TeachersFromClsIdAsync(-1, "LOAD#" + e.UserState.ToString());
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = false;
        }

        /// <summary>
        /// Handles every record load. stUserState[0] is the mode, where "LOAD" continues to the
        /// lessons. stUserState[1] exists only after navigation and holds the direction.
        /// </summary>
        void GetClasses_Courses_Locations_TeachersFromClsId_Completed(object sender, EduClassesService.GetClasses_Courses_Locations_TeachersFromClsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            string[] stUserState = e.UserState.ToString().Split(new char[] { '#' });

            // For an empty result the busy overlay stays up showing NoRecords, and the shared
            // record is created or cleared. A NEXT past the end retries as LAST and a PREVIOUS
            // past the start retries as FIRST. Otherwise the lessons are requested for Cls_Id,
            // with -1 used when it is null.
            if (e.Result == null || e.Result.Count == 0)
            {
                MybusyIndicator.BusyContent = RENVAREXMessages.NoRecords;
                MybusyIndicator.IsBusy = true;

                if (_OneClasses_Courses_Locations_Teachers_Commons == null)
                    _OneClasses_Courses_Locations_Teachers_Commons = new Classes_Courses_Locations_Teachers_Commons();
                else
                    Tools.ClearFields(_OneClasses_Courses_Locations_Teachers_Commons);

                if (stUserState.Count() > 1)
                {
                    if (stUserState[1].ToUpper() == "NEXT")
                    {
                        Navigation("LAST");
                        return;
                    }
                    else if (stUserState[1].ToUpper() == "PREVIOUS")
                    {
                        Navigation("FIRST");
                        return;
                    }
                }
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.GetLessons_CommonsFromClsIdCompleted += new EventHandler<EduClassesService.GetLessons_CommonsFromClsIdCompletedEventArgs>(GetLessons_CommonsFromClsId_Completed);
                svcEduClasses.GetLessons_CommonsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id ?? -1);
            }
            else
            {
                // Only the first row is used. Editing is allowed only when the class state equals
                // 2000, and every other state locks the fields.
                _OneClasses_Courses_Locations_Teachers_Commons = e.Result[0];
                _ComIdClassState = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Class_State, 0M);
                EnableFild(_ComIdClassState == 2000M);

                if (ToolsShare.Nvl(stUserState[0], "") == "LOAD")
                {
                    EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                    svcEduClasses.GetLessons_CommonsFromClsIdCompleted += new EventHandler<EduClassesService.GetLessons_CommonsFromClsIdCompletedEventArgs>(GetLessons_CommonsFromClsId_Completed);
                    svcEduClasses.GetLessons_CommonsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id ?? 0M);
                }
                else
                    _FirstLoad = 1;
            }
        }
        /// <summary>
        /// Turns the class, course, location, teacher and lesson-entry controls on or off together
        /// and records the choice in _EnableBtnFields. The class state combo, the start date, the
        /// payment-days button and the dialog buttons are not touched, so they stay usable on a
        /// locked record.
        /// </summary>
        void EnableFild(bool enableVal)
        {
            txtClsNum.IsEnabled = enableVal;
            dtpClsDate.IsEnabled = enableVal;
            btnClassesAcc.IsEnabled = enableVal;
            btnClassesAccTchr.IsEnabled = enableVal;
            txtMainClsNameA.IsEnabled = enableVal;
            btnSearchMainClsNameA.IsEnabled = enableVal;
            txtLctnNameA.IsEnabled = enableVal;
            btnSarchLctnNameA.IsEnabled = enableVal;
            txtClsHallNum.IsEnabled = enableVal;
            txtClsLctnPercentage.IsEnabled = enableVal;
            txtClsLctnDedection.IsEnabled = enableVal;
            txtClsLctnDedection.IsEnabled = enableVal;
            txtTchrNameA.IsEnabled = enableVal;
            btnSarchTchrNameA.IsEnabled = enableVal;
            txtClsTchrAllowances.IsEnabled = enableVal;
            cmbCrsLevel1.IsEnabled = enableVal;
            cmbCrsLevel2.IsEnabled = enableVal;
            btnAddRow.IsEnabled = enableVal;
            sv1.IsEnabled = enableVal;
            _EnableBtnFields = enableVal;
        }

        /// <summary>
        /// Replaces the lesson collection with the result, or empties it when nothing comes back,
        /// then starts one of two chains that load the account lists.
        /// </summary>
        void GetLessons_CommonsFromClsId_Completed(object sender, EduClassesService.GetLessons_CommonsFromClsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsLessons_Commons = e.Result;
                foreach (Lessons_Commons item in _ObsLessons_Commons)
                {
                    // Lesson times arrive as four-digit HHmm text and are shown as HH:mm, so
                    // "0930" becomes "09:30". Continusave removes the colon again before saving.
                    item.Lsn_Time = DateTime.ParseExact(ToolsShare.Nvl(item.Lsn_Time, ""), "HHmm", System.Globalization.CultureInfo.InvariantCulture).ToString("HH:mm");
                }
            }
            else if (_ObsLessons_Commons == null)
                _ObsLessons_Commons = new ObservableCollection<Lessons_Commons>();
            else
                _ObsLessons_Commons.Clear();

            // An existing class whose course was not just changed reloads its lists by class id,
            // and that chain ends in FillData. A new class or a course change reloads by course,
            // passing the class id as well. That chain stops after the payment days without
            // calling FillData, so the screen fields keep their current values.
            if (ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M) > 0 && !_ChangCrsFlag)
            {
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.GetEduClassesAccFromClsIdCompleted += new EventHandler<EduClassesService.GetEduClassesAccFromClsIdCompletedEventArgs>(GetEduClassesAccFromClsId_Completed);
                svcEduClasses.GetEduClassesAccFromClsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
            }
            else
            {
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.GetEduClassesAccFromCrsIdCompleted += new EventHandler<EduClassesService.GetEduClassesAccFromCrsIdCompletedEventArgs>(GetEduClassesAccFromCrsId_Completed);
                svcEduClasses.GetEduClassesAccFromCrsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                    ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                _FirstLoad = 1;
            }
        }
        /// <summary>
        /// Course-based chain, step 1: account rows for the level-two course. Clearing
        /// _ChangCrsFlag here ends course-change mode, and the teacher-account rows are then
        /// requested for course, teacher and class.
        /// </summary>
        void GetEduClassesAccFromCrsId_Completed(object sender, EduClassesService.GetEduClassesAccFromCrsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                _ObsEduClassesAcc = e.Result;
            }
            else if (_ObsEduClassesAcc == null)
                _ObsEduClassesAcc = new ObservableCollection<EduClassesAcc>();
            else
                _ObsEduClassesAcc.Clear();
            _ChangCrsFlag = false;
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.GetEduClassesAccTchrCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrCompletedEventArgs>(GetEduClassesAccTchr_Completed);
            svcEduClasses.GetEduClassesAccTchrAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
        }

        /// <summary>
        /// Course-based chain, step 2. Teacher changes in frmSearchTchrOneColumn_Closed also end up
        /// here, and this step goes on to request the payment days by course and class.
        /// </summary>
        void GetEduClassesAccTchr_Completed(object sender, EduClassesService.GetEduClassesAccTchrCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                _ObsEduClassesAccTchr = e.Result;
            }

            else if (_ObsEduClassesAccTchr == null)
                _ObsEduClassesAccTchr = new ObservableCollection<EduClassesAccTchr>();
            else
                _ObsEduClassesAccTchr.Clear();
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.GetEduClsPaymentDaysFromCrsIdCompleted += new EventHandler<EduClassesService.GetEduClsPaymentDaysFromCrsIdCompletedEventArgs>(GetEduClsPaymentDaysFromCrsId_Completed);
            svcEduClasses.GetEduClsPaymentDaysFromCrsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
        }
        /// <summary>
        /// Last step of the course-based chain: it only refreshes the payment-day list and hides
        /// the busy indicator.
        /// </summary>
        void GetEduClsPaymentDaysFromCrsId_Completed(object sender, EduClassesService.GetEduClsPaymentDaysFromCrsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                _ObsEduClsPaymentDays = e.Result;
            }
            else if (_ObsEduClsPaymentDays == null)
                _ObsEduClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
            else
                _ObsEduClsPaymentDays.Clear();

            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        /// Class-based chain, step 1: account rows by class id, followed by the teacher-account
        /// rows by class id.
        /// </summary>
        void GetEduClassesAccFromClsId_Completed(object sender, EduClassesService.GetEduClassesAccFromClsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                _ObsEduClassesAcc = e.Result;
            }
            else if (_ObsEduClassesAcc == null)
                _ObsEduClassesAcc = new ObservableCollection<EduClassesAcc>();
            else
                _ObsEduClassesAcc.Clear();

            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.GetEduClassesAccTchrFromClsIdCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrFromClsIdCompletedEventArgs>(GetEduClassesAccTchrFromClsId_Completed);
            svcEduClasses.GetEduClassesAccTchrFromClsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
        }
        /// <summary>
        /// Class-based chain, step 2, followed by the payment days by class id.
        /// </summary>
        void GetEduClassesAccTchrFromClsId_Completed(object sender, EduClassesService.GetEduClassesAccTchrFromClsIdCompletedEventArgs e)
        {

            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }

            if (e.Result.Count > 0)
            {
                _ObsEduClassesAccTchr = e.Result;
            }

            else if (_ObsEduClassesAccTchr == null)
                _ObsEduClassesAccTchr = new ObservableCollection<EduClassesAccTchr>();
            else
                _ObsEduClassesAccTchr.Clear();
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.GetEduClsPaymentDaysFromClsIdCompleted += new EventHandler<EduClassesService.GetEduClsPaymentDaysFromClsIdCompletedEventArgs>(GetEduClsPaymentDaysFromClsId_Completed);
            svcEduClasses.GetEduClsPaymentDaysFromClsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
        }

        /// <summary>
        /// Last step of the class-based chain. Once all three lists are in, the shared record is
        /// pushed to the screen.
        /// </summary>
        void GetEduClsPaymentDaysFromClsId_Completed(object sender, EduClassesService.GetEduClsPaymentDaysFromClsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                _ObsEduClsPaymentDays = e.Result;
            }
            else if (_ObsEduClsPaymentDays == null)
                _ObsEduClsPaymentDays = new ObservableCollection<EduClsPaymentDays>();
            else
                _ObsEduClsPaymentDays.Clear();

            FillData(_OneClasses_Courses_Locations_Teachers_Commons);
        }

        /// <summary>
        /// Copies the record into the controls, showing today for a zero or missing date.
        /// _FirstTime is set to 0 first, so the start-date change is swallowed by its handler,
        /// which then sets the flag to 1. The flag is saved, zeroed while the three combos are set,
        /// and restored, so no combo change reaches the presence, student-count or course handlers.
        /// </summary>
        void FillData(Classes_Courses_Locations_Teachers_Commons vClasses_Courses_Locations_Teachers)
        {
            _FirstTime = 0;
            if (ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Date, 0M) == 0)
                dtpClsDate.SelectedDate = DateTime.Today.Date;
            else
                dtpClsDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vClasses_Courses_Locations_Teachers.Cls_Date), "");
            if (ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Start_Date, 0M) == 0)
                dtpClsStartDate.SelectedDate = DateTime.Today.Date;
            else
                dtpClsStartDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(vClasses_Courses_Locations_Teachers.Cls_Start_Date), "");
            // Location type ids 2004 to 2007 each check one of the four radio buttons. Any other
            // value leaves the buttons as they are.
            switch (ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Com_Id_Edu_Lctn_Type, 0))
            {
                case 2004:
                    rdbPrivate.IsChecked = true;
                    break;
                case 2005:
                    rdbCenter.IsChecked = true;
                    break;
                case 2006:
                    rdbSchool.IsChecked = true;
                    break;
                case 2007:
                    rdbOther.IsChecked = true;
                    break;
                default:
                    break;
            }
            txtClsNum.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Num, "");
            txtMainClsNameA.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Main_Cls_Name_A, "");
            txtLctnNameA.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Lctn_Name_A, "");
            txtClsHallNum.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Hall_Num, "");
            // The three money fields are displayed with CommonValues.DigitFormat. A missing value
            // shows as zero in that format.
            txtClsLctnPercentage.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Lctn_Percentage, 0D).ToString(CommonValues.DigitFormat);
            txtClsLctnDedection.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Lctn_Dedection, 0D).ToString(CommonValues.DigitFormat);
            txtTchrNameA.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Tchr_Name_A, "");
            txtClsTchrAllowances.Text = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Cls_Tchr_Allowances, 0D).ToString(CommonValues.DigitFormat);
            _ComIdClassState = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Com_Id_Class_State, 0M);
            int firstTime = _FirstTime;
            _FirstTime = 0;
            cmbComIdClassState.SelectedValue = ToolsShare.Nvl(_ComIdClassState, 0M);
            cmbCrsLevel1.SelectedValue = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Crs_Id_L1, 0M);
            cmbCrsLevel2.SelectedValue = ToolsShare.Nvl(vClasses_Courses_Locations_Teachers.Crs_Id_L2, 0M);
            _FirstTime = firstTime;
            // The grid is bound to the collection itself, so later Add and RemoveAt calls show up
            // in the grid.
            dg1.ItemsSource = _ObsLessons_Commons;


            MybusyIndicator.IsBusy = false;
            cmbComIdClassState.Focus();

            // _FirstLoad is set last, once every control holds loaded values, so edits from this
            // point on count as user changes.
            _FirstLoad = 1;
        }

        /// <summary>
        /// Adds one lesson row from the entry panel. The day combo must pass validation, and each
        /// weekday may appear only once: a row for a day already in the grid is refused with
        /// MultipleDay. The new row has no Lsn_Id, so deleting it queues no server delete and
        /// saving sends Lsn_Id 0.
        /// </summary>
        void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            sp1cmbComIdLsnDay.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
                return;

            foreach (Lessons_Commons item in _ObsLessons_Commons)
                if (item.Com_Id_Lsn_Day == ToolsShare.Nvl(sp1cmbComIdLsnDay.SelectedValue, 0M))
                {
                    MessageBoxPopUp objMessageBox = new MessageBoxPopUp();
                    objMessageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.MultipleDay, Buttons.Ok);
                    return;
                }
            Lessons_Commons objLessons_Commons = new Lessons_Commons();
            // The time is stored as HH:mm text, the same form the loaded rows use.
            objLessons_Commons.Lsn_Time = sp1tmpLsnTime.Value.Value.ToString("HH:mm");
            objLessons_Commons.Com_Id_Lsn_Day = ToolsShare.Nvl(sp1cmbComIdLsnDay.SelectedValue, 0M);
            // Both the Arabic and the English day names are copied from the selected combo item.
            // Continusave later matches the English name against the start date.
            objLessons_Commons.Com_Name_A = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdLsnDay.SelectedItem).NameA, "");
            objLessons_Commons.Com_Name_E = ToolsShare.Nvl(((ListOfCombo)sp1cmbComIdLsnDay.SelectedItem).NameE, "");
            _ObsFlag = true;
            _ObsLessons_Commons.Add(objLessons_Commons);
            dg1.ItemsSource = _ObsLessons_Commons;
            ClearSp1();
        }

        /// <summary>
        /// Drops the entry panel's validation messages and empties the panel without adding a row.
        /// </summary>
        void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            validationSummary.Errors.Clear();
            ClearSp1();
        }


        /// <summary>
        /// Asks for confirmation only when the record is editable. On a locked record the click
        /// does nothing.
        /// </summary>
        void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            if (_EnableBtnFields)
            {
                MessageBoxPopUp messageBoxD = new MessageBoxPopUp();
                messageBoxD.Closed += new EventHandler(messageBoxD_Closed);
                messageBoxD.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);

            }
        }
        /// <summary>
        /// Removes the grid's selected row after a Yes. A row that came from the server (non-zero
        /// Lsn_Id) is also queued as an EduLessonsTime deletion for the next save, while a new row
        /// is simply dropped.
        /// </summary>
        void messageBoxD_Closed(object sender, EventArgs e)
        {

            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                if (ToolsShare.Nvl(_ObsLessons_Commons[dg1.SelectedIndex].Lsn_Id, 0M) != 0)
                {
                    DeletedEntityInfo objectDE = new DeletedEntityInfo();
                    objectDE.EntityName = "EduLessonsTime";
                    objectDE.ColumnName = "Lsn_Id";
                    objectDE.ColumnData = ToolsShare.Nvl(_ObsLessons_Commons[dg1.SelectedIndex].Lsn_Id, 0M);
                    _ObsDeletedEntitiesInfo.Add(objectDE);
                }
                _ObsFlag = true;
                _ObsLessons_Commons.RemoveAt(dg1.SelectedIndex);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Proposes the next class number as the highest existing number plus one, so a result of
        /// "41" gives "42". An empty result means there are no classes yet and gives "1".
        /// </summary>
        void GetMaxEduClassesNum_Completed(object sender, EduClassesService.GetMaxEduClassesNumCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result != "")
                txtClsNum.Text = (ToolsShare.Nvl(e.Result, 0M) + 1).ToString();
            else txtClsNum.Text = "1";
            // _FirstTime is reset before both dates are set to today, so that programmatic
            // start-date change runs no presence check.
            _FirstTime = 0;
            dtpClsDate.SelectedDate = DateTime.Today.Date;
            dtpClsStartDate.SelectedDate = DateTime.Today.Date;
            MybusyIndicator.IsBusy = false;
            cmbComIdClassState.Focus();
        }

        /// <summary>
        /// A result of -999 means the class number is already used and is reported as DuplicateNum.
        /// Other results go through the usual error check, and a throw stops here.
        /// </summary>
        void Save_Completed(object sender, EduClassesService.SaveCompletedEventArgs e)
        {

            try
            {
                if (ToolsShare.Nvl(e.Result, 0M) != -999)
                {
                    string msg = Tools.IsErrorEntity(e.Result);
                    if (msg != "CONTINUE")
                    {
                        MybusyIndicator.IsBusy = false;
                        MessageBoxPopUp.Show(msg);
                        return;
                    }
                }
                else if (ToolsShare.Nvl(e.Result, 0M) == -999)
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(RENVAREXMessages.DuplicateNum);
                    cmbComIdClassState.Focus();
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
                return;
            }

            // An edited class closes the window. A new class takes the returned id, switches the
            // button to the Ok image and edit mode, and reloads its lists through the class-based
            // chain, which ends in FillData.
            if (_NewFlag == 0)
            {
                FloatingWindowHosted.Close();
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                _OneClasses_Courses_Locations_Teachers_Commons.Cls_Id = ToolsShare.Nvl(e.Result, 0M);
                _NewFlag = 0;
                btlOK.Text = "موافق";
                imgSave.Source = new BitmapImage(new Uri("/RENVAREX.Silverlight;component/Images/Ok.png", UriKind.RelativeOrAbsolute));
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.GetLessons_CommonsFromClsIdCompleted += new EventHandler<EduClassesService.GetLessons_CommonsFromClsIdCompletedEventArgs>(GetLessons_CommonsFromClsId_Completed);
                svcEduClasses.GetLessons_CommonsFromClsIdAsync(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id ?? 0M);
            }
        }

        /// <summary>
        /// Deleting the whole class discards any pending row deletions. It then sends two entries
        /// keyed by the class's Cls_Id: all lesson times of the class, then the class itself, with
        /// "MAIN" as the last argument.
        /// </summary>
        void messageBox_Closed(object sender, EventArgs e)
        {
            if ((sender as MessageBoxPopUp).DialogResult == true)
            {
                _ObsDeletedEntitiesInfo.Clear();
                DeletedEntityInfo objectDE = new DeletedEntityInfo();
                objectDE.EntityName = "EduLessonsTimeAll";
                objectDE.ColumnName = "Cls_Id";
                objectDE.ColumnData = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M);
                _ObsDeletedEntitiesInfo.Add(objectDE);
                DeletedEntityInfo objectD = new DeletedEntityInfo();
                objectD.EntityName = "EduClasses";
                objectD.ColumnName = "Cls_Id";
                objectD.ColumnData = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M);
                _ObsDeletedEntitiesInfo.Add(objectD);
                MybusyIndicator.BusyContent = RENVAREXMessages.DeletingInProcess;
                MybusyIndicator.IsBusy = true;
                EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                svcEduClasses.DeleteCompleted += new EventHandler<EduClassesService.DeleteCompletedEventArgs>(Delete_Completed);
                svcEduClasses.DeleteAsync(_ObsDeletedEntitiesInfo, "MAIN");
            }
        }
        /// <summary>
        /// A result of -2 means the class cannot be deleted and shows CanNotDeleted. Any other
        /// error result shows its own message, and a positive result closes the window.
        /// </summary>
        void Delete_Completed(object sender, EduClassesService.DeleteCompletedEventArgs e)
        {
            int intGetDeleteValue = -2;

            MybusyIndicator.IsBusy = false;
            string msg = Tools.IsErrorEntity(e.Result);
            if (msg != "CONTINUE")
            {
                MybusyIndicator.IsBusy = false;
                if (e.Result == Convert.ToDecimal(intGetDeleteValue))
                    MessageBox.Show(RENVAREXMessages.CanNotDeleted);
                else
                    MessageBoxPopUp.Show(msg);
                return;
            }
            if (e.Result > decimal.Zero)
            {
                FloatingWindowHosted.Close();
            }
        }
        #endregion

        /// <summary>
        /// Applies language texts, screen settings and the "HIDDEN" log permission setting, then
        /// makes the layout visible.
        /// </summary>
        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        #region SearchMainClasses

        /// <summary>
        /// Typed main-class text goes through the same checks as the search button. The "TXT_T"
        /// type makes the search start from the typed text.
        /// </summary>
        void txtMainClsNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CantChangL1L2MainCls("TXT_T");
                _TextChangedFlag.Value = false;

            }
        }

        /// <summary>
        /// Guards every change of the level-one course, the level-two course or the main class, and
        /// does nothing while _FirstLoad is 0. If lesson rows exist, the three values are put back
        /// from the shared record and LsnDgNotEmpty is shown. Otherwise the registered students of
        /// the class are fetched, and the type string, passed as user state, tells the callback
        /// which change to continue.
        /// </summary>
        void CantChangL1L2MainCls(string type)
        {
            if (_FirstLoad == 0)
                return;
            if (_ObsLessons_Commons.Count > 0)
            {
                // _FirstLoad is dropped while the combos are restored, so their selection handlers
                // return at once instead of re-entering this method.
                _FirstLoad = 0;
                txtMainClsNameA.Text = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Name_A, "");
                cmbCrsLevel1.SelectedValue = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L1, 0M);
                cmbCrsLevel2.SelectedValue = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M);
                _FirstLoad = 1;
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LsnDgNotEmpty, Buttons.Ok);
                _TextChangedFlag.Value = false;
                return;
            }


            MybusyIndicator.BusyContent = RENVAREXMessages.Process;
            MybusyIndicator.IsBusy = true;
            EduStudentsRegistrationService.svcEduStudentsRegistrationClient svcEduStudentsRegistration = RenvarexWcfFactory.Create<EduStudentsRegistrationService.svcEduStudentsRegistrationClient>();
            svcEduStudentsRegistration.GetRegistration_StudentsFromClsIdCompleted += new EventHandler<EduStudentsRegistrationService.GetRegistration_StudentsFromClsIdCompletedEventArgs>(GetRegistration_StudentsFromClsId_Completed);
            svcEduStudentsRegistration.GetRegistration_StudentsFromClsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M), ToolsShare.Nvl(type, ""));

        }

        /// <summary>
        /// Any registered student blocks the change: the old main class and courses are restored
        /// and HaveRegisterStudents is shown. With no students, the user state picks the action.
        /// "TXT_T" searches with the typed text, "TXT_" opens the search empty, "L1" narrows the
        /// level-two list and "L2" reloads the lists for the new course.
        /// </summary>
        void GetRegistration_StudentsFromClsId_Completed(object sender, EduStudentsRegistrationService.GetRegistration_StudentsFromClsIdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (e.Result.Count > 0)
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.HaveRegisterStudents, Buttons.Ok);
                _FirstLoad = 0;
                txtMainClsNameA.Text = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Name_A, "");
                cmbCrsLevel1.SelectedValue = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L1, 0M);
                cmbCrsLevel2.SelectedValue = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M);
                _FirstLoad = 1;
                MybusyIndicator.IsBusy = false;
            }
            else
            {
                if (ToolsShare.Nvl(e.UserState, "") == "TXT_T")
                    SearchMainClasses("TXT");
                else if (ToolsShare.Nvl(e.UserState, "") == "TXT_")
                    SearchMainClasses("");
                else if (ToolsShare.Nvl(e.UserState, "") == "L1")
                {
                    // The level-two combo is rebuilt with the courses whose Crs_Main_Id equals the
                    // chosen level-one id, plus the -1 placeholder; for example, level-one id 5
                    // keeps the items with Crs_Main_Id 5. The combo is reset to -1 while
                    // _FirstLoad is 0. The main class is cleared because it was chosen under the
                    // previous course.
                    if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0M) > decimal.Zero)
                    {
                        List<ListOfCombo> lstCourses = new List<ListOfCombo>();
                        foreach (ListOfCombo item in _LstCrsLevel2)
                        {
                            if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0M) == -1)
                                lstCourses.Add(item);
                            else if (ToolsShare.Nvl(item.Other["Crs_Main_Id"], 0M) == ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0M)
                                || item.Id == -1)
                                lstCourses.Add(item);
                        }
                        cmbCrsLevel2.ItemsSource = lstCourses;
                        cmbCrsLevel2.SelectedValuePath = "Id";
                        cmbCrsLevel2.DisplayMemberPath = "NameA";
                        _FirstLoad = 0;
                        cmbCrsLevel2.SelectedValue = -1M;
                        _FirstLoad = 1;
                        txtMainClsNameA.Text = "";
                        _OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Id = 0M;
                    }
                    MybusyIndicator.IsBusy = false;
                }
                else if (ToolsShare.Nvl(e.UserState, "") == "L2")
                {
                    // A positive level-two choice is written into the record along with the
                    // course's lesson count. If account, teacher-account or payment-day rows
                    // already exist, the user must confirm first. A Yes, or having no rows at all,
                    // clears the three lists, sets _ChangCrsFlag and reloads them for the new
                    // course. Any other answer only hides the busy indicator and keeps the rows.
                    if (ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0M) > decimal.Zero)
                    {
                        _OneClasses_Courses_Locations_Teachers_Commons.Cls_Num_Of_Lsn = ToolsShare.Nvl(((ListOfCombo)cmbCrsLevel2.SelectedItem).Other["Crs_Num_Of_Lsn"], 0);
                        _OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2 = ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0M);

                        if (ToolsShare.Nvl(_ObsEduClassesAcc.Count, 0) > 0 || ToolsShare.Nvl(_ObsEduClassesAccTchr.Count, 0) > 0
                            || ToolsShare.Nvl(_ObsEduClsPaymentDays.Count, 0) > 0)
                        {
                            MessageBoxPopUp messageBox = new MessageBoxPopUp();
                            messageBox.Closed += new EventHandler((sender1, e1) =>
                            {
                                if (messageBox.DialogResult == true)
                                {
                                    _ChangCrsFlag = true;
                                    _ObsEduClassesAccTchr.Clear();
                                    _ObsEduClassesAcc.Clear();
                                    _ObsEduClsPaymentDays.Clear();
                                    EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                                    svcEduClasses.GetEduClassesAccFromCrsIdCompleted += new EventHandler<EduClassesService.GetEduClassesAccFromCrsIdCompletedEventArgs>(GetEduClassesAccFromCrsId_Completed);
                                    svcEduClasses.GetEduClassesAccFromCrsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                                        ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                                }
                                else
                                    MybusyIndicator.IsBusy = false;
                            });
                            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChangCourses, Buttons.YesNoCancel);

                        }
                        else
                        {
                            _ChangCrsFlag = true;
                            _ObsEduClassesAccTchr.Clear();
                            _ObsEduClassesAcc.Clear();
                            _ObsEduClsPaymentDays.Clear();
                            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                            svcEduClasses.GetEduClassesAccFromCrsIdCompleted += new EventHandler<EduClassesService.GetEduClassesAccFromCrsIdCompletedEventArgs>(GetEduClassesAccFromCrsId_Completed);
                            svcEduClasses.GetEduClassesAccFromCrsIdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                        }
                    }
                    else
                        MybusyIndicator.IsBusy = false;
                }
                else
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// A changed location text opens the location search with the typed text as its starting
        /// value.
        /// </summary>
        void txtLctnNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
                SearchLocations("TXT");
            }
        }

        /// <summary>
        /// Goes through the same student and lesson checks as typing, then opens the main-class
        /// search with no starting value.
        /// </summary>
        void btnSearchMainClsNameA_Click(object sender, RoutedEventArgs e)
        {

            CantChangL1L2MainCls("TXT_");
        }

        /// <summary>
        /// Opens a 400 by 400 search window over MAIN_CLASSES. The id columns have width 0, so they
        /// are returned to ReValueDic but not shown, and only the name column is searchable. When a
        /// level-one course is chosen, the rows are limited to that CRS_ID. With "TXT", the typed
        /// text becomes the starting search value.
        /// </summary>
        void SearchMainClasses(string vSearchType)
        {

            List<SearchColumnInfo> columnsList = new List<SearchColumnInfo>();
            columnsList.Add(new SearchColumnInfo { ColNameA = "CRS_ID", ColWidth = 0 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_ID", ColWidth = 0 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "MAIN_CLS_NAME_A", ColNameE = "MAIN_CLS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });
            ChildWindow1 childWindowHosted = new ChildWindow1();
            SearchLargeData frmSearchLargeData = null;
            string strWhereQuery = "";

            if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0M) > decimal.Zero)
                strWhereQuery = strWhereQuery + string.Format(" AND {0} = {1}", "CRS_ID ", cmbCrsLevel1.SelectedValue);

            frmSearchLargeData = new SearchLargeData("MAIN_CLASSES", "ALL", "MAIN_CLS_ID", columnsList, strWhereQuery);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
                frmSearchLargeData.SearchValue = txtMainClsNameA.Text.Trim();
            frmSearchLargeData.ChildWindowHosted = childWindowHosted;
            childWindowHosted.rootGrid.Children.Add(frmSearchLargeData);

            childWindowHosted.Width = 400;
            childWindowHosted.Height = 400;
            string msgTitle = "Window ";
            childWindowHosted.Title = msgTitle;
            frmSearchLargeData.Closed += new EventHandler(frmSearchMainClsOneColumn_Closed);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }

        /// <summary>
        /// A cancelled search clears the main class text and its id. A chosen row supplies the name
        /// and id from ReValueDic. Either way the busy indicator is cleared and focus returns
        /// through tabOrder.
        /// </summary>
        void frmSearchMainClsOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (ToolsShare.Nvl(frmSearch.DialogResult, false) == false)
            {
                txtMainClsNameA.Text = "";
                _OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Id = 0M;
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
                return;
            }
            txtMainClsNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["MAIN_CLS_NAME_A"], "");
            _OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Id = ToolsShare.Nvl(frmSearch.ReValueDic["MAIN_CLS_ID"], 0M);
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        #region SearchLocations
        /// <summary>
        /// Follows the same pattern for locations, limited to rows with LCTN_ENABLE_FLAG above 0.
        /// The hidden LCTN_PERCENTAGE and COM_ID_EDU_LCTN_TYPE columns carry the values the close
        /// handler copies to the screen.
        /// </summary>
        void SearchLocations(string vSearchType)
        {

            List<SearchColumnInfo> columnsList = new List<SearchColumnInfo>();
            columnsList.Add(new SearchColumnInfo { ColNameA = "LCTN_ID", ColWidth = 0 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "LCTN_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "LCTN_NAME_A", ColNameE = "LCTN_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "LCTN_PERCENTAGE", ColWidth = 0 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "COM_ID_EDU_LCTN_TYPE", ColWidth = 0 });
            ChildWindow1 floatingWindowHosted = new ChildWindow1();
            SearchLargeData frmSearchLargeData = null;
            string strWhereQuery = "";

            strWhereQuery = strWhereQuery + string.Format(" AND {0} > {1}", "LCTN_ENABLE_FLAG ", 0);

            frmSearchLargeData = new SearchLargeData("EDU_LOCATIONS", "ALL", "LCTN_ID", columnsList, strWhereQuery);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
                frmSearchLargeData.SearchValue = txtLctnNameA.Text.Trim();
            frmSearchLargeData.ChildWindowHosted = floatingWindowHosted;
            floatingWindowHosted.rootGrid.Children.Add(frmSearchLargeData);

            floatingWindowHosted.Width = 400;
            floatingWindowHosted.Height = 400;
            string msgTitle = "Window ";
            floatingWindowHosted.Title = msgTitle;
            frmSearchLargeData.Closed += new EventHandler(frmSearchLctnOneColumn_Closed);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// A cancelled search clears the location name, id and percentage but leaves the deduction.
        /// A chosen location fills its name and percentage, zeroes the deduction the same way the
        /// percentage LostFocus handler does, and checks the matching location type radio button.
        /// </summary>
        void frmSearchLctnOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            if (ToolsShare.Nvl(frmSearch.DialogResult, false) == false)
            {
                txtLctnNameA.Text = "";
                txtClsLctnPercentage.Text = "";
                _OneClasses_Courses_Locations_Teachers_Commons.Lctn_Id = 0M;
                _OneClasses_Courses_Locations_Teachers_Commons.Lctn_Name_A = "";
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
                return;
            }
            txtLctnNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["LCTN_NAME_A"], "");
            _OneClasses_Courses_Locations_Teachers_Commons.Lctn_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["LCTN_NAME_A"], "");
            txtClsLctnPercentage.Text = ToolsShare.Nvl(frmSearch.ReValueDic["LCTN_PERCENTAGE"], "");
            txtClsLctnDedection.Text = 0.ToString(CommonValues.DigitFormat);
            _OneClasses_Courses_Locations_Teachers_Commons.Lctn_Id = ToolsShare.Nvl(frmSearch.ReValueDic["LCTN_ID"], 0M);
            int Com_Id_Edu_Lctn_Type = ToolsShare.Nvl(frmSearch.ReValueDic["COM_ID_EDU_LCTN_TYPE"], 0);
            switch (Com_Id_Edu_Lctn_Type)
            {
                case 2004:
                    rdbPrivate.IsChecked = true;
                    break;
                case 2005:
                    rdbCenter.IsChecked = true;
                    break;
                case 2006:
                    rdbSchool.IsChecked = true;
                    break;
                case 2007:
                    rdbOther.IsChecked = true;
                    break;
                default:
                    break;
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        #region SearchTeachers
        /// <summary>
        /// Follows the same pattern for teachers, limited to rows with TCHR_ENABLE_FLAG above 0.
        /// </summary>
        void SearchTeachers(string vSearchType)
        {

            List<SearchColumnInfo> columnsList = new List<SearchColumnInfo>();
            columnsList.Add(new SearchColumnInfo { ColNameA = "TCHR_ID", ColWidth = 0 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "TCHR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "TCHR_NAME_A", ColNameE = "TCHR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", SearchMode = SearchMode.NumberBeginning, IsSerchable = true, ColWidth = 200 });
            columnsList.Add(new SearchColumnInfo { ColNameA = "TCHR_FEES_PER_HOUR", ColWidth = 0 });
            ChildWindow1 floatingWindowHosted = new ChildWindow1();
            SearchLargeData frmSearchLargeData = null;
            string strWhereQuery = "";

            strWhereQuery = strWhereQuery + string.Format(" AND {0} > {1}", "TCHR_ENABLE_FLAG ", 0);

            frmSearchLargeData = new SearchLargeData("EDU_TEACHERS", "ALL", "TCHR_ID", columnsList, strWhereQuery);
            if (vSearchType.ToUpper() == "TXT".ToUpper())
                frmSearchLargeData.SearchValue = txtTchrNameA.Text.Trim();
            frmSearchLargeData.ChildWindowHosted = floatingWindowHosted;
            floatingWindowHosted.rootGrid.Children.Add(frmSearchLargeData);

            floatingWindowHosted.Width = 400;
            floatingWindowHosted.Height = 400;
            string msgTitle = "Window ";
            floatingWindowHosted.Title = msgTitle;
            frmSearchLargeData.Closed += new EventHandler(frmSearchTchrOneColumn_Closed);
            frmSearchLargeData.ShowAndCloseIfOneRowFound();
        }
        /// <summary>
        /// Any teacher change invalidates the teacher-account rows, including clearing the teacher
        /// by cancelling. When rows exist, the user must confirm. A Yes clears them and reloads
        /// them for course, teacher and class through GetEduClassesAccTchr_Completed, which then
        /// refreshes the payment days too.
        /// </summary>
        void frmSearchTchrOneColumn_Closed(object sender, EventArgs e)
        {
            RENVAREX.Silverlight.Utilities.SearchBasic frmSearch = sender as RENVAREX.Silverlight.Utilities.SearchBasic;
            DeletedEntityInfo objectDE = new DeletedEntityInfo();
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(frmSearch.DialogResult, false) == false)
            {
                txtTchrNameA.Text = "";
                _OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id = 0M;
                _OneClasses_Courses_Locations_Teachers_Commons.Tchr_Name_A = "";
                MybusyIndicator.IsBusy = false;
                tabOrder.FocusOnCurrentControl();
                if (ToolsShare.Nvl(_ObsEduClassesAccTchr.Count, 0) > 0)
                {
                    messageBox.Closed += new EventHandler((sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            _ObsEduClassesAccTchr.Clear();
                            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                            svcEduClasses.GetEduClassesAccTchrCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrCompletedEventArgs>(GetEduClassesAccTchr_Completed);
                            svcEduClasses.GetEduClassesAccTchrAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                        }
                        else
                            MybusyIndicator.IsBusy = false;
                    });
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChangTchr, Buttons.YesNoCancel);

                }
                else
                {
                    _ObsEduClassesAccTchr.Clear();
                    EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                    svcEduClasses.GetEduClassesAccTchrCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrCompletedEventArgs>(GetEduClassesAccTchr_Completed);
                    svcEduClasses.GetEduClassesAccTchrAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                            ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                }
                return;
            }
            else
            {
                txtTchrNameA.Text = ToolsShare.Nvl(frmSearch.ReValueDic["TCHR_NAME_A"], "");
                _OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id = ToolsShare.Nvl(frmSearch.ReValueDic["TCHR_ID"], 0M);
                _OneClasses_Courses_Locations_Teachers_Commons.Tchr_Name_A = ToolsShare.Nvl(frmSearch.ReValueDic["TCHR_NAME_A"], "");
                // For a newly chosen teacher, deletion entries for the current teacher-account
                // rows are queued first. deletedCount remembers the list length so an answer other
                // than Yes can remove exactly the entries queued here.
                int deletedCount = _ObsDeletedEntitiesInfo.Count;
                foreach (EduClassesAccTchr item in _ObsEduClassesAccTchr)
                {
                    if (ToolsShare.Nvl(item.Cls_Acc_Tchr_Id, false))
                    {
                        objectDE = new DeletedEntityInfo();
                        objectDE.EntityName = "EduClassesAccTchr";
                        objectDE.ColumnName = "Cls_Acc_Tchr_Id";
                        objectDE.ColumnData = ToolsShare.Nvl(item.Cls_Acc_Tchr_Id, 0M);
                        _ObsDeletedEntitiesInfo.Add(objectDE);
                    }
                }

                if (ToolsShare.Nvl(_ObsEduClassesAccTchr.Count, 0) > 0)
                {
                    messageBox.Closed += new EventHandler((sender1, e1) =>
                    {
                        if (messageBox.DialogResult == true)
                        {
                            _ObsEduClassesAccTchr.Clear();
                            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                            svcEduClasses.GetEduClassesAccTchrCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrCompletedEventArgs>(GetEduClassesAccTchr_Completed);
                            svcEduClasses.GetEduClassesAccTchrAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                        }
                        else
                        {
                            // For example, with 3 pending entries and 2 added here, index 3 is
                            // removed twice and 3 entries remain.
                            while (_ObsDeletedEntitiesInfo.Count > deletedCount)
                                _ObsDeletedEntitiesInfo.RemoveAt(deletedCount);
                            MybusyIndicator.IsBusy = false;
                        }
                    });
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ChangTchr, Buttons.YesNoCancel);
                }
                else
                {
                    _ObsEduClassesAccTchr.Clear();
                    EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
                    svcEduClasses.GetEduClassesAccTchrCompleted += new EventHandler<EduClassesService.GetEduClassesAccTchrCompletedEventArgs>(GetEduClassesAccTchr_Completed);
                    svcEduClasses.GetEduClassesAccTchrAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                            ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));
                }
            }
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        /// <summary>
        /// Opens the location search with no starting value.
        /// </summary>
        void btnSarchLctnNameA_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SearchLocations("");
        }

        /// <summary>
        /// Opens the teacher search with no starting value.
        /// </summary>
        void btnSarchTchrNameA_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            SearchTeachers("");
        }

        /// <summary>
        /// A changed teacher text opens the teacher search with the typed text as its starting
        /// value.
        /// </summary>
        void txtTchrNameA_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;
                _TextChangedFlag.Value = false;
                SearchTeachers("TXT");
            }
        }


        /// <summary>
        /// Connects the scroll viewer, the lesson grid and the entry panel, builds the tab order,
        /// then focuses the start date. This must run before Navigation, which reads
        /// _ScrollViewConnect.
        /// </summary>
        void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();

            dtpClsStartDate.Focus();
        }



        /// <summary>
        /// A positive number here is reformatted with DigitFormat and zeroes the deduction, so a
        /// class uses either a location percentage or a fixed deduction. Zero, a negative number or
        /// non-numeric text changes nothing.
        /// </summary>
        void txtClsLctnPercentage_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(txtClsLctnPercentage.Text) && ToolsShare.Nvl(txtClsLctnPercentage.Text, 0M) > decimal.Zero)
                {
                    txtClsLctnPercentage.Text = ToolsShare.Nvl(txtClsLctnPercentage.Text, 0D).ToString(CommonValues.DigitFormat);
                    txtClsLctnDedection.Text = 0.ToString(CommonValues.DigitFormat);

                }

            }
        }
        /// <summary>
        /// Mirror of the percentage handler: a positive deduction zeroes the percentage.
        /// </summary>
        void txtClsLctnDedection_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(txtClsLctnDedection.Text) && ToolsShare.Nvl(txtClsLctnDedection.Text, 0M) > decimal.Zero)
                {
                    txtClsLctnDedection.Text = ToolsShare.Nvl(txtClsLctnDedection.Text, 0D).ToString(CommonValues.DigitFormat);
                    txtClsLctnPercentage.Text = 0.ToString(CommonValues.DigitFormat);
                }
            }
        }

        void txtClsLctnDedection_GotFocus(object sender, RoutedEventArgs e)
        {
            txtClsLctnDedection.SelectAll();
        }

        /// <summary>
        /// Numeric allowance text is reformatted with DigitFormat. Other text is left for the
        /// numeric validation to reject.
        /// </summary>
        void txtClsTchrAllowances_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                _TextChangedFlag.Value = false;
                if (Tools.IsDouble(txtClsTchrAllowances.Text))
                    txtClsTchrAllowances.Text = ToolsShare.Nvl(txtClsTchrAllowances.Text, 0D).ToString(CommonValues.DigitFormat);
            }
        }

        /// <summary>
        /// Checks in order: field validation, both course combos chosen rather than the -1
        /// placeholder, at least one account row, and at least one payment day. Each of these
        /// failures shows its alert and clears the busy indicator. An empty teacher-account list
        /// only needs a Yes before saving.
        /// </summary>
        void btnOK_Click(object sender, RoutedEventArgs e)
        {

            txtClsNum.RaiseValidationError();
            txtMainClsNameA.RaiseValidationError();
            txtClsLctnPercentage.RaiseValidationError();
            txtClsLctnDedection.RaiseValidationError();
            txtClsTchrAllowances.RaiseValidationError();
            txtLctnNameA.RaiseValidationError();
            txtTchrNameA.RaiseValidationError();
            cmbCrsLevel1.RaiseValidationErrorCmb();
            cmbCrsLevel2.RaiseValidationErrorCmb();
            if (validationSummary.HasDisplayedErrors)
            {
                MybusyIndicator.IsBusy = false;
                return;
            }
            MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, decimal.Zero) < decimal.Zero || ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, decimal.Zero) < decimal.Zero)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.EmptyCmb, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (_ObsEduClassesAcc.Count == decimal.Zero)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ValidationAcc, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (_ObsEduClsPaymentDays.Count == decimal.Zero)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ValidationClsPayDay, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (_ObsEduClassesAccTchr.Count == decimal.Zero)
            {
                messageBox.Closed += new EventHandler((sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                        Continusave();
                    else
                        MybusyIndicator.IsBusy = false;
                });
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ValidationAccTchr, Buttons.YesNo);
            }
            else
                Continusave();
        }

        /// <summary>
        /// The start date must fall on a weekday that has a lesson row. Its English weekday name is
        /// cut to three letters and compared with each row's Com_Name_E, ignoring case, so a Monday
        /// start gives "MON" and matches a row named "Mon".
        /// </summary>
        void Continusave()
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            int checkIfDayInDg = 0;

            // The start date text is parsed as yyyy/MM/dd, so the date picker's short format must
            // produce exactly that pattern or ParseExact throws.
            DateTime dateValidationStart = DateTime.ParseExact(dtpClsStartDate.Text, "yyyy/MM/dd", null);

            foreach (Lessons_Commons item in _ObsLessons_Commons)
            {
                if (ToolsShare.Nvl(item.Com_Name_E, "").ToUpper() == dateValidationStart.DayOfWeek.ToString().Substring(0, 3).ToUpper())
                {
                    checkIfDayInDg = 1;
                    break;
                }
            }
            if (checkIfDayInDg == 0)
            {
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.ValidationStartDay, Buttons.Ok);
                MybusyIndicator.IsBusy = false;
                return;
            }

            // A positive Cls_Id updates the existing class, and 0 asks the service to create one.
            EduClasses objClasses = new EduClasses();
            if (ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M) > decimal.Zero)
                objClasses.Cls_Id = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M);
            else
                objClasses.Cls_Id = 0M;
            objClasses.Crs_Id_L1 = ToolsShare.Nvl(cmbCrsLevel1.SelectedValue, 0M);
            objClasses.Crs_Id_L2 = ToolsShare.Nvl(cmbCrsLevel2.SelectedValue, 0M);
            objClasses.Main_Cls_Id = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Id, 0M);
            objClasses.Lctn_Id = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Lctn_Id, 0M);
            objClasses.Cls_Num = ToolsShare.Nvl(txtClsNum.Text, "");
            objClasses.Cls_Hall_Num = ToolsShare.Nvl(txtClsHallNum.Text, "");
            objClasses.Cls_Lctn_Percentage = ToolsShare.Nvl(txtClsLctnPercentage.Text, 0D);
            objClasses.Cls_Lctn_Dedection = ToolsShare.Nvl(txtClsLctnDedection.Text, 0D);
            objClasses.Tchr_Id = ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M);
            objClasses.Cls_Tchr_Allowances = ToolsShare.Nvl(txtClsTchrAllowances.Text, 0D);
            // The lesson count and lesson duration are taken from the selected level-two course
            // item, not from anything typed on the page.
            objClasses.Cls_Num_Of_Lsn = ToolsShare.Nvl(((ListOfCombo)cmbCrsLevel2.SelectedItem).Other["Crs_Num_Of_Lsn"], 0);
            objClasses.Cls_Lsn_Time_Hour = ToolsShare.Nvl(((ListOfCombo)cmbCrsLevel2.SelectedItem).Other["Crs_Lsn_Time_Hour"], 0);
            objClasses.Cls_Lsn_Time_Minute = ToolsShare.Nvl(((ListOfCombo)cmbCrsLevel2.SelectedItem).Other["Crs_Lsn_Time_Minute"], 0);
            objClasses.Com_Id_Class_State = ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0M);
            objClasses.Cls_Date = ToolsShare.Date_To_Char(dtpClsDate.Text);
            objClasses.Cls_Start_Date = ToolsShare.Date_To_Char(dtpClsStartDate.Text);

            // The shared record is refreshed from the values being saved, so later restores of the
            // main class or course and the reload after a new save start from them.
            _OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L1 = ToolsShare.Nvl(objClasses.Crs_Id_L1, 0M);
            _OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2 = ToolsShare.Nvl(objClasses.Crs_Id_L2, 0M);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Num = ToolsShare.Nvl(objClasses.Cls_Num, "");
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Hall_Num = ToolsShare.Nvl(objClasses.Cls_Hall_Num, "");
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Lctn_Percentage = ToolsShare.Nvl(objClasses.Cls_Lctn_Percentage, 0D);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Lctn_Dedection = ToolsShare.Nvl(objClasses.Cls_Lctn_Dedection, 0D);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Tchr_Fees_Per_Cls = ToolsShare.Nvl(objClasses.Cls_Tchr_Fees_Per_Cls, 0D);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Tchr_Fees_Per_Hour = ToolsShare.Nvl(objClasses.Cls_Tchr_Fees_Per_Hour, 0D);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Tchr_Allowances = ToolsShare.Nvl(objClasses.Cls_Tchr_Allowances, 0D);
            _OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Class_State = ToolsShare.Nvl(objClasses.Com_Id_Class_State, 0M);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Date = ToolsShare.Date_To_Char(objClasses.Cls_Date);
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Start_Date = ToolsShare.Date_To_Char(objClasses.Cls_Start_Date);
            _OneClasses_Courses_Locations_Teachers_Commons.Tchr_Name_A = ToolsShare.Nvl(txtTchrNameA.Text, "");
            _OneClasses_Courses_Locations_Teachers_Commons.Cls_Num = ToolsShare.Nvl(txtClsNum.Text, "");
            _OneClasses_Courses_Locations_Teachers_Commons.Lctn_Name_A = ToolsShare.Nvl(txtLctnNameA.Text, "");
            _OneClasses_Courses_Locations_Teachers_Commons.Main_Cls_Name_A = ToolsShare.Nvl(txtMainClsNameA.Text, "");
            // Turns the checked radio button back into its location type id, the reverse of the
            // switch in FillData.
            if (rdbPrivate.IsChecked == true)
            {
                _OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Edu_Lctn_Type = 2004M;
            }
            else if (rdbCenter.IsChecked == true)
            {
                _OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Edu_Lctn_Type = 2005M;
            }
            else if (rdbSchool.IsChecked == true)
            {
                _OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Edu_Lctn_Type = 2006M;
            }
            else if (rdbOther.IsChecked == true)
            {
                _OneClasses_Courses_Locations_Teachers_Commons.Com_Id_Edu_Lctn_Type = 2007M;
            }
            // Lesson rows are converted for the service with the colon removed, so "09:30" is sent
            // as "0930", the form the lesson load parses.
            ObservableCollection<EduLessonsTime> objLstEduLessonsTime = new ObservableCollection<EduLessonsTime>();
            EduLessonsTime objEduLessonsTime = null;
            foreach (Lessons_Commons item in _ObsLessons_Commons)
            {
                objEduLessonsTime = new EduLessonsTime();
                objEduLessonsTime.Lsn_Id = ToolsShare.Nvl(item.Lsn_Id, 0M);
                objEduLessonsTime.Cls_Id = ToolsShare.Nvl(item.Cls_Id, 0M);
                objEduLessonsTime.Com_Id_Lsn_Day = ToolsShare.Nvl(item.Com_Id_Lsn_Day, 0M);
                objEduLessonsTime.Lsn_Time = ToolsShare.Nvl(item.Lsn_Time, "").Replace(":", string.Empty);
                objLstEduLessonsTime.Add(objEduLessonsTime);
            }

            // Any teacher-account fees flag other than 1, including a missing one, is sent as 0.
            foreach (EduClassesAccTchr item in _ObsEduClassesAccTchr)
            {
                if (ToolsShare.Nvl(item.Tchr_Acc_Fees_Flag, 0) != 1)
                    item.Tchr_Acc_Fees_Flag = 0;
            }

            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            // The save call gets 20-minute send and receive timeouts.
            svcEduClasses.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            svcEduClasses.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            svcEduClasses.SaveCompleted += new EventHandler<EduClassesService.SaveCompletedEventArgs>(Save_Completed);
            // All three lists and the pending deletions go in one call. _ObsFlag reports whether
            // the lesson grid or the payment days were changed on this page.
            svcEduClasses.SaveAsync(objClasses, objLstEduLessonsTime, _ObsEduClassesAcc, _ObsEduClassesAccTchr, _ObsEduClsPaymentDays, _ObsDeletedEntitiesInfo, ToolsShare.Nvl(_ObsFlag, false));
        }

        /// <summary>
        /// A positive presence count blocks the change that asked for it. For "CMB", the state
        /// combo returns to _ComIdClassState and WaitingState is shown. For "DATE", the start date
        /// returns to the saved value with _FirstTime at 0, so that reset is swallowed, and
        /// HavePresence is shown.
        /// </summary>
        void GetClassesPresenceCount_Completed(object sender, EduClassesService.GetClassesPresenceCountCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result.FirstOrDefault());
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            if (ToolsShare.Nvl(e.Result, 0) > 0)
            {
                if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "CMB".ToUpper())
                {
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.WaitingState, Buttons.Ok);
                    cmbComIdClassState.SelectedValue = ToolsShare.Nvl(_ComIdClassState, 268M);
                }
                else if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "DATE")
                {
                    _FirstTime = 0;
                    dtpClsStartDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Start_Date), "");
                    messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.HavePresence, Buttons.Ok);
                }
                else
                    btnCancel.Focus();
                return;
            }
            else if (ToolsShare.Nvl(e.UserState, "").ToUpper() == "DATE" && ToolsShare.Nvl(_ObsLessons_Commons.Count, 0) > 0)
            {
                messageBox.Closed += new EventHandler((sender1, e1) =>
                {
                    if (messageBox.DialogResult == true)
                    {
                        foreach (Lessons_Commons item in _ObsLessons_Commons)
                            if (ToolsShare.Nvl(item.Lsn_Id, 0M) != 0)
                            {
                                DeletedEntityInfo objectDE = new DeletedEntityInfo();
                                objectDE.EntityName = "EduLessonsTime";
                                objectDE.ColumnName = "Lsn_Id";
                                objectDE.ColumnData = ToolsShare.Nvl(item.Lsn_Id, 0M);
                                _ObsDeletedEntitiesInfo.Add(objectDE);
                            }
                        _ObsLessons_Commons.Clear();
                        dg1.ItemsSource = _ObsLessons_Commons;
                        _EnableBtnFields = true;
                        sv1.IsEnabled = true;
                        btnAddRow.IsEnabled = true;
                    }
                    else
                    {
                        _FirstTime = 0;
                        dtpClsStartDate.Text = ToolsShare.Nvl(Tools.Char_To_Date(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Start_Date), "");
                    }
                });
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DischargeDGLsn, Buttons.YesNo);

            }
        }

        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            FloatingWindowHosted.Close();
        }

        void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += new EventHandler(messageBox_Closed);
            messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.YesNoCancel);
        }
        #region btnClassesAccTchr_Click
        /// <summary>
        /// Opens the teacher-account editor in a 700 by 400 floating window for the current class,
        /// course and teacher. The window's Closed event is forwarded to the editor's Event_Closed,
        /// and the editor's own Closed event brings the results back to ClsAccTchr_Closed.
        /// </summary>
        void btnClassesAccTchr_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
            pgEduClassesAccTchr frm = new pgEduClassesAccTchr(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M),
                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Tchr_Id, 0M),
                "CLS");
            frm.Closed += new EventHandler(ClsAccTchr_Closed);
            floatingWindowHosted.Closed += new EventHandler(frm.Event_Closed);
            floatingWindowHosted.rootGrid.Children.Add(frm);
            floatingWindowHosted.Height = 400;
            floatingWindowHosted.Width = 700;
            frm.FloatingWindowHosted = floatingWindowHosted;
            frm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindowHosted);
            floatingWindowHosted.Show();
        }

        /// <summary>
        /// On OK, the local list is replaced with the editor's list and every row it reports as
        /// removed is queued as an EduClassesAccTchr deletion. A cancelled editor changes nothing.
        /// </summary>
        void ClsAccTchr_Closed(object sender, EventArgs e)
        {
            pgEduClassesAccTchr frmeduc = sender as pgEduClassesAccTchr;
            DeletedEntityInfo objectDE = new DeletedEntityInfo();

            if (frmeduc.DialogResult == true)
            {
                _ObsEduClassesAccTchr.Clear();
                foreach (EduClassesAccTchr item in frmeduc.ReValueDicCls["EduClassesAccTchr"])
                    _ObsEduClassesAccTchr.Add(item);

                foreach (EduClassesAccTchr item in frmeduc.ReValueDicCls["DellEduClassesAccTchr"])
                {
                    objectDE = new DeletedEntityInfo();
                    objectDE.EntityName = "EduClassesAccTchr";
                    objectDE.ColumnName = "Cls_Acc_Tchr_Id";
                    objectDE.ColumnData = ToolsShare.Nvl(item.Cls_Acc_Tchr_Id, 0M);
                    _ObsDeletedEntitiesInfo.Add(objectDE);
                }
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        /// <summary>
        /// Runs only once loading has armed _FirstTime. Choosing state 2000 asks for the presence
        /// count with "CMB", and the answer may undo the choice. Choosing 2002 asks for the number
        /// of students. Other states start no request.
        /// </summary>
        void CmbComIdClassState_OnSelectionChanged(object vSender, SelectionChangedEventArgs vE)
        {
            if (_FirstTime == 0)
                return;
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            if (ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0M) == 2000M)
            {

                svcEduClasses.GetClassesPresenceCountCompleted += new EventHandler<EduClassesService.GetClassesPresenceCountCompletedEventArgs>(GetClassesPresenceCount_Completed);
                svcEduClasses.GetClassesPresenceCountAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M), "CMB");
            }
            else if (ToolsShare.Nvl(cmbComIdClassState.SelectedValue, 0M) == 2002M)
            {
                svcEduClasses.GetNumOfStdCompleted += new EventHandler<EduClassesService.GetNumOfStdCompletedEventArgs>(GetNumOfStd_Completed);
                svcEduClasses.GetNumOfStdAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M));

            }
        }

        /// <summary>
        /// Warns with LessThenMinNumOfStd when the class has fewer students than the course
        /// minimum. The chosen state is kept.
        /// </summary>
        void GetNumOfStd_Completed(object sender, EduClassesService.GetNumOfStdCompletedEventArgs e)
        {
            try
            {
                string msg = Tools.IsErrorEntity(e.Result);
                if (msg != "CONTINUE")
                {
                    MybusyIndicator.IsBusy = false;
                    MessageBoxPopUp.Show(msg);
                    return;
                }
            }
            catch
            {
                MybusyIndicator.IsBusy = false;
            }
            if (ToolsShare.Nvl(e.Result, 0) < ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Min_Num_Of_Students, 0))
            {
                MessageBoxPopUp messageBox = new MessageBoxPopUp();
                messageBox.Show(RENVAREXMessages.Alert, RENVAREXMessages.LessThenMinNumOfStd, Buttons.Ok);
            }
        }

        #region btnClassesAcc_Click
        /// <summary>
        /// Opens the account editor the same way, for the current class and level-two course.
        /// </summary>
        void btnClassesAcc_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
            pgEduClassesAcc frm = new pgEduClassesAcc(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M),
                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M),
                "CLS");
            frm.Closed += new EventHandler(ClsAcc_Closed);
            floatingWindowHosted.Closed += new EventHandler(frm.Event_Closed);
            floatingWindowHosted.rootGrid.Children.Add(frm);
            floatingWindowHosted.Height = 400;
            floatingWindowHosted.Width = 700;
            frm.FloatingWindowHosted = floatingWindowHosted;
            frm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindowHosted);
            floatingWindowHosted.Show();
        }

        /// <summary>
        /// On OK, the account list is replaced with the editor's list and every removed row is
        /// queued as an EduClassesAcc deletion keyed by Cls_Acc_Id.
        /// </summary>
        void ClsAcc_Closed(object sender, EventArgs e)
        {
            pgEduClassesAcc frmeduc = sender as pgEduClassesAcc;
            DeletedEntityInfo objectDE = new DeletedEntityInfo();
            if (frmeduc.DialogResult == true)
            {
                _ObsEduClassesAcc.Clear();
                foreach (EduClassesAcc item in frmeduc.ReValueDicCls["EduClassesAcc"])
                    _ObsEduClassesAcc.Add(item);
                foreach (EduClassesAcc item in frmeduc.ReValueDicCls["DellEduClassesAcc"])
                {
                    objectDE = new DeletedEntityInfo();
                    objectDE.EntityName = "EduClassesAcc";
                    objectDE.ColumnName = "Cls_Acc_Id";
                    objectDE.ColumnData = ToolsShare.Nvl(item.Cls_Acc_Id, 0M);
                    _ObsDeletedEntitiesInfo.Add(objectDE);
                }
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }
        #endregion

        #region cmbCrsLevel2_SelectionChanged & cmbCrsLevel1_SelectionChanged
        /// <summary>
        /// Both course combos lead into CantChangL1L2MainCls once _FirstTime is armed. The string
        /// tells its callback which combo changed.
        /// </summary>
        void cmbCrsLevel2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
                return;
            CantChangL1L2MainCls("L2");
        }
        void cmbCrsLevel1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
                return;
            CantChangL1L2MainCls("L1");
        }
        #endregion

        /// <summary>
        /// Opens the payment-days editor in a 400 by 300 window for the class, the course and the
        /// course's lesson count.
        /// </summary>
        void btnEduClsPaymentDays_Click(object sender, RoutedEventArgs e)
        {
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            FloatingWindow1 floatingWindowHosted = new FloatingWindow1();
            pgEduClsPaymentDays frm = new pgEduClsPaymentDays(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M),
                ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Crs_Id_L2, 0M), ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Num_Of_Lsn, 0));
            frm.Closed += new EventHandler(ClsPaymentDays_Closed);
            floatingWindowHosted.Closed += new EventHandler(frm.Event_Closed);
            floatingWindowHosted.rootGrid.Children.Add(frm);
            floatingWindowHosted.Height = 300;
            floatingWindowHosted.Width = 400;
            frm.FloatingWindowHosted = floatingWindowHosted;
            frm.FloatingWinHst = FloatingWinHst;
            FloatingWinHst.Add(floatingWindowHosted);
            floatingWindowHosted.Show();
        }

        /// <summary>
        /// On OK, the payment-day list is replaced and removed rows are queued as EduClsPaymentDays
        /// deletions. _ObsFlag is also set so the save reports a local change.
        /// </summary>
        void ClsPaymentDays_Closed(object sender, EventArgs e)
        {
            pgEduClsPaymentDays frm = sender as pgEduClsPaymentDays;
            DeletedEntityInfo objectDE = new DeletedEntityInfo();
            if (frm.DialogResult == true)
            {
                _ObsFlag = true;
                _ObsEduClsPaymentDays.Clear();
                foreach (EduClsPaymentDays item in frm.ReValueDic["EduClsPaymentDays"])
                    _ObsEduClsPaymentDays.Add(item);
                foreach (EduClsPaymentDays item in frm.ReValueDic["DellEduClsPaymentDays"])
                {
                    objectDE = new DeletedEntityInfo();
                    objectDE.EntityName = "EduClsPaymentDays";
                    objectDE.ColumnName = "Cls_Pay_Days_Id";
                    objectDE.ColumnData = ToolsShare.Nvl(item.Cls_Pay_Days_Id, 0M);
                    _ObsDeletedEntitiesInfo.Add(objectDE);
                }
            }
            MybusyIndicator.IsBusy = false;
            tabOrder.FocusOnCurrentControl();
        }


        #region dtpClsStartDate
        /// <summary>
        /// The first change after _FirstTime is reset to 0 only re-arms the flag, which is how
        /// loads and restores set the date without side effects. Any later change asks the service
        /// for the class's presence count with user state "DATE".
        /// </summary>
        void dtpClsStartDate_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_FirstTime == 0)
            {
                _FirstTime = 1;
                return;
            }
            EduClassesService.svcEduClassesClient svcEduClasses = RenvarexWcfFactory.Create<EduClassesService.svcEduClassesClient>();
            svcEduClasses.GetClassesPresenceCountCompleted += new EventHandler<EduClassesService.GetClassesPresenceCountCompletedEventArgs>(GetClassesPresenceCount_Completed);
            svcEduClasses.GetClassesPresenceCountAsync(ToolsShare.Nvl(_OneClasses_Courses_Locations_Teachers_Commons.Cls_Id, 0M), "DATE");
        }
        #endregion
    }
}
