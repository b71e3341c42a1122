
/*
 * Carries one row of leave balances for an employee and year. Each property's setter stores the
 * raw nullable value through the inherited SetProperty under the property's own name. Every
 * balance getter and the year getter pass the stored value and 0 to ToolsShare.Nvl, while Emp_Id
 * and Vac_Bal_Id are returned exactly as stored. The setter compares and stores the raw field
 * while the getter goes through the helper, so what is read back need not be what the field holds.
 */
namespace RENVAREX.Entities.HR
{
    using RENVAREX.BaseClasses;
 

    /// <summary>
    /// Leave balances for one employee and year. Every numeric balance reads 0 when unset, so sums
    /// made from these getters never renvarex a null.
    /// </summary>
    public class HrVacBalance : BaseNotifyPropertyChanged
    {

        #region Fields
        /// <summary>
        /// Returned unchanged by Emp_Id, unlike the balances, so a missing employee id still reads
        /// as null.
        /// </summary>
        private decimal? _EmpId;

        private double? _VacAnnualBalance;

        private double? _VacAnnualSickBalance;

        private decimal? _VacBalId;

        private double? _VacBalance;

        private double? _VacPrevBalance;

        private double? _VacSickBalance;
        private double? _VacPrevSickBalance;
        private double? _VacHospitalBalance;
        private int? _VacYear;
        #endregion

        #region Properties
        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id", null);
            }
        }

        public double? Vac_Annual_Balance
        {
            get
            {
                // Only the getter goes through Nvl. The setter below writes value straight into
                // the field, so a null written here stays null in storage and only reads pass
                // through the helper.
                return ToolsShare.Nvl(_VacAnnualBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacAnnualBalance, value, "Vac_Annual_Balance", null);
            }
        }

        public double? Vac_Annual_Sick_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacAnnualSickBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacAnnualSickBalance, value, "Vac_Annual_Sick_Balance", null);
            }
        }

        public decimal? Vac_Bal_Id
        {
            get
            {
                return _VacBalId;
            }
            set
            {
                SetProperty(ref _VacBalId, value, "Vac_Bal_Id", null);
            }
        }

        public double? Vac_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacBalance, value, "Vac_Balance", null);
            }
        }

        public double? Vac_Prev_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacPrevBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacPrevBalance, value, "Vac_Prev_Balance", null);
            }
        }


        public double? Vac_Sick_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacSickBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacSickBalance, value, "Vac_Sick_Balance", null);
            }
        }

        public double? Vac_Hospital_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacHospitalBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacHospitalBalance, value, "Vac_Hospital_Balance", null);
            }
        }

        public double? Vac_Prev_Sick_Balance
        {
            get
            {
                return ToolsShare.Nvl(_VacPrevSickBalance, 0d);
            }
            set
            {
                SetProperty(ref _VacPrevSickBalance, value, "Vac_Prev_Sick_Balance", null);
            }
        }


        public int? Vac_Year
        {
            get
            {
                // Vac_Year is int? and uses the integer literal 0 with Nvl, whereas the balances
                // are double? and use 0d, so each call matches its own field's type.
                return ToolsShare.Nvl(_VacYear, 0);
            }
            set
            {
                SetProperty(ref _VacYear, value, "Vac_Year", null);
            }
        }
        #endregion

    }

}
