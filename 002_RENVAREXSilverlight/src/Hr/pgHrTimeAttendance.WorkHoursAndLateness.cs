/*
 * Computes per-employee hour totals for a time-attendance page and applies late and hurry
 * penalties. Most helpers read the shared _ListWorkingDay collection filtered by employee id. Each
 * converts time strings with TimeToMinutes, accumulates minutes, and returns MinutesToTime text,
 * or an empty string when anything inside its try fails. The penalty path runs from
 * btnCalcLateLate_Click through CalculateLate, whose finally block always calls CalculateHurry,
 * whose own finally clears the busy indicator. Penalty rules come from _ListHrLateSettings matched
 * by shift, and tiers are chosen by counting an employee's earlier punishments in
 * _ListBooksPunishsOldLate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using RENVAREX.Entities;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using Newtonsoft.Json;
using System.Linq;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {

        /// <summary>
        /// description : حساب الساعات المستحقه لكشف الساعات المستحقه (150%)
        /// </summary>
        /// <param name="xTASummary"></param>
        /// <returns></returns>
      
        private string GetNetOT150WorkHours(HrTimeattendanceSummary xTASummary)
        {
            // The required time and the employee id are read outside the try block, so an
            // exception from them reaches the caller instead of producing an empty string; the id
            // falls back to 0m through Nvl.
            int iRequiredMinuts = TimeToMinutes(xTASummary.Hours_Required);
            decimal? vEmpId = ToolsShare.Nvl(xTASummary.Emp_Id, 0m);
            try
            {
                // Base worked time is real plus vacation minutes; the two passes below first fill
                // any shortfall with 1.25-rate overtime and then credit only the 1.5-rate overtime
                // lying beyond the required time.
                int iWorkMinuts = (TimeToMinutes(xTASummary.Real_Hours) + TimeToMinutes(xTASummary.Vac_Hours));
                int iResultOT_150Time = 0;
                // Days are taken in Work_Date order, and the shortfall check runs before each
                // addition, so the last 1.25 day added can push the total past the requirement;
                // once it is reached, later 1.25 days are ignored.
                foreach (var vWorkDay in _ListWorkingDay.OrderBy(k => k.Work_Date).Where(x => x.Emp_Id == vEmpId))
                {
                    if (iWorkMinuts < iRequiredMinuts)
                    {
                        if (vWorkDay.Ot_Rate == 1.25)
                            iWorkMinuts += TimeToMinutes(vWorkDay.Ot_Hours);
                    }
                }
                // Worked example: required 600, base 540, and one 1.25 day of 30 give 570; a 1.5
                // day of 60 raises it to 630 so 30 is credited, and a later 1.5 day of 45 is
                // credited in full, giving 75 minutes.
                foreach (var vWorkDay in _ListWorkingDay.OrderBy(k => k.Work_Date).Where(x => x.Emp_Id == vEmpId))
                {
                    // Once the total exceeds the requirement, every further 1.5-rate day counts in
                    // full; a total exactly equal to the requirement still goes to the else
                    // branch.
                    if (iWorkMinuts > iRequiredMinuts)
                    {
                        if (vWorkDay.Ot_Rate == 1.5)
                            iResultOT_150Time += TimeToMinutes(vWorkDay.Ot_Hours);
                    }
                    else
                    {
                        // Before the requirement is crossed, 1.5-rate overtime first fills the
                        // remaining gap and only the part beyond the required time is credited, so
                        // the crossing day's surplus is counted once.
                        if (vWorkDay.Ot_Rate == 1.5)
                            iWorkMinuts += TimeToMinutes(vWorkDay.Ot_Hours);

                        if (iWorkMinuts > iRequiredMinuts && vWorkDay.Ot_Rate == 1.5)
                        {
                            iResultOT_150Time += (iWorkMinuts - iRequiredMinuts);
                        }
                    }
                }
                return MinutesToTime(iResultOT_150Time);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// description : حساب الساعات الصافي للعمل
        /// </summary>
        /// <param name="vRequiredMinuts"></param>
        /// <param name="vVacMinuts"></param>
        /// <param name="vEmpId"></param>
        /// <returns></returns>
        private string GetNetWorkHours(Int32 vRequiredMinuts, Int32 vVacMinuts, decimal? vEmpId)
        {
            try
            {
                // Days are summed in collection order, not by date, and only while the running
                // total is below the required time; the check precedes the addition, so one day
                // may overshoot.
                int iWork_NetMinuts = 0;
                foreach (var vWorkDay in _ListWorkingDay.Where(x => x.Emp_Id == vEmpId))
                {
                    if (iWork_NetMinuts < vRequiredMinuts)
                    {
                        // A day with computed work time contributes that time; otherwise its
                        // overtime hours are added in its place.
                        if (TimeToMinutes(vWorkDay.Work_Hours_Calc) > 0)
                            iWork_NetMinuts += TimeToMinutes(vWorkDay.Work_Hours_Calc);
                        else
                            iWork_NetMinuts += TimeToMinutes(vWorkDay.Ot_Hours);
                    }
                }
                // Vacation is added after the loop and the result is capped, e.g. required 480
                // with days of 300 and 300 gives 600 after the loop, 660 with 60 vacation minutes,
                // and 480 after the cap.
                iWork_NetMinuts = iWork_NetMinuts + vVacMinuts;
                if (iWork_NetMinuts > vRequiredMinuts)
                    iWork_NetMinuts = vRequiredMinuts;
                return MinutesToTime(iWork_NetMinuts);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// description : حساب الساعات الاضافيه للعمل
        /// </summary>
        /// <param name="vWorkMinuts"></param>
        /// <param name="vEmpId"></param>
        /// <returns></returns>
        private string GetOTWorkHours(Int32 vWorkMinuts, decimal? vEmpId)
        {
            try
            {
                int iOT_Minuts = 0;
                // Sums every positive overtime value of the employee's days regardless of rate or
                // date order.
                foreach (var vWorkDay in _ListWorkingDay.Where(x => x.Emp_Id == vEmpId))
                {
                        if (TimeToMinutes(vWorkDay.Ot_Hours) > 0)
                            iOT_Minuts += TimeToMinutes(vWorkDay.Ot_Hours);
                }
                return MinutesToTime(iOT_Minuts);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// description : حساب مجموع الساعات للضويين
        /// </summary>
        /// <param name="vEmpId"></param>
        /// <returns></returns>
        private string GetWorkHoursWOT(decimal? vEmpId)
        {
            int iWorkDaysForGuard = 0;
            try
            {
                int iEmployeeMinuts;
                iEmployeeMinuts = 0;
                foreach (var vWorkDay in _ListWorkingDay.Where(x => x.Emp_Id == vEmpId).OrderBy(y => y.Work_Date))
                {
                    iWorkDaysForGuard++;
                    // When a day has both work and overtime time, the overtime is taken out of
                    // that day's work time, e.g. 600 work and 120 overtime add 480; otherwise the
                    // work time is added as is.
                    if (TimeToMinutes(vWorkDay.Work_Hours_Calc) > 0 && TimeToMinutes(vWorkDay.Ot_Hours) > 0)
                        iEmployeeMinuts += TimeToMinutes(vWorkDay.Work_Hours_Calc) - TimeToMinutes(vWorkDay.Ot_Hours);
                    else
                        iEmployeeMinuts += TimeToMinutes(vWorkDay.Work_Hours_Calc);
                }

                return MinutesToTime(iEmployeeMinuts);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// description : حساب ايام العمل الفعليه
        /// </summary>
        /// <param name="vMonth"></param>
        /// <param name="vYear"></param>
        /// <returns></returns>
        private Int32 GetRealWorkDays(Int32 vMonth, Int32 vYear)
        {
            // Walks every calendar day from the first to the last of the given month and counts
            // the days IsItHolyday rejects, passing each day as a yyyyMMdd string with a null
            // second argument.
            DateTime currDate = new DateTime(vYear, vMonth, 1);
            // The last day is found by moving to the first of the next month and stepping back one
            // day, which handles months of 28 to 31 days and the December rollover.
            DateTime endOfMonth = currDate.AddMonths(1);
            endOfMonth = endOfMonth.AddDays(-1);
            int iNumOfRealWorkDays = 0;
            while (currDate.Day <= endOfMonth.Day)
            {
                if (!IsItHolyday(currDate.ToString("yyyyMMdd"), null))
                    iNumOfRealWorkDays++;
                // The loop ends through this break on the last day; without it AddDays would roll
                // into the next month, whose day numbers restart at 1 and would keep satisfying
                // the while condition.
                if (currDate.Day == endOfMonth.Day)
                    break;
                currDate = currDate.AddDays(1);
            }
            // For example, a 30-day month in which IsItHolyday is true for 8 days returns 22.
            return iNumOfRealWorkDays;
        }





        #region Event Section


    
        private void sp1dtpExitDate_LostFocus(object sender, RoutedEventArgs e)
        {
            // The date text is normalised and the time recalculated only after the text was
            // edited, and the flag is then reset so the next focus loss does nothing. Nothing is
            // normalised or recalculated when SelectedDate has no value.
            if (_TextChangedFlag.Value)
            {
                if (sp1dtpExitDate.SelectedDate.HasValue)
                {
                    sp1dtpExitDate.DisplayDate = sp1dtpExitDate.SelectedDate.Value;
                    sp1dtpExitDate.Text = sp1dtpExitDate.SelectedDate.Value.ToShortDateString();
                    CalculateTime("MANUAL");
                }
                _TextChangedFlag.Value = false;
            }
        }

        private void dg1btnShowDGRow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is shown when no attendance rows are loaded.
                if (_ListAttendance == null)
                    return;
                if (_ListAttendance.Count == 0)
                    return;
                // The selected grid row supplies the employee number and work date that pick the
                // matching raw attendance rows.
                string xEmpNum = ToolsShare.Nvl(((HrWorkingDays_O)dg1.SelectedItem).Emp_Num, "");
                string xDateInstr = ToolsShare.Nvl(((HrWorkingDays_O)dg1.SelectedItem).Work_Date, "");
                string xAllRows = "";
                string xDateStr = "";
                string xTimeimStr = "";
                // Attendance rows are matched on the column that _ListExcelCells maps to EMP_NUM,
                // comparing trimmed text exactly.
                foreach (var vItem in _ListAttendance.Where(x => ToolsShare.Nvl(x[_ListExcelCells["EMP_NUM"]],"").Trim().Equals(xEmpNum.Trim())))
                {
                    // GetDateTime fills the date and time strings by reference for this row; a
                    // null date stops the scan after a message, and the rows gathered so far are
                    // still shown.
                    GetDateTime(vItem, ref xDateStr, ref xTimeimStr);
                    if (xDateStr == null)
                    {
                        MessageBox.Show(RENVAREXMessages.Format_Date_Time_Not_Found);
                        break;
                    }
                    if (ToolsShare.Nvl(xDateStr,"").Trim().Equals(ToolsShare.Nvl(xDateInstr, "").Trim()))
                    {
                        // Every value of a matching row is trimmed and joined with a trailing
                        // comma, one row per line, e.g. three values give "a,b,c," followed by a
                        // newline.
                        for (int i = 0; i < vItem.Count; i++)
                        {
                            xAllRows += ToolsShare.Nvl(vItem.ElementAt(i).Value,"").Trim() +",";
                        }
                        xAllRows += "\n";
                    }
                }
                MessageBox.Show(xAllRows);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region events of print late

        private void btnCalcLateLate_Click(object sender, RoutedEventArgs e)
        {
            // Both date pickers must hold a selected date because their values are read directly;
            // the calculation is refused when Tools.MonthIsClosed reports a closed month in the
            // range.
            if (Tools.MonthIsClosed(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"), dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"), _ListAllCloseMonths.ToList()))
            {
                MessageBoxPopUp.Show(RENVAREXMessages.Month_Is_Closed);
                return;
            }
            // The busy indicator set here is cleared in the finally block of CalculateHurry, which
            // CalculateLate always calls.
            MybusyIndicator.IsBusy = true;
            ListBookPunishOldLate();
        }

        private void CalculateLate()
        {
            try
            {
                // Existing result collections are cleared rather than replaced, so repeated runs
                // do not keep entries from earlier runs.
                if (_ListVacLates == null)
                    _ListVacLates = new ObservableCollection<HrVacations_O>();
                else
                    _ListVacLates.Clear();

                if (_ListHrVacations == null)
                    _ListHrVacations = new ObservableCollection<HrVacations_O>();
                else
                    _ListHrVacations.Clear();

                if (_ListBooksPunishsLate == null)
                    _ListBooksPunishsLate = new ObservableCollection<HrEmpBooksPunishs_O>();
                else
                    _ListBooksPunishsLate.Clear();

                if (_ListVacLates == null)
                    _ListVacLates = new ObservableCollection<HrVacations_O>();
                else
                    _ListVacLates.Clear();

                HrLateSetting_O vHrLateSetting = null;
                if (_ListHrLateSettings == null)
                {
                    // Without late settings the warning is shown only while firstTimeMsg is set;
                    // clearing the flag here also keeps CalculateHurry, called from the finally
                    // block, from showing it again.
                    if (firstTimeMsg)
                    {
                        firstTimeMsg = false;
                        MessageBoxPopUp.Show("لا يوجد تعريف لاعدادات التأخير");
                        return;
                    }
                }
                else
                {
                    // Each day with nonzero late time is either forgiven or penalised; a day whose
                    // lateness does not exceed the shift's Late_Allowing minutes has Late_Hours
                    // blanked, so it carries no late time afterwards.
                    foreach (var vWorkDay in _ListWorkingDay) 
                    {
                        if (ToolsShare.Nvl(TimeToMinutes((String)ToolsShare.Nvl(vWorkDay.Late_Hours,"")),0) != 0)//Late_Hours
                        {

                            if (ToolsShare.Nvl(TimeToMinutes((String)ToolsShare.Nvl(vWorkDay.Late_Hours, "")), 0) <= ToolsShare.Nvl(vWorkDay.HrShifts.Late_Allowing,0))
                                vWorkDay.Late_Hours = "";
                            else
                            {
                                try
                                {
                                    // A day whose shift has no late setting, or whose lookup
                                    // throws, is skipped and the loop moves to the next day.
                                    vHrLateSetting=_ListHrLateSettings.Where(x => x.Shift_Id == vWorkDay.Shift_Id).FirstOrDefault();
                                    if (vHrLateSetting == null)
                                        continue;
                                }
                                catch (Exception)
                                {
                                    continue;
                                }

                                if (vHrLateSetting == null)
                                {
                                    MessageBox.Show(RENVAREXMessages.There_Is_No_Setting_For_Late);
                                    return;
                                }

                                // A Late_No_Of_Time_Num of 1 deducts through Late_Deduct only for
                                // penalty numbers 3 and 4 and only when positive late minutes
                                // remain; other penalty numbers leave the day unchanged.
                                if (ToolsShare.Nvl(vHrLateSetting.Late_No_Of_Time_Num, 0) == 1)
                                {
                                    if (ToolsShare.Nvl(vHrLateSetting.Late_Penalty_Num, 0) == 3)
                                    {
                                        if (TimeToMinutes(ToolsShare.Nvl((String)vWorkDay.Late_Hours, "")) > 0)
                                        {
                                            Late_Deduct(vWorkDay, vHrLateSetting);
                                        }
                                    }
                                    else if (ToolsShare.Nvl(vHrLateSetting.Late_Penalty_Num, 0) == 4)
                                    {
                                        if (TimeToMinutes(ToolsShare.Nvl((String)vWorkDay.Late_Hours, "")) > 0)
                                        {
                                            Late_Deduct(vWorkDay, vHrLateSetting);
                                        }
                                    }
                                }
                                else if (ToolsShare.Nvl(vHrLateSetting.Late_No_Of_Time_Num, 0) == 2)
                                {
                                    // A Late_No_Of_Time_Num of 2 takes all settings of the day's
                                    // shift, picks the tier from the employee's earlier punishment
                                    // counts and records the punishment through
                                    // AddToBookPunishLate.
                                    List<HrLateSetting_O> mList = GetShiftList(vWorkDay.Shift_Id);
                                    int iPlentyPeriodly = GetNumberOfPlentyPeriodly(mList, vWorkDay.Emp_Id);
                                    AddToBookPunishLate(mList, vWorkDay, iPlentyPeriodly);
                                }
                            }
                        }
                    }
                    DgOrderBy();
                }
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs after every exit from the try, including the early return and a rethrown
                // exception, so hurry processing and clearing the busy indicator always follow.
                CalculateHurry();
            }
        }

        private void CalculateHurry()
        {
            try
            {
                // A new collection replaces the previous hurry list on each run instead of
                // clearing it.
                _ListVacHurrys = new ObservableCollection<HrVacations_O>();
                HrLateSetting_O vHrLateSetting = null;
                if (_ListHrLateSettings == null)
                {
                    if (firstTimeMsg)
                    {
                        firstTimeMsg = false;
                        MessageBoxPopUp.Show("لا يوجد تعريف لاعدادات التأخير");
                        return;
                    }
                }
                else
                {
                    foreach (var vWorkDay in _ListWorkingDay)
                    {
                        // Only shifts flagged Fix_Late_Hurry are checked for hurry time; a missing
                        // flag counts as false.
                        if (!ToolsShare.NvlIntToBool(vWorkDay.HrShifts.Fix_Late_Hurry,false))
                            continue;
                        if (ToolsShare.Nvl(TimeToMinutes((String)ToolsShare.Nvl(vWorkDay.Hurry_Hours, "")), 0) != 0)//Hurry_Hours
                        {
                            // Hurry time within the shift's To_Time_Allowing1 minutes is blanked
                            // as allowed.
                            if (ToolsShare.Nvl(TimeToMinutes((String)ToolsShare.Nvl(vWorkDay.Hurry_Hours, "")), 0) <= ToolsShare.Nvl(vWorkDay.HrShifts.To_Time_Allowing1, 0))
                                vWorkDay.Hurry_Hours = "";
                            else
                            {
                                try
                                {
                                    vHrLateSetting = _ListHrLateSettings.Where(x => x.Shift_Id == vWorkDay.Shift_Id).FirstOrDefault();
                                    if (vHrLateSetting == null)
                                        continue;
                                }
                                catch (Exception)
                                {
                                    continue;
                                }

                                if (vHrLateSetting == null)
                                {
                                    MessageBox.Show(RENVAREXMessages.There_Is_No_Setting_For_Late);
                                    return;
                                }

                                // Only Late_No_Of_Time_Num 1 with penalty number 3 or 4 records
                                // hurry time through AddToHurry; other settings leave the day as
                                // it is.
                                if (ToolsShare.Nvl(vHrLateSetting.Late_No_Of_Time_Num, 0) == 1)
                                {
                                    if (ToolsShare.Nvl(vHrLateSetting.Late_Penalty_Num, 0) == 3)
                                    {
                                        if (TimeToMinutes(ToolsShare.Nvl((String)vWorkDay.Hurry_Hours, "")) > 0)
                                        {
                                            AddToHurry(vWorkDay);
                                        }
                                    }
                                    else if (ToolsShare.Nvl(vHrLateSetting.Late_Penalty_Num, 0) == 4)
                                    {
                                        if (TimeToMinutes(ToolsShare.Nvl((String)vWorkDay.Hurry_Hours, "")) > 0)
                                        {
                                            AddToHurry(vWorkDay);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    DgOrderBy();
                }
                return;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Clears the indicator set by btnCalcLateLate_Click whatever the outcome.
                MybusyIndicator.IsBusy = false;
            }
        }

        private int GetNumberOfPlentyPeriodly(List<HrLateSetting_O> xListLateSetting, decimal? vEmp_Id)
        {
            try
            {
                // Maps each setting's Late_No_Of_Time_Num to how many earlier punishments this
                // employee has with that setting's Late_No_Of_Time_Id; two settings with the same
                // number make Add throw, and the exception is rethrown.
                Dictionary<int, int> dc = new Dictionary<int, int>();
                foreach (HrLateSetting_O v in xListLateSetting)
                {
                    decimal? LateNoOfTimeId = v.Late_No_Of_Time_Id;
                    int? mCount = _ListBooksPunishsOldLate.Count(x=>x.Emp_Id == vEmp_Id && x.Late_No_Of_Time_Id == LateNoOfTimeId);
                    dc.Add(ToolsShare.Nvl(v.Late_No_Of_Time_Num,0), ToolsShare.Nvl(mCount,0));
                }
                // The first setting in the list is the reference tier, so an empty list throws
                // here.
                int first = ToolsShare.Nvl(dc[ToolsShare.Nvl(xListLateSetting[0].Late_No_Of_Time_Num, 0)],0);
                int firstKey = ToolsShare.Nvl(xListLateSetting[0].Late_No_Of_Time_Num, 0);
                int vKey = ToolsShare.Nvl(xListLateSetting[0].Late_No_Of_Time_Num, 0);
                // Returns the first tier, in list order, with fewer earlier punishments than the
                // reference tier, otherwise the reference tier; e.g. tiers 1, 2, 3 with counts 2,
                // 2, 1 return 3, counts 2, 1, 0 return 2, and counts 1, 1, 1 return 1.
                foreach (HrLateSetting_O v in xListLateSetting)
                {
                    vKey = ToolsShare.Nvl(v.Late_No_Of_Time_Num, 0);
                    if (first > dc[vKey])
                        return vKey;
                }
                return firstKey;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private List<HrLateSetting_O> GetShiftList(decimal? vShift_Id)
        {
            List<HrLateSetting_O> vList = new List<HrLateSetting_O>();
            // Settings keep their order in _ListHrLateSettings, which decides the reference tier
            // used by GetNumberOfPlentyPeriodly.
            foreach (var vItem in _ListHrLateSettings.Where(x => x.Shift_Id == vShift_Id))
            {
                vList.Add(vItem);
            }
            return vList;
        }
        #endregion

        private void Delete0FromListvacLate()
        {
        }
        #endregion


        private void btnPrintAbsent_Click(object sender, RoutedEventArgs e)
        {
            // Requests the report in mode 0 with type 5.
            PrintReport(0, 5);
        }


        private void PrintReport(int mode,int vType)
        {
            // The type is sent in parentheses, e.g. 5 becomes "(5)".
            string vTypeStr = "(" + vType +")";
            HtmlDocument doc = HtmlPage.Document;
            // Get a reference to the <body> element
            HtmlElement body = doc.Body;
            // Now, create a new element from its tag name, not providing any additional parameters
            HtmlElement form = doc.CreateElement("form");
            // The tick count makes each request URL distinct, and every parameter is appended with
            // a trailing ampersand; both date pickers must hold a selected date.
            StringBuilder queryString = new StringBuilder(Application.Current.Host.InitParams["AppFolder"] + "/ReportPage.aspx?r=" + DateTime.Now.Ticks + "&");
            queryString.AppendFormat("{0}={1}&", "RepScreen", "VacationReport2");
            queryString.AppendFormat("{0}={1}&", "VacTypeId", vTypeStr);
            queryString.AppendFormat("{0}={1}&", "FromDate", dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd"));
            queryString.AppendFormat("{0}={1}&", "ToDate", dtpToDate.SelectedDate.Value.ToString("yyyyMMdd"));
            queryString.AppendFormat("{0}={1}&", "EmpNum", ToolsShare.Nvl(txtEmpNumFilter.Text,""));
            queryString.AppendFormat("{0}={1}&", "IsToExcel", mode);
            // The second order radio button selects NumDate ordering; any other state selects
            // DateNum.
            if (rbOrderBy2.IsChecked == true)
            {
                queryString.AppendFormat("{0}={1}&", "OrderBy", "NumDate");
            }
            else
            {
                queryString.AppendFormat("{0}={1}&", "OrderBy", "DateNum");
            }
            // The request is sent by a temporary form posted to a new window; it is attached to
            // the body before submit and detached right after.
            form.SetAttribute("action", queryString.ToString());
            form.SetAttribute("method", "POST");
            form.SetAttribute("target", "_blank");
            body.AppendChild(form);
            // Clearing the builder does not affect the action attribute, which already holds the
            // built string.
            queryString.Clear();
            form.Invoke("submit");
            form.Parent.RemoveChild(form);
        }

        private void sp1cmbShiftName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // A null selection stores shift id 0, and the shift object is looked up again so the
            // id and the object stay consistent.
            _WorkingDay.Shift_Id = ToolsShare.Nvl(sp1cmbShiftName.SelectedValue, 0m);
            _WorkingDay.HrShifts = GetShiftById(_WorkingDay.Shift_Id);
        }

        private HrShifts GetShiftById(decimal? vShift_Id)
        {
            try
            {
                // Returns the first shift with the matching id, or null when none matches or the
                // lookup throws.
                return _ListHrShift.Where(x => x.Shift_Id == (ToolsShare.Nvl(vShift_Id, 0m))).FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void dg3btnDelDGRow_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens when there are no late records.
            if (_ListVacLates == null || _ListVacLates.Count == 0)
                return;
            // With the delete flag checked, DeleteLate runs only from the Closed handler, after
            // the confirmation dialog closes with OK; unchecked, it runs at once.
            if (chbDeleteFlag.IsChecked == true)
            {
                MessageBoxPopUp xMsg = new MessageBoxPopUp();
                xMsg.Show(RENVAREXMessages.Alert, RENVAREXMessages.DeleteSure, Buttons.OkCancel);
                xMsg.Closed += (s, ee) =>
                {
                    if (xMsg.DialogResult == true)
                    {
                        DeleteLate();
                    }
                };
            }
            else
            {
                DeleteLate();
            }
        }
    }
}
