/*
 * Stores twenty-one values, every one behind a setter that acts only when != finds the new value
 * differs from its field. That setter raises PropertyChanging, writes the field, then raises
 * PropertyChanged with a name equal to the property name. No getter here transforms its field;
 * each returns exactly what was stored. Dates and times are kept as strings, so nothing is parsed
 * or validated and every comparison is textual. Year is a plain int, so a new object reads 0 for
 * it, while every other numeric value is a nullable decimal that starts out null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class HInvInvoicesVoid : INotifyPropertyChanged
    {
        /// <summary>
        /// One args object with an empty property name is shared by every instance and every
        /// setter. PropertyChanging handlers therefore learn that the object will change, never
        /// which of the twenty-one properties.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private Nullable<decimal> _Id;
        private string _HBody;
        private Nullable<decimal> _HId;
        private string _HIdKey;
        private string _HostUser;
        private Nullable<decimal> _LoginId;
        private string _Status;
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        private string _Num;
        private string _OldNum;
        private Nullable<decimal> _TypeId;
        private Nullable<decimal> _HIdOn;
        private string _TableName;
        /// <summary>
        /// This is the only non-nullable value field in the class; every other number is held as
        /// Nullable&lt;decimal&gt;.
        /// </summary>
        private int _Year;
        private string _TypeName;
        private Nullable<decimal> _YearId;
        private string _DateFrom;
        private string _DateTo;
        private string _HInvTempKey;
       
        /// <summary>
        /// The date is compared as text, so two spellings of the same day that differ only in
        /// leading zeros count as a change and raise both events.
        /// </summary>
        public string Date_From
        {
            get
            {
                return this._DateFrom;
            }
            set
            {
                if ((this._DateFrom != value))
                {
                    this.SendPropertyChanging();
                    this._DateFrom = value;
                    this.SendPropertyChanged("Date_From");
                }
            }
        }
        /// <summary>
        /// Nothing in the class ties Date_To to Date_From. Each is stored exactly as given, and
        /// setting one never checks or alters the other.
        /// </summary>
        public string Date_To
        {
            get
            {
                return this._DateTo;
            }
            set
            {
                if ((this._DateTo != value))
                {
                    this.SendPropertyChanging();
                    this._DateTo = value;
                    this.SendPropertyChanged("Date_To");
                }
            }
        }
        /// <summary>
        /// Year_Id and Year are separate fields with separate notices, so setting one never updates
        /// the other. Year_Id may be null while Year always holds an int.
        /// </summary>
        public Nullable<decimal> Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }
        /// <summary>
        /// Lifted nullable comparison: assigning null over null raises nothing, while assigning 0
        /// over null, or null over 0, raises both events.
        /// </summary>
        public Nullable<decimal> Type_Id
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                if ((this._TypeId != value))
                {
                    this.SendPropertyChanging();
                    this._TypeId = value;
                    this.SendPropertyChanged("Type_Id");
                }
            }
        }
        /// <summary>
        /// H_Id_On and H_Id are independent values. Changing one raises only its own notice and
        /// leaves the other untouched.
        /// </summary>
        public Nullable<decimal> H_Id_On
        {
            get
            {
                return this._HIdOn;
            }
            set
            {
                if ((this._HIdOn != value))
                {
                    this.SendPropertyChanging();
                    this._HIdOn = value;
                    this.SendPropertyChanged("H_Id_On");
                }
            }
        }
        /// <summary>
        /// Id uses the same lifted test. A fresh object holds null, so the first assignment of any
        /// number, including 0, raises both events.
        /// </summary>
        public Nullable<decimal> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// The body is compared by content on every assignment. Strings of equal length are checked
        /// character by character until the first difference, so assigning an identical body raises
        /// nothing.
        /// </summary>
        public string H_Body
        {
            get
            {
                return this._HBody;
            }
            set
            {
                if ((this._HBody != value))
                {
                    this.SendPropertyChanging();
                    this._HBody = value;
                    this.SendPropertyChanged("H_Body");
                }
            }
        }
        public Nullable<decimal> H_Id
        {
            get
            {
                return this._HId;
            }
            set
            {
                if ((this._HId != value))
                {
                    this.SendPropertyChanging();
                    this._HId = value;
                    this.SendPropertyChanged("H_Id");
                }
            }
        }
        /// <summary>
        /// Kept apart from H_Inv_Temp_Key; each has its own field and notice, and neither is
        /// derived from the other.
        /// </summary>
        public string H_Id_Key
        {
            get
            {
                return this._HIdKey;
            }
            set
            {
                if ((this._HIdKey != value))
                {
                    this.SendPropertyChanging();
                    this._HIdKey = value;
                    this.SendPropertyChanged("H_Id_Key");
                }
            }
        }
        public string Host_User
        {
            get
            {
                return this._HostUser;
            }
            set
            {
                if ((this._HostUser != value))
                {
                    this.SendPropertyChanging();
                    this._HostUser = value;
                    this.SendPropertyChanged("Host_User");
                }
            }
        }
        /// <summary>
        /// Lifted nullable test: null to 0 counts as a change, and null to null does not.
        /// </summary>
        public Nullable<decimal> Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if ((this._LoginId != value))
                {
                    this.SendPropertyChanging();
                    this._LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
            }
        }
        /// <summary>
        /// Status is free text stored as given. Null over an empty string, or a change only in
        /// letter case, counts as a change and raises both events.
        /// </summary>
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
        /// <summary>
        /// Type_Name and Type_Id are separate values. Setting one does not look up or update the
        /// other.
        /// </summary>
        public string Type_Name
        {
            get
            {
                return this._TypeName;
            }
            set
            {
                if ((this._TypeName != value))
                {
                    this.SendPropertyChanging();
                    this._TypeName = value;
                    this.SendPropertyChanged("Type_Name");
                }
            }
        }
        public string Table_Name
        {
            get
            {
                return this._TableName;
            }
            set
            {
                if ((this._TableName != value))
                {
                    this.SendPropertyChanging();
                    this._TableName = value;
                    this.SendPropertyChanged("Table_Name");
                }
            }
        }
        /// <summary>
        /// A plain int that defaults to 0 on a new object. Assigning 0 to a fresh instance
        /// therefore raises no events, because it equals the current value.
        /// </summary>
        public int Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                if ((this._Year != value))
                {
                    this.SendPropertyChanging();
                    this._Year = value;
                    this.SendPropertyChanged("Year");
                }
            }
        }

        #region "Additional code"

        /// <summary>
        /// Old_Num and Num are separate strings. Setting Num leaves Old_Num as it was.
        /// </summary>
        public string Old_Num
        {
            get
            {
                return this._OldNum;
            }
            set
            {
                if ((this._OldNum != value))
                {
                    this.SendPropertyChanging();
                    this._OldNum = value;
                    this.SendPropertyChanged("Old_Num");
                }
            }
        }

        public string Num
        {
            get
            {
                return this._Num;
            }
            set
            {
                if ((this._Num != value))
                {
                    this.SendPropertyChanging();
                    this._Num = value;
                    this.SendPropertyChanged("Num");
                }
            }
        }

        /// <summary>
        /// User_Date and User_Time are two independent strings, and nothing keeps them in step.
        /// Each is compared textually on assignment.
        /// </summary>
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                if ((this._UserDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserDate = value;
                    this.SendPropertyChanged("User_Date");
                }
            }
        }

        /// <summary>
        /// The user name is stored as given, with the same content comparison as the other strings.
        /// </summary>
        public string User_Name
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("User_Name");
                }
            }
        }

        public string User_Time
        {
            get
            {
                return this._UserTime;
            }
            set
            {
                if ((this._UserTime != value))
                {
                    this.SendPropertyChanging();
                    this._UserTime = value;
                    this.SendPropertyChanged("User_Time");
                }
            }
        }

        #endregion
        /// <summary>
        /// The notice name matches the property name, as it does for every property in this class,
        /// so a handler can filter on the property name directly.
        /// </summary>
        public string H_Inv_Temp_Key
        {
            get
            {
                return this._HInvTempKey;
            }
            set
            {
                if ((this._HInvTempKey != value))
                {
                    this.SendPropertyChanging();
                    this._HInvTempKey = value;
                    this.SendPropertyChanged("H_Inv_Temp_Key");
                }
            }
        }
        /// <summary>
        /// This is an event declared on the class and raised with the shared empty-name args before
        /// every write that passes the != test.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after every write that passes the != test, carrying that property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field is written, so handlers can still read the old value. It does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the field is written, building a new args object with the setter's name. It
        /// is skipped when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
