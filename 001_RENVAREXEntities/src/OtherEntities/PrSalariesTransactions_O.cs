/*
 * Adds the employee number and the A-suffixed employee, salary and salary-type names to
 * PrSalariesTransactions. Each is a string property whose setter calls the SetProperty inherited
 * through that base.
 */
using RENVAREX.Entities.PR;


namespace RENVAREX.Entities.OtherEntities
{
    public class PrSalariesTransactions_O : PrSalariesTransactions
    {
        /// <summary>
        /// All four additions start as null strings. None of them is checked here or derived from
        /// the base class's fields.
        /// </summary>
        private string _EmpNum; public string Emp_Num
        {
            set
            {
                SetProperty(ref _EmpNum, value, "Emp_Num");
            }
            get { return _EmpNum; }
        }

        private string _EmpNameA; public string Emp_Name_A
        {
            set
            {
                SetProperty(ref _EmpNameA, value, "Emp_Name_A");
            }
            get { return _EmpNameA; }
        }

        private string _SalaryNameA; public string Salary_Name_A
        {
            set
            {
                SetProperty(ref _SalaryNameA, value, "Salary_Name_A");
            }
            get { return _SalaryNameA; }
        }

        private string _SalaryTypeNameA; public string Salary_Type_Name_A
        {
            set
            {
                SetProperty(ref _SalaryTypeNameA, value, "Salary_Type_Name_A");
            }
            get { return _SalaryTypeNameA; }
        }
    }
}
