/*
 * Computes one attendance day's worked time, overtime and late time, and pay for hourly employees,
 * writing every result back into the passed record. CalcWorkday2 first settles the day's shift: it
 * keeps the one on the record, or takes the employee's assigned shift, or for auto shifts the
 * nearest one. It then asks GetVacationWeekShift and IsHolydayVacWeekShift whether the date is
 * flagged off for that employee. Next it sums up to three in/out pairs into worked time and
 * derives overtime, and last it fills the salary or late-hour fields. All of this reads the page's
 * shared week-shift, holiday and vacation lists.
 */
using System;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Linq;
using System.Globalization;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.Hr;
using RENVAREX.Entities.HR;
using System.Collections.Generic;
using System.Windows;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// Returns the first week-shift entry whose Shift_Id equals vShiftId, or null when none
        /// matches; if the query throws (for example on a null list), a message box is shown and
        /// null is returned.
        /// </summary>
        private HrVacationWeekShift GetVacationWeekShift(decimal? vShiftId, ObservableCollection<HrVacationWeekShift> vListHrVacationWeekShift)
        {
            try
            {
                return (from x in vListHrVacationWeekShift
                        where x.Shift_Id == vShiftId
                        select x).FirstOrDefault();
            }
            catch (Exception)
            {
                MessageBox.Show("No week shift for shift Id " + ToolsShare.Nvl(vShiftId, 0));
                return null;
            }
        }

        /// <summary>
        /// Tests, in a fixed order, four reasons for flagging the date and returns true on the
        /// first hit: a shift holiday, a holiday-list entry, a covering vacation of a counted type,
        /// then the week shift's weekday flag.
        /// </summary>
        private bool IsHolydayVacWeekShift(decimal? vEmpId, DateTime vDate, HrVacationWeekShift vacationWeekShift,
                                            ObservableCollection<HrHolyday> vListHolydays)
        {

            // Dates are compared as yyyyMMdd strings here and below, so stored dates must use the
            // same eight-digit format to match.
            if (GetShiftHolyday(vEmpId, vDate.Date.ToString("yyyyMMdd")))
            {
                return true;
            }


            // A null list is swapped for an empty one, so the loop simply finds no match.
            if (vListHolydays == null)
            {
                vListHolydays = new ObservableCollection<HrHolyday>();
            }

            // List Holyday 
            foreach (HrHolyday item in vListHolydays)
            {
                // The stored date is trimmed before the exact comparison so surrounding spaces
                // don't prevent a match.
                if (item.Hd_Date.Trim().Equals(vDate.Date.ToString("yyyyMMdd")))
                {
                    return true;
                }
            }

            // List Vacations
            foreach (HrVacations_O _item in _ListHrVacationsOriginal)
            {

                // Only vacation types 1, 2 and 7 to 12 make the day count; every other type is
                // skipped.
                if (!(_item.Vac_Type_Id == 1 || _item.Vac_Type_Id == 2 || _item.Vac_Type_Id == 7 ||
                    _item.Vac_Type_Id == 8 || _item.Vac_Type_Id == 9 || _item.Vac_Type_Id == 10 ||
                    _item.Vac_Type_Id == 11 || _item.Vac_Type_Id == 12))
                {
                    continue;
                }

                if (_item.Emp_Id != vEmpId) continue;
                // The vacation range is inclusive at both ends; plain string comparison orders
                // correctly because yyyyMMdd sorts the same way as the dates it encodes.
                if (_item.Vac_Date_From.CompareTo(vDate.Date.ToString("yyyyMMdd")) > 0) continue;
                if (_item.Vac_Date_To.CompareTo(vDate.Date.ToString("yyyyMMdd")) < 0) continue;

                return true;

            }

            DateTime _myDate;
            // The format-and-parse round trip keeps only the date part; DayOfWeek names are the
            // English enum names whatever the culture, so the upper-cased case labels always line
            // up.
            if (DateTime.TryParseExact(vDate.ToString("yyyyMMdd"), "yyyyMMdd", CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.None, out _myDate))
            {
                switch (_myDate.DayOfWeek.ToString().ToUpper())
                {
                    case ("FRIDAY"):
                        // Only a flag equal to 1 marks the weekday; any other value falls through
                        // to the false result.
                        if (ToolsShare.Nvl(vacationWeekShift.Friday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("SATURDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Saturday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("SUNDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Sunday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("MONDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Monday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("TUESDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Tuesday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("WEDNESDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Wednesday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                    case ("THURSDAY"):
                        if (ToolsShare.Nvl(vacationWeekShift.Thursday, 0) == 1)
                        {
                            return true;
                        }
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Fills Shift_Id, Work_Hours_Calc, Ot_Hours, Ot_Rate and either the salary fields or
        /// Late_Hours for one record; nothing is written for a record without an employee.
        /// </summary>
        private void CalcWorkday2(HrWorkingDays_O workDay, string vFromCalc)
        {

            // Employee type 5 selects the hourly pay branch near the end.
            const int _constWorkingHours = 5;
            if (ToolsShare.Nvl(workDay.Emp_Id, 0M) == 0M) return;
            // The employee's shift is looked up once here; its Auto_Shift_Flag decides whether the
            // nearest shift may replace it.
            var myShift = FindEmpShift(ToolsShare.Date_To_Char(workDay.Work_Date), ToolsShare.Nvl(workDay.Emp_Id, 0));
            // Shift resolution runs only when the record has no Shift_Id; writing Shift_Id back
            // means later runs keep the chosen shift.
            if (ToolsShare.Nvl(workDay.Shift_Id, 0) == 0)
            {
                bool noPresetShift = workDay.HrShifts == null;
                if (workDay.HrShifts == null)
                    workDay.HrShifts = FindEmpShift(ToolsShare.Date_To_Char(workDay.Work_Date), ToolsShare.Nvl(workDay.Emp_Id, 0)).HrShifts;
                // A shift with Calc_Work_Hours_Flag 1 is kept as is; otherwise an auto shift is
                // swapped for the one nearest the first in time, but only if the record came
                // without a preset shift.
                if (workDay.HrShifts != null && workDay.HrShifts.Calc_Work_Hours_Flag == 1)
                {
                }
                else if (myShift.Auto_Shift_Flag == 1)
                {

                    if (noPresetShift)
                        workDay.HrShifts = GetNearestShift(workDay.From_Time1, myShift);
                }
                workDay.Shift_Id = workDay.HrShifts.Shift_Id;
            }

            // Everything from here reads workDay.HrShifts directly, so it must be set on entry or
            // by the block above.
            var _vacationWeekShift = GetVacationWeekShift(workDay.HrShifts.Shift_Id, this._ListHrVacationWeekShift);
            var holydayVacWeekShift = false;
            // With no week-shift entry for the shift, the day is never treated as flagged, even if
            // its date is in the holiday list.
            if (_vacationWeekShift != null)
            {
                holydayVacWeekShift = IsHolydayVacWeekShift(workDay.Emp_Id, Tools.CharToDataTime(workDay.Work_Date), _vacationWeekShift, this._ListHolydays);
            }
            int LeaveMin = 0;
            string FromTime1 = "";
            string FromTime2 = "";
            string FromTime3 = "";
            // Shifts without Fix_Late_Hurry start the worked-minute sum with GetLeaving's minutes;
            // fixed shifts start at zero.
            if (!ToolsShare.NvlIntToBool(workDay.HrShifts.Fix_Late_Hurry, false))
            {
                LeaveMin = GetLeaving(workDay);
            }



            // Each pair's length is computed with the work date for the in time and the exit date
            // for the out time.
            FromTime1 = CalculateTimeWDate(workDay.From_Time1, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time1, ToolsShare.Date_To_Char(workDay.Exit_Date));
            LeaveMin += TimeToMinutes(FromTime1);
            // CalcTimeNum 4 adds the second pair and 6 adds the second and third; any other value
            // counts only the first pair.
            if ((CalcTimeNum(workDay) == 4) || (CalcTimeNum(workDay) == 6))
            {
                FromTime2 = CalculateTimeWDate(workDay.From_Time2, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time2, ToolsShare.Date_To_Char(workDay.Exit_Date));
                LeaveMin += TimeToMinutes(FromTime2);
            }
            if (CalcTimeNum(workDay) == 6)
            {
                FromTime3 = CalculateTimeWDate(workDay.From_Time3, ToolsShare.Date_To_Char(workDay.Work_Date), workDay.To_Time3, ToolsShare.Date_To_Char(workDay.Exit_Date));
                LeaveMin += TimeToMinutes(FromTime3);
            }
            workDay.Work_Hours_Calc = MinutesToTime(LeaveMin);

            // On a flagged day the whole worked time becomes overtime and worked time is reset to
            // "0:0".
            if (holydayVacWeekShift)
            {
                workDay.Ot_Hours = workDay.Work_Hours_Calc;
                workDay.Work_Hours_Calc = "0:0";
            }
            else
            {
                workDay.Ot_Hours = CalcOTHours(workDay.Work_Hours_Calc, workDay.HrShifts.Work_Hours);
                // For fixed late/hurry shifts overtime is replaced by last recorded out time minus
                // the shift's last scheduled end, each searched from slot 3 down to 1; e.g. out
                // 18:30 against end 17:00 gives 1110 - 1020 = 90 minutes. Leaving early gives a
                // negative difference, passed on as is, and with no out or end time the
                // CalcOTHours value stays.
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



            // The week-shift entry passed here may be null when the shift has none.
            workDay.Ot_Rate = FindOTRate(ToolsShare.Date_To_Char(workDay.Work_Date), ToolsShare.Nvl(workDay.Emp_Id, 0), _vacationWeekShift);

            if (workDay.Emp_Type_Id == _constWorkingHours)
            {
                workDay.Basic_Salary = FindBasicSalary(workDay.Emp_Id, ToolsShare.Date_To_Char(workDay.Work_Date));
                // Worked time above the record's Work_Hours earns the full basic salary; otherwise
                // it is prorated, e.g. salary 40, Work_Hours 8:00, worked 6:00 gives 40 / 8 * 6 =
                // 30.
                if (TimeToMinutes(workDay.Work_Hours_Calc) > TimeToMinutes(workDay.Work_Hours))
                {
                    workDay.Basic_Salary_Calc = ToolsShare.Nvl(workDay.Basic_Salary, 0.0);
                }
                else
                {
                    workDay.Basic_Salary_Calc = ((ToolsShare.Nvl(workDay.Basic_Salary, 0.0)) / (TimeToMinutes(workDay.Work_Hours) / 60.0)) * (TimeToMinutes(workDay.Work_Hours_Calc) / 60.0);
                    workDay.Basic_Salary_Calc = Math.Round((double)workDay.Basic_Salary_Calc, 3);
                }
                // Overtime pay uses the same hourly rate from Ot_Hours_Calc, e.g. 40 / 8 = 5 per
                // hour times 1.5 hours gives 7.5; each amount is rounded to three decimals.
                workDay.Ot_Salary = ((ToolsShare.Nvl(workDay.Basic_Salary, 0.0)) / (TimeToMinutes(workDay.Work_Hours) / 60.0)) * (TimeToMinutes(workDay.Ot_Hours_Calc) / 60.0);
                workDay.Ot_Salary = Math.Round((double)workDay.Ot_Salary, 3);
                workDay.Total_Salary = workDay.Basic_Salary_Calc + workDay.Ot_Salary;
                workDay.Total_Salary = Math.Round((double)workDay.Total_Salary, 3);
            }
            else
            {
                // Other employee types get no pay here: late hours are blank on flagged days, else
                // computed by CalcWorkLateHours2, and all salary fields are zeroed.
                if (holydayVacWeekShift)
                {
                    workDay.Late_Hours = "";
                }
                else
                {
                    workDay.Late_Hours = CalcWorkLateHours2(workDay);
                }
                workDay.Basic_Salary = 0;
                workDay.Basic_Salary_Calc = 0;
                workDay.Ot_Salary = 0;
                workDay.Total_Salary = 0;
            }
        }
    }
}
