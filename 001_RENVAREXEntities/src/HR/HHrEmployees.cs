/*
 * Holds a flat set of nullable decimal identifiers and string values as bindable properties. Each
 * setter passes its backing field by reference, the new value and a literal property name to
 * SetProperty from BaseNotifyPropertyChanged, so this class contains no notification logic of its
 * own. Every getter returns its field as stored, null included.
 */
using System;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR
{
    public class HHrEmployees : BaseNotifyPropertyChanged
    {
        private Decimal? _EmpId;

        public Decimal? Emp_Id
        {
            get { return _EmpId; }
            // The string literal is the only name SetProperty receives for this property, so it
            // has to be updated whenever the property is renamed.
            set { SetProperty<Decimal?>(ref _EmpId, value, "Emp_Id"); }
        }
        private String _HBody;

        public String H_Body
        {
            get { return _HBody; }
            set { SetProperty<String>(ref _HBody, value, "H_Body"); }
        }
        private Decimal? _HId;

        public Decimal? H_Id
        {
            get { return _HId; }
            set { SetProperty<Decimal?>(ref _HId, value, "H_Id"); }
        }
        private String _HostUser;

        public String Host_User
        {
            get { return _HostUser; }
            set { SetProperty<String>(ref _HostUser, value, "Host_User"); }
        }
        private Decimal? _LoginId;

        public Decimal? Login_Id
        {
            get { return _LoginId; }
            set { SetProperty<Decimal?>(ref _LoginId, value, "Login_Id"); }
        }
        private String _Status;

        public String Status
        {
            get { return _Status; }
            set { SetProperty<String>(ref _Status, value, "Status"); }
        }
        private String _EmpNum;

        public String Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty<String>(ref _EmpNum, value, "Emp_Num"); }
        }
        /// <summary>
        /// User_Date and User_Time are plain strings, so no date or time format is checked when
        /// they are set.
        /// </summary>
        private String _UserDate;

        public String User_Date
        {
            get { return _UserDate; }
            set { SetProperty<String>(ref _UserDate, value, "User_Date"); }
        }
        private String _UserName;

        public String User_Name
        {
            get { return _UserName; }
            set { SetProperty<String>(ref _UserName, value, "User_Name"); }
        }
        private String _UserTime;

        public String User_Time
        {
            get { return _UserTime; }
            set { SetProperty<String>(ref _UserTime, value, "User_Time"); }
        }
        
    }
}
