/*
 * Edits one HR course record in a page hosted inside a floating window. The constructor takes a
 * course id: a nonzero id starts an asynchronous fetch from the employees WCF service that fills
 * the text boxes, while null or 0 starts from an empty record. Saving checks the name for the
 * current language, builds a new record from the text boxes and sends it to the same service. The
 * host must set FloatingWindowHosted before saving, because a successful save sets DialogResult
 * and closes that window.
 */
using System;
using SilverFlow.Controls;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.Controls;
using System.Windows.Browser;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Utilities;
using System.Threading.Tasks;
using System.ServiceModel;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrCourses : Page
    {
        #region Properties

        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Window that holds this page; btnSave_Click closes it after a successful save, so the
        /// creator assigns it right after construction.
        /// </summary>
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        private bool _DialogResult;
        /// <summary>
        /// Has no setter and only turns true when the service returns a saved record.
        /// </summary>
        public bool DialogResult
        {
            get { return _DialogResult; }
        }
        private RefBool _TextChangedFlag = new RefBool(false);
        public EventHandler OpenScreenFromMainProject = null;
        private string _ScreenPerm = "mnuVacClass";
        private TabInexOrder tabOrder = new TabInexOrder();
        private FloatingWindow1 _FloatingWindowHosted = null;
        private HrCourses _HrCourses;
        /// <summary>
        /// Null or 0 means a new course. A positive value is sent with the record on save, and on
        /// load it is replaced by the id the service returns.
        /// </summary>
        private decimal? _HrCourseId = null;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;

        #endregion

        public pgHrCourses(decimal? vHrCourseId)
        {
            _HrCourseId = vHrCourseId;
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // Nvl maps a null id to 0, so null and 0 both take the new-record branch.
            // GetHrCourseData is async void and is not awaited, so the tool tips, validation and
            // tab order below are set up before its data arrives.
            if (ToolsShare.Nvl(_HrCourseId, 0m) != 0)
            {
                GetHrCourseData();
            }
            else
            {
                _HrCourses = new HrCourses();
            }
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private async void GetHrCourseData()
        {
            this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            this.MybusyIndicator.IsBusy = true;
            var svcClient = RenvarexWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
            try
            {
                // FromAsync wraps the service's Begin/End pair in a task and passes _HrCourseId as
                // the single argument, so the rest of the method runs once EndGetHrCourse returns.
                _HrCourses = await Task.Factory.FromAsync<decimal?, HrCourses>(
                    svcClient.BeginGetHrCourse,
                    svcClient.EndGetHrCourse,
                    _HrCourseId,
                    TaskCreationOptions.None);
                if (_HrCourses != null)
                {
                    _HrCourseId = ToolsShare.Nvl(_HrCourses.Hr_Course_Id, 0m);
                    this.txtHrCourseNum.Text = ToolsShare.Nvl(_HrCourses.Hr_Course_Num, "");
                    this.txtHrCourseNameA.Text = ToolsShare.Nvl(_HrCourses.Hr_Course_Name_A, "");
                    this.txtHrCourseNameE.Text = ToolsShare.Nvl(_HrCourses.Hr_Course_Name_E, "");
                    this.txtHrCourseHours.Text = ToolsShare.Nvl(_HrCourses.Hr_Course_Hours, "");
                    this.txtHrCourseDays.Text = ToolsShare.Nvl(_HrCourses.Hr_Course_Days, "");
                }
            }
            catch (FaultException<RENVAREXServerExceptions> err)
            {
                MessageBoxPopUp.Show(err.Message);
                // Disabling Save after a failed load keeps the empty boxes from being sent as this
                // course.
                this.btnSave.IsEnabled = false;
            }
            catch (Exception err)
            {
                MessageBoxPopUp.Show(err.Message);
                this.btnSave.IsEnabled = false;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }
        #region ValidationAndToolTips

        /// <summary>
        /// Both name boxes get a not-null-on-save rule, but btnSave_Click raises it only for the
        /// box of the current language, so only one name is required.
        /// </summary>
        void MyValidation()
        {
            CustomValidation myValidation = new CustomValidation();
            this.txtHrCourseNameA.SetValidation(myValidation, ValidationType.NotNullOnSave);
            this.txtHrCourseNameE.SetValidation(myValidation, ValidationType.NotNullOnSave);
        }

        void MyToolTips()
        {
            System.Windows.Controls.ToolTipService.SetToolTip(btnSave, RENVAREXMessages.btnSave);
        }
        #endregion

        #region Events
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // If the language is neither Arabic nor English, no name check is raised and only
            // errors already on display can block the save.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtHrCourseNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtHrCourseNameE.RaiseValidationError();
            }
            // HasDisplayedErrors counts the error raised just above as well as any already shown;
            // any of them stops the save before the service is called.
            if (this.validationSummary.HasDisplayedErrors) return;

            HrCourses HrCourses = new HrCourses();
            // The id is copied only when positive. For example, _HrCourseId 42 sends Id 42, while
            // null or 0 leaves the record's id unset.
            if (ToolsShare.Nvl(_HrCourseId, 0m) > 0)
            {
                HrCourses.Hr_Course_Id = ToolsShare.Nvl(_HrCourseId, 0m);
            }
            HrCourses.Hr_Course_Num = ToolsShare.Nvl(this.txtHrCourseNum.Text, "");
            HrCourses.Hr_Course_Name_A = ToolsShare.Nvl(this.txtHrCourseNameA.Text, "");
            HrCourses.Hr_Course_Name_E = ToolsShare.Nvl(this.txtHrCourseNameE.Text, "");
            HrCourses.Hr_Course_Hours = ToolsShare.Nvl(this.txtHrCourseHours.Text, 0);
            HrCourses.Hr_Course_Days = ToolsShare.Nvl(this.txtHrCourseDays.Text, 0);

            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            this.MybusyIndicator.IsBusy = true;
            var svcClient = RenvarexWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
            try
            {
                HrCourses HrCourseResult = await Task.Factory.FromAsync<HrCourses, HrCourses>(
                    svcClient.BeginSaveHrCourse,
                    svcClient.EndSaveHrCourse,
                    HrCourses,
                    TaskCreationOptions.None);

                // A null reply counts as a failed save: the window stays open with the user's
                // input, and DialogResult stays false.
                if (HrCourseResult == null)
                {
                    MessageBoxPopUp.Show("Error in Saving");
                    return;
                }

                _DialogResult = true;
                // Closing raises the window's Closed event, which the search page uses to rebind
                // its grid.
                this.FloatingWindowHosted.Close();
            }
            catch (FaultException<RENVAREXServerExceptions> err)
            {
                MessageBoxPopUp.Show(err.Message);
            }
            catch (Exception err)
            {
                MessageBoxPopUp.Show(err.Message);
            }
            finally
            {
                // The window is closed with DialogResult true only after a successful save.
                this.MybusyIndicator.IsBusy = false;
            }
        }
        #endregion

        #region TabOrder
        void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.txtHrCourseNum, "");
            tabOrder.ControlLstAdd(this.txtHrCourseNameA, "");
            tabOrder.ControlLstAdd(this.txtHrCourseNameE, "");
            tabOrder.ControlLstAdd(this.txtHrCourseHours, "");
            tabOrder.ControlLstAdd(this.txtHrCourseDays, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            tabOrder.ControlLstAdd(this.txtHrCourseNum, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion

        private void validationSummary_FocusingInvalidControl(object sender, FocusingInvalidControlEventArgs e)
        {

        }
    }
}
