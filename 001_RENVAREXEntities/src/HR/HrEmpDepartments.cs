/*
 * Records an employee's placement in a department over a period. It holds its own key, the
 * employee, department and section keys, start and end dates, and a creation date, with every date
 * held as a string. Every property is a plain pass-through: the getter returns the field and the
 * setter calls SetProperty with the property's name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpDepartments : BaseNotifyPropertyChanged
    {
        #region private Fields



        private string _CreationDate;
        private decimal? _DepId;
        private decimal? _SecId;
        private decimal? _EmpDepId;
        private decimal? _EmpId;
        /// <summary>
        /// End_Date and Start_Date are independent strings; nothing in this class checks that the
        /// end comes after the start, or that either date is present.
        /// </summary>
        private string _EndDate;
        private string _StartDate;

        #endregion

        #region public Properties

        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                SetProperty(ref _CreationDate, value, "Creation_Date");
            }
        }
        /// <summary>
        /// The section key is set separately from Dep_Id, so this class does not require the
        /// section to belong to the department.
        /// </summary>
        public decimal? Sec_Id
        {
            get
            {
                return _SecId;
            }
            set
            {
                SetProperty(ref _SecId, value, "Sec_Id");
            }
        }
        public decimal? Dep_Id
        {
            get
            {
                return _DepId;
            }
            set
            {
                SetProperty(ref _DepId, value, "Dep_Id");
            }
        }


        public decimal? Emp_Dep_Id
        {
            get
            {
                return _EmpDepId;
            }
            set
            {
                SetProperty(ref _EmpDepId, value, "Emp_Dep_Id");
            }
        }


        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id");
            }
        }


        public string End_Date
        {
            get
            {
                return _EndDate;
            }
            set
            {
                SetProperty(ref _EndDate, value, "End_Date");
            }
        }


        public string Start_Date
        {
            get
            {
                return _StartDate;
            }
            set
            {
                SetProperty(ref _StartDate, value, "Start_Date");
            }
        }
        #endregion

    }

}
