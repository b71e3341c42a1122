/*
 * Holds one record of decimal ids, a year, text fields and a byte array as properties that report
 * edits through PropertyChanging and PropertyChanged. Apart from H_Body, each property's setter
 * returns early when the new value equals its backing field and otherwise raises PropertyChanging,
 * writes the field and raises PropertyChanged with the property's name. No getter substitutes a
 * default: nullable decimals and strings read null until set, and Year is a plain int that starts
 * at 0. H_Body is an auto-property, so writes to it bypass both events.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class HHistory  : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused by every PropertyChanging raise in this class, so handlers
        /// learn that some property is changing but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Guards against a null event, which is what an event with no subscribers is; without the
        /// check the first setter call on an unobserved instance would throw.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The name passed in becomes PropertyChangedEventArgs.PropertyName, which bound views use
        /// to decide which property to read again.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        private System.Nullable<decimal> _Id;

        private string _HBody;

        private byte[] _HBodyC;

        private System.Nullable<decimal> _HId;

        private string _HostUser;

        private System.Nullable<decimal> _LoginId;

        private string _Status;

        private string _UserDate;

        private string _UserName;

        private string _UserTime;

        private string _Num;

        private string _OldNum;

        private System.Nullable<decimal> _TypeId;
        private string _TableName;

        /// <summary>
        /// A plain int rather than a nullable, so a new instance holds 0 and cannot express an
        /// unset year.
        /// </summary>
        private int _Year;

        private string _TypeName;

        private System.Nullable<decimal> _YearId;

        private string _DateFrom;

        private string _DateTo;

        private string _HVersion;

        private string _HKey;
        /// <summary>
        /// An auto-property: it does not call the Send methods, so assigning H_Body changes nothing
        /// a listener can observe through the events.
        /// </summary>
        public string H_Body { get; set; }
        public string Date_From
        {
            get
            {
                return this._DateFrom;
            }
            set
            {
                // Date text is compared as strings, so any difference in formatting is treated as
                // a change and stored verbatim.
                if ((this._DateFrom != value))
                {
                    this.SendPropertyChanging();
                    this._DateFrom = value;
                    this.SendPropertyChanged("Date_From");
                }
            }
        }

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

        public string H_Key
        {
            get
            {
                return this._HKey;
            }
            set
            {
                if ((this._HKey != value))
                {
                    this.SendPropertyChanging();
                    this._HKey = value;
                    this.SendPropertyChanged("H_Key");
                }
            }
        }

       
        public string H_Version
        {
            get
            {
                return this._HVersion;
            }
            set
            {
                if ((this._HVersion != value))
                {
                    this.SendPropertyChanging();
                    this._HVersion = value;
                    this.SendPropertyChanged("H_Version");
                }
            }
        }

       
        public System.Nullable<decimal> Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                // Nullable decimal comparison: null to 2 raises both events, while 2 to 2.0 does
                // not, because the values are numerically equal.
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        public System.Nullable<decimal> Type_Id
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
        /// The Id is exposed raw; an instance that was never assigned one reads null, and setting
        /// null on it then raises nothing.
        /// </summary>
        public System.Nullable<decimal> Id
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

       

        public byte[] H_Body_C
        {
            get
            {
                return this._HBodyC;
            }
            set
            {
                // For an array != compares references, not contents: assigning a different array
                // with identical bytes raises both events, while changing bytes inside the stored
                // array raises none.
                if ((this._HBodyC != value))
                {
                    this.SendPropertyChanging();
                    this._HBodyC = value;
                    this.SendPropertyChanged("H_Body_C");
                }
            }
        }

        /// <summary>
        /// H_Id has its own field and events, separate from Id; nothing in this class keeps the two
        /// in step.
        /// </summary>
        public System.Nullable<decimal> H_Id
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

        public System.Nullable<decimal> Login_Id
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

        public int Year
        {
            get
            {
                return this._Year;
            }
            set
            {
                // On a fresh instance, assigning 0 raises nothing because the default field is
                // already 0; assigning any other year raises both events.
                if ((this._Year != value))
                {
                    this.SendPropertyChanging();
                    this._Year = value;
                    this.SendPropertyChanged("Year");
                }
            }
        }

        public string Old_Num
        {
            get
            {
                return this._OldNum;
            }
            set
            {
                // Old_Num and Num are separate fields with their own events; setting one does not
                // touch the other.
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

        public string User_Name
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // String comparison is ordinal, so a user name differing only by case or by a
                // trailing space counts as a change.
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
                // As in every setter here, an unchanged value returns without raising either
                // event, so repeated writes of the same time text are silent.
                if ((this._UserTime != value))
                {
                    this.SendPropertyChanging();
                    this._UserTime = value;
                    this.SendPropertyChanged("User_Time");
                }
            }
        }
    }
}
