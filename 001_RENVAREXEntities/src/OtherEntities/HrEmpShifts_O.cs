/*
 * Extends the HrEmpShifts entity with display and audit text (history status, employee number and
 * name, user date, name and time) and three separate HrShifts references. Each property setter
 * routes through the inherited SetProperty with its field, value and name literal. Unlike the
 * other entities in these files, the backing fields here are public. Code can therefore assign
 * them directly, which changes the value without reaching the setter or SetProperty.
 */
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrEmpShifts_O : RENVAREX.Entities.HR.HrEmpShifts
    {
        #region HisStatus Property
        /// <summary>
        /// Assigning _HisStatus directly skips SetProperty; use His_Status when the change must
        /// pass through the base class.
        /// </summary>
        public string _HisStatus;
        public string His_Status
        {
            get { return _HisStatus; }
            set { SetProperty(ref _HisStatus, value, "His_Status"); }
        }
        #endregion


        #region EmpName Property
        public string _EmpName;
        public string Emp_Name
        {
            get { return _EmpName; }
            set { SetProperty(ref _EmpName, value, "Emp_Name"); }
        }
        #endregion
        #region EmpNum Property
        public string _EmpNum;
        public string Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num"); }
        }
        #endregion

        #region UserDate Property
        public string _UserDate;
        public string User_Date
        {
            get { return _UserDate; }
            set { SetProperty(ref _UserDate, value, "User_Date"); }
        }
        #endregion
        #region UserName Property
        public string _UserName;
        public string User_Name
        {
            get { return _UserName; }
            set { SetProperty(ref _UserName, value, "User_Name"); }
        }
        #endregion
        #region UserTime Property
        public string _UserTime;
        public string User_Time
        {
            get { return _UserTime; }
            set { SetProperty(ref _UserTime, value, "User_Time"); }
        }

        #endregion


        #region HrShifts Property
        /// <summary>
        /// HrShifts, HrShifts2 and HrShifts3 are independent references, and any of them can be
        /// null. None is filled from the others or checked against them here.
        /// </summary>
        public HrShifts _HrShifts;
        public HrShifts HrShifts
        {
            get { return _HrShifts; }
            set { SetProperty(ref _HrShifts, value, "HrShifts"); }
        }
        #endregion
        #region HrShifts2 Property

        public HrShifts _HrShifts2;
        public HrShifts HrShifts2
        {
            get { return _HrShifts2; }
            set { SetProperty(ref _HrShifts2, value, "HrShifts2"); }
        }

        #endregion
        #region HrShifts3 Property

        public HrShifts _HrShifts3;
        public HrShifts HrShifts3
        {
            get { return _HrShifts3; }
            set { SetProperty(ref _HrShifts3, value, "HrShifts3"); }
        }

        #endregion
    }
}
