/*
 * Runs a time-attendance page where staff enter and recalculate employees' daily attendance rows,
 * and where absence rows are generated from shifts, holidays and leave. The constructor sets up
 * language, culture and a current-month date range. It then starts an asynchronous permission
 * request that finishes in GetPerm_Completed. The combo request completes in
 * FillComboEntity_Completed, which always goes on to LoadCompanyInfo. The row being edited lives
 * in _WorkingDay, bound to sp1, and is recalculated through CalculateTime and CalcWorkday. Time
 * strings pass through TimeToMinutes into minute arithmetic, and MinutesToTime turns the results
 * back into times.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SilverFlow.Controls;
using System.Threading;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using System.Linq;


namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {

        #region _ Definition _
        int rowIndex;
        String _EmpNum = "";
        RENVAREX.Entities.HR.HrEmployees _HrEmployee;

        bool firstTimeMsg = true;
        bool Is_Loaded = false;
        bool firstTimeMsgAbsent = true;

        List<RENVAREX.Entities.PR.PrCloseMonth> _ListAllCloseMonths;

        /// <summary>
        /// Unlike its neighbours, _ListWorkFromExcel has no initial list, so it stays null until
        /// something assigns it.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O> _ListWorkingDayDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>(), _ListWorkFromExcel, _ListOutOut = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrWorkingDays_O>();
        ObservableCollection<Dictionary<String, String>> _ListVactionBalance;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacationsOriginal;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListHrVacations = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListVacDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
        /// <summary>
        /// CalcAbsenteezemAuto adds its generated absence rows to _ListAbsenteezem through
        /// AddToVac.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListAbsenteezem = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListAbsenteezemDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListVacLates = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListVacLatesDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListVacHurrys = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>(), _ListVacHurrysDeleted = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O>();
        /// <summary>
        /// GetShiftHolyday reads this list, and a null list there means the employee has no day
        /// off.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrShiftHolydaysSettingV> _ListShiftHolydaysSettingV;
        ObservableCollection<RENVAREX.Entities.HR.HrShifts> _ListHrShift;
        /// <summary>
        /// FindOTRate reads rates from _VacationWeek without a null check when no week shift is
        /// given, so this must be loaded before overtime rates are asked for.
        /// </summary>
        RENVAREX.Entities.HR.HrVacationWeek _VacationWeek;
        ObservableCollection<RENVAREX.Entities.HR.HrHolyday> _ListHolydays;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmployees_O> _ListEmployees;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpShifts_O> _ListEmpShifts;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O> _ListBooksPunishsOldLate = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O>(), _ListBooksPunishsOldAbsent = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrEmpBooksPunishs_O>();
        ObservableCollection<RENVAREX.Entities.Reference.GenCommons> _ListBookPunishTypes;
        ObservableCollection<RENVAREX.Entities.PR.PrSalariesTransactions> _ListSalariesTransactions;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O> _ListHrTimeattendanceSummary = new ObservableCollection<RENVAREX.Entities.OtherEntities.HrTimeattendanceSummary_O>();
        int _Year;

        Dictionary<String, String> _ListEmpWithoutShift, _ListExcelCells = new Dictionary<String, String>();
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrVacations_O> _ListVactionsOmraHaj;
        ObservableCollection<RENVAREX.Entities.Reference.ComboEntity> listCombos;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrLateSetting_O> _ListHrLateSettings;
        ObservableCollection<RENVAREX.Entities.OtherEntities.HrAbsentSetting_O> _ListHrAbsentSettings;
        RENVAREX.Entities.Setting.Companies _Companies;
        RENVAREXLaneguage _Lng;
        RENVAREX.Entities.Reference.GenCommons _GenCommons;
        ObservableCollection<RENVAREX.Entities.HR.HrVacationWeekShift> _ListHrVacationWeekShift;
        ObservableCollection<Dictionary<String, String>> _ListAttendance;
        /// <summary>
        /// The same RefBool instance is handed to every TextChangeFlag created in the constructor,
        /// so all those controls share this one object.
        /// </summary>
        RENVAREX.Silverlight.Utilities.RefBool _TextChangedFlag = new RENVAREX.Silverlight.Utilities.RefBool(false);
        string _ScreenPerm;
        LangPermSetting _LangPermSetting;
        /// <summary>
        /// This is the attendance row currently on the entry panel. FillWorkdayData makes it sp1's
        /// DataContext, and CalculateTime recalculates it.
        /// </summary>
        RENVAREX.Entities.OtherEntities.HrWorkingDays_O _WorkingDay;
        bool _FirstMonthYear = true;
        private System.Windows.Controls.Primitives.ScrollBar _ScrollBar;
        private TabInexOrder tabOrder = new TabInexOrder();
        RENVAREX.Entities.PR.PrSpecialSetting _PrSpecialSetting;
        public FloatingWindowHost FloatingWinHst;

        #endregion definition variable

        public pgHrTimeAttendance()
        {

            _Lng = CommonValues.Lng;
            // _Lng is read before InitializeComponent, but FlowDirection is set only afterwards,
            // because LayoutRoot exists only once InitializeComponent has run.
            InitializeComponent();

            _ScreenPerm = "mnuHRTimeAttendance";

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.RightToLeft;
            }
            else
                if (_Lng == RENVAREXLaneguage.English)
                {
                    this.LayoutRoot.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                }

            // The permission check runs asynchronously, and the page continues in
            // GetPerm_Completed once it returns. Registering the handler before GetPermAsync
            // ensures the completion is not missed.
            _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);
            _LangPermSetting.AddDG(dg1);
            _LangPermSetting.GetPermCompleted += new System.ComponentModel.AsyncCompletedEventHandler(GetPerm_Completed);
            _LangPermSetting.GetPermAsync();

            // The layout stays invisible until something later restores its opacity.
            this.LayoutRoot.Opacity = 0;

            // The current culture is cloned because a thread's current culture can be read-only.
            // Setting NumberFormat or DateTimeFormat on a read-only culture throws, whereas a
            // cloned CultureInfo is writable.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();

            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";

            // This short date pattern matches dtpFromDate's Short format and the "yyyy/MM/dd" text
            // written into both pickers below.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            dtpFromDate.SelectedDateFormat = DatePickerFormat.Short;

            new TextChangeFlag(sp1txtFromTime1, _TextChangedFlag);
            new TextChangeFlag(sp1txtToTime1, _TextChangedFlag);
            new TextChangeFlag(sp1txtFromTime2, _TextChangedFlag);
            new TextChangeFlag(sp1txtToTime2, _TextChangedFlag);
            new TextChangeFlag(sp1txtEmpNum, _TextChangedFlag);
            new TextChangeFlag(sp1txtEmpName, _TextChangedFlag);
            new TextChangeFlag(sp1dtpWorkDate, _TextChangedFlag);
            new TextChangeFlag(sp1dtpExitDate, _TextChangedFlag);
            new TextChangeFlag(dtpFromDate, _TextChangedFlag);
            new TextChangeFlag(dtpToDate, _TextChangedFlag);
            new TextChangeFlag(sp1txtLateHours, _TextChangedFlag);
            new TextChangeFlag(sp1txtHurryHours, _TextChangedFlag);
            new TextChangeFlag(sp1txtWorkHoursCalc, _TextChangedFlag);

            DateTime _dateTime;
            var _Day = 1;
            int _CurYear = ToolsShare.Nvl(DateTime.Today.Date.Year.ToString(), 0);
            int _Month = ToolsShare.Nvl(DateTime.Today.Date.Month.ToString(), 0);
            // This builds the first day of the current month as yyyyMMdd. The year times 100 plus
            // the month gives the year digits followed by a two-digit month, and "01" is appended.
            // For month 7 the string is the year, then 07, then 01.
            _dateTime = DateTime.ParseExact(((_CurYear * 100 + _Month).ToString() + _Day.ToString("00")), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            dtpFromDate.Text = _dateTime.ToString("yyyy/MM/dd");
            dtpFromDate.DisplayDate = _dateTime.Date;
            dtpFromDate.SelectedDate = _dateTime;
            dtpToDate.Text = dtpFromDate.Text; dtpToDate.DisplayDate = dtpFromDate.DisplayDate; dtpToDate.SelectedDate = _dateTime;
            // The month end is found by adding one month to the first day and then subtracting one
            // day. From the first of February this gives the first of March and then the last day
            // of February, and DateTime handles 28 or 29 days.
            dtpToDate.SelectedDate = dtpToDate.SelectedDate.Value.AddMonths(1);
            dtpToDate.SelectedDate = dtpToDate.SelectedDate.Value.AddDays(-1);
            // The To box text is set from the end date chosen above, so the picker's
            // SelectedDate still holds the month end.
            dtpToDate.Text = dtpToDate.SelectedDate.Value.Date.ToString("yyyy/MM/dd");

            // Months are added as unpadded strings "1" to "12", so they match Month.ToString()
            // when SelectedValue is set below.
            for (int i = 1; i <= 12; i++)
                cmbMonth.Items.Add(i.ToString());

            // This adds seven years, from three before the current year to three after it, so the
            // current year selected below is always in the list.
            for (int i = -3; i <= 3; i++)
                cmbYear.Items.Add((DateTime.Today.Date.Year + i) + "");

            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            rbOrderBy1.IsChecked = true;
            chbDeleteFlag.IsChecked = true;
            chbModifyFlag.IsChecked = true;
            chbFilterOrder.IsChecked = true;

            // The busy indicator stays on until code clears it. CalcAbsenteezemAuto does so in its
            // finally block.
            MybusyIndicator.BusyContent = HITMessages.LoadingInProcess;
            MybusyIndicator.IsBusy = true;
        }

        #region ComboEntity
        /// <summary>
        /// Get Combos
        /// </summary>
        private void GetComboes()
        {

            // service filter
            ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter> _ComboEntityParameterList = new ObservableCollection<RENVAREX.Entities.Reference.ComboEntityParameter>();
            // The tag HR_SHIFTS is the same key that FillComboEntity_Completed passes to
            // Tools.PrepareCombo when it fills sp1cmbShiftName.
            _ComboEntityParameterList.Add(Tools.AddCombo("HR_SHIFTS", "Shift_Id", "Shift_Name_A"));

            RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient svcCompanyClient = RENVAREX.Silverlight.Utilities.HitWcfFactory.Create<RENVAREX.Silverlight.RefFillComboEntityService.svcFillComboEntityClient>();
            // Both send and receive timeouts are raised to 30 minutes on the generated client's
            // binding.
            svcCompanyClient.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            svcCompanyClient.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
            svcCompanyClient.FillComboEntityCompleted += new EventHandler<RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
            svcCompanyClient.FillComboEntityAsync(_ComboEntityParameterList);
        }

        /// <summary>
        /// LoadCompanyInfo is in the finally block, so the next loading step starts whether or not
        /// reading the result and filling the combo succeeded. Any exception is rethrown after
        /// that.
        /// </summary>
        void FillComboEntity_Completed(object sender, RENVAREX.Silverlight.RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;
                Tools.PrepareCombo(sp1cmbShiftName, listCombos, "HR_SHIFTS");

            }
            catch
            {
                throw;
            }
            finally
            {
                LoadCompanyInfo();
            }
        }
        #endregion ComboEntity

        #region Calculation helpers
        /// <summary>
        /// Converts a time string to minutes. Null gives 0. A numeric string counts as whole hours,
        /// so "8" gives 480. "h:mm" gives hours times 60 plus minutes, so "7:30" gives 450. Any
        /// other shape, such as "7:30:00" with three parts, gives 0. "0:00" also gives 0.
        /// </summary>
        private int TimeToMinutes(string vFromTime)
        {
            if (vFromTime == null)
            {
                return 0;
            }
            if (ToolsShare.IsNumeric(vFromTime))
            {
                return ToolsShare.Nvl(vFromTime, 0) * 60;
            }
            string[] arrTime = vFromTime.Split(':');
            if (arrTime.Length == 2)
            {
                return ToolsShare.Nvl(arrTime[0], 0) * 60 + ToolsShare.Nvl(arrTime[1], 0);
            }
            return 0;
        }

        /// <summary>
        /// The length of one span from its entry (time and yyyyMMdd date) to its exit, as h:mm. A
        /// span without both times is 0:0; an exit on a later date adds a day per date.
        /// </summary>
        private string CalculateTimeWDate(string vFromTime, string vFromDate, string vToTime, string vToDate)
        {
            // Because TimeToMinutes returns 0 for null, for an unrecognised shape and for 0:00,
            // any of these on either side produces 0:0.
            if (TimeToMinutes(vFromTime) == 0 || TimeToMinutes(vToTime) == 0)
            {
                return "0:0";
            }
            int days = 0;
            DateTime dFrom, dTo;
            if (DateTime.TryParseExact(ToolsShare.Nvl(vFromDate, ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dFrom)
                && DateTime.TryParseExact(ToolsShare.Nvl(vToDate, ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dTo))
            {
                // If either date fails to parse as yyyyMMdd, days stays 0 and only the clock times
                // count.
                days = (dTo - dFrom).Days;
            }
            // Example: entry 22:00 on day D and exit 6:00 on day D+1 give 1×1440 + 360 − 1320 =
            // 480 minutes, which is passed to MinutesToTime.
            return MinutesToTime(days * 24 * 60 + TimeToMinutes(vToTime) - TimeToMinutes(vFromTime));
        }

        /// <summary>
        /// Overtime is the time worked beyond the shift's work hours (0:0 when there is none).
        /// </summary>
        private string CalcOTHours(string vWorkHoursCalc, string vShiftWorkHours)
        {
            // Example: 9:30 worked against a shift of "8" (read as 8 hours) gives 570 − 480 = 90
            // minutes.
            return MinutesToTime(TimeToMinutes(vWorkHoursCalc) - TimeToMinutes(vShiftWorkHours));
        }

        /// <summary>
        /// The entry counted for lateness is the actual entry.
        /// </summary>
        private string FindTimeFrom1(string vTime, string vShiftTime, RENVAREX.Entities.HR.HrShifts vShift)
        {
            return ToolsShare.Nvl(vTime, "");
        }

        /// <summary>
        /// The exit counted for early leaving: an exit within the shift's To_Time_Allowing1 minutes
        /// before its end counts as the end itself.
        /// </summary>
        private string FindTimeTo1(string vTime, string vShiftTime, RENVAREX.Entities.HR.HrShifts vShift)
        {
            // early is the number of minutes the exit falls before the shift end. An exit after
            // the end makes it zero or negative, and the actual exit is then kept. vShift is
            // dereferenced here, so it must not be null.
            int early = TimeToMinutes(vShiftTime) - TimeToMinutes(vTime);
            // Example: shift end 16:00 with To_Time_Allowing1 of 15. An exit at 15:50 is 10
            // minutes early and returns "16:00". An exit at 15:40 is 20 minutes early and is
            // returned unchanged. A missing allowance counts as 0.
            if (early > 0 && early <= ToolsShare.Nvl(vShift.To_Time_Allowing1, 0))
            {
                return vShiftTime;
            }
            return ToolsShare.Nvl(vTime, "");
        }

        /// <summary>
        /// The overtime rate of a day: the week shift's holiday rate on a holiday or rest day of the
        /// employee, else its normal rate; without a week shift, the vacation week's rates.
        /// </summary>
        private double FindOTRate(string vDate, decimal vEmpId, RENVAREX.Entities.HR.HrVacationWeekShift vWeekShift)
        {
            // Whether the day is a holiday is decided from the employee's shift on that date,
            // found by FindEmpShift with false and checked by IsItHolyday. A rate missing from
            // either source defaults to 1.
            bool holyday = IsItHolyday(vDate, FindEmpShift(vDate, vEmpId, false));
            if (vWeekShift == null)
            {
                return holyday ? ToolsShare.Nvl(_VacationWeek.Rate_Holyday, 1d) : ToolsShare.Nvl(_VacationWeek.Rate_Normal, 1d);
            }
            return holyday ? ToolsShare.Nvl(vWeekShift.Rate_Holyday, 1d) : ToolsShare.Nvl(vWeekShift.Rate_Normal, 1d);
        }

        /// <summary>
        /// A shift holiday setting of the employee on the yyyyMMdd date without both times is a day
        /// off (a setting with both times only moves the shift's times, see FindEmpShift).
        /// </summary>
        private bool GetShiftHolyday(decimal? vEmpId, string vDate)
        {
            if (_ListShiftHolydaysSettingV == null)
            {
                return false;
            }
            // A setting matches only when its employee id and its Shift_Date string both equal the
            // arguments exactly. Any stops at the first matching setting that lacks a time.
            return _ListShiftHolydaysSettingV.Any(x => x.Emp_Id == vEmpId && ToolsShare.Nvl(x.Shift_Date, "").Equals(vDate)
                && (ToolsShare.Nvl(x.Time_From, "").Length == 0 || ToolsShare.Nvl(x.Time_To, "").Length == 0));
        }

        /// <summary>
        /// Recalculates the row being entered after one of its fields changed.
        /// </summary>
        private void CalculateTime(string vFromCalc)
        {
            // Nothing is recalculated until the page has loaded, the row holds an employee, and
            // ValidateTime returns exactly "OK". Otherwise the row is left as it was.
            if (!Is_Loaded || _WorkingDay == null || ToolsShare.Nvl(_WorkingDay.Emp_Id, 0M) == 0 || !ValidateTime().Equals("OK"))
            {
                return;
            }
            // The picker texts are copied into the row as character dates first, so CalcWorkday
            // works with the dates currently on screen. vFromCalc is passed through unchanged.
            _WorkingDay.Work_Date = ToolsShare.Date_To_Char(sp1dtpWorkDate.Text);
            _WorkingDay.Exit_Date = ToolsShare.Date_To_Char(sp1dtpExitDate.Text);
            CalcWorkday(_WorkingDay, vFromCalc);
        }

        /// <summary>
        /// Puts the employee found by number in the row being entered: the employee's row of that
        /// work date when the list has one, else a new row for the employee.
        /// </summary>
        private void FillWorkdayData()
        {
            if (_HrEmployee == null || ToolsShare.Nvl(_HrEmployee.Emp_Id, 0M) == 0)
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Employee_Num_must_Be_Entered);
                return;
            }
            // When FindWorkDayInList returns true for this employee number and yyyyMMdd work date,
            // the method stops without touching _WorkingDay.
            if (sp1dtpWorkDate.SelectedDate.HasValue && FindWorkDayInList(_HrEmployee.Emp_Num, sp1dtpWorkDate.SelectedDate.Value.ToString("yyyyMMdd")))
            {
                return;
            }
            // A row that has a Work_Key is replaced by a new object, so the employee fields below
            // are never written into a keyed row. A row without a key is reused.
            if (_WorkingDay == null || ToolsShare.Nvl(_WorkingDay.Work_Key, "").Length > 0)
            {
                _WorkingDay = new RENVAREX.Entities.OtherEntities.HrWorkingDays_O();
            }
            _WorkingDay.Emp_Id = _HrEmployee.Emp_Id;
            _WorkingDay.Emp_Num = _HrEmployee.Emp_Num;
            _WorkingDay.Emp_Name_A = _HrEmployee.Emp_Name_A;
            _WorkingDay.Emp_Type_Id = _HrEmployee.Emp_Type_Id;
            // The DataContext is set to null before it is reassigned. Reassigning the same object
            // alone raises no change, and the null step makes sp1's bindings read _WorkingDay
            // again.
            sp1.DataContext = null;
            sp1.DataContext = _WorkingDay;
        }

        /// <summary>
        /// Absences: each day of the period on which an employee with a shift works (no holiday,
        /// rest day or leave) and has no attendance becomes an absence day (type 5).
        /// </summary>
        private void CalcAbsenteezemAuto()
        {
            try
            {
                // Both ends of the period are included. Both date pickers must have a selected
                // date, because .Value is read directly.
                for (DateTime d = dtpFromDate.SelectedDate.Value.Date; d <= dtpToDate.SelectedDate.Value.Date; d = d.AddDays(1))
                {
                    string vDate = d.ToString("yyyyMMdd");
                    // When txtEmpNumFilter is blank, every employee is checked. Otherwise only the
                    // employee whose trimmed number equals the trimmed filter is checked.
                    foreach (var emp in _ListEmployees.Where(em => txtEmpNumFilter.Text.Trim().Length == 0 || em.Emp_Num.Trim() == txtEmpNumFilter.Text.Trim()))
                    {
                        var empShift = FindEmpShift(vDate, ToolsShare.Nvl(emp.Emp_Id, 0M), false);
                        // Employees with no shift on that day get no absence.
                        if (empShift == null || empShift.HrShifts == null) continue;
                        var weekShift = GetVacationWeekShift(empShift.HrShifts.Shift_Id, _ListHrVacationWeekShift);
                        // If the shift has a vacation-week shift, that week shift and
                        // _ListHolydays decide whether the day is off. Otherwise IsItHolyday
                        // decides from the employee's shift.
                        if (weekShift != null ? IsHolydayVacWeekShift(emp.Emp_Id, d, weekShift, _ListHolydays) : IsItHolyday(vDate, empShift)) continue;
                        // An existing attendance row for the employee and date means the day is
                        // not an absence.
                        if (FindWorkingDay(emp.Emp_Num, vDate) != null) continue;
                        var vac = new RENVAREX.Entities.OtherEntities.HrVacations_O();
                        vac.Emp_Id = emp.Emp_Id;
                        vac.Emp_Num = emp.Emp_Num;
                        vac.Emp_Name_A = emp.Emp_Name_A;
                        vac.Vac_Date = vDate;
                        vac.Vac_Date_From = vDate;
                        vac.Vac_Date_To = vDate;
                        // Each absence covers exactly one day, with from and to both set to the
                        // same date.
                        vac.Vac_Days = 1;
                        vac.Vac_Type_Id = 5;
                        vac.Vac_Source = "TIME_ATTENDANCE_ABSENT";
                        vac.Creation_Date = DateTime.Now;
                        AddToVac(_ListAbsenteezem, vac);
                    }
                }
            }
            finally
            {
                // The busy indicator is cleared and the grid reordered even if the loop throws.
                // With no catch block, the exception still propagates.
                MybusyIndicator.IsBusy = false;
                DgOrderBy();
            }
        }

        /// <summary>
        /// Only a service error is acted on, by showing its message. A successful call does nothing
        /// here.
        /// </summary>
        private void ApplyEmpShiftByMonth_Completed(object sender, RENVAREX.Silverlight.HrEmployeesService.ApplyEmpShiftByMonthCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxPopUp.Show(e.Error.Message);
            }
        }
        #endregion

    }
}
