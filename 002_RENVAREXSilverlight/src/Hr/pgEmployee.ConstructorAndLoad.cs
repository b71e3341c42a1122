/*
 * Code-behind for an employee record page. The constructor sets the page's mode from the two
 * employee ids, applies layout direction and date formats, and fills fixed combo items. It also
 * starts the asynchronous permission fetch, keeping the page invisible until GetPerm_Completed
 * reveals it. Page_Loaded then links the scroll viewer to the first grid and panel, builds the tab
 * orders and focuses the employee number. Service callbacks write results into controls: the next
 * employee number, the vacation defaults and the city/area combos. Each callback clears the busy
 * indicator that the constructor turned on, except the combo callback.
 */
#region PgEmployee.xaml.cs

using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Windows.Media.Imaging;
using System.IO;
using System.Net.Http.Headers;
using System.Threading;

using RENVAREX.Silverlight.Utilities;
using System.Windows.Browser;
using System.Windows.Data;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Entities.Reference;
using RENVAREX.Silverlight.Controls;
using System.Globalization;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.RefFillComboEntityService;
using RENVAREX.Entities;




namespace RENVAREX.Silverlight.Hr
{
    public partial class pgEmployee : Page
    {
        public event EventHandler SubmitClicked;


        private bool _PageNotClose = true;
        /// <summary>
        /// One shared RefBool handed to every TextChangeFlag watcher below, so an edit in any
        /// watched control sets the same flag.
        /// </summary>
        Utilities.RefBool _TextChangedFlag = new Utilities.RefBool(false);
        /// <summary>
        /// Ids start at -1, which FillComboEntity1Completed later uses as the combo selection until
        /// a record supplies real ids.
        /// </summary>
        decimal cityId = -1, cityIdTemp = -1, areaId = -1, areaIdTemp = -1, _EmpShiftId = -1;
        bool firstTime = true;
        string _ImgFileName = "";
        ObservableCollection<DeletedEntityInfo> _ListDeletedEntities = new ObservableCollection<DeletedEntityInfo>();
        decimal vacBalId = -1, bookId = -1, punishId = -1, _qId = -1, _xpId = -1, _chId = -1, _relId = -1, _trainId = -1, _lngId = -1;
        int rowIndex = -1;
        int rowIndexShift = -1;
        private OpenFileDialog _OpenFileDialog = new OpenFileDialog();
        BitmapImage _EmpBitmap = new BitmapImage();
        int subImgSize = 65000;
        int counterTime = 1;
        string sessionId = "";
        decimal _EmpDepId = -1;
        TabInexOrder tabOrder = new TabInexOrder();
        TabInexOrder tabOrder2 = new TabInexOrder();
        TabInexOrder tabOrder3 = new TabInexOrder();
        TabInexOrder tabOrder4 = new TabInexOrder();
        TabInexOrder tabOrder5 = new TabInexOrder();







        /// <summary>
        /// Both ids zero marks a new employee. A positive vHEmpId switches the page to a read-only
        /// browsing layout, hiding save/edit and showing record navigation and audit fields.
        /// Otherwise navigation and audit fields are hidden. The order matters: InitializeComponent
        /// must run before any named control is touched, and _LangPermSetting is built after it
        /// because it needs LayoutRoot.
        /// </summary>
        public pgEmployee(decimal vEmpId, decimal vHEmpId)
        {
            _EmpId = vEmpId;
            _HEmpId = vHEmpId;
            if (_EmpId == 0 && vHEmpId == 0)
            {
                NewEmp = true;
            }
            _Lng = CommonValues.Lng;



            InitializeComponent();

            _ScreenPerm = "pgEmployee";

            if (_Lng == RENVAREXLaneguage.Arabic)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            else if (_Lng == RENVAREXLaneguage.English)
                LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;

            // The handler is attached before GetPermAsync is called so that a fast completion
            // cannot be missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            new TextChangeFlag(dtpEmpWorkDate, _TextChangedFlag);
            new TextChangeFlag(dtpEmpWorkEndDate, _TextChangedFlag);
            new TextChangeFlag(txtDepName, _TextChangedFlag);
            new TextChangeFlag(txtDepId, _TextChangedFlag);
            new TextChangeFlag(txtBossNum, _TextChangedFlag);
            new TextChangeFlag(txtBossName, _TextChangedFlag);
            new TextChangeFlag(txtSecName, _TextChangedFlag);
            new TextChangeFlag(txtSecId, _TextChangedFlag);
            new TextChangeFlag(sp3txtDiscountDays, _TextChangedFlag);
            new TextChangeFlag(sp3txtDiscountAmount, _TextChangedFlag);
            new TextChangeFlag(sp1txtVacYear, _TextChangedFlag);
            new TextChangeFlag(sp1txtVacAnnualBalance, _TextChangedFlag);
            new TextChangeFlag(sp1txtVacPrevBalance, _TextChangedFlag);

            // Hidden until GetPerm_Completed finishes applying language and permissions, so the
            // user never sees untranslated or unrestricted controls.
            LayoutRoot.Opacity = 0;

            // initDates runs before any date picker shows a value, so every picker picks up the
            // modified culture patterns.
            initDates();
            init();

            EnableBtnFields(false);

            if (_HEmpId > 0)
            {
                btnSave.Visibility = Visibility.Collapsed;
                btnEdit.Visibility = Visibility.Collapsed;
                btnImgViewer.Visibility = Visibility.Collapsed;
            }
            else
            {
                btnFirst.Visibility = Visibility.Collapsed;
                btnPrevious.Visibility = Visibility.Collapsed;
                btnNext.Visibility = Visibility.Collapsed;
                btnLast.Visibility = Visibility.Collapsed;
                counter1.Visibility = Visibility.Collapsed;
                Slash.Visibility = Visibility.Collapsed;
                counter2.Visibility = Visibility.Collapsed;
                lbUser_Name.Visibility = Visibility.Collapsed;
                txtUser_Name.Visibility = Visibility.Collapsed;
                lbUser_Date.Visibility = Visibility.Collapsed;
                txtUser_Date.Visibility = Visibility.Collapsed;
                lbUser_Time.Visibility = Visibility.Collapsed;
                txtUser_Time.Visibility = Visibility.Collapsed;
                txtStatus.Visibility = Visibility.Collapsed;
            }

            // The busy state set here is cleared by the service callbacks' finally blocks, not by
            // the constructor.
            MybusyIndicator.BusyContent = RENVAREXMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
            _MasterIsBusy = true;

            loadSpecialSetting();

            // Fills the punishment year combo with "ALL" plus the eight years from curYear-5
            // through curYear+2, then selects the current year by its string form.
            int curYear = DateTime.Now.Year;
            cmbPunishYear.Items.Add("ALL");
            for (int i = -5; i < 3; i++)
                cmbPunishYear.Items.Add((curYear + i) + "");
            cmbPunishYear.SelectedValue = ToolsShare.Nvl(curYear, "");

            // Three fixed contract-type entries, with the first one selected by default.
            cmbEmpContractType.Items.Add("غير محدد");
            cmbEmpContractType.Items.Add("دائم");
            cmbEmpContractType.Items.Add("مياومة");
            cmbEmpContractType.SelectedIndex = 0;

            MakeConverter();
            MyToolTips();

            lblImageLoad.Visibility = Visibility.Collapsed;
            btnImg.IsEnabled = false;


        }




        /// <summary>
        /// Rebinds each date column of the detail grids through a DateConverter typed to the grid's
        /// row entity. The ConverterParameter names the entity property to format. Each binding is
        /// OneWay, so these columns display only and never write back. The shift grid (dg11) and
        /// department grid (dg15) reuse one converter instance for their start and end columns,
        /// differing only by the parameter.
        /// </summary>
        private void MakeConverter()
        {
            DateConverter<HrEmpBooksThanks> dateConvert = new DateConverter<HrEmpBooksThanks>();
            // The column is looked up by name and reassigned to the field, because its binding is
            // replaced in code rather than taken from the markup.
            dg2txtBookDate = Tools.GetColFromColName(dg2, "dg2txtBookDate") as DataGridTextColumn;
            dg2txtBookDate.Binding = new Binding { Converter = dateConvert, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };

            DateConverter<HrEmpBooksPunishs> dateConvert2 = new DateConverter<HrEmpBooksPunishs>();
            dg3txtBookDate = Tools.GetColFromColName(dg3, "dg3txtBookDate") as DataGridTextColumn;
            dg3txtBookDate.Binding = new Binding { Converter = dateConvert2, ConverterParameter = "Book_Date", Mode = BindingMode.OneWay };

            DateConverter<HrQualifications> dateConvert3 = new DateConverter<HrQualifications>();
            dg4txtQFromDate = Tools.GetColFromColName(dg4, "dg4txtQFromDate") as DataGridTextColumn;
            dg4txtQFromDate.Binding = new Binding { Converter = dateConvert3, ConverterParameter = "Q_From_Date", Mode = BindingMode.OneWay };

            DateConverter<HrQualifications> dateConvert4 = new DateConverter<HrQualifications>();
            dg4txtQToDate = Tools.GetColFromColName(dg4, "dg4txtQToDate") as DataGridTextColumn;
            dg4txtQToDate.Binding = new Binding { Converter = dateConvert4, ConverterParameter = "Q_To_Date", Mode = BindingMode.OneWay };

            DateConverter<HrExperiences> dateConvert5 = new DateConverter<HrExperiences>();
            dg5txtXpFromDate = Tools.GetColFromColName(dg5, "dg5txtXpFromDate") as DataGridTextColumn;
            dg5txtXpFromDate.Binding = new Binding { Converter = dateConvert5, ConverterParameter = "Xp_From_Date", Mode = BindingMode.OneWay };

            DateConverter<HrExperiences> dateConvert6 = new DateConverter<HrExperiences>();
            dg5txtXpToDate = Tools.GetColFromColName(dg5, "dg5txtXpToDate") as DataGridTextColumn;
            dg5txtXpToDate.Binding = new Binding { Converter = dateConvert6, ConverterParameter = "Xp_To_Date", Mode = BindingMode.OneWay };

            DateConverter<HrEmpChildren> dateConvert7 = new DateConverter<HrEmpChildren>();
            dg6txtChBirthday = Tools.GetColFromColName(dg6, "dg6txtChBirthday") as DataGridTextColumn;
            dg6txtChBirthday.Binding = new Binding { Converter = dateConvert7, ConverterParameter = "Ch_Birthday", Mode = BindingMode.OneWay };

            DateConverter<HrEmpRelatives> dateConvert8 = new DateConverter<HrEmpRelatives>();
            dg7txtRelBirthday = Tools.GetColFromColName(dg7, "dg7txtRelBirthday") as DataGridTextColumn;
            dg7txtRelBirthday.Binding = new Binding { Converter = dateConvert8, ConverterParameter = "Rel_Birthday", Mode = BindingMode.OneWay };

            DateConverter<HrEmpTraining> dateConvert9 = new DateConverter<HrEmpTraining>();
            dg8txtTrainDateFrom = Tools.GetColFromColName(dg8, "dg8txtTrainDateFrom") as DataGridTextColumn;
            dg8txtTrainDateFrom.Binding = new Binding { Converter = dateConvert9, ConverterParameter = "Train_Date_From", Mode = BindingMode.OneWay };

            DateConverter<HrEmpTraining> dateConvert10 = new DateConverter<HrEmpTraining>();
            dg8txtTrainDateTo = Tools.GetColFromColName(dg8, "dg8txtTrainDateTo") as DataGridTextColumn;
            dg8txtTrainDateTo.Binding = new Binding { Converter = dateConvert10, ConverterParameter = "Train_Date_To", Mode = BindingMode.OneWay };

            DateConverter<HrEmpShifts> dateConvert11 = new DateConverter<HrEmpShifts>();
            dg11txtStartDate = Tools.GetColFromColName(dg11, "dg11txtStartDate") as DataGridTextColumn;
            dg11txtStartDate.Binding = new Binding { Converter = dateConvert11, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };

            dg11txtEndDate = Tools.GetColFromColName(dg11, "dg11txtEndDate") as DataGridTextColumn;
            dg11txtEndDate.Binding = new Binding { Converter = dateConvert11, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };

            DateConverter<HrEmpDepartments> dateConvert15 = new DateConverter<HrEmpDepartments>();
            dg15txtStartDate = Tools.GetColFromColName(dg15, "dg15txtStartDate") as DataGridTextColumn;
            dg15txtStartDate.Binding = new Binding { Converter = dateConvert15, ConverterParameter = "Start_Date", Mode = BindingMode.OneWay };

            dg15txtEndDate = Tools.GetColFromColName(dg15, "dg15txtEndDate") as DataGridTextColumn;
            dg15txtEndDate.Binding = new Binding { Converter = dateConvert15, ConverterParameter = "End_Date", Mode = BindingMode.OneWay };
        }


        #region Page_Loaded

        /// <summary>
        /// Runs after the visual tree exists, so ConnectScrolls, the TabOrder methods and Focus can
        /// use laid-out controls, which the constructor cannot.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();
            TabOrder2();
            TabOrder3();
            TabOrder4();
            TabOrder5();
            txtEmpNum.Focus();
           
        }

        private void Page_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Connects the linked scrolling at most once. UpdateLayout forces a layout pass first, so
        /// the viewer and grid have real sizes when they are tied together.
        /// </summary>
        private void ConnectScrollView()
        {
            if (!_ScrollViewConnect.IsConnected)
            {
                this.UpdateLayout();
                _ScrollViewConnect.ConnectScroll();
            }
        }

        #endregion Page_Loaded

        /// <summary>
        /// Clones the thread culture before changing it, because the current culture can be
        /// read-only and setting its format properties would then throw. With these settings a
        /// short date shows as four-digit year, two-digit month and day separated by slashes, and a
        /// short time shows on a 12-hour clock with an AM/PM designator.
        /// </summary>
        private void initDates()
        {
            Thread.CurrentThread.CurrentCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            // Short format makes each picker use the ShortDatePattern set above.
            dtpEmpBirthDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpIdEndDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpIdStartDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpLicenseEndDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpLicenseStartDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpMarriedDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpPassportEndDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpPassportStartDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpResidenceExpiry.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpResidenceIssue.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpWorkDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpWorkEndDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpFixingDate.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpWorkPermitExpiry.SelectedDateFormat = DatePickerFormat.Short;
            dtpEmpWorkPermitIssue.SelectedDateFormat = DatePickerFormat.Short;
        }

        /// <summary>
        /// Asks the service for the maximum value of EMP_NUM in HR_EMPLOYEES, only when no employee
        /// id is loaded (a null id counts as 0). The result arrives later in GetMaxNum_Completed.
        /// </summary>
        private void GetMaxEmpNum()
        {
            if (ToolsShare.Nvl(_EmpId, (decimal)0) != 0)
                return;

            svcEmployeesClient myService = Utilities.RenvarexWcfFactory.Create<svcEmployeesClient>();

            myService.GetMaxNumCompleted += new EventHandler<GetMaxNumCompletedEventArgs>(GetMaxNum_Completed);

            if (ToolsShare.Nvl(_EmpId, (decimal)0) == 0)
                myService.GetMaxNumAsync("HR_EMPLOYEES", "EMP_NUM");
        }

        /// <summary>
        /// Reading e.Result throws if the call failed, and the exception is rethrown. The finally
        /// block still clears the busy indicator, so the page does not stay blocked after an error.
        /// </summary>
        private void GetMaxNum_Completed(object sender, GetMaxNumCompletedEventArgs e)
        {
            try
            {
                txtEmpNum.Text = ToolsShare.Nvl(e.Result, "");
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

        private void init()
        {
        }

        /// <summary>
        /// Applies translated captions, then the screen's "HIDDEN" permission settings, and only
        /// then makes the page visible.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// A non-null settings entity fills the vacation panel's defaults and saves the vacation
        /// record through SaveVacation(false). A null result closes the page through the exit
        /// handler. The busy indicator is cleared either way.
        /// </summary>
        private void GetVacationsSetting_Completed(object sender, GetVacationsSettingCompletedEventArgs e)
        {
            HrVacationsSetting myEntity;
            try
            {
                if (e.Result != null)
                {
                    myEntity = e.Result;
                    // The "##0.000" format always shows three decimals, so 30 becomes "30.000" and
                    // 2.5 becomes "2.500". A null day count falls back to 0 and shows "0.000".
                    sp1txtVacAnnualBalance.Text = ToolsShare.Nvl(myEntity.Vac_Annual_Days, 0d).ToString("##0.000");
                    sp1txtVacBalance.Text = ToolsShare.Nvl(myEntity.Vac_Annual_Days, 0d).ToString("##0.000");
                    // The previous balance starts at zero, so the annual balance and the current
                    // balance begin equal.
                    sp1txtVacPrevBalance.Text = "0";
                    sp1txtVacAnnualSickBalance.Text = ToolsShare.Nvl(myEntity.Vac_Sick_Days, 0d).ToString("##0.000");
                    sp1txtVacHospitalBalance.Text = ToolsShare.Nvl(myEntity.Vac_Hospital_Days, 0d).ToString("##0.000");
                    sp1txtVacYear.Text = ToolsShare.Nvl(myEntity.Vac_Year, "");
                    SaveVacation(false);
                }
                else
                {
                    btnExit_Click(sender, null);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// One callback serves all four city/area combos. The first item's tableName picks the
        /// target combo, so each response must hold rows of a single table. An empty result returns
        /// early, before myEntity[0] would be indexed, and leaves the combo untouched. A tableName
        /// matching none of the four cases is ignored.
        /// </summary>
        void FillComboEntity1Completed(object sender, FillComboEntity1CompletedEventArgs e)
        {
            if (e.Result.Count == 0)
                return;
            try
            {

                ObservableCollection<ComboEntity> myEntity = e.Result;
                if (myEntity[0].tableName.Equals("CITY"))
                {
                    Tools.PrepareCombo(cmbCtyId, myEntity, "CITY");
                    // The selection is set after filling, from the id stored for this combo, so
                    // the stored id is shown once the items exist.
                    cmbCtyId.SelectedValue = cityId;
                }
                else if (myEntity[0].tableName.Equals("CITY_TEMP"))
                {
                    Tools.PrepareCombo(cmbCtyIdTemp, myEntity, "CITY_TEMP");
                    cmbCtyIdTemp.SelectedValue = cityIdTemp;
                }
                else if (myEntity[0].tableName.Equals("AREA"))
                {
                    Tools.PrepareCombo(cmbAreaId, myEntity, "AREA");
                    cmbAreaId.SelectedValue = areaId;
                }
                else if (myEntity[0].tableName.Equals("AREA_TEMP"))
                {
                    Tools.PrepareCombo(cmbAreaIdTemp, myEntity, "AREA_TEMP");
                    cmbAreaIdTemp.SelectedValue = areaIdTemp;
                }
            }
            catch
            {
                throw;
            }
        }


    }
}
#endregion PgEmployee.xaml.cs
