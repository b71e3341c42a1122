/*
 * Extends HrEmpBooksPunishs with four text values: a book type name, an employee number, a full
 * name and a status. Each is set through the inherited SetProperty.
 */
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrEmpBooksPunishs_O : HrEmpBooksPunishs
    {

        private string _Book_Type_Name_A;
        public string Book_Type_Name_A
        {
            get
            { return this._Book_Type_Name_A; }
            set { SetProperty(ref this._Book_Type_Name_A, value, "Book_Type_Name_A", null); }
        }

        /// <summary>
        /// Emp_Num is a string, so leading zeros are kept as written. Comparing it with a numeric
        /// id needs an explicit conversion.
        /// </summary>
        private string _Emp_Num;
        public string Emp_Num
        {
            get { return this._Emp_Num; }
            set { SetProperty(ref this._Emp_Num, value, "Emp_Num", null); }
        }

        private string _Emp_Full_Name;
        public string Emp_Full_Name
        {
            get { return this._Emp_Full_Name; }
            set { SetProperty(ref this._Emp_Full_Name, value, "Emp_Full_Name", null); }
        }

        private string _HisStatus;
        public string His_Status
        {
            get { return this._HisStatus; }
            set { SetProperty(ref this._HisStatus, value, "His_Status", null); }
        }
    }
}
