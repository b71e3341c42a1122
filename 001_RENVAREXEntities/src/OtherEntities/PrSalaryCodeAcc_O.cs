/*
 * Extends the PR salary-code account entity with five display-only strings. They are the salary
 * code's name, the debit and credit account names, and the debit and credit cost-center names.
 * SetProperty is not declared here, so it comes through the PR base type's inheritance chain. Each
 * setter passes it the field by reference and the property's exact name as a string.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalaryCodeAcc_O : RENVAREX.Entities.PR.PrSalaryCodeAcc
    {
        #region "Properties Members Name2"

        private string _SalaryCodeName;
        private string _AccDebitName;
        private string _AccCreditName;
        private string _CostCenterDebitName;
        private string _CostCenterCreditName;

        public string Salary_Code_Name
        {
            get
            {
                return _SalaryCodeName;
            }
            set
            {
                SetProperty(ref _SalaryCodeName , value , "Salary_Code_Name");
            }
        }

        /// <summary>
        /// The debit and credit names are independent strings. Nothing here ties them to ids on the
        /// base entity, so they reflect only whatever last set them.
        /// </summary>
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

	    #endregion "Properties Members Name2"        
    }
}
