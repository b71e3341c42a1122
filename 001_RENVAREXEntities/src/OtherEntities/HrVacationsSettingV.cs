/*
 * A flat, bindable row derived directly from BaseNotifyPropertyChanged. It combines a stair class
 * and a stair degree (ids plus _A names) with a vacation setting: annual and sick day counts, a
 * balance flag, a set id and a set flag. All setters use the inherited SetProperty with a literal
 * name. No day count is computed or checked in this class.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrVacationsSettingV : BaseNotifyPropertyChanged
    {

        #region StairClassId Property

        /// <summary>
        /// Stair_Class_Id and Stair_Degree_Id are decimal? ids; their names are held separately in
        /// Stair_Class_Name_A and Stair_Degree_Name_A, and nothing keeps them matched.
        /// </summary>
        private decimal? _StairClassId;
        public decimal? Stair_Class_Id
        {
            get { return _StairClassId; }
            set { SetProperty(ref _StairClassId, value, "Stair_Class_Id"); }
        }

        #endregion
        #region StairDegreeId Property

        private decimal? _StairDegreeId;
        public decimal? Stair_Degree_Id
        {
            get { return _StairDegreeId; }
            set { SetProperty(ref _StairDegreeId, value, "Stair_Degree_Id"); }
        }

        #endregion
        #region VacAnnualDays Property

        /// <summary>
        /// Day counts are int? with no range check, so null (not set), 0 and negative values are
        /// all kept as given.
        /// </summary>
        private int? _VacAnnualDays;
        public int? Vac_Annual_Days
        {
            get { return _VacAnnualDays; }
            set { SetProperty(ref _VacAnnualDays, value, "Vac_Annual_Days"); }
        }

        #endregion
        #region VacBalanceFlag Property

        /// <summary>
        /// Flags are int?, not bool, so a flag can be null or any integer; what each value means is
        /// decided outside this class.
        /// </summary>
        private int? _VacBalanceFlag;
        public int? Vac_Balance_Flag
        {
            get { return _VacBalanceFlag; }
            set { SetProperty(ref _VacBalanceFlag, value, "Vac_Balance_Flag"); }
        }

        #endregion
        #region VacSetId Property

        private decimal? _VacSetId;
        public decimal? Vac_Set_Id
        {
            get { return _VacSetId; }
            set { SetProperty(ref _VacSetId, value, "Vac_Set_Id"); }
        }

        #endregion
        #region VacSetFlag Property

        private int? _VacSetFlag;
        public int? Vac_Set_Flag
        {
            get { return _VacSetFlag; }
            set { SetProperty(ref _VacSetFlag, value, "Vac_Set_Flag"); }
        }

        #endregion
        #region VacSickDays Property

        private int? _VacSickDays;
        public int? Vac_Sick_Days
        {
            get { return _VacSickDays; }
            set { SetProperty(ref _VacSickDays, value, "Vac_Sick_Days"); }
        }

        #endregion
        #region StairClassNameA Property

        private string _StairClassNameA;
        public string Stair_Class_Name_A
        {
            get { return _StairClassNameA; }
            set { SetProperty(ref _StairClassNameA, value, "Stair_Class_Name_A"); }
        }

        #endregion
        #region StairDegreeNameA Property

        private string _StairDegreeNameA;
        public string Stair_Degree_Name_A
        {
            get { return _StairDegreeNameA; }
            set { SetProperty(ref _StairDegreeNameA, value, "Stair_Degree_Name_A"); }
        }

        #endregion


    }
}
