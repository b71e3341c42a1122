/*
 * A flat, bindable row that derives directly from BaseNotifyPropertyChanged rather than from an HR
 * entity. It holds an employee number, two name variants, one date string and a type name. All
 * five setters pass through the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrMedicalResidentPassportEndV : BaseNotifyPropertyChanged
    {
        #region EmpNum Property

        private string _EmpNum;
        public string Emp_Num
        {
            get { return _EmpNum; }
            set
            {
                SetProperty(ref _EmpNum, value, "Emp_Num");
            }
        }

        #endregion

        #region EmpNameA Property

        private string _EmpNameA;
        public string Emp_Name_A
        {
            get { return _EmpNameA; }
            set
            {
                SetProperty(ref _EmpNameA, value, "Emp_Name_A");
            }
        }

        #endregion

        #region EmpNameE Property

        private string _EmpNameE;
        public string Emp_Name_E
        {
            get { return _EmpNameE; }
            set
            {
                SetProperty(ref _EmpNameE, value, "Emp_Name_E");
            }
        }

        #endregion

        #region Date1 Property

        /// <summary>
        /// Date1 is a plain string, so its format is whatever the caller supplies, and sorting rows
        /// by date needs parsing elsewhere.
        /// </summary>
        private string _Date1;
        public string Date1
        {
            get { return _Date1; }
            set
            {
                SetProperty(ref _Date1, value, "Date1");
            }
        }

        #endregion

        #region TypeName Property

        /// <summary>
        /// Free text; nothing here limits it to a fixed set of values.
        /// </summary>
        private string _TypeName;
        public string Type_Name
        {
            get { return _TypeName; }
            set
            {
                SetProperty(ref _TypeName, value, "Type_Name");
            }
        }

        #endregion



    }
}
