/*
 * Extends HrEmpDepartments with a status string and department and section names in _A and _E
 * forms. Each is set through the inherited SetProperty under the property's name.
 */
using RENVAREX.Entities.HR;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrEmpDepartments_O : HrEmpDepartments
    {

        private string _HisStatus;
        public string His_Status
        {
            get
            { return this._HisStatus; }
            set { SetProperty(ref this._HisStatus, value, "His_Status", null); }
        }

        /// <summary>
        /// The department and section names are independent strings. Changing Dep_Name_A does not
        /// clear or update Sec_Name_A, or the _E forms.
        /// </summary>
        private string _DepNameA;
        public string Dep_Name_A
        {
            get { return this._DepNameA; }
            set { SetProperty(ref this._DepNameA, value, "Dep_Name_A", null); }
        }

        private string _DepNameE;
        public string Dep_Name_E
        {
            get { return this._DepNameE; }
            set { SetProperty(ref this._DepNameE, value, "Dep_Name_E", null); }
        }

        private string _SecNameA;
        public string Sec_Name_A
        {
            get { return this._SecNameA; }
            set { SetProperty(ref this._SecNameA, value, "Sec_Name_A", null); }
        }

        private string _SecNameE;
        public string Sec_Name_E
        {
            get { return this._SecNameE; }
            set { SetProperty(ref this._SecNameE, value, "Sec_Name_E", null); }
        }

    }
}
