/*
 * Holds one student's personal and contact record as properties that notify listeners when they
 * change. The record is identified by Std_Id and linked to Acc_Id and Country_Id. Most fields are
 * strings: Std_Name_A1 to Std_Name_A4, Std_Name_E1 to Std_Name_E4, the phones, mails and
 * addresses, Std_Num, Std_School, and even Std_Birthday and Std_Rtrtng_Date, so no date parsing or
 * checking takes place here. Every setter ignores an assignment equal to the current value.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged under the
 * property's own name. Only Std_Rtrtng_Flag passes its field through ToolsShare.Nvl.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduStudentsInformations : INotifyPropertyChanged
    {
        #region Properties

        private int? _StdRtrtngFlag;
        public int? Std_Rtrtng_Flag
        {
            // The flag getter hands ToolsShare.Nvl the field and 0, whereas the setter tests the
            // raw field. Starting from null, an assignment of 0 is therefore still treated as a
            // change and notified.
            get { return ToolsShare.Nvl(_StdRtrtngFlag, 0); }
            set
            {
                if (_StdRtrtngFlag != value)
                {
                    SendPropertyChanging();
                    _StdRtrtngFlag = value;
                    SendPropertyChanged("Std_Rtrtng_Flag");
                }
            }
        }

        /// <summary>
        /// Because it is stored as text, this date is compared and kept exactly as given. Two
        /// strings naming the same day in different formats count as different values and raise
        /// both events.
        /// </summary>
        private string _StdRtrtngDate;
        public string Std_Rtrtng_Date
        {
            get { return _StdRtrtngDate; }
            set
            {
                // In C#, string != compares content ordinally, so a change of letter case alone
                // counts as a new value, while a separate string instance with identical content
                // does not.
                if (_StdRtrtngDate != value)
                {
                    SendPropertyChanging();
                    _StdRtrtngDate = value;
                    SendPropertyChanged("Std_Rtrtng_Date");
                }
            }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            // Acc_Id is returned as stored with no default, so callers must allow for a null
            // identifier.
            get { return _AccId; }
            set
            {
                if (_AccId != value)
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }

        private decimal? _CountryId;
        public decimal? Country_Id
        {
            // Country_Id is a decimal? like the other identifiers. Moving from null to any number,
            // zero included, raises both events.
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }

        /// <summary>
        /// Std_Birthday is free text, like the other date field, and nothing here rejects a
        /// malformed value.
        /// </summary>
        private string _StdBirthday;
        public string Std_Birthday
        {
            get { return _StdBirthday; }
            set
            {
                if (_StdBirthday != value)
                {
                    SendPropertyChanging();
                    _StdBirthday = value;
                    SendPropertyChanged("Std_Birthday");
                }
            }
        }

        private string _StdFthrMail;
        public string Std_Fthr_Mail
        {
            get { return _StdFthrMail; }
            set
            {
                // Each contact setter repeats the same guard, so assigning the current value back
                // sends no events at all.
                if (_StdFthrMail != value)
                {
                    SendPropertyChanging();
                    _StdFthrMail = value;
                    SendPropertyChanged("Std_Fthr_Mail");
                }
            }
        }

        private string _StdFthrPhone;
        public string Std_Fthr_Phone
        {
            get { return _StdFthrPhone; }
            set
            {
                // Phone numbers are kept as strings, so leading zeros and separators are stored
                // exactly as given, and any text difference counts as a change.
                if (_StdFthrPhone != value)
                {
                    SendPropertyChanging();
                    _StdFthrPhone = value;
                    SendPropertyChanged("Std_Fthr_Phone");
                }
            }
        }

        private string _StdFthrWorkAddress;
        public string Std_Fthr_Work_Address
        {
            // No length or format limit applies to the address text. Whatever is assigned is
            // stored and announced.
            get { return _StdFthrWorkAddress; }
            set
            {
                if (_StdFthrWorkAddress != value)
                {
                    SendPropertyChanging();
                    _StdFthrWorkAddress = value;
                    SendPropertyChanged("Std_Fthr_Work_Address");
                }
            }
        }

        private string _StdFthrWorkPhone;
        public string Std_Fthr_Work_Phone
        {
            // PropertyChanging fires while the previous work phone is still readable through the
            // getter, and PropertyChanged fires only after the new one is stored.
            get { return _StdFthrWorkPhone; }
            set
            {
                if (_StdFthrWorkPhone != value)
                {
                    SendPropertyChanging();
                    _StdFthrWorkPhone = value;
                    SendPropertyChanged("Std_Fthr_Work_Phone");
                }
            }
        }

        private string _StdHomeAddress;
        public string Std_Home_Address
        {
            // The home address follows the same compare-store-notify sequence, and no check ties
            // it to Country_Id.
            get { return _StdHomeAddress; }
            set
            {
                if (_StdHomeAddress != value)
                {
                    SendPropertyChanging();
                    _StdHomeAddress = value;
                    SendPropertyChanged("Std_Home_Address");
                }
            }
        }

        private string _StdHomePhone;
        public string Std_Home_Phone
        {
            // As with the other phones, the value is never normalised, so "0123" and "0123 " are
            // distinct and both trigger notification.
            get { return _StdHomePhone; }
            set
            {
                if (_StdHomePhone != value)
                {
                    SendPropertyChanging();
                    _StdHomePhone = value;
                    SendPropertyChanged("Std_Home_Phone");
                }
            }
        }

        private decimal? _StdId;
        public decimal? Std_Id
        {
            // Std_Id is the identifier also carried by the discount and registration entities in
            // this namespace. Here it is a plain nullable decimal returned without a default.
            get { return _StdId; }
            set
            {
                if (_StdId != value)
                {
                    SendPropertyChanging();
                    _StdId = value;
                    SendPropertyChanged("Std_Id");
                }
            }
        }

        private string _StdMail;
        public string Std_Mail
        {
            // The mail address is not validated here. Any string, or null, is accepted and
            // announced when it differs.
            get { return _StdMail; }
            set
            {
                if (_StdMail != value)
                {
                    SendPropertyChanging();
                    _StdMail = value;
                    SendPropertyChanged("Std_Mail");
                }
            }
        }

        private string _StdMthrMail;
        public string Std_Mthr_Mail
        {
            // This is the same pattern as the other mail field, with an independent value and its
            // own change events.
            get { return _StdMthrMail; }
            set
            {
                if (_StdMthrMail != value)
                {
                    SendPropertyChanging();
                    _StdMthrMail = value;
                    SendPropertyChanged("Std_Mthr_Mail");
                }
            }
        }

        private string _StdMthrPhone;
        public string Std_Mthr_Phone
        {
            // The stored text is returned unchanged by the getter, so what a listener reads after
            // PropertyChanged is exactly what was assigned.
            get { return _StdMthrPhone; }
            set
            {
                if (_StdMthrPhone != value)
                {
                    SendPropertyChanging();
                    _StdMthrPhone = value;
                    SendPropertyChanged("Std_Mthr_Phone");
                }
            }
        }

        private string _StdMthrWorkAddress;
        public string Std_Mthr_Work_Address
        {
            // This work address is kept separately from the home address, and changing one never
            // raises events for the other.
            get { return _StdMthrWorkAddress; }
            set
            {
                if (_StdMthrWorkAddress != value)
                {
                    SendPropertyChanging();
                    _StdMthrWorkAddress = value;
                    SendPropertyChanged("Std_Mthr_Work_Address");
                }
            }
        }

        private string _StdMthrWorkPhone;
        public string Std_Mthr_Work_Phone
        {
            // This is the last of the phone fields. Like the rest, it is compared by string
            // content before anything is stored.
            get { return _StdMthrWorkPhone; }
            set
            {
                if (_StdMthrWorkPhone != value)
                {
                    SendPropertyChanging();
                    _StdMthrWorkPhone = value;
                    SendPropertyChanged("Std_Mthr_Work_Phone");
                }
            }
        }

        /// <summary>
        /// Std_Name_A1 through Std_Name_A4 are four separate text slots, each notified under its
        /// own name. Nothing here joins them into a single value.
        /// </summary>
        private string _StdNameA1;
        public string Std_Name_A1
        {
            get { return _StdNameA1; }
            set
            {
                if (_StdNameA1 != value)
                {
                    SendPropertyChanging();
                    _StdNameA1 = value;
                    SendPropertyChanged("Std_Name_A1");
                }
            }
        }

        private string _StdNameA2;
        public string Std_Name_A2
        {
            get { return _StdNameA2; }
            set
            {
                if (_StdNameA2 != value)
                {
                    SendPropertyChanging();
                    _StdNameA2 = value;
                    SendPropertyChanged("Std_Name_A2");
                }
            }
        }

        private string _StdNameA3;
        public string Std_Name_A3
        {
            get { return _StdNameA3; }
            set
            {
                if (_StdNameA3 != value)
                {
                    SendPropertyChanging();
                    _StdNameA3 = value;
                    SendPropertyChanged("Std_Name_A3");
                }
            }
        }

        private string _StdNameA4;
        public string Std_Name_A4
        {
            get { return _StdNameA4; }
            set
            {
                if (_StdNameA4 != value)
                {
                    SendPropertyChanging();
                    _StdNameA4 = value;
                    SendPropertyChanged("Std_Name_A4");
                }
            }
        }

        /// <summary>
        /// Std_Name_E1 through Std_Name_E4 follow the same rule as the A slots, each raising events
        /// independently when its own text changes.
        /// </summary>
        private string _StdNameE1;
        public string Std_Name_E1
        {
            get { return _StdNameE1; }
            set
            {
                if (_StdNameE1 != value)
                {
                    SendPropertyChanging();
                    _StdNameE1 = value;
                    SendPropertyChanged("Std_Name_E1");
                }
            }
        }

        private string _StdNameE2;
        public string Std_Name_E2
        {
            get { return _StdNameE2; }
            set
            {
                if (_StdNameE2 != value)
                {
                    SendPropertyChanging();
                    _StdNameE2 = value;
                    SendPropertyChanged("Std_Name_E2");
                }
            }
        }

        private string _StdNameE3;
        public string Std_Name_E3
        {
            get { return _StdNameE3; }
            set
            {
                if (_StdNameE3 != value)
                {
                    SendPropertyChanging();
                    _StdNameE3 = value;
                    SendPropertyChanged("Std_Name_E3");
                }
            }
        }

        private string _StdNameE4;
        public string Std_Name_E4
        {
            get { return _StdNameE4; }
            set
            {
                if (_StdNameE4 != value)
                {
                    SendPropertyChanging();
                    _StdNameE4 = value;
                    SendPropertyChanged("Std_Name_E4");
                }
            }
        }

        private string _StdNum;
        public string Std_Num
        {
            // Std_Num is held as a string, so "007" and "7" are different values, and each is
            // stored as typed rather than as a number.
            get { return _StdNum; }
            set
            {
                if (_StdNum != value)
                {
                    SendPropertyChanging();
                    _StdNum = value;
                    SendPropertyChanged("Std_Num");
                }
            }
        }

        private string _StdSchool;
        public string Std_School
        {
            // The school text has no default. Reading it before any assignment returns null.
            get { return _StdSchool; }
            set
            {
                if (_StdSchool != value)
                {
                    SendPropertyChanging();
                    _StdSchool = value;
                    SendPropertyChanged("Std_School");
                }
            }
        }
        
        #endregion

        #region INotifyPropertyChanging Members
        /// <summary>
        /// A single static args object with an empty name is shared by every instance of this class
        /// and every property, so PropertyChanging handlers learn only the sender.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The string passed here is what bound controls match against, so each setter's
                // literal must stay identical to its property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
