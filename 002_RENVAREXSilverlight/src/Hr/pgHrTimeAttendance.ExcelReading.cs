/*
 * Turns rows read from an attendance spreadsheet into working-day records for the time-attendance
 * page. Each row is a dictionary of cell values, and _ListExcelCells maps logical columns
 * (employee number, date, time, the in/out cell and its "in" label) to that dictionary's keys.
 * ReadExcel first pairs rows by employee and day into _ListWorkFromExcel, using the employee's
 * shift to decide entry or exit, and marks each consumed row with "1" under the key "X".
 * ListOutOut then handles only unmarked rows, so the marking must happen first. GetDateTime turns
 * the cell into a yyyyMMdd date and an hours:minutes time for the layout chosen by
 * _GenCommons.Com_Num, and the two nearest-shift helpers pick among up to three shifts by start or
 * end time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance
    {
        /// <summary>
        /// Reads every row, then runs the cross-day pass, the out-out pass, the merge into the
        /// page's working days, the recalculation and the grid sort, in that order. The out-out
        /// pass relies on the "X" marks set here, and the merge and recalculation depend on both
        /// lists being complete.
        /// </summary>
        private void ReadExcel(ObservableCollection<Dictionary<string, string>> listAttendance)
        {
            #region Check Employees
            // These early returns sit outside the try/finally, so each one has to clear the busy
            // indicator itself.
            if (_ListEmployees == null)
            {
                MessageBox.Show(HITMessages.Reload_Please);
                MybusyIndicator.IsBusy = false;
                return;
            }
            if (_ListEmployees.Count == 0)
            {
                MessageBox.Show(HITMessages.Reload_Please);
                MybusyIndicator.IsBusy = false;
                return;
            }
            #endregion

            int iRec = 0;
            string strCellValue = "";
            try
            {
                int posWorkDay = -1;
                _ListWorkFromExcel = new ObservableCollection<HrWorkingDays_O>();
                #region قراءة الحركات
                // The row counter and last cell text are kept for the whole loop but are not used
                // to report anything.
                foreach (Dictionary<string, string> item in listAttendance)
                {
                    iRec += 1;
                    #region Seek on ties(ربط)
                    try
                    {
                        // Touches both mapped columns so that a row lacking either key throws
                        // KeyNotFoundException here and is skipped, instead of failing later in
                        // the loop.
                        strCellValue = item[_ListExcelCells["EMP_NUM"]] + " " + item[_ListExcelCells["DATE_CELL"]];
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    #endregion

                    string vDate = null;
                    string vTime = null;
                    HrEmployees dwEmployees = null;
                    // Employee numbers are compared after trimming both sides, so " 105" in the
                    // sheet matches "105" in the employee list. The matching employee is copied
                    // into a new HrEmployees rather than used directly.
                    string vEmpNum = ToolsShare.Nvl(item[_ListExcelCells["EMP_NUM"]], "").Trim();
                    foreach (HrEmployees_O item1 in _ListEmployees)
                    {
                        if (item1.Emp_Num.Trim().Equals(vEmpNum))
                        {
                            dwEmployees = new HrEmployees();
                            Tools.CopyEntity(dwEmployees, item1);
                            break;
                        }
                    }
                    // Rows for unknown employees are skipped, and so are rows for employees whose
                    // Attendance_Flag is 1.
                    if (dwEmployees == null) continue;
                    if (dwEmployees.Attendance_Flag == 1) continue;

                    // A date cell shorter than eight characters cannot hold a full date in any
                    // supported layout, so the row is ignored before parsing.
                    if (item[_ListExcelCells["DATE_CELL"]] == null ||
                        item[_ListExcelCells["DATE_CELL"]].Trim().Length < 8)
                        continue;

                    GetDateTime(item, ref vDate, ref vTime);

                    // vDate stays null when Com_Num matches no layout. The loop stops at that
                    // point, but the rows already read are still keyed, merged and recalculated
                    // below.
                    if (vDate == null)
                    {
                        MessageBox.Show(HITMessages.Format_Date_Time_Not_Found);
                        break;
                    }
                    // Both sides are fixed-width yyyyMMdd strings, so comparing them as text gives
                    // the same order as comparing the dates.
                    if (vDate.CompareTo(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) == -1) continue;//خارج  حدود التاريخ المختاره
                    if (vDate.CompareTo(dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) == 1) continue;//خارج  حدود التاريخ المختاره

                    //Check if employee entered/exited(داخل-خارج) in other time
                    HrEmpShifts_O dwEmpShift;
                    HrShifts dwShift;
                    string vTies = item[_ListExcelCells["EMP_NUM"]];

                    dwEmpShift = FindEmpShift(vDate, ToolsShare.Nvl(dwEmployees.Emp_Id, 0m));
                    if (dwEmpShift == null) continue;
                    // With the automatic-shift flag, the shift whose start time is nearest the
                    // punch time is used. Otherwise the employee's primary shift is used.
                    if (dwEmpShift.Auto_Shift_Flag == 1)
                    {
                        dwShift = GetNearestShift(vTime, dwEmpShift);
                    }
                    else
                    {
                        dwShift = dwEmpShift.HrShifts;

                    }
                    // When the shift calculates work hours, the in/out cell is ignored. The first
                    // punch of an employee on a date becomes the entry, and any later punch is
                    // passed to AddSecondTimeToList as the exit.
                    if (ToolsShare.Nvl(dwShift.Calc_Work_Hours_Flag, 0) == 1)
                    {
                        posWorkDay = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);

                        if (posWorkDay > -1)//Exit
                        {
                            if (AddSecondTimeToList(posWorkDay, vTime, vDate, _ListWorkFromExcel))
                            {
                                // The row is marked consumed only when AddSecondTimeToList reports
                                // success, so a rejected exit stays available to ListOutOut.
                                item["X"] = "1";
                            }
                        }
                        else//Enter
                        {
                            AddFirstTimeToList(vDate, dwEmployees, vTime, dwShift, _ListWorkFromExcel);
                            item["X"] = "1";

                        }
                    }
                    else
                    {
                        // Without hour calculation, automatic-shift rows are steered by the in/out
                        // cell instead. Its column key is trimmed and upper-cased before the
                        // lookup, and its value is compared with the SHIFT_IN label without regard
                        // to case.
                        if (dwEmpShift.Auto_Shift_Flag == 1)
                        {
                            if (item[_ListExcelCells["SHIFT_IN_OUT_CELL"].Trim().ToUpper()].
                                Trim().ToUpper().Equals(_ListExcelCells["SHIFT_IN"].Trim().ToUpper()))
                            {
                                posWorkDay = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);
                                if (posWorkDay > -1)//Exit
                                {
                                    if (AddSecondTimeToList(posWorkDay, vTime, vDate, _ListWorkFromExcel))
                                    {
                                        item["X"] = "1";
                                    }
                                }
                                else//Enter
                                {
                                    AddFirstTimeToList(vDate, dwEmployees, vTime, dwShift, _ListWorkFromExcel);
                                    item["X"] = "1";
                                }
                            }
                            else//Exit
                            {
                                // An exit punch with no entry already recorded for that employee
                                // and date is not added here. It stays unmarked and is picked up
                                // later by ListOutOut.
                                posWorkDay = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);
                                if (posWorkDay > -1)
                                {
                                    if (AddSecondTimeToList(posWorkDay, vTime, vDate, _ListWorkFromExcel))
                                    {
                                        item["X"] = "1";
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Non-automatic shifts use the same first-punch-enters,
                            // later-punch-exits pairing, always with the primary shift.
                            posWorkDay = FindWorkDayInList2(item[_ListExcelCells["EMP_NUM"]], vDate, _ListWorkFromExcel);
                            if (posWorkDay > -1)//Exit
                            {
                                if (AddSecondTimeToList(posWorkDay, vTime, vDate, _ListWorkFromExcel))
                                {
                                    item["X"] = "1";
                                }
                            }
                            else//Enter
                            {
                                AddFirstTimeToList(vDate, dwEmployees, vTime, dwEmpShift.HrShifts, _ListWorkFromExcel);
                                item["X"] = "1";

                            }
                        }
                    }
                }
                #endregion

                // Only records without a Work_Key are new ones built from the sheet. Each gets a
                // fresh GUID, a note, and the status NEW.
                foreach (HrWorkingDays_O item in _ListWorkFromExcel)
                {
                    if (ToolsShare.Nvl(item.Work_Key, "").Trim().Length == 0)
                    {
                        item.Work_Key = Guid.NewGuid().ToString();
                        item.Notes = "قراءة من اكسل";
                        item.His_Status = "NEW";
                    }
                }
                #region اضافة وقت (من وقت) في حال تكون الحركة الخاصة بها بين تاريخين
                AddCrossDay(listAttendance);
                #endregion
                #region خروج للعمل ثم دخول(الخروج للعمل)

                ListOutOut(listAttendance);

                #endregion

                #region إضافة سجلات من ملف أكسل إلى السجلات الحالية
                AddToWorkingDaysFromExcel();

                #endregion
                #region RecalcAfterLoad
                CalculateAfterLoadFromExcel();

                #endregion
                #region DgOrderBy
                DgOrderBy();
                #endregion
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged. The finally block still turns off the busy
                // indicator.
                throw;
            }
            finally
            {
                MybusyIndicator.IsBusy = false;
            }
        }

        /// <summary>
        /// Collects exit punches that ReadExcel left unmarked, for automatic-shift employees whose
        /// shift does not calculate hours, into a fresh _ListOutOut. It then decides which of these
        /// exits also need a matching record in _ListWorkFromExcel.
        /// </summary>
        private void ListOutOut(ObservableCollection<Dictionary<string, string>> listAttendance)
        {
            _ListOutOut = new ObservableCollection<HrWorkingDays_O>();

            foreach (Dictionary<string, string> item in listAttendance)
            {
                // Reads the "X" key directly, so every row must already carry that key before this
                // pass runs.
                if (item["X"].Equals("1")) continue; // قرأت من قبل

                string vDate = null;
                string vTime = null;
                HrEmployees dwEmployees = new HrEmployees();
                try
                {
                    // Unlike ReadExcel, this match is exact with no trimming. First throws when
                    // nothing matches, and the catch turns that into a skipped row.
                    Tools.CopyEntity(dwEmployees, _ListEmployees.First(em => em.Emp_Num == item[_ListExcelCells["EMP_NUM"]]));
                }
                catch (Exception)
                {
                    continue;
                }
                int workPos = 0;
                if (dwEmployees.Attendance_Flag == 1) continue;
                if (item[_ListExcelCells["DATE_CELL"]] == null ||
                    item[_ListExcelCells["DATE_CELL"]].Trim().Length < 8)
                    continue;

                GetDateTime(item, ref vDate, ref vTime);

                if (vDate == null)
                {
                    MessageBox.Show(HITMessages.Format_Date_Time_Not_Found);
                    break;
                }
                if (vDate.CompareTo(dtpFromDate.SelectedDate.Value.ToString("yyyyMMdd")) == -1)
                    continue;//خارج  حدود التاريخ المختاره
                if (vDate.CompareTo(dtpToDate.SelectedDate.Value.ToString("yyyyMMdd")) == 1)
                    continue;//خارج  حدود التاريخ المختاره

                //Check if employee entered/exited(داخل-خارج) in other time
                HrEmpShifts_O dwEmpShift;
                HrShifts dwShift;

                dwEmpShift = FindEmpShift(vDate, ToolsShare.Nvl(dwEmployees.Emp_Id, 0m));
                if (dwEmpShift == null) continue;
                dwShift = dwEmpShift.HrShifts;
                // The hour-calculation flag is checked on the primary shift, not on a nearest
                // shift.
                if (dwShift.Calc_Work_Hours_Flag != 1)
                {
                    // Only rows whose in/out cell is not the SHIFT_IN label qualify, so only exits
                    // are handled here.
                    if (dwEmpShift.Auto_Shift_Flag == 1 &&
                        !item[_ListExcelCells["SHIFT_IN_OUT_CELL"].Trim().ToUpper()].Trim().ToUpper().Equals(_ListExcelCells["SHIFT_IN"].Trim().ToUpper()) &&
                        !item[_ListExcelCells["SHIFT_IN_OUT_CELL"].Trim().ToUpper()].Trim().ToUpper().Equals(_ListExcelCells["SHIFT_IN"].Trim().ToUpper()))
                    {
                        dwShift = GetNearestShiftOut(vTime, dwEmpShift);

                        //بحث عن وقت الخروج
                        workPos = FindOutOut(item[_ListExcelCells["EMP_NUM"]], vDate);
                        // A second exit for the same employee and date completes the record
                        // already started in _ListOutOut.
                        if (workPos > -1)//موجود بالقائمة .. بالتالي مت اضافته كسجل خروج للعمل
                        {
                            if (AddSecondTimeToList(workPos, vTime, vDate, _ListOutOut))
                            {
                                item["X"] = "1";
                            }
                        }
                        else//غير موجود سابقا
                        {
                            dwShift = GetNearestShiftOut(vTime, dwEmpShift);
                            // For a shift that crosses midnight, a new exit record is added only
                            // when HadEnterInWorkList finds a working-day record on the previous
                            // date.
                            if (dwShift.Cross_Days == 1)
                            {
                                if (HadEnterInWorkList(vDate))
                                {
                                    AddFirstTimeToList(vDate, dwEmployees, vTime, dwShift, _ListOutOut);
                                    item["X"] = "1";
                                }
                            }
                            else
                            {
                                AddFirstTimeToList(vDate, dwEmployees, vTime, dwShift, _ListOutOut);
                                item["X"] = "1";
                            }
                        }
                    }
                }
            }
            #region SET Marks
            // CalcTimeNum of 2 or more is marked "Y". Otherwise the record is marked "Z" and may
            // also produce an exit-only record in _ListWorkFromExcel.
            foreach (HrWorkingDays_O workDay in _ListOutOut)
            {
                if (CalcTimeNum(workDay) >= 2)//دقيقتين
                {
                    workDay.Marks = "Y";// للتوضيح باللون
                }
                else
                {
                    workDay.Marks = "Z";// للتوضيح باللون

                    //Set IsOutWork, تسجيل حركة دخول بنفس وقت الخروج
                    if (FindWorkDayInList2(workDay.Emp_Num, workDay.Work_Date, _ListWorkFromExcel) == -1)
                    {
                        // AddFirstTimeToList appends the record, so Last() is the record just
                        // added. The exit's time moves from From_Time1 to To_Time1, leaving a
                        // record with an exit time and no entry time.
                        AddFirstTimeToList(ToolsShare.Nvl(workDay.Work_Date, ""), _ListEmployees.First(em => em.Emp_Id ==
                            workDay.Emp_Id), workDay.From_Time1, workDay.HrShifts, _ListWorkFromExcel);
                        _ListWorkFromExcel.Last().To_Time1 = workDay.From_Time1;
                        _ListWorkFromExcel.Last().From_Time1 = "";
                        _ListWorkFromExcel.Last().Exit_Date = (ToolsShare.Nvl(workDay.Work_Date, ""));
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// للتحقق من وقت دخول في الشغل
        /// </summary>
        private bool HadEnterInWorkList(string vDate)
        {
            // Returns true when any record in _ListWorkingDay, for any employee, has the date one
            // day before vDate. The date is trimmed before comparing.
            bool hadEnter = false;
            // The parse result is not checked. On failure dt stays DateTime.MinValue, and the
            // AddDays(-1) below throws ArgumentOutOfRangeException.
            DateTime dt; DateTime.TryParseExact(vDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out dt);
            // Subtracting a day through DateTime handles month and year boundaries, so the first
            // day of a month yields the last day of the previous month.
            dt = dt.AddDays(-1);
            string befDay = dt.ToString("yyyyMMdd");
            foreach (HrWorkingDays_O item in _ListWorkingDay)
            {
                if (item.Work_Date.Trim().Equals(befDay))
                {
                    hadEnter = true;
                    break;
                }
            }
            return hadEnter;
        }

        /// <summary>
        /// Returns the index in _ListOutOut of the first record with this employee number and a
        /// Work_Date that Date_To_Char renders equal to vDate, or -1 when there is none.
        /// </summary>
        private int FindOutOut(string vEmpNum, string vDate)
        {
            int iPos = -1;
            if (_ListOutOut.Count == 0) return iPos;
            try
            {
                // First throws InvalidOperationException when nothing matches, and the catch maps
                // that to -1.
                HrWorkingDays_O workDay = _ListOutOut.First(wd => wd.Emp_Num == vEmpNum
                    && ToolsShare.Date_To_Char(wd.Work_Date) == vDate);
                return _ListOutOut.IndexOf(workDay);
            }
            catch (Exception)
            {
                return iPos;
            }


        }

        /// <summary>
        /// Fills vDate as a yyyyMMdd string and vTime as hours:minutes for the layout chosen by
        /// _GenCommons.Com_Num. An unknown layout leaves both outputs as the caller passed them.
        /// Malformed text throws IndexOutOfRangeException, and the exception is rethrown to the
        /// caller.
        /// </summary>
        private void GetDateTime(Dictionary<string, string> item, ref string vDate, ref string vTime)
        {
            int resAnalyseDateCell = 0;
            try
            {
                switch (_GenCommons.Com_Num)
                {
                    case 1:
                        resAnalyseDateCell = 1;
                        // A numeric cell is treated as an OLE Automation date serial and converted
                        // with DateTime.FromOADate. Text cells are parsed according to the layout.
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            vDate = DateTime.FromOADate(ToolsShare.
                                Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("yyyyMMdd");
                            vTime = DateTime.FromOADate(ToolsShare.
                                Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("HH:mm");
                        }
                        else
                        {
                            // In layout 1, text dates are taken as they stand, and the time is
                            // read from the separate TIME_CELL column.
                            vDate = item[_ListExcelCells["DATE_CELL"]];
                            vTime = item[_ListExcelCells["TIME_CELL"]];
                        }
                        break;
                    case 2:
                        resAnalyseDateCell = 2;
                        string ck = "";
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            ck = DateTime.FromOADate(ToolsShare.Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("dd/MM/yyyy HH:mm");
                        }
                        else
                        {
                            ck = item[_ListExcelCells["DATE_CELL"]];
                        }
                        // Dashes become slashes so that "d-m-y" and "d/m/y" split alike. The text
                        // before the first space is the date, and the text after it is the time.
                        ck = ck.Replace('-', '/');
                        string[] ckParts = ck.Trim().Split(' ');
                        vDate = ckParts[0];
                        string[] vDateParts = vDate.Split('/');
                        // Day, month and year are packed as year*10000 + month*100 + day, so
                        // "7/4/Y" gives Y followed by 0407. The fallback passed to Nvl is 0 for
                        // the year and month and 1 for the day.
                        vDate = (ToolsShare.Nvl(vDateParts[2], 0) * 100 + ToolsShare.Nvl(vDateParts[1], 0)) * 100 + ToolsShare.Nvl(vDateParts[0], 1) + "";
                        vTime = ckParts[1];
                        break;
                    case 5:
                        resAnalyseDateCell = 5;
                        string ck1 = "";
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            ck1 = DateTime.FromOADate(ToolsShare.Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("MM/dd/yyyy HH:mm");
                        }
                        else
                        {
                            ck1 = item[_ListExcelCells["DATE_CELL"]];
                        }
                        ck1 = ck1.Replace('-', '/');
                        string[] ck1Parts = ck1.Trim().Split(' ');
                        vDate = ck1Parts[0];
                        string[] vDateParts1 = vDate.Split('/');
                        // Layout 5 is month first, so part 0 is the month and part 1 is the day,
                        // packed the same way as layout 2.
                        vDate = (ToolsShare.Nvl(vDateParts1[2], 0) * 100 + ToolsShare.Nvl(vDateParts1[0], 0)) * 100 + ToolsShare.Nvl(vDateParts1[1], 1) + "";
                        vTime = ck1Parts[1];
                        break;
                    // Layout 3 is day-first with a 12-hour clock: part 1 is the time and part 2
                    // the AM/PM marker. The other marker value accepted beside "AM" takes the same
                    // morning path.
                    case 3:
                        resAnalyseDateCell = 3;
                        string val = "";
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            val = DateTime.FromOADate(ToolsShare.Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("dd/MM/yyyy hh:mm tt");
                        }
                        else
                        {
                            val = item[_ListExcelCells["DATE_CELL"]];
                        }
                        val = val.Replace('-', '/');
                        string[] valParts = val.Trim().Split(' ');
                        vDate = valParts[0];
                        string[] v2006 = vDate.Split('/');
                        vDate = (ToolsShare.Nvl(v2006[2], 0) * 100 + ToolsShare.Nvl(v2006[1], 0)) * 100 + ToolsShare.Nvl(v2006[0], 1) + "";
                        if (ToolsShare.Nvl(valParts[2], "").ToUpper().Equals("AM") ||
                               ToolsShare.Nvl(valParts[2], "").ToUpper().Equals("Õ"))
                        {
                            vTime = valParts[1];
                            // In the morning, hour 12 becomes hour 0, so "12:15" becomes "0:15".
                            // Morning hours are not zero-padded, so "9:05" keeps a single hour
                            // digit.
                            if (vTime.Contains("12:"))
                                vTime = vTime.Replace("12:", "0:");
                            if (vTime.Contains("0:00") && ToolsShare.Nvl(vTime, "").Length == 3 ||
                                vTime.Contains("0:0") && ToolsShare.Nvl(vTime, "").Length == 2)
                                vTime = "0:" + ToolsShare.Nvl(100 + TimeToMinutes(vTime), "").Substring(1, 2); //01 = 100 + 1
                            if (vTime.Contains("0:00") && ToolsShare.Nvl(vTime, "").Length == 3)
                                vTime = "0:01";
                        }
                        else
                        {
                            //2:28:27 PM
                            string[] vDate1 = valParts[1].Split(':');
                            // In the afternoon, hour 12 is kept and any other hour gets 12 added,
                            // so "2:28:27" becomes "14:28". Only the hour and minutes are used,
                            // which drops any seconds.
                            if (ToolsShare.Nvl(vDate1[0], 0) == 12)
                            {
                                vTime = ToolsShare.Nvl(ToolsShare.Nvl(vDate1[0], 0), "") + ":" + vDate1[1];
                            }
                            else
                            {
                                vTime = ToolsShare.Nvl(ToolsShare.Nvl(vDate1[0], 0) + 12, "") + ":" + vDate1[1];
                            }
                        }
                        if (ToolsShare.Nvl(vTime, "").Length > 0)
                        {
                            string[] vTimeParts = vTime.Split(':');
                            // Seconds are dropped when three parts are present, so a morning
                            // "9:05:30" becomes "9:05".
                            if (vTimeParts.Count() > 2)
                                vTime = vTimeParts[0] + ":" + vTimeParts[1];
                        }

                        break;
                    // Layout 6 follows the same 12-hour rules as layout 3 but is month first, as
                    // in layout 5.
                    case 6:
                        resAnalyseDateCell = 6;
                        string val1 = "";
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            val1 = DateTime.FromOADate(ToolsShare.Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("MM/dd/yyyy hh:mm tt");
                        }
                        else
                        {
                            val1 = item[_ListExcelCells["DATE_CELL"]];
                        }
                        val1 = val1.Replace('-', '/');
                        string[] valParts1 = val1.Trim().Split(' ');
                        vDate = valParts1[0];
                        string[] v20061 = vDate.Split('/');
                        vDate = (ToolsShare.Nvl(v20061[2], 0) * 100 + ToolsShare.Nvl(v20061[0], 0)) * 100 + ToolsShare.Nvl(v20061[1], 1) + "";
                        if (ToolsShare.Nvl(valParts1[2], "").ToUpper().Equals("AM") ||
                               ToolsShare.Nvl(valParts1[2], "").ToUpper().Equals("Õ"))
                        {
                            vTime = valParts1[1];
                            if (vTime.Contains("12:"))
                                vTime = vTime.Replace("12:", "0:");
                            if (vTime.Contains("0:00") && ToolsShare.Nvl(vTime, "").Length == 3 ||
                                vTime.Contains("0:0") && ToolsShare.Nvl(vTime, "").Length == 2)
                                vTime = "0:" + ToolsShare.Nvl(100 + TimeToMinutes(vTime), "").Substring(1, 2); //01 = 100 + 1
                            if (vTime.Contains("0:00") && ToolsShare.Nvl(vTime, "").Length == 3)
                                vTime = "0:01";
                        }
                        else
                        {
                            //2:28:27 PM
                            string[] vDate1 = valParts1[1].Split(':');
                            if (ToolsShare.Nvl(vDate1[0], 0) == 12)
                            {
                                vTime = ToolsShare.Nvl(ToolsShare.Nvl(vDate1[0], 0), "") + ":" + vDate1[1];
                            }
                            else
                            {
                                vTime = ToolsShare.Nvl(ToolsShare.Nvl(vDate1[0], 0) + 12, "") + ":" + vDate1[1];
                            }
                        }
                        if (ToolsShare.Nvl(vTime, "").Length > 0)
                        {
                            string[] vTimeParts = vTime.Split(':');
                            if (vTimeParts.Count() > 2)
                                vTime = vTimeParts[0] + ":" + vTimeParts[1];
                        }

                        break;
                    // Layout 7 is year-month-day with a 24-hour clock. Removing the dashes from
                    // the date part yields yyyyMMdd directly.
                    case 7:
                        resAnalyseDateCell = 7;
                        string valx = "";
                        if (Tools.IsDouble(item[_ListExcelCells["DATE_CELL"]]))
                        {
                            valx = DateTime.FromOADate(ToolsShare.Nvl(item[_ListExcelCells["DATE_CELL"]], 0.0)).ToString("yyyy-MM-dd HH:mm");
                        }
                        else
                        {
                            valx = item[_ListExcelCells["DATE_CELL"]];
                        }
                        string[] valxParts = valx.Trim().Split(' ');
                        vDate = valxParts[0];
                        vDate = vDate.Replace("-", "");
                        vTime = valxParts[1];
                        break;
                    // With no matching layout nothing is assigned, and ReadExcel and ListOutOut
                    // treat the resulting null date as a format error.
                    default:
                        break;
                }

            }
            catch (Exception)
            {

                throw;
            }


        }




        /// <summary>
        /// وضع النوبة الاقرب لوقت الخروج باعتبار ان الموظف خرج في النوبة هذه
        /// </summary>
        private HrShifts GetNearestShiftOut(string vTime, HrEmpShifts_O vEmpShift)
        {
            // Picks the shift among the primary, second and third whose end time is nearest the
            // punch, measured in minutes by TimeToMinutes. For example, with end times 17:00 and
            // 22:00, a punch at 21:30 gives 270 and 30, so the second shift is chosen.
            try
            {
                int m0Diff = 0, m1Diff = 0, m2Diff = 0;

                // A missing second or third shift gets a 9999-minute distance, which no real
                // difference within a day reaches, so it is never chosen.
                if (vEmpShift.HrShifts2 == null) m1Diff = 9999;
                if (vEmpShift.HrShifts3 == null) m2Diff = 9999;

                // Plain absolute difference with no wrap past midnight: end 00:10 and punch 23:50
                // are 1420 minutes apart.
                m0Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts.To_Time1) - TimeToMinutes(vTime));
                if (vEmpShift.HrShifts2 != null)
                    m1Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts2.To_Time1) - TimeToMinutes(vTime));
                if (vEmpShift.HrShifts3 != null)
                    m2Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts3.To_Time1) - TimeToMinutes(vTime));

                // Ties go to the primary shift first, then to the second.
                if (m0Diff <= m1Diff && m0Diff <= m2Diff)
                    return vEmpShift.HrShifts;
                else if (m1Diff <= m0Diff && m1Diff <= m2Diff)
                    return vEmpShift.HrShifts2;
                else if (m2Diff <= m0Diff && m2Diff <= m1Diff)
                    return vEmpShift.HrShifts3;
                else
                    return vEmpShift.HrShifts;
            }
            catch (Exception)
            {
                // Any exception while reading the shift times falls back to the primary shift.
                return vEmpShift.HrShifts;
            }
        }
        private HrShifts GetNearestShift(string vTime, HrEmpShifts_O vEmpShift)
        {
            try
            {
                int m0Diff = 0, m1Diff = 0, m2Diff = 0;

                if (vEmpShift.HrShifts2 == null) m1Diff = 9999;
                if (vEmpShift.HrShifts3 == null) m2Diff = 9999;

                m0Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts.From_Time1) - TimeToMinutes(vTime));
                if (vEmpShift.HrShifts2 != null)
                    m1Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts2.From_Time1) - TimeToMinutes(vTime));
                if (vEmpShift.HrShifts3 != null)
                    m2Diff = Math.Abs(TimeToMinutes(vEmpShift.HrShifts3.From_Time1) - TimeToMinutes(vTime));

                if (m0Diff <= m1Diff && m0Diff <= m2Diff)
                    return vEmpShift.HrShifts;
                else if (m1Diff <= m0Diff && m1Diff <= m2Diff)
                    return vEmpShift.HrShifts2;
                else if (m2Diff <= m0Diff && m2Diff <= m1Diff)
                    return vEmpShift.HrShifts3;
                else
                    return vEmpShift.HrShifts;
            }
            catch (Exception)
            {
                return vEmpShift.HrShifts;
            }
        }
    }
}
