/*
 * Lets a user pick a year, a month and a Friday-based week, shows that week's seven dates from
 * Friday to Thursday in labels, loads each employee's shift times for that week from the employees
 * WCF service into grid dg1, and saves them back. Date choice flows from the combo boxes through
 * GetFirstEndDate, which fixes the month's first and last day in _DateFirst and _DateEnd, to
 * SetDates, which fills the day labels. GetData then sends the Friday and Thursday label dates to
 * the service. Typed times are normalised cell by cell when an edit ends, and saving stamps the
 * label dates onto every row and checks each time before sending the whole list. SetDates has to
 * run before GetData or a save, because both read the labels it writes, and
 * _ListShiftHolydaysSetting is shared by loading, editing and saving.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Text;
using System.ServiceModel;
using System.Globalization;
using RENVAREX;
using RENVAREX.Entities.HR;
using RENVAREX.Silverlight.Utilities;
using System.Collections.ObjectModel;
using RENVAREX.Silverlight.HrEmployeesService;
using System.Threading.Tasks;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrShiftHolydaysSetting : Page
    {
        /// <summary>
        /// Each flag is cleared by the first selection change of its combo, and that first event is
        /// ignored; only later changes reset the week and reload.
        /// </summary>
        bool MonthFirstTime = true;
        bool YearFirstTime = true;

        /// <summary>
        /// Rows bound to dg1. GetData replaces the whole list, the grid edits the rows in place,
        /// and the save sends the whole list.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting> _ListShiftHolydaysSetting = null;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// First and last day of the selected month, written only by GetFirstEndDate and read by
        /// SetDates and GetWeekNum.
        /// </summary>
        DateTime _DateFirst; DateTime _DateEnd;
        /// <summary>
        /// Set to 1 once the user starts typing in a grid cell and back to 0 after that edit is
        /// handled, so cells are reformatted only after typed edits.
        /// </summary>
        int _StartInput = 0;
        public pgHrShiftHolydaysSetting()
        {
            InitializeComponent();
            // The week choices are -1 and 1 to 5. A value of -1 means the week that starts at the
            // last Friday before the month. A value n means the week that starts at the month's
            // nth Friday.
            for (int i = -1; i <= 5; i++)
            { if (i != 0) { cmbWeek.Items.Add(i.ToString()); } }
            for (int i = 1; i <= 12; i++)
            { cmbMonth.Items.Add(i.ToString()); }
            // The years offered run from three years before the current year to three years after
            // it.
            for (int i = -3; i <= 3; i++)
            { cmbYear.Items.Add((DateTime.Today.Date.Year + i).ToString()); }
            cmbYear.SelectedValue = DateTime.Today.Date.Year.ToString();
            cmbMonth.SelectedValue = DateTime.Today.Date.Month.ToString();
            // When today is not a Friday, the week defaults to -1. On a Friday, GetWeekNum returns
            // the week that starts today, because its count of Fridays up to today's day number
            // includes today.
            if (!DateTime.Today.DayOfWeek.ToString().Equals("Friday"))
            {
                cmbWeek.SelectedValue = "-1";
            }
            else
            {
                cmbWeek.SelectedValue = ToolsShare.Nvl(GetWeekNum(), "");
            }
            // The labels must hold the week's dates before GetData reads the Friday and Thursday
            // labels.
            SetDates();
            GetData();
        }

        private void SetDates()
        {
            GetFirstEndDate();
            GetWeekNum();
            int ivWeek = 0;
            int ivWeekCmb = ToolsShare.Nvl(cmbWeek.SelectedValue, 0);
            DateTime dtCounter = _DateFirst;
            if (ivWeekCmb < 0)
            {
                // The do-while always steps back at least one day. If the 1st is a Wednesday, the
                // week starts five days earlier. If the 1st is itself a Friday, the week starts
                // seven days earlier, on the previous month's last Friday.
                do
                {
                    dtCounter = dtCounter.AddDays(-1);
                } while (!dtCounter.DayOfWeek.ToString().Equals("Friday"));
                lblDateFriday.Content = dtCounter.ToString("yyyy-MM-dd");
                lblDateSaturday.Content = dtCounter.AddDays(1).ToString("yyyy-MM-dd");
                lblDateSunday.Content = dtCounter.AddDays(2).ToString("yyyy-MM-dd");
                lblDateMonday.Content = dtCounter.AddDays(3).ToString("yyyy-MM-dd");
                lblDateTuesday.Content = dtCounter.AddDays(4).ToString("yyyy-MM-dd");
                lblDateWednesday.Content = dtCounter.AddDays(5).ToString("yyyy-MM-dd");
                lblDateThursday.Content = dtCounter.AddDays(6).ToString("yyyy-MM-dd");
            }
            else
            {
                // Walks the month counting Fridays and starts the week at the Friday where the
                // count reaches the chosen number. Example: if the 1st is a Sunday, the Fridays
                // fall on the 6th, 13th, 20th and 27th, so week 2 starts on the 13th. If the month
                // has fewer Fridays than chosen (week 5 here), the loop ends without writing, and
                // the labels keep their previous dates.
                while (dtCounter <= _DateEnd)
                {
                    if (dtCounter.DayOfWeek.ToString().Equals("Friday"))
                    {
                        ivWeek++;
                    }
                    if (ivWeekCmb == ivWeek)
                    {
                        if (dtCounter.DayOfWeek.ToString().Equals("Friday"))
                        {
                            lblDateFriday.Content = dtCounter.ToString("yyyy-MM-dd");
                            lblDateSaturday.Content = dtCounter.AddDays(1).ToString("yyyy-MM-dd");
                            lblDateSunday.Content = dtCounter.AddDays(2).ToString("yyyy-MM-dd");
                            lblDateMonday.Content = dtCounter.AddDays(3).ToString("yyyy-MM-dd");
                            lblDateTuesday.Content = dtCounter.AddDays(4).ToString("yyyy-MM-dd");
                            lblDateWednesday.Content = dtCounter.AddDays(5).ToString("yyyy-MM-dd");
                            lblDateThursday.Content = dtCounter.AddDays(6).ToString("yyyy-MM-dd");
                            return;
                        }
                    }
                    dtCounter = dtCounter.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Counts Fridays from the selected month's 1st. It returns the count at the first day
        /// whose day number is at least today's day number, once at least one Friday has been
        /// counted; if no such day exists, it returns the month's total. Example: with Fridays on
        /// the 1st, 8th and 15th and today the 15th, it returns 3. Only the day number of today is
        /// compared, not its month.
        /// </summary>
        private int GetWeekNum()
        {
            GetFirstEndDate();
            int ivWeek = 0;
            for (DateTime dtCounter = _DateFirst; dtCounter <= _DateEnd; dtCounter = dtCounter.AddDays(1))
            {
                if (dtCounter.DayOfWeek.ToString().Equals("Friday"))
                {
                    ivWeek++;
                }
                if (dtCounter.Day >= DateTime.Today.Day && ivWeek > 0)
                {
                    return ivWeek;
                }
            }
            return ivWeek;
        }

        void GetFirstEndDate()
        {
            // If either combo or its selection is null, the method returns and _DateFirst and
            // _DateEnd keep their earlier values.
            if (cmbYear == null || cmbYear.SelectedValue == null || cmbMonth == null || cmbMonth.SelectedValue == null) { return; }
            int ivYear = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
            int ivMohth = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

            // ivYear*100+ivMohth gives the year followed by a two-digit month (month 3 ends in
            // 03), and appending 01 gives the first day. A year that is not four digits, or a
            // month outside 1..12, makes ParseExact throw.
            _DateFirst = DateTime.ParseExact((ivYear * 100 + ivMohth).ToString() + "01", "yyyyMMdd", CultureInfo.InvariantCulture);
            _DateEnd = _DateFirst;
            // Adding one month and then subtracting one day gives the month's last day for 28-,
            // 29-, 30- and 31-day months; from February 1st of a leap year it yields the 29th.
            _DateEnd = _DateEnd.AddMonths(1);
            _DateEnd = _DateEnd.AddDays(-1);
        }
        /// <summary>
        /// Loads the rows for the week shown in the labels and binds them to dg1. Each call assigns
        /// the shared list and the grid source when its own reply arrives, so when calls overlap,
        /// the one that completes last decides what is shown.
        /// </summary>
        private async void GetData()
        {
           
                RENVAREX.Silverlight.HrEmployeesService.svcEmployees svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient, RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
                // The service receives one string: the Friday and Thursday label dates, each
                // converted by ToolsShare.Date_To_Char and joined with a comma.
                string vDates = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateFriday.Content, ""))
                    + "," + ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateThursday.Content, ""));
                // FromAsync wraps the Begin/End pair of the WCF contract so the call can be
                // awaited without blocking the page.
                _ListShiftHolydaysSetting = await
                    Task.Factory.FromAsync<string, ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting>>
                    (svc.BeginListHrShiftHolydaysSetting, svc.EndListHrShiftHolydaysSetting, vDates, TaskCreationOptions.None);
                if (this._ListShiftHolydaysSetting == null)
                { this._ListShiftHolydaysSetting = new ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting>(); }

                // An empty result still gets one blank row, so the grid always has a row.
                if (this._ListShiftHolydaysSetting.Count == 0)
                { this._ListShiftHolydaysSetting.Add(new RENVAREX.Entities.HR.HrShiftHolydaysSetting()); }
                dg1.ItemsSource = this._ListShiftHolydaysSetting;
            
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        /// <summary>
        /// A new week recomputes the labels and reloads the rows for that week.
        /// </summary>
        private void cmbWeek_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetDates();
            GetData();
        }

        private void cmbMonth_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Skips the first event. After that, a new month restarts at week 1 before the labels
            // and data are refreshed.
            if (MonthFirstTime)
            { MonthFirstTime = false; return; }
            cmbWeek.SelectedValue = "1";
            SetDates();
            GetData();
        }

        private void cmbYear_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same pattern as the month handler: skip the first event, then reset to week 1 and
            // refresh.
            if (YearFirstTime)
            { YearFirstTime = false; return; }
            cmbWeek.SelectedValue = "1";
            SetDates();
            GetData();
        }

        private void btnFirst_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnLast_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Stamps the displayed week's dates onto every row, checks every non-blank time, and sends
        /// the list only when no check fails. Each bad field adds one message line naming the
        /// employee, so an employee with two bad fields appears twice.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            StringBuilder strError = new StringBuilder();
            foreach (RENVAREX.Entities.HR.HrShiftHolydaysSetting row in _ListShiftHolydaysSetting)
            {
                // Every row gets the same seven dates, taken from the labels at the moment of
                // saving.
                row.Friday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateFriday.Content, ""));
                row.Saturday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateSaturday.Content, ""));
                row.Sunday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateSunday.Content, ""));
                row.Monday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateMonday.Content, ""));
                row.Tuesday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateTuesday.Content, ""));
                row.Wednesday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateWednesday.Content, ""));
                row.Thursday_Date = ToolsShare.Date_To_Char(ToolsShare.Nvl(lblDateThursday.Content, ""));

                // Blank times are allowed. Only filled ones must pass IsItTime.
                if (ToolsShare.Nvl(row.Friday_Time_From, "").Trim().Length > 0 && IsItTime(row.Friday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Friday_Time_To, "").Trim().Length > 0 && IsItTime(row.Friday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Saturday_Time_From, "").Trim().Length > 0 && IsItTime(row.Saturday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Saturday_Time_To, "").Trim().Length > 0 && IsItTime(row.Saturday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Sunday_Time_From, "").Trim().Length > 0 && IsItTime(row.Sunday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Sunday_Time_To, "").Trim().Length > 0 && IsItTime(row.Sunday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Monday_Time_From, "").Trim().Length > 0 && IsItTime(row.Monday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Monday_Time_To, "").Trim().Length > 0 && IsItTime(row.Monday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Tuesday_Time_From, "").Trim().Length > 0 && IsItTime(row.Tuesday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Tuesday_Time_To, "").Trim().Length > 0 && IsItTime(row.Tuesday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Wednesday_Time_From, "").Trim().Length > 0 && IsItTime(row.Wednesday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Wednesday_Time_To, "").Trim().Length > 0 && IsItTime(row.Wednesday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Thursday_Time_From, "").Trim().Length > 0 && IsItTime(row.Thursday_Time_From) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }
                if (ToolsShare.Nvl(row.Thursday_Time_To, "").Trim().Length > 0 && IsItTime(row.Thursday_Time_To) == false)
                { strError.AppendLine("Error in time formate for  emp=" + row.Emp_Name); }

            }
            // Any error stops here, before the busy indicator or the service is touched.
            if (strError.Length > 0)
            { MessageBoxPopUp.Show(strError.ToString()); return; }
            // The busy indicator is raised only after validation passes, and the finally block
            // always lowers it.
            this.MybusyIndicator.IsBusy = true;
            try
            {
                RENVAREX.Silverlight.HrEmployeesService.svcEmployees svc = RENVAREX.Silverlight.Utilities.HitWcfFactory.CreateChannel<RENVAREX.Silverlight.HrEmployeesService.svcEmployeesClient, RENVAREX.Silverlight.HrEmployeesService.svcEmployees>();
                // The whole list is sent, including the blank row GetData adds when nothing was
                // loaded. The service's string reply is shown as it is.
                string vRes = await 
                    Task.Factory.FromAsync<ObservableCollection<RENVAREX.Entities.HR.HrShiftHolydaysSetting>,string>
                    (svc.BeginSaveListHrShiftHolydaysSetting,svc.EndSaveListHrShiftHolydaysSetting, this._ListShiftHolydaysSetting, TaskCreationOptions.None);
                MessageBoxPopUp.Show(vRes);
            }
            catch (Exception)
            {
                // Rethrows the original exception; the finally block still clears the busy
                // indicator first.
                throw;
            }
            finally
            {
                this.MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Normalises a typed time to hour:minutes. A value with a dot goes through CheckTime, so
        /// 7.5 becomes 7:50. A plain number gets :00 appended, so 8 becomes 8:00. A value with a
        /// dash but no colon is left as typed. When the hour is above 24 or the minutes are 60 or
        /// more, it shows a message and returns an empty string, which the caller writes back into
        /// the cell.
        /// </summary>
        string GetTimeWFormat(string vTime)
        {
            // IndexOf(".") > 0 sends a value to CheckTime only when the dot is not its first
            // character.
            if (vTime.IndexOf(".") > 0)
            { vTime = CheckTime(vTime); }
            else if (vTime.IndexOf(":") == -1 && vTime.IndexOf("-") == -1)
            { vTime += ":00"; }
            if (vTime.IndexOf(":") > 0)
            {
                string[] sTime = vTime.Split(new char[] { ':' });
                // A single minute digit is padded on the right, so 8:3 becomes 8:30, not 8:03.
                if (sTime.Count() == 2 && ToolsShare.Nvl(sTime[1], "").Trim().Length == 1)
                { vTime = ToolsShare.Nvl(sTime[0], 0) + ":" + ToolsShare.Nvl(ToolsShare.Nvl(sTime[1], 0), "").PadRight(2, '0'); }
            }
            // Text longer than 46 characters is cut to 46. For shorter text, Remove throws, and
            // the empty catch leaves the value unchanged.
            try
            { vTime = vTime.Remove(46); }
            catch { }
            string[] FormatTime = vTime.Split(new char[] { ':' });
            // An hour of exactly 24 passes, and the minute check runs only when a part after ':'
            // exists. Minute 59 passes and 60 fails.
            if (ToolsShare.Nvl(FormatTime[0], 0) > 24)
            {
                MessageBoxPopUp.Show("Error more than 24 H " + vTime);
                return "";
            }
            if (FormatTime.Length > 1 && ToolsShare.Nvl(FormatTime[1], 0) >= 60)
            {
                MessageBoxPopUp.Show("Error more than 59 m " + vTime);
                return "";
            }
            return vTime;
        }

        /// <summary>
        /// Checks only the separators. It returns false when the text starts with ':' or holds more
        /// than one ':' and '.' combined; anything else, letters included, returns true. The
        /// leading check runs before dots are replaced, so a leading '.' is not rejected. The save
        /// relies on this check alone, without GetTimeWFormat's range limits.
        /// </summary>
        bool IsItTime(string vTime)
        {
            if (vTime.IndexOf(":") == 0)
            { return false; }
            vTime = vTime.Replace('.', ':');
            int ivCountChar = 0;
            foreach (char vChar in vTime)
            {
                if (vChar.Equals(':'))
                { ivCountChar++; }
            }
            if (ivCountChar > 1)
            { return false; }
            return true;
        }
        /// <summary>
        /// Turns dots into colons and keeps the text up to, but not including, a second separator,
        /// so 7.30.15 becomes 7:30. It then rebuilds hour:minutes, keeping two-character minutes
        /// and right-padding shorter ones. It returns ":" for null input or when the text does not
        /// split into exactly two parts.
        /// </summary>
        string CheckTime(string vTime)
        {
            if (vTime == null)
            { return ":"; }
            vTime = vTime.Replace('.', ':');
            int ivCountChar = 0;
            string vReturn = "";
            foreach (char vChar in vTime)
            {
                if (vChar.Equals(':'))
                { ivCountChar++; }
                // The break comes before the second separator is appended, so that separator and
                // everything after it are dropped.
                if (ivCountChar > 1)
                { break; }
                vReturn = vReturn + vChar.ToString();
            }
            vTime = vReturn;
            string[] sTime = vTime.Split(new char[] { ':' });
            if (sTime.Count() == 2)
            { return ToolsShare.Nvl(sTime[0], 0) + ":" + (ToolsShare.Nvl(sTime[1], "").Trim().Length == 2 ? ToolsShare.Nvl(sTime[1], "").Trim() : ToolsShare.Nvl(ToolsShare.Nvl(sTime[1], 0), "").PadRight(2, '0')); }

            return ":";
        }

        /// <summary>
        /// Reformats the edited time only when _StartInput shows that the user typed during this
        /// edit, and then clears the flag. The column is identified by the Name of dg1's current
        /// column. The row is taken from dg1.SelectedIndex, which indexes _ListShiftHolydaysSetting
        /// directly, so this depends on the grid showing that list in its own order.
        /// </summary>
        private void dg1_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (_StartInput == 1)
            {
                if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtFridayTimeFrom")
                {
                    // Blank cells are skipped. A rejected time comes back from GetTimeWFormat as
                    // an empty string and clears the cell.
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtFridayTimeTo")
                {
                    // Only the Friday end time triggers SetOtherDays, and only after it has been
                    // reformatted, so the Friday end value copied to other days is already
                    // normalised.
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To); SetOtherDays(); }
                }

                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtSaturdayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtSaturdayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_To); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtSundayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtSundayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_To); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtMondayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtMondayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_To); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtTuesdayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtTuesdayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_To); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtWednesdayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtWednesdayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_To); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtThursdayTimeFrom")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_From, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_From = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_From); }
                }
                else if ((string)dg1.CurrentColumn.GetValue(FrameworkElement.NameProperty) == "dg1txtThursdayTimeTo")
                {
                    if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_To, "").Trim().Length != 0)
                    { _ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_To = GetTimeWFormat(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_To); }
                }
                // Cleared here, so a later edit that ends without typing does not reformat.
                _StartInput = 0;
            }
        }

        /// <summary>
        /// Copies the current row's Friday start and end times into each Saturday-to-Thursday time
        /// that is blank. Days that already hold a value keep it, so later per-day changes survive
        /// a new Friday end time.
        /// </summary>
        private void SetOtherDays()
        {
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Saturday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Sunday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Monday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Tuesday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Wednesday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_From, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_From = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_From; }
            if (ToolsShare.Nvl(_ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_To, "").Trim().Length == 0)
            { _ListShiftHolydaysSetting[dg1.SelectedIndex].Thursday_Time_To = _ListShiftHolydaysSetting[dg1.SelectedIndex].Friday_Time_To; }
        }

        private void dg1_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Marks that text was typed, which lets the next CellEditEnded reformat the cell.
            _StartInput = 1;
        }

        /// <summary>
        /// Puts the grid into edit mode whenever the current cell moves, so typing goes straight
        /// into the cell. Any exception from BeginEdit is caught and ignored.
        /// </summary>
        private void dg1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                dg1.BeginEdit();
            }
            catch { }
        }
    }
}
