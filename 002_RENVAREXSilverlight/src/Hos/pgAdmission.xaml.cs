/*
 * Drives a hospital patient admission form: it loads lookup combos, then either an existing
 * patient with its doctor list and insurance contract, or a blank patient numbered from the
 * server, and saves everything back in one service call. Each step is asynchronous: the combo
 * callback starts the patient load, and the patient callback starts the contract load, so data
 * binds only after the combo items exist. The patient, the doctor row being edited and the
 * contract are held in fields bound to the panels sp0 (or the whole LayoutRoot), sv1 and sv2.
 * Search pop-ups and number lookups write doctors, diseases and insurers into those same objects.
 * On a successful save the page closes whichever floating or child window hosts it and raises
 * Closed once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SilverFlow.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Silverlight.HosHospitalService4;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Silverlight.Search;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgAdmission : Page
    {
        public FloatingWindowHost FloatingWinHst;    //canves host
        private ObservableCollection<HosPatients> _lstPatients;
        private ObservableCollection<HosDrTypes> _lstDrTypes;
        private ObservableCollection<HosPatientDoctores> _lstPatientDoctores;
        /// <summary>
        /// Doctor row currently shown in panel sv1; btnAddRow_Click commits it to
        /// _lstPatientDoctores and ClearPatientDoctoer replaces it with a fresh instance.
        /// </summary>
        private HosPatientDoctores _PatientDoctore;
        private HosPatients _HosPatient;
        private HosInsContract _HosInsContract;
        /// <summary>
        /// Holds the number returned by GetMaxNum; it is written as text into P_Num of a new
        /// patient.
        /// </summary>
        private int _PNum;
        /// <summary>
        /// Patient id; zero sends loadPatient down the new-patient path and makes loadPatientBasic
        /// do nothing. It is also copied into the contract on save and into each doctor row as it
        /// is added.
        /// </summary>
        private decimal? _PId = 0;
        /// <summary>
        /// Grid position being edited: -1 means btnAddRow_Click appends a new row, any other value
        /// means it overwrites the row at that index and then resets to -1.
        /// </summary>
        private int rowIndex = -1;
        private decimal? _DrId = null;
        private decimal? _DisId = null;
        private int? _FundFlag = null;
        decimal _InsId = 0;
        TabInexOrder tabOrder = new TabInexOrder();
        private bool _IsWindowStillOpen;
        int _MybusyIndicatorCount = 0;
        RENVAREXLaneguage _Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        ConnectScrolls _ScrollViewConnect;
        /// <summary>
        /// Tells the shared insurance search callback which fields to fill: 1 for the insurance
        /// company, any other value for the on-behalf company. It keeps its last value between
        /// searches.
        /// </summary>
        private int _Mode = 0;
        public event System.EventHandler SubmitClicked;
        public event System.EventHandler Closed;
        /// <summary>
        /// Guard so the Closed event fires at most once, whether closing starts from the host
        /// window or from MethodClosed.
        /// </summary>
        public bool IsClosed = false;

        /// <summary>
        /// Set to true only after a save the server reports as "Ok".
        /// </summary>
        public bool? DialogResult
        {
            get;
            set;
        }

        #region ChildWindow,FloatingWindow
        ChildWindow _ChildWindowHosted;
        public ChildWindow ChildWindowHosted
        {
            get { return _ChildWindowHosted; }
            set { _ChildWindowHosted = value; }
        }
        
        /// <summary>
        /// Closes the hosting window, preferring the child window when both are set; it sets no
        /// dialog result and raises Closed only if the host's own close handler calls Event_Closed.
        /// </summary>
        public void CancelButton_Click()
        {
            if (ChildWindowHosted != null) //childwindow
            {
                ChildWindowHosted.Close();
            }
            else if (FloatingWindowHosted != null) //FloatingWindow
            {
                FloatingWindowHosted.Close();
            }
        }
        /// <summary>
        /// Meant to be attached to the host window's close event; it raises Closed once and sets
        /// IsClosed so MethodClosed cannot raise it again.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (IsClosed == false && Closed != null)
            {
                IsClosed = true;
                Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Closes the host after a save: a floating window is closed directly, while a child window
        /// gets vDialogResult, and in both cases Closed is raised unless IsClosed already shows it
        /// was.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (FloatingWindowHosted != null)
            {
                FloatingWindowHosted.Close();
                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
            else if (ChildWindowHosted != null)
            {
                // Setting DialogResult on a Silverlight ChildWindow also closes it, so no separate
                // Close call is made here.
                ChildWindowHosted.DialogResult = vDialogResult;
                if (IsClosed == false && Closed != null)
                {
                    IsClosed = true;
                    Closed(this, new RoutedEventArgs());
                }
            }
        }
        
        FloatingWindow1 _FloatingWindowHosted;
        public FloatingWindow1 FloatingWindowHosted
        {
            get { return _FloatingWindowHosted; }
            set { _FloatingWindowHosted = value; }
        }
        #endregion
     
        /// <summary>
        /// vPId of zero opens a blank new patient; any other value loads that patient. Permissions
        /// are reused from the "pgPatient" screen setting.
        /// </summary>
        public pgAdmission(decimal vPId)
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();
            _IsWindowStillOpen = true;
            _PId = vPId;
            _ScreenPerm = "pgPatient";

            // Arabic lays the page out right to left; English, left to right. Other languages keep
            // the XAML default.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
            }
            // Permission and language settings load asynchronously; GetPerm_Completed later
            // applies them and makes the page visible.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The save-layout button stays hidden until btnSetting_Click. Index 0 of the combo
            // (current setting) and 1 (original setting) is the value later passed to
            // SaveScreenSetting.
            btnScreenSetting.Visibility = Visibility.Collapsed;
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until permissions arrive, and the busy indicator runs
            // until a patient or contract callback clears it.
            LayoutRoot.Opacity = 0;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            lock (this)
            {
                // GetComboes only starts a request; the patient load begins from its callback, so
                // combos are filled before patient values bind to them.
                GetComboes();
                loadLstDrTypes();
            }
            txtPNameA.Focus();
            MyToolTips();
            MyValidation();
            TabOrder();
        }

        private void loadLstDrTypes()
        {
        }

        private void ListAllDrTypes_Completed(object sender, ListAllDrTypesCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Builds one batched lookup request. Each entry carries a key that
        /// FillComboEntity_Completed uses to pick its items, which is why HOS_DEGREES appears three
        /// times under three keys, one for each degree combo.
        /// </summary>
        void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> lstCT = new ObservableCollection<ComboEntityParameter>();
            lstCT.Add(Tools.AddCombo("GEN_COMMONS", "Com_Id", "Com_Name_A", "GENDER", "COM_TYPE_ID=3"));
            lstCT.Add(Tools.AddCombo("GEN_COUNTRIES", "COUNTRY_ID", "COUNTRY_Name_A"));
            lstCT.Add(Tools.AddCombo("HOS_DR_TYPES", "DR_TYPE_ID", "DR_TYPE_NAME_A"));
            lstCT.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A", "HOS_CALC_DEGREES"));
            lstCT.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A", "HOS_REQ_DEGREES"));
            lstCT.Add(Tools.AddCombo("HOS_DEGREES", "DEG_ID", "DEG_NAME_A", "HOS_DEGREES"));
            lstCT.Add(Tools.AddCombo("HOS_ROOMS", "ROM_ID", "ROM_NAME_A"));
            lstCT.Add(Tools.AddCombo("HOS_SECTIONS", "SCTN_ID", "SCTN_NAME_A"));
            MybusyIndicator.IsBusy = true;
            svcFillComboEntityClient svcCT = HitWcfFactory.Create<svcFillComboEntityClient>();
            svcCT.FillComboEntityCompleted += new EventHandler<FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcCT.FillComboEntityAsync(lstCT);
        }
        /// <summary>
        /// Fills every combo from the single batched result, then starts loadPatient. Any exception
        /// is rethrown unchanged.
        /// </summary>
        void FillComboEntity_Completed(object sender, FillComboEntityCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<ComboEntity> lst = e.Result;
                Tools.PrepareCombo(cmbComIdGender, lst, "GENDER");
                Tools.PrepareCombo(cmbCountryIdNat, lst, "GEN_COUNTRIES");
                Tools.PrepareCombo(sv1cmbDrType, lst, "HOS_DR_TYPES");
                Tools.PrepareCombo(sp2cmbDegCalcId, lst, "HOS_CALC_DEGREES");
                Tools.PrepareCombo(sp2cmbDegReqId, lst, "HOS_REQ_DEGREES");
                Tools.PrepareCombo(sp1cmbDegId, lst, "HOS_DEGREES");
                Tools.PrepareCombo(sp2cmbRomId, lst, "HOS_ROOMS");
                Tools.PrepareCombo(sp2cmbSctnId, lst, "HOS_SECTIONS");
                loadPatient();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Rebinds the grid to the current list object, needed whenever _lstPatientDoctores is
        /// replaced by a new collection.
        /// </summary>
        private void loadDg1()
        {
            dg1.ItemsSource = _lstPatientDoctores;
        }
        /// <summary>
        ///يرجع جميع اطباء المستفيد 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ListPatientDoctoresByPId_Completed(object sender, ListPatientDoctoresByPIdCompletedEventArgs e)
        {
            try
            {
                // Both branches leave a non-null collection, so btnAddRow_Click can always append
                // to it.
                if (e.Result.Count > 0)
                {
                    _lstPatientDoctores = e.Result;
                }
                else
                {
                    _lstPatientDoctores = new ObservableCollection<HosPatientDoctores>();
                }
                loadDg1();
            }
            catch(Exception)
            {
                throw;
            }
        }


        /// <summary>
        ///يرجع بيانات المريض 
        /// </summary>
        private void loadPatient()
        {
            // Chooses between loading an existing patient and preparing a new one, based on _PId.
            svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
            if (_PId != 0)
            {
                svcHos.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Completed);
                // Patient and doctor list are requested in parallel on the same client, and their
                // callbacks may arrive in either order.
                svcHos.GetPatientByPIdAsync(ToolsShare.Nvl(_PId, decimal.Zero));
                svcHos.ListPatientDoctoresByPIdCompleted += new EventHandler<ListPatientDoctoresByPIdCompletedEventArgs>(ListPatientDoctoresByPId_Completed);
                svcHos.ListPatientDoctoresByPIdAsync(ToolsShare.Nvl(_PId, decimal.Zero));
            }
            else
            {
                // New patient: asks the server for a number from HOS_PATIENTS.P_NUM and shows an
                // empty doctor grid at once.
                svcHos.GetMaxNumCompleted += new EventHandler<GetMaxNumCompletedEventArgs>(GetMaxNum_Completed);
                svcHos.GetMaxNumAsync("HOS_PATIENTS", "P_NUM");
                _lstPatientDoctores = new ObservableCollection<HosPatientDoctores>();
                loadDg1();
            }
            // Runs right away, before any callback, so sv1 starts with an empty doctor row and no
            // doctor type selected.
            ClearPatientDoctoer();
        }
        /// <summary>
        /// NewPatient must run before P_Num is set because it replaces _HosPatient; a result of 125
        /// ends up as P_Num "125" on the new object.
        /// </summary>
        void GetMaxNum_Completed(object sender, GetMaxNumCompletedEventArgs e)
        {
            _PNum = ToolsShare.Nvl(e.Result, 0);
            NewPatient();
            _HosPatient.P_Num = _PNum.ToString();

            loadDg1();
            MybusyIndicator.IsBusy = false;
        }
        /// <summary>
        ///يرجع معلومات المستفيد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GetPatientByPId_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    // Binding the whole LayoutRoot to the patient lets every field inherit it, so
                    // sv1 is then rebound to the doctor row; otherwise its fields would bind to
                    // the patient.
                    _HosPatient = e.Result;
                    LayoutRoot.DataContext = _HosPatient;
                    if (_PatientDoctore == null)
                    {
                        _PatientDoctore = new HosPatientDoctores();
                    }

                    sv1.DataContext = _PatientDoctore;
                    LoadPatientDoctorsData();
                    // The contract load starts only after the patient arrives, and its callback
                    // binds sv2.
                    LoadInsContract();
                }
                else
                {
                    // No patient came back for the id: a blank patient is bound to sp0 only.
                    _HosPatient = new HosPatients();
                    sp0.DataContext = _HosPatient;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clears the busy indicator in every case, including when the exception is
                // rethrown.
                MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// يحصل على تفاصيل عقد المريض
        /// </summary>
        private void LoadInsContract()
        {
            // Uses _PId as it stands when called, so after loadPatientBasic this value is zero.
            svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
            svcHos.ListHosInsContractByPIdCompleted += new EventHandler<ListHosInsContractByPIdCompletedEventArgs>(ListHosInsContractByPId_Completed);
            svcHos.ListHosInsContractByPIdAsync(_PId);
        }
        /// <summary>
        /// يقوم بتعبئة بيانات عقد التأمين
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ListHosInsContractByPId_Completed(object sender, ListHosInsContractByPIdCompletedEventArgs e)
        {
            try
            {
                // With no contract, a new one with an empty HosDegrees is bound so degree bindings
                // and btnSave_Click have an object to fill. With several contracts, only the first
                // is used.
                if (e.Result.Count == 0)
                {
                    _HosInsContract = new HosInsContract();
                    _HosInsContract.HosDegrees = new HosDegrees();
                    sv2.DataContext = _HosInsContract;
                }
                else
                {
                    _HosInsContract = e.Result[0];
                    sv2.DataContext = _HosInsContract;
                }
            }
            catch
            {
                // Any exception here is dropped, and the finally block still clears the busy
                // indicator.
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void LoadPatientDoctorsData()
        {
        }


        /// <summary>
        /// يقوم بتفعيل محتويات الاسم والجنسية والعنوان والتواصل
        /// واذا كانت باسب منتهية فانه يفعل بيانات الباسبور ايضا
        /// </summary>
        /// <param name="vIsEnabled"></param>
        private void EnableFields(bool vIsEnabled)
        {
            // Each field gets the inverse of the argument, so passing true disables the personal
            // fields and false enables them.
            txtPNameA.IsEnabled = !vIsEnabled;
            sp1dtpPBirthDay.IsEnabled = !vIsEnabled;
            cmbComIdGender.IsEnabled = !vIsEnabled;
            txtPCountry.IsEnabled = !vIsEnabled;
            txtPCity.IsEnabled = !vIsEnabled;
            txtPAddress.IsEnabled = !vIsEnabled;
            txtPPhone.IsEnabled = !vIsEnabled;
            txtPMobile.IsEnabled = !vIsEnabled;
            txtPNatNum.IsEnabled = !vIsEnabled;
            cmbCountryIdNat.IsEnabled = !vIsEnabled;
            // Passport fields are toggled only when the end date is not blank and its converted
            // value is less than today's year, month and day joined as text; otherwise they keep
            // their current state.
            if ((ToolsShare.Nvl(ToolsShare.Date_To_Char(dtpPPassportEnd.Text), 0)
                < ToolsShare.Nvl(DateTime.Now.Year + "" + DateTime.Now.Month + "" + DateTime.Now.Day, 0))
                && dtpPPassportEnd.Text.Trim().Length > 0
                )
            {
                txtPPassportNum.IsEnabled = !vIsEnabled;
                dtpPPassportEnd.IsEnabled = !vIsEnabled;
            }
        }
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        ///تنفيذ ملفات التحقق
        /// هذا الجزء يحدد ما هى الحقول التى سيتم فحصها
        /// </summary>
        private void MyValidation()
        {
            // Required-on-save checks go through one CustomValidation instance. The contract dates
            // use delegate-based validators that compare the two pickers with each other.
            CustomValidation CValid = new CustomValidation();
            txtPNum.SetValidation(CValid, ValidationType.NotNullOnSave);
            txtPNameA.SetValidation(CValid, ValidationType.NotNullOnSave);
            sp1dtpPBirthDay.SetValidationDtp(CValid, ValidationType.NotNullOnSave);
            txtPPhone.SetValidation(CValid, ValidationType.NotNullOnSave);
            txtPMobile.SetValidation(CValid, ValidationType.NotNullOnSave);
            txtPNatNum.SetValidation(CValid, ValidationType.NotNullOnSave);
            txtPPassportNum.SetValidation(CValid, ValidationType.NotNullOnSave);

            CustomValidationHIT CValidHIT = new CustomValidationHIT();
            // Each date picker gets its own CustomValidationHIT instance, since each holds its own
            // delegate.
            CValidHIT.customDel = new CustomValidationHIT.CustomDel(sp1dtpPReleaseDate_Validation);
            sp1dtpPReleaseDate.SetValidationDtp(CValidHIT);

            CustomValidationHIT CValidHIT1 = new CustomValidationHIT();
            CValidHIT1.customDel = new CustomValidationHIT.CustomDel(sp1dtpPEndDate_Validation);
            sp1dtpPEndDate.SetValidationDtp(CValidHIT1);
            sp1txtPCarrying.SetValidation(CValid, ValidationType.NotNullOnSave);
            sp1txtInsCarring.SetValidation(CValid, ValidationType.NotNullOnSave);
        }

        public string sp1dtpPReleaseDate_Validation(string vStrValue)
        {
            // Order is checked before emptiness: with a release value of 20240105 and an end value
            // of 20240101, the first check fires. A blank field converts through Nvl with default
            // 0 before it reaches the empty-text check.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPReleaseDate.Text),0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPEndDate.Text),0))
            {
                throw new ValidationException(HITMessages.FromDateGreaterToDate);
            }
            if (sp1dtpPReleaseDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.NotNullOnSave);
            }
            return vStrValue;
        }

        public string sp1dtpPEndDate_Validation(string vStrValue)
        {
            // Same pair of checks as the release-date validator, but the emptiness test looks at
            // the end-date picker.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPReleaseDate.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPEndDate.Text), 0))
            {
                throw new ValidationException(HITMessages.FromDateGreaterToDate);
            }
            if (sp1dtpPEndDate.Text.Trim().Length == 0)
            {
                throw new ValidationException(HITMessages.NotNullOnSave);
            }
            return vStrValue;
        }
        /// <summary>
        /// يعطي تلميحات عند مرور الماوس 
        /// </summary>
        /// 
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);

        }

        void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Applies labels, screen layout and hidden-control permissions before the page is made
            // visible.
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// عند التحرك داخل حقول الشاشة ، يظهر حقل حفظ الترتيب
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// حفظ ترتيب التحرك 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 or 1 from cmbScreenSetting chooses current or original layout; the save
            // button hides again afterwards.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// حقل العمر
        /// </summary>
        /// <param name="vBirthDay"></param>
        private void FillAgeText(myDatePicker vBirthDay)
        {
            // Blank or missing birth date leaves the age boxes unchanged.
            if (vBirthDay == null || ToolsShare.Nvl(vBirthDay.Text, "").Trim() == "")
            {
                return;
            }
            DateTime dtmDat = vBirthDay.SelectedDate.Value;
            // Only months and years are compared. Born in month 9 with today in month 3 and a year
            // gap of 30, months become 3 - 9 + 12 = 6 and years 29. Born in month 2 with today in
            // month 5, the result is 3 months and the full year gap.
            if ((DateTime.Today.Month - dtmDat.Month) >= 0)
            {
                txtPAgeMonth.Text = ToolsShare.Nvl(DateTime.Today.Month - dtmDat.Month, "");
                txtPAgeYear.Text = ToolsShare.Nvl(DateTime.Today.Year - dtmDat.Year, "");
            }
            else
            {
                txtPAgeMonth.Text = ToolsShare.Nvl((DateTime.Today.Month - dtmDat.Month) + 12, "");
                txtPAgeYear.Text = ToolsShare.Nvl((DateTime.Today.Year - dtmDat.Year) - 1, "");
            }
        }

        /// <summary>
        /// عند النقر على حفظ 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Save requires a loaded patient and a name; the contract object is assumed to exist,
            // since NewPatient or the contract callback always sets it.
            if (_HosPatient == null)
            {
                MessageBoxPopUp.Show("_HosPatient == null");
                return;
            }
            if (_HosPatient.P_Name_A == null)
            {
                MessageBoxPopUp.Show(HITMessages.NameNotFound);
                return;
            }
            // The chosen degree is written both to the nested HosDegrees object and to the
            // contract's own Deg_Id.
            if (_HosInsContract.HosDegrees == null)
            {
                HosDegrees v =new HosDegrees();
                v.Deg_Id = ToolsShare.Nvl(sp1cmbDegId.SelectedValue, decimal.Zero);
                _HosInsContract.HosDegrees = v;
            }
            else
            {
                _HosInsContract.HosDegrees.Deg_Id = ToolsShare.Nvl(sp1cmbDegId.SelectedValue, decimal.Zero);
            }
            _HosInsContract.P_Id = _PId;
            _HosInsContract.Deg_Id = ToolsShare.Nvl(sp1cmbDegId.SelectedValue, decimal.Zero);
            // Contract and patient dates are sent as the text form produced by Date_To_Char, not
            // as DateTime values.
            _HosInsContract.Cont_Release_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpPReleaseDate.Text,""));
            _HosInsContract.Cont_End_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(sp1dtpPEndDate.Text,""));
            _HosPatient.Deg_Calc_Id = ToolsShare.Nvl(sp2cmbDegCalcId.SelectedValue, decimal.Zero);
            _HosPatient.Deg_Requir_Id = ToolsShare.Nvl(sp2cmbDegReqId.SelectedValue, decimal.Zero);
            _HosPatient.P_Birthday = ToolsShare.Date_To_Char(sp1dtpPBirthDay.Text);
            _HosPatient.P_Entry_Date = ToolsShare.Date_To_Char(sp2dtpPEntryDate.Text);
            _HosPatient.P_Leave_Date = ToolsShare.Date_To_Char(sp2dtpPLeaveDate.Text);
            _HosPatient.Rom_Id = ToolsShare.Nvl(sp2cmbRomId.SelectedValue, decimal.Zero);
            _HosPatient.Sctn_Id = ToolsShare.Nvl(sp2cmbSctnId.SelectedValue, decimal.Zero);
            // Patient, the whole doctor list and the contract go to the server together in one
            // request.
            svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
            svcHos.SavePatientCompleted += new EventHandler<SavePatientCompletedEventArgs>(SavePatient_Completed);
            svcHos.SavePatientAsync(_HosPatient, _lstPatientDoctores,_HosInsContract);
        }
        /// <summary>
        /// يقوم باستقبال النتيجة من السيرفر مع رسالة مناسبة للمستخدم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SavePatient_Completed(object sender, SavePatientCompletedEventArgs e)
        {
            // Only the exact string "Ok" counts as success; any other result is shown to the user
            // as the error message.
            if (e.Result.Equals("Ok"))
            {
                MessageBoxPopUp.Show(HITMessages.SaveDone);
                // The patient is reset before the host window is closed through MethodClosed.
                _HosPatient = new HosPatients();
                DialogResult = true;
                MethodClosed(true);
            }
            else
            {
                MessageBoxPopUp.Show(e.Result);
            }
        }
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {
            // Shared callback for both insurance searches; _Mode decides whether the insurer or
            // the on-behalf company receives the picked row.
            SearchBasic fSearch = sender as SearchBasic;
            if (fSearch != null)
            {
                if (fSearch.DialogResult == true)
                {
                    if (_Mode == 1)
                    {
                        // The displayed name column follows the UI language, while number and id
                        // keys are the same in both.
                        sp1txtInsName.Text = ToolsShare.Nvl(fSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");
                        sp1txtInsNum.Text = ToolsShare.Nvl(fSearch.ReValueDic["INS_NUM"], "");
                        _HosInsContract.Ins_Id = ToolsShare.Nvl(fSearch.ReValueDic["INS_ID"], decimal.Zero);
                    }
                    else
                    {
                        sp1txtOnbehalfcomName.Text = ToolsShare.Nvl(fSearch.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"], "");
                        sp1txtOnbehalfcomNum.Text = ToolsShare.Nvl(fSearch.ReValueDic["INS_NUM"], "");
                        _HosInsContract.Onbehalfcom_Id = ToolsShare.Nvl(fSearch.ReValueDic["INS_ID"], decimal.Zero);
                    }
                }
            }
        }

        /// <summary>
        /// تنفيذ حالة مريض جديد
        /// </summary>
        private void ClearPatient()
        {
            // Resets the patient, doctor row and contract together.
            NewPatient();
        }
        private void NewPatient()
        {
            // New objects are bound to sp0, sv1 and sv2 separately; LayoutRoot keeps whatever
            // DataContext it had.
            _HosPatient = new HosPatients();
            _PatientDoctore = new HosPatientDoctores();
            _HosInsContract = new HosInsContract();
            sp0.DataContext = _HosPatient;
            sv1.DataContext = _PatientDoctore;
            sv2.DataContext = _HosInsContract;
        }
        /// <summary>
        /// بعد عملية الحذف
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeletePatient_Completed(object sender, DeletePatientCompletedEventArgs e)
        {
            // Clears the busy indicator and confirms the deletion to the user.
            MybusyIndicator.IsBusy = false;
            MessageBoxPopUp.Show(HITMessages.Deleted);

        }

        private void TabOrder()
        {
        }

        /// <summary>
        ///  يقوم باظهار شاشة بحث عن دكاترة والتى سيتم اضافتهم على
        ///  مضمون للمستفيد والتى سيقوم الدكتور المختص باقرارها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrSearch_Click(object sender, RoutedEventArgs e)
        {
            // DR_ID has width 0, so it stays hidden but is still returned in ReValueDic for the
            // selection callback. Only the name column is searchable, by text.
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "DR_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "DR_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "DR_NAME_A", ColNameE = "DR_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ChildWindow1 SerControl = new ChildWindow1();
            // The filter " DR_ID <> 0" leaves out rows whose id is zero.
            SearchLargeData frmSearch = new SearchLargeData("DOCTORS", "NAME", "DR_ID", columns, " DR_ID <> 0");
            frmSearch.ChildWindowHosted = SerControl;
            SerControl.rootGrid.Children.Add(frmSearch);
            SerControl.Width = 400;
            SerControl.Height = 400;
            SerControl.Title = HITMessages.DoctorsSearch;
            // The pick is handled once the search control closes, not when the window is shown.
            frmSearch.Closed += new EventHandler(frmDrSearchOneColumn_Closed);
            SerControl.Show();
        }

        /// <summary>
        /// هذا الإجراء لاختيار دكتور من شاشة البحث
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDrSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic fSearch = sender as SearchBasic;
            if (fSearch != null)
            {
                if (fSearch.DialogResult == true)
                {
                    // Creates a doctor row if none exists, then fills id, name, number and patient
                    // id from the chosen search row and rebinds sv1.
                    if (_PatientDoctore == null)
                    {
                        _PatientDoctore = new HosPatientDoctores();
                    }
                    _PatientDoctore.Dr_Id = ToolsShare.Nvl(fSearch.ReValueDic["DR_ID"], decimal.Zero);
                    _PatientDoctore.HosDoctors = new HosDoctors();
                    _PatientDoctore.HosDoctors.Dr_Name_A = ToolsShare.Nvl(fSearch.ReValueDic["DR_NAME_A"], "");
                    _PatientDoctore.HosDoctors.Dr_Num = ToolsShare.Nvl(fSearch.ReValueDic["DR_NUM"], 0);
                    _PatientDoctore.P_Id = _PId;
                    sv1.DataContext = _PatientDoctore;
                }
            }
        }
        /// <summary>
        /// عند الضغط على ادخال او التاب لاكمال ادخال دكاترة المضمون 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_KeyDown_Search(object sender, KeyEventArgs e)
        {
            // Tab or Enter in the doctor-number box looks the doctor up by number; other keys do
            // nothing.
            if (e.Key == System.Windows.Input.Key.Tab || e.Key == System.Windows.Input.Key.Enter)
            {
                svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
                svcHos.GetDoctorByDrNumCompleted += new EventHandler<GetDoctorByDrNumCompletedEventArgs>(GetDoctorByDrNum_Completed);
                svcHos.GetDoctorByDrNumAsync(ToolsShare.Nvl(sv1txtDrNum.Text, 0));
            }

        }
        void GetDoctorByDrNum_Completed(object sender, GetDoctorByDrNumCompletedEventArgs e)
        {
            try
            {
                // An unknown number sets Dr_Id to 0, and btnAddRow_Click then refuses to add the
                // row.
                if (e.Result == null)
                {
                    _PatientDoctore.Dr_Id = 0;
                    _PatientDoctore.HosDoctors = new HosDoctors();
                    MessageBoxPopUp.Show(HITMessages.DoctorNotFound);
                }
                else
                {
                    // A found doctor replaces the nested HosDoctors, and sv1 is rebound so the
                    // panel shows the new values.
                    _PatientDoctore.Dr_Id = ToolsShare.Nvl(e.Result.Dr_Id, decimal.Zero);
                    _PatientDoctore.HosDoctors =e.Result;
                    sv1.DataContext = _PatientDoctore;
                }
            }
            catch
            {
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// فتح شاشة لاختيار امراض مثل السكر والضغط
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisSearch_Click(object sender, RoutedEventArgs e)
        {
            // Same layout as the doctor search, over the DISEASE source with " DIS_ID <> 0" as
            // filter.
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "DIS_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "DIS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "DIS_NAME_A", ColNameE = "DIS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ChildWindow1 SerControl = new ChildWindow1();
            SearchLargeData frmSearch = new SearchLargeData("DISEASE", "NAME", "DIS_ID", columns, " DIS_ID <> 0");
            frmSearch.ChildWindowHosted = SerControl;
            SerControl.rootGrid.Children.Add(frmSearch);
            SerControl.Width = 400;
            SerControl.Height = 400;
            SerControl.Title = HITMessages.DiseaseSearch;
            frmSearch.Closed += new EventHandler(frmDisSearchOneColumn_Closed);
            SerControl.Show();
        }
        /// <summary>
        /// عند الخروج من شاشة اختيار الامراض
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDisSearchOneColumn_Closed(object sender, EventArgs e)
        {
            SearchBasic fSearch = sender as SearchBasic;
            if (fSearch != null)
            {
                if (fSearch.DialogResult == true)
                {
                    // Writes into the existing _HosPatient.HosDiseases object, so the patient must
                    // already have one; sv1 is not rebound here.
                    _HosPatient.Dis_Id = ToolsShare.Nvl(fSearch.ReValueDic["DIS_ID"], decimal.Zero);
                    _HosPatient.HosDiseases.Dis_Id = ToolsShare.Nvl(fSearch.ReValueDic["DIS_ID"], decimal.Zero);
                    _HosPatient.HosDiseases.Dis_Name_A = ToolsShare.Nvl(fSearch.ReValueDic["DIS_NAME_A"], "");
                    _HosPatient.HosDiseases.Dis_Num = ToolsShare.Nvl(fSearch.ReValueDic["DIS_NUM"], 0);
                }
            }
        }
        /// <summary>
        /// عندما نكتب رقم المرض والضغط على تاب او ادخال
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Click_KeyDown_Dis_Search(object sender, KeyEventArgs e)
        {
            // Tab or Enter in the disease-number box looks the disease up by number.
            if (e.Key == System.Windows.Input.Key.Tab || e.Key == System.Windows.Input.Key.Enter)
            {
                svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
                svcHos.GetDiseaseByDisNumCompleted += new EventHandler<GetDiseaseByDisNumCompletedEventArgs>(svcHos_GetDiseaseByDisNumCompleted);
                svcHos.GetDiseaseByDisNumAsync(ToolsShare.Nvl(txtDisNum.Text, 0));
            }
        }
        /// <summary>
        /// تقوم بتعبئة الحقول حسب رقم المرض 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void svcHos_GetDiseaseByDisNumCompleted(object sender, GetDiseaseByDisNumCompletedEventArgs e)
        {
            try
            {
                // An unknown number leaves an empty disease and a Dis_Id of 0 on the patient.
                if (e.Result == null)
                {
                    _HosPatient.HosDiseases = new HosDiseases();
                    _HosPatient.Dis_Id = 0;
                    MessageBoxPopUp.Show(HITMessages.DiseaseNotFound);
                }
                else
                {
                    _HosPatient.HosDiseases = e.Result;
                    _HosPatient.Dis_Id = ToolsShare.Nvl(e.Result.Dis_Id, decimal.Zero);
                }
            }
            catch
            {
                return;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        private void tabControl1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        /// <summary>
        /// عند الضغط على على الغاء لمضمون العلاج
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// عند اضافة دكتور على لائحة المضمون  الخاص بالمستفيد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            // A row needs a doctor id other than zero, which a search pick or a successful number
            // lookup provides.
            if (ToolsShare.Nvl(_PatientDoctore.Dr_Id, 0) == 0)
            {
                MessageBoxPopUp.Show(HITMessages.DataError);
                return;
            }
            // Doctor type id comes from the combo value, while the type name is read from
            // _lstDrTypes at the same index.
            _PatientDoctore.Dr_Type_Id = ToolsShare.Nvl(sv1cmbDrType.SelectedValue, decimal.Zero);
            HosDrTypes v = new HosDrTypes();
            v.Dr_Type_Id = ToolsShare.Nvl(sv1cmbDrType.SelectedValue, decimal.Zero);
            // The name is looked up only when the list exists and the index is in range: index 2
            // with 5 types reads _lstDrTypes[2]; otherwise the name is empty.
            if (_lstDrTypes != null && sv1cmbDrType.SelectedIndex >= 0 && sv1cmbDrType.SelectedIndex < _lstDrTypes.Count)
            {
                v.Dr_Type_Name_A = ToolsShare.Nvl(_lstDrTypes[sv1cmbDrType.SelectedIndex].Dr_Type_Name_A, "");
            }
            else
            {
                v.Dr_Type_Name_A = "";
            }
            _PatientDoctore.HosDrTypes = v;
            _PatientDoctore.P_Id = _PId;
            // After an edit, the row at rowIndex is replaced and rowIndex goes back to -1 so the
            // next add appends.
            if (rowIndex >= 0)
            {
                _lstPatientDoctores[rowIndex] = _PatientDoctore;
                rowIndex = -1;
            }
            else
            {
                _lstPatientDoctores.Add(_PatientDoctore);
            }
            ClearPatientDoctoer();
            // Rebinding the grid keeps it pointed at the list that was just changed.
            dg1.ItemsSource = _lstPatientDoctores;
        }

        private void ClearPatientDoctoer()
        {
            // Index -1 clears the doctor type combo along with the fresh empty row.
            _PatientDoctore = new HosPatientDoctores();
            sv1.DataContext = _PatientDoctore;
            sv1cmbDrType.SelectedIndex = -1;
        }

        /// <summary>
        /// عند الضغط على حذف على السطر الخاص بلائحة الدكاترة
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // The row is removed only after the user confirms in the pop-up's Closed callback.
            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += (s, ee) =>
                           {
                               if (xMsg.DialogResult == true)
                               {
                                   // DataGrid SelectedIndex is -1 with no selection; in that case
                                   // nothing is removed.
                                   rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
                                   if (rowIndex == -1)
                                   {
                                       return;
                                   }
                                   // rowIndex is reset after removal so a later add does not
                                   // overwrite a row.
                                   _lstPatientDoctores.RemoveAt(rowIndex);
                                   rowIndex = -1;
                               }
                           };
        }
        /// <summary>
        /// عند تعديل سطر من ضمن الدكاترة
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Loads the selected row into sv1; rowIndex stays set so the next btnAddRow_Click
            // replaces this row instead of appending.
            rowIndex = ToolsShare.Nvl(dg1.SelectedIndex, 0);
            if (rowIndex == -1)
            {
                return;
            }
            _PatientDoctore = _lstPatientDoctores[rowIndex];
            // The type combo is set by value to match the row being edited.
            sv1cmbDrType.SelectedValue = _PatientDoctore.Dr_Type_Id;
            sv1.DataContext = _PatientDoctore;
        }
        private void ChildWindow_Closed(object sender, EventArgs e)
        {
        }

        private void sp1btnInsSearch_Click(object sender, RoutedEventArgs e)
        {
            // Mode 1 routes the search result to the insurance company fields.
            _Mode = 1;
            InsSearch();
        }
        /// <summary>
        /// One insurance search serves both buttons; frmSearchOneColumn_Closed reads _Mode to know
        /// which fields to fill.
        /// </summary>
        private void InsSearch()
        {
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "INS_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "INS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ChildWindow1 SerControl = new ChildWindow1();
            SearchLargeData frmSearch = new SearchLargeData("INSURANCES", "NAME", "INS_ID", columns, " INS_ID <> 0");
            frmSearch.ChildWindowHosted = SerControl;
            SerControl.rootGrid.Children.Add(frmSearch);
            SerControl.Width = 400;
            SerControl.Height = 400;
            SerControl.Title = HITMessages.InsuranceSearch;
            frmSearch.Closed += new EventHandler(frmSearchOneColumn_Closed);
            SerControl.Show();
        }
        private void sp1btnOnbehalfcomSearch_Click(object sender, RoutedEventArgs e)
        {
            // Mode 2 routes the search result to the on-behalf company fields.
            _Mode = 2;
            InsSearch();
        }

        private void btnPSearch_Click(object sender, RoutedEventArgs e)
        {
            // Patients can be searched by the beginning of the file number or by name text; P_ID
            // is hidden and returned for the pick.
            List<SearchColumnInfo> columns = new List<SearchColumnInfo>();
            columns.Add(new SearchColumnInfo { ColNameA = "P_ID", ColWidth = 0 });
            columns.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            columns.Add(new SearchColumnInfo { ColNameA = "P_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            columns.Add(new SearchColumnInfo { ColNameA = "P_FILE_NUM", ColHeaderA = "رقم الملف", ColHeaderE = "File Number", ColWidth = 100, SearchMode = SearchMode.NumberBeginning, IsSerchable = true });
            columns.Add(new SearchColumnInfo { ColNameA = "P_NAME_A", ColNameE = "P_NAME_A", ColHeaderA = "الاسم", ColHeaderE = "Patient Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });
            ChildWindow1 SerControl = new ChildWindow1();
            // No filter is passed, so the search runs over the whole PATIENTS source.
            SearchLargeData frmSearch = new SearchLargeData("PATIENTS", "ALL", "P_ID", columns);
            frmSearch.ChildWindowHosted = SerControl;
            SerControl.rootGrid.Children.Add(frmSearch);
            SerControl.Width = 400;
            SerControl.Height = 400;
            SerControl.Title = HITMessages.PatientFileNumSearch;
            frmSearch.Closed += new EventHandler(frmPSearch_Closed);
            SerControl.Show();
        }
        private void frmPSearch_Closed(object sender, EventArgs e)
        {
            SearchBasic fSearch = sender as SearchBasic;
            if (fSearch != null)
            {
                if (fSearch.DialogResult == true)
                {
                    // Loads the picked patient's basic data into the form through
                    // loadPatientBasic.
                    _PId = ToolsShare.Nvl(fSearch.ReValueDic["P_ID"], decimal.Zero);
                    loadPatientBasic();
                }
            }
        }

        public void loadPatientBasic()
        {
            // Does nothing when _PId is zero; otherwise it fetches the patient for use as a
            // template.
            svcHospital4Client svcHos = HitWcfFactory.Create<svcHospital4Client>();
            if (_PId != 0)
            {
                svcHos.GetPatientByPIdCompleted += new EventHandler<GetPatientByPIdCompletedEventArgs>(GetPatientByPId_Basic_Completed);
                svcHos.GetPatientByPIdAsync(ToolsShare.Nvl(_PId, decimal.Zero));
            }
        }
        void GetPatientByPId_Basic_Completed(object sender, GetPatientByPIdCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _HosPatient = e.Result;
                    // Both ids are cleared so the copied data is no longer tied to the found
                    // patient; because _PId is now zero, the LoadInsContract call below requests
                    // contracts for id 0.
                    _HosPatient.P_Id = 0;
                    _PId = 0;
                    // Only sp0 is rebound here, unlike GetPatientByPId_Completed, which binds
                    // LayoutRoot.
                    sp0.DataContext = _HosPatient;
                    if (_PatientDoctore == null)
                    {
                        _PatientDoctore = new HosPatientDoctores();
                    }

                    sv1.DataContext = _PatientDoctore;
                    LoadInsContract();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void sp1dtpPBirthDay_KeyDown(object sender, KeyEventArgs e)
        {
            // A birth date later than today is reset to today, and the calendar is capped at
            // today; the age boxes are then recomputed.
            if (ToolsShare.Nvl(ToolsShare.Date_To_Char(sp1dtpPBirthDay.Text), 0) > ToolsShare.Nvl(ToolsShare.Date_To_Char(ToolsShare.Nvl(DateTime.Today, "")), 0))
            {
                sp1dtpPBirthDay.SelectedDate = DateTime.Today;
                sp1dtpPBirthDay.DisplayDateEnd = DateTime.Today;
            }
            this.FillAgeText(sp1dtpPBirthDay);
        }

        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}
