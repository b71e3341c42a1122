/*
 * Holds a bank record with change notification on most members. Acc_Num, Acc_Name_A and Acc_Name_E
 * are plain auto-properties that store values without raising any event. The other members follow
 * the shared setter pattern: when the new value differs from the backing field, they raise
 * PropertyChanging, write the field, and raise PropertyChanged with the property name. Bank_Id is
 * read through ToolsShare.Nvl with decimal.Zero and Enabled_Flag through ToolsShare.Nvl with 0,
 * while Bank_Num and the string members are returned as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenBanks : INotifyPropertyChanged
    {
        /// <summary>
        /// These three auto-properties never call the event helpers, so a listener bound through
        /// PropertyChanged is not told when any of them is assigned.
        /// </summary>
        public string Acc_Num
        {
            get;
            set;
        }
        public string Acc_Name_A
        {
            get;
            set;
        }
        public string Acc_Name_E
        {
            get;
            set;
        }
        private decimal? _BankId;
        public decimal? Bank_Id
        {
            get
            {
                // decimal.Zero is the fallback passed to ToolsShare.Nvl, while the setter compares
                // the raw _BankId, so assigning 0 over a null field still raises both events.
                return ToolsShare.Nvl(this._BankId, decimal.Zero);
            }
            set
            {
                // Lifted decimal? equality ignores scale, so 12.0 over 12 raises nothing and keeps
                // 12.
                if ((this._BankId != value))
                {
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("Bank_Id");
                }
            }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return this._AccId; }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        private int? _BankNum;
        public int? Bank_Num
        {
            // Returned raw, so a null number reaches callers here, unlike Enabled_Flag in this
            // class, which is read through ToolsShare.Nvl.
            get { return this._BankNum; }
            set
            {
                if ((this._BankNum != value))
                {
                    this.SendPropertyChanging();
                    this._BankNum = value;
                    this.SendPropertyChanged("Bank_Num");
                }
            }
        }

        private string _BankNameA;
        public string Bank_Name_A
        {
            get { return this._BankNameA; }
            set
            {
                if ((this._BankNameA != value))
                {
                    this.SendPropertyChanging();
                    this._BankNameA = value;
                    this.SendPropertyChanged("Bank_Name_A");
                }
            }
        }

        private string _BankNameE;
        public string Bank_Name_E
        {
            get { return this._BankNameE; }
            set
            {
                if ((this._BankNameE != value))
                {
                    this.SendPropertyChanging();
                    this._BankNameE = value;
                    this.SendPropertyChanged("Bank_Name_E");
                }
            }
        }

        private string _BankAddress;
        public string Bank_Address
        {
            // The address is free text with no format check; only a textual difference triggers
            // events.
            get { return this._BankAddress; }
            set
            {
                if ((this._BankAddress != value))
                {
                    this.SendPropertyChanging();
                    this._BankAddress = value;
                    this.SendPropertyChanged("Bank_Address");
                }
            }
        }

        private string _BankPhone;
        public string Bank_Phone
        {
            // The phone is held as a string, so spacing or a leading zero is kept, and "01" versus
            // "1" is a change.
            get { return this._BankPhone; }
            set
            {
                if ((this._BankPhone != value))
                {
                    this.SendPropertyChanging();
                    this._BankPhone = value;
                    this.SendPropertyChanged("Bank_Phone");
                }
            }
        }

        private string _BankMainBranch;
        public string Bank_Main_Branch
        {
            get { return this._BankMainBranch; }
            set
            {
                if ((this._BankMainBranch != value))
                {
                    this.SendPropertyChanging();
                    this._BankMainBranch = value;
                    this.SendPropertyChanged("Bank_Main_Branch");
                }
            }
        }

        private string _BankComments;
        public string Bank_Comments
        {
            get { return this._BankComments; }
            set
            {
                if ((this._BankComments != value))
                {
                    this.SendPropertyChanging();
                    this._BankComments = value;
                    this.SendPropertyChanged("Bank_Comments");
                }
            }
        }

        private string _BankDescription;
        public string Bank_Description
        {
            get { return this._BankDescription; }
            set
            {
                if ((this._BankDescription != value))
                {
                    this.SendPropertyChanging();
                    this._BankDescription = value;
                    this.SendPropertyChanged("Bank_Description");
                }
            }
        }

        private int? _EnabledFlag;
        public int? Enabled_Flag
        {
            // The read passes the raw field and 0 to ToolsShare.Nvl, and the setter compares the
            // raw field, not this result.
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set
            {
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        private string _CreationDate;
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private string _LastModifiedDate;
        public string Last_Modified_Date
        {
            // No setter in this class updates this value, so callers must assign it themselves
            // when they edit the record.
            get { return this._LastModifiedDate; }
            set
            {
                if ((this._LastModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }
        #region iNotifyPropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Static, so every GenBanks instance shares this empty-name args object for
        /// PropertyChanging.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Called from each notifying setter before the write, so handlers still read the old
        /// value; protected and virtual for subclasses.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region iNotifyPropertyChanged
        /// <summary>
        /// Only this event belongs to the declared interface; PropertyChanging is reachable only
        /// through the GenBanks type.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // The args carry the setter's literal name, so it must match the property name for
                // name-filtered bindings.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
