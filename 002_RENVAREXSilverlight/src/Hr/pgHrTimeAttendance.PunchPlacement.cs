/*
 * Places clock punches from imported spreadsheet rows into per-employee working-day records for
 * the time attendance page. Each row is a dictionary keyed by column name, with _ListExcelCells
 * mapping logical names such as EMP_NUM, DATE_CELL and SHIFT_IN_OUT_CELL to those keys, and a row
 * whose "X" value is "1" counts as consumed. TestEmployees and TestEmpShift check rows in the
 * picked date range against the loaded employees and shift assignments and report each failure.
 * AddFirstTimeToList opens a record, and for cross-day shifts may instead close the previous day's
 * record. AddSecondTimeToList fills the next empty slot of a record that FindWorkDayInList2 finds
 * by index. AddCrossDay attaches unconsumed punches to the previous day's record, and FindEmpShift
 * resolves the shift for an employee and date, applying per-day time overrides.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using RENVAREX.Entities.OtherEntities;
using System.Windows;
using RENVAREX.Entities.HR;
using System.ServiceModel;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using System.Windows.Threading;
using System.Globalization;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Walks the unconsumed rows and tries to attach each punch as another in/out time on the
        /// same employee's record for the day before the punch. Which shift rules apply depends on
        /// the previous day's imported record and its shift flags. A row is marked consumed only
        /// when AddSecondTimeToList reports success.
        /// </summary>
        private void AddCrossDay(ObservableCollection<Dictionary<string, string>> listAttendance)
        {
            int x = 0;

            // Upper limit for the previous day: one day past the To date. For example, if the To
            // date is day 10, the limit is day 11, so a punch dated day 12 (previous day 11) is
            // still handled and one dated day 13 is not.
            myDatePicker dt = new myDatePicker();
            dt.SelectedDate = dtpToDate.SelectedDate.Value.AddDays(1);
            dt.Text = dt.SelectedDate.Value.Date.ToString("yyyy/MM/dd");
            dt.DisplayDate = dt.SelectedDate.Value.Date;
            string vEmpNum = "";

            try
            {
                int index = -1;
                foreach (Dictionary<string, string> item in listAttendance)
                {
                    x++;
                    // Every row must carry an "X" key, or the indexer throws.
                    if (!item["X"].Equals("1"))
                    {
                        string vDate = null, vTime = null;
                        HrEmployees emp = new HrEmployees();
                        try
                        {
                            // First throws when no employee has this number; the row is then
                            // skipped without a message.
                            Tools.CopyEntity(emp, _ListEmployees.First(em => em.Emp_Num == item[_ListExcelCells["EMP_NUM"]]));
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                        vEmpNum = item[_ListExcelCells["EMP_NUM"]];
                        // Rows whose date cell is missing or shorter than 8 characters after
                        // trimming are skipped silently.
                        if (item[_ListExcelCells["DATE_CELL"]] != null && item[_ListExcelCells["DATE_CELL"]].Trim().Length >= 8)
                        {
                            // GetDateTime fills vDate and vTime from the row; vDate is parsed
                            // below as yyyyMMdd and vTime is compared in minutes.
                            GetDateTime(item, ref vDate, ref vTime);

                            if (vDate == null)
                            {
                                MessageBox.Show(HITMessages.Format_Date_Time_Not_Found);
                                // Break ends the whole loop, so no later row is processed; the
                                // finally block still clears the busy indicator.
                                break;

                            }

                            DateTime pDate;

                            DateTime.TryParseExact(vDate, "yyyyMMdd", CultureInfo.InvariantCulture,
                                DateTimeStyles.None, out pDate);
                             
                            // Kept as a yyyyMMdd string, so a plain string comparison with the
                            // limit follows date order, since both sides are fixed-width digits.
                            string beforeDate =  pDate.AddDays(-1).ToString("yyyyMMdd");



                            if (beforeDate.CompareTo(dt.SelectedDate.Value.ToString("yyyyMMdd"))<=0)
                            {
                                // This overload shows a message when the employee has no shift
                                // covering the previous day.
                                HrEmpShifts_O empShift = FindEmpShift(beforeDate, ToolsShare.Nvl(emp.Emp_Id, 0));
                                if (empShift != null)
                                {
                                    HrShifts shift = new HrShifts();
                                    HrWorkingDays_O beforeShift=null;
                                    try
                                    {
                                        // This lookup compares Work_Date directly with beforeDate,
                                        // while FindWorkDayInList2 first converts Work_Date with
                                        // Date_To_Char.
                                        beforeShift = _ListWorkFromExcel.Where(wd => wd.Emp_Id == emp.Emp_Id && wd.Work_Date.Equals(beforeDate)).FirstOrDefault();

                                        if (beforeShift != null)
                                        {
                                            // With no previous-day record, shift stays newly
                                            // constructed, so the branches below read its default
                                            // values.
                                            Tools.CopyEntity(shift, beforeShift.HrShifts);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        // Any exception in the lookup or copy falls back to the
                                        // shift GetNearestShift picks for the punch time.
                                        shift = GetNearestShift(vTime, empShift);
                                    }

                                    // Shifts that calculate work hours attach the punch without
                                    // looking at the in/out cell.
                                    if (shift.Calc_Work_Hours_Flag == 1)
                                    {


                                        index = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);

                                        if (ToolsShare.NvlIntToBool(shift.Cross_Days, true))
                                        {
                                            index = FindWorkDayInList2(emp.Emp_Num, beforeDate, _ListWorkFromExcel);
                                            if (index > -1)
                                            {
                                                // A punch within an hour of the shift start is taken
                                                // as the start of a new day, not an exit for the
                                                // previous day, so it is left for other handling.
                                                if (!isItArrounFromTime1(vTime, shift.From_Time1))
                                                {
                                                    if (AddSecondTimeToList(index, vTime, vDate, _ListWorkFromExcel))
                                                    {
                                                        // AddSecondTimeToList also returns true when the
                                                        // punch was dropped for being under 3 minutes from
                                                        // the previous time, so such a row is still marked
                                                        // consumed.
                                                        item["X"] = "1";
                                                    }
                                                }

                                            }

                                        }
                                    }
                                    else if (empShift.Auto_Shift_Flag == 1)
                                    {
                                        // Rows whose in/out cell holds the SHIFT_IN marker are
                                        // never used as a previous-day time; both sides are
                                        // trimmed and upper-cased, and the column key is
                                        // upper-cased too, so row keys must be upper case.
                                        if (!(item[_ListExcelCells["SHIFT_IN_OUT_CELL"].Trim().ToUpper()].Trim().ToUpper()).Equals(_ListExcelCells["SHIFT_IN"].Trim().ToUpper()))
                                        {

                                            if (ToolsShare.NvlIntToBool(shift.Cross_Days, true))
                                            {
                                                // Only this branch needs a previous-day record, and
                                                // it also requires CalcTimeNum on that record to be
                                                // odd.
                                                if (beforeShift!=null && CalcTimeNum(beforeShift) % 2 != 0  )
                                                {
                                                    index = FindWorkDayInList2(emp.Emp_Num, beforeDate, _ListWorkFromExcel);
                                                    if (index > -1)
                                                    {
                                                        if (!isItArrounFromTime1(vTime, shift.From_Time1))
                                                        {
                                                            if (AddSecondTimeToList(index, vTime, vDate, _ListWorkFromExcel))
                                                            {
                                                                item["X"] = "1";
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Same handling as the work-hours branch for shifts with
                                        // neither flag set.
                                        index = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);

                                        if (ToolsShare.NvlIntToBool(shift.Cross_Days, true))
                                        {
                                            index = FindWorkDayInList2(emp.Emp_Num, beforeDate, _ListWorkFromExcel);
                                            if (index > -1)
                                            {
                                                if (!isItArrounFromTime1(vTime, shift.From_Time1))
                                                {
                                                    if (AddSecondTimeToList(index, vTime, vDate, _ListWorkFromExcel))
                                                    {
                                                        item["X"] = "1";
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs whether the loop finishes, breaks or throws, so the page never stays busy.
                MybusyIndicator.IsBusy = false;
            }
        }


        private void CheckUnComplete(ObservableCollection<HrWorkingDays_O> _ListWorkingDay)
        {
        }

        /// <summary>
        /// Checks that every row dated within the picked range names a loaded employee. It keeps
        /// going after a failure, so each unknown number gets its own message before false is
        /// returned.
        /// </summary>
        private bool TestEmployees(ObservableCollection<Dictionary<string, string>> listAttendance)
        {
            bool flag = true;
            foreach (Dictionary<string, string> item in listAttendance)
            {
                string vDate = null;
                // Only a column G value of exactly 10 characters after trimming is taken as a
                // date; other rows are not checked.
                if (item["G"] != null && item["G"].Trim().Length == 10)
                {
                    vDate = ToolsShare.Date_To_Char(item["G"]);
                    // The converted date must be on or after the From date and, below, on or
                    // before the To date, both as yyyyMMdd strings.
                    if (vDate.CompareTo(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) != -1)
                    {
                        if (vDate.CompareTo(dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) != 1)
                        {
                            try
                            {
                                // The copy target is thrown away; only whether First finds a match
                                // matters.
                                Tools.CopyEntity(new HrEmployees(),
                                    _ListEmployees.First(em => em.Emp_Num == item["B"]));
                            }
                            catch (Exception ex)
                            {
                                flag = false;
                                MessageBox.Show(HITMessages.EmpNumNotFound + "==" + item["B"]);
                            }
                        }
                    }
                }
            }
            return flag;
        }
        /// <summary>
        /// Checks that each in-range row's employee has some shift assignment covering that date.
        /// Unlike FindEmpShift, it takes the first match in list order and ignores per-day
        /// overrides, since only existence matters here.
        /// </summary>
        private bool TestEmpShift(ObservableCollection<Dictionary<string, string>> listAttendance)
        {
            bool flag = true;
            foreach (Dictionary<string, string> item in listAttendance)
            {
                string vDate = null;
                if (item["G"] != null && item["G"].Trim().Length == 10)
                {
                    vDate = ToolsShare.Date_To_Char(item["G"]);
                    if (vDate.CompareTo(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) != -1)
                    {
                        if (vDate.CompareTo(dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) != 1)
                        {
                            try
                            {

                                HrEmployees emp = new HrEmployees();
                                Tools.CopyEntity(emp, _ListEmployees.First(em => em.Emp_Num == item["B"]));

                                HrEmpShifts_O empShift = new HrEmpShifts_O();
                                // An assignment covers vDate when Start_Date is not after it and
                                // End_Date, or vDate itself when End_Date is null, is not before
                                // it. A null End_Date is therefore open-ended.
                                Tools.CopyEntity(empShift, _ListEmpShifts.First(sh => sh.Emp_Id == ToolsShare.Nvl(emp.Emp_Id, 0) &&
                                    sh.Start_Date.CompareTo(vDate) <= 0 && ToolsShare.Nvl(sh.End_Date, vDate).CompareTo(vDate) >= 0));
                                if (empShift == null)
                                {
                                    flag = false;
                                    MessageBox.Show(HITMessages.EmpNumNotHasShift + "==" + item["B"] + " ==> " + Tools.Char_To_Date(vDate));

                                }
                            }
                            catch (Exception ex)
                            {
                                // A missing employee and a missing assignment both end here with
                                // the same message.
                                flag = false;
                                MessageBox.Show(HITMessages.EmpNumNotHasShift + "==" + item["B"] + "  ==> " + Tools.Char_To_Date(vDate));

                            }
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Stores a punch in the first empty slot of the record, in the order To_Time1, From_Time2,
        /// To_Time2, From_Time3, To_Time3, and sets Exit_Date to the punch date. A punch less than
        /// 3 minutes from the slot before it is dropped but the method still returns true; false
        /// means all five slots are already full. For example, with From_Time1 at 08:00 a punch at
        /// 08:02 is dropped, while one at 08:05 becomes To_Time1.
        /// </summary>
        private bool AddSecondTimeToList(int index, string vDateTime, string vdate, ObservableCollection<HrWorkingDays_O> vList)
        {
            try
            {
                if (vList[index].To_Time1 == null)
                {
                    if (Math.Abs(TimeToMinutes(vList[index].From_Time1) - TimeToMinutes(vDateTime)) >= 3)
                    {
                        vList[index].To_Time1 = vDateTime;
                        vList[index].Exit_Date = vdate;
                    }
                }
                else if (vList[index].From_Time2 == null)
                {
                    if (Math.Abs(TimeToMinutes(vList[index].To_Time1) - TimeToMinutes(vDateTime)) >= 3)
                    {
                        vList[index].From_Time2 = vDateTime;
                        vList[index].Exit_Date = vdate;
                    }
                }
                else if (vList[index].To_Time2 == null)
                {
                    if (Math.Abs(TimeToMinutes(vList[index].From_Time2) - TimeToMinutes(vDateTime)) >= 3)
                    {
                        vList[index].To_Time2 = vDateTime;
                        vList[index].Exit_Date = vdate;
                    }
                }
                else if (vList[index].From_Time3 == null)
                {
                    if (Math.Abs(TimeToMinutes(vList[index].To_Time2) - TimeToMinutes(vDateTime)) >= 3)
                    {
                        vList[index].From_Time3 = vDateTime;
                        vList[index].Exit_Date = vdate;
                    }
                }
                else if (vList[index].To_Time3 == null)
                {
                    if (Math.Abs(TimeToMinutes(vList[index].From_Time3) - TimeToMinutes(vDateTime)) >= 3)
                    {
                        vList[index].To_Time3 = vDateTime;
                        vList[index].Exit_Date = vdate;
                    }
                }
                else
                {
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns the list index of the first record for this employee whose Work_Date, after
        /// Date_To_Char, equals vDate, or -1 when the list is empty or nothing matches. The index
        /// lets callers change the record in place in the shared collection.
        /// </summary>
        private int FindWorkDayInList2(string vEmpNum, string vDate, ObservableCollection<HrWorkingDays_O> vList)
        {
            if (vList.Count == 0)
            {
                return -1;
            }

            try
            {
                HrWorkingDays_O foundObj = vList.Where(wd => wd.Emp_Num == vEmpNum).Where(wd => 
                    ToolsShare.Date_To_Char(wd.Work_Date)==vDate).First();

                return vList.IndexOf(foundObj);
            }
            catch (Exception ex)
            {
                return -1;
            }


        }
        /// <summary>
        /// Handles a first punch for a working day. For a cross-day shift, a punch within an hour
        /// of the shift start opens a new record. A punch near or after the shift end is offered to
        /// the previous day's record as an exit, and the result is false if that record is missing
        /// or full. Any other punch, and every punch for a non-cross-day shift, opens a new record.
        /// </summary>
        private bool AddFirstTimeToList(string vDateTime, HrEmployees emp, string vDate, ObservableCollection<HrWorkingDays_O> vList, HrShifts vShift)
        {
            try
            {
                if (ToolsShare.NvlIntToBool(vShift.Cross_Days, false))
                {
                    if (isItArrounFromTime1(vDateTime, vShift.From_Time1))
                    {
                        AddFirstTimeToList2(vDate, emp, vDateTime, vShift, vList);
                        return true;
                    }
                    else if (isItArrounToTime1(vDateTime, vShift.To_Time1))
                    {
                        DateTime pDate;

                        if (DateTime.TryParseExact(vDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out pDate))
                        {
                            DateTime vOldDate = pDate.AddDays(-1);
                            string vOldDate2 = vOldDate.ToString("yyyyMMdd");
                            // The exit goes to the previous day's record, but Exit_Date is set to
                            // the punch's own date.
                            int ind = FindWorkDayInList2(emp.Emp_Num, vOldDate2, vList);
                            if (ind > -1)
                            {
                                if (AddSecondTimeToList(ind, vDateTime, vDate, vList))
                                {
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            
                        }
                        return false;

                    }
                }

                AddFirstTimeToList2(vDate, emp, vDateTime, vShift, vList);

                return true;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Shows a message when nothing is found.
        /// </summary>
        private HrEmpShifts_O FindEmpShift(string vDate, decimal vEmpId)
        {
            return FindEmpShift(vDate, vEmpId, true);
        }

        /// <summary>
        /// Returns the employee's assignment covering vDate, or null when vDate is blank, none
        /// covers it, or any exception occurs. Assignments are checked from the latest Start_Date
        /// down, so when several overlap the most recently started one wins.
        /// </summary>
        private HrEmpShifts_O FindEmpShift(string vDate, decimal vEmpId, bool msgAppearFlag)
        {
            if (vDate.Trim().Length == 0)
            {
                return null;
            }

            try
            {

                IOrderedEnumerable<HrEmpShifts_O> empShifts = _ListEmpShifts.Where(sh => sh.Emp_Id == ToolsShare.Nvl(vEmpId, 0)
                    && sh.Emp_Id != null).OrderByDescending(z => z.Start_Date);
                foreach (HrEmpShifts_O shift in empShifts)
                {
                    if (shift.Start_Date.Trim().CompareTo(vDate) <= 0 &&
                               ToolsShare.Nvl(shift.End_Date, vDate).Trim().
                               CompareTo(vDate) >= 0)
                    {
                        foreach (HrShiftHolydaysSettingV vShiftHolyday in _ListShiftHolydaysSettingV)
                        {
                            // A per-day setting with both times filled replaces the shift's
                            // From_Time1 and To_Time1. The change is made on a copy, so the
                            // shared shift object in _ListEmpShifts keeps its own times.
                            if (vEmpId == vShiftHolyday.Emp_Id && vDate.Equals(vShiftHolyday.Shift_Date))
                            {
                                if (ToolsShare.Nvl(vShiftHolyday.Time_From, "").Length > 0 && ToolsShare.Nvl(vShiftHolyday.Time_To, "").Length > 0)
                                {
                                    HrEmpShifts_O vDayShift = new HrEmpShifts_O();
                                    Tools.CopyEntity(vDayShift, shift);
                                    vDayShift.HrShifts = new HrShifts();
                                    if (shift.HrShifts != null)
                                    {
                                        Tools.CopyEntity(vDayShift.HrShifts, shift.HrShifts);
                                    }
                                    vDayShift.HrShifts.From_Time1 = vShiftHolyday.Time_From;
                                    vDayShift.HrShifts.To_Time1 = vShiftHolyday.Time_To;
                                    return vDayShift;
                                }
                                // A matching per-day setting that lacks either time ends the
                                // search, and the assignment is returned unchanged.
                                break;
                            }
                        }
                        
                        
                        return shift;
                    }
                }

                if (msgAppearFlag)
                {
                    // Message text ends with the employee number found by Emp_Id.
                    MessageBox.Show(HITMessages.NoShiftForEmpNum + " او تاريخ الشيف لا يغطي الفترة= " + _ListEmployees.FirstOrDefault(em =>
                        em.Emp_Id == vEmpId).Emp_Num);

                }
                return null;
            
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// True when the punch, the first argument despite its name, is within 60 minutes of the
        /// shift end time or later than it. For example, with an end at 07:00 a punch at 06:30 or
        /// 09:00 is true and one at 05:30 is false.
        /// </summary>
        private bool isItArrounToTime1(string vDate, string vTime)
        {

            if (Math.Abs(TimeToMinutes(vDate) - TimeToMinutes(vTime)) <= 60)
            {
                return true;
            }
            else if (TimeToMinutes(vDate) > TimeToMinutes(vTime))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends a new record opened by this punch. The record holds the caller's HrShifts
        /// instance itself, so later changes to either one show in both.
        /// </summary>
        private void AddFirstTimeToList2(string vDate, HrEmployees emp, string vDateTime, HrShifts vShift, ObservableCollection<HrWorkingDays_O> vList)
        {
            try
            {
                HrWorkingDays_O hrNewWorkigDays = new HrWorkingDays_O();

                hrNewWorkigDays.Emp_Num = emp.Emp_Num;
                hrNewWorkigDays.Emp_Name_A = emp.Emp_Name_A;
                hrNewWorkigDays.Emp_Id = emp.Emp_Id;
                hrNewWorkigDays.Emp_Type_Id = emp.Emp_Type_Id;

                hrNewWorkigDays.Attendance_Flag = emp.Attendance_Flag;

                hrNewWorkigDays.HrShifts = vShift;
                hrNewWorkigDays.Shift_Id = vShift.Shift_Id;
                hrNewWorkigDays.Work_Date = vDate;


                hrNewWorkigDays.From_Time1 = vDateTime;

                // His_Status is set to NEW only if the new record has none after construction.
                if (ToolsShare.Nvl(hrNewWorkigDays.His_Status, "").Trim().Length == 0)
                {
                    hrNewWorkigDays.His_Status = "NEW";
                }


                vList.Add(hrNewWorkigDays);

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Like AddFirstTimeToList2, but the record gets its own copy of the shift and also takes
        /// Shift_Name_A. It differs from the bool overload only in argument order, with the shift
        /// before the list, so calls must be matched to it with care.
        /// </summary>
        private void AddFirstTimeToList(string vDate, HrEmployees emp, string vDateTime,
            HrShifts vHrShift, ObservableCollection<HrWorkingDays_O> vList)
        {
            try
            {
                HrWorkingDays_O hrNewWorkigDays = new HrWorkingDays_O();

                hrNewWorkigDays.Emp_Num = emp.Emp_Num;
                hrNewWorkigDays.Emp_Name_A = emp.Emp_Name_A;
                hrNewWorkigDays.Attendance_Flag = emp.Attendance_Flag;
                hrNewWorkigDays.Emp_Type_Id = emp.Emp_Type_Id;
                hrNewWorkigDays.HrShifts = new HrShifts();

                Tools.CopyEntity(hrNewWorkigDays.HrShifts, vHrShift);
                hrNewWorkigDays.Shift_Id = vHrShift.Shift_Id;
                hrNewWorkigDays.Shift_Name_A = vHrShift.Shift_Name_A;
                hrNewWorkigDays.Emp_Id = emp.Emp_Id;
                hrNewWorkigDays.Work_Date = vDate;


                hrNewWorkigDays.From_Time1 = vDateTime;

                if (ToolsShare.Nvl(hrNewWorkigDays.His_Status, "").Trim().Length == 0)
                {
                    hrNewWorkigDays.His_Status = "NEW";
                }

                vList.Add(hrNewWorkigDays);

            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// True when the two times are at most 60 minutes apart in either direction; for example,
        /// 07:00 against 08:00 is true and 06:59 against 08:00 is false.
        /// </summary>
        private bool isItArrounFromTime1(string vTime1, string vTime2)
        {
            if (Math.Abs(TimeToMinutes(vTime1) - TimeToMinutes(vTime2)) <= 60)
            {
                return true;
            }
            return false;
        }
    }
}
