/*
 * Loads, edits and saves one vacation class record through the employees web service. When the
 * constructor gets a nonzero id it shows the busy indicator and fetches that record
 * asynchronously, and GetHrVacClassesById_Completed copies it into the text boxes. btnSave_Click
 * validates the name field for the current language, builds a fresh HrVacClasses from the form and
 * sends it. SaveHrVacClasses_Completed then sets DialogResult and closes the hosting floating
 * window, so the host must assign FloatingWindowHosted before the page can save.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgVacClass : Page
    {
        #region Global Variables ...
        /// <summary>
        /// Public so the code that opens this page can set it; nothing in this page reads it.
        /// </summary>
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;

        /// <summary>
        /// Becomes true only after a save returns a nonzero result; the host reads it through
        /// DialogResult after the window closes.
        /// </summary>
        bool _DialogResult;
        public EventHandler OpenScreenFromMainProject;
        RefBool _TextChangedFlag = new RefBool(false);
        string _ScreenPerm = "mnuVacClass";
        FloatingWindow1 _FloatingWindowHosted;

        HrVacClasses _HrVacClass;
        /// <summary>
        /// Holds the id passed to the constructor and is overwritten with the id from the loaded
        /// record. btnSave_Click copies it into the saved entity only when it is above zero.
        /// </summary>
        decimal? _VacClassId;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        TabInexOrder tabOrder = new TabInexOrder();
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        public bool DialogResult
        {
            get
            {
                return _DialogResult;
            }
        }
        #endregion

        #region Constructor ...
        public pgVacClass(decimal vVacClassId)
        {
            _VacClassId = vVacClassId;
            _Lng = CommonValues.Lng;

            InitializeComponent();

            // An id of zero skips the load, so the form opens empty; saving then sends an entity
            // with no Vac_Class_Id set.
            if (_VacClassId.Nvl(decimal.Zero) != 0)
            {
                this.MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
                MybusyIndicator.IsBusy = true;

                HrEmployeesService.svcEmployeesClient _EmployeesClient = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                _EmployeesClient.GetHrVacClassesByIdCompleted += new EventHandler<HrEmployeesService.GetHrVacClassesByIdCompletedEventArgs>(GetHrVacClassesById_Completed);
                _EmployeesClient.GetHrVacClassesByIdAsync(_VacClassId.Nvl(decimal.Zero));
            }

            // Tooltips, validation and tab order are set up right away, without waiting for the
            // async load.
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        #endregion

        private void GetHrVacClassesById_Completed(object sender, HrEmployeesService.GetHrVacClassesByIdCompletedEventArgs e)
        {
            // On error, cancellation or a null result the text boxes stay as they are, but the
            // busy indicator is still cleared below.
            if (e.Error == null && !e.Cancelled && e.Result != null)
            {
                _HrVacClass = e.Result;
                // Keeps the id the service returned, which is the one the next save will use.
                _VacClassId=  _HrVacClass.Vac_Class_Id.Nvl(decimal.Zero);

                this.txtVacClassNameA.Text = e.Result.Vac_Class_Name_A.Nvl("");
                this.txtVacClassNameE.Text = e.Result.Vac_Class_Name_E.Nvl("");
                this.txtAnnualVac.Text = e.Result.Annual_Vac.Nvl("");
                this.txtSickVac.Text = e.Result.Sick_Vac.Nvl("");
                this.txtHospitalVac.Text = e.Result.Hospital_Vac.Nvl("");
                this.txtLeavingHours.Text = e.Result.Leaving_Hours.Nvl("");
            }
            MybusyIndicator.IsBusy = false;
        }

        #region Object Validation ...
        private void MyValidation()
        {
            CustomValidation cVal = new CustomValidation();
            this.txtVacClassNameA.SetValidation(cVal, ValidationType.NotNullOnSave);
            this.txtVacClassNameE.SetValidation(cVal, ValidationType.NotNullOnSave);
        }
        #endregion

        #region ToolTips ...
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(this.btnSave, RENVAREXMessages.btnSave);
        }
        #endregion

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Only the name box for the current language is checked. If the language is neither
            // Arabic nor English, no error is raised here.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.txtVacClassNameA.RaiseValidationError();
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                this.txtVacClassNameE.RaiseValidationError();
            }

            // The save stops if the validation summary shows any error, including ones raised by
            // earlier actions.
            if (validationSummary.HasDisplayedErrors)
                return;

            // This local shadows the _HrVacClass field, so the save sends only what is on the
            // form, not the record loaded earlier.
            HrVacClasses _HrVacClass =new HrVacClasses();

            if (_VacClassId.Nvl(decimal.Zero) > 0)
            {
                _HrVacClass.Vac_Class_Id = _VacClassId.Nvl(decimal.Zero);
            }
            _HrVacClass.Vac_Class_Name_A = this.txtVacClassNameA.Text.Nvl("");
            _HrVacClass.Vac_Class_Name_E =this.txtVacClassNameE.Text.Nvl("");
            _HrVacClass.Annual_Vac = this.txtAnnualVac.Text.Nvl(0.0);
            _HrVacClass.Sick_Vac = this.txtSickVac.Text.Nvl(0.0);
            _HrVacClass.Hospital_Vac = this.txtHospitalVac.Text.Nvl(0.0);
            _HrVacClass.Leaving_Hours = this.txtLeavingHours.Text.Nvl(0.0);



            this.MybusyIndicator.BusyContent = RENVAREXMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            HrEmployeesService.svcEmployeesClient _EmployeesClient = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            _EmployeesClient.SaveHrVacClassesCompleted += new EventHandler<HrEmployeesService.SaveHrVacClassesCompletedEventArgs>(SaveHrVacClasses_Completed);
            _EmployeesClient.SaveHrVacClassesAsync(_HrVacClass);
        }
        void SaveHrVacClasses_Completed(object sender, HrEmployeesService.SaveHrVacClassesCompletedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = false;

            // A result of zero, after Nvl, counts as a failed save: the message shows and the
            // window stays open.
            if (e.Result.Nvl(decimal.Zero) == 0)
            {
                MessageBoxPopUp.Show("Error in Saving");
                return;
            }

            _DialogResult = true;
            this.FloatingWindowHosted.Close();
        }
        #region Ordering Tab
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;

            // Controls are registered in the order the Tab key should visit them, starting with
            // the Arabic name box.
            tabOrder.ControlLstAdd(this.txtVacClassNameA, "");
            tabOrder.ControlLstAdd(this.txtVacClassNameE, "");
            tabOrder.ControlLstAdd(this.txtAnnualVac, "");
            tabOrder.ControlLstAdd(this.txtSickVac, "");
            tabOrder.ControlLstAdd(this.txtHospitalVac, "");
            tabOrder.ControlLstAdd(this.txtLeavingHours, "");
            tabOrder.ControlLstAdd(this.btnSave, "");
            // After btnSave, the Arabic name box is added a second time with the "#1" tag, and the
            // counter is then stepped back by one.
            tabOrder.ControlLstAdd(txtVacClassNameA, "#1");
            tabOrder.TabOderedCount -= 1;
        }
        #endregion
    }
}
