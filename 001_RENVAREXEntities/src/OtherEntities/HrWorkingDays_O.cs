/*
 * Extends HrWorkingDays with employee number and name, a shift name, a status, audit user date,
 * name and time, an attendance flag, an employee type id and an HrShifts reference. Each setter
 * passes its field, value and name literal to the inherited SetProperty. Shift_Name_A and HrShifts
 * are set independently, so the text need not match the referenced shift's own data.
 */
using System;
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
    public class HrWorkingDays_O : HrWorkingDays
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

        #region ShiftNameA

        private String _ShiftNameA;
        public String Shift_Name_A
        {
            get { return _ShiftNameA; }
            set { SetProperty(ref _ShiftNameA, value, "Shift_Name_A"); }
        }

        #endregion

        #region Status

        /// <summary>
        /// Free-text status; the class neither checks it against Attendance_Flag nor derives it
        /// from that flag.
        /// </summary>
        private String _Status;
        public String Status
        {
            get { return _Status; }
            set { SetProperty(ref _Status, value, "Status"); }
        }

        #endregion

        #region UserDate

        private String _UserDate;
        public String User_Date
        {
            get { return _UserDate; }
            set { SetProperty(ref _UserDate, value, "User_Date"); }
        }

        #endregion

        #region UserName

        private String _UserName;
        public String User_Name
        {
            get { return _UserName; }
            set { SetProperty(ref _UserName, value, "User_Name"); }
        }

        #endregion

        #region UserTime

        private String _UserTime;
        public String User_Time
        {
            get { return _UserTime; }
            set { SetProperty(ref _UserTime, value, "User_Time"); }
        }

        #endregion

        #region AttendanceFlag

        /// <summary>
        /// Int32? rather than bool, so null, 0 and other integers are all stored as distinct
        /// values, and none is interpreted here.
        /// </summary>
        private Int32? _AttendanceFlag;
        public Int32? Attendance_Flag
        {
            get { return _AttendanceFlag; }
            set { SetProperty(ref _AttendanceFlag, value, "Attendance_Flag"); }
        }

        #endregion

        #region EmpTypeId

        /// <summary>
        /// Stored as decimal?, like the other ids in these entities; null means no type was loaded.
        /// </summary>
        private Decimal? _EmpTypeId;
        public Decimal? Emp_Type_Id
        {
            get { return _EmpTypeId; }
            set { SetProperty(ref _EmpTypeId, value, "Emp_Type_Id"); }
        }

        #endregion
        #region HrShifts

        /// <summary>
        /// A null value means no shift record is attached to this working day, and nothing in this
        /// class loads one.
        /// </summary>
        private HrShifts _HrShifts;
        public HrShifts HrShifts
        {
            get { return _HrShifts; }
            set { SetProperty(ref _HrShifts, value, "HrShifts"); }
        }

        #endregion



    }
}
