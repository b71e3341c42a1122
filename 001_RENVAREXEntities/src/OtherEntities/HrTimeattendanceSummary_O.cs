/*
 * Adds employee number and name text to HrTimeattendanceSummary, each set through the inherited
 * SetProperty; both are display values stored as given, not looked up from any id in the base
 * entity.
 */
using System;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrTimeattendanceSummary_O : HrTimeattendanceSummary
    {

        #region EmpNum

        private String _EmpNum;
        public String Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }

        #endregion

        #region EmpNameA

        private String _EmpNameA;
        public String Emp_Name_A
        {
            get { return _EmpNameA; }
            set { SetProperty(ref _EmpNameA, value, "Emp_Name_A"); }
        }

        #endregion
    }
}
