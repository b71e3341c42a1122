/*
 * Carries one row of employee insurance data: the employee's key, number and name, a Rel_Name
 * string, relation text, a birthday and an amount. The Amount and Emp_Id getters pass their fields
 * through ToolsShare.Nvl with 0, and the string getters return their fields directly. Each setter
 * goes through SetProperty with the property's name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpInsuranceV : BaseNotifyPropertyChanged
    {
        #region private Fields



        private int? _Amount;

        private string _Birthday;

        /// <summary>
        /// Typed int? here, while the other HR entities shown use decimal? for Emp_Id. Copying from
        /// them needs an explicit cast, which throws for values outside the int range and drops any
        /// fractional part.
        /// </summary>
        private int? _EmpId;

        private string _EmpName;

        private string _EmpNum;

        /// <summary>
        /// Relation is free text here, whereas HrEmpChildren holds a Relation_Id key instead.
        /// </summary>
        private string _Relation;

        private string _RelName;

        #endregion

        #region public Properties

        public int? Amount
        {
            get
            {
                return ToolsShare.Nvl(_Amount, 0);
            }
            set
            {
                SetProperty(ref _Amount, value, "Amount");
            }
        }


        public string Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                SetProperty(ref _Birthday, value, "Birthday");
            }
        }


        public int? Emp_Id
        {
            get
            {
                return ToolsShare.Nvl(_EmpId, 0);
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id");
            }
        }


        public string Emp_Name
        {
            get
            {
                return _EmpName;
            }
            set
            {
                SetProperty(ref _EmpName, value, "Emp_Name");
            }
        }


        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum, value, "Emp_Num");
            }
        }


        public string Relation
        {
            get
            {
                return _Relation;
            }
            set
            {
                SetProperty(ref _Relation, value, "Relation");
            }
        }


        public string Rel_Name
        {
            get
            {
                return _RelName;
            }
            set
            {
                SetProperty(ref _RelName, value, "Rel_Name");
            }
        }
        #endregion

    }

}
