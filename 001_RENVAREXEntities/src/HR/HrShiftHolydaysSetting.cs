/*
 * Holds one row of per-weekday settings for a single Emp_Id, together with a Shs_Id and a Shs_Key,
 * as bindable properties. Each of the seven weekdays has the same four members: a date kept as a
 * string, an int? Off value, and From and To times kept as strings. Every property with a backing
 * field writes through SetProperty, inherited from BaseNotifyPropertyChanged, and passes its own
 * name as a string literal. Emp_Num and Emp_Name are plain auto-properties and skip that path. The
 * seven Off getters differ from the rest: they return ToolsShare.Nvl of the field with 0 instead
 * of the raw field.
 */
#region

using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrShiftHolydaysSetting : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Nullable, so an instance can exist before it is tied to an employee id. Emp_Num and
        /// Emp_Name have no backing field in this list, so writes to them never reach SetProperty.
        /// </summary>
        private decimal? _EmpId;
        private string _FridayDate;

        /// <summary>
        /// The seven Off fields can hold null. Only their getters go through ToolsShare.Nvl, so
        /// code inside this class that reads a field directly sees the raw value, which may differ
        /// from what the property getter returns.
        /// </summary>
        private int? _FridayOff;
        /// <summary>
        /// Times and dates for every weekday are kept as strings. Nothing here parses them or
        /// checks that hours and minutes are in range, so any assigned text is stored as is.
        /// </summary>
        private string _FridayTimeFrom;
        private string _FridayTimeTo;
        private string _MondayDate;

        private int? _MondayOff;
        private string _MondayTimeFrom;
        private string _MondayTimeTo;
        private string _SaturdayDate;
        private int? _SaturdayOff;
        private string _SaturdayTimeFrom;
        private string _SaturdayTimeTo;
        /// <summary>
        /// Unlike Emp_Id, Shs_Id is a non-nullable decimal, so a new instance holds 0m rather than
        /// null until it is assigned.
        /// </summary>
        private decimal _ShsId;
        private string _ShsKey;

        private string _SundayDate;

        private int? _SundayOff;
        private string _SundayTimeFrom;
        private string _SundayTimeTo;
        private string _ThursdayDate;

        private int? _ThursdayOff;
        private string _ThursdayTimeFrom;
        private string _ThursdayTimeTo;
        private string _TuesdayDate;

        private int? _TuesdayOff;
        private string _TuesdayTimeFrom;
        private string _TuesdayTimeTo;
        private string _WednesdayDate;

        private int? _WednesdayOff;
        private string _WednesdayTimeFrom;
        private string _WednesdayTimeTo;
        /// <summary>
        /// Emp_Num
        /// </summary>
        public string Emp_Num { get; set; }
        /// <summary>
        /// Emp_Name
        /// </summary>
        public string Emp_Name { get; set; }
        /// <summary>
        /// Emp_Id
        /// </summary>
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            // SetProperty receives the field by ref so it can both compare and overwrite it. The
            // "Emp_Id" literal is the name SetProperty is given, so it must change together with
            // the property if the property is renamed.
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }
        /// <summary>
        /// Friday_Date
        /// </summary>
        public string Friday_Date
        {
            get { return _FridayDate; }
            // Same ref-plus-literal pattern as Emp_Id. The date string is stored without any
            // conversion or validation.
            set { SetProperty(ref _FridayDate, value, "Friday_Date"); }
        }
        /// <summary>
        /// Friday_Off
        /// </summary>
        public int? Friday_Off
        {
            // Returns what ToolsShare.Nvl yields for the field and 0, not the field itself, while
            // the setter below stores the raw int?. The value read back therefore need not be the
            // value that was written.
            get { return ToolsShare.Nvl(_FridayOff, 0); }
            // Here and in every other setter, the literal must name its own property. A weekday
            // block copied without editing its literals would hand SetProperty the wrong property
            // name.
            set { SetProperty(ref _FridayOff, value, "Friday_Off"); }
        }
        /// <summary>
        /// Friday_Time_From
        /// </summary>
        public string Friday_Time_From
        {
            get { return _FridayTimeFrom; }
            set { SetProperty(ref _FridayTimeFrom, value, "Friday_Time_From"); }
        }
        /// <summary>
        /// Friday_Time_To
        /// </summary>
        public string Friday_Time_To
        {
            get { return _FridayTimeTo; }
            // A To time is not compared with its From time, so a To earlier than the From is
            // stored without complaint.
            set { SetProperty(ref _FridayTimeTo, value, "Friday_Time_To"); }
        }
        /// <summary>
        /// Monday_Date
        /// </summary>
        public string Monday_Date
        {
            get { return _MondayDate; }
            set { SetProperty(ref _MondayDate, value, "Monday_Date"); }
        }
        /// <summary>
        /// Monday_Off
        /// </summary>
        public int? Monday_Off
        {
            get { return ToolsShare.Nvl(_MondayOff, 0); }
            set { SetProperty(ref _MondayOff, value, "Monday_Off"); }
        }
        /// <summary>
        /// Monday_Time_From
        /// </summary>
        public string Monday_Time_From
        {
            get { return _MondayTimeFrom; }
            set { SetProperty(ref _MondayTimeFrom, value, "Monday_Time_From"); }
        }
        /// <summary>
        /// Monday_Time_To
        /// </summary>
        public string Monday_Time_To
        {
            get { return _MondayTimeTo; }
            set { SetProperty(ref _MondayTimeTo, value, "Monday_Time_To"); }
        }
        /// <summary>
        /// Saturday_Date
        /// </summary>
        public string Saturday_Date
        {
            get { return _SaturdayDate; }
            set { SetProperty(ref _SaturdayDate, value, "Saturday_Date"); }
        }
        /// <summary>
        /// Saturday_Off
        /// </summary>
        public int? Saturday_Off
        {
            get { return ToolsShare.Nvl(_SaturdayOff, 0); }
            set { SetProperty(ref _SaturdayOff, value, "Saturday_Off"); }
        }
        /// <summary>
        /// Saturday_Time_From
        /// </summary>
        public string Saturday_Time_From
        {
            get { return _SaturdayTimeFrom; }
            set { SetProperty(ref _SaturdayTimeFrom, value, "Saturday_Time_From"); }
        }
        /// <summary>
        /// Saturday_Time_To
        /// </summary>
        public string Saturday_Time_To
        {
            get { return _SaturdayTimeTo; }
            set { SetProperty(ref _SaturdayTimeTo, value, "Saturday_Time_To"); }
        }
        /// <summary>
        /// Shs_Id
        /// </summary>
        public decimal Shs_Id
        {
            // Shs_Id is the only non-nullable key in this class, yet assigning it goes through
            // SetProperty exactly like the nullable members.
            get { return _ShsId; }
            set { SetProperty(ref _ShsId, value, "Shs_Id"); }
        }
        /// <summary>
        /// Shs_Key
        /// </summary>
        public string Shs_Key
        {
            // Shs_Key is a free string next to the numeric Shs_Id, and nothing in this class keeps
            // the two consistent with each other.
            get { return _ShsKey; }
            set { SetProperty(ref _ShsKey, value, "Shs_Key"); }
        }
        /// <summary>
        /// Sunday_Date
        /// </summary>
        public string Sunday_Date
        {
            get { return _SundayDate; }
            set { SetProperty(ref _SundayDate, value, "Sunday_Date"); }
        }
        /// <summary>
        /// Sunday_Off
        /// </summary>
        public int? Sunday_Off
        {
            // Sunday_Off reads through ToolsShare.Nvl with 0, the same as the other weekday Off
            // getters. The raw int? stays in the field.
            get { return ToolsShare.Nvl(_SundayOff, 0); }
            set { SetProperty(ref _SundayOff, value, "Sunday_Off"); }
        }
        /// <summary>
        /// Sunday_Time_From
        /// </summary>
        public string Sunday_Time_From
        {
            get { return _SundayTimeFrom; }
            set { SetProperty(ref _SundayTimeFrom, value, "Sunday_Time_From"); }
        }
        /// <summary>
        /// Sunday_Time_To
        /// </summary>
        public string Sunday_Time_To
        {
            get { return _SundayTimeTo; }
            set { SetProperty(ref _SundayTimeTo, value, "Sunday_Time_To"); }
        }
        /// <summary>
        /// Thursday_Date
        /// </summary>
        public string Thursday_Date
        {
            get { return _ThursdayDate; }
            set { SetProperty(ref _ThursdayDate, value, "Thursday_Date"); }
        }
        /// <summary>
        /// Thursday_Off
        /// </summary>
        public int? Thursday_Off
        {
            get { return ToolsShare.Nvl(_ThursdayOff, 0); }
            set { SetProperty(ref _ThursdayOff, value, "Thursday_Off"); }
        }
        /// <summary>
        /// Thursday_Time_From
        /// </summary>
        public string Thursday_Time_From
        {
            get { return _ThursdayTimeFrom; }
            set { SetProperty(ref _ThursdayTimeFrom, value, "Thursday_Time_From"); }
        }
        /// <summary>
        /// Thursday_Time_To
        /// </summary>
        public string Thursday_Time_To
        {
            get { return _ThursdayTimeTo; }
            set { SetProperty(ref _ThursdayTimeTo, value, "Thursday_Time_To"); }
        }
        /// <summary>
        /// Tuesday_Date
        /// </summary>
        public string Tuesday_Date
        {
            get { return _TuesdayDate; }
            set { SetProperty(ref _TuesdayDate, value, "Tuesday_Date"); }
        }
        /// <summary>
        /// Tuesday_Off
        /// </summary>
        public int? Tuesday_Off
        {
            get { return ToolsShare.Nvl(_TuesdayOff, 0); }
            set { SetProperty(ref _TuesdayOff, value, "Tuesday_Off"); }
        }
        /// <summary>
        /// Tuesday_Time_From
        /// </summary>
        public string Tuesday_Time_From
        {
            get { return _TuesdayTimeFrom; }
            set { SetProperty(ref _TuesdayTimeFrom, value, "Tuesday_Time_From"); }
        }
        /// <summary>
        /// Tuesday_Time_To
        /// </summary>
        public string Tuesday_Time_To
        {
            get { return _TuesdayTimeTo; }
            set { SetProperty(ref _TuesdayTimeTo, value, "Tuesday_Time_To"); }
        }
        /// <summary>
        /// Wednesday_Date
        /// </summary>
        public string Wednesday_Date
        {
            get { return _WednesdayDate; }
            set { SetProperty(ref _WednesdayDate, value, "Wednesday_Date"); }
        }
        /// <summary>
        /// Wednesday_Off
        /// </summary>
        public int? Wednesday_Off
        {
            // The Wednesday block completes the set. All seven Off properties (Friday, Monday,
            // Saturday, Sunday, Thursday, Tuesday and Wednesday) use the identical Nvl-with-0
            // read, so they behave alike.
            get { return ToolsShare.Nvl(_WednesdayOff, 0); }
            set { SetProperty(ref _WednesdayOff, value, "Wednesday_Off"); }
        }
        /// <summary>
        /// Wednesday_Time_From
        /// </summary>
        public string Wednesday_Time_From
        {
            get { return _WednesdayTimeFrom; }
            set { SetProperty(ref _WednesdayTimeFrom, value, "Wednesday_Time_From"); }
        }
        /// <summary>
        /// Wednesday_Time_To
        /// </summary>
        public string Wednesday_Time_To
        {
            // After the Emp_ members, the properties run alphabetically by name, not in week
            // order. That is why Friday comes first and Wednesday last.
            get { return _WednesdayTimeTo; }
            set { SetProperty(ref _WednesdayTimeTo, value, "Wednesday_Time_To"); }
        }
    }
}
