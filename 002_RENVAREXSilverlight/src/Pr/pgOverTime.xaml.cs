/*
 * Runs a Silverlight page that lists, adds, edits, deletes and prints overtime records for one
 * month. All of it goes through asynchronous WCF calls. On start, three loads run in a strict
 * chain, each started from the previous one's finally block: closed months, then the payroll
 * special settings, then the department or section combos, and the last of these reloads the grid.
 * The grid list, the weekly rest days, the holiday list and the settings are held in fields that
 * the filtering, total, rate and save code all read. Saving splits an entered period into daily
 * records when chbDividDate is checked. The records are then checked against closed months and,
 * depending on a setting, against overlapping records before they go to SaveVacationList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Input;
using RENVAREX.Silverlight;
using System.ComponentModel;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Reference;
using SilverFlow.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using System.Text;
using RENVAREX.Silverlight.Utilities;


namespace RENVAREX.Silverlight.Pr
{
    public partial class pgOverTime : System.Windows.Controls.Page
    {
        /// <summary>
        /// Builds the page and starts the startup loads. Layout direction follows the current
        /// language. Permission loading, the close-month chain and the holiday/week loads all start
        /// here, and none of them waits for the others.
        /// </summary>
        public pgOverTime()
        {
            _Lng = CommonValues.Lng;
            InitializeComponent();

            // The screen key is passed to LangPermSetting so that it can find the labels and
            // permissions for this page.
            _ScreenPerm = "mnuHROverTime";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                LayoutRoot.FlowDirection = FlowDirection.RightToLeft;

            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                LayoutRoot.FlowDirection = FlowDirection.LeftToRight;

            }

            // dg1 is registered with LangPermSetting so its column headers get the same language
            // handling as the rest of the layout. GetPerm_Completed is hooked before GetPermAsync
            // so the completion cannot be missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1, "");
            _LangPermSetting.GetPermCompleted += new AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();
            // The layout stays invisible until GetPerm_Completed has applied language texts and
            // hidden-permission settings, so the user never sees untranslated or unauthorised
            // controls.
            LayoutRoot.Opacity = 0;
 


            // The thread culture is cloned before it is edited because the culture object returned
            // by CurrentCulture is read-only. Editing the clone and assigning it back makes the
            // formats below take effect for this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            // Short dates show as yyyy/MM/dd and short times as "h:mm tt". The date pickers below
            // use the short format, so they display in this pattern.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";

            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";


            dtpDateFrom.SelectedDateFormat = DatePickerFormat.Short;
            dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;

            // Builds the first day of the current month. year*100 + month gives a six-digit yyyyMM
            // number, which keeps the leading zero of a one-digit month. Appending "01" and
            // parsing with the invariant culture then gives day one of that month.
            int wYear; DateTime wDateTime;

            wYear = ToolsShare.Nvl((DateTime.Today.Date.Year).ToString(), 0);
            wYear = wYear * 100;
            wYear = wYear + ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);


            wDateTime = DateTime.ParseExact(wYear.ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);



            // Setting Text makes each DatePicker parse the value into SelectedDate. The two lines
            // below read dtpDateTo.SelectedDate.Value, so they depend on this parse having
            // succeeded.
            dtpDateFrom.Text = wDateTime.ToString();

            dtpDateTo.Text = dtpDateFrom.Text;

            // Adding one month and then subtracting one day moves the end picker from the first to
            // the last day of the month. Month lengths and leap years are handled this way.
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

            // The same _TextChangedFlag instance is handed to all four boxes. The lost-focus
            // handlers for employee number, name, minutes and hours read and clear this one shared
            // flag, so it does not record which box changed.
            TextChangeFlag TxtChk1 = new TextChangeFlag(sp1txtEmpName, _TextChangedFlag);
            TextChangeFlag TxtChk2 = new TextChangeFlag(sp1txtEmpNum, _TextChangedFlag);
            TextChangeFlag TxtChk3 = new TextChangeFlag(sp1txtMinute, _TextChangedFlag);
            TextChangeFlag TxtChk4 = new TextChangeFlag(sp1txtHour, _TextChangedFlag);

            // The month combo holds the strings "1" to "12" without padding. The year combo holds
            // the ten years before and after the current one. Their SelectedValue is read back
            // through ToolsShare.Nvl as integers.
            for (int Month = 1; Month <= 12; Month++)
            {
                cmbMonth.Items.Add(Month.ToString());

            }

            for (int Year = -10; Year <= 10; Year++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + Year).ToString());

            }

            // These selections fire SelectionChanged before Page_Loaded has run. The handlers
            // return early while Page_loaded_Flag is false, so the constructor does not trigger
            // extra grid loads.
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            rbOrderBy1.IsChecked = true;

            MybusyIndicator.IsBusy = true;




            // Init hooks the date column converters and requests rest days and holidays.
            // FindAllCloseMonths starts the close-month → special-setting → combo chain, which
            // ends in loadGrid.
            MyToolTips();
            Init();
            // Checking chkAllFlag fires chkAllFalg_Checked (if it is wired in the page markup).
            // That handler builds the employee search filter from the year and month chosen just
            // above.
            chkAllFlag.IsChecked = true;
            FindAllCloseMonths();
            
            // With chbDividDate checked, saveVacation writes one record per day and takes each
            // day's rate from the calendar instead of sp1txtRate.
            chbDividDate.IsChecked = true;


        }

       

        #region Variables

        /// <summary>
        /// Both flags gate the SelectionChanged handlers. Loaded enables reloading, and Unloaded
        /// stops reloads after the page has left.
        /// </summary>
        private bool Page_Unloaded_Flag = false;
        private bool Page_loaded_Flag = false;

        public FloatingWindowHost FloatingWinHst;

       
        private HrEmployees _HrEmployee;
        /// <summary>
        /// _EmpId is the id of the employee being entered in the sp1 panel. It is set by number
        /// lookup, by the search window or by editing a row, and every record built in saveVacation
        /// uses it.
        /// </summary>
        private decimal _EmpId;
        /// <summary>
        /// _ListHrVacations is the full list returned for the selected date range. DgOrderBy and
        /// CalculateSum filter it without changing it, and the check-all handlers change its
        /// Vac_Check_Flag values in place.
        /// </summary>
        private ObservableCollection<HrVacations_O> _ListHrVacations;
        private ObservableCollection<HrVacations_O> _ListNewVacations;
        private ObservableCollection<HrVacations_O> _ListDeleteVacations;
        /// <summary>
        /// _ListAllCloseMonths holds the closed payroll months. Add, edit and delete all pass it to
        /// Tools.MonthIsClosed and refuse to go on for a closed period.
        /// </summary>
        private ObservableCollection<PrCloseMonth> _ListAllCloseMonths;
        /// <summary>
        /// _VacTypeId is the record type sent to every find, repeat check and save on this screen,
        /// so the grid and totals only ever show this one type.
        /// </summary>
        private decimal _VacTypeId = 6; //عمل اضافي
        private HrVacations_O _HrVacation;

        private RENVAREXLaneguage _Lng;

        private string _ScreenPerm; //Screen Name
        private LangPermSetting _LangPermSetting;

        private int EmpNum;

        private string _WhereStr = "";


        private ConnectScrolls _ScrollViewConnect;

        private HrVacationWeek _VacationWeek;
        private ObservableCollection<HrHolyday> _Holydays;
        private PrSpecialSetting _PrSpecialSetting;
        private ObservableCollection<ComboEntity> listCombos;

        private bool NotFirstTimeYear = false;

        private bool NotfirstTimeMonth = false;
        private int rowIndex = -1;

        /// <summary>
        /// _VacId stays null for a new entry. dg1btnEditDGRow_Click sets it to the edited row's id,
        /// which is copied to each saved record, and it is reset to null after a successful save.
        /// </summary>
        private decimal? _VacId = null;
        private double? _OTRate = 1;

        /// <summary>
        /// This RefBool is shared by reference with the TextChangeFlag helpers built in the
        /// constructor, so their changes show up here.
        /// </summary>
        private RefBool _TextChangedFlag = new RefBool(false);
        #endregion


        #region Events


        /// <summary>
        /// Starts the startup chain. The close-month list must arrive first because its completion
        /// handler is what asks for the special settings.
        /// </summary>
        private void FindAllCloseMonths()
        {
            PrSalaryTransactionService.svcSalaryTransactionClient wcfAllCloseMonths = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            wcfAllCloseMonths.GetAllCloseMonthsCompleted += new EventHandler<PrSalaryTransactionService.GetAllCloseMonthsCompletedEventArgs>(GetAllCloseMonths_Completed);
            wcfAllCloseMonths.GetAllCloseMonthsAsync();
        }

        /// <summary>
        /// Always leaves _ListAllCloseMonths as a collection, never null, including when the
        /// service returns nothing, so the MonthIsClosed callers can call ToList on it.
        /// </summary>
        private void GetAllCloseMonths_Completed(object sender, PrSalaryTransactionService.GetAllCloseMonthsCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    _ListAllCloseMonths = new ObservableCollection<PrCloseMonth>();
                    return;
                }
                
                if (e.Result.Count > 0)
                {
                    // The cast treats the service result as an ObservableCollection, which matches
                    // the collection type the proxy is used with elsewhere in this page.
                    _ListAllCloseMonths = (ObservableCollection<PrCloseMonth>)e.Result;
                }
                else
                {
                    _ListAllCloseMonths = new ObservableCollection<PrCloseMonth>();
                }
            }

            catch (Exception)
            {

                throw;
            }
            finally
            {
                // Running in finally means the special settings are requested even when the
                // close-month result is empty. The early return above still passes through this
                // block.
                FindPrSpecialSetting();
            }
        }

        /// <summary>
        /// Ot_Section picks whether overtime is grouped by section or by department. Only the
        /// matching lookup table is requested, and the same choice later decides whether Sec_Id or
        /// Dep_Id is filtered and saved.
        /// </summary>
        private void GetComboes()
        {
            ObservableCollection<ComboEntityParameter> ComboParameters = new ObservableCollection<ComboEntityParameter>();
            if (_PrSpecialSetting.Ot_Section == 1)
            {
                ComboParameters.Add(Tools.AddCombo("HR_SECTIONS", "Sec_Id", "Sec_Name_A"));
            }
            else
            {
                ComboParameters.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));
            }

            RefFillComboEntityService.svcFillComboEntityClient wcf = HitWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
            wcf.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            wcf.FillComboEntityAsync(ComboParameters);


        }

        /// <summary>
        /// Fills both the entry combo (sp1) and the filter combo from the one result. In section
        /// mode it also replaces the two labels with the section wording.
        /// </summary>
        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {

                listCombos = e.Result;
                if (_PrSpecialSetting.Ot_Section == 1)
                {
                    Tools.PrepareCombo(sp1cmbDepSecName, listCombos, "HR_SECTIONS");
                    sp1lblDepSecName.Content = "القسم المحتسب عليه";
                    Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_SECTIONS");
                    lblDepSecName.Content = "قسم الموظف";
                }
                else
                {

                    Tools.PrepareCombo(sp1cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                    Tools.PrepareCombo(cmbDepSecName, listCombos, "HR_DEPARTMENTS");
                }


                // A value of zero is used as "nothing chosen". DgOrderBy and CalculateSum treat a
                // zero filter value as "all departments/sections", and clearFields resets to it.
                sp1cmbDepSecName.SelectedValue = decimal.Zero;
            }
            catch
            {
                throw;
            }
            finally
            {
                // The grid is reloaded here, after the settings are known, because DgOrderBy does
                // nothing while _PrSpecialSetting is still null.
                loadGrid();
            }


        }



        /// <summary>
        /// Second step of the startup chain. Its completion decides which controls are editable and
        /// which grid column appears, then asks for the combos.
        /// </summary>
        private void FindPrSpecialSetting()
        {

            PrSalaryTransactionService.svcSalaryTransactionClient wcfService = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            wcfService.FindPrSpecialSettingCompleted += new EventHandler<PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs>(FindPrSpecialSetting_Completed);
            wcfService.FindPrSpecialSettingAsync();

        }

        /// <summary>
        /// When the service returns nothing, a default PrSpecialSetting is used so that later code
        /// can read its fields. The controls then keep the enabled state and columns they already
        /// had.
        /// </summary>
        private void FindPrSpecialSetting_Completed(object sender, PrSalaryTransactionService.FindPrSpecialSettingCompletedEventArgs e)
        {
            try
            {

                if (e.Result == null)
                {
                    _PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    _PrSpecialSetting = e.Result;
                    // The from-time, to-date and to-time inputs are only editable when
                    // From_Time_To_Date is 1. The rate box is only editable when Rate_Flag is 1;
                    // otherwise the rate comes from checkDate.
                    sp1txtFromTime.IsEnabled = (ToolsShare.Nvl(_PrSpecialSetting.From_Time_To_Date, 0) == 1);
                    sp1dtpVacDateTo.IsEnabled = (ToolsShare.Nvl(_PrSpecialSetting.From_Time_To_Date, 0) == 1);
                    sp1txtToTime.IsEnabled = (ToolsShare.Nvl(_PrSpecialSetting.From_Time_To_Date, 0) == 1);
                    sp1txtRate.IsEnabled = (ToolsShare.Nvl(_PrSpecialSetting.Rate_Flag, 0) == 1);

                    // In section mode the department column is made visible; otherwise the section
                    // column is. The other grouping column keeps its default visibility.
                    if (_PrSpecialSetting.Ot_Section == 1)
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1DepName")].Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        dg1.Columns[Tools.GetColIndexFromColName(dg1, "dg1SecName")].Visibility = System.Windows.Visibility.Visible;
                    }
                }

            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // GetComboes reads _PrSpecialSetting.Ot_Section, so it can only run after the
                // assignment above. Here it is run even if the settings request failed.
                GetComboes();
            }


        }



        /// <summary>
        /// The flag set here lets the year, month and filter combos start reacting. ConnectScrolls
        /// and the tab order need the visual tree, so they are created on Loaded rather than in the
        /// constructor.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

            Page_loaded_Flag = true;
            _ScrollViewConnect = new ConnectScrolls(sv1, dg1, sp1);
            TabOrder();

            sp1txtEmpNum.Focus();
        }

        /// <summary>
        /// Applies the language texts and the "HIDDEN" permission settings, then shows the layout.
        /// It also reloads the grid, which only binds once the special settings have arrived.
        /// </summary>
        private void GetPerm_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");
            LayoutRoot.Opacity = 1;


            loadGrid();
        }


        /// <summary>
        /// Replaces the bindings of the two date columns with the DateConverter, passing the
        /// property name as the converter parameter. The bindings are TwoWay so edits go back to
        /// the entity.
        /// </summary>
        private void Init()
        {



            DateConverter<HrVacations> DateFormat = new DateConverter<HrVacations>();

            dg1DateFrom = (Tools.GetColFromColName(dg1, "dg1DateFrom")) as DataGridTextColumn;
            dg1DateFrom.Binding = new System.Windows.Data.Binding { Converter = DateFormat, ConverterParameter = "Vac_Date_From", Mode = System.Windows.Data.BindingMode.TwoWay };

            dg1DateTo = (Tools.GetColFromColName(dg1, "dg1DateTo")) as DataGridTextColumn;
            dg1DateTo.Binding = new System.Windows.Data.Binding { Converter = DateFormat, ConverterParameter = "Vac_Date_To", Mode = System.Windows.Data.BindingMode.TwoWay };



            LoadHolyDayAndOTRate();
        }

        /// <summary>
        /// Requests the weekly rest days and the holiday list on one client. The two calls finish
        /// independently; OverTimeFactor and the holiday flag code read both fields once they have
        /// arrived.
        /// </summary>
        private void LoadHolyDayAndOTRate()
        {


            PrSalaryTransactionService.svcSalaryTransactionClient wcfService = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            wcfService.FindVacationWeekCompleted += new EventHandler<PrSalaryTransactionService.FindVacationWeekCompletedEventArgs>(FindVacationWeek_Completed);
            wcfService.FindVacationWeekAsync(1);

            wcfService.ListHolydaysCompleted += new EventHandler<PrSalaryTransactionService.ListHolydaysCompletedEventArgs>(ListHolydays_Completed);
            wcfService.ListHolydaysAsync();




        }

        /// <summary>
        /// The week result may be null. OverTimeFactor then returns 1, and the holiday checks
        /// report "not a holiday".
        /// </summary>
        private void FindVacationWeek_Completed(object sender, PrSalaryTransactionService.FindVacationWeekCompletedEventArgs e)
        {
            _VacationWeek = e.Result;



        }

        private void ListHolydays_Completed(object sender, PrSalaryTransactionService.ListHolydaysCompletedEventArgs e)
        {
            _Holydays = e.Result;

        }

        /// <summary>
        /// Runs after a single-row delete. It clears the busy indicator that dg1btnDelDGRow_Click
        /// set and reloads the grid so the removed row disappears.
        /// </summary>
        private void deleteVactionCompleted(object sender, HrEmployeesService.DeleteVactionCompletedEventArgs e)
        {

            MybusyIndicator.IsBusy = false;
            loadGrid();
        }

        private void getRepeatLeavingCompleted(object sender, HrEmployeesService.getRepeatLeavingCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {

                    if (_ListHrVacations == null)
                    {
                        _ListHrVacations = new ObservableCollection<HrVacations_O>();
                    }
                    else
                    {
                        _ListHrVacations.Clear();
                    }

                }
                else
                {
                    _ListHrVacations = e.Result;


                }

                if (_ListHrVacations[0].Emp_Id > 0)
                {
                    MessageBoxPopUp.Show(HITMessages.RepeatInDateFrom +
                                                    Tools.Char_To_Date(_ListHrVacations[0].Vac_Date_From) +
                                                    HITMessages.ToDate +
                                                    Tools.Char_To_Date(_ListHrVacations[0].Vac_Date_To));

                }
                else
                {
                    saveVacation();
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
        /// A false result keeps the entered values so the user can retry. On success the edit id is
        /// dropped, the form is cleared and the grid is reloaded so the new rows show up.
        /// </summary>
        private void SaveVacationList_Completed(object sender, HrEmployeesService.SaveVacationListCompletedEventArgs e)
        {
            if (!e.Result)
            {
                MessageBox.Show(HITMessages.SaveError);
                MybusyIndicator.IsBusy = false;
                return;
            }

            _VacId = null;
            clearFields();
            MybusyIndicator.IsBusy = false;
            loadGrid();

        }

        /// <summary>
        /// When an employee number filter is set, only the date, rate and time inputs are cleared
        /// and the employee stays filled in, so several entries can be added for the same person in
        /// a row.
        /// </summary>
        private void clearFields()
        {

            if (ToolsShare.Nvl(txtEmpNumFilter.Text, "").Trim().Length > 0)
            {
                sp1dtpVacDateFrom.Text = "";
                sp1txtRate.Text = "";
                sp1txtMinute.Text = "";
                sp1txtHour.Text = "";
            }
            else
            {
                EmpNum = 0;
                _EmpId = 0;

                sp1txtEmpNum.Text = "";
                sp1txtEmpName.Text = "";
                sp1txtVacNote.Text = "";
                sp1dtpVacDateFrom.Text = "";

                sp1txtFromTime.Text = "";
                sp1dtpVacDateTo.Text = "";
                sp1txtToTime.Text = "";
                sp1txtRate.Text = "";

                sp1txtMinute.Text = "";
                sp1txtHour.Text = "";
                sp1cmbDepSecName.SelectedValue = decimal.Zero;
            }

        }


        /// <summary>
        /// Fetches every record of this screen's type between the two filter dates for all
        /// employees (empty employee number). Employee and department filtering happen afterwards
        /// on the client in DgOrderBy.
        /// </summary>
        private void loadGrid()
        {
            MybusyIndicator.IsBusy = true;

            HrEmployeesService.svcEmployeesClient wcfService = HitWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();

            // Both timeouts are raised to twenty minutes because a full month for all employees
            // can be a large result.
            wcfService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            wcfService.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);

            wcfService.FindVacationsForEmpNumCompleted += new EventHandler<HrEmployeesService.FindVacationsForEmpNumCompletedEventArgs>(FindVacationsForEmpNum_Completed);
            // Dates are sent as yyyyMMdd strings. dtpDateFrom and dtpDateTo must both have a
            // selected date, which the lost-focus handlers check before calling here.
            wcfService.FindVacationsForEmpNumAsync("", _VacTypeId, dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));

        }

        /// <summary>
        /// Keeps _ListHrVacations non-null even on an empty result, then rebinds through DgOrderBy
        /// so that the sorting, filters and totals are all applied together.
        /// </summary>
        private void FindVacationsForEmpNum_Completed(object sender, HrEmployeesService.FindVacationsForEmpNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {

                    if (_ListHrVacations == null)
                    {
                        _ListHrVacations = new ObservableCollection<HrVacations_O>();
                    }
                    else
                    {
                        _ListHrVacations.Clear();
                    }

                }
                else
                {
                    _ListHrVacations = e.Result;

                }

                DgOrderBy();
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
        /// Binds dg1 to a sorted, filtered view of _ListHrVacations. The filters keep rows whose
        /// employee number equals txtEmpNumFilter (or all rows when it is empty) and whose section
        /// or department equals cmbDepSecName (or all when it is zero). It returns early until the
        /// special settings are loaded because the grouping field depends on Ot_Section.
        /// </summary>
        private void DgOrderBy()
        {
            if (_PrSpecialSetting == null)
            {
                return;
            }

            try
            {
                if (_PrSpecialSetting.Ot_Section == 1)
                {
                    if (rbOrderBy2.IsChecked == true)
                    {
                        // The sort key is the employee number left-padded to ten zeros plus the
                        // date as text. Padding makes numbers sort by value: "7" becomes
                        // "0000000007" and comes before "0000000012".
                        dg1.ItemsSource = from x in _ListHrVacations.OrderBy(x => (x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Vac_Date_From)))
                                          where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (ToolsShare.Nvl(x.Emp_Num, "").Trim().Equals(ToolsShare.Nvl(txtEmpNumFilter.Text, "").Trim())))
                                                && (ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ToolsShare.Nvl(x.Sec_Id, 0) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0))
                                          select x;
                    }
                    // For date-first order the key is the date text followed by the padded number,
                    // so rows are grouped by day and then by employee within each day.
                    if (rbOrderBy1.IsChecked == true)
                    {
                        dg1.ItemsSource = from y in _ListHrVacations.OrderBy(y => (ToolsShare.Date_To_Char(y.Vac_Date_From) + y.Emp_Num.PadLeft(10, '0')))
                                          where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (y.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))
                                                && (ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ToolsShare.Nvl(y.Sec_Id, 0) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0))
                                          select y;
                    }

                }
                else
                {
                    if (rbOrderBy2.IsChecked == true)
                    {
                        dg1.ItemsSource = from x in _ListHrVacations.OrderBy(x => (x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Vac_Date_From)))
                                          where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (x.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))
                                                && (ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ToolsShare.Nvl(x.Dep_Id, 0) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0))
                                          select x;
                    }
                    if (rbOrderBy1.IsChecked == true)
                    {
                        dg1.ItemsSource = from y in _ListHrVacations.OrderBy(y => (ToolsShare.Date_To_Char(y.Vac_Date_From) + y.Emp_Num.PadLeft(10, '0')))
                                          where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (y.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))
                                                && (ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ToolsShare.Nvl(y.Dep_Id, 0) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0))
                                          select y;
                    }
                }


                // The ItemsSource assigned from here on is the one left on the grid. It uses the
                // same order keys as above and picks Sec_Id or Dep_Id inline from Ot_Section,
                // comparing it with the combo value as a decimal.
                if (rbOrderBy2.IsChecked == true)
                {
                    dg1.ItemsSource = from x in _ListHrVacations.OrderBy(x => (x.Emp_Num.PadLeft(10, '0') + ToolsShare.Date_To_Char(x.Vac_Date_From)))
                                      where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (x.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))
                                            && ((ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ((_PrSpecialSetting.Ot_Section == 1) ? x.Sec_Id : x.Dep_Id) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero)))
                                      select x;
                }
                if (rbOrderBy1.IsChecked == true)
                {
                    dg1.ItemsSource = from y in _ListHrVacations.OrderBy(y => (ToolsShare.Date_To_Char(y.Vac_Date_From) + y.Emp_Num.PadLeft(10, '0')))
                                      where ((ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0) || (y.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim())))
                                            && ((ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ((_PrSpecialSetting.Ot_Section == 1) ? y.Sec_Id : y.Dep_Id) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero)))
                                      select y;
                }


                // The totals are recalculated after each rebind so that they always match the rows
                // the current filters show.
                CalculateSum();

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Adds up minutes over the same filtered rows the grid shows. Rows with a rate below 1.5
        /// go to the first total and rows at 1.5 or above go to the second. Every row adds minutes
        /// × rate to the equivalent total. For example, 120 minutes at 1.25 and 60 minutes at 1.5
        /// give "2:00", "1:00" and 150 + 90 = 240 → "4:00".
        /// </summary>
        private void CalculateSum()
        {
            int TotalHoursCount = 0;
            int OverTimeRate125 = 0;

            double OverTimeEquivalentFlag = 0;
            var lstResult = _ListHrVacations.Where(x => (ToolsShare.Nvl(txtEmpNumFilter.Text.Trim(), "").Length == 0 || x.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim()))
                                                        && (ToolsShare.Nvl(cmbDepSecName.SelectedValue, 0) == 0 || ((_PrSpecialSetting.Ot_Section == 1) ? x.Sec_Id : x.Dep_Id) == ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero)));
            foreach (var xx in lstResult)
            {
                if (xx.Ot_Rate < 1.5)
                {
                    TotalHoursCount = TotalHoursCount + ToolsShare.Nvl(TimeToMinutes2(xx.Vac_Hour, xx.Vac_Minute), 0);
                }

                if (xx.Ot_Rate >= 1.5)
                {
                    OverTimeRate125 = OverTimeRate125 + ToolsShare.Nvl(TimeToMinutes2(xx.Vac_Hour, xx.Vac_Minute), 0);
                }

                // The weighted sum is kept as a double and truncated to whole minutes only when it
                // is displayed.
                OverTimeEquivalentFlag = OverTimeEquivalentFlag + (ToolsShare.Nvl(TimeToMinutes2(xx.Vac_Hour, xx.Vac_Minute), 0) * ToolsShare.Nvl(xx.Ot_Rate, 0d));


            }

            txtTotalHours125.Text = MinutesToTime(TotalHoursCount);
            txtTotalHours15.Text = MinutesToTime(OverTimeRate125);
            txtTotalHoursEquivalent.Text = MinutesToTime((int)OverTimeEquivalentFlag);
        }


        /// <summary>
        /// Formats minutes as hours:mm. Adding 100 to the remainder and taking two characters from
        /// index 1 zero-pads the minutes: 125 gives 2 and 105 → "05" → "2:05". A negative input
        /// gives an empty string.
        /// </summary>
        private string MinutesToTime(int vMinutes)
        {
            if (vMinutes >= 0)
            {
                return (vMinutes / 60).ToString() + ":" + (100 + vMinutes % 60).ToString().Substring(1, 2);
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// On a hit, fills the number, name and id from the employee record and preselects the
        /// entry combo with the employee's Dep_Id. On a miss, it warns the user and puts focus back
        /// on the number box.
        /// </summary>
        private void GetEmployeeByNum_Completed(object sender, PrSalaryTransactionService.GetEmployeeByNumCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    MessageBoxPopUp.Show(HITMessages.TheEmployeeNotfound);
                    sp1txtEmpNum.Focus();
                }
                else
                {
                    _HrEmployee = e.Result;
                    sp1txtEmpNum.Text = _HrEmployee.Emp_Num;
                    sp1txtEmpName.Text = _HrEmployee.Emp_Name_A;
                    _EmpId = ToolsShare.Nvl(_HrEmployee.Emp_Id, decimal.Zero);
                    sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrEmployee.Dep_Id, decimal.Zero);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the entry form, refuses closed months, then either saves directly or first
        /// asks the server for overlapping records, depending on Overtime_Repeat. The busy
        /// indicator set here is cleared by whichever completion handler finishes the path.
        /// </summary>
        private void btnAddRow_Click(object sender, RoutedEventArgs e)
        {

            // Without a start date the click does nothing and shows no message.
            if (!sp1dtpVacDateFrom.SelectedDate.HasValue)
            {
                return;
            }


            if (!sp1dtpVacDateTo.SelectedDate.HasValue)
            {
                MessageBoxPopUp.Show(HITMessages.InvalidDate);
                sp1txtEmpNum.Focus();
                return;
            }

            // yyyyMMdd strings compare in the same order as the dates they encode, so a positive
            // CompareTo means the start is after the end.
            if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")) > 0)
            {
                MessageBoxPopUp.Show(HITMessages.InvalidDate);
                sp1txtEmpNum.Focus();
                return;

            }

            if ((sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").Trim().Length == 0) ||
                (sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd").Trim().Length == 0))
            {
                MessageBoxPopUp.Show(HITMessages.InvalidDate);
                sp1txtEmpNum.Focus();
                return;
            }

            if (sp1txtEmpNum.Text.Trim().Length == 0)
            {
                MessageBoxPopUp.Show(HITMessages.SomeFieldsMustBeEntered);
                sp1txtEmpNum.Focus();
                return;
            }

            // CheckHour and CheckMinutes show their own messages, so this return needs no further
            // text.
            if ((!CheckHour()) || (!CheckMinutes()))
            {

                return;
            }

            #region  TimeToMinutes(ToolsShare.Nvl(sp1txtToTime.Text, "")) - TimeToMinutes(ToolsShare.Nvl(sp1txtFromTime.Text, ""));

            // The whole period from start to end is checked against _ListAllCloseMonths, so one
            // closed month anywhere in the range blocks the entry.
            if (Tools.MonthIsClosed(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }

            int Minutes = 0;

            // Same duration rule as calculateTime: end time minus start time on one day, and the
            // rest of the first day plus the end time across days.
            if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").Equals(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")))
            {
                Minutes = TimeToMinutes(ToolsShare.Nvl(sp1txtToTime.Text, "")) - TimeToMinutes(ToolsShare.Nvl(sp1txtFromTime.Text, ""));
            }
            else
            {
                if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
                {
                    Minutes = TimeToMinutes("24:00") - ToolsShare.Nvl(TimeToMinutes(sp1txtFromTime.Text), 0) + ToolsShare.Nvl(TimeToMinutes(sp1txtToTime.Text), 0);
                }
            }

            #endregion


            MybusyIndicator.BusyContent = HITMessages.SaveingInProcess;
            MybusyIndicator.IsBusy = true;


            

            // With Overtime_Repeat set to 1, overlapping overtime is allowed and the repeat query
            // is skipped.
            if (_PrSpecialSetting.Overtime_Repeat == 1)
            {
                saveVacation();
            }
            else
            {
                // The repeat query gets the edited record's id (zero for a new one), the employee,
                // the period and the type. getRepeatVacations_Completed decides whether to save.
                HrEmployeesService.svcEmployeesClient wcfService = HitWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                wcfService.getRepeatVacationsCompleted += new EventHandler<HrEmployeesService.getRepeatVacationsCompletedEventArgs>(getRepeatVacations_Completed);
                wcfService.getRepeatVacationsAsync(ToolsShare.Nvl(_VacId, decimal.Zero), _EmpId, sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd"), _VacTypeId);
            }



        }

        /// <summary>
        /// Any returned record whose type is one of the four listed ids stops the save, and a
        /// message shows the first returned record's range. Records of other types do not block.
        /// The busy indicator is cleared in finally whichever way it goes.
        /// </summary>
        private void getRepeatVacations_Completed(object sender, HrEmployeesService.getRepeatVacationsCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<HrVacations_O> _ListRepeatVacations = e.Result;
                if (_ListRepeatVacations == null)
                {
                    _ListRepeatVacations = new ObservableCollection<HrVacations_O>();
                }

                if (_ListRepeatVacations.Count > 0)
                {
                    if ((decimal)_ListRepeatVacations.Where(x => x.Vac_Type_Id == 1 || x.Vac_Type_Id == 2 || x.Vac_Type_Id == 5 || x.Vac_Type_Id == 6).Count() > 0)
                    {
                        MessageBoxPopUp.Show(HITMessages.RepeatInDateFrom +
                                                    Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_From) +
                                                    HITMessages.ToDate +
                                                    Tools.Char_To_Date(_ListRepeatVacations[0].Vac_Date_To));
                        return;
                    }
                }
                
                // Also reached when the result is empty or none of the overlaps has a blocking
                // type.
                saveVacation();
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
        /// Builds the records to save and sends them in one SaveVacationList call. Checked
        /// chbDividDate starts at the from-date and makes one record per day up to the to-date, so
        /// a three-day range gives three records. Unchecked, it starts at the to-date, so the loop
        /// runs once and makes a single record.
        /// </summary>
        private void saveVacation()
        {
            _ListNewVacations = new ObservableCollection<HrVacations_O>();
            DateTime Vacdate;

            if (chbDividDate.IsChecked == true)
            {
                Vacdate = new DateTime(sp1dtpVacDateFrom.SelectedDate.Value.Year, sp1dtpVacDateFrom.SelectedDate.Value.Month, sp1dtpVacDateFrom.SelectedDate.Value.Day);
            }
            else
            {
                Vacdate = new DateTime(sp1dtpVacDateTo.SelectedDate.Value.Year, sp1dtpVacDateTo.SelectedDate.Value.Month, sp1dtpVacDateTo.SelectedDate.Value.Day);
            }


            // The loop compares yyyyMMdd strings so only the calendar day counts, not the time of
            // day on the pickers.
            while (Vacdate.ToString("yyyyMMdd").CompareTo(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")) <= 0)
            {
                HrVacations_O wHrVacations = new HrVacations_O();
                // Every daily record gets the same employee, note, times, hours and minutes. Only
                // the dates, the rate and the holiday flag change from day to day.
                wHrVacations.Emp_Id = _EmpId; ;
                wHrVacations.Emp_Num = ToolsShare.Nvl(sp1txtEmpNum.Text, "");
                wHrVacations.Emp_Name_A = ToolsShare.Nvl(sp1txtEmpName.Text, "");
                wHrVacations.Vac_Type_Name = "عمل اضافي";
                wHrVacations.Vac_Id = _VacId;
                wHrVacations.Vac_Notes = ToolsShare.Nvl(sp1txtVacNote.Text, "");
                wHrVacations.Vac_Date = Vacdate.ToString("yyyyMMdd");
                wHrVacations.Vac_Date_From = Vacdate.ToString("yyyyMMdd");
                wHrVacations.Vac_Date_To = Vacdate.ToString("yyyyMMdd");
                wHrVacations.Vac_Type_Id = _VacTypeId;
                wHrVacations.Vac_From_Time = sp1txtFromTime.Text;
                wHrVacations.Vac_To_Time = sp1txtToTime.Text;

                // Per-day records take the rate from the calendar, with a holiday rate or normal
                // rate for each day. A single record takes the typed rate, and empty or unreadable
                // text defaults to 1.
                if (chbDividDate.IsChecked == true)
                {
                    wHrVacations.Ot_Rate = ToolsShare.Nvl(OverTimeFactor(Vacdate.Date.ToString("yyyyMMdd")), 0d);
                }
                else
                {
                    wHrVacations.Ot_Rate = ToolsShare.Nvl(sp1txtRate.Text, 1d);
                }
                // Per-day records mark each day as a holiday when it is a weekly rest day or
                // appears in the holiday list. This needs _VacationWeek to be loaded. The single
                // record takes its flag from the start date picker through OverTimeHolydayFlag.
                wHrVacations.Holyday_Flag = (chbDividDate.IsChecked == true) ? ((_VacationWeek != null && (CheckIsHolyDayWeek(Vacdate.DayOfWeek.ToString()) || CheckIsHolyDay(Vacdate.ToString("yyyyMMdd")))) ? 1 : 0) : OverTimeHolydayFlag(sp1dtpVacDateFrom);
                wHrVacations.Vac_Minute = sp1txtMinute.Text;
                wHrVacations.Vac_Hour = sp1txtHour.Text;
                // "8:30" splits into hour 8 and minute 30. A time without a colon gives the same
                // value for both parts because First and Last are then the same element.
                wHrVacations.Vac_From_Hour = ToolsShare.Nvl(sp1txtFromTime.Text.Split(':').First(), 0);
                wHrVacations.Vac_From_Minute = ToolsShare.Nvl(sp1txtFromTime.Text.Split(':').Last(), 0);
                wHrVacations.Vac_To_Hour = ToolsShare.Nvl(sp1txtToTime.Text.Split(':').First(), 0);
                wHrVacations.Vac_To_Minute = ToolsShare.Nvl(sp1txtToTime.Text.Split(':').Last(), 0);

                // The combo value is stored in Sec_Id or Dep_Id depending on the Ot_Section
                // grouping, matching the field DgOrderBy filters on.
                if (_PrSpecialSetting.Ot_Section == 1)
                {
                    wHrVacations.Sec_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, decimal.Zero);
                }
                else
                {
                    wHrVacations.Dep_Id = ToolsShare.Nvl(sp1cmbDepSecName.SelectedValue, decimal.Zero);
                }


                // Vac_Source tags the record with the fixed source text "OVERTIME_NORMAL".
                wHrVacations.Vac_Source = "OVERTIME_NORMAL";

                _ListNewVacations.Add(wHrVacations);
                Vacdate = Vacdate.AddDays(1);
            }





            MybusyIndicator.IsBusy = true;

            HrEmployeesService.svcEmployeesClient wcfService = HitWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            wcfService.SaveVacationListCompleted += new EventHandler<HrEmployeesService.SaveVacationListCompletedEventArgs>(SaveVacationList_Completed);
            wcfService.SaveVacationListAsync(_ListNewVacations);
        }

        private void dtpVacDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            checkDate();


        }

        /// <summary>
        /// Refreshes the rate box from the start date's calendar rate and then recomputes the hours
        /// and minutes. It is called from both date pickers' lost-focus handlers.
        /// </summary>
        private void checkDate()
        {
            if (sp1dtpVacDateFrom.SelectedDate.HasValue)
            {
                sp1txtRate.Text = OverTimeFactor(sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd")).ToString();
            }
            calculateTime();
        }


        /// <summary>
        /// Returns 0 for a null or empty date and 1 when the week settings are missing. Otherwise
        /// it returns Rate_Holyday when the date is a weekly rest day or in the holiday list, and
        /// Rate_Normal when it is not. The date must be yyyyMMdd because it is parsed exactly in
        /// that format.
        /// </summary>
        private double? OverTimeFactor(string vDate)
        {

            if (vDate == null)
            {
                return 0;
            }
            else
            {
                if (ToolsShare.Nvl(vDate, "").Length == 0)
                {
                    return 0;
                }
            }


            if (_VacationWeek == null)
            {
                return 1;
            }

            DateTime wDateTime = DateTime.ParseExact(vDate, "yyyyMMdd", CultureInfo.InvariantCulture);
            string wWeekDay = wDateTime.DayOfWeek.ToString();
            bool IsHolyDayFlag = CheckIsHolyDayWeek(wWeekDay);
            bool IsHolyDayFlag2 = CheckIsHolyDay(vDate);

            if (IsHolyDayFlag || IsHolyDayFlag2)
            {
                return _VacationWeek.Rate_Holyday;
            }
            else
            {
                return _VacationWeek.Rate_Normal;
            }

        }


        /// <summary>
        /// Returns 1 for a rest day or listed holiday and 0 otherwise, including when no date is
        /// picked or the week settings are missing. It reads the picker's Text, so it expects
        /// Date_To_Char to turn that text into yyyyMMdd, which ParseExact requires.
        /// </summary>
        private int OverTimeHolydayFlag(DatePicker vDate)
        {


            if (!vDate.SelectedDate.HasValue)
            {
                return 0;
            }

            if (_VacationWeek == null)
            {
                return 0;
            }

            string wDate = ToolsShare.Date_To_Char(vDate.Text);
            string wWeekDay;
            DateTime wDateTime = DateTime.ParseExact(wDate, "yyyyMMdd", CultureInfo.InvariantCulture);
            wWeekDay = wDateTime.DayOfWeek.ToString();

            bool IsHolyDayFlag = CheckIsHolyDayWeek(wWeekDay);
            bool IsHolyDayFlag2 = CheckIsHolyDay(wDate);

            if (IsHolyDayFlag || IsHolyDayFlag2)
            {
                return 1;
            }
            else
            {
                return 0;
            }



        }

        /// <summary>
        /// Compares yyyyMMdd text with each holiday's Hd_Date after trimming both, and stops at the
        /// first match.
        /// </summary>
        private bool CheckIsHolyDay(string day)
        {
            foreach (HrHolyday HD in _Holydays)
            {
                if (HD.Hd_Date.Trim().Equals(day.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Takes a DayOfWeek name. Enum names are English whatever the culture, so upper-casing and
        /// matching "FRIDAY" etc. works in both languages. Each case returns true only when that
        /// weekday's flag is set in _VacationWeek.
        /// </summary>
        private bool CheckIsHolyDayWeek(string day)
        {
            if (_VacationWeek == null)
            {
                return false;
            }

            switch (day.ToUpper())
            {
                case "FRIDAY":
                    if (_VacationWeek.Friday)  // الجمعه عطلة
                    {
                        return true;
                    }
                    break;
                case "SATURDAY":
                    if (_VacationWeek.Saturday) // السبت عطلة
                    {
                        return true;
                    }

                    break;
                case "SUNDAY":
                    if (_VacationWeek.Sunday) //  الاحد عطلة
                    {
                        return true;
                    }

                    break;
                case "MONDAY":
                    if (_VacationWeek.Monday)   // الاثنين عطلة
                    {
                        return true;
                    }

                    break;

                case "TUESDAY":
                    if (_VacationWeek.Tuesday) // الثلاثاء عطلة
                    {
                        return true;
                    }

                    break;
                case "WEDNESDAY":
                    if (_VacationWeek.Wednesday) // الاربعاء عطلة
                    {
                        return true;
                    }

                    break;
                case "THURSDAY":
                    if (_VacationWeek.Thursday) // الخميس عطلة
                    {
                        return true;
                    }

                    break;
            }

            return false;
        }



        /// <summary>
        /// When the end date is empty, it is set to the start date, so a one-day entry needs only
        /// one pick before the rate and time are refreshed.
        /// </summary>
        private void sp1dtpVacDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {

            if (sp1dtpVacDateFrom.SelectedDate.HasValue)
            {
                if (ToolsShare.Nvl(sp1dtpVacDateFrom.SelectedDate.Value, "").Trim().Length > 0)
                {
                    if (!sp1dtpVacDateTo.SelectedDate.HasValue || (ToolsShare.Nvl(sp1dtpVacDateTo.SelectedDate.Value, "").Trim().Length == 0))
                    {
                        sp1dtpVacDateTo.SelectedDate = sp1dtpVacDateFrom.SelectedDate;
                    }

                }

            }
            checkDate();


        }

        /// <summary>
        /// Reloads only when both filter dates are set, because loadGrid reads SelectedDate.Value
        /// from both.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {



            if (!dtpDateFrom.SelectedDate.HasValue || !dtpDateTo.SelectedDate.HasValue)
            {
                return;
            }


            loadGrid();
        }

        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {

            if ((dtpDateFrom == null) || (dtpDateTo == null) || !dtpDateFrom.SelectedDate.HasValue || !dtpDateTo.SelectedDate.HasValue)
            {
                return;
            }


            loadGrid();
        }


        /// <summary>
        /// Deletes the selected grid row after checking its period is open and getting
        /// confirmation. The busy indicator is raised before the dialog and cleared either on
        /// cancel or in deleteVactionCompleted.
        /// </summary>
        private void dg1btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            HrVacations_O vac = ((HrVacations_O)this.dg1.SelectedItem);

            if (Tools.MonthIsClosed(vac.Vac_Date_From, vac.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                return;
            }
            MybusyIndicator.IsBusy = true;

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            // The handler closes over vac, so the row deleted is the one selected when the button
            // was clicked, even if the selection changes while the dialog is open.
            xMsg.Closed += delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {

                    MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
                    MybusyIndicator.IsBusy = true;
                    HrEmployeesService.svcEmployeesClient wcfService = HitWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    wcfService.DeleteVactionCompleted += new EventHandler<HrEmployeesService.DeleteVactionCompletedEventArgs>(deleteVactionCompleted);
                    wcfService.DeleteVactionAsync(vac);

                }
                else
                {
                    MybusyIndicator.IsBusy = false;
                }
            };
        }

        /// <summary>
        /// Convert string Time "hh:mm" to the same Mintues
        /// </summary>
        private int TimeToMinutes(string vFromTime)
        {
            if (vFromTime == null)
            {
                return 0;
            }

            int wMintues = 0;

            // "8:30" gives 8*60 + 30 = 510. A string that is not exactly two parts around one
            // colon, such as "8" or "8:30:00", gives 0.
            string[] sArr = vFromTime.Split(new string[] { ":" }, StringSplitOptions.None);
            if (sArr.Count() == 2)
            {
                int wHour = ToolsShare.Nvl(sArr[0], 0);
                wMintues = ToolsShare.Nvl(sArr[1], 0);
                return (wHour * 60) + wMintues;

            }
            else if (sArr.Count() == 0)
            {
                return ToolsShare.Nvl(vFromTime, 0) * 60;
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Converts the stored hour and minute strings of a record to minutes; empty or unreadable
        /// parts count as zero, so "2" and "15" give 135.
        /// </summary>
        private int TimeToMinutes2(string vHours, string vMinutes)
        {
            return (ToolsShare.Nvl(vHours, 0) * 60) + (ToolsShare.Nvl(vMinutes, 0));


        }


        /// <summary>
        /// Fills the hour and minute boxes from the from/to times. Same day: end minus start.
        /// Different days: 1440 minus start plus end, so 22:00 to 02:00 gives 1440 − 1320 + 120 =
        /// 240 → 4 hours 0 minutes. It does nothing until an employee number is entered and both
        /// dates are valid and in order.
        /// </summary>
        private void calculateTime()
        {

            if (sp1dtpVacDateFrom == null)
            {
                return;
            }

            if ((sp1dtpVacDateFrom != null) && (sp1dtpVacDateTo == null))
            {
                sp1dtpVacDateTo.SelectedDate = sp1dtpVacDateFrom.SelectedDate;
            }


            
            if (!sp1dtpVacDateFrom.SelectedDate.HasValue || !sp1dtpVacDateTo.SelectedDate.HasValue)
            {
                return;
            }


            if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")) > 0)
            {
                return;
            }

            if (sp1txtEmpNum.Text.Trim().Length == 0)
            {
                sp1txtEmpNum.Focus();
                return;
            }
            int Minutes = 0;

            if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").Equals(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")))
            {
                Minutes = TimeToMinutes(ToolsShare.Nvl(sp1txtToTime.Text, "")) - TimeToMinutes(ToolsShare.Nvl(sp1txtFromTime.Text, ""));
            }
            else
            {
                if (sp1dtpVacDateFrom.SelectedDate.Value.ToString("yyyyMMdd").CompareTo(sp1dtpVacDateTo.SelectedDate.Value.ToString("yyyyMMdd")) < 0)
                {
                    Minutes = TimeToMinutes("24:00") - TimeToMinutes(ToolsShare.Nvl(sp1txtFromTime.Text, "")) + TimeToMinutes(ToolsShare.Nvl(sp1txtToTime.Text, ""));
                }
            }

            int Hour = Minutes / 60;
            int Minute = Minutes - Hour * 60;

            // Only a positive result is written, so an end time before the start on the same day
            // leaves the previous hour and minute values as they were.
            if (Minutes > 0)
            {
                sp1txtHour.Text = Hour.ToString();
                sp1txtMinute.Text = Minute.ToString();
            }

        }

        private void btnCancelRow_Click(object sender, RoutedEventArgs e)
        {
            clearFields();
        }



        #region textChanged
        /// <summary>
        /// The employee is looked up only when the shared text-change flag is set, and the flag is
        /// cleared straight away. EmpNum is refreshed on every lost focus, with 0 for text that is
        /// not a number.
        /// </summary>
        private void sp1txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {

                FindEmpNum();
                _TextChangedFlag.Value = false;
            }
            EmpNum = ToolsShare.Nvl(sp1txtEmpNum.Text, 0);
        }

        private void FindEmpNum()
        {

            PrSalaryTransactionService.svcSalaryTransactionClient wcfService = HitWcfFactory.Create<PrSalaryTransactionService.svcSalaryTransactionClient>();
            wcfService.GetEmployeeByNumCompleted += new EventHandler<PrSalaryTransactionService.GetEmployeeByNumCompletedEventArgs>(GetEmployeeByNum_Completed);
            wcfService.GetEmployeeByNumAsync(sp1txtEmpNum.Text.Trim());

        }
        #endregion


        #region Button Tab
        private TabInexOrder tabOrder = new TabInexOrder();

        /// <summary>
        /// Registers the controls in keyboard order, from the filter dates through the entry panel
        /// to btnAddRow. sp1's width is then taken from the ScrollWidth that tabOrder reports once
        /// all controls are registered.
        /// </summary>
        private void TabOrder()
        {

            //TabOdered Count = 1
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(dtpDateFrom, "");
            tabOrder.ControlLstAdd(dtpDateTo, "");
            tabOrder.ControlLstAdd(txtEmpNumFilter, "");
            tabOrder.ControlLstAdd(sp1txtEmpNum, "");
            tabOrder.ControlLstAdd(sp1txtEmpName, "");
            tabOrder.ControlLstAdd(sp1txtVacNote, "");
            tabOrder.ControlLstAdd(sp1dtpVacDateFrom, "");

            tabOrder.ControlLstAdd(sp1txtFromTime, "");
            tabOrder.ControlLstAdd(sp1dtpVacDateTo, "");
            tabOrder.ControlLstAdd(sp1txtToTime, "");
            tabOrder.ControlLstAdd(sp1txtRate, "");

            tabOrder.ControlLstAdd(sp1txtMinute, "");
            tabOrder.ControlLstAdd(sp1txtHour, "");



            tabOrder.ControlLstAdd(btnAddRow, "");



            //TabOdered Count = 2
            tabOrder.ControlLstAdd(sp1txtEmpNum, "#1");

            sp1.Width = tabOrder.ScrollWidth;
            tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
        }



        #endregion;

        private void MyToolTips()
        {
            ToolTipService.SetToolTip(btnAddRow, HITMessages.btnAddRow);
        }

        /// <summary>
        /// Normalises the typed start time before recomputing. "8.30" becomes "8:30" through
        /// CheckTime, and a bare "8" becomes "8:00". Text with a colon or a dash is left as typed.
        /// </summary>
        private void sp1txtFromTime_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1txtFromTime.Text, "").Length == 0)
            {
                return;
            }

            if (sp1txtFromTime.Text.IndexOf(".") > 0)
            {
                sp1txtFromTime.Text = CheckTime(sp1txtFromTime.Text);
            }
            else
            {
                if ((sp1txtFromTime.Text.IndexOf(":") == -1) && (sp1txtFromTime.Text.IndexOf("-") == -1))
                {
                    sp1txtFromTime.Text = sp1txtFromTime.Text + ":00";
                }
            }

            calculateTime();
        }

        /// <summary>
        /// Turns "h.m" into "h:m" using the integer value of each part, so "8.30" → "8:30" but
        /// "8.5" → "8:5", which TimeToMinutes reads as 485 minutes. Anything that is not exactly
        /// two parts gives an empty string.
        /// </summary>
        private string CheckTime(string vFromTime)
        {
            if (vFromTime == null)
            {
                return "";
            }

            int wMintues = 0;

            string[] sArr = vFromTime.Split(new string[] { "." }, StringSplitOptions.None);
            if (sArr.Count() == 2)
            {
                int wHour = ToolsShare.Nvl(sArr[0], 0);
                wMintues = ToolsShare.Nvl(sArr[1], 0);
                return wHour.ToString() + ":" + wMintues.ToString();

            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same normalisation as the start time, applied to the end time before calculateTime runs.
        /// </summary>
        private void sp1txtToTime_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ToolsShare.Nvl(sp1txtToTime.Text, "").Length == 0)
            {
                return;
            }

            if (sp1txtToTime.Text.IndexOf(".") > 0)
            {
                sp1txtToTime.Text = CheckTime(sp1txtToTime.Text);
            }
            else
            {
                if ((sp1txtToTime.Text.IndexOf(":") == -1) && (sp1txtToTime.Text.IndexOf("-") == -1))
                {
                    sp1txtToTime.Text = sp1txtToTime.Text + ":00";
                }
            }


            calculateTime();
        }

        private void sp1txtRate_LostFocus(object sender, RoutedEventArgs e)
        {
            calculateTime();
        }

        /// <summary>
        /// Copies the filter number into the entry box and reapplies the grid filter and totals,
        /// without a server call.
        /// </summary>
        private void txtEmpNumFilter_LostFocus(object sender, RoutedEventArgs e)
        {
            sp1txtEmpNum.Text = ToolsShare.Nvl(txtEmpNumFilter.Text, "");
            DgOrderBy();
        }

        /// <summary>
        /// A changed name opens the employee search seeded with the typed name. SearchEmp is called
        /// with false, so the window closes by itself when exactly one employee matches.
        /// </summary>
        private void sp1txtEmpName_LostFocus(object sender, RoutedEventArgs e)
        {

           if (_TextChangedFlag.Value)
            {
                SearchEmp(false, "Name");
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Builds a search over employees with a hidden id column, a row number, the number and a
        /// searchable name column. _WhereStr limits the results when the all-employees flag is
        /// checked. The choice is read back in frmSearchOneColumn_Closed.
        /// </summary>
        private void SearchEmp(bool vIsEmpty, string vType)
        {

            List<SearchColumnInfo> colms = new List<SearchColumnInfo>();

            SearchColumnInfo info1 = new SearchColumnInfo();
            info1.ColNameA = "EMP_ID";
            // The id column has zero width, so it stays hidden but is still returned in ReValueDic
            // under EMP_ID.
            info1.ColWidth = 0;
            colms.Add(info1);

            SearchColumnInfo info2 = new SearchColumnInfo();
            info2.ColNameA = "RowNo";
            info2.ColWidth = 20;
            colms.Add(info2);

            ChildWindow1 childWindow = new ChildWindow1();


            RENVAREX.Silverlight.Search.SearchLargeData SearchControl = null;



            SearchColumnInfo info3 = new SearchColumnInfo();
            info3.ColNameA = "EMP_NUM";
            info3.ColHeaderA = "الرقم";
            info3.ColHeaderE = "Number";
            info3.ColWidth = 100;
            colms.Add(info3);

            SearchColumnInfo info4 = new SearchColumnInfo();
            info4.ColNameA = "EMP_NAME_A_FULL";
            info4.ColNameE = "EMP_NAME_E";
            info4.ColHeaderA = "الاسم";
            info4.ColHeaderE = "Name";
            info4.ColWidth = 200;
            info4.SearchMode = SearchMode.Text;
            info4.IsSerchable = true;
            colms.Add(info4);
            SearchControl = new Search.SearchLargeData("EMPLOYEES", "NAME", "EMP_ID", colms, _WhereStr);
            SearchControl.SearchValue = sp1txtEmpName.Text.Trim();
            SearchControl.FocusedControlAfterClosed = sp1txtEmpName;

            SearchControl.ChildWindowHosted = childWindow;
            childWindow.rootGrid.Children.Add(SearchControl);
            childWindow.Width = 400;
            childWindow.Height = 400;

            string wTitle = "Window ";






            childWindow.Title = wTitle;

            SearchControl.Closed += new EventHandler(frmSearchOneColumn_Closed);
            childWindow.Closed += new EventHandler(SearchControl.Event_Closed);
            // vIsEmpty true always shows the window. False lets the control show it only when the
            // search does not resolve to a single row.
            if (vIsEmpty)
            {
                childWindow.Show();
            }
            else
            {
                SearchControl.ShowAndCloseIfOneRowFound();
            }



        }

        /// <summary>
        /// On confirmation it copies the id, number and language-specific name from ReValueDic into
        /// the form and EmpNum. On cancel it clears the employee so that a half-chosen employee is
        /// not kept.
        /// </summary>
        private void frmSearchOneColumn_Closed(object sender, EventArgs e)
        {

            var wConn = sender as SearchBasic;
            if (wConn.DialogResult == true)
            {
                _EmpId = ToolsShare.Nvl(wConn.ReValueDic["EMP_ID"], decimal.Zero);
                sp1txtEmpNum.Text = ToolsShare.Nvl(wConn.ReValueDic["EMP_NUM"], "");
                sp1txtEmpName.Text = ToolsShare.Nvl(wConn.ReValueDic[((_Lng == RENVAREXLaneguage.Arabic) ? "EMP_NAME_A_FULL" : "EMP_NAME_E")], ""); ;
                EmpNum = ToolsShare.Nvl(sp1txtEmpNum.Text, 0);
            }
            else
            {
                _EmpId = 0;
                sp1txtEmpNum.Text = "";
                sp1txtEmpName.Text = "";
            }
        }

        /// <summary>
        /// Loads the selected row into the entry form for editing. Setting _VacId makes the next
        /// save send this row's id, and the repeat check receives the same id.
        /// </summary>
        private void dg1btnEditDGRow_Click(object sender, RoutedEventArgs e)
        {
            _HrVacation = new HrVacations_O();
            HrVacations_O vac = ((HrVacations_O)this.dg1.SelectedItem);

            // The row is copied into _HrVacation so the form is filled from a separate object
            // rather than the grid's item.
            Tools.CopyEntity<HrVacations_O>(_HrVacation, vac);

            if (Tools.MonthIsClosed(vac.Vac_Date_From, vac.Vac_Date_To, _ListAllCloseMonths.ToList()))
            {
                MessageBox.Show("Month_Is_Closed");
                MybusyIndicator.IsBusy = false;
                return;
            }

            _VacId = _HrVacation.Vac_Id;
            _EmpId = ToolsShare.Nvl(_HrVacation.Emp_Id, decimal.Zero);
            sp1txtEmpNum.Text = ToolsShare.Nvl(_HrVacation.Emp_Num, "");
            sp1txtEmpName.Text = _HrVacation.Emp_Name_A;
            sp1txtVacNote.Text = ToolsShare.Nvl(_HrVacation.Vac_Notes, "");
            sp1txtToTime.Text = ToolsShare.Nvl(_HrVacation.Vac_To_Time, "");
            sp1txtFromTime.Text = ToolsShare.Nvl(_HrVacation.Vac_From_Time, "");
            sp1dtpVacDateFrom.Text = Tools.Char_To_Date(_HrVacation.Vac_Date_From);
            sp1dtpVacDateTo.Text = Tools.Char_To_Date(_HrVacation.Vac_Date_To);
            sp1txtRate.Text = ToolsShare.Nvl(_HrVacation.Ot_Rate, "");
            sp1txtHour.Text = ToolsShare.Nvl(_HrVacation.Vac_Hour, "");
            sp1txtMinute.Text = ToolsShare.Nvl(_HrVacation.Vac_Minute, "");

            if (_PrSpecialSetting.Ot_Section == 1)
            {
                sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrVacation.Sec_Id, decimal.Zero);
            }
            else
            {
                sp1cmbDepSecName.SelectedValue = ToolsShare.Nvl(_HrVacation.Dep_Id, decimal.Zero);
            }

        }

        private void btnCancelRow_Click_1(object sender, RoutedEventArgs e)
        {

        }



        /// <summary>
        /// Moves the filter pickers to the first and last day of the chosen month. Day one is built
        /// from year*100 + month + "01", and the end is day one plus a month minus a day.
        /// </summary>
        private void PrepareDate(int year, int month)
        {
            DateTime wDateTime = DateTime.ParseExact((year * 100 + month).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);

            dtpDateFrom.SelectedDate = wDateTime;

            dtpDateTo.Text = Tools.Char_To_Date(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

            year = dtpDateTo.SelectedDate.Value.Year;

        }

        /// <summary>
        /// Recalculates the filter range and reloads when the month changes. It is ignored before
        /// load and after unload, and when either combo has no usable value.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (!Page_loaded_Flag)
            { return; }
            if (Page_Unloaded_Flag)
            { return; }

            if ((cmbYear == null) || (cmbMonth == null))
            {
                return;
            }
            int nYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0); ;
            int nMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            if ((nYear == 0) || (nMonth == 0))
            {
                return;
            }

            PrepareDate(nYear, nMonth);
            loadGrid();
        }

        /// <summary>
        /// Same as the month handler, so changing either combo re-derives the month range.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (!Page_loaded_Flag)
            { return; }
            if (Page_Unloaded_Flag)
            { return; }
            if ((cmbYear == null) || (cmbMonth == null))
            {
                return;
            }
            int nYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0); ;
            int nMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            if ((nYear == 0) || (nMonth == 0))
            {
                return;
            }

            PrepareDate(nYear, nMonth);
            loadGrid();
        }






        private void rbOrderBy1_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Reapplies the client-side filter only, with the same load guards as the year and month
        /// combos.
        /// </summary>
        private void cmbDepSecName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {


            if (!Page_loaded_Flag)
            { return; }
            if (Page_Unloaded_Flag)
            { return; }
            DgOrderBy();
        }

        #endregion




        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintOverTimeRep(0);
        }

        /// <summary>
        /// Opens the overtime report in a new browser tab by posting a temporary form to
        /// ReportPage.aspx. The query string carries the current filter, date range, grouping value
        /// and sort order, and mode is sent as IsToExcel (0 from Print, 1 from Excel).
        /// </summary>
        private void PrintOverTimeRep(int mode)
        {
            HtmlDocument doc = HtmlPage.Document;
            HtmlElement body = doc.Body;


            // The r parameter holds the current tick count, so each request URL is different.
            StringBuilder str = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            str.AppendFormat("{0}={1}&", "RepScreen", "RepOverTime");
            str.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text, ""));
            str.AppendFormat("{0}={1}&", "DateFrom", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            str.AppendFormat("{0}={1}&", "DateTo", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            str.AppendFormat("{0}={1}&", "DepSecId", ToolsShare.Nvl(cmbDepSecName.SelectedValue, decimal.Zero));
            if (rbOrderBy2.IsChecked == true)
            {
                // The OrderBy text passed to the report mirrors the two grid orderings: padded
                // employee number then date, or date then padded number.
                str.AppendFormat("{0}={1}&", "OrderBy", " DBO.LPad(Emp_Num,10),Vac_Date_From ");
            }
            if (rbOrderBy1.IsChecked == true)
            {
                str.AppendFormat("{0}={1}&", "OrderBy", " Vac_Date_From,DBO.LPad(Emp_Num,10) ");
            }
            str.AppendFormat("{0}={1}&", "DepSecFlag", 2);
            str.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Every parameter ends with "&", so the last character is removed to drop the trailing
            // separator.
            str.Remove(str.Length - 1, 1);
            //------------------------------
            HtmlElement form = doc.CreateElement("form");
            // The form is attached to the body, submitted to a new window and then removed again,
            // so each print leaves nothing in the page.
            form.SetAttribute("action", str.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            str.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            PrintOverTimeRep(1);
        }

        /// <summary>
        /// Clearing the filter makes the employee search list every employee.
        /// </summary>
        private void chkAllFalg_Unchecked(object sender, RoutedEventArgs e)
        {
            _WhereStr = "";
        }

        private void chkAllFalg_Checked(object sender, RoutedEventArgs e)
        {
            // The search filter keeps employees with no work end date, or whose end date's first
            // six characters (yyyyMM) are at or after year*100 + month of the selected combos. The
            // value is built at the moment of checking, from the year and month selected at that
            // time.
            _WhereStr = "(LEN(ISNULL(EMP_WORK_END_DATE,''))=0 OR SUBSTRING(EMP_WORK_END_DATE,1,6) >=" + ((((ToolsShare.Nvl(cmbYear.SelectedValue, 0)) * 100) + (ToolsShare.Nvl(cmbMonth.SelectedValue, 0)))) + ")";
        }

        /// <summary>
        /// Deletes every row whose check flag is set. Copies are collected first, and nothing is
        /// sent if any of them falls in a closed month. After confirmation the list goes to
        /// DeleteVactionList in one call.
        /// </summary>
        private void btnDelChoosen_Click(object sender, RoutedEventArgs e)
        {
            // A fresh list replaces whatever the per-row checkbox handlers had collected. The
            // selection here comes only from Vac_Check_Flag.
            _ListDeleteVacations = new ObservableCollection<HrVacations_O>();

            foreach (HrVacations_O xx in _ListHrVacations)
            {
                if (xx.Vac_Check_Flag)
                {

                    HrVacations_O vac = new HrVacations_O();
                    Tools.CopyEntity<HrVacations_O>(vac, xx);

                    _ListDeleteVacations.Add(vac);
                }
            }

            foreach (HrVacations_O xx in _ListDeleteVacations)
            {
                if (Tools.MonthIsClosed(xx.Vac_Date_From, xx.Vac_Date_To, _ListAllCloseMonths.ToList()))
                {
                    MessageBox.Show("Month_Is_Closed");
                    return;
                }
            }

            MessageBoxPopUp xMsg = new MessageBoxPopUp();
            xMsg.Show(HITMessages.Alert, HITMessages.DeleteSure, Buttons.OkCancel);
            xMsg.Closed += delegate(object s, EventArgs ee)
            {
                if (xMsg.DialogResult == true)
                {

                    MybusyIndicator.BusyContent = HITMessages.DeletingInProcess;
                    MybusyIndicator.IsBusy = true;
                    HrEmployeesService.svcEmployeesClient wcfService = HitWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                    wcfService.DeleteVactionListCompleted += new EventHandler<HrEmployeesService.DeleteVactionListCompletedEventArgs>(DeleteVactionListCompleted);
                    wcfService.DeleteVactionListAsync(_ListDeleteVacations);

                }
            };

        }

        /// <summary>
        /// The service answers with text: "OK" reloads the grid, and any other text is shown to the
        /// user as the error message.
        /// </summary>
        private void DeleteVactionListCompleted(object sender, HrEmployeesService.DeleteVactionListCompletedEventArgs e)
        {
            MybusyIndicator.IsBusy = false;

            if (e.Result.Equals("OK"))
            {
                loadGrid();
            }
            else
            {
                MessageBox.Show(e.Result);
            }

        }

        /// <summary>
        /// Adds a copy of the selected row to _ListDeleteVacations and creates the list on first
        /// use.
        /// </summary>
        private void dg1chb1_Checked(object sender, RoutedEventArgs e)
        {
            if (_ListDeleteVacations == null)
            {
                _ListDeleteVacations = new ObservableCollection<HrVacations_O>();
            }

            HrVacations_O Vac = new HrVacations_O();
            HrVacations_O VacCopy = new HrVacations_O();

            Vac = ((HrVacations_O)this.dg1.SelectedItem);
            Tools.CopyEntity<HrVacations_O>(VacCopy, Vac);
            _ListDeleteVacations.Add(VacCopy);
        }

        /// <summary>
        /// Removes the copy that matches the selected row. FindListDeleteVacations matches on
        /// employee id and start date, so a row that was never added leaves the list as it was.
        /// </summary>
        private void dg1chb1_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_ListDeleteVacations == null)
            {
                return;
            }

            HrVacations_O Vac = new HrVacations_O();
            HrVacations_O VacCopy = new HrVacations_O();
            Vac = ((HrVacations_O)this.dg1.SelectedItem);


            VacCopy = FindListDeleteVacations(Vac);

            if (VacCopy != null)
            {
                _ListDeleteVacations.Remove(VacCopy);
            }
        }

        /// <summary>
        /// Returns the first collected copy with the same Emp_Id and Vac_Date_From, or null when
        /// none matches.
        /// </summary>
        private HrVacations_O FindListDeleteVacations(HrVacations_O vVac)
        {
            foreach (HrVacations_O xx in _ListDeleteVacations)
            {
                if ((vVac.Emp_Id == xx.Emp_Id) && (vVac.Vac_Date_From.Equals(xx.Vac_Date_From)))
                {
                    return xx;
                }
            }
            return null;
        }

        private void sp1txtMinute_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CheckMinutes();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Empty minutes are accepted. Otherwise the text must be a number with no decimal point
        /// between 0 and 59, or a message is shown and false is returned so btnAddRow_Click stops.
        /// </summary>
        private bool CheckMinutes()
        {
            if (ToolsShare.Nvl(sp1txtMinute.Text, "").Trim().Length > 0)
            {
                if (sp1txtMinute.Text.IsNumberValid())
                {
                    if (ToolsShare.Nvl(sp1txtMinute.Text, 0) > 59 || ToolsShare.Nvl(sp1txtMinute.Text, 0) < 0 || ToolsShare.Nvl(sp1txtMinute.Text, "").Contains('.'))
                    {
                        MessageBox.Show(HITMessages.Minutes_Between_1_59);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(HITMessages.Minutes_Between_1_59);
                    return false;
                }
            }
            return true;
        }

        private void sp1txtHour_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                CheckHour();
                _TextChangedFlag.Value = false;
            }
        }

        /// <summary>
        /// Empty hours are accepted. Otherwise the text must be a non-negative number without a
        /// decimal point, with no upper limit, unlike the minutes.
        /// </summary>
        private bool CheckHour()
        {
            if (ToolsShare.Nvl(sp1txtHour.Text, "").Trim().Length > 0)
            {
                if (sp1txtHour.Text.IsNumberValid())
                {
                    if (ToolsShare.Nvl(sp1txtHour.Text, 0) < 0 || ToolsShare.Nvl(sp1txtHour.Text, "").Contains('.'))
                    {
                        MessageBox.Show(HITMessages.Hours_Must_Be_Number_Greater_Equal_0);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(HITMessages.Hours_Must_Be_Number_Greater_Equal_0);
                    return false;
                }
            }

            return true;

        }
 
        /// <summary>
        /// The year, month and filter combo handlers check this flag so that they do not reload
        /// after the page has been left.
        /// </summary>
        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
            Page_Unloaded_Flag = true;
        }

        private void dg1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        private void dg1_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }

        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
        }

        /// <summary>
        /// Sets the delete flag on every loaded row, including rows hidden by the current filters,
        /// so btnDelChoosen_Click will include them.
        /// </summary>
        private void DelcheckAll_Checked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O vac in _ListHrVacations)
            {
                vac.Vac_Check_Flag = true;
            }
        }

        private void DelcheckAll_Unchecked(object sender, RoutedEventArgs e)
        {
            foreach (HrVacations_O vac in _ListHrVacations)
            {
                vac.Vac_Check_Flag = false;
            }
        }


    }
}
