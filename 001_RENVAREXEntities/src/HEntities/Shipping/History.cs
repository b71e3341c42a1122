using System;
using System.ComponentModel;

namespace HEntities.Shipping
{
    /// <summary>
    /// Entity row for history records, used by bound screens. Each setter follows one pattern:
    /// compare, raise PropertyChanging, store, raise PropertyChanged, so listeners see the old
    /// value first and the new value after.
    /// </summary>
    public class History : INotifyPropertyChanged
    {
        #region Public declarations

        #region History Details
        /// <summary>Gets or sets the History's Mnfst_Date when getting or setting property data</summary>
        public string Mnfst_Date
        {
            get { return _MnfstDate; }
            set
            {
                // Assigning the same value raises no events. For strings this is an ordinal value
                // comparison, so a null and an empty string count as different and do raise
                // events.
                if (_MnfstDate != value)
                {
                    // PropertyChanging always goes out before the field is written, so a handler
                    // reading Mnfst_Date here still gets the old value.
                    SendPropertyChanging();
                    _MnfstDate = value;
                    // The name passed must match the property name exactly, or bindings to
                    // Mnfst_Date will not refresh; renaming the property requires changing this
                    // literal too.
                    SendPropertyChanged("Mnfst_Date");
                }
            }
        }
        private string _MnfstDate;

        /// <summary>Gets or sets the Year_Id's value when setting or getting property data</summary>
        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                // Lifted nullable comparison: null to null is equal and raises nothing, while null
                // to a value (or the reverse) counts as a change.
                if (_YearId != value)
                {
                    SendPropertyChanging();
                    _YearId = value;
                    SendPropertyChanged("Year_Id");
                }
            }
        }
        decimal? _YearId;

        /// <summary>Gets or sets the Type_Id's value when setting or getting property data</summary>
        public decimal? Type_Id
        {
            get { return _TypeId; }
            set
            {
                if (_TypeId != value)
                {
                    SendPropertyChanging();
                    _TypeId = value;
                    SendPropertyChanged("Type_Id");
                }
            }
        }
        private decimal? _TypeId;

        /// <summary>Gets or sets the Mnfst_Id's value when setting or getting property data</summary>
        public decimal? Mnfst_Id
        {
            get { return _MnfstId; }
            set
            {
                if (_MnfstId != value)
                {
                    SendPropertyChanging();
                    _MnfstId = value;
                    SendPropertyChanged("Mnfst_Id");
                }
            }
        }
        private decimal? _MnfstId;

        /// <summary>Gets or sets the Bl_Inf_Id's value when setting or getting property data</summary>
        public decimal? Bl_Inf_Id
        {
            get { return _BlInfId; }
            set
            {
                if (_BlInfId != value)
                {
                    SendPropertyChanging();
                    _BlInfId = value;
                    SendPropertyChanged("Bl_Inf_Id");
                }
            }
        }
        private decimal? _BlInfId;

        /// <summary>Gets or sets the Cnt_Id's value when setting or getting property data</summary>
        public decimal? Cnt_Id
        {
            get { return _CntId; }
            set
            {
                if (_CntId != value)
                {
                    SendPropertyChanging();
                    _CntId = value;
                    SendPropertyChanged("Cnt_Id");
                }
            }
        }
        private decimal? _CntId;

        /// <summary>Gets or sets the H_Body's value when setting or getting property data</summary>
        public string H_Body
        {
            get { return _HBody; }
            set
            {
                if (_HBody != value)
                {
                    SendPropertyChanging();
                    _HBody = value;
                    SendPropertyChanged("H_Body");
                }
            }
        }
        private string _HBody;

        /// <summary>Gets or sets the H_Id's value when setting or getting property data</summary>
        public decimal? H_Id
        {
            get { return _HId; }
            set
            {
                if (_HId != value)
                {
                    SendPropertyChanging();
                    _HId = value;
                    SendPropertyChanged("H_Id");
                }
            }
        }
        decimal? _HId;

        /// <summary>Gets or sets the Host_User's value when setting or getting property data</summary>
        public string Host_User
        {
            get { return _HostUser; }
            set
            {
                if (_HostUser != value)
                {
                    SendPropertyChanging();
                    _HostUser = value;
                    SendPropertyChanged("Host_User");
                }
            }
        }
        string _HostUser;

        /// <summary>Gets or sets the Mnfst_Num's value when setting or getting property data</summary>
        public string Mnfst_Num
        {
            get { return _MnfstNum; }
            set
            {
                if (_MnfstNum != value)
                {
                    SendPropertyChanging();
                    _MnfstNum = value;
                    SendPropertyChanged("Mnfst_Num");
                }
            }
        }
        string _MnfstNum;

        /// <summary>Gets or sets the Bill_Num's value when setting or getting property data</summary>
        public string Bill_Num
        {
            get { return _BillNum; }
            set
            {
                if (_BillNum != value)
                {
                    SendPropertyChanging();
                    _BillNum = value;
                    SendPropertyChanged("Bill_Num");
                }
            }
        }
        string _BillNum;

        /// <summary>Gets or sets the Login_Id's value when setting or getting property data</summary>
        public decimal? Login_Id
        {
            get { return _LoginId; }
            set
            {
                if (_LoginId != value)
                {
                    SendPropertyChanging();
                    _LoginId = value;
                    SendPropertyChanged("Login_Id");
                }
            }
        }
        decimal? _LoginId;

        /// <summary>Gets or sets the Status's value when setting or getting property data</summary>
        public string Status
        {
            get { return _Status; }
            set
            {
                if (_Status != value)
                {
                    SendPropertyChanging();
                    _Status = value;
                    SendPropertyChanged("Status");
                }
            }
        }
        string _Status;


        /// <summary>Gets or sets the Type_Name's value when setting or getting property data</summary>
        public string Type_Name
        {
            get { return _TypeName; }
            set
            {
                if (_TypeName != value)
                {
                    SendPropertyChanging();
                    _TypeName = value;
                    SendPropertyChanged("Type_Name");
                }
            }
        }
        string _TypeName;


        /// <summary>Gets or sets the Table_Name's value when setting or getting property data</summary>
        public string Table_Name
        {
            get { return _TableName; }
            set
            {
                if (_TableName != value)
                {
                    SendPropertyChanging();
                    _TableName = value;
                    SendPropertyChanged("Table_Name");
                }
            }
        }
        string _TableName;

        /// <summary>
        /// Unlike the identifier properties, Year is a non-nullable int, so it starts at 0 and
        /// setting 0 on a new instance raises no events.
        /// </summary>
        public int Year
        {
            get { return _Year; }
            set
            {
                if (_Year != value)
                {
                    SendPropertyChanging();
                    _Year = value;
                    SendPropertyChanged("Year");
                }
            }
        }
        int _Year;

        /// <summary>Gets or sets the Num's value when setting or getting property data</summary>
        public string Num
        {
            get { return _Num; }
            set
            {
                if (_Num != value)
                {
                    SendPropertyChanging();
                    _Num = value;
                    SendPropertyChanged("Num");
                }
            }
        }
        string _Num;

        /// <summary>Gets or sets the Current_User's date at the time when getting or setting property data</summary>
        public string User_Date
        {
            get { return _UserDate; }
            set
            {
                if (_UserDate != value)
                {
                    SendPropertyChanging();
                    _UserDate = value;
                    SendPropertyChanged("User_Date");
                }
            }
        }
        string _UserDate;

        /// <summary>Gets or sets the User_Name when getting or setting property data</summary>
        public string User_Name
        {
            get { return _UserName; }
            set
            {
                if (_UserName != value)
                {
                    SendPropertyChanging();
                    _UserName = value;
                    SendPropertyChanged("User_Name");
                }
            }
        }
        string _UserName;

        /// <summary>Gets or sets the Current_User's Time at the time when getting or setting property data</summary>
        public string User_Time
        {
            get { return _UserTime; }
            set
            {
                if (_UserTime != value)
                {
                    SendPropertyChanging();
                    _UserTime = value;
                    SendPropertyChanged("User_Time");
                }
            }
        }
        string _UserTime;
        #endregion

        #endregion

        #region Interface implementations
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived entity can intercept or suppress change notification; an override
        /// that skips the base call silences every setter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, for example before binding, the setters just store the value.
            if (null != this.PropertyChanging)
            {
                // One shared event-args instance with an empty name is sent for every property, so
                // a PropertyChanging handler cannot tell which property is about to change.
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised only after the backing field has been updated, so handlers read the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
            {
                // A new args object is created per call because each notification carries its own
                // property name, unlike the shared changing args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// Static and shared across all History instances; this is possible only because it carries
        /// no per-property data.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion

    }
}
