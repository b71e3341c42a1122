/*
 * Adds an employee number and name to the HrRepNotes entity, each set through the inherited
 * SetProperty with its field, value and name literal; neither is derived from the base record
 * here.
 */
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrRepNotes_O : RENVAREX.Entities.HR.HrRepNotes
    {
        #region EmpNum Property
        private string _EmpNum;
        public string Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }
        #endregion

        #region EmpName Property
        private string _EmpName;
        public string Emp_Name
        {
            get { return _EmpName; }
            set { SetProperty(ref _EmpName, value, "Emp_Name"); }
        }
        #endregion
    }
}
