/*
 * Holds one airline reference record: address, email, fax, two phones, Arabic and English names,
 * an id, a number, a creation date and an enabled flag. All eleven setters compare the incoming
 * value with the backing field. On a difference each calls SendPropertyChanging, assigns, then
 * calls SendPropertyChanged with its own property name. The two int? getters pass their field
 * through ToolsShare.Nvl with 0. The string and decimal? getters return what was stored.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class TrmAirLines:INotifyPropertyChanged  
    {
        private string _AirLineAddress;

        public string Air_Line_Address
        {
            get { return _AirLineAddress; }
            set
            {
                // Setting the same text again, even as a different string object, matches by
                // content and raises nothing. Only a real difference in characters raises events.
                if (_AirLineAddress != value)
                {
                    // The order matters to listeners. Changing handlers run while the old address
                    // is still in place, and Changed handlers run after the new one is stored.
                    this.SendPropertyChanging();
                    _AirLineAddress = value;
                    this.SendPropertyChanged("Air_Line_Address");
                }
            }
        }

        private string _AirLineEmail;

        public string Air_Line_Email
        {
            get { return _AirLineEmail; }
            set
            {
                if (_AirLineEmail != value)
                {
                    this.SendPropertyChanging();
                    _AirLineEmail = value;
                    this.SendPropertyChanged("Air_Line_Email");
                }
            }
        }

        private string _AirLineFax;

        public string Air_Line_Fax
        {
            get { return _AirLineFax; }
            set
            {
                if (_AirLineFax != value)
                {
                    this.SendPropertyChanging();
                    _AirLineFax = value;
                    this.SendPropertyChanged("Air_Line_Fax");
                }
            }
        }

        private decimal? _AirLineId;

        public decimal? Air_Line_Id
        {
            get { return _AirLineId; }
            set
            {
                // Lifted decimal comparison: going from null to any value, or from any value to
                // null, raises both events. Going from 2m to 2.0m raises none.
                if (_AirLineId != value)
                {
                    this.SendPropertyChanging();
                    _AirLineId = value;
                    this.SendPropertyChanged("Air_Line_Id");
                }
            }
        }

        private string _AirLineNameA;

        public string Air_Line_Name_A
        {
            get { return _AirLineNameA; }
            set
            {
                if (_AirLineNameA != value)
                {
                    this.SendPropertyChanging();
                    _AirLineNameA = value;
                    this.SendPropertyChanged("Air_Line_Name_A");
                }
            }
        }

        private string _AirLineNameE;

        public string Air_Line_Name_E
        {
            get { return _AirLineNameE; }
            set
            {
                if (_AirLineNameE != value)
                {
                    this.SendPropertyChanging();
                    _AirLineNameE = value;
                    this.SendPropertyChanged("Air_Line_Name_E");
                }
            }
        }

        private int? _AirLineNum;

        public int? Air_Line_Num
        {
            // The setter compares against the raw field, not this result, so get and set can
            // disagree about whether a value is "the same".
            get { return ToolsShare.Nvl(_AirLineNum, 0); }
            set
            {
                // Example: with _AirLineNum null, assigning 0 gives null != 0 true.
                // PropertyChanging, the store and PropertyChanged all happen, and the field
                // changes from null to 0.
                if (_AirLineNum != value)
                {
                    this.SendPropertyChanging();
                    _AirLineNum = value;
                    this.SendPropertyChanged("Air_Line_Num");
                }
            }
        }

        private string _AirLinePhone1;

        public string Air_Line_Phone1
        {
            get { return _AirLinePhone1; }
            set
            {
                if (_AirLinePhone1 != value)
                {
                    this.SendPropertyChanging();
                    _AirLinePhone1 = value;
                    this.SendPropertyChanged("Air_Line_Phone1");
                }
            }
        }

        private string _AirLinePhone2;

        public string Air_Line_Phone2
        {
            get { return _AirLinePhone2; }
            set
            {
                if (_AirLinePhone2 != value)
                {
                    this.SendPropertyChanging();
                    _AirLinePhone2 = value;
                    this.SendPropertyChanged("Air_Line_Phone2");
                }
            }
        }

        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Creation_Date is text, so "2020-01-01" and "01/01/2020" differ and raise events.
                // The string is never read back as a date here.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // Nothing here limits the flag to 0 or 1. Any integer, or null, is stored by the
            // setter as given.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }


             #region "INotifyPropertyChanged "

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is virtual and protected, so a derived class can replace the notification for every
        /// setter in one place.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            // The null check skips raising when no one is subscribed, so an unbound instance can
            // be filled without handlers.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        /// <summary>
        /// One static, shared args object with an empty property name serves all PropertyChanging
        /// notifications from all instances.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}
