/*
 * Extends the PR salary-code entity with lookup text for display. It adds a number and a name for
 * each of the debit account, credit account, debit cost center and credit cost center, plus a
 * salary-type name. All nine properties are plain string wrappers whose setters call the inherited
 * SetProperty with the field by reference and the property's own name. None is derived from the
 * base entity's values inside this class, so each stays null until assigned.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalaryCodes_O : RENVAREX.Entities.PR.PrSalaryCodes
    {
        #region "Properties Members Name2"

        /// <summary>
        /// Fields come in Num/Name pairs, four pairs in debit-then-credit order, followed by the
        /// single salary-type name.
        /// </summary>
        private string _AccDebitNum;
        private string _AccDebitName;
        private string _AccCreditNum;
        private string _AccCreditName;
        private string _CostCenterDebitNum;
        private string _CostCenterDebitName;
        private string _CostCenterCreditNum;
        private string _CostCenterCreditName;
	    private string _SalaryTypeNameA;

        /// <summary>
        /// Each name string passed to SetProperty equals its property name; keep them the same when
        /// renaming.
        /// </summary>
        public string Acc_Debit_Num
        {
            get
            {
                return _AccDebitNum;
            }
            set
            {
                SetProperty(ref _AccDebitNum , value , "Acc_Debit_Num");
            }
        }

        public string Acc_Debit_Name
        {
            get
            {
                return _AccDebitName;
            }
            set
            {
                SetProperty(ref _AccDebitName , value , "Acc_Debit_Name");
            }
        }

        public string Acc_Credit_Num
        {
            get
            {
                return _AccCreditNum;
            }
            set
            {
                SetProperty(ref _AccCreditNum , value , "Acc_Credit_Num");
            }
        }

        public string Acc_Credit_Name
        {
            get
            {
                return _AccCreditName;
            }
            set
            {
                SetProperty(ref _AccCreditName , value , "Acc_Credit_Name");
            }
        }

        /// <summary>
        /// The cost-center pairs follow the same Num-then-Name layout as the account pairs above.
        /// </summary>
        public string Cost_Center_Debit_Num
        {
            get
            {
                return _CostCenterDebitNum;
            }
            set
            {
                SetProperty(ref _CostCenterDebitNum , value , "Cost_Center_Debit_Num");
            }
        }

        public string Cost_Center_Debit_Name
        {
            get
            {
                return _CostCenterDebitName;
            }
            set
            {
                SetProperty(ref _CostCenterDebitName , value , "Cost_Center_Debit_Name");
            }
        }

        public string Cost_Center_Credit_Num
        {
            get
            {
                return _CostCenterCreditNum;
            }
            set
            {
                SetProperty(ref _CostCenterCreditNum , value , "Cost_Center_Credit_Num");
            }
        }

        public string Cost_Center_Credit_Name
        {
            get
            {
                return _CostCenterCreditName;
            }
            set
            {
                SetProperty(ref _CostCenterCreditName , value , "Cost_Center_Credit_Name");
            }
        }

		/// <summary>
		/// Salary_Type_Name_A is the only unpaired property; it has no matching number field here.
		/// </summary>
		public string Salary_Type_Name_A
        {
            get
            {
                return _SalaryTypeNameA;
            }
            set
            {
                SetProperty(ref _SalaryTypeNameA , value , "Salary_Type_Name_A");
            }
        }

	   #endregion "Properties Members Name2"        
    }
}
