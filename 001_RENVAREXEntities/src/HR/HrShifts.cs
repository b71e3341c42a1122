/*
 * Holds the fields of one HrShifts row as bindable properties. These are a decimal? Shift_Id, two
 * name strings, and up to three numbered From/To time pairs kept as strings, each with matching
 * int? Allowing values. They also include Work_Hours, Cross_Days, Att_Time, Late_Allowing,
 * Ot_Allowing, Fix_Late_Hurry and Calc_Work_Hours_Flag. Every property setter passes its field by
 * ref and its name as a literal to SetProperty from BaseNotifyPropertyChanged. All int? getters
 * except Calc_Work_Hours_Flag return ToolsShare.Nvl of the field with 0, while
 * Calc_Work_Hours_Flag_Name is a public field outside the property mechanism.
 */
#region

using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrShifts : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Cross_Days is stored as int?. Callers reading the property get the result of
        /// ToolsShare.Nvl with 0, not the raw field.
        /// </summary>
        private int? _CrossDays;
        private int? _FromTimeAllowing1;
        private int? _FromTimeAllowing2;
        private int? _FromTimeAllowing3;
        /// <summary>
        /// The three From/To pairs are numbered 1 to 3 and kept as strings. Nothing here requires
        /// pair 2 or 3 to be filled when pair 1 is, or checks that the times parse.
        /// </summary>
        private string _FromTime1;
        private string _FromTime2;
        private string _FromTime3;
        private int? _OtAllowing;

        private decimal? _ShiftId;
        private string _ShiftNameA;
        private string _ShiftNameE;
        private int? _ToTimeAllowing1;
        private int? _ToTimeAllowing2;
        private int? _ToTimeAllowing3;
        private string _ToTime1;
        private string _ToTime2;
        private string _ToTime3;
        /// <summary>
        /// Work_Hours is a string rather than a number, so any arithmetic on it needs the caller to
        /// parse it first.
        /// </summary>
        private string _WorkHours;
        private int? _AttTime;
        private int? _LateAllowing;
        private int? _CalcWorkHoursFlag;

        /// <summary>
        /// Calc_Work_Hours_Flag_Name is a public field, not a property, so assigning it never
        /// reaches SetProperty. Nothing in this class sets it from Calc_Work_Hours_Flag.
        /// </summary>
        public string Calc_Work_Hours_Flag_Name;
        private int? _FixLateHurry;

        /// <summary>
        /// Calc_Work_Hours_Flag
        /// </summary>
        public int? Calc_Work_Hours_Flag
        {
            // Unlike every other int? getter in this class, this one returns the raw field, so a
            // null assigned here reads back as null.
            get { return _CalcWorkHoursFlag; }
            set { SetProperty(ref _CalcWorkHoursFlag, value, "Calc_Work_Hours_Flag"); }
        }
        /// <summary>
        /// Fix_Late_Hurry
        /// </summary>
        public int? Fix_Late_Hurry
        {
            // Reads go through ToolsShare.Nvl with 0, while the setter stores whatever int? it is
            // given.
            get { return ToolsShare.Nvl(_FixLateHurry, 0); }
            set { SetProperty(ref _FixLateHurry, value, "Fix_Late_Hurry"); }
        }
        /// <summary>
        /// Att_Time
        /// </summary>
        public int? Att_Time
        {
            get { return ToolsShare.Nvl(_AttTime, 0); }
            set { SetProperty(ref _AttTime, value, "Att_Time"); }
        }
        /// <summary>
        /// Cross_Days
        /// </summary>
        public int? Cross_Days
        {
            get { return ToolsShare.Nvl(_CrossDays, 0); }
            set { SetProperty(ref _CrossDays, value, "Cross_Days"); }
        }
        /// <summary>
        /// From_Time_Allowing1
        /// </summary>
        public int? From_Time_Allowing1
        {
            // Each From_Time_Allowing value is tied to its From_Time only by the shared number 1,
            // 2 or 3; the To_Time_Allowing values pair with To_Time the same way. Adding or
            // editing a pair therefore means touching all matching numbered members.
            get { return ToolsShare.Nvl(_FromTimeAllowing1, 0); }
            set { SetProperty(ref _FromTimeAllowing1, value, "From_Time_Allowing1"); }
        }
        /// <summary>
        /// From_Time_Allowing2
        /// </summary>
        public int? From_Time_Allowing2
        {
            get { return ToolsShare.Nvl(_FromTimeAllowing2, 0); }
            set { SetProperty(ref _FromTimeAllowing2, value, "From_Time_Allowing2"); }
        }
        /// <summary>
        /// From_Time_Allowing3
        /// </summary>
        public int? From_Time_Allowing3
        {
            get { return ToolsShare.Nvl(_FromTimeAllowing3, 0); }
            set { SetProperty(ref _FromTimeAllowing3, value, "From_Time_Allowing3"); }
        }
        /// <summary>
        /// From_Time1
        /// </summary>
        public string From_Time1
        {
            get { return _FromTime1; }
            set { SetProperty(ref _FromTime1, value, "From_Time1"); }
        }
        /// <summary>
        /// From_Time2
        /// </summary>
        public string From_Time2
        {
            get { return _FromTime2; }
            set { SetProperty(ref _FromTime2, value, "From_Time2"); }
        }
        /// <summary>
        /// From_Time3
        /// </summary>
        public string From_Time3
        {
            get { return _FromTime3; }
            set { SetProperty(ref _FromTime3, value, "From_Time3"); }
        }
        /// <summary>
        /// Late_Allowing
        /// </summary>
        public int? Late_Allowing
        {
            get { return ToolsShare.Nvl(_LateAllowing, 0); }
            set { SetProperty(ref _LateAllowing, value, "Late_Allowing"); }
        }
        /// <summary>
        /// Ot_Allowing
        /// </summary>
        public int? Ot_Allowing
        {
            get { return ToolsShare.Nvl(_OtAllowing, 0); }
            set { SetProperty(ref _OtAllowing, value, "Ot_Allowing"); }
        }
        /// <summary>
        /// Shift_Id
        /// </summary>
        public decimal? Shift_Id
        {
            // Shift_Id stays null on a new instance. Like the name strings, it is read back raw
            // rather than through ToolsShare.Nvl.
            get { return _ShiftId; }
            set { SetProperty(ref _ShiftId, value, "Shift_Id"); }
        }
        /// <summary>
        /// Shift_Name_A
        /// </summary>
        public string Shift_Name_A
        {
            get { return _ShiftNameA; }
            set { SetProperty(ref _ShiftNameA, value, "Shift_Name_A"); }
        }
        /// <summary>
        /// Shift_Name_E
        /// </summary>
        public string Shift_Name_E
        {
            get { return _ShiftNameE; }
            set { SetProperty(ref _ShiftNameE, value, "Shift_Name_E"); }
        }
        /// <summary>
        /// To_Time_Allowing1
        /// </summary>
        public int? To_Time_Allowing1
        {
            // The To_Time_Allowing getters mirror the From ones, returning ToolsShare.Nvl of the
            // field with 0.
            get { return ToolsShare.Nvl(_ToTimeAllowing1, 0); }
            set { SetProperty(ref _ToTimeAllowing1, value, "To_Time_Allowing1"); }
        }
        /// <summary>
        /// To_Time_Allowing2
        /// </summary>
        public int? To_Time_Allowing2
        {
            get { return ToolsShare.Nvl(_ToTimeAllowing2, 0); }
            set { SetProperty(ref _ToTimeAllowing2, value, "To_Time_Allowing2"); }
        }
        /// <summary>
        /// To_Time_Allowing3
        /// </summary>
        public int? To_Time_Allowing3
        {
            get { return ToolsShare.Nvl(_ToTimeAllowing3, 0); }
            set { SetProperty(ref _ToTimeAllowing3, value, "To_Time_Allowing3"); }
        }
        /// <summary>
        /// To_Time1
        /// </summary>
        public string To_Time1
        {
            get { return _ToTime1; }
            set { SetProperty(ref _ToTime1, value, "To_Time1"); }
        }
        /// <summary>
        /// To_Time2
        /// </summary>
        public string To_Time2
        {
            get { return _ToTime2; }
            set { SetProperty(ref _ToTime2, value, "To_Time2"); }
        }
        /// <summary>
        /// To_Time3
        /// </summary>
        public string To_Time3
        {
            get { return _ToTime3; }
            set { SetProperty(ref _ToTime3, value, "To_Time3"); }
        }
        /// <summary>
        /// Work_Hours
        /// </summary>
        public string Work_Hours
        {
            get { return _WorkHours; }
            // Last setter. As in each one above, the literal passed to SetProperty has to match
            // the property name.
            set { SetProperty(ref _WorkHours, value, "Work_Hours"); }
        }
    }
}
