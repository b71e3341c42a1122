/*
 * Builds a monthly attendance grid for employees, merges per-employee report notes into it, opens
 * print reports in the browser and asks the server for recalculations. Pressing execute starts a
 * chain of asynchronous service calls in which each completion handler starts the next: latest
 * work date, a vacation list, absences, a duplicate check, the employee rows, then the shift and
 * holiday reference lists. When the last lists arrive, the grid columns are rebuilt for the chosen
 * date range. Each row's day cells are then marked for absences, present days, holidays and
 * missing shifts before the notes are merged and both grids are filtered. The rows are string
 * dictionaries that every step edits in place, so the marking methods depend on the order used in
 * LoadListHrVacationWeekShift.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.Reference;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using RENVAREX.Entities.PR;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrAttendanceRep : Page
    {
        /// <summary>
        /// Upper bound, as a yyyyMMdd string, for marking weekly or fixed holidays in FillHolydays.
        /// It starts as the range end and is replaced by the server's value on each run; because
        /// the format sorts like the date, string comparison orders it correctly.
        /// </summary>
        string
            xMaxDate;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst = null;
        /// <summary>
        /// One flag shared by the two date pickers and the employee number box. The LostFocus
        /// handlers act only when it is set and then clear it, so moving focus without an edit does
        /// nothing.
        /// </summary>
        readonly Utilities.RefBool
            _TextChangedFlag = new Utilities.RefBool(false);
        Dictionary<int, string> fieldsFormatList;
        /// <summary>
        /// Starts empty so FillAbsent can loop over it even if the service never returned data; a
        /// null result later keeps whatever list is already here.
        /// </summary>
        ObservableCollection<RENVAREX.Entities.HR.HrVacations>
            _ListHrVacationsAbsentHolyDay = new ObservableCollection<Entities.HR.HrVacations>();

        /// <summary>
        /// Let the year and month selection handlers skip the change raised by the constructor's
        /// initial selection; later changes recompute the end date.
        /// </summary>
        bool notFirstTimeYear = false;
        bool notFirstTimeMonth = false;

        Entities.Setting.Companies _Companies;

        ObservableCollection<ComboEntity> listCombos;
        private ObservableCollection<HrRepNotes_O> _ListHrRepNotes;
        private ObservableCollection<HrRepNotes_O> _ListHrRepNotesDel;
        /// <summary>
        /// One dictionary per employee row, keyed by field names such as EMP_ID, EMP_NUM and
        /// TOTAL_DAYS and by day-of-month strings "1" to "31"; all values are strings. The grid
        /// binds to these rows and the Fill methods overwrite day cells in place. The dictionary
        /// indexer throws if a key the code reads is missing.
        /// </summary>
        private ObservableCollection<Dictionary<string, string>> _listEmployeesWDate;
        private ObservableCollection<HrVacationWeekShift> _ListHrVacationWeekShift;
        private ObservableCollection<HrHolyday> _ListHolydays;
        private ObservableCollection<HrEmpShifts_O> _ListEmpShifts;
        private ObservableCollection<HrShifts> _ListShifts;
        /// <summary>
        /// Vacation entries whose start date turns a day into a holiday in FillHolydays. It is set
        /// to an empty list when the service returns null, so that loop never sees null.
        /// </summary>
        private ObservableCollection<HrVacations> _ListHrVacHolyDay15;

        Utilities.TabInexOrder tabOrder = new Utilities.TabInexOrder();
        /// <summary>
        /// Replaced with a new empty object when the service returns none. Its Calc_Vac_Random_Flag
        /// decides whether the random-holiday button is shown.
        /// </summary>
        PrSpecialSetting _PrSpecialSetting;
        public pgHrAttendanceRep()
        {
            InitializeComponent();
            // Month items are plain "1" to "12" without zero padding, so any code that selects a
            // month must pass that form, as dtpDateTo_LostFocus does.
            for (int i = 1; i <= 12; i++)
            {
                cmbMonth.Items.Add(i.ToString());
                cmbMonth2.Items.Add(i.ToString());
            }
            // Years cover the current year and five on each side, eleven entries in all.
            for (int i = -5; i <= 5; i++)
            {
                cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString());
                cmbYear2.Items.Add((DateTime.Today.Date.Year + i).ToString());
            }
            // Setting these selections raises the SelectionChanged handlers once; the notFirst
            // flags absorb that first call.
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = (DateTime.Today.Date.Month).ToString();
            cmbYear2.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth2.SelectedValue = (DateTime.Today.Date.Month).ToString();

            dtpDateTo.SelectedDateFormat = DatePickerFormat.Short;
            CalculateDateTo();
            int vYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int vMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            // The integer vYear * 100 + vMonth already writes a one-digit month as two digits:
            // year Y with month 7 gives Y07. Appending "01" then yields a yyyyMMdd string for the
            // first of the month.
            DateTime vRepDate = DateTime.ParseExact(vYear * 100 + vMonth + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            this.dtpDateFrom.Text = vRepDate.ToString();

            dtpDateFrom.DisplayDate = vRepDate.Date;
            dtpDateTo.Text = dtpDateFrom.Text;
            dtpDateTo.DisplayDate = dtpDateFrom.DisplayDate;

            // The start date plus one month, minus one day, gives the month's last day: month 4
            // ends on the 30th and month 2 of a leap year on the 29th.
            dtpDateTo.SelectedDate = dtpDateFrom.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = dtpDateTo.SelectedDate.Value.AddDays(-1);

            // The current culture is cloned first because it may be read-only, and assigning its
            // format properties would then throw. The yyyy/MM/dd short pattern governs how dates
            // are shown on this thread.
            Thread.CurrentThread.CurrentCulture =
                    (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = 3;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = "/";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "h:mm tt";

            // Ties each control to the shared _TextChangedFlag that the LostFocus handlers read
            // and clear.
            new Utilities.TextChangeFlag(dtpDateFrom, _TextChangedFlag);
            new Utilities.TextChangeFlag(dtpDateTo, _TextChangedFlag);
            new Utilities.TextChangeFlag(txtEmpNum, _TextChangedFlag);

            // Company info is requested without waiting; its result is only stored in _Companies.
            SerSServeService.svcSServeClient myService = RenvarexWcfFactory.Create<SerSServeService.svcSServeClient>();
            myService.GetCompanyInfoCompleted += new EventHandler<SerSServeService.GetCompanyInfoCompletedEventArgs>(GetCompanyInfo_Completed);
            myService.GetCompanyInfoAsync();

            // The indicator stays on until GetComboes clears it at the end of the
            // settings-then-combo chain that loadSpecialSetting starts.
            MybusyIndicator.IsBusy = true;
            // Builds the columns for the default month so the grid shows headers before any data
            // is loaded.
            PrepareGridFields();

            loadSpecialSetting();
            // Until the server supplies the last work date, the range end serves as the limit for
            // holiday marking.
            this.xMaxDate = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Starts the settings request with 30-minute send and receive timeouts. Exceptions raised
        /// while creating or starting the call are swallowed; in that case the completion never
        /// runs and the department combo is not loaded.
        /// </summary>
        private void loadSpecialSetting()
        {
            try
            {
                HrEmployeesService.svcEmployeesClient myService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                myService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
                myService.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);
                myService.GetPrSpecialSettingCompleted += new EventHandler<HrEmployeesService.GetPrSpecialSettingCompletedEventArgs>(GetPrSpecialSetting_Completed);
                myService.GetPrSpecialSettingAsync();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Whatever the outcome, finally moves on to loading the department combo, so the page
        /// still becomes usable when the settings call fails.
        /// </summary>
        private void GetPrSpecialSetting_Completed(object sender, HrEmployeesService.GetPrSpecialSettingCompletedEventArgs e)
        {
            try
            {

                if (e.Result == null)
                {
                    this._PrSpecialSetting = new PrSpecialSetting();
                }
                else
                {
                    this._PrSpecialSetting = e.Result;
                    // Random-holiday recalculation is offered only when Calc_Vac_Random_Flag is 1;
                    // a null flag counts as 0 and hides the button.
                    if (ToolsShare.Nvl(this._PrSpecialSetting.Calc_Vac_Random_Flag, 0) == 1)
                    {
                        this.btnModifyAbsentForRandomHolydays.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.btnModifyAbsentForRandomHolydays.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                GetComboes();
            }
        }



        /// <summary>
        /// Requests the department list, with Dep_Id values and Dep_Name_A labels, under the key
        /// HR_DEPARTMENTS. FillComboEntity_Completed uses that key to pick the list out of the
        /// result.
        /// </summary>
        private void GetComboes()
        {
            try
            {
                ObservableCollection<ComboEntityParameter> listPars = new ObservableCollection<ComboEntityParameter>();

                listPars.Add(Tools.AddCombo("HR_DEPARTMENTS", "Dep_Id", "Dep_Name_A"));

                RefFillComboEntityService.svcFillComboEntityClient crmService =
                    RenvarexWcfFactory.Create<RefFillComboEntityService.svcFillComboEntityClient>();
                crmService.FillComboEntityCompleted += new EventHandler<RefFillComboEntityService.FillComboEntityCompletedEventArgs>(FillComboEntity_Completed);
                crmService.FillComboEntityAsync(listPars);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // This finally runs right after the request is sent, so the indicator clears
                // before the department list arrives.
                MybusyIndicator.IsBusy = false;
            }
        }

        private void FillComboEntity_Completed(object sender, RefFillComboEntityService.FillComboEntityCompletedEventArgs e)
        {
            try
            {
                listCombos = e.Result;

                Tools.PrepareCombo(cmbDepName, listCombos, "HR_DEPARTMENTS");
                // Department 0 is the no-filter choice: the services receive 0, and
                // ListHrRepNotes_Completed treats only a non-zero value as a department filter.
                cmbDepName.SelectedValue = (decimal)0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets only the end date, to the last day of the selected year and month. It writes the
        /// first of the month into the picker, then adds one month and subtracts one day. The start
        /// date is left as it was.
        /// </summary>
        void CalculateDateTo()
        {
            int vYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int vMonth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);
            DateTime vRepDate = DateTime.ParseExact(vYear * 100 + vMonth + "01", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            this.dtpDateTo.Text = vRepDate.ToString();
            dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddMonths(1);
            dtpDateTo.SelectedDate = this.dtpDateTo.SelectedDate.Value.AddDays(-1);
        }

        private void GetCompanyInfo_Completed(object sender, SerSServeService.GetCompanyInfoCompletedEventArgs e)
        {
            _Companies = e.Result;
        }

        /// <summary>
        /// Third step of the execute chain: fetches absence records for the picked range. Its
        /// completion continues with the duplicate check.
        /// </summary>
        private void LoadListHrVacationsAbsentHolyDay()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            vService.ListHrVacationsAbsentHolyDayCompleted += new EventHandler<HrEmployeesService.ListHrVacationsAbsentHolyDayCompletedEventArgs>(ListHrVacationsAbsentHolyDay_Completed);
            vService.ListHrVacationsAbsentHolyDayAsync(dtpDateFrom.SelectedDate.Value.Date.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.Date.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Errors are swallowed and a null result keeps the previous list, but the chain always
        /// goes on to TestDouplicateInWorkDays.
        /// </summary>
        private void ListHrVacationsAbsentHolyDay_Completed(object sender, HrEmployeesService.ListHrVacationsAbsentHolyDayCompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListHrVacationsAbsentHolyDay = e.Result;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                TestDouplicateInWorkDays();

            }
        }

        /// <summary>
        /// Sends the range, the department (0 when none) and the employee number filter; the
        /// employee list that follows uses the same filter.
        /// </summary>
        private void TestDouplicateInWorkDays()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            vService.TestDouplicateInWorkDaysCompleted += new EventHandler<HrEmployeesService.TestDouplicateInWorkDaysCompletedEventArgs>(TestDouplicateInWorkDays_Completed);
            vService.TestDouplicateInWorkDaysAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(cmbDepName.SelectedValue, (decimal)0),ToolsShare.Nvl(this.txtEmpNum.Text,""));
        }

        private void TestDouplicateInWorkDays_Completed(object sender, HrEmployeesService.TestDouplicateInWorkDaysCompletedEventArgs e)
        {
            try
            {
                // Any non-empty text from the service stops the chain here. The text is shown, the
                // indicator is cleared and no employee list is loaded, so the grid keeps its
                // previous content.
                if (e.Result != null && ToolsShare.Nvl(e.Result,"").Length > 0)
                {
                    MessageBox.Show(e.Result);
                    MybusyIndicator.IsBusy = false;
                    return;
                }
                LoadListAllEmployees();
            }
            catch (Exception)
            {
                throw;
            }
        }



        /// <summary>
        /// Fifth step: loads one dictionary per employee for the range and filters, with day cells
        /// and totals already filled by the service.
        /// </summary>
        void LoadListAllEmployees()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 20, 0);
            vService.ListHrEmployeesWDateCompleted += new EventHandler<HrEmployeesService.ListHrEmployeesWDateCompletedEventArgs>(ListHrEmployeesWDate_Completed);
            vService.ListHrEmployeesWDateAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.Nvl(cmbDepName.SelectedValue, (decimal)0), ToolsShare.Nvl(this.txtEmpNum.Text, ""));
        }

        private void ListHrEmployeesWDate_Completed(object sender, HrEmployeesService.ListHrEmployeesWDateCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null && e.Result != null)
                {
                    _listEmployeesWDate = e.Result;
                    int vTotalOverTiming = 0;
                    int vTotalOverTimingHoly = 0;
                    // Example: rows with TOTAL_NORMAL "1:30" and "2:45" add 90 + 165 = 255
                    // minutes, shown as "4:15". Blank or malformed values count as 0.
                    foreach (Dictionary<string, string> item in _listEmployeesWDate)
                    {
                        vTotalOverTiming += TimeToMinutes(ToolsShare.Nvl(item["TOTAL_NORMAL"], ""));
                        vTotalOverTimingHoly += TimeToMinutes(ToolsShare.Nvl(item["TOTAL_HOLYDAY"], ""));
                    }
                    this.txtOTNormal.Text = MinutesToTime(vTotalOverTiming);
                    this.txtOTHolyday.Text = MinutesToTime(vTotalOverTimingHoly);
                    var vFromDate = dtpDateFrom.SelectedDate.Value;
                    var vToDate = dtpDateTo.SelectedDate.Value;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs in finally. The rest of the load continues only when the employee list
                // arrived; otherwise the busy indicator is cleared.
                if (e.Error == null && e.Result != null)
                    LoadListHrVacationWeekShift();
                else
                    MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Fetches, one after another over a single channel, the weekly rest days per shift, fixed
        /// holidays, shift definitions and employee shift assignments. The continuation after each
        /// await runs on the UI thread's context. The finally then builds the grid whether or not
        /// the calls succeeded, and any list whose call failed keeps its earlier value.
        /// </summary>
        private async void LoadListHrVacationWeekShift()
        {
            HrEmployeesService.svcEmployees vService = RenvarexWcfFactory.CreateChannel<HrEmployeesService.svcEmployeesClient, HrEmployeesService.svcEmployees>();
            try
            {
                _ListHrVacationWeekShift = await Task.Factory.FromAsync(vService.BeginListVacationWeekShift, vService.EndListVacationWeekShift, "");

                _ListHolydays = await Task.Factory.FromAsync(vService.BeginListHolydays, vService.EndListHolydays, "");

                _ListShifts = await Task.Factory.FromAsync(vService.BeginListShifts, vService.EndListShifts, "");

                _ListEmpShifts = await Task.Factory.FromAsync(vService.BeginListEmpShifts, vService.EndListEmpShifts, "");
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The order matters. Columns come first. FillAbsent writes only into cells not
                // marked "?" or "√". FillDays then turns "?" into "√". FillHolydays fills only
                // cells still empty, so absence marks win over holiday marks. Notes load last, and
                // DgFilter binds the finished rows.
                PrepareGridFields();
                FillAbsent();
                FillDays();
                FillHolydays();
                LoadListHrRepNotes();
                DgFilter();
            }

        }

        /// <summary>
        /// Rebinds both grids. When an employee number is typed, the attendance grid shows rows
        /// whose EMP_NUM equals it exactly and the notes grid shows notes whose trimmed Emp_Num
        /// equals it; otherwise every row is shown. Clearing ItemsSource first makes the grid
        /// rebind even when the same collection is assigned again.
        /// </summary>
        private void DgFilter()
        {
            try
            {
                if (ToolsShare.Nvl(this.txtEmpNum.Text, "").Length > 0)
                {
                    this.dg1.ItemsSource = null;
                    this.dg1.ItemsSource = _listEmployeesWDate.Where(x => x["EMP_NUM"].Equals(ToolsShare.Nvl(this.txtEmpNum.Text, "")));
                    try
                    {
                        // Notes sort by Emp_Num padded to 15 characters, so shorter numbers come
                        // first: "9" sorts before "10" because the padding spaces sort before
                        // digits.
                        this.dg2.ItemsSource = (from g in _ListHrRepNotes where ToolsShare.Nvl(g.Emp_Num, "").Trim().Equals(ToolsShare.Nvl(this.txtEmpNum.Text, ""))
                                                orderby g.Emp_Num.PadLeft(15)
                                                select g); 
                    }
                    catch 
                    {
                        // Building the query throws when _ListHrRepNotes is null; the grid then
                        // gets the field as it is, null included.
                        this.dg2.ItemsSource = _ListHrRepNotes;
                    }

                }
                else
                {
                    this.dg1.ItemsSource = null;
                    this.dg1.ItemsSource = _listEmployeesWDate;
                    try
                    {
                        this.dg2.ItemsSource = (from g in _ListHrRepNotes
                                                orderby g.Emp_Num.PadLeft(15)
                                                select g);
                    }
                    catch
                    {
                        this.dg2.ItemsSource = _ListHrRepNotes;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Converts "h:mm" text to minutes: "7:30" gives 7 * 60 + 30 = 450. Null or blank text, and
        /// text without exactly one colon such as "Err" or "1:2:3", give 0. Each part goes through
        /// ToolsShare.Nvl with 0 as the fallback.
        /// </summary>
        private int TimeToMinutes(string vFromTime)
        {
            if (vFromTime == null) return 0;
            if (vFromTime.Trim().Length == 0) return 0;
            int vTotalOT = 0;
            string[] vSplit = vFromTime.Split(new string[] { ":" }, StringSplitOptions.None);
            if (vSplit.Count() == 2)
            {
                int vHours = ToolsShare.Nvl(vSplit[0], 0);
                int vMinutes = ToolsShare.Nvl(vSplit[1], 0);
                vTotalOT = (vHours * 60) + vMinutes;
                return vTotalOT;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of TimeToMinutes. For 125 minutes, hours are 2 and minutes 5; 5 + 100 gives
        /// "105", and dropping its first digit gives "05", so the result is "2:05". Negative totals
        /// return "0:0", and hours are not capped at 24.
        /// </summary>
        private string MinutesToTime(int vDiff)
        {
            if (vDiff < 0)
            {
                return "0:0";
            }
            int vMinutes = 0;
            int vHours = vDiff / 60;
            vMinutes = vDiff % 60;
            return vHours + ":" + (vMinutes + 100).ToString().Substring(1, 2);
        }


        /// <summary>
        /// For each row and day, first counts cells holding a positive time into TOTAL_OT_NUM, then
        /// fills cells that are still empty. A day no shift covers gets "NSH". A day up to xMaxDate
        /// whose shift has no weekly rest definition gets "Err" and a message. A day up to xMaxDate
        /// that is a fixed holiday or a weekly rest day gets the holiday mark. Messages are
        /// gathered and shown once at the end.
        /// </summary>
        void FillHolydays()
        {
            var vFromDate = dtpDateFrom.SelectedDate.Value;
            var vToDate = dtpDateTo.SelectedDate.Value;

            StringBuilder vMessageNotSetShift = new StringBuilder();
            foreach (Dictionary<string, string> item in _listEmployeesWDate)
            {
                decimal vEmpId = ToolsShare.Nvl(item["EMP_ID"], (decimal)0);
                int vTotalOverTiming = 0;
                // Cells are keyed by day of month only, so the 5th of the month reads and writes
                // key "5". Every row must hold a key for each day in the range.
                for (DateTime dt = vFromDate; dt <= vToDate; dt = dt.AddDays(1))
                {
                    try
                    {
                        try
                        {
                            // A cell such as "8:00" counts toward TOTAL_OT_NUM. A failure here
                            // only skips the count, and the count is taken before the cell is
                            // changed below.
                            if (TimeToMinutes(item[dt.Day.ToString()]) > 0)
                            {
                                vTotalOverTiming++;
                            }
                        }
                        catch
                        {
                        }

                        if (ToolsShare.Nvl(item[dt.Day.ToString()], "").Length == 0)
                        {
                            var vEmpShifts = FindEmpShift(dt.ToString("yyyyMMdd"), ToolsShare.Nvl(item["EMP_ID"], (decimal)0), _ListEmpShifts);
                            if (vEmpShifts != null)
                            {
                                // Days after xMaxDate stay empty even when a shift exists. The
                                // yyyyMMdd strings compare in date order, so CompareTo acts as a
                                // date comparison.
                                if (dt.ToString("yyyyMMdd").CompareTo(this.xMaxDate) <= 0)
                                {
                                    HrVacationWeekShift vacationWeekShift = GetVacationWeekShift(vEmpShifts.Shift_Id, _ListHrVacationWeekShift);
                                    if (vacationWeekShift == null)
                                    {
                                        vMessageNotSetShift.AppendLine("Emp Num " + item["EMP_NUM"] + " Not Has a shift or error in shift defintion");
                                        item[dt.Day.ToString()] = "Err";
                                    }
                                    //Check   if Holyday in Dates *********
                                    else if (IsHolydayVacWeekShift(ToolsShare.Nvl(item["EMP_ID"], (decimal)0), dt.ToString("yyyyMMdd"), vacationWeekShift, _ListHolydays, _ListEmpShifts))
                                    {
                                        item[dt.Day.ToString()] = "عط";
                                    }
                                }
                            }
                            else
                            {
                                item[dt.Day.ToString()] = "NSH";
                            }
                            //تفحص هل هو في اجازة 15

                            foreach (HrVacations vac in _ListHrVacHolyDay15)
                            {
                                // This loop runs for every cell that was empty on entry, even one
                                // just set to "NSH" or "Err". Only Vac_Date_From is compared, so
                                // each entry marks one day for its employee and adds 1 to
                                // TOTAL_DAYS ("12" becomes "13"). The break stops at the first
                                // match.
                                if (dt.ToString("yyyyMMdd").Equals(vac.Vac_Date_From))
                                {
                                    if (vac.Emp_Id == ToolsShare.Nvl(item["EMP_ID"], (decimal)0))
                                    {
                                        item[dt.Day.ToString()] = "عط";
                                        item["TOTAL_DAYS"] = ToolsShare.Nvl(ToolsShare.Nvl(item["TOTAL_DAYS"], 0) + 1, "");
                                        break;
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
                item["TOTAL_OT_NUM"] = ToolsShare.Nvl(vTotalOverTiming, "");
            }
            if (vMessageNotSetShift.ToString().Trim().Length > 0)
            {
                MessageBoxPopUp.Show(vMessageNotSetShift.ToString());
            }
        }

        /// <summary>
        /// Returns the first weekly rest definition with the shift's id, or null when none matches.
        /// The catch fires only when the lookup itself throws, such as on a null list; it then
        /// shows the define-week-days message and returns null.
        /// </summary>
        HrVacationWeekShift GetVacationWeekShift(decimal? vShiftId, ObservableCollection<HrVacationWeekShift> vListHrVacationWeekShift)
        {
            try
            {
                return (from x in vListHrVacationWeekShift where x.Shift_Id == vShiftId select x).FirstOrDefault();
            }
            catch (Exception)
            {
                MessageBox.Show(RENVAREXMessages.Please_Define_Week_Vac_Days);
                return null;
            }
        }

        /// <summary>
        /// Finds the employee's first assignment, in list order, whose Start_Date is on or before
        /// vDate and whose End_Date is on or after it, then returns the shift definition with that
        /// Shift_Id. Null means a blank date, no covering assignment, no loaded shifts or any
        /// exception, such as a null list.
        /// </summary>
        HrShifts FindEmpShift(string vDate, decimal vEmpId, ObservableCollection<HrEmpShifts_O> vListEmpShifts)
        {
            try
            {
                if (vDate.Trim().Length == 0)
                    return null;
                foreach (HrEmpShifts_O xEmpShift in (from x in vListEmpShifts where x.Emp_Id == vEmpId select x))
                {
                    // A null End_Date is replaced by vDate itself, so an open-ended assignment
                    // passes the end test.
                    if (xEmpShift.Start_Date.Trim().CompareTo(vDate) <= 0 && ToolsShare.Nvl(xEmpShift.End_Date, vDate).Trim().CompareTo(vDate) >= 0)
                    {
                        if (_ListShifts != null && _ListShifts.Count > 0)
                        {
                            return (from x in _ListShifts where x.Shift_Id == xEmpShift.Shift_Id select x).FirstOrDefault();
                        }
                        // Once a covering assignment is found but no shifts are loaded, null is
                        // returned at once; later assignments are not tried.
                        return null;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// True when the date matches a fixed holiday's trimmed Hd_Date, or when the weekday's flag
        /// in the shift's rest definition is 1. A null holiday list counts as empty, and a date
        /// that does not parse as yyyyMMdd is never a weekly rest day.
        /// </summary>
        bool IsHolydayVacWeekShift(decimal? vEmpId, string vDate, HrVacationWeekShift vacationWeekShift, ObservableCollection<HrHolyday> vListHolydays, ObservableCollection<HrEmpShifts_O> vListEmpShifts)
        {
            try
            {
                if (vListHolydays == null)
                    vListHolydays = new ObservableCollection<HrHolyday>();
                foreach (HrHolyday hd in vListHolydays)
                {
                    if (hd.Hd_Date.Trim().Equals(vDate))
                    {
                        return true;
                    }
                }
                DateTime vTryDate;
                if (DateTime.TryParseExact(vDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out vTryDate))
                {
                    // DayOfWeek.ToString() gives the English enum name whatever the thread's
                    // culture, so the upper-cased case labels always line up with it.
                    switch (vTryDate.DayOfWeek.ToString().ToUpper())
                    {
                        case "FRIDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Friday, 0) == 1)
                                return true;
                            break;
                        case "SATURDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Saturday, 0) == 1)
                                return true;
                            break;
                        case "SUNDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Sunday, 0) == 1)
                                return true;
                            break;
                        case "MONDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Monday, 0) == 1)
                                return true;
                            break;
                        case "TUESDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Tuesday, 0) == 1)
                                return true;
                            break;
                        case "WEDNESDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Wednesday, 0) == 1)
                                return true;
                            break;
                        case "THURSDAY":
                            if (ToolsShare.Nvl(vacationWeekShift.Thursday, 0) == 1)
                                return true;
                            break;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces every "?" day cell with "√" and leaves other values alone. It runs after
        /// FillAbsent, so "?" cells are still unmarked when absences are applied.
        /// </summary>
        void FillDays()
        {
            var vFromDate = dtpDateFrom.SelectedDate.Value;
            var vToDate = dtpDateTo.SelectedDate.Value;

            foreach (Dictionary<string, string> item in _listEmployeesWDate)
            {
                for (DateTime dt = vFromDate; dt <= vToDate; dt = dt.AddDays(1))
                {
                    if (item[dt.Day.ToString()].Equals("?"))
                    {
                        item[dt.Day.ToString()] = "√";
                    }
                }
            }
        }

        /// <summary>
        /// For each absence record and each row with the same EMP_ID, marks every day from
        /// Vac_Date_From to Vac_Date_To, both ends included, unless the cell holds "?" or "√".
        /// Records with Vac_Days below 1 are ignored. Vac_Type_Id 5 gets one mark and every other
        /// type another. Example: a 3-day record from the 5th to the 7th marks cells "5", "6" and
        /// "7".
        /// </summary>
        void FillAbsent()
        {
            var vFromDate = dtpDateFrom.SelectedDate.Value;
            var vToDate = dtpDateTo.SelectedDate.Value;

            foreach (HrVacations vAbs in _ListHrVacationsAbsentHolyDay)
            {
                foreach (Dictionary<string, string> item in _listEmployeesWDate)
                {
                    if (ToolsShare.Nvl(item["EMP_ID"], (decimal)0) == ToolsShare.Nvl(vAbs.Emp_Id, (decimal)0))
                    {
                        for (DateTime dt = vFromDate; dt <= vToDate; dt = dt.AddDays(1))
                        {
                            if (item[dt.Day.ToString()].Equals("?") || item[dt.Day.ToString()].Equals("√"))
                            {
                                continue;
                            }
                            string vCurrDate = dt.ToString("yyyyMMdd");
                            // Dates here are yyyyMMdd strings, so comparing them as strings gives
                            // date order.
                            if (vAbs.Vac_Date_From.CompareTo(vCurrDate) <= 0 &&
                                vAbs.Vac_Date_To.CompareTo(vCurrDate) >= 0 &&
                                ToolsShare.Nvl(vAbs.Vac_Days, (double)0) >= 1)
                            {
                                if (vAbs.Vac_Type_Id == 5)
                                    item[dt.Day.ToString()] = "غ";
                                else
                                    item[dt.Day.ToString()] = "مج";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds dg1's columns: four identity columns, one column per day of the range headed by
        /// its day number, then nine total and notes columns. A 30-day range gives 4 + 30 + 9 = 43
        /// columns. The items source is cleared before the columns are removed. Returns early while
        /// the date pickers are null.
        /// </summary>
        void PrepareGridFields()
        {
            if (dtpDateFrom == null || dtpDateTo == null)
                return;
            if (dg1.Columns.Count > 0)
            {
                dg1.ItemsSource = null;
                dgRemoveColumns(dg1);
            }
            var vFromDate = dtpDateFrom.SelectedDate.Value;
            var vToDate = dtpDateTo.SelectedDate.Value;
            // One converter instance serves every column; each column passes its own field name as
            // the converter parameter.
            Utilities.HSearchConverter vSearchConverter = new Utilities.HSearchConverter();
            AddColumn(vSearchConverter, "EMP_NUM", "الرقم");
            AddColumn(vSearchConverter, "EMP_NAME", "الاسم");
            AddColumn(vSearchConverter, "DEP_NAME", "الدائرة");
            AddColumn(vSearchConverter, "TOTAL_DAYS", "عدد الايام");
            for (DateTime dt = vFromDate; dt <= vToDate; dt = dt.AddDays(1))
            {
                AddColumn(vSearchConverter, dt.Day.ToString(), dt.Day.ToString());
            }

            AddColumn(vSearchConverter, "TOTAL_LATE", "تأخيرس");
            AddColumn(vSearchConverter, "LATE_DAYS", "تأخير يوم");
            AddColumn(vSearchConverter, "LATE_DAYS_NUM", "مرات تأخير");
            AddColumn(vSearchConverter, "TOTAL_OT_NUM", "مرات الاضافي");
            AddColumn(vSearchConverter, "TOTAL_OT1", "اضافي1");
            AddColumn(vSearchConverter, "TOTAL_NORMAL", "عادي");
            AddColumn(vSearchConverter, "TOTAL_HOLYDAY", "عطل");
            AddColumn(vSearchConverter, "TOTAL_OT", " المكافىء");
            AddColumn(vSearchConverter, "REP_NOTES", " ملاحظات");

        }

        /// <summary>
        /// Creates a read-only, one-way text column whose Binding has no Path, so each cell's
        /// converter receives the whole row dictionary plus the field name. Every field except
        /// EMP_NUM and EMP_NAME gets CommonValues.DigitFormat as its string format.
        /// </summary>
        void AddColumn(Utilities.HSearchConverter xSearchConverter, string fieldName, string header)
        {
            DataGridTextColumn col = new DataGridTextColumn();
            col.IsReadOnly = true;
            col.Binding = new System.Windows.Data.Binding();
            col.Binding.Converter = xSearchConverter;
            col.Binding.ConverterParameter = fieldName;
            col.Binding.Mode = System.Windows.Data.BindingMode.OneWay;
            col.Header = header;
            if (!fieldName.Equals("EMP_NUM") && !fieldName.Equals("EMP_NAME"))
            {
                col.Binding.StringFormat = CommonValues.DigitFormat;
            }
            this.dg1.Columns.Add(col);
        }

        void dgRemoveColumns(DataGrid dg1)
        {
            while (dg1.Columns.Count > 0)
            {
                dg1.Columns.RemoveAt(0);
            }
        }

        /// <summary>
        /// Recomputes the end date when the year changes, except for the first change, which the
        /// constructor raises.
        /// </summary>
        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeYear)
            {
                CalculateDateTo();
            }
            else
            {
                notFirstTimeYear = true;
            }
        }

        /// <summary>
        /// Same rule as the year handler: the first change is skipped and later ones recompute the
        /// end date.
        /// </summary>
        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (notFirstTimeMonth)
            {
                CalculateDateTo();
            }
            else
            {
                notFirstTimeMonth = true;
            }
        }

        /// <summary>
        /// Starts the load chain. Each step starts from the previous completion: GetMaxDateOfWork,
        /// the vacation list, absences, the duplicate check, employee rows and reference lists. The
        /// indicator is cleared at the end of the chain, or earlier where a step stops it.
        /// </summary>
        private void btnExecute_Click(object sender, RoutedEventArgs e)
        {
            this.MybusyIndicator.IsBusy = true;
            GetMaxDateOfWork();
        }

        /// <summary>
        /// First step of the execute chain, also rerun after a random-holiday recalculation; it
        /// asks for the latest work date within the range.
        /// </summary>
        void GetMaxDateOfWork()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
            vService.GetMaxDateOfWorkCompleted += new EventHandler<HrEmployeesService.GetMaxDateOfWorkCompletedEventArgs>(GetMaxDateOfWork_Completed);
            vService.GetMaxDateOfWorkAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Reading e.Result throws when the call failed; the catch then falls back to the range
        /// end, so holiday marking is bounded either way. The chain continues in finally.
        /// </summary>
        private void GetMaxDateOfWork_Completed(object sender, HrEmployeesService.GetMaxDateOfWorkCompletedEventArgs e)
        {
            try
            {
                xMaxDate = e.Result;
            }
            catch (Exception)
            {
                xMaxDate = dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd");
            }
            finally
            {
                LoadListHrVacationsHolyDay15();
            }
        }

        /// <summary>
        /// A reply other than "OK" is shown. In every case the whole load chain reruns from
        /// GetMaxDateOfWork, so the grid reflects the server's changes.
        /// </summary>
        private void ModifyAbsentForRandomHolydays_Completed(object sender, HrEmployeesService.ModifyAbsentForRandomHolydaysCompletedEventArgs e)
        {
            try
            {
                if (!e.Result.Equals("OK"))
                {
                    MessageBoxPopUp.Show(e.Result);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                GetMaxDateOfWork();
            }
        }

        /// <summary>
        /// Second step of the execute chain: loads the vacation entries for the range that
        /// FillHolydays matches by start date.
        /// </summary>
        void LoadListHrVacationsHolyDay15()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
            vService.LoadListHrVacationsHolyDay15Completed += new EventHandler<HrEmployeesService.LoadListHrVacationsHolyDay15CompletedEventArgs>(LoadListHrVacationsHolyDay15_Completed);
            vService.LoadListHrVacationsHolyDay15Async(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// A null result becomes an empty list, which FillHolydays relies on when it loops over it.
        /// </summary>
        private void LoadListHrVacationsHolyDay15_Completed(object sender, HrEmployeesService.LoadListHrVacationsHolyDay15CompletedEventArgs e)
        {
            try
            {
                if (e.Result != null)
                {
                    _ListHrVacHolyDay15 = e.Result;
                }
                else
                {
                    _ListHrVacHolyDay15 = new ObservableCollection<HrVacations>();
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                LoadListHrVacationsAbsentHolyDay();
            }
        }

        /// <summary>
        /// Loads the notes for the period chosen in cmbYear2 and cmbMonth2, which is set apart from
        /// the date range; nothing happens while either combo has no selection.
        /// </summary>
        private void LoadListHrRepNotes()
        {
            if (cmbYear2.SelectedValue == null)
                return;
            if (cmbMonth2.SelectedValue == null)
                return;
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.ListHrRepNotesCompleted += new EventHandler<HrEmployeesService.ListHrRepNotesCompletedEventArgs>(ListHrRepNotes_Completed);
            vService.ListHrRepNotesAsync(ToolsShare.Nvl(cmbYear2.SelectedValue, 0), ToolsShare.Nvl(cmbMonth2.SelectedValue, 0));
        }

        /// <summary>
        /// Merges the notes with the current employee rows. Each row's note gets the row's number
        /// and name, a row with no note gets a new empty note for the selected period, and notes
        /// matching no row are moved out of the list. Without employee rows the notes are dropped
        /// and the grids refreshed. The busy indicator is cleared here, ending the execute chain.
        /// </summary>
        private void ListHrRepNotes_Completed(object sender, HrEmployeesService.ListHrRepNotesCompletedEventArgs e)
        {
            try
            {
                if (_listEmployeesWDate == null)
                {
                    if (_ListHrRepNotes == null)
                    {
                        DgFilter();
                        return;
                    }
                    _ListHrRepNotes = null;
                    DgFilter();
                    return;
                }
                _ListHrRepNotes = e.Result;
                bool vFound;

                foreach (Dictionary<string, string> item in _listEmployeesWDate)
                {
                    vFound = false;
                    // Per row, only the first note with a matching Emp_Id is updated.
                    foreach (HrRepNotes_O note in _ListHrRepNotes)
                    {
                        if (ToolsShare.Nvl(item["EMP_ID"], (decimal)0) == note.Emp_Id)
                        {
                            note.Emp_Num = item["EMP_NUM"];
                            note.Emp_Name = item["EMP_NAME"];
                            vFound = true;
                            break;
                        }
                    }
                    if (!vFound)
                    {
                        HrRepNotes_O newEntity = new HrRepNotes_O();
                        newEntity.Emp_Id = ToolsShare.Nvl(item["EMP_ID"], (decimal)0);
                        newEntity.Emp_Num = item["EMP_NUM"];
                        newEntity.Emp_Name = item["EMP_NAME"];
                        newEntity.Rep_Year = ToolsShare.Nvl(cmbYear2.SelectedValue, 0);
                        newEntity.Rep_Month = ToolsShare.Nvl(cmbMonth2.SelectedValue, 0);
                        _ListHrRepNotes.Add(newEntity);
                    }
                }

                _ListHrRepNotesDel = new ObservableCollection<HrRepNotes_O>();
                // Notes left without an Emp_Num belong to employees not in the current attendance
                // list. Copies are kept in _ListHrRepNotesDel, which is sent as the delete list
                // when saving, unless the list was loaded for one department or employee.
                foreach (HrRepNotes_O note in _ListHrRepNotes)
                {
                    if (ToolsShare.Nvl(note.Emp_Num,"").Trim().Length == 0)
                    {
                        HrRepNotes_O newEntity = new HrRepNotes_O();
                        Tools.CopyEntity<HrRepNotes_O>(newEntity, note);
                        _ListHrRepNotesDel.Add(newEntity);
                    }
                }

                // Each copy is located in _ListHrRepNotes by Id and the original is removed at
                // that position; with duplicate Ids, the first match is the one removed.
                foreach (HrRepNotes_O note in _ListHrRepNotesDel)
                {
                    bool vFindIt = false;
                    int vPos=0;
                    foreach (HrRepNotes_O note2 in _ListHrRepNotes)
                    {
                        if (note.Id == note2.Id)
                        {
                            vFindIt = true;
                            break;
                        }
                        vPos++;
                    }
                    if (vFindIt)
                    {
                        _ListHrRepNotes.RemoveAt(vPos);
                    }
                }
                if (ToolsShare.Nvl(cmbDepName.SelectedValue, (decimal)0) != 0 || ToolsShare.Nvl(this.txtEmpNum.Text, "").Length > 0)
                {
                    _ListHrRepNotesDel = new ObservableCollection<HrRepNotes_O>();
                }
                DgFilter();

            }
            catch (Exception)
            {

                throw;
            }
            finally {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Opens the detail report in a new browser window. It creates a form whose action is
        /// ReportPage.aspx with every filter in the query string, submits it by POST with target
        /// _blank and removes it again; the form carries no fields. mode is sent as IsToExcel:
        /// btnPrintDet passes 0, btnExcelDet and btnPrint2 pass 1.
        /// </summary>
        void PrintAttendanceDetRep(int mode)
        {
            HtmlDocument xDocument = HtmlPage.Document;
            HtmlElement xDiv = xDocument.Body;
            // The r parameter holds the current tick count, giving each request a distinct URL.
            StringBuilder vUri = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            vUri.AppendFormat("{0}={1}&", "RepScreen", "RepAttendanceDet");
            vUri.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.Year, 0));
            vUri.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.Month, 0));
            vUri.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            vUri.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            vUri.AppendFormat("{0}={1}&", "DepId", ToolsShare.Nvl(cmbDepName.SelectedValue, ""));
            vUri.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNum.Text, ""));
            vUri.AppendFormat("{0}={1}&", "ZeroFlag", ToolsShare.NvlBoolToInt(chbZeroFlag.IsChecked, 0));
            vUri.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // Every pair is written with a trailing '&'; the last one is removed so the query ends
            // on a value.
            vUri.Remove(vUri.Length - 1, 1);

            HtmlElement vForm = xDocument.CreateElement("form");
            vForm.SetAttribute("action", vUri.ToString());
            vForm.SetAttribute("method", "POST");
            vForm.SetAttribute("target", "_blank");

            xDiv.AppendChild(vForm);

            vUri.Clear();

            // The form is submitted through the HTML bridge and removed right after, so repeated
            // prints do not leave forms in the page.
            vForm.Invoke("submit");
            vForm.Parent.RemoveChild(vForm);
        }

        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            PrintAttendanceDetRep(1);
        }

        private void btnPrintTotal_Click(object sender, RoutedEventArgs e)
        {
            PrintAttendanceTotalRep(0);
        }

        /// <summary>
        /// Same mechanism as the detail report, with RepScreen set to RepAttendanceTotal;
        /// btnPrintTotal passes 0 and btnExcelTot passes 1.
        /// </summary>
        void PrintAttendanceTotalRep(int mode)
        {
            HtmlDocument xDocument = HtmlPage.Document;
            HtmlElement xDiv = xDocument.Body;
            StringBuilder vUri = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");

            vUri.AppendFormat("{0}={1}&", "RepScreen", "RepAttendanceTotal");
            vUri.AppendFormat("{0}={1}&", "Year", ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.Year, 0));
            vUri.AppendFormat("{0}={1}&", "Month", ToolsShare.Nvl(dtpDateFrom.SelectedDate.Value.Month, 0));
            vUri.AppendFormat("{0}={1}&", "FromDate", dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"));
            vUri.AppendFormat("{0}={1}&", "ToDate", dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            vUri.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNum.Text, ""));
            vUri.AppendFormat("{0}={1}&", "DepId", ToolsShare.Nvl(cmbDepName.SelectedValue, ""));
            vUri.AppendFormat("{0}={1}&", "ZeroFlag", ToolsShare.NvlBoolToInt(chbZeroFlag.IsChecked, 0));
            vUri.AppendFormat("{0}={1}&", "IsToExcel", mode);
            vUri.Remove(vUri.Length - 1, 1);

            HtmlElement vForm = xDocument.CreateElement("form");
            vForm.SetAttribute("action", vUri.ToString());
            vForm.SetAttribute("method", "POST");
            vForm.SetAttribute("target", "_blank");

            xDiv.AppendChild(vForm);

            vUri.Clear();

            vForm.Invoke("submit");
            vForm.Parent.RemoveChild(vForm);
        }

        private void btnPrintDet_Click(object sender, RoutedEventArgs e)
        {
            PrintAttendanceDetRep(0);
        }

        /// <summary>
        /// Asks the service to update the settings of report code 1130 for a fixed period; the
        /// completion prints the detail report on "OK" and otherwise shows the reply.
        /// </summary>
        void ModifyRepSetting()
        {
            decimal vRepCode = 1130;
            HrEmployeesService.svcEmployeesClient myService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            myService.ModifyRepSettingAttRepCompleted += new EventHandler<HrEmployeesService.ModifyRepSettingAttRepCompletedEventArgs>(ModifyRepSettingAttRep_Completed);
            myService.ModifyRepSettingAttRepAsync(DateTime.ParseExact("20190101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), DateTime.ParseExact("20190131", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), vRepCode);
        }

        /// <summary>
        /// Any exception, including a failed call that throws on e.Result, shows a generic settings
        /// error instead.
        /// </summary>
        private void ModifyRepSettingAttRep_Completed(object sender, HrEmployeesService.ModifyRepSettingAttRepCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("OK"))
                    PrintAttendanceDetRep(0);
                else
                    MessageBox.Show(e.Result);
            }
            catch (Exception)
            {
                MessageBox.Show("Errors In Setting Report");
            }
        }


        private void btnExcelDet_Click(object sender, RoutedEventArgs e)
        {
            PrintAttendanceDetRep(1);
        }

        private void btnExcelTot_Click(object sender, RoutedEventArgs e)
        {
            PrintAttendanceTotalRep(1);

        }

        /// <summary>
        /// Rebuilds the keyboard order by clearing the helper and registering the date pickers,
        /// employee number, department combo and grid in that sequence. It runs from Page_Loaded,
        /// once the controls are in the page.
        /// </summary>
        private void TabOrder()
        {
            tabOrder.ClearDics();
            tabOrder.ScrollWidth = 96;
            tabOrder.TabOderedCount = 1;
            tabOrder.ControlLstAdd(this.dtpDateFrom, "");
            tabOrder.ControlLstAdd(this.dtpDateTo, "");
            tabOrder.ControlLstAdd(this.txtEmpNum, "");
            tabOrder.ControlLstAdd(this.cmbDepName, "");
            tabOrder.ControlLstAdd(this.cmbDepName, "#1");
            tabOrder.ControlLstAdd(this.dg1, "");

            tabOrder.TabOderedCount--;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            TabOrder();
        }

        /// <summary>
        /// Refilters the grids only if a tracked field was edited since the flag was last cleared.
        /// The flag is shared, so a date edit not yet consumed by a picker's LostFocus also
        /// triggers this.
        /// </summary>
        private void txtEmpNum_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value)
            {
                DgFilter();
                _TextChangedFlag.Value = false;
            }
        }

        private void CheckSaveOTFromTimeAtten_Click(object sender, RoutedEventArgs e)
        {
            CheckSaveOTFromTimeAttenTime();
        }

        /// <summary>
        /// Sends the range to the server's overtime check. Any non-empty reply is shown, and the
        /// indicator clears when the reply arrives.
        /// </summary>
        void CheckSaveOTFromTimeAttenTime()
        {
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
            vService.CheckSaveOTFromTimeAttenCompleted += new EventHandler<HrEmployeesService.CheckSaveOTFromTimeAttenCompletedEventArgs>(CheckSaveOTFromTimeAtten_Completed);
            vService.CheckSaveOTFromTimeAttenAsync(dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"));
            MybusyIndicator.IsBusy = true;
        }

        private void CheckSaveOTFromTimeAtten_Completed(object sender, HrEmployeesService.CheckSaveOTFromTimeAttenCompletedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(e.Result,"").Trim().Length>0)
                {
                    MessageBoxPopUp.Show(e.Result);
                }
            }
            catch (Exception)
            {
                
                throw;
            }
            finally {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Stamps every note with the selected notes period, then sends the kept notes and the
        /// deletion list built in ListHrRepNotes_Completed in one call. A failure before the call,
        /// such as no notes loaded yet, only clears the busy indicator.
        /// </summary>
        private void btnSaveNotes_OnClick(object sender, RoutedEventArgs e)
        {
            if (cmbYear2 == null)
                return;
            if (cmbMonth2 == null)
                return;
            if (cmbYear2.SelectedValue == null)
                return;
            if (cmbMonth2.SelectedValue == null)
                return;
            try
            {
                MybusyIndicator.IsBusy = true;
                foreach (HrRepNotes_O note in _ListHrRepNotes)
                {
                    note.Rep_Year = ToolsShare.Nvl(cmbYear2.SelectedValue, 0);
                    note.Rep_Month = ToolsShare.Nvl(cmbMonth2.SelectedValue, 0);
                }
                HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
                vService.SaveListHrRepNotesCompleted += new EventHandler<HrEmployeesService.SaveListHrRepNotesCompletedEventArgs>(SaveListHrRepNotes_Completed);
                vService.SaveListHrRepNotesAsync(_ListHrRepNotes, _ListHrRepNotesDel);
            }
            catch (Exception)
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// On "OK", copies each row's note text into its REP_NOTES cell so the attendance grid
        /// shows the saved notes without a reload; other replies change nothing.
        /// </summary>
        private void SaveListHrRepNotes_Completed(object sender, HrEmployeesService.SaveListHrRepNotesCompletedEventArgs e)
        {
            try
            {
                if (e.Result.Equals("OK"))
                {
                    foreach (Dictionary<string, string> item in _listEmployeesWDate)
                    {
                        foreach (HrRepNotes_O note in _ListHrRepNotes)
                        {
                            if (ToolsShare.Nvl(item["EMP_ID"], (decimal)0) == note.Emp_Id)
                            {
                                item["REP_NOTES"] = ToolsShare.Nvl(note.Rep_Notes, "");
                                break;
                            }
                        }
                    }
                    DgFilter();
                }
            }
            catch (Exception)
            {
                
                throw;
            }
            finally {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// A change to either notes-period combo reloads the notes once both hold positive values;
        /// errors are swallowed.
        /// </summary>
        private void cmbMonth2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(cmbYear2.SelectedValue, 0) > 0 && ToolsShare.Nvl(cmbMonth2.SelectedValue, 0) > 0)
                {
                    MybusyIndicator.IsBusy = true;
                    LoadListHrRepNotes();
                }
            }
            catch { }

        }

        /// <summary>
        /// Same rule as the month handler for the notes period.
        /// </summary>
        private void cmbYear2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (ToolsShare.Nvl(cmbYear2.SelectedValue, 0) > 0 && ToolsShare.Nvl(cmbMonth2.SelectedValue, 0) > 0)
                {
                    MybusyIndicator.IsBusy = true;
                    LoadListHrRepNotes();
                }
            }
            catch { }
        }

        /// <summary>
        /// After the end date is edited, syncs the notes period to its year and month.
        /// ToString("MM") gives "07", which Nvl turns into 7 and back into "7" to match the
        /// unpadded month items. The resulting selection changes reload the notes.
        /// </summary>
        private void dtpDateTo_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value && this.dtpDateTo.SelectedDate.HasValue)
            {
                _TextChangedFlag.Value = false;
                this.dtpDateTo.DisplayDate = this.dtpDateTo.SelectedDate.Value;
                this.cmbYear2.SelectedValue = dtpDateTo.SelectedDate.Value.ToString("yyyy");
                this.cmbMonth2.SelectedValue = ToolsShare.Nvl(ToolsShare.Nvl(dtpDateTo.SelectedDate.Value.ToString("MM"), 0), "");
            }
        }

        /// <summary>
        /// Empties the grid, then asks the server to recalculate absences for irregular holidays
        /// over the range, passing the checkbox as 1 or 0; the completion reruns the whole load
        /// chain.
        /// </summary>
        private void btnModifyAbsentForRandomHolydays_Click(object sender, RoutedEventArgs e)
        {
            this.dg1.ItemsSource = null;
            this._listEmployeesWDate = new ObservableCollection<Dictionary<string, string>>();
            this.dg1.ItemsSource = this._listEmployeesWDate;
            MybusyIndicator.IsBusy = true;
            HrEmployeesService.svcEmployeesClient vService = RenvarexWcfFactory.Create<HrEmployeesService.svcEmployeesClient>();
            vService.Endpoint.Binding.SendTimeout = new System.TimeSpan(0, 20, 0);
            vService.Endpoint.Binding.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
            vService.ModifyAbsentForRandomHolydaysCompleted += new EventHandler<HrEmployeesService.ModifyAbsentForRandomHolydaysCompletedEventArgs>(ModifyAbsentForRandomHolydays_Completed);
            vService.ModifyAbsentForRandomHolydaysAsync(this.dtpDateFrom.SelectedDate.Value.ToString("yyyyMMdd"), this.dtpDateTo.SelectedDate.Value.ToString("yyyyMMdd"), ToolsShare.NvlBoolToInt(this.chkModifyAbsentForRandomHolydays.IsChecked, 0));

        }

        /// <summary>
        /// The label text follows the checkbox, whose state is sent as the 1 or 0 flag in
        /// btnModifyAbsentForRandomHolydays_Click.
        /// </summary>
        private void chkModifyAbsentForRandomHolydays_Unchecked(object sender, RoutedEventArgs e)
        {
            this.lblModifyAbsentForRandomHolydays.Text= "احتساب العطل غير المنتظمة";
        }

        private void chkModifyAbsentForRandomHolydays_Checked(object sender, RoutedEventArgs e)
        {
            this.lblModifyAbsentForRandomHolydays.Text= "احتساب العطل غير المنتظمة مع حذف القديم";
        }

        /// <summary>
        /// After the start date is edited, moves the calendar display to it. Unlike the end date,
        /// this does not change the notes period.
        /// </summary>
        private void dtpDateFrom_LostFocus(object sender, RoutedEventArgs e)
        {
            if (_TextChangedFlag.Value && this.dtpDateFrom.SelectedDate.HasValue)
            {
                this.dtpDateFrom.DisplayDate = this.dtpDateFrom.SelectedDate.Value;
                _TextChangedFlag.Value = false;
            }
        }
    }
}
