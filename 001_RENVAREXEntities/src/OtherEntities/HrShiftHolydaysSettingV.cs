/*
 * Extends HrShiftHolydaysSetting with an employee id, a shift date, from and to times, and a
 * day-off value. One object therefore carries both the base setting and per-employee, per-date
 * details. Each setter goes through the inherited SetProperty with its name literal.
 */
using System;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.HR;


namespace RENVAREX.Entities.OtherEntities
{
    public class HrShiftHolydaysSettingV : HrShiftHolydaysSetting
    {

        #region EmpId Property
        private Decimal? _EmpId;
        public Decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }
        #endregion

        #region ShiftDate Property
        private String _ShiftDate;
        public String Shift_Date
        {
            get { return _ShiftDate; }
            set { SetProperty(ref _ShiftDate, value, "Shift_Date"); }
        }
        #endregion

        #region TimeFrom Property
        /// <summary>
        /// Time_From and Time_To are strings, so no check here makes the end come after the start.
        /// </summary>
        private String _TimeFrom;
        public String Time_From
        {
            get { return _TimeFrom; }
            set { SetProperty(ref _TimeFrom, value, "Time_From"); }
        }
        #endregion

        #region TimeTo Property
        private String _TimeTo;
        public String Time_To
        {
            get { return _TimeTo; }
            set { SetProperty(ref _TimeTo, value, "Time_To"); }
        }
        #endregion

        #region DayOff Property
        /// <summary>
        /// Day_Off is an int?, not a bool, so null, 0 and any other integer are distinct stored
        /// states; none is interpreted here.
        /// </summary>
        private Int32? _DayOff;
        public Int32? Day_Off
        {
            get { return _DayOff; }
            set { SetProperty(ref _DayOff, value, "Day_Off"); }
        }
        #endregion
    }
}
