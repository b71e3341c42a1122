/*
 * Holds the fields of one HrVacationsSetting row: a Vac_Set_Id, a Stair_Class_Id and
 * Stair_Degree_Id, annual, sick and hospital day counts, and two int? flags. Every property that
 * has a backing field reads through ToolsShare.Nvl with 0m for the decimal? ids and 0 for the int?
 * members, and writes through SetProperty with its own name. Vac_Year is a plain int auto-property
 * outside that pattern.
 */
#region

using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.HR
{
    /// <summary>
    ///     Description - Human Resources - Payroll
    /// </summary>
    public class HrVacationsSetting : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The ids are decimal?, so their getters pass 0m, a decimal literal, to ToolsShare.Nvl. A
        /// plain 0 there would be an int argument instead.
        /// </summary>
        private decimal? _StairClassId;
        private decimal? _StairDegreeId;

        /// <summary>
        /// Day counts are int? with no lower bound here, so a negative count is stored as given.
        /// </summary>
        private int? _VacAnnualDays;

        private int? _VacBalanceFlag;

        private decimal? _VacSetId;
        private int? _VacSetFlag;

        private int? _VacSickDays;
        private int? _VacHospitalDays;
        /// <summary>
        /// Stair_Class_Id
        /// </summary>
        public decimal? Stair_Class_Id
        {
            get { return ToolsShare.Nvl(_StairClassId, 0m); }
            set { SetProperty(ref _StairClassId, value, "Stair_Class_Id"); }
        }
        /// <summary>
        /// Stair_Degree_Id
        /// </summary>
        public decimal? Stair_Degree_Id
        {
            get { return ToolsShare.Nvl(_StairDegreeId, 0m); }
            set { SetProperty(ref _StairDegreeId, value, "Stair_Degree_Id"); }
        }
        /// <summary>
        /// Vac_Annual_Days
        /// </summary>
        public int? Vac_Annual_Days
        {
            get { return ToolsShare.Nvl(_VacAnnualDays, 0); }
            set { SetProperty(ref _VacAnnualDays, value, "Vac_Annual_Days"); }
        }
        /// <summary>
        /// Vac_Balance_Flag
        /// </summary>
        public int? Vac_Balance_Flag
        {
            get { return ToolsShare.Nvl(_VacBalanceFlag, 0); }
            set { SetProperty(ref _VacBalanceFlag, value, "Vac_Balance_Flag"); }
        }
        /// <summary>
        /// Vac_Set_Id
        /// </summary>
        public decimal? Vac_Set_Id
        {
            get { return ToolsShare.Nvl(_VacSetId, 0m); }
            set { SetProperty(ref _VacSetId, value, "Vac_Set_Id"); }
        }
        /// <summary>
        /// Vac_Set_Flag
        /// </summary>
        public int? Vac_Set_Flag
        {
            get { return ToolsShare.Nvl(_VacSetFlag, 0); }
            set { SetProperty(ref _VacSetFlag, value, "Vac_Set_Flag"); }
        }
        /// <summary>
        /// Vac_Hospital_Days
        /// </summary>
        public int? Vac_Hospital_Days
        {
            get { return ToolsShare.Nvl(_VacHospitalDays, 0); }
            set { SetProperty(ref _VacHospitalDays, value, "Vac_Hospital_Days"); }
        }
        /// <summary>
        /// Vac_Sick_Days
        /// </summary>
        public int? Vac_Sick_Days
        {
            // Vac_Year, declared below, is a non-nullable int auto-property. It starts at 0 and
            // its writes skip SetProperty.
            get { return ToolsShare.Nvl(_VacSickDays, 0); }
            set { SetProperty(ref _VacSickDays, value, "Vac_Sick_Days"); }
        }
        /// <summary>
        /// Vac_Year
        /// </summary>
        public int Vac_Year { get; set; }
    }
}
