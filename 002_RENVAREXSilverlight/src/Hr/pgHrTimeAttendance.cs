/*
 * Recalculates one employee's daily attendance record for the time-attendance page and writes
 * every result back into the HrWorkingDays_O it is given. CalcWorkday resolves the day's shift,
 * snaps arrivals near the shift start, and adds approved hourly leave to the worked spans. From
 * that total it derives overtime, late and early-leave times and, for one employee type, pay
 * amounts. It reads the page-level lists _ListHrVacationsOriginal, _ListHrVacationWeekShift and
 * _ListHolydays and the chbModifyFlag check box. CalcWorkLateHours reads Work_Hours_Calc, so
 * CalcWorkday fills that field before calling it. GetLeaving and GetLeavingTime1 match leave rows
 * by employee id and by a leave start date equal to the work date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RENVAREX.Entities.HR;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Silverlight.Hr
{
public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Runs the whole daily calculation in place on workDay. Passing "FROM_CALC" as vFromCalc
        /// turns on arrival snapping even when chbModifyFlag is unchecked, and it also pulls early
        /// arrivals forward to the shift start.
        /// </summary>
        private void CalcWorkday(HrWorkingDays_O workDay, string vFromCalc)
        {
            int EMP_TYPE_CONTRACT = 5;
            // Rows without an employee id are left untouched, because every lookup below is keyed
            // on Emp_Id.
            if (ToolsShare.Nvl(workDay.Emp_Id, 0m) == 0)
            {
                return;
            }
            try
            {

                // Removes the note that this method writes further down, so a rerun does not keep
                // a stale note; the note is written again only if lateness remains and leave
                // minutes exist.
                if (ToolsShare.Nvl(workDay.Notes2, "").Contains("هناك مغادرة خاصة او رسمية تم اضافتها للدوام وخصمها من التأخير"))
                {
                    workDay.Notes2 = "";
                }
                // The employee's shift assignment is looked up even when a shift is already
                // stored, because its Auto_Shift_Flag is needed below.
                var empShift = FindEmpShift(ToolsShare.Date_To_Char(workDay.Work_Date), ToolsShare.Nvl(workDay.Emp_Id, 0m));
                // Shift resolution runs only while no Shift_Id is stored. A row that already has a
                // Shift_Id must already carry HrShifts, since HrShifts is dereferenced right after
                // this block.
                if (ToolsShare.Nvl(workDay.Shift_Id, 0) == 0)
                {
                    // Captured before the assignment below, which would otherwise hide whether
                    // HrShifts was null on entry.
                    bool noPresetShift = workDay.HrShifts == null;
                    if (workDay.HrShifts == null)
                        workDay.HrShifts = FindEmpShift(ToolsShare.Date_To_Char(workDay.Work_Date), ToolsShare.Nvl(workDay.Emp_Id, 0m)).HrShifts;//الوردية الافتراضية

                    // On auto-shift employees, the nearest shift is taken only when HrShifts was
                    // null on entry.
                    if (Convert.ToInt32(workDay.HrShifts.Calc_Work_Hours_Flag) != 1 && Convert.ToInt32(empShift.Auto_Shift_Flag) == 1)
                    {
                        if (noPresetShift)
                            workDay.HrShifts = GetNearestShift(workDay.From_Time1, empShift);
                    }
                    // Storing the id makes later runs on this row skip the shift lookup and keep
                    // the chosen shift.
                    workDay.Shift_Id = workDay.HrShifts.Shift_Id;
                }

                HrVacationWeekShift weekShift = GetVacationWeekShift(workDay.HrShifts.Shift_Id,
                                                         _ListHrVacationWeekShift);
                // A missing week-holiday setup only shows a message; the calculation goes on and
                // passes the null weekShift to the holiday test and to FindOTRate.
                if (weekShift == null)
                {
                    MessageBox.Show(RENVAREXMessages.The_Week_Holyday_Not_Defined_for_The_Shift);
                }
                bool isHolyday = IsHolydayVacWeekShift(workDay.Emp_Id, Tools.CharToDataTime(workDay.Work_Date), weekShift,
                                                       _ListHolydays);//true == الجمعة + العطلة الرسمية معال 

                workDay.Work_Hours = workDay.HrShifts.Work_Hours;
                // Snapping applies only to shifts with Att_Time equal to 1.
                if (Convert.ToInt32(workDay.HrShifts.Att_Time) == 1 && (chbModifyFlag.IsChecked == true || vFromCalc.Equals("FROM_CALC")))
                {
                    if (TimeToMinutes(ToolsShare.Nvl(workDay.From_Time1, "")) > TimeToMinutes(ToolsShare.Nvl(workDay.HrShifts.From_Time1, "")))
                    {
                        // Late arrivals within the shift's allowance are treated as on time.
                        // Example: shift start 08:00, allowance 10, arrival 08:07 gives a
                        // difference of 7, which is at most 10, so From_Time1 becomes 08:00; an
                        // arrival at 08:15 is kept.
                        if (TimeToMinutes(ToolsShare.Nvl(workDay.From_Time1, "")) - TimeToMinutes(ToolsShare.Nvl(workDay.HrShifts.From_Time1, "")) <= ToolsShare.Nvl(workDay.HrShifts.From_Time_Allowing1, 0))
                        {
                            workDay.From_Time1 = workDay.HrShifts.From_Time1;
                        }
                    }
                    // Under FROM_CALC an early arrival is also moved to the shift start, so
                    // minutes before the shift do not count as worked time.
                    if (vFromCalc.Equals("FROM_CALC") && TimeToMinutes(ToolsShare.Nvl(workDay.From_Time1, "")) < TimeToMinutes(ToolsShare.Nvl(workDay.HrShifts.From_Time1, "")))
                    {
                        workDay.From_Time1 = workDay.HrShifts.From_Time1;
                    } 
                }
                //حساب ساعات الدوام 
                int minLeaving = 0;
                int minLeaving2 = 0;
                string time1 = "";
                string time2 = "";
                string time3 = "";
                if (!ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
                {
                    // Hourly leave minutes are added to worked time only on shifts without
                    // Fix_Late_Hurry; on those shifts minLeaving stays 0.
                    minLeaving = GetLeaving(workDay);
                }
                // Keeps the leave-only minutes before the span sums are added, for the note
                // written in the late branch.
                minLeaving2 = minLeaving;

                // Each span is measured from the entry on Work_Date to the exit on Exit_Date, so
                // the exit date of a span that crosses midnight is taken into account.
                time1 = CalculateTimeWDate(workDay.From_Time1, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time1, ToolsShare.Date_To_Char(workDay.Exit_Date));
                minLeaving += TimeToMinutes(time1);

                // CalcTimeNum decides how many in/out pairs count: a result of 4 adds the second
                // span, and 6 adds the second and third spans.
                if (CalcTimeNum(workDay) == 4 || CalcTimeNum(workDay) == 6)
                {
                    time2 = CalculateTimeWDate(workDay.From_Time2, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time2, ToolsShare.Date_To_Char(workDay.Exit_Date));
                    minLeaving += TimeToMinutes(time2);
                }
                if (CalcTimeNum(workDay) == 6)
                {
                    time3 = CalculateTimeWDate(workDay.From_Time3, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time3, ToolsShare.Date_To_Char(workDay.Exit_Date));
                    minLeaving += TimeToMinutes(time3);
                }



                workDay.Work_Hours_Calc = MinutesToTime(minLeaving);


                // On a holiday all computed time becomes overtime, and the normal worked hours are
                // reset to "0:0".
                if (isHolyday)
                {
                    workDay.Ot_Hours = workDay.Work_Hours_Calc;
                    workDay.Work_Hours_Calc = "0:0";
                }
                else
                {
                    workDay.Ot_Hours = CalcOTHours(workDay.Work_Hours_Calc, workDay.HrShifts.Work_Hours);

                    // On Fix_Late_Hurry shifts, overtime is replaced by the last recorded exit
                    // minus the last defined shift end. Example: recorded To_Time2 18:30 with no
                    // To_Time3, and shift To_Time2 17:00 with no To_Time3, gives 90 minutes.
                    if (ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
                    {
                        if (TimeToMinutes(workDay.To_Time3) > 0)
                        {
                            if (TimeToMinutes(workDay.HrShifts.To_Time3) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time3) - TimeToMinutes(workDay.HrShifts.To_Time3));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time2) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time3) - TimeToMinutes(workDay.HrShifts.To_Time2));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time1) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time3) - TimeToMinutes(workDay.HrShifts.To_Time1));
                            }
                        }
                        else if (TimeToMinutes(workDay.To_Time2) > 0)
                        {
                            if (TimeToMinutes(workDay.HrShifts.To_Time3) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time2) - TimeToMinutes(workDay.HrShifts.To_Time3));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time2) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time2) - TimeToMinutes(workDay.HrShifts.To_Time2));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time1) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time2) - TimeToMinutes(workDay.HrShifts.To_Time1));
                            }
                        }
                        else if (TimeToMinutes(workDay.To_Time1) > 0)
                        {
                            if (TimeToMinutes(workDay.HrShifts.To_Time3) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time1) - TimeToMinutes(workDay.HrShifts.To_Time3));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time2) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time1) - TimeToMinutes(workDay.HrShifts.To_Time2));
                            }
                            else if (TimeToMinutes(workDay.HrShifts.To_Time1) > 0)
                            {
                                workDay.Ot_Hours = MinutesToTime(TimeToMinutes(workDay.To_Time1) - TimeToMinutes(workDay.HrShifts.To_Time1));
                            }
                        }
                    }
                }
                // Overtime at or under the shift's Ot_Allowing minutes is dropped. Example: 20
                // minutes against an allowance of 30 leaves Ot_Hours empty.
                if (ToolsShare.Nvl(TimeToMinutes(workDay.Ot_Hours), 0) <= ToolsShare.Nvl(workDay.HrShifts.Ot_Allowing, 0))
                {
                    workDay.Ot_Hours = "";
                }
                //ساعات العمل الاضافي ---------------------------------------------------------------------------

                workDay.Ot_Rate = FindOTRate(ToolsShare.Date_To_Char(workDay.Work_Date),
                                      ToolsShare.Nvl(workDay.Emp_Id, 0m),
                                      weekShift);

                // Clears lateness within the arrival allowance; for non-EMP_TYPE_CONTRACT rows
                // lateness is then recomputed below.
                if (TimeToMinutes(workDay.Late_Hours) <= workDay.HrShifts.From_Time_Allowing1)
                {
                    workDay.Late_Hours = "";
                }

                // Pay amounts are calculated only for rows whose employee type id equals
                // EMP_TYPE_CONTRACT (5); all other rows get zero pay at the end.
                if (workDay.Emp_Type_Id == EMP_TYPE_CONTRACT)
                {
                    workDay.Basic_Salary = FindBasicSalary(workDay.Emp_Id, ToolsShare.Date_To_Char(workDay.Work_Date));
                    // Worked time above the shift hours earns no more than the full basic salary.
                    if (TimeToMinutes(workDay.Work_Hours_Calc) > TimeToMinutes(workDay.Work_Hours))
                    {
                        workDay.Basic_Salary_Calc = ToolsShare.Nvl(workDay.Basic_Salary, 0.0);
                    }
                    else
                    {
                        // Pays pro rata by the hour. Example: basic 24.000 and a shift of 8:00
                        // (8.0 hours) give a rate of 3.000 per hour, so 6:00 worked gives 18.000,
                        // rounded to three decimals.
                        workDay.Basic_Salary_Calc = ToolsShare.Nvl(workDay.Basic_Salary, 0.0)
                                                                / (TimeToMinutes(workDay.Work_Hours) / 60.0)
                                                                * (TimeToMinutes(workDay.Work_Hours_Calc) / 60.0);
                        workDay.Basic_Salary_Calc = Math.Round((double)workDay.Basic_Salary_Calc, 3);
                    }

                    // Overtime pay applies the same hourly rate to the Ot_Hours_Calc minutes, and
                    // the total is the rounded sum of both parts.
                    workDay.Ot_Salary = ToolsShare.Nvl(workDay.Basic_Salary, 0.0)
                                               / (TimeToMinutes(workDay.Work_Hours) / 60.0)
                                               * (TimeToMinutes(workDay.Ot_Hours_Calc) / 60.0);
                    workDay.Ot_Salary = Math.Round((double)workDay.Ot_Salary, 3);
                    workDay.Total_Salary = workDay.Basic_Salary_Calc + workDay.Ot_Salary;
                    workDay.Total_Salary = Math.Round((double)workDay.Total_Salary, 3);
                }
                else
                {
                    // No lateness is recorded on holidays.
                    if (isHolyday)
                    {
                        workDay.Late_Hours = "";
                    }
                    else
                    {
                        // Early-leave time is computed only for Fix_Late_Hurry shifts, and a zero
                        // result is stored as an empty string.
                        if (ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
                        {
                            workDay.Hurry_Hours = CalcWorkHurryHours(workDay);
                            if (TimeToMinutes(workDay.Hurry_Hours) == 0)
                            {
                                workDay.Hurry_Hours = "";
                            }
                        }

                        workDay.Late_Hours = CalcWorkLateHours(workDay);
                        // Applies the arrival allowance a second time, to the freshly computed
                        // lateness.
                        if (TimeToMinutes(workDay.Late_Hours) <= workDay.HrShifts.From_Time_Allowing1)
                        {
                            workDay.Late_Hours = "";
                        }

                        if (TimeToMinutes(workDay.Late_Hours) == 0)
                        {
                            workDay.Late_Hours = "";
                        }
                        else if (TimeToMinutes(workDay.Late_Hours) > 0)
                        {
                            // The note is set only when hourly leave minutes were counted for this
                            // day; otherwise it is cleared.
                            workDay.Notes2 = ToolsShare.Nvl(minLeaving2, 0) > 0 ? "هناك مغادرة خاصة او رسمية تم اضافتها للدوام وخصمها من التأخير" : "";
                            // Leave minutes (minLeaving2) were already added to the worked hours
                            // before the span sums, so late time covered by approved hourly
                            // leave is not deducted a second time here.
                            int valLate = TimeToMinutes(workDay.Late_Hours);
                            if (valLate <= 0)
                            {
                                workDay.Late_Hours = "";
                            }
                            else
                            {
                                workDay.Late_Hours = MinutesToTime(valLate);
                            }
                        }
                    }
                    // Non-contract rows carry no pay amounts; they are zeroed so that values from
                    // an earlier run do not remain.
                    workDay.Basic_Salary = 0;
                    workDay.Basic_Salary_Calc = 0;
                    workDay.Ot_Salary = 0;
                    workDay.Total_Salary = 0;
                }
            }

            catch (Exception ex)
            {
                string msg = workDay.Emp_Num;
                // Rethrows the original exception to the caller with its stack trace unchanged.
                throw;
            }
        }

        /// <summary>حساب وقت العودة المبكر </summary>
        private string CalcWorkHurryHours(HrWorkingDays_O workDay)
        {
            // Without a recorded first entry and exit there is no early-leave time; an empty
            // string is returned.
            if (TimeToMinutes(workDay.From_Time1) == 0 || TimeToMinutes(workDay.To_Time1) == 0)
            {
                return "";
            }
            int minLate = 0;
            if (workDay.From_Time1 != null && workDay.To_Time1 != null)
            {
                if (workDay.HrShifts == null)
                {
                    return "";
                }
                // FindTimeTo1 gives the exit time that is counted, based on the recorded exit and
                // the shift end.
                string valTime = FindTimeTo1(workDay.To_Time1,
                                          workDay.HrShifts.To_Time1.ToString(),
                                          workDay.HrShifts);
                // For a shift that crosses midnight but was exited on the same date, the shift end
                // is moved 24 hours ahead, so a 02:00 end is compared as 26:00 against an exit
                // such as 23:30.
                if (workDay.Work_Date.Equals(workDay.Exit_Date) && TimeToMinutes(valTime) <= TimeToMinutes("23:59")
                    && workDay.HrShifts.Cross_Days == 1)
                {
                    string vHory = MinutesToTime(TimeToMinutes(workDay.HrShifts.To_Time1) + TimeToMinutes("24:00"));
                    minLate = TimeToMinutes(vHory) - TimeToMinutes(valTime);
                }
                else
                {
                    minLate = TimeToMinutes(workDay.HrShifts.To_Time1) - TimeToMinutes(valTime);
                }
            }
            if (minLate > 0)
            {
                // Only the first matching type-4 leave on that date is checked; if its end time
                // reaches the shift end, the early leave is excused completely.
                HrVacations vacationEarly = _ListHrVacationsOriginal.Where(x => x.Vac_Type_Id == 4
                                                             &&
                                                             x.Emp_Id == workDay.Emp_Id &&
                                                             (x.Vac_Date_From.Equals(workDay.Work_Date))).
                                        FirstOrDefault();
                if (vacationEarly != null && TimeToMinutes(vacationEarly.Vac_To_Time) >= TimeToMinutes(workDay.HrShifts.To_Time1))
                {
                    minLate = 0;
                }

                // A type-3 leave is tested in the same way, so either leave type that runs to the
                // shift end cancels the early-leave minutes.
                HrVacations vacationDelay = _ListHrVacationsOriginal.Where(x => x.Vac_Type_Id == 3
                                                             &&
                                                             x.Emp_Id == workDay.Emp_Id &&
                                                             (x.Vac_Date_From.Equals(workDay.Work_Date))).
                                        FirstOrDefault();
                if (vacationDelay != null && TimeToMinutes(vacationDelay.Vac_To_Time) >= TimeToMinutes(workDay.HrShifts.To_Time1))
                {
                    minLate = 0;
                }
            }
            if (minLate > 0)
            {
                // Besides returning the value, this also writes Hurry_Hours on the row directly.
                workDay.Hurry_Hours = MinutesToTime(minLate);
            }
            return MinutesToTime(minLate > 0 ? minLate : 0);
        }

        /// <summary>
        /// Sums the minutes of type-3 and type-4 leave rows for this employee that start on the
        /// work date. CalcWorkday adds this sum to the worked hours.
        /// </summary>
        private int GetLeaving(HrWorkingDays_O workDay)
        {
            try
            {
                int leavingMinute = 0;
                List<HrVacations_O> vacations = _ListHrVacationsOriginal.Where(x =>
                                                 (x.Vac_Type_Id == 3 || x.Vac_Type_Id == 4) &&
                                                 (x.Emp_Id == workDay.Emp_Id) &&
                                                 (x.Vac_Date_From.Equals(workDay.Work_Date))
                                                   ).ToList();
                if (vacations == null)
                {
                    return 0;
                }
                else
                {
                    foreach (HrVacations_O vac in vacations)
                    {
                        // Leave rows whose Vac_Source contains TIME_ATTENDANCE_LATE are skipped,
                        // so they are not counted as worked time.
                        if (!ToolsShare.Nvl(vac.Vac_Source, "").Contains("TIME_ATTENDANCE_LATE"))
                        {
                            // Vac_Hour may hold a time such as "1:30" (90 minutes); otherwise it
                            // is whole hours combined with Vac_Minute, for example 1 and 15 giving
                            // 75.
                            leavingMinute += ToolsShare.Nvl(vac.Vac_Hour, "").Contains(":") ? TimeToMinutes(vac.Vac_Hour) : ToolsShare.Nvl(vac.Vac_Hour, 0) * 60 + ToolsShare.Nvl(vac.Vac_Minute, 0);
                        }
                    }
                    return leavingMinute;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the start time of the first matching type-3 or type-4 leave, or "" when there is
        /// none; CalcWorkLateHours treats "" as no leave.
        /// </summary>
        private string GetLeavingTime1(HrWorkingDays_O workDay)
        {
            HrVacations vacations = _ListHrVacationsOriginal.Where(x =>
                                                 (x.Vac_Type_Id == 3 || x.Vac_Type_Id == 4) &&
                                                 (x.Emp_Id == workDay.Emp_Id) &&
                                                 (x.Vac_Date_From.Equals(workDay.Work_Date))
                                                   ).FirstOrDefault();
            if (vacations == null)
            {
                return "";
            }
            else
            {
                return ToolsShare.Nvl(vacations.Vac_From_Time, "");
            }

        }

        /// <summary>
        /// ووقت الخروج المحتسب   وقت الدخول الفعلي (شيئ تحتسب عنده دقيقة التأخير)    حساب  وقت التأخر بين
        /// </summary>
        private string CalcWorkLateHours(HrWorkingDays_O workDay)
        {
            // A missing first entry or exit yields "0:0"; a missing shift yields "" below.
            if (TimeToMinutes(workDay.From_Time1) == 0 || TimeToMinutes(workDay.To_Time1) == 0)
            {
                return "0:0";
            }

            int minLate = 0;
            string valTmeFrom = "";
            if (workDay.From_Time1 != null && workDay.To_Time1 != null)
            {
                if (workDay.HrShifts == null)
                {
                    return "";
                }
                // Lateness starts as the minutes between the shift start and the counted arrival
                // time, with negative values clamped to 0.
                valTmeFrom = FindTimeFrom1(workDay.From_Time1,
                                          workDay.HrShifts.From_Time1.ToString(),
                                          workDay.HrShifts);
                minLate = TimeToMinutes(valTmeFrom) - TimeToMinutes(workDay.HrShifts.From_Time1);
                minLate = minLate < 0 ? 0 : minLate;
                // The early-exit part is added to the lateness only on shifts without
                // Fix_Late_Hurry, using the same cross-midnight adjustment as CalcWorkHurryHours.
                string valTimeTo = FindTimeTo1(workDay.To_Time1,
                                               workDay.HrShifts.To_Time1.ToString(),
                                               workDay.HrShifts);
                int minLate2 = 0;
                if (!ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
                {
                    //من اليوم نفسه + المداومة ليلا
                    if (workDay.Work_Date.Equals(workDay.Exit_Date) && TimeToMinutes(valTimeTo) <= TimeToMinutes("23:59")
                        && workDay.HrShifts.Cross_Days == 1)
                    {
                        string valTo = MinutesToTime(TimeToMinutes(workDay.HrShifts.To_Time1) + TimeToMinutes("24:00"));
                        minLate2 = TimeToMinutes(valTo) - TimeToMinutes(valTimeTo);
                    }
                    else
                    {
                        minLate2 = TimeToMinutes(workDay.HrShifts.To_Time1) - TimeToMinutes(valTimeTo);
                    }
                }
                // Early-exit minutes are clamped at 0 before they are added, so leaving late never
                // reduces the lateness.
                minLate += minLate2 < 0 ? 0 : minLate2;
            }
            if (minLate > 0)
            {
                // If a leave starts before the counted arrival, the leave start is used as the
                // arrival and lateness is recomputed from it. The early-exit part is then
                // recalculated with the same-day formula.
                string leaveTime1 = GetLeavingTime1(workDay);
                if (!leaveTime1.Equals(""))
                {
                    if (TimeToMinutes(leaveTime1) < TimeToMinutes(valTmeFrom))
                    {
                        valTmeFrom = leaveTime1;
                        minLate = TimeToMinutes(valTmeFrom) - TimeToMinutes(workDay.HrShifts.From_Time1);
                        minLate = minLate < 0 ? 0 : minLate;
                        string valTimeTo = FindTimeTo1(workDay.To_Time1,
                                                       workDay.HrShifts.To_Time1.ToString(),
                                                       workDay.HrShifts);
                        int minLate2 = TimeToMinutes(workDay.HrShifts.To_Time1) - TimeToMinutes(valTimeTo);
                        minLate += minLate2 < 0 ? 0 : minLate2;
                    }
                }
            }
            // On shifts without Fix_Late_Hurry, the final lateness becomes the shortfall of the
            // computed worked hours against the shift hours. Example: shift 8:00 and computed 7:40
            // give 20 minutes; 8:00 or more gives 0.
            if (minLate > 0 && !ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
            {
                if (TimeToMinutes(workDay.Work_Hours_Calc) - TimeToMinutes(workDay.HrShifts.Work_Hours) >= 0)
                {
                    minLate = 0;
                }
                else if (TimeToMinutes(workDay.Work_Hours_Calc) - TimeToMinutes(workDay.HrShifts.Work_Hours) < 0)
                {
                    minLate = TimeToMinutes(workDay.HrShifts.Work_Hours) - TimeToMinutes(workDay.Work_Hours_Calc);
                }
            }
            // The minute count is returned through MinutesToTime in the same text form that the
            // other time fields use.
            return MinutesToTime(minLate);
        }
    }
}
