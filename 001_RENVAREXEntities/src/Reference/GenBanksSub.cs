/*
 * Holds one branch-level bank record: address, phone, names, comments, description and dates as
 * strings, an id as decimal?, and a number and enabled flag as int?. When a setter gets a value
 * that differs from its backing field, it raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. Bank_Sub_Num and Enabled_Sub_Flag are read through
 * ToolsShare.Nvl with 0, and every other getter returns its field as stored.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Reference
{
    public class GenBanksSub : INotifyPropertyChanged
    {
        private string _BankSubAddress;
        public string Bank_Sub_Address
        {
            // Free text stored as given; replacing null with "" counts as a change.
            get { return this._BankSubAddress; }
            set
            {
                if ((this._BankSubAddress != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubAddress = value;
                    this.SendPropertyChanged("Bank_Sub_Address");
                }
            }
        }

        private string _BankSubComments;
        public string Bank_Sub_Comments
        {
            get { return this._BankSubComments; }
            set
            {
                if ((this._BankSubComments != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubComments = value;
                    this.SendPropertyChanged("Bank_Sub_Comments");
                }
            }
        }

        private string _BankSubDescription;
        public string Bank_Sub_Description
        {
            get { return this._BankSubDescription; }
            set
            {
                if ((this._BankSubDescription != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubDescription = value;
                    this.SendPropertyChanged("Bank_Sub_Description");
                }
            }
        }

        private decimal? _BankSubId;
        public decimal? Bank_Sub_Id
        {
            // Unlike Bank_Id in GenBanks, this id is returned raw, so callers may receive null.
            get { return this._BankSubId; }
            set
            {
                // decimal? comparison: null over null, or 7.00 over 7, raises no events and leaves
                // the field as it was.
                if ((this._BankSubId != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubId = value;
                    this.SendPropertyChanged("Bank_Sub_Id");
                }
            }
        }

        private string _BankSubMainBranch;
        public string Bank_Sub_Main_Branch
        {
            get { return this._BankSubMainBranch; }
            set
            {
                // Plain text compared ordinally, so a case change alone counts as a new value and
                // raises events.
                if ((this._BankSubMainBranch != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubMainBranch = value;
                    this.SendPropertyChanged("Bank_Sub_Main_Branch");
                }
            }
        }

        private string _BankSubNameA;
        public string Bank_Sub_Name_A
        {
            get { return this._BankSubNameA; }
            set
            {
                if ((this._BankSubNameA != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubNameA = value;
                    this.SendPropertyChanged("Bank_Sub_Name_A");
                }
            }
        }

        private string _BankSubNameE;
        public string Bank_Sub_Name_E
        {
            get { return this._BankSubNameE; }
            set
            {
                if ((this._BankSubNameE != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubNameE = value;
                    this.SendPropertyChanged("Bank_Sub_Name_E");
                }
            }
        }

        private int? _BankSubNum;
        public int? Bank_Sub_Num
        {
            // Unlike Bank_Num in GenBanks, this number is read through ToolsShare.Nvl with 0,
            // while the setter still compares the raw _BankSubNum.
            get { return ToolsShare.Nvl(this._BankSubNum, 0); }
            set
            {
                if ((this._BankSubNum != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubNum = value;
                    this.SendPropertyChanged("Bank_Sub_Num");
                }
            }
        }

        private string _BankSubPhone;
        public string Bank_Sub_Phone
        {
            // The phone is kept as text, so formatting characters and leading zeros are stored and
            // compared exactly.
            get { return this._BankSubPhone; }
            set
            {
                if ((this._BankSubPhone != value))
                {
                    this.SendPropertyChanging();
                    this._BankSubPhone = value;
                    this.SendPropertyChanged("Bank_Sub_Phone");
                }
            }
        }

        private string _CreationDate;
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                // The date is held as text without parsing, so a differently formatted date string
                // counts as a change.
                if ((this._CreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledSubFlag;
        public int? Enabled_Sub_Flag
        {
            // The read uses ToolsShare.Nvl with 0, and the setter tests _EnabledSubFlag, so
            // assigning 0 over null raises both events.
            get { return ToolsShare.Nvl(this._EnabledSubFlag, 0); }
            set
            {
                if ((this._EnabledSubFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledSubFlag = value;
                    this.SendPropertyChanged("Enabled_Sub_Flag");
                }
            }
        }

        private string _LastModifiedDate;
        public string Last_Modified_Date
        {
            // Nothing here refreshes this value when other properties change; it moves only when
            // assigned directly.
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
        /// One empty-name args object, shared by all GenBanksSub instances, is sent to every
        /// PropertyChanging handler.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Each setter calls this before writing the field, and a subclass may override it.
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
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A new args object is built per call, carrying the exact string the setter
                // passed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    }


}
