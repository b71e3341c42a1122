/*
 * Extends HrDepartments with an account number and an account name string, each set through the
 * inherited SetProperty. Only these two text values are added; no account id is stored in this
 * class.
 */
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrDepartments_O : HrDepartments
    {
        private string _AccNum;
        public string Acc_Num
        {
            get { return this._AccNum; }
            set { SetProperty(ref this._AccNum, value, "Acc_Num", null); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return this._AccNameA; }
            set { SetProperty(ref this._AccNameA, value, "Acc_Name_A", null); }
        }

    }
}
