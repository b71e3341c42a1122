/*
 * Extends HrDepSettings with one extra string, Salary_Name_A, which is set through the inherited
 * SetProperty under that name.
 */
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrDepSettings_O : HrDepSettings
    {
        private string _SalaryNameA;
        public string Salary_Name_A
        {
            get { return this._SalaryNameA; }
            set { SetProperty(ref this._SalaryNameA, value, "Salary_Name_A", null); }
        }

    }
}
