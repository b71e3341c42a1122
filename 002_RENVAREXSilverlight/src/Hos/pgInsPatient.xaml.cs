/*
 * Drives a window for creating or editing an insured patient and the list of insurance contracts
 * attached to that patient. The constructor starts several asynchronous service calls: combo lists
 * always, plus either the existing master record and its contracts or, for a new patient, the next
 * patient number. Each call raises _MybusyIndicatorCount, and its completion handler lowers it, so
 * the busy indicator clears only when the count returns to zero. The contract panel (sp1) feeds
 * SaveD, which adds or replaces a grid row. Adding a contract for a patient that is not yet saved
 * first runs SaveM and then chains into SaveD through the "SaveD" user state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.BasicEntities;
using SilverFlow.Controls;
using RENVAREX.Silverlight.Search;
using System.ComponentModel.DataAnnotations;
using RENVAREX.Silverlight.HosHospitalService4;

namespace RENVAREX.Silverlight.Hos
{
    public partial class pgInsPatient : ChildWindow
    {
        #region Global Var
        /// <summary>
        /// Public host field that this file never reads or writes.
        /// </summary>
        public FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Holds the single delete request sent by the row delete button; it is cleared before each
        /// request.
        /// </summary>
        ObservableCollection<DeletedEntityInfo> _obsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        /// <summary>
        /// Rows shown in dg1; every grid operation indexes into this collection by row position.
        /// </summary>
        ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract> _obsInsPatientContract = new ObservableCollection<RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract>();
        List<ListOfCombo> _lstGender;
        List<ListOfCombo> _lstNationality;
        List<ListOfCombo> _lstHosDegrees;
        /// <summary>
        /// Master record that SaveM fills from the form fields and sends to the service; on edit it
        /// is replaced by the loaded record.
        /// </summary>
        RENVAREX.Silverlight.HosHospitalService4.HosInsPatient _HosInsPatient = new RENVAREX.Silverlight.HosHospitalService4.HosInsPatient();
        /// <summary>
        /// Contract built by SaveD from the sp1 panel; the save handler stores the returned id on
        /// it and adds or replaces it in the grid.
        /// </summary>
        RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract _HosInsPatientContract1;
        /// <summary>
        /// Existing fund contract whose end date is moved to yesterday before a new contract for
        /// the same insurance is added.
        /// </summary>
        RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract _HosInsPatientContract2;
        /// <summary>
        /// Grid row being edited or deleted; -1 means none, so SaveD appends instead of replacing.
        /// </summary>
        int _RowIndex1 = -1;
        /// <summary>
        /// Index of the earlier contract with the same fund insurance that is being closed; it is
        /// -1 when there is none.
        /// </summary>
        int _RowIndex2 = -1;
        /// <summary>
        /// Patient id; 0 marks a new patient that has not been saved yet, and
        /// SaveMInsPatient_Completed replaces it with the stored id.
        /// </summary>
        decimal? _InsPId = 0;
        /// <summary>
        /// Contract id being edited; SaveD falls back to 0 for a new contract.
        /// </summary>
        decimal? _InsPContId;

        /// <summary>
        /// Insurance chosen in the search window or taken from the row being edited.
        /// </summary>
        decimal? _InsId = null;
        /// <summary>
        /// Fund flag of the chosen insurance; a value of 1 makes the dates and carrying amounts
        /// fixed and triggers closing of an older contract with the same insurance.
        /// </summary>
        int? _InsFundFlag = null;
        bool _IsWindowStillOpen = true;
        /// <summary>
        /// Number of service calls still pending; the busy indicator hides when it reaches zero.
        /// </summary>
        int _MybusyIndicatorCount;
        RENVAREXLaneguage _Lng = CommonValues.Lng;
        LangPermSetting _LangPermSetting;
        string _ScreenPerm;
        ConnectScrolls _ScrollViewConnect;
        TabInexOrder tabOrder = new TabInexOrder();
        public event EventHandler SubmitClicked;
        #endregion

        /// <summary>
        /// Arranges the layout for the current language, starts the permission load, then starts
        /// the data calls that match vInsPId (0 for a new patient). Grid bindings, tooltips,
        /// validation and tab order are set up last.
        /// </summary>
        public pgInsPatient(Decimal vInsPId)
        {
            _InsPId = vInsPId;
            InitializeComponent();
            _ScreenPerm = "pgInsPatient";

            if (_Lng == RENVAREXLaneguage.Arabic)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // Grid dg1 is registered with the permission helper so its columns take part in the
            // language and screen settings.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            btnScreenSetting.Visibility = System.Windows.Visibility.Collapsed;
            cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
            cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
            txbScreenSetting.Text = HITMessages.Save;
            cmbScreenSetting.SelectedIndex = 0;

            // The layout stays invisible until GetPerm_Completed has applied the language and
            // permissions, which avoids showing untranslated controls.
            LayoutRoot.Opacity = 0;
            // A birth date later than today cannot be picked.
            dtpInsPBirthDay.DisplayDateEnd = DateTime.Today;
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;

            // An existing patient needs both the master record and its contracts, so two calls are
            // counted here.
            if (_InsPId != 0)
            {
                // Each counter increment happens before its call starts, so a fast completion
                // cannot drive the count to zero while other calls are still unstarted.
                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcHospital4Client client1 = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    client1.GetMInsPatientCompleted += new EventHandler<GetMInsPatientCompletedEventArgs>(GetMInsPatient_Completed);
                    client1.GetMInsPatientAsync(_InsPId);
                }
                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    client.GetAllDInsPatientCompleted += new EventHandler<GetAllDInsPatientCompletedEventArgs>(GetAllDInsPatient_Completed);
                    client.GetAllDInsPatientAsync(_InsPId);
                }
            }
            else
            {
                // A new patient only needs the next free number from the service.
                lock (this)
                {
                    _MybusyIndicatorCount += 1;
                    svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    client.GetMaxNumInsPatientCompleted += new EventHandler<GetMaxNumInsPatientCompletedEventArgs>(GetMaxNumInsPatient_Completed);
                    client.GetMaxNumInsPatientAsync();
                }
                txtInsPNameA1.Focus();
            }
            // These names request the three combo lists; the service answers in one collection
            // tagged by EntityName, which FillComboes_Completed splits up.
            ObservableCollection<string> obsEntityName = new ObservableCollection<string>();
            obsEntityName.Add("GENDER");
            obsEntityName.Add("NATIONALITY");
            obsEntityName.Add("DEGREE");
            lock (this)
            {
                _MybusyIndicatorCount += 1;
                svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                client.FillComboesCompleted += new EventHandler<FillComboesCompletedEventArgs>(FillComboes_Completed);
                client.FillComboesAsync(obsEntityName);
            }

            initDataGrid();
            MyToolTips();
            MyValidation();
            TabOrder();
        }
        #region MyRegion
        /// <summary>
        /// Copies the loaded master record into the form, computes the age from the birth date and
        /// enables the fields. On an error result it lowers the counter, hides the indicator and
        /// shows the message.
        /// </summary>
        private void GetMInsPatient_Completed(object sender, GetMInsPatientCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity<HosInsPatient>(e.Result);
            // Error path: the counter drops here too, so the pending count stays in step with the
            // started calls.
            if (strError != "CONTINUE") { lock (this) { _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            if (e.Result != null)
            {
                _HosInsPatient = e.Result;
                txtInsPNum.Text = _HosInsPatient.Ins_P_Num.Nvl( "");
                txtInsPNameA1.Text = _HosInsPatient.Ins_P_Name_A_1.Nvl( "");
                txtInsPNameA2.Text = _HosInsPatient.Ins_P_Name_A_2.Nvl( "");
                txtInsPNameA3.Text = _HosInsPatient.Ins_P_Name_A_3.Nvl( "");
                txtInsPNameA4.Text = _HosInsPatient.Ins_P_Name_A_4.Nvl( "");
                txtInsPMotherNameA.Text = _HosInsPatient.Ins_P_Mother_Name_A.Nvl( "");
                txtInsPNameE1.Text = _HosInsPatient.Ins_P_Name_E_1.Nvl( "");
                txtInsPNameE2.Text = _HosInsPatient.Ins_P_Name_E_2.Nvl( "");
                txtInsPNameE3.Text = _HosInsPatient.Ins_P_Name_E_3.Nvl( "");
                txtInsPNameE4.Text = _HosInsPatient.Ins_P_Name_E_4.Nvl( "");
                txtInsPMotherNameE.Text = _HosInsPatient.Ins_P_Mother_Name_E.Nvl( "");
                // Stored dates are strings; Char_To_Date turns them into display text for the
                // picker.
                dtpInsPBirthDay.Text = Tools.Char_To_Date(_HosInsPatient.Ins_P_Birthday.Nvl( ""));
                FillAgeText(dtpInsPBirthDay);
                // Combos take decimal ids, so a missing id becomes 0m and not null.
                cmbComIdGender.SelectedValue = _HosInsPatient.Com_Id_Gender.Nvl(0m);
                txtInsPCountry.Text = _HosInsPatient.Ins_P_Country.Nvl( "");
                txtInsPCity.Text = _HosInsPatient.Ins_P_City.Nvl( "");
                txtInsPAddress.Text = _HosInsPatient.Ins_P_Address.Nvl( "");
                txtInsPPhone.Text = _HosInsPatient.Ins_P_Phone.Nvl( "");
                txtInsPMobile.Text = _HosInsPatient.Ins_P_Mobile.Nvl( "");
                txtInsPNatNum.Text = _HosInsPatient.Ins_P_Nat_Num.Nvl( "");
                cmbCountryIdNat.SelectedValue = _HosInsPatient.Country_Id_Nat.Nvl( 0m);
                txtInsPPassportNum.Text = _HosInsPatient.Ins_P_Passport_Num.Nvl( "");
                dtpInsPPassportEnd.Text =  Tools.Char_To_Date(_HosInsPatient.Ins_P_Passport_End.Nvl( ""));
                // Passing false enables the fields, because EnableFields inverts its argument.
                EnableFields(false);
            }
            lock (this)
            {
                _MybusyIndicatorCount -= 1;
                if (_MybusyIndicatorCount == 0)
                    MybusyIndicator.IsBusy = false;
            }
        }
        /// <summary>
        /// Binds the patient's stored contracts to dg1 and lowers the pending count.
        /// </summary>
        private void GetAllDInsPatient_Completed(object sender, GetAllDInsPatientCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity<HosInsPatientContract>(e.Result.FirstOrDefault());
            if (strError != "CONTINUE") { lock (this) { _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            if (e.Result != null)
            {
                _obsInsPatientContract = e.Result;
                dg1.ItemsSource = _obsInsPatientContract;
            }
            lock (this) { _MybusyIndicatorCount -= 1; if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false; }
            
        }
        /// <summary>
        /// For a new patient, shows the next patient number returned by the service and enables the
        /// editable fields.
        /// </summary>
        private void GetMaxNumInsPatient_Completed(object sender, GetMaxNumInsPatientCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE") { lock (this) { _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            txtInsPNum.Text = e.Result.Nvl( "");
            EnableFields(false);
            lock (this) { _MybusyIndicatorCount -= 1; if (_MybusyIndicatorCount == 0) { MybusyIndicator.IsBusy = false; } }
        }
        /// <summary>
        /// Splits the combined combo result by EntityName into gender, nationality and degree
        /// lists, sets the display member for the current language and picks default selections.
        /// </summary>
        private void FillComboes_Completed(object sender, FillComboesCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result.FirstOrDefault());
            if (strError != "CONTINUE") { lock (this) { _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            ObservableCollection<ListOfCombo> obsListOfCombo = e.Result;

            _lstGender = new List<ListOfCombo>();
            _lstNationality = new List<ListOfCombo>();
            _lstHosDegrees = new List<ListOfCombo>();

            // The tags compared here ("lstGender" and so on) differ from the request names sent by
            // the constructor, so both sides must keep these exact strings.
            _lstGender.AddRange(obsListOfCombo.Where(p => p.EntityName == "lstGender").ToList());
            cmbComIdGender.ItemsSource = _lstGender;
            cmbComIdGender.SelectedValuePath = "Id";

            _lstNationality.AddRange(obsListOfCombo.Where(p => p.EntityName == "lstNationality").ToList());
            cmbCountryIdNat.ItemsSource = _lstNationality;
            cmbCountryIdNat.SelectedValuePath = "Id";

            _lstHosDegrees.AddRange(obsListOfCombo.Where(p => p.EntityName == "lstHosDegrees").ToList());
            sp1cmbDegId.ItemsSource = _lstHosDegrees;
            sp1cmbDegId.SelectedValuePath = "Id";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                cmbComIdGender.DisplayMemberPath = "NameA";
                cmbCountryIdNat.DisplayMemberPath = "NameA";
                sp1cmbDegId.DisplayMemberPath = "NameA";
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                cmbComIdGender.DisplayMemberPath = "NameE";
                cmbCountryIdNat.DisplayMemberPath = "NameE";
                sp1cmbDegId.DisplayMemberPath = "NameE";
            }
            // Defaults: the first gender, the nationality with id 1 and the degree with id 0, each
            // only when its list is not empty.
            if (cmbComIdGender.Items.Count > 0)
                cmbComIdGender.SelectedIndex = 0;
            if (cmbCountryIdNat.Items.Count > 0)
                cmbCountryIdNat.SelectedValue = 1m;
            // The degree combo lives on the second tab, so that tab is selected around the
            // assignment and the first tab is then restored.
            if (sp1cmbDegId.Items.Count > 0)
            {
                tab2.IsSelected = true;
                sp1cmbDegId.SelectedValue = 0m;
                tab1.IsSelected = true;
            }

            lock (this) { _MybusyIndicatorCount -= 1; if (_MybusyIndicatorCount == 0) MybusyIndicator.IsBusy = false; }
        }
        /// <summary>
        /// Sets each master field's IsEnabled to the inverse of vIsEnabled, so EnableFields(false)
        /// makes the fields editable.
        /// </summary>
        private void EnableFields(bool vIsEnabled)
        {
            txtInsPNameA1.IsEnabled = !vIsEnabled;
            txtInsPNameA2.IsEnabled = !vIsEnabled;
            txtInsPNameA3.IsEnabled = !vIsEnabled;
            txtInsPNameA4.IsEnabled = !vIsEnabled;
            txtInsPNameE1.IsEnabled = !vIsEnabled;
            txtInsPNameE2.IsEnabled = !vIsEnabled;
            txtInsPNameE3.IsEnabled = !vIsEnabled;
            txtInsPNameE4.IsEnabled = !vIsEnabled;
            txtInsPMotherNameA.IsEnabled = !vIsEnabled;
            txtInsPMotherNameE.IsEnabled = !vIsEnabled;
            dtpInsPBirthDay.IsEnabled = !vIsEnabled;
            cmbComIdGender.IsEnabled = !vIsEnabled;
            txtInsPCountry.IsEnabled = !vIsEnabled;
            txtInsPCity.IsEnabled = !vIsEnabled;
            txtInsPAddress.IsEnabled = !vIsEnabled;
            txtInsPPhone.IsEnabled = !vIsEnabled;
            txtInsPMobile.IsEnabled = !vIsEnabled;
            txtInsPNatNum.IsEnabled = !vIsEnabled;
            cmbCountryIdNat.IsEnabled = !vIsEnabled;

            // The two passport fields change state only when this date condition holds and the
            // passport end date is not empty; otherwise they keep their current state.
            if (Tools.Date_To_Char(dtpInsPPassportEnd.Text).Nvl( 0) < (DateTime.Now.Year + "" + DateTime.Now.Month + "" + DateTime.Now.Day).Nvl( 0) && dtpInsPPassportEnd.Text.Trim().Length > 0)
            {
                txtInsPPassportNum.IsEnabled = !vIsEnabled;
                dtpInsPPassportEnd.IsEnabled = !vIsEnabled;
            }
        }
        /// <summary>
        /// The scroll link between sv1, dg1 and sp1 is created here and connected on the first
        /// focus.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
        }
        /// <summary>
        /// ChildWindow_Loaded must already have run, because this handler uses _ScrollViewConnect
        /// without a null check. The layout is updated first so that the connection sees measured
        /// controls.
        /// </summary>
        private void ChildWindow_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!_ScrollViewConnect.IsConnected)
            {
                LayoutRoot.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
                sp1txtInsPContNum.Focus();
            }
        }
        /// <summary>
        /// Replaces the bindings of the two contract date columns with a one-way DateConverter
        /// binding; the converter parameter names the row property to format.
        /// </summary>
        private void initDataGrid()
        {
            DateConverter<HosInsPatientContract> converter1 = new DateConverter<HosInsPatientContract>();
            dg1InsPContReleaseDate = Tools.GetColFromColName(dg1, "dg1InsPContReleaseDate") as DataGridTextColumn;
            dg1InsPContReleaseDate.Binding = new Binding { Converter = converter1, ConverterParameter = "Ins_P_Cont_Release_Date", Mode = BindingMode.OneWay };

            DateConverter<HosInsPatientContract> converter2 = new DateConverter<HosInsPatientContract>();
            dg1InsPContEndDate = Tools.GetColFromColName(dg1, "dg1InsPContEndDate") as DataGridTextColumn;
            dg1InsPContEndDate.Binding = new Binding { Converter = converter2, ConverterParameter = "Ins_P_Cont_End_Date", Mode = BindingMode.OneWay };
        }
        /// <summary>
        /// Registers the fields that must not be empty on save. The two contract dates instead get
        /// custom delegates, which also check that they are in order.
        /// </summary>
        private void MyValidation()
        {
            CustomValidation customValidation1 = new CustomValidation();

            txtInsPNameA1.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPNameA2.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPNameA3.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPNameA4.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            dtpInsPBirthDay.SetValidationDtp(customValidation1, ValidationType.NotNullOnSave);
            txtInsPPhone.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPMobile.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPNatNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            txtInsPPassportNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);

            sp1txtInsPContNum.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp1txtInsName.SetValidation(customValidation1, ValidationType.NotNullOnSave);

            CustomValidationHIT customValidation2 = new CustomValidationHIT();
            // The release and end dates each get their own validator instance that points to a
            // delegate below.
            customValidation2.customDel = sp1dtpInsPContReleaseDate_Validation;
            sp1dtpInsPContReleaseDate.SetValidationDtp(customValidation2);

            CustomValidationHIT customValidation3 = new CustomValidationHIT();
            customValidation3.customDel = sp1dtpInsPContEndDate_Validation;
            sp1dtpInsPContEndDate.SetValidationDtp(customValidation3);

            sp1txtInsPContCarryingClinic.SetValidation(customValidation1, ValidationType.NotNullOnSave);
            sp1txtInsPContCarryingHos.SetValidation(customValidation1, ValidationType.NotNullOnSave);
        }

        /// <summary>
        /// Runs when the release date is validated. It throws if the release date converts to a
        /// larger value than the end date, or if it is empty. Both date validators run the range
        /// check, so the error shows on whichever picker was changed.
        /// </summary>
        public string sp1dtpInsPContReleaseDate_Validation(string vStrValue)
        {
            if (Tools.Date_To_Char(sp1dtpInsPContReleaseDate.Text).Nvl( 0) > Tools.Date_To_Char(sp1dtpInsPContEndDate.Text).Nvl( 0))
                throw new ValidationException(HITMessages.FromDateGreaterToDate);
            if (sp1dtpInsPContReleaseDate.Text.Trim().Length == 0)
                throw new ValidationException(HITMessages.NotNullOnSave);
             return vStrValue;
        }
        /// <summary>
        /// Same range check as the release validator, but the empty check applies to the end date.
        /// </summary>
        public string sp1dtpInsPContEndDate_Validation(string vStrValue)
        {
            if (Tools.Date_To_Char(sp1dtpInsPContReleaseDate.Text).Nvl( 0) > Tools.Date_To_Char(sp1dtpInsPContEndDate.Text).Nvl( 0))
                throw new ValidationException(HITMessages.FromDateGreaterToDate);
            if (sp1dtpInsPContEndDate.Text.Trim().Length == 0)
                throw new ValidationException(HITMessages.NotNullOnSave);
            return vStrValue;
        }
        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnSave, HITMessages.btnSave);
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
            ToolTipService.SetToolTip(btnCancelRow, HITMessages.CancelRow);
        }
        /// <summary>
        /// Applies language texts, screen settings and hidden-control permissions once they arrive,
        /// then makes the layout visible.
        /// </summary>
        private void GetPerm_Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }
        #endregion

        /// <summary>
        /// Shows the button that saves the screen layout setting.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Saves the setting picked in cmbScreenSetting (index 0 is the current setting, index 1
        /// the original one) and hides the button again.
        /// </summary>
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            _LangPermSetting.SaveScreenSetting( cmbScreenSetting.SelectedIndex.Nvl( 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Computes age from the year and month parts only; the day of the month is ignored. Empty
        /// birth dates leave the age boxes untouched.
        /// </summary>
        private void FillAgeText(myDatePicker vBirthDay)
        {
            if (vBirthDay == null || vBirthDay.Text.Nvl( "").Trim() == "") return;
            DateTime dtBirth = vBirthDay.SelectedDate.Value;

            // When the birth month is still ahead in the year, 12 months are borrowed from the
            // year difference. For example, a birth month of 10 and a current month of 3 give 3 -
            // 10 = -7, so the months become 5 and the years become the year difference minus 1.
            if (DateTime.Today.Month - dtBirth.Month >= 0)
            {
                txtInsPAgeMonth.Text = (DateTime.Today.Month - dtBirth.Month).Nvl( "");
                txtInsPAgeYear.Text = (DateTime.Today.Year - dtBirth.Year).Nvl( "");
            }
            else
            {
                txtInsPAgeMonth.Text = ((DateTime.Today.Month - dtBirth.Month) + 12).Nvl( "");
                txtInsPAgeYear.Text = ((DateTime.Today.Year - dtBirth.Year) - 1).Nvl( "");
            }

        }

        #region btns Header Event
        /// <summary>
        /// Checks only the master fields on the first tab and saves the master record. The empty
        /// user state makes SaveMInsPatient_Completed close the window instead of going on to a
        /// contract save.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // The first tab is selected so that the raised errors show on visible controls.
            tab1.IsSelected = true;
            txtInsPNameA1.RaiseValidationError();
            txtInsPNameA2.RaiseValidationError();
            txtInsPNameA3.RaiseValidationError();
            txtInsPNameA4.RaiseValidationError();
            dtpInsPBirthDay.RaiseValidationErrorDtp();
            txtInsPPhone.RaiseValidationError();
            txtInsPMobile.RaiseValidationError();
            txtInsPNatNum.RaiseValidationError();
            txtInsPPassportNum.RaiseValidationError();            

            if (validationSummary.HasDisplayedErrors)
                return;

            SaveM("");
        }
        /// <summary>
        /// Opens an insurance search window. Columns with width 0 are hidden but still come back in
        /// the result dictionary, which is how the id and fund flag reach the close handler.
        /// </summary>
        private void sp1btnInsSearch_Click(object sender, RoutedEventArgs e)
        {
            List<SearchColumnInfo> SouLstArgu = new List<SearchColumnInfo>();
            SouLstArgu.Add(new SearchColumnInfo { ColNameA = "INS_ID", ColWidth = 0 });
            SouLstArgu.Add(new SearchColumnInfo { ColNameA = "INS_FUND_FLAG", ColWidth = 0 });
            SouLstArgu.Add(new SearchColumnInfo { ColNameA = "RowNo", ColWidth = 20 });
            SouLstArgu.Add(new SearchColumnInfo { ColNameA = "INS_NUM", ColHeaderA = "الرقم", ColHeaderE = "Number", ColWidth = 100 });
            SouLstArgu.Add(new SearchColumnInfo { ColNameA = "INS_NAME_A", ColNameE = "INS_NAME_E", ColHeaderA = "الاسم", ColHeaderE = "Name", ColWidth = 200, SearchMode = SearchMode.Text, IsSerchable = true });

            ChildWindow1 window = new ChildWindow1();
            SearchLargeData Searchctrl = null;
            // The filter string excludes the record with INS_ID 0.
            Searchctrl = new SearchLargeData("INSURANCES", "NAME", "INS_ID", SouLstArgu, " INS_ID <> 0");
            Searchctrl.ChildWindowHosted = window;

            window.rootGrid.Children.Add(Searchctrl);
            window.Width = 400;
            window.Height = 400;
            string strTitle = HITMessages.InsuranceSearch;
            window.Title = strTitle;

            Searchctrl.Closed += new EventHandler(frmSearchOneColumn_ClosedIns);
            window.Show();
        }
        /// <summary>
        /// Copies the chosen insurance into the contract panel. For a fund insurance (flag 1) it
        /// fills in fixed dates and carrying amounts and locks those fields.
        /// </summary>
        void frmSearchOneColumn_ClosedIns(object sender, EventArgs e)
        {
            SearchBasic ctrl = sender as SearchBasic;
            if (ctrl != null)
                if (ctrl.DialogResult == true)
                {
                    _InsId = ctrl.ReValueDic[ "INS_ID"].Nvl( 0m);
                    _InsFundFlag = ctrl.ReValueDic[ "INS_FUND_FLAG"].Nvl(0);
                    // The name key is chosen by the current language.
                    sp1txtInsName.Text = ctrl.ReValueDic[_Lng == RENVAREXLaneguage.Arabic ? "INS_NAME_A" : "INS_NAME_E"].Nvl("");

                    if (_InsFundFlag == 1)
                    {
                        // If the patient already has a contract with this insurance, the new one
                        // starts today; otherwise its start date is set five years back. The older
                        // contract is closed later in btnAddRow_Click.
                        int intCont = _obsInsPatientContract.Count(c => c.Ins_Id == _InsId);
                        if (intCont > 0)
                        {
                            sp1dtpInsPContReleaseDate.SelectedDate = DateTime.Today;
                        }
                        else
                        {
                            sp1dtpInsPContReleaseDate.SelectedDate = DateTime.Today.AddYears(-5);
                        }
                        // The end date is set 200 years ahead and both carrying amounts to "0".
                        sp1dtpInsPContEndDate.SelectedDate = DateTime.Today.AddYears(200);
                        sp1txtInsPContCarryingClinic.Text = "0";
                        sp1txtInsPContCarryingHos.Text = "0";

                        sp1dtpInsPContReleaseDate.IsEnabled = false;
                        sp1dtpInsPContEndDate.IsEnabled = false;
                        sp1txtInsPContCarryingClinic.IsEnabled = false;
                        sp1txtInsPContCarryingHos.IsEnabled = false;

                    }
                }

        }
        /// <summary>
        /// Validates the master fields, then the contract panel, and saves the contract. A new
        /// patient is saved first through SaveM with the "SaveD" user state, so the contract gets
        /// the new patient id.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {
            tab1.IsSelected = true;
            txtInsPNameA1.RaiseValidationError();
            txtInsPNameA2.RaiseValidationError();
            txtInsPNameA3.RaiseValidationError();
            txtInsPNameA4.RaiseValidationError();
            dtpInsPBirthDay.RaiseValidationErrorDtp();
            txtInsPPhone.RaiseValidationError();
            txtInsPMobile.RaiseValidationError();
            txtInsPNatNum.RaiseValidationError();
            txtInsPPassportNum.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            // The second tab is shown and its layout updated before its fields raise their errors.
            tab2.IsSelected = true;
            tab2.UpdateLayout();
            sp1txtInsPContNum.RaiseValidationError();
            sp1txtInsName.RaiseValidationError();
            sp1dtpInsPContReleaseDate.RaiseValidationErrorDtp();
            sp1dtpInsPContEndDate.RaiseValidationErrorDtp();
            sp1txtInsPContCarryingClinic.RaiseValidationError();
            sp1txtInsPContCarryingHos.RaiseValidationError();

            if (validationSummary.HasDisplayedErrors)
                return;

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;
            if (_InsPId == 0)
                SaveM("SaveD");
            else
            {
                // For a fund insurance, the last grid row with the same insurance id is found and
                // its end date is set to yesterday. That row is saved with the
                // "EditOldFundContract" user state at the same time as the new contract is saved.
                if (_InsFundFlag == 1)
                {
                    foreach (var item in _obsInsPatientContract.Select((value, index) => new { value, index }))
                    {
                        decimal? decItemInsId = item.value.Ins_Id;
                        if (decItemInsId == _InsId)
                        {
                            // The loop does not stop early, so when several rows match, the last
                            // matching index is kept.
                            _RowIndex2 = item.index;
                        }
                    }
                    if (_RowIndex2 != -1)
                    {
                        _HosInsPatientContract2 = new HosInsPatientContract();
                        _HosInsPatientContract2 = _obsInsPatientContract[_RowIndex2];
                        _HosInsPatientContract2.Ins_P_Cont_End_Date = Tools.Date_To_Char(DateTime.Today.AddDays(-1).Nvl( ""));
                        lock (this)
                        {
                            // Both this save and the one started by SaveD add to the counter. The
                            // grid rebinds only after both have completed.
                            _MybusyIndicatorCount += 1;
                            svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                            client.SaveDInsPatientCompleted += new EventHandler<SaveDInsPatientCompletedEventArgs>(SaveDInsPatient_Completed);
                            client.SaveDInsPatientAsync(_HosInsPatientContract2, "EditOldFundContract");
                        }
                    }
                }
                SaveD();
            }
            // Resets the button text that CountInsPCont_Completed changed to the edit caption.
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        /// <summary>
        /// Drops any contract being entered or edited and restores the add caption.
        /// </summary>
        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            ClearStackPanelFields();
            txbAddRow.Text = HITMessages.btnAddRow;
        }
        /// <summary>
        /// Resets the contract panel and its state: the insurance and contract ids, fund flag and
        /// edit row go back to their empty values, and the fields that a fund insurance had locked
        /// are enabled again.
        /// </summary>
        void ClearStackPanelFields()
        {
            validationSummary.Errors.Clear();
            // The ids are reset to 0, not null; SaveD writes _InsId into the next contract as it
            // is.
            _InsId = 0;
            _InsFundFlag = 0;
            _InsPContId = 0;
            // Setting -1 makes the next SaveD append a row instead of replacing one.
            _RowIndex1 = -1;
            sp1txtInsName.Text = "";
            sp1txtInsPContCarryingClinic.Text = "";
            sp1txtInsPContCarryingHos.Text = "";
            sp1dtpInsPContEndDate.Text = "";
            sp1txtInsPContNum.Text = "";
            sp1dtpInsPContReleaseDate.Text = "";
            sp1dtpInsPContReleaseDate.IsEnabled = true;
            sp1dtpInsPContEndDate.IsEnabled = true;
            sp1txtInsPContCarryingClinic.IsEnabled = true;
            sp1txtInsPContCarryingHos.IsEnabled = true;
        }
        #endregion

        #region dg1 Header Event
        /// <summary>
        /// Asks for confirmation, then sends a delete request for the selected contract by its
        /// Ins_P_Cont_Id. The row index is kept in _RowIndex1 so the completion handler can remove
        /// that row.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxPopUp messageBox = new MessageBoxPopUp();
            messageBox.Closed += (sender1, e1) =>
            {
                if (messageBox.DialogResult == true)
                {
                    // SelectedIndex is -1 when no row is selected, and in that case nothing is
                    // sent.
                    _RowIndex1 = dg1.SelectedIndex.ToString().Nvl( 0);
                    if (_RowIndex1 == -1)
                        return;

                    int intRowIndex = _RowIndex1.Nvl( 0);

                    _obsDeletedEntitiesInfo.Clear();
                    DeletedEntityInfo objDel = new DeletedEntityInfo();
                    // The request names the detail entity "D" and its key column, together with
                    // the contract id as the key value.
                    objDel.EntityName = "D";
                    objDel.ColumnName = "Ins_P_Cont_Id";
                    objDel.ColumnData = _obsInsPatientContract[_RowIndex1].Ins_P_Cont_Id.Nvl( 0m);
                    _obsDeletedEntitiesInfo.Add(objDel);

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;

                    svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                    client.DeleteInsPatientCompleted += new EventHandler<DeleteInsPatientCompletedEventArgs>(DeleteInsPatient_Completed);
                    client.DeleteInsPatientAsync(_obsDeletedEntitiesInfo);
                }
            };
            messageBox.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);

        }
        /// <summary>
        /// On success, removes the deleted row at _RowIndex1 from the collection and shows a fixed
        /// confirmation message; on error it only resets the index.
        /// </summary>
        private void DeleteInsPatient_Completed(object sender, DeleteInsPatientCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE") { _RowIndex1 = -1; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            _obsInsPatientContract.RemoveAt(_RowIndex1);
            dg1.ItemsSource = _obsInsPatientContract;
            MybusyIndicator.IsBusy = false;
            _RowIndex1 = -1;
            MessageBoxPopUp.Show("تم الحذف!!!!!");
        }
        /// <summary>
        /// A birth date later than today is reset to today before the age is recomputed.
        /// </summary>
        private void dtpInsPBirthDay_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Tools.Date_To_Char(dtpInsPBirthDay.Text).Nvl( 0) > Tools.Date_To_Char(DateTime.Today.Nvl( "")).Nvl( 0))
            {
                dtpInsPBirthDay.SelectedDate = DateTime.Today;
                dtpInsPBirthDay.DisplayDateEnd = DateTime.Today;
            }
            FillAgeText(dtpInsPBirthDay);

        }
        #endregion

        #region dg1 RowBtns Event
        /// <summary>
        /// Starts editing the selected contract, but only for a non-fund insurance (flag 0). The
        /// server is first asked whether the contract is already in use.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _RowIndex1 = dg1.SelectedIndex.ToString().Nvl( 0);
            if (_RowIndex1 == -1)
                return;
            int intRowIndex = _RowIndex1.Nvl( 0);

            if (_obsInsPatientContract[intRowIndex].HosInsurances.Ins_Fund_Flag == 0)
            {
                MybusyIndicator.BusyContent = HITMessages.Process;
                MybusyIndicator.IsBusy = true;
                svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                client.CountInsPContCompleted += new EventHandler<CountInsPContCompletedEventArgs>(CountInsPCont_Completed);
                client.CountInsPContAsync(_obsInsPatientContract[intRowIndex].Ins_P_Cont_Id);
            }
        }
        /// <summary>
        /// Refuses the edit when the server count is above 0. Otherwise it loads the row into the
        /// contract panel and keeps _RowIndex1, so the next SaveD replaces that row.
        /// </summary>
        private void CountInsPCont_Completed(object sender, CountInsPContCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE") { _RowIndex1 = -1; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            if (e.Result.Nvl( 0m) > 0)
            {
                _RowIndex1 = -1; MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(HITMessages.CantEditCont); return;
            }

            int intRowIndex = _RowIndex1.Nvl( 0);

            // Keeping the contract id means SaveD sends an update of the existing contract rather
            // than a new one.
            _InsPContId = _obsInsPatientContract[intRowIndex].Ins_P_Cont_Id;
            _InsId = _obsInsPatientContract[intRowIndex].HosInsurances.Ins_Id;
            sp1txtInsPContNum.Text = _obsInsPatientContract[intRowIndex].Ins_P_Cont_Num.Nvl( "");

            if (_Lng == RENVAREXLaneguage.Arabic)
                sp1txtInsName.Text = _obsInsPatientContract[intRowIndex].HosInsurances.Ins_Name_A.Nvl( "");
            else if (_Lng == RENVAREXLaneguage.English)
                sp1txtInsName.Text = _obsInsPatientContract[intRowIndex].HosInsurances.Ins_Name_E.Nvl( "");

            sp1cmbDegId.SelectedValue = _obsInsPatientContract[intRowIndex].Deg_Id.Nvl( 0m);
            sp1dtpInsPContReleaseDate.Text = Tools.Char_To_Date(_obsInsPatientContract[intRowIndex].Ins_P_Cont_Release_Date);
            sp1dtpInsPContEndDate.Text = Tools.Char_To_Date(_obsInsPatientContract[intRowIndex].Ins_P_Cont_End_Date);
            sp1txtInsPContCarryingClinic.Text = _obsInsPatientContract[intRowIndex].Ins_P_Cont_Carrying_Clinic.Nvl( "");
            sp1txtInsPContCarryingHos.Text = _obsInsPatientContract[intRowIndex].Ins_P_Cont_Carrying_Hos.Nvl( "");

            // The add button now shows the edit caption until the save or cancel resets it.
            txbAddRow.Text = HITMessages.Edit;
            MybusyIndicator.IsBusy = false;
        }
        #endregion

        #region SAVE
        /// <summary>
        /// Copies the form into _HosInsPatient and sends it. vUserState comes back in the
        /// completion event and decides between closing the window ("") and saving a contract next
        /// ("SaveD").
        /// </summary>
        private void SaveM(string vUserState)
        {
            _HosInsPatient.Ins_P_Id = _InsPId;
            _HosInsPatient.Ins_P_Num = txtInsPNum.Text.Nvl( "");
            _HosInsPatient.Ins_P_Name_A_1 = txtInsPNameA1.Text;
            _HosInsPatient.Ins_P_Name_A_2 = txtInsPNameA2.Text;
            _HosInsPatient.Ins_P_Name_A_3 = txtInsPNameA3.Text;
            _HosInsPatient.Ins_P_Name_A_4 = txtInsPNameA4.Text;
            _HosInsPatient.Ins_P_Mother_Name_A = txtInsPMotherNameA.Text;
            _HosInsPatient.Ins_P_Name_E_1 = txtInsPNameE1.Text;
            _HosInsPatient.Ins_P_Name_E_2 = txtInsPNameE2.Text;
            _HosInsPatient.Ins_P_Name_E_3 = txtInsPNameE3.Text;
            _HosInsPatient.Ins_P_Name_E_4 = txtInsPNameE4.Text;
            _HosInsPatient.Ins_P_Mother_Name_E = txtInsPMotherNameE.Text;

            // Empty dates are sent as empty strings; the others are converted to the stored string
            // form by Date_To_Char.
            _HosInsPatient.Ins_P_Birthday = dtpInsPBirthDay.Text.Length > 0 ? Tools.Date_To_Char(dtpInsPBirthDay.Text) : "";
            
            
            _HosInsPatient.Com_Id_Gender = cmbComIdGender.SelectedValue.Nvl( 0m);
            _HosInsPatient.Ins_P_Country = txtInsPCountry.Text;
            _HosInsPatient.Ins_P_City = txtInsPCity.Text;
            _HosInsPatient.Ins_P_Address = txtInsPAddress.Text;
            _HosInsPatient.Ins_P_Phone = txtInsPPhone.Text;
            _HosInsPatient.Ins_P_Mobile = txtInsPMobile.Text;
            _HosInsPatient.Ins_P_Nat_Num = txtInsPNatNum.Text;
            _HosInsPatient.Country_Id_Nat = cmbCountryIdNat.SelectedValue.Nvl( 0m);
            _HosInsPatient.Ins_P_Passport_Num = txtInsPPassportNum.Text;
            _HosInsPatient.Ins_P_Passport_End = dtpInsPPassportEnd.Text.Length > 0 ? Tools.Date_To_Char(dtpInsPPassportEnd.Text) : "";

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
            client.SaveMInsPatientCompleted += new EventHandler<SaveMInsPatientCompletedEventArgs>(SaveMInsPatient_Completed);
            client.SaveMInsPatientAsync(_HosInsPatient, vUserState);
        }
        /// <summary>
        /// Handles the master save result. -999 is checked before the generic error test and means
        /// the national number already exists. Any other result is taken as the patient id.
        /// </summary>
        private void SaveMInsPatient_Completed(object sender, SaveMInsPatientCompletedEventArgs e)
        {
            #region MyRegion
            if (e.Result != -999)
            {
                string strError = Tools.IsErrorEntity(e.Result);
                if (strError != "CONTINUE") { MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }
            }
            if (e.Result == -999)
            {
                MessageBoxPopUp.Show(HITMessages.ExistNationalityNum);
                MybusyIndicator.IsBusy = false;
                return;
            }
            _HosInsPatient.Ins_P_Id = e.Result.Nvl( 0m);
            // With no national number entered, the local record gets the negated id as its number;
            // for example, id 57 gives "-57".
            if ((Tools.Nvl(txtInsPNatNum.Text.Trim(), "") == ""))
            {
                _HosInsPatient.Ins_P_Nat_Num = ((Tools.Nvl(e.Result, 0m) * -1).Nvl( ""));
            }

            // From here on _InsPId is the stored id, so later contract saves use it and
            // btnAddRow_Click no longer goes through SaveM.
            _InsPId = e.Result;
            
            if (e.UserState.Nvl( "") == "SaveD")
                SaveD();
            else
            {
                // SubmitClicked is raised after the window closes, so the opener can refresh its
                // own data.
                this.Close();
                if (this.SubmitClicked != null)
                    SubmitClicked(this, new EventArgs());
            }
            MybusyIndicator.IsBusy = false;
            #endregion
        }
        /// <summary>
        /// Builds a contract from the sp1 panel and the current patient, insurance and edit ids,
        /// then sends it. The nested insurance and degree objects carry the names for the current
        /// language so the grid row can show them without a reload.
        /// </summary>
        private void SaveD()
        {
            _HosInsPatientContract1 = new RENVAREX.Silverlight.HosHospitalService4.HosInsPatientContract();
            _HosInsPatientContract1.Ins_P_Id = _InsPId;
            _HosInsPatientContract1.Ins_Id = _InsId;
            _HosInsPatientContract1.Ins_P_Cont_Id = _InsPContId.Nvl( 0);
            _HosInsPatientContract1.Ins_P_Cont_Num = sp1txtInsPContNum.Text.Nvl( "");
            _HosInsPatientContract1.HosInsurances = new RENVAREX.Silverlight.HosHospitalService4.HosInsurances();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _HosInsPatientContract1.HosInsurances.Ins_Name_A = sp1txtInsName.Text.Nvl( "");
            else if (_Lng == RENVAREXLaneguage.English)
                _HosInsPatientContract1.HosInsurances.Ins_Name_E = sp1txtInsName.Text.Nvl( "");

            _HosInsPatientContract1.HosInsurances.Ins_Fund_Flag = _InsFundFlag.Nvl( 0);
            // The selected item is cast to ListOfCombo without a null check, so a degree must be
            // selected at this point.
            _HosInsPatientContract1.Deg_Id = ((ListOfCombo)sp1cmbDegId.SelectedItem).Id.Nvl( 0m);
            _HosInsPatientContract1.HosDegrees = new RENVAREX.Silverlight.HosHospitalService4.HosDegrees();
            if (_Lng == RENVAREXLaneguage.Arabic)
                _HosInsPatientContract1.HosDegrees.Deg_Name_A = ((ListOfCombo)sp1cmbDegId.SelectedItem).NameA.Nvl( "");
            else if (_Lng == RENVAREXLaneguage.English)
                _HosInsPatientContract1.HosDegrees.Deg_Name_E = ((ListOfCombo)sp1cmbDegId.SelectedItem).NameE.Nvl( "");

            _HosInsPatientContract1.Ins_P_Cont_Release_Date = Tools.Date_To_Char(sp1dtpInsPContReleaseDate.Text);
            _HosInsPatientContract1.Ins_P_Cont_End_Date = Tools.Date_To_Char(sp1dtpInsPContEndDate.Text);
            _HosInsPatientContract1.Ins_P_Cont_Carrying_Clinic = sp1txtInsPContCarryingClinic.Text.Nvl( "");
            _HosInsPatientContract1.Ins_P_Cont_Carrying_Hos = sp1txtInsPContCarryingHos.Text.Nvl( "");

            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;

            lock (this)
            {
                _MybusyIndicatorCount += 1;
                svcHospital4Client client = HitWcfFactory.Create<RENVAREX.Silverlight.HosHospitalService4.svcHospital4Client>();
                client.SaveDInsPatientCompleted += new EventHandler<SaveDInsPatientCompletedEventArgs>(SaveDInsPatient_Completed);
                // No user state is passed, so the completion handler takes its new-or-edited
                // contract branch.
                client.SaveDInsPatientAsync(_HosInsPatientContract1);
            }
        }
        /// <summary>
        /// Handles both contract saves. "EditOldFundContract" puts the closed fund contract back at
        /// _RowIndex2. Any other state stores the returned id and adds or replaces the row at
        /// _RowIndex1, then clears the panel.
        /// </summary>
        private void SaveDInsPatient_Completed(object sender, SaveDInsPatientCompletedEventArgs e)
        {
            string strError = Tools.IsErrorEntity(e.Result);
            if (strError != "CONTINUE") { lock (this) { _MybusyIndicatorCount -= 1; } MybusyIndicator.IsBusy = false; MessageBoxPopUp.Show(strError); return; }

            if (e.UserState.Nvl( "") == "EditOldFundContract")
            {
                _obsInsPatientContract[_RowIndex2] = _HosInsPatientContract2;
                _RowIndex2 = -1;
                // Resetting the flag here stops a later add from closing this contract again.
                _InsFundFlag = 0;
            }
            else
            {
                _HosInsPatientContract1.Ins_P_Cont_Id = e.Result;

                if (_RowIndex1 == -1)
                    _obsInsPatientContract.Add(_HosInsPatientContract1);
                else
                    _obsInsPatientContract[_RowIndex1] = _HosInsPatientContract1;

                ClearStackPanelFields();
            }
            lock (this)
            { 
                _MybusyIndicatorCount -= 1; 
                // The grid is rebound only when no save is pending, so it refreshes once after
                // both fund saves are done.
                if (_MybusyIndicatorCount == 0) { dg1.ItemsSource = _obsInsPatientContract; MybusyIndicator.IsBusy = false; } 
            }
        }
        #endregion

        /// <summary>
        /// Registers the controls, in keyboard order, with the tab order helper and sizes sp1 to
        /// the helper's scroll width.
        /// </summary>
        private void TabOrder()
        {
            this.tabOrder.ClearDics();
            this.tabOrder.ScrollWidth = 96;
            this.tabOrder.TabOderedCount = 1;
            this.tabOrder.ControlLstAdd(this.txtInsPNameA1, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameA2, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameA3, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameA4, "");
            this.tabOrder.ControlLstAdd(this.txtInsPMotherNameA, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameE1, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameE2, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameE3, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNameE4, "");
            this.tabOrder.ControlLstAdd(this.txtInsPMotherNameE, "");
            this.tabOrder.ControlLstAdd(this.dtpInsPBirthDay, "");
            this.tabOrder.ControlLstAdd(this.cmbComIdGender, "");
            this.tabOrder.ControlLstAdd(this.txtInsPCountry, "");
            this.tabOrder.ControlLstAdd(this.txtInsPCity, "");
            this.tabOrder.ControlLstAdd(this.txtInsPAddress, "");
            this.tabOrder.ControlLstAdd(this.txtInsPPhone, "");
            this.tabOrder.ControlLstAdd(this.txtInsPMobile, "");
            this.tabOrder.ControlLstAdd(this.txtInsPNatNum, "");
            this.tabOrder.ControlLstAdd(this.cmbCountryIdNat, "");
            this.tabOrder.ControlLstAdd(this.txtInsPPassportNum, "");
            this.tabOrder.ControlLstAdd(this.dtpInsPPassportEnd, "");
            this.tabOrder.ControlLstAdd(this.dg1, "");
            this.tabOrder.ControlLstAdd(this.btnAddRow, "");
            this.tabOrder.ControlLstAdd(this.sp1txtInsPContNum, "");
            this.tabOrder.ControlLstAdd(this.sp1btnInsSearch, "");
            this.tabOrder.ControlLstAdd(this.sp1dtpInsPContReleaseDate, "");
            this.tabOrder.ControlLstAdd(this.sp1dtpInsPContEndDate, "");
            this.tabOrder.ControlLstAdd(this.sp1txtInsPContCarryingClinic, "");
            this.tabOrder.ControlLstAdd(this.sp1txtInsPContCarryingHos, "");
            // btnAddRow is registered a second time with the "#1" tag after the contract fields.
            this.tabOrder.ControlLstAdd(this.btnAddRow, "#1");
            this.tabOrder.ControlLstAdd(this.btnSave, "");
            this.sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount -= 1;
        }
    }
}
