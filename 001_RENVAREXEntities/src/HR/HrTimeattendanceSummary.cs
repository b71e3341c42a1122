/*
 * Holds the fields of one HrTimeattendanceSummary row for an Emp_Id in a given Ta_Year and
 * Ta_Month, as bindable properties whose setters call SetProperty with their own names. Hour
 * totals such as Hours_Required, Real_Hours, Ot_Hours, Ot_125 and Ot_150 are kept as strings, so
 * no arithmetic is done on them here. Ta_Month, Ta_Year and Days_Required read through
 * ToolsShare.Nvl with a zero of matching type, while the decimal? ids are returned raw.
 */
#region

using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrTimeattendanceSummary : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Days_Required is a double?, so its getter passes 0d, a double literal, to
        /// ToolsShare.Nvl. A plain 0 would be an int argument instead.
        /// </summary>
        private double? _DaysRequired;
        private decimal? _EmpId;
        private string _HoursRequired;
        private string _HoursWOt;
        private string _HoursWOtVac;
        private string _Ot125;
        private string _Ot150;
        private string _OtHours;
        private string _RealHours;

        /// <summary>
        /// Ta_Month and Ta_Year are int? with no range limit here, so a Ta_Month outside 1 to 12 is
        /// stored as given.
        /// </summary>
        private int? _TaMonth;
        private decimal? _TaSumId;
        private int? _TaYear;
        private string _VacHours;
        /// <summary>
        /// Days_Required
        /// </summary>
        public double? Days_Required
        {
            get { return ToolsShare.Nvl(_DaysRequired, 0d); }
            set { SetProperty(ref _DaysRequired, value, "Days_Required"); }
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
        /// Hours_Required
        /// </summary>
        public string Hours_Required
        {
            get { return _HoursRequired; }
            set { SetProperty(ref _HoursRequired, value, "Hours_Required"); }
        }
        /// <summary>
        /// Hours_W_Ot
        /// </summary>
        public string Hours_W_Ot
        {
            get { return _HoursWOt; }
            set { SetProperty(ref _HoursWOt, value, "Hours_W_Ot"); }
        }
        /// <summary>
        /// Hours_W_Ot_Vac
        /// </summary>
        public string Hours_W_Ot_Vac
        {
            get { return _HoursWOtVac; }
            set { SetProperty(ref _HoursWOtVac, value, "Hours_W_Ot_Vac"); }
        }
        /// <summary>
        /// Ot_125
        /// </summary>
        public string Ot_125
        {
            get { return _Ot125; }
            set { SetProperty(ref _Ot125, value, "Ot_125"); }
        }
        /// <summary>
        /// Ot_150
        /// </summary>
        public string Ot_150
        {
            get { return _Ot150; }
            set { SetProperty(ref _Ot150, value, "Ot_150"); }
        }
        /// <summary>
        /// Ot_Hours
        /// </summary>
        public string Ot_Hours
        {
            get { return _OtHours; }
            set { SetProperty(ref _OtHours, value, "Ot_Hours"); }
        }
        /// <summary>
        /// Real_Hours
        /// </summary>
        public string Real_Hours
        {
            get { return _RealHours; }
            set { SetProperty(ref _RealHours, value, "Real_Hours"); }
        }
        /// <summary>
        /// Ta_Month
        /// </summary>
        public int? Ta_Month
        {
            // Reads give ToolsShare.Nvl of the field with 0, and writes store the raw int?.
            get { return ToolsShare.Nvl(_TaMonth, 0); }
            set { SetProperty(ref _TaMonth, value, "Ta_Month"); }
        }
        /// <summary>
        /// Ta_Sum_Id
        /// </summary>
        public decimal? Ta_Sum_Id
        {
            // Ta_Sum_Id is read back raw, so it stays null until assigned.
            get { return _TaSumId; }
            set { SetProperty(ref _TaSumId, value, "Ta_Sum_Id"); }
        }
        /// <summary>
        /// Ta_Year
        /// </summary>
        public int? Ta_Year
        {
            get { return ToolsShare.Nvl(_TaYear, 0); }
            set { SetProperty(ref _TaYear, value, "Ta_Year"); }
        }
        /// <summary>
        /// Vac_Hours
        /// </summary>
        public string Vac_Hours
        {
            get { return _VacHours; }
            // Vac_Hours is another string total. Hours_W_Ot_Vac sits beside it but is not derived
            // from it or from any other field in this class.
            set { SetProperty(ref _VacHours, value, "Vac_Hours"); }
        }
    }
}
