/*
 * Code-behind for a time-attendance page. It splits the vacation rows into kept and deleted lists
 * by an employee-number filter, and re-checks working days loaded from Excel. It fetches
 * punishment records from a WCF service before running the automatic absence calculation, and
 * posts report parameters to a report page in a new browser window. It also builds a monthly hours
 * summary per employee and turns any shortfall into a deduction record in _ListAbsenteezem. These
 * methods share page-level lists, notably _ListWorkingDay, _ListEmpShifts and _ListAbsenteezem,
 * and read the date pickers and the year and month combos.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using RENVAREX.Silverlight.Utilities;
using RENVAREX.Silverlight.HrEmployeesService;
using RENVAREX.Silverlight;
using System.Linq;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Hr;
using System.Windows.Browser;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Moves vacation rows into _ListVacHurrysDeleted, working on copies. With an
        /// employee-number filter, only rows whose trimmed Emp_Num exactly matches it are moved and
        /// the rest stay. With no filter, every row is moved and the list is left empty. When the
        /// list is null it is only created, and nothing is moved.
        /// </summary>
        private void DeleteListVacHurrys()
        {
            if (_ListVacHurrys == null)
            {
                _ListVacHurrys = new ObservableCollection<HrVacations_O>();
            }
            else
            {
                if (_ListVacHurrysDeleted == null)
                {
                    _ListVacHurrysDeleted = new ObservableCollection<HrVacations_O>();
                }

                if (txtEmpNumFilter.Text.Trim().Length > 0)
                {
                    // The rows that stay are collected as HrVacations copies and then copied back
                    // into new HrVacations_O objects, so _ListVacHurrys ends up as a new
                    // collection instance.
                    List<HrVacations> list = new List<HrVacations>();

                    foreach (HrVacations_O item in _ListVacHurrys)
                    {
                        if (!item.Emp_Num.Trim().Equals(txtEmpNumFilter.Text.Trim()))
                        {
                            HrVacations xVacation = new HrVacations();
                            Tools.CopyEntity<HrVacations>(xVacation, item);

                            list.Add(xVacation);
                        }
                        else
                        {
                            HrVacations_O xVacation = new HrVacations_O();
                            Tools.CopyEntity<HrVacations_O>(xVacation, item);

                            _ListVacHurrysDeleted.Add(xVacation);
                        }
                    }

                    // Replacing the collection drops both the moved rows and the original objects;
                    // only the kept copies remain.
                    _ListVacHurrys = new ObservableCollection<HrVacations_O>();
                    foreach (HrVacations item in list)
                    {
                        HrVacations_O xVacation = new HrVacations_O();
                        Tools.CopyEntity<HrVacations>(xVacation, item);

                        _ListVacHurrys.Add(xVacation);
                    }
                }
                else
                {
                    foreach (HrVacations_O item in _ListVacHurrys)
                    {
                        HrVacations_O xVacation = new HrVacations_O();
                        Tools.CopyEntity<HrVacations_O>(xVacation, item);

                        _ListVacHurrysDeleted.Add(xVacation);
                    }

                    _ListVacHurrys = new ObservableCollection<HrVacations_O>();
                }
            }
        }

        /// <summary>
        /// Re-checks the imported working days, and needs at least one employee shift loaded first.
        /// For each row whose Attendance_Flag is not 1, an even CalcTimeNum sends the row through
        /// CalcWorkday2 in "FROM_CALC" mode, and an odd count only sets Marks to "X". Rows with
        /// Attendance_Flag 1 are not added to xList, so they are gone from the rebuilt
        /// _ListWorkingDay.
        /// </summary>
        private void CalculateAfterLoadFromExcel()
        {
            HrWorkingDays_O WorkingDay2 = null;

            try
            {
                if (_ListEmpShifts.Count == 0)
                {
                    MessageBoxPopUp.Show(RENVAREXMessages.ShiftNotFound);
                    return;
                }

                ObservableCollection<HrWorkingDays> xList = new ObservableCollection<HrWorkingDays>();
                foreach (HrWorkingDays_O item in _ListWorkingDay)
                {
                    // WorkingDay2 is a copy of the current row; it is used only to name the
                    // employee in the error message.
                    WorkingDay2 = new HrWorkingDays_O();
                    Tools.CopyEntity<HrWorkingDays_O>(WorkingDay2, item);

                    if (item.Attendance_Flag != 1)
                    {
                        if (CalcTimeNum(item) % 2 == 0)
                        {
                            CalcWorkday2(item, "FROM_CALC");

                            xList.Add(item);
                        }
                        else
                        {
                            item.Marks = "X";
                            xList.Add(item);
                        }
                    }
                }

                _ListWorkingDay = new ObservableCollection<HrWorkingDays_O>();
                foreach (HrWorkingDays_O item in xList)
                {
                    HrWorkingDays_O xAddItem = new HrWorkingDays_O();
                    Tools.CopyEntity<HrWorkingDays_O>(xAddItem, item);
                    _ListWorkingDay.Add(xAddItem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Calculate1  Emp No= " + WorkingDay2.Emp_Num);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refuses to run for a closed month. It then clears the current absences and starts the
        /// service call; the actual calculation happens later in its completion handler.
        /// </summary>
        private void btnCalcLateAbsent_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }

            DeleteListAbsenteezem();

            ListBookPunishOldAbsent();
        }

        /// <summary>
        /// Asks the service for punishment records for all loaded employees. Send and receive
        /// timeouts are raised to 30 minutes because the request carries the whole _ListEmployees
        /// collection.
        /// </summary>
        private void ListBookPunishOldAbsent()
        {
            MybusyIndicator.IsBusy = true;

            svcEmployeesClient proxy = RenvarexWcfFactory.Create<svcEmployeesClient>();
            proxy.Endpoint.Binding.SendTimeout = new TimeSpan(0, 30, 0);
            proxy.Endpoint.Binding.ReceiveTimeout = new TimeSpan(0, 30, 0);

            proxy.ListBookPunishCompleted += new EventHandler<ListBookPunishCompletedEventArgs>(ListBookPunishAbsent_Completed);
            proxy.ListBookPunishAsync(_ListEmployees);
        }

        /// <summary>
        /// Reading e.Result throws when the async call failed. The finally block still runs
        /// CalcAbsenteezemAuto before that exception propagates, so the calculation runs whether or
        /// not the old punishments arrived.
        /// </summary>
        private void ListBookPunishAbsent_Completed(object sender, ListBookPunishCompletedEventArgs e)
        {
            try
            {
                _ListBooksPunishsOldAbsent = e.Result;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CalcAbsenteezemAuto();
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintReport(0);
        }

        /// <summary>
        /// Builds a query string of report parameters and submits it through a temporary hidden
        /// POST form targeting a new window, so the report opens outside the Silverlight page. The
        /// mode value is sent as IsToExcel; the print button passes 0.
        /// </summary>
        private void PrintReport(int mode)
        {
            HtmlDocument document = HtmlPage.Document;
            HtmlElement body = document.Body;

            // DateTime.Now.Ticks makes each request URL different from the previous one.
            StringBuilder sb = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            sb.AppendFormat("{0}={1}&", "RepScreen", "pgHrTimeAttendance");
            // An unselected date or an empty text box is sent as an empty value rather than
            // omitting the key, so the report page always receives every parameter name.
            sb.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text, ""));
            if (dtpFromDate.SelectedDate == null)
            {
                sb.AppendFormat("{0}={1}&", "FromDate", "");
            }
            else
            {

                sb.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            if (dtpToDate.SelectedDate == null)
            {
                sb.AppendFormat("{0}={1}&", "ToDate", "");
            }
            else
            {
                sb.AppendFormat("{0}={1}&", "ToDate", dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            }
            // The checked state of rbOrderBy2 selects the sort order: "NumDate" when checked,
            // otherwise "DateNum".
            if (rbOrderBy2.IsChecked == true)
            {
                sb.AppendFormat("{0}={1}&", "OrderBy", "NumDate");
            }
            else
            {
                sb.AppendFormat("{0}={1}&", "OrderBy", "DateNum");
            }
            sb.AppendFormat("{0}={1}&", "LateFilter", ToolsShare.Nvl(txtLateFilter.Text, ""));

            sb.AppendFormat("{0}={1}&", "IsToExcel", mode);

            // Every parameter is appended with a trailing "&"; this removes the last one.
            sb.Remove(sb.Length - 1, 1);

            HtmlElement MyForm = document.CreateElement("form");
            MyForm.SetAttribute("action", sb.ToString());
            MyForm.SetAttribute("method", "POST");
            MyForm.SetAttribute("target", "_blank");

            // The form must be in the document body before "submit" is invoked; it is removed
            // straight after submission.
            body.AppendChild(MyForm);

            sb.Clear();
            MyForm.Invoke("submit");
            MyForm.Parent.RemoveChild(MyForm);
        }

        private void BtnDeleteAllNotations_Click(object sender, RoutedEventArgs e)
        {
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }
        }

        private void dg5btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Re-sorts the grid when the late filter text box loses focus.
        /// </summary>
        private void TxtLateFilter_LostFocus(object vSender, RoutedEventArgs vE)
        {
            DgOrderBy();
        }

        /// <summary>
        /// Sums vacation minutes for one employee. It includes vacations not sourced from "CALC"
        /// whose from-date and to-date both fall inside the picked range. The dates are compared as
        /// yyyyMMdd strings, which order correctly with an ordinal compare.
        /// </summary>
        private int GetMinutsVac(decimal? vEmpId)
        {
            try
            {
                int VacMinutes = 0, minutes = 0;

                foreach (HrVacations_O item in _ListHrVacationsOriginal.Where(x => x.Emp_Id == vEmpId && x.Vac_Source != "CALC" &&
                    string.CompareOrdinal(ToolsShare.Date_To_Char(x.Vac_Date_From),
                    dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) >= 0 &&
                    string.CompareOrdinal(ToolsShare.Date_To_Char(x.Vac_Date_To),
                    dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) <= 0))
                {
                    try
                    {
                        // Uses the last shift for this employee whose Start_Date equals the
                        // vacation's start day. If no shift matches, LastOrDefault gives null and
                        // the property access throws, so the catch falls back to 480 minutes.
                        string xStrMinutes = _ListEmpShifts.Where(x => x.Emp_Id == item.Emp_Id &&
                                                   x.Start_Date == ToolsShare.Date_To_Char(item.Vac_Date_From)).LastOrDefault().HrShifts.Work_Hours;
                        minutes = TimeToMinutes(xStrMinutes);
                    }
                    catch (Exception)
                    {
                        minutes = 480;
                    }

                    // Each vacation adds Vac_Days times the minutes per day; for example, 1.5 days
                    // with the 480 fallback adds 720. A null Vac_Days counts as 0.
                    VacMinutes += ToolsShare.Nvl(ToolsShare.Nvl(item.Vac_Days, 0d) * minutes, 0);
                }

                return VacMinutes;
            }
            catch (Exception)
            {
                // Any failure, including an unselected date picker, makes the whole total 0.
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds the monthly summary from _ListWorkingDay, then replaces earlier
        /// summary-generated deductions with new ones and re-sorts the grid. Year and month come
        /// from the combos; an unselected combo becomes 0.
        /// </summary>
        private void BtnCalcHours_Click(object sender, RoutedEventArgs e1)
        {
            Decimal vac_type_id = 5;

            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"),
                dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }

            _ListHrTimeattendanceSummary = new ObservableCollection<HrTimeattendanceSummary_O>();

            // get work hours without OT without vacations
            foreach (HrWorkingDays_O item in _ListWorkingDay)
            {
                bool empExist = false;
                // Only the first working-day row of each Emp_Id creates a summary, and its number
                // and name are copied; later rows for that employee are skipped here.
                foreach (HrTimeattendanceSummary_O item2 in _ListHrTimeattendanceSummary)
                {
                    if (item.Emp_Id == item2.Emp_Id)
                    {
                        empExist = true;
                        break;
                    }
                }

                if (!empExist)
                {
                    HrTimeattendanceSummary_O x = new HrTimeattendanceSummary_O();
                    x.Emp_Id = item.Emp_Id;
                    x.Emp_Num = item.Emp_Num;
                    x.Emp_Name_A = item.Emp_Name_A;
                    x.Ta_Year = ToolsShare.Nvl(cmbYear.SelectedValue, 0);
                    x.Ta_Month = ToolsShare.Nvl(cmbMonth.SelectedValue, 0);

                    int RealWorkDays = GetRealWorkDays(ToolsShare.Nvl(cmbMonth.SelectedValue, 0),
                        ToolsShare.Nvl(cmbYear.SelectedValue, 0));
                    x.Days_Required = RealWorkDays;
                    x.Hours_Required = GetHoursRequired(item.Emp_Id,
                        ToolsShare.Nvl(cmbMonth.SelectedValue, 0),
                        ToolsShare.Nvl(cmbYear.SelectedValue, 0));
                    // Real_Hours comes from GetWorkHoursWOT, and its minutes feed GetOTWorkHours.
                    // Hours_W_Ot_Vac is computed from the required hours and the vacation hours.
                    x.Real_Hours = GetWorkHoursWOT(x.Emp_Id);
                    x.Ot_Hours = GetOTWorkHours(ToolsShare.Nvl(TimeToMinutes(ToolsShare.Nvl(x.Real_Hours, "")), 0), x.Emp_Id);

                    x.Vac_Hours = MinutesToTime(GetMinutsVac(ToolsShare.Nvl(x.Emp_Id, 0m)));
                    x.Hours_W_Ot_Vac = GetNetWorkHours(TimeToMinutes(ToolsShare.Nvl(x.Hours_Required, "")),
                        TimeToMinutes(ToolsShare.Nvl(x.Vac_Hours, "")), x.Emp_Id);
                    // The 1.25 and 1.5 overtime totals are set only when the net hours reach the
                    // required hours; otherwise they are left unset.
                    if (TimeToMinutes(x.Hours_W_Ot_Vac) >= TimeToMinutes(x.Hours_Required))
                    {
                        x.Ot_125 = GetNetOT125WorkHours(x);
                        x.Ot_150 = GetNetOT150WorkHours(x);
                    }

                    _ListHrTimeattendanceSummary.Add(x);
                }
            }

            // Delete old absence
            ObservableCollection<HrVacations> xAbsenteezem = new ObservableCollection<HrVacations>();
            // Keeps only absences not sourced from "TIME_ATTENDANCE_SUMMARY", so running the
            // calculation again does not duplicate deductions made by an earlier run.
            foreach (HrVacations_O item in _ListAbsenteezem)
            {
                if (!item.Vac_Source.Equals("TIME_ATTENDANCE_SUMMARY"))
                {
                    HrVacations xHrVaca = new HrVacations();
                    Tools.CopyEntity<HrVacations>(xHrVaca, item);

                    xAbsenteezem.Add(xHrVaca);
                }
            }

            _ListAbsenteezem = new ObservableCollection<HrVacations_O>();
            foreach (HrVacations item in xAbsenteezem)
            {
                HrVacations_O xHrVaca = new HrVacations_O();
                Tools.CopyEntity<HrVacations>(xHrVaca, item);

                _ListAbsenteezem.Add(xHrVaca);
            }

            // add new absence
            foreach (HrTimeattendanceSummary_O item in _ListHrTimeattendanceSummary)
            {
                // Despite its name, VacHours holds the shortfall in minutes.
                int VacHours = TimeToMinutes(item.Hours_Required) - TimeToMinutes(item.Hours_W_Ot_Vac);
                if (VacHours > 0)
                {
                    HrVacations_O Vaca = new HrVacations_O();
                    Vaca.Emp_Id = item.Emp_Id;
                    Vaca.Emp_Name_A = item.Emp_Name_A;
                    Vaca.Emp_Num = item.Emp_Num;
                    // Ta_Year*100+Ta_Month gives yyyyMM, and "28" is appended, so every deduction
                    // is dated the 28th of the summarized month.
                    Vaca.Vac_Date = ((item.Ta_Year * 100) + item.Ta_Month).ToString() + "28";
                    Vaca.Vac_Date_From = Vaca.Vac_Date;
                    Vaca.Vac_Date_To = Vaca.Vac_Date;
                    // A shortfall of 150 minutes gives Vac_Hour "2", Vac_Minute "30" and Vac_Days
                    // 150/480 = 0.3125. Math.Round to three places, which rounds halves to even,
                    // turns that into 0.312.
                    Vaca.Vac_Hour = (VacHours / 60).ToString();
                    Vaca.Vac_Minute = (VacHours % 60).ToString();
                    Vaca.Vac_Days = ToolsShare.Nvl(VacHours, 0m) / 480;
                    Vaca.Vac_Days = ToolsShare.Nvl(Math.Round((decimal)Vaca.Vac_Days, 3), 0m);  //3 digits
                    Vaca.Vac_Source = "TIME_ATTENDANCE_SUMMARY";
                    Vaca.Vac_Notes = "خصم ساعات لاستكمال ساعات الدوام";
                    Vaca.Vac_Type_Id = vac_type_id;
                    Vaca.Creation_Date = DateTime.Now;

                    AddToVac(_ListAbsenteezem, Vaca);
                }
            }

            DgOrderBy();
        }

        /// <summary>
        /// Adds up each non-holiday day's shift Work_Hours across the whole month, using 480
        /// minutes for days with no shift found. Holidays are decided by IsItHolyday together with
        /// that day's employee shift.
        /// </summary>
        private string GetHoursRequired(decimal? vEmpId, int vMonth, int vYear)
        {
            try
            {
                // A month of 0 from an unselected combo makes this constructor throw, and the
                // method then returns "0".
                DateTime d = new DateTime(vYear, vMonth, 1);
                DateTime de = d.AddMonths(1);
                de = de.AddDays(-1);

                int minutes = 0;

                // de is the month's last day; the explicit break on reaching its day stops the
                // walk there, so the loop never crosses into the next month.
                while (d.Day <= de.Day)
                {
                    HrEmpShifts_O shifts = FindEmpShift(d.ToString("yyyyMMdd"), ToolsShare.Nvl(vEmpId, 0m));
                    HrShifts shift = shifts == null ? null : shifts.HrShifts;

                    if (!IsItHolyday(d.ToString("yyyyMMdd"), shifts))
                    {
                        if (shift != null)
                        {
                            minutes = minutes + ToolsShare.Nvl(TimeToMinutes(shift.Work_Hours), 0);
                        }
                        else
                        {
                            minutes = minutes + (8 * 60);
                        }
                    }

                    if (d.Day == de.Day)
                    {
                        break;
                    }

                    d = d.AddDays(1);
                }

                return MinutesToTime(minutes);
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>
        /// Counts only the overtime at rate 1.25 that goes beyond the required hours, walking the
        /// employee's days in Work_Date order. Until the running total passes the requirement, each
        /// 1.25 row's overtime is added to the total and only the part above the requirement is
        /// counted. After that, each 1.25 row's overtime counts in full.
        /// </summary>
        private string GetNetOT125WorkHours(HrTimeattendanceSummary xTASummary)
        {
            int shouldWorkHours = TimeToMinutes(xTASummary.Hours_Required);
            // Although named empWorkHours, this holds the employee id used to filter the working
            // days.
            decimal? empWorkHours = ToolsShare.Nvl(xTASummary.Emp_Id, 0m);

            try
            {
                int OT_125_MINUTES = 0;

                // The running total starts at real plus vacation minutes. Rows at other overtime
                // rates neither count nor move it.
                int realWorkHours = TimeToMinutes(xTASummary.Real_Hours) + TimeToMinutes(xTASummary.Vac_Hours);

                foreach (HrWorkingDays_O item in _ListWorkingDay.OrderBy(k => k.Work_Date).Where(x => x.Emp_Id == empWorkHours))
                {
                    if (realWorkHours > shouldWorkHours)
                    {
                        // Example: required 9600 minutes and a start of 9500. A 1.25 row with 180
                        // minutes pushes the total to 9680 and counts 80; any later 1.25 rows then
                        // count in full.
                        if (item.Ot_Rate == 1.25) { OT_125_MINUTES += TimeToMinutes(item.Ot_Hours); }
                    }
                    else
                    {
                        if (item.Ot_Rate == 1.25) { realWorkHours += TimeToMinutes(item.Ot_Hours); }

                        if (realWorkHours > shouldWorkHours)
                        {
                            if (item.Ot_Rate == 1.25) { OT_125_MINUTES += realWorkHours - shouldWorkHours; }
                        }
                    }
                }

                return MinutesToTime(OT_125_MINUTES);
            }
            catch (Exception)
            {
                // Any failure during the walk returns an empty string instead of a time.
                return "";
            }
        }
    }
}
