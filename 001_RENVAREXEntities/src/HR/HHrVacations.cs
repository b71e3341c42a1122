/*
 * Carries nullable decimal identifiers, a type identifier and string values, including a from/to
 * pair, as bindable properties. Every setter routes the backing field by reference, the value and
 * a literal property name through SetProperty, which is inherited from BaseNotifyPropertyChanged.
 * Every getter returns its field unchanged, null included.
 */
using System;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.HR
{
    public class HHrVacations : BaseNotifyPropertyChanged
    {
        private Decimal? _EmpId;

        public Decimal? Emp_Id
        {
            get { return _EmpId; }
            // Decimal? keeps null distinct from 0, so an identifier that was never set reads back
            // as null rather than zero.
            set { SetProperty<Decimal?>(ref _EmpId, value, "Emp_Id"); }
        }
        private String _EmpNum;

        public String Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty<String>(ref _EmpNum, value, "Emp_Num"); }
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
        /// <summary>
        /// Vac_Date_From and Vac_Date_To are stored as strings with no parsing or ordering check. A
        /// From later than To, or text that is not a date, is accepted as given, so any range
        /// comparison has to convert the values first.
        /// </summary>
        private String _VacDateFrom;

        public String Vac_Date_From
        {
            get { return _VacDateFrom; }
            set { SetProperty<String>(ref _VacDateFrom, value, "Vac_Date_From"); }
        }
        private String _VacDateTo;

        public String Vac_Date_To
        {
            get { return _VacDateTo; }
            set { SetProperty<String>(ref _VacDateTo, value, "Vac_Date_To"); }
        }
        private Decimal? _VacTypeId;

        /// <summary>
        /// The literal passed to SetProperty is the only link between the property and the name
        /// SetProperty receives, so it has to be kept in step if the property is renamed.
        /// </summary>
        public Decimal? Vac_Type_Id
        {
            get { return _VacTypeId; }
            set { SetProperty<Decimal?>(ref _VacTypeId, value, "Vac_Type_Id"); }
        }
        

        
    }
}
