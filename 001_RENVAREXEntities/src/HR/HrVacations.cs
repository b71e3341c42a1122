/*
 * Holds the fields of one HrVacations row as bindable properties. These are an Emp_Id with Dep_Id
 * and Sec_Id, a Vac_Type_Id and Vac_State_Id, date and time ranges, day and balance amounts,
 * notes, and several int? flags. Every property setter calls SetProperty with its field by ref and
 * its own name. The decimal? members are returned raw, while each int? member and Ot_Rate read
 * through ToolsShare.Nvl with 0 or 0d. Times appear both as int? hour and minute values and as
 * From/To strings, and nothing here keeps the two forms in step.
 */
#region

using System;
using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrVacations : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Creation_Date is a non-nullable DateTime, so a new instance holds default(DateTime)
        /// until it is set, not null.
        /// </summary>
        private DateTime _CreationDate;
        private decimal? _EmpId;
        private decimal? _DepId;
        private decimal? _SecId;
        private int? _EnabledFlag;
        /// <summary>
        /// Ot_Rate is the only double? here, so its getter gives ToolsShare.Nvl 0d to match that
        /// type.
        /// </summary>
        private double? _OtRate;
        private decimal? _VacBalance;
        /// <summary>
        /// All dates are strings, and a Vac_Date_From later than its Vac_Date_To is stored as
        /// given, with no comparison made.
        /// </summary>
        private string _VacDate;
        private string _VacDateFrom;
        private string _VacDateTo;
        private decimal? _VacDays;
        /// <summary>
        /// Hour and minute are separate int? fields with no range check, so values such as 25 and
        /// 70 would be stored as is.
        /// </summary>
        private int? _VacFromHour;
        private int? _VacFromMinute;
        private string _VacFromTime;
        /// <summary>
        /// Vac_Hour and Vac_Minute are strings, unlike the int? From and To hour and minute fields
        /// around them.
        /// </summary>
        private string _VacHour;
        private decimal? _VacId;
        private string _VacMinute;
        private int? _VacToHour;

        private int? _VacToMinute;
        private int? _HolydayFlag;
        private string _VacToTime;
        private decimal? _VacTypeId;
        private string _VacNotes;
        private string _VacSource;
        private string _HisStatus;
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        private decimal? _VacStateId;
        private int? _DelFlag;
        private string _TickNotes;
        private string _VacPlace;
        /// <summary>
        /// Sec_Id
        /// </summary>
        public decimal? Sec_Id
        {
            get { return _SecId; }
            set { SetProperty(ref _SecId, value, "Sec_Id"); }
        }
        /// <summary>
        /// Dep_Id
        /// </summary>
        public decimal? Dep_Id
        {
            get { return _DepId; }
            set { SetProperty(ref _DepId, value, "Dep_Id"); }
        }
        /// <summary>
        /// Creation_Date
        /// </summary>
        public DateTime Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref _CreationDate, value, "Creation_Date"); }
        }
        /// <summary>
        /// Emp_Id
        /// </summary>
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id"); }
        }
        /// <summary>
        /// Enabled_Flag
        /// </summary>
        public int? Enabled_Flag
        {
            // Reads go through ToolsShare.Nvl with 0 while the setter stores the raw int?, so the
            // value read need not match the one written.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set { SetProperty(ref _EnabledFlag, value, "Enabled_Flag"); }
        }
        /// <summary>
        /// Ot_Rate
        /// </summary>
        public double? Ot_Rate
        {
            get { return ToolsShare.Nvl(_OtRate, 0d); }
            set { SetProperty(ref _OtRate, value, "Ot_Rate"); }
        }
        /// <summary>
        /// Vac_Balance
        /// </summary>
        public decimal? Vac_Balance
        {
            get { return _VacBalance; }
            set { SetProperty(ref _VacBalance, value, "Vac_Balance"); }
        }
        /// <summary>
        /// Holiday_Source
        /// </summary>
        public string Vac_Source
        {
            // The summary tag reads Holiday_Source, but the property and the name passed to
            // SetProperty are Vac_Source. Code that binds by name has to use Vac_Source.
            get { return _VacSource; }
            set { SetProperty(ref _VacSource, value, "Vac_Source"); }
        }    
        /// <summary>
        /// Holiday_Place
        /// </summary>
        public string Vac_Place
        {
            get { return _VacPlace; }
            set { SetProperty(ref _VacPlace, value, "Vac_Place"); }
        }
           /// <summary>
        /// Tick_Notes
        /// </summary>
        public string Tick_Notes
        {
            get { return _TickNotes; }
            set { SetProperty(ref _TickNotes, value, "Tick_Notes"); }
        }
        /// <summary>
        /// His_Status
        /// </summary>
        public string His_Status
        {
            get { return _HisStatus; }
            set { SetProperty(ref _HisStatus, value, "His_Status"); }
        }
        /// <summary>
        /// Vac_Notes
        /// </summary>
        public string Vac_Notes
        {
            get { return _VacNotes; }
            set { SetProperty(ref _VacNotes, value, "Vac_Notes"); }
        }
        /// <summary>
        /// Vac_Date
        /// </summary>
        public string Vac_Date
        {
            get { return _VacDate; }
            set { SetProperty(ref _VacDate, value, "Vac_Date"); }
        }
        /// <summary>
        /// Vac_Date_From
        /// </summary>
        public string Vac_Date_From
        {
            get { return _VacDateFrom; }
            set { SetProperty(ref _VacDateFrom, value, "Vac_Date_From"); }
        }
        /// <summary>
        /// Vac_Date_To
        /// </summary>
        public string Vac_Date_To
        {
            get { return _VacDateTo; }
            set { SetProperty(ref _VacDateTo, value, "Vac_Date_To"); }
        }
        /// <summary>
        /// Vac_Days
        /// </summary>
        public decimal? Vac_Days
        {
            // Vac_Days is a decimal? returned raw, so fractional day counts are kept and a stored
            // null reads back as null.
            get { return _VacDays; }
            set { SetProperty(ref _VacDays, value, "Vac_Days"); }
        }
        /// <summary>
        /// Vac_From_Hour
        /// </summary>
        public int? Vac_From_Hour
        {
            get { return ToolsShare.Nvl(_VacFromHour, 0); }
            set { SetProperty(ref _VacFromHour, value, "Vac_From_Hour"); }
        }
        /// <summary>
        /// Vac_From_Minute
        /// </summary>
        public int? Vac_From_Minute
        {
            get { return ToolsShare.Nvl(_VacFromMinute, 0); }
            set { SetProperty(ref _VacFromMinute, value, "Vac_From_Minute"); }
        }
        /// <summary>
        /// Vac_From_Time
        /// </summary>
        public string Vac_From_Time
        {
            get { return _VacFromTime; }
            set { SetProperty(ref _VacFromTime, value, "Vac_From_Time"); }
        }
        /// <summary>
        /// Vac_Hour
        /// </summary>
        public string Vac_Hour
        {
            get { return _VacHour; }
            set { SetProperty(ref _VacHour, value, "Vac_Hour"); }
        }
        /// <summary>
        /// Vac_Id
        /// </summary>
        public decimal? Vac_Id
        {
            get { return _VacId; }
            set { SetProperty(ref _VacId, value, "Vac_Id"); }
        }
        /// <summary>
        /// Vac_Minute
        /// </summary>
        public string Vac_Minute
        {
            get { return _VacMinute; }
            set { SetProperty(ref _VacMinute, value, "Vac_Minute"); }
        }
        /// <summary>
        /// Del_Flag
        /// </summary>
        public int? Del_Flag
        {
            // Del_Flag reads through ToolsShare.Nvl with 0 like the other int? flags. No other
            // member in this class reacts when it changes.
            get { return ToolsShare.Nvl(_DelFlag, 0); }
            set { SetProperty(ref _DelFlag, value, "Del_Flag"); }
        }
        /// <summary>
        /// Vac_To_Hour
        /// </summary>
        public int? Vac_To_Hour
        {
            get { return ToolsShare.Nvl(_VacToHour, 0); }
            set { SetProperty(ref _VacToHour, value, "Vac_To_Hour"); }
        }
        /// <summary>
        /// Vac_To_Minute
        /// </summary>
        public int? Vac_To_Minute
        {
            get { return ToolsShare.Nvl(_VacToMinute, 0); }
            set { SetProperty(ref _VacToMinute, value, "Vac_To_Minute"); }
        }
        /// <summary>
        /// Holyday_Flag has no summary tag but follows the same pattern: ToolsShare.Nvl with 0 on
        /// read, and SetProperty with its literal name on write.
        /// </summary>
        public int? Holyday_Flag
        {
            get { return ToolsShare.Nvl(_HolydayFlag, 0); }
            set { SetProperty(ref _HolydayFlag, value, "Holyday_Flag"); }
        }
        /// <summary>
        /// Vac_To_Time
        /// </summary>
        public string Vac_To_Time
        {
            get { return _VacToTime; }
            set { SetProperty(ref _VacToTime, value, "Vac_To_Time"); }
        }
        /// <summary>
        /// Vac_State_Id
        /// </summary>
        public decimal? Vac_State_Id
        {
            // Vac_State_Id and Vac_Type_Id are kept only as ids, and this class holds no names for
            // them.
            get { return _VacStateId; }
            set { SetProperty(ref _VacStateId, value, "Vac_State_Id"); }
        }
        /// <summary>
        /// Vac_Type_Id
        /// </summary>
        public decimal? Vac_Type_Id
        {
            get { return _VacTypeId; }
            set { SetProperty(ref _VacTypeId, value, "Vac_Type_Id"); }
        }
    }
}
