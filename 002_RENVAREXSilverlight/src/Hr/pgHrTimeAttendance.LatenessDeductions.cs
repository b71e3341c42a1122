/*
 * Works out how late an employee arrived or how early they left on a work day, and turns that into
 * a deduction record. Late_Deduct reads the lateness settings and calls AddToLateAbsent, which
 * fills an HrVacations_O for the work date and puts it into the page's _ListVacLates through
 * AddToVac. AddToHurry does the same for early departures and uses _ListVacHurrys. AddToVac keeps
 * at most one entry per employee and date string in each list it adds to. Other helpers format
 * minutes as h:mm, decide whether a date is a holiday or weekly day off, find an employee's salary
 * amount for a date, and count filled punch fields.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using System.Linq;
using System.Globalization;

using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;



using RENVAREX.Entities;

using SilverFlow.Controls;

using RENVAREX.Entities.HR;
using RENVAREX.Entities.PR;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.UI.Lng;

namespace RENVAREX.Silverlight.Hr
{
    public partial class pgHrTimeAttendance : Page
    {
        /// <summary>
        /// حساب تأخر الموظف بالدقائق
        /// </summary>
        string CalcWorkLateHours2(HrWorkingDays_O workDay)
        {
            // في حالة دخوله او خروجه خطأ
            if (TimeToMinutes(workDay.From_Time1) == 0 || TimeToMinutes(workDay.To_Time1) == 0)
            {
                // A punch that converts to zero minutes counts as an erroneous entry, so no
                // lateness is charged for the day.
                return "0:0";
            }

            int vRetVal = 0;
            // حساب تأخر الدخول
            string vTimeBi = "";
            // If either punch is null, the total stays 0 and the method returns "0:00".
            if (workDay.From_Time1 != null && workDay.To_Time1 != null)
            {
                // Without a shift there is nothing to measure against, so the result is an empty
                // string rather than "0:0". Callers have to handle both forms.
                if (workDay.HrShifts == null)
                {
                    return "";
                }

                // الفترة الأولى
                vTimeBi = FindTimeFrom1(workDay.From_Time1, workDay.HrShifts.From_Time1.ToString(), workDay.HrShifts);
                // The minutes late are the arrival time returned by FindTimeFrom1 minus the shift
                // start. An early arrival gives a negative value, which the next line clamps to
                // zero so it cannot cancel out an early departure.
                vRetVal = TimeToMinutes(vTimeBi) - TimeToMinutes(workDay.HrShifts.From_Time1);

                vRetVal = vRetVal < 0 ? 0 : vRetVal;

                // الفترة الأخيرة
                vTimeBi = FindTimeTo1(workDay.To_Time1, workDay.HrShifts.To_Time1.ToString(), workDay.HrShifts);
                // The minutes left early are the shift end minus the departure time returned by
                // FindTimeTo1. For example, an arrival 20 minutes after the shift start plus a
                // departure 15 minutes before the shift end gives 35, which is returned as "0:35".
                double xRetVal = TimeToMinutes(workDay.HrShifts.To_Time1) - TimeToMinutes(vTimeBi);
                vRetVal += (int)(xRetVal < 0 ? 0 : xRetVal);
            }

            return MinutesToTime(vRetVal);
        }

        /// <summary>
        /// Always returns 0, whatever day is passed in.
        /// </summary>
        private int FindeNumberOfPunishById(HrWorkingDays_O vWorkDay)
        {
            return 0;
        }
        
        /// <summary>
        /// Late_Type_Num picks where the deduction goes: 2 is salary (absence), 1 is balance
        /// (leave), 3 is balance if enough remains and salary otherwise, and 4 is the actual late
        /// time. Late_Equal_Num picks a constant value (2) or a multiple (1). Any other combination
        /// adds no record.
        /// </summary>
        private void Late_Deduct(HrWorkingDays_O vWorkDay, HrLateSetting_O xHrLateSetting)
        {            
            if (xHrLateSetting.Late_Type_Num.Nvl(0) == 2)           // الراتب
            {
                if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 2)          // ثابت
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "CONSTANT", "ABSENT");                    
                }
                else if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 1)    // ضعف
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "MULTIPLE", "ABSENT");                    
                }
            }
            else if (xHrLateSetting.Late_Type_Num.Nvl(0) == 1)      // الرصيد
            {
                if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 2)          // ثابت
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "CONSTANT", "VAC");                                        
                }
                else if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 1)    // ضعف
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "MULTIPLE", "VAC");
                }
            }
            else if (xHrLateSetting.Late_Type_Num.Nvl(0) == 3)      // الراتب او الرصيد
            {
                // Passes 0 extra days, so it checks the current balance only and does not subtract
                // this deduction first.
                string vVacAbsent = GetVactionBalance(vWorkDay.Emp_Id, 0);         // التأكد من أن الموظف لديه رصيد كافي للاستقطاع
                if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 2)          // ثابت
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "CONSTANT", vVacAbsent);
                }
                else if (xHrLateSetting.Late_Equal_Num.Nvl(0) == 1)    // ضعف
                {
                    AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "MULTIPLE", vVacAbsent);
                }
            }
            else if (xHrLateSetting.Late_Type_Num.Nvl(0) == 4)      // حسب ساعات التأخير
            {
                // Ignores Late_Equal_Num and charges in proportion to the late minutes, as a
                // record of the late type.
                AddToLateAbsent(xHrLateSetting.Late_Equal_Value, vWorkDay, "LATE", "LATE");
            }
        }

        /// <summary>
        /// Returns "VAC" when the employee's BAL minus VAC minus vVac is zero or more, and "ABSENT"
        /// otherwise. Only the first dictionary whose EMP_ID matches is considered.
        /// </summary>
        private string GetVactionBalance(decimal? emp_Id, double vVac)
        {            
            foreach(Dictionary<string, string> xDic in _ListVactionBalance)
            {
                if (xDic["EMP_ID"].Nvl(decimal.Zero) == emp_Id)
                {
                    if (xDic["BAL"].Nvl(0.0) - xDic["VAC"].Nvl(0.0) - vVac >= 0)
                    {
                        return "VAC";
                    }
                    else
                    {
                        return "ABSENT";
                    }
                }
            }
            
            // An employee with no balance row is treated as having enough balance.
            return "VAC";
        }
       
        private void AddToLateAbsent(double? late_Equal_Value, HrWorkingDays_O vWorkDay, string vMultiple, string vVacAbsent)
        {
            // These are the vacation type ids written to Vac_Type_Id for the absence, late and
            // leave outcomes.
            int VACTYPE_ABSENCE = 5;
            int VACTYPE_LATE = 16;
            int VACTYPE_LEAVE = 3;

            string vValue = "تأخير";

            HrVacations_O xHrVac = new HrVacations_O();
            xHrVac.Emp_Id = vWorkDay.Emp_Id;
            xHrVac.Emp_Num = vWorkDay.Emp_Num;
            xHrVac.Emp_Name_A = vWorkDay.Emp_Name_A;

            xHrVac.Vac_Date_From = vWorkDay.Work_Date;
            xHrVac.Vac_Date_To = vWorkDay.Work_Date;
            try
            {
                // The time range is filled only when the shift has a non-blank start time. Any
                // exception in this block is swallowed, which leaves the times unset but still
                // creates the record.
                if (vWorkDay.HrShifts != null && vWorkDay.HrShifts.From_Time1.Nvl("").Trim().Length > 0)
                {
                    // Arriving after the shift start records the span from the shift start to the
                    // arrival time.
                    if (TimeToMinutes(vWorkDay.From_Time1) > TimeToMinutes(vWorkDay.HrShifts.From_Time1))
                    {
                        xHrVac.Vac_From_Time = vWorkDay.HrShifts.From_Time1;
                        xHrVac.Vac_To_Time = vWorkDay.From_Time1; 
                    }
                    else
                    {
                        // Otherwise the day is treated as an early departure, and the note's
                        // wording changes to match.
                        vValue = "تعجيل";
                        
                        // Uses the last filled punch-out period (3, then 2, then 1) and pairs it
                        // with the same period's shift end.
                        if (vWorkDay.To_Time3.Nvl("").Length > 0)
                        {
                            xHrVac.Vac_From_Time = vWorkDay.To_Time3;
                            xHrVac.Vac_To_Time = vWorkDay.HrShifts.To_Time3.Nvl("");
                        }
                        else if (vWorkDay.To_Time2.Nvl("").Length > 0)
                        {
                            xHrVac.Vac_From_Time = vWorkDay.To_Time2;
                            xHrVac.Vac_To_Time = vWorkDay.HrShifts.To_Time2.Nvl("");
                        }
                        else
                        {
                            xHrVac.Vac_From_Time = vWorkDay.To_Time1;
                            
                            xHrVac.Vac_To_Time = vWorkDay.HrShifts.To_Time1.Nvl("");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

            xHrVac.Vac_Minute = "";
            // Vac_Hour copies Late_Hours as the text it is. Vac_Minute is left blank.
            xHrVac.Vac_Hour = vWorkDay.Late_Hours.Nvl("");

            // ABSENT maps to type 5 and LATE to type 16. Any other value, including "VAC", maps to
            // leave type 3.
            if (vVacAbsent.Equals("ABSENT"))
            {
                xHrVac.Vac_Type_Id = VACTYPE_ABSENCE;
                xHrVac.Vac_Notes = ("غياب بدل " + vValue + " من ساعة الدوام");
            }
            else if (vVacAbsent.Equals("LATE"))
            {
                xHrVac.Vac_Type_Id = VACTYPE_LATE;
                xHrVac.Vac_Notes = (vValue + " من ساعة الدوام");
            }
            else
            {
                xHrVac.Vac_Type_Id = VACTYPE_LEAVE;
                xHrVac.Vac_Notes = (" مغادرة بدل " + vValue + " من ساعة الدوام");                
            }

            // The late minutes are read from the stored Late_Hours, not from the time range set
            // above.
            int vLateByMinute = TimeToMinutes(vWorkDay.Late_Hours);
            if (vMultiple.Equals("CONSTANT"))                           // قيمة ثابتة
            {
                xHrVac.Vac_Days = Math.Round(late_Equal_Value.Nvl(decimal.Zero), 3);
            }
            else if (vMultiple.Equals("MULTIPLE"))                 // ضعف الساعة
            {
                // A multiple of the late time, as a fraction of the shift's working minutes. For
                // example, factor 2 with 90 late minutes and 480 work minutes gives 2*90/480 =
                // 0.375 days. HrShifts must be non-null here because this line is outside the try
                // block.
                xHrVac.Vac_Days = Math.Round(((late_Equal_Value.Nvl(decimal.Zero) * vLateByMinute.Nvl(decimal.Zero)) / TimeToMinutes(vWorkDay.HrShifts.Work_Hours).Nvl(decimal.Zero)), 3);                
            }
            else if (vMultiple.Equals("LATE"))                 // بقدر التأخر
            {
                // The late minutes alone as a fraction of the shift's working minutes. For
                // example, 120/480 gives 0.25.
                xHrVac.Vac_Days = Math.Round((vLateByMinute.Nvl(decimal.Zero) / TimeToMinutes(vWorkDay.HrShifts.Work_Hours).Nvl(decimal.Zero)), 3);
            }
            xHrVac.Vac_Source = "TIME_ATTENDANCE_LATE";
           
            // Replaces or adds the employee's entry for this date in the late list.
            AddToVac(_ListVacLates, xHrVac);
        }

        /// <summary>
        /// إضافة إلى إجازات من نوع تأخير أو تعجيل
        /// </summary>
        private void AddToVac(ObservableCollection<HrVacations_O> vListVac, HrVacations_O xHrVacations)
        {
            if (vListVac == null)
            {
                vListVac = new ObservableCollection<HrVacations_O>();
            }

            bool vIsFound = false;
            foreach (HrVacations_O xInVac in vListVac)
            {
                // A match needs the same Vac_Date_From string and the same Emp_Id. Only the first
                // match is used.
                if (xInVac.Vac_Date_From.Nvl("").Equals(xHrVacations.Vac_Date_From.Nvl("")) && (xInVac.Emp_Id == xHrVacations.Emp_Id.Nvl(decimal.Zero)) )
                {
                    // On a match, the existing entry and the new record are passed to
                    // Tools.CopyEntity instead of adding a second entry.
                    Tools.CopyEntity<HrVacations_O>(xInVac, xHrVacations);

                    vIsFound = true;
                    break;
                }
            }

            if (!vIsFound)
            {
                // A new record is added only when no entry exists for that employee and date.
                vListVac.Add(xHrVacations);
            }
        }

        private void AddToHurry(HrWorkingDays_O vWorkDay)
        {
            // Early departures are stored under vacation type 17.
            int VACTYPE_HURRY = 17;         // تعجيل
           
            HrVacations_O xHrVac = new HrVacations_O();
            xHrVac.Emp_Id = vWorkDay.Emp_Id;
            xHrVac.Emp_Num = vWorkDay.Emp_Num;
            xHrVac.Emp_Name_A = vWorkDay.Emp_Name_A;

            xHrVac.Vac_Date_From = vWorkDay.Work_Date;
            xHrVac.Vac_Date_To = vWorkDay.Work_Date;
            // The range runs from the first punch-out to the shift end. If reading the shift
            // throws, the empty catch leaves Vac_To_Time unset.
            xHrVac.Vac_From_Time = vWorkDay.To_Time1;
            try
            {
                xHrVac.Vac_To_Time = vWorkDay.HrShifts.To_Time1;
            }
            catch
            {
            }
            xHrVac.Vac_Minute = "";
            xHrVac.Vac_Hour = vWorkDay.Hurry_Hours.Nvl("");
            xHrVac.Vac_Type_Id = VACTYPE_HURRY;
            xHrVac.Vac_Notes = ("تعجيل من ساعة الدوام");

            int vHurryByMinute = TimeToMinutes(vWorkDay.Hurry_Hours);

            // The hurry minutes as a fraction of the shift's working minutes, rounded to 3 places.
            // For example, 45/480 = 0.09375 becomes 0.094.
            xHrVac.Vac_Days = Math.Round(((vHurryByMinute.Nvl(decimal.Zero) / TimeToMinutes(vWorkDay.HrShifts.Work_Hours).Nvl(decimal.Zero)).Nvl(decimal.Zero)), 3);
            xHrVac.Vac_Source = "TIME_ATTENDANCE_HURRY";
            
            // Uses the same per-employee, per-date upsert as late records, but into
            // _ListVacHurrys.
            AddToVac(_ListVacHurrys, xHrVac);
        }

        string MinutesToTime(int vDiff)
        {            
            // A negative total is shown as "0:0". A zero total goes on and becomes "0:00".
            if (vDiff < 0)
            {
                return "0:0";
            }

            int vSecond = 0;
            int vHour = vDiff / 60;
            // vSecond holds the leftover minutes after the whole hours.
            vSecond = vDiff % 60;

            // Adding 100 and taking two characters pads the minutes to two digits. For example, 65
            // gives 1 and 5, then "105" becomes "05", so the result is "1:05".
            return vHour + ":" + (vSecond + 100).ToString().Substring(1, 2);
        }

        /// <summary>
        /// vDate must be in yyyyMMdd form. A date listed in _ListHolydays is a holiday. Otherwise
        /// the weekly days off decide, taken from the employee's shift when one is given and from
        /// _VacationWeek when it is not.
        /// </summary>
        bool IsItHolyday(string vDate, HrEmpShifts_O xHrEmpShifts)
        {
            // When the holiday list is null, the method returns false before the weekly days off
            // are checked.
            if (_ListHolydays == null)
            {
                return false;
            }

            foreach (HrHolyday xHolyday in _ListHolydays)
            {
                // Only the stored date is trimmed, so vDate must match it exactly.
                if (xHolyday.Hd_Date.Trim().Equals(vDate))
                {
                    return true;
                }
            }

            DateTime d1;
            HrVacationWeekShift xWeekShift = null;
            if (xHrEmpShifts != null)
            {
                xWeekShift = GetVacationWeekShift(xHrEmpShifts.Shift_Id, _ListHrVacationWeekShift);
            }

            // A date that cannot be parsed is never a day off.
            if (DateTime.TryParseExact(vDate, "yyyyMMdd", CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d1))
            {

                // With no employee shift, the page-wide _VacationWeek flags ending in 2 apply.
                if (xHrEmpShifts == null)
                {
                    switch (d1.DayOfWeek.ToString().ToUpper())
                    {
                        case "FRIDAY":
                            if (_VacationWeek.Friday2)
                            {
                                return true;
                            }
                            break;

                        case "SATURDAY":
                            if (_VacationWeek.Saturday2)
                            {
                                return true;
                            }
                            break;
                        case "SUNDAY":
                            if (_VacationWeek.Sunday2)
                            {
                                return true;
                            }
                            break;
                        case "MONDAY":
                            if (_VacationWeek.Monday2)
                            {
                                return true;
                            }
                            break;
                        case "TUESDAY":
                            if (_VacationWeek.Tuesday2)
                            {
                                return true;
                            }
                            break;
                        case "WEDNESDAY":
                            if (_VacationWeek.Wednesday2)
                            {
                                return true;
                            }
                            break;
                        case "THURSDAY":
                            if (_VacationWeek.Thursday2)
                            {
                                return true;
                            }
                            break;
                    }
                }
                else
                {
                    // A shift with no weekly-vacation definition has no weekly days off.
                    if (xWeekShift == null)
                    {
                        return false;
                    }

                    switch (d1.DayOfWeek.ToString().ToUpper())
                    {
                        case "FRIDAY":
                            // A day counts as off only when its shift flag equals 1.
                            if (xWeekShift.Friday == 1)
                            {
                                return true;
                            }
                            break;

                        case "SATURDAY":
                            if (xWeekShift.Saturday == 1)
                            {
                                return true;
                            }
                            break;
                        case "SUNDAY":
                            if (xWeekShift.Sunday == 1)
                            {
                                return true;
                            }
                            break;
                        case "MONDAY":
                            if (xWeekShift.Monday == 1)
                            {
                                return true;
                            }
                            break;
                        case "TUESDAY":
                            if (xWeekShift.Tuesday == 1)
                            {
                                return true;
                            }
                            break;
                        case "WEDNESDAY":
                            if (xWeekShift.Wednesday == 1)
                            {
                                return true;
                            }
                            break;
                        case "THURSDAY":
                            if (xWeekShift.Thursday == 1)
                            {
                                return true;
                            }
                            break;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the Amount of the first salary transaction for the employee whose date range
        /// covers vDate. It returns 0 when nothing matches or an exception occurs.
        /// </summary>
        private double FindBasicSalary(decimal? empId, string vDate)
        {
            try
            {
                foreach (PrSalariesTransactions st in _ListSalariesTransactions.Where(st => st.Emp_Id == empId))
                {
                    // Dates are compared as strings, which gives the right order only if both
                    // sides use the same fixed-width format. A null Date_To is replaced by vDate,
                    // so the range has no end.
                    if (st.Date_From.Trim().CompareTo(vDate) <= 0 && st.Date_To.Nvl(vDate).Trim().CompareTo(vDate) >= 0)
                    {
                        return st.Amount.Nvl(0.0);
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Counts how many of the six punch fields are non-blank, giving a value from 0 to 6.
        /// </summary>
        int CalcTimeNum(HrWorkingDays_O workDay)
        {
            int vRet = 0;
            if (workDay.From_Time1.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }
            if (workDay.To_Time1.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }
            if (workDay.From_Time2.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }
            if (workDay.To_Time2.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }
            if (workDay.From_Time3.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }
            if (workDay.To_Time3.Nvl("").Trim().Length != 0)
            {
                vRet++;
            }

            return vRet;
        }

        /// <summary>
        /// Hands the re-sorting of the grid to DgOrderBy.
        /// </summary>
        private void rbOrderBy2_Click(object sender, RoutedEventArgs e)
        {
            DgOrderBy();
        }
    }
}
