/*
 * Extends HrVacations with a check flag, a status string, and audit user date, name and time. It
 * also adds employee number and name, vacation type and state names, and department and section
 * names in two groups, Emp_ and Ot_, each with _A and _E variants. Every setter goes through the
 * inherited SetProperty with its field, value and name literal. All added values are stored as
 * given; none is derived from the base vacation fields in this class.
 */
using System;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrVacations_O : HrVacations
    {

        #region Vac_Check_Flag Property

        /// <summary>
        /// This is a plain bool, unlike every other added property here, so it can never be null
        /// and a new instance starts at false.
        /// </summary>
        private bool _VacCheckFlag;
        public bool Vac_Check_Flag
        {
            get { return _VacCheckFlag; }
            set { SetProperty(ref _VacCheckFlag, value, "Vac_Check_Flag"); }
        }

        #endregion

        #region Status

        private String _Status;
        public String Status
        {
            get { return _Status; }
            set { SetProperty(ref _Status, value, "Status"); }
        }

        #endregion
        #region User_Date

        /// <summary>
        /// User_Date and User_Time are separate strings, so combining them into one point in time
        /// is left to the caller.
        /// </summary>
        private String _UserDate;
        public String User_Date
        {
            get { return _UserDate; }
            set { SetProperty(ref _UserDate, value, "User_Date"); }
        }

        #endregion
        #region User_Name

        private String _UserName;
        public String User_Name
        {
            get { return _UserName; }
            set { SetProperty(ref _UserName, value, "User_Name"); }
        }

        #endregion
        #region User_Time

        private String _UserTime;
        public String User_Time
        {
            get { return _UserTime; }
            set { SetProperty(ref _UserTime, value, "User_Time"); }
        }

        #endregion
        #region Emp_Num

        private String _EmpNum;
        public String Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }

        #endregion
        #region Vac_Type_Name

        /// <summary>
        /// The type and state names are text only; no code field next to them is kept in step here.
        /// </summary>
        private String _VacTypeName;
        public String Vac_Type_Name
        {
            get { return _VacTypeName; }
            set { SetProperty(ref _VacTypeName, value, "Vac_Type_Name"); }
        }

        #endregion
        #region Vac_State_Name

        private String _VacStateName;
        public String Vac_State_Name
        {
            get { return _VacStateName; }
            set { SetProperty(ref _VacStateName, value, "Vac_State_Name"); }
        }

        #endregion
        #region Emp_Name_A

        private String _EmpNameA;
        public String Emp_Name_A
        {
            get { return _EmpNameA; }
            set { SetProperty(ref _EmpNameA, value, "Emp_Name_A"); }
        }

        #endregion
        #region Emp_Dep_Name_A

        /// <summary>
        /// Emp_Dep_ and Ot_Dep_ are two separate department name pairs; setting one pair never
        /// changes the other.
        /// </summary>
        private String _EmpDepNameA;
        public String Emp_Dep_Name_A
        {
            get { return _EmpDepNameA; }
            set { SetProperty(ref _EmpDepNameA, value, "Emp_Dep_Name_A"); }
        }

        #endregion
        #region Emp_Dep_Name_E

        private String _EmpDepNameE;
        public String Emp_Dep_Name_E
        {
            get { return _EmpDepNameE; }
            set { SetProperty(ref _EmpDepNameE, value, "Emp_Dep_Name_E"); }
        }

        #endregion
        #region Ot_Dep_Name_A

        private String _OtDepNameA;
        public String Ot_Dep_Name_A
        {
            get { return _OtDepNameA; }
            set { SetProperty(ref _OtDepNameA, value, "Ot_Dep_Name_A"); }
        }

        #endregion
        #region Ot_Dep_Name_E

        private String _OtDepNameE;
        public String Ot_Dep_Name_E
        {
            get { return _OtDepNameE; }
            set { SetProperty(ref _OtDepNameE, value, "Ot_Dep_Name_E"); }
        }

        #endregion
        #region Dep_Num

        /// <summary>
        /// Dep_Num is Int32? here but a string in HrEmployees_O, so comparing the two requires
        /// converting one of them.
        /// </summary>
        private Int32? _DepNum;
        public Int32? Dep_Num
        {
            get { return _DepNum; }
            set { SetProperty(ref _DepNum, value, "Dep_Num"); }
        }

        #endregion
        #region Emp_Sec_Name_A

        /// <summary>
        /// Section names use the same Emp_/Ot_ and _A/_E layout as the department names above.
        /// </summary>
        private String _EmpSecNameA;
        public String Emp_Sec_Name_A
        {
            get { return _EmpSecNameA; }
            set { SetProperty(ref _EmpSecNameA, value, "Emp_Sec_Name_A"); }
        }

        #endregion
        #region Emp_Sec_Name_E

        private String _EmpSecNameE;
        public String Emp_Sec_Name_E
        {
            get { return _EmpSecNameE; }
            set { SetProperty(ref _EmpSecNameE, value, "Emp_Sec_Name_E"); }
        }

        #endregion
        #region Ot_Sec_Name_A

        private String _OtSecNameA;
        public String Ot_Sec_Name_A
        {
            get { return _OtSecNameA; }
            set { SetProperty(ref _OtSecNameA, value, "Ot_Sec_Name_A"); }
        }

        #endregion
        #region Ot_Sec_Name_E

        private String _OtSecNameE;
        public String Ot_Sec_Name_E
        {
            get { return _OtSecNameE; }
            set { SetProperty(ref _OtSecNameE, value, "Ot_Sec_Name_E"); }
        }

        #endregion
    }
}
