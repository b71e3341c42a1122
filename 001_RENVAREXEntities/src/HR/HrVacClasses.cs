
/*
 * Describes one leave class with four double-valued allowances, a non-nullable decimal id and two
 * name strings. The allowance getters pass their field and 0d to ToolsShare.Nvl, while the id and
 * names are returned as stored. Every setter stores the raw value via the inherited SetProperty
 * under the property's name.
 */
namespace RENVAREX.Entities.HR
{
    using RENVAREX.BaseClasses;
 

    public class HrVacClasses : BaseNotifyPropertyChanged
    {

        #region Fields
        private double? _AnnualVac;

        private double? _HospitalVac;

        private double? _LeavingHours;

        private double? _SickVac;

        /// <summary>
        /// This id is not nullable, unlike the ids in the other leave types, so a class never given
        /// an id reads 0 rather than null, and SetProperty receives a plain decimal here.
        /// </summary>
        private decimal _VacClassId;

        /// <summary>
        /// The A and E names are separate fields returned as stored, so either can be null
        /// independently of the other.
        /// </summary>
        private string _VacClassNameA;

        private string _VacClassNameE;
        #endregion

        #region Properties
        public double? Annual_Vac
        {
            get
            {
                return ToolsShare.Nvl(_AnnualVac, 0d);
            }
            set
            {
                SetProperty(ref _AnnualVac, value, "Annual_Vac", null);
            }
        }


        public double? Hospital_Vac
        {
            get
            {
                return ToolsShare.Nvl(_HospitalVac, 0d);
            }
            set
            {
                SetProperty(ref _HospitalVac, value, "Hospital_Vac", null);
            }
        }

        public double? Leaving_Hours
        {
            get
            {
                // Leaving_Hours is held as a double like the day allowances, not as a time string,
                // and is read through Nvl in the same way.
                return ToolsShare.Nvl(_LeavingHours, 0d);
            }
            set
            {
                SetProperty(ref _LeavingHours, value, "Leaving_Hours", null);
            }
        }

        public double? Sick_Vac
        {
            get
            {
                return ToolsShare.Nvl(_SickVac, 0d);
            }
            set
            {
                SetProperty(ref _SickVac, value, "Sick_Vac", null);
            }
        }

        public decimal Vac_Class_Id
        {
            get
            {
                return _VacClassId;
            }
            set
            {
                SetProperty(ref _VacClassId, value, "Vac_Class_Id", null);
            }
        }

        public string Vac_Class_Name_A
        {
            get
            {
                return _VacClassNameA;
            }
            set
            {
                SetProperty(ref _VacClassNameA, value, "Vac_Class_Name_A", null);
            }
        }
        public string Vac_Class_Name_E
        {
            get
            {
                return _VacClassNameE;
            }
            set
            {
                SetProperty(ref _VacClassNameE, value, "Vac_Class_Name_E", null);
            }
        }
        #endregion

    }
}
