/*
 * Holds identifiers, names, contact strings, a creation date as text and three integer values as
 * bindable properties, with notification built into the class rather than inherited. Every setter
 * follows the same sequence: it compares the incoming value with its backing field, and only when
 * they differ raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property's literal name. Enabled_Flag, House_Num and House_Star read through ToolsShare.Nvl with
 * 0; all other getters return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class TrmHouses : INotifyPropertyChanged
    {
        private decimal? _CountryId;

        public decimal? Country_Id
        {
            get { return _CountryId; }
            set
            {
                // Assigning the same value again raises no events. With nullable decimals, null
                // equals only null, and 5 compared with 5.0 counts as equal.
                if (_CountryId != value)
                {
                    this.SendPropertyChanging();
                    _CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
            }
        }

        /// <summary>
        /// The creation date is kept as a plain string; nothing here parses or validates it.
        /// </summary>
        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // String != compares contents, so assigning a different string object with the
                // same text is ignored. Null and an empty string count as different, so switching
                // between them raises events.
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private decimal? _CtyId;

        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set
            {
                if (_CtyId != value)
                {
                    this.SendPropertyChanging();
                    _CtyId = value;
                    this.SendPropertyChanged("Cty_Id");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // The getter passes the raw field and 0 to ToolsShare.Nvl, but the setter compares
            // against the raw field. Setting 0 when nothing has been stored therefore still raises
            // both events.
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

        private string _HouseEmail;

        public string House_Email
        {
            get { return _HouseEmail; }
            set
            {
                if (_HouseEmail != value)
                {
                    this.SendPropertyChanging();
                    _HouseEmail = value;
                    this.SendPropertyChanged("House_Email");
                }
            }
        }

        private string _HouseFax;

        public string House_Fax
        {
            get { return _HouseFax; }
            set
            {
                if (_HouseFax != value)
                {
                    this.SendPropertyChanging();
                    _HouseFax = value;
                    this.SendPropertyChanged("House_Fax");
                }
            }
        }

        private decimal? _HouseId;

        public decimal? House_Id
        {
            get { return _HouseId; }
            set
            {
                if (_HouseId != value)
                {
                    this.SendPropertyChanging();
                    _HouseId = value;
                    this.SendPropertyChanged("House_Id");
                }
            }
        }

        private string _HouseNameA;

        public string House_Name_A
        {
            get { return _HouseNameA; }
            set
            {
                if (_HouseNameA != value)
                {
                    this.SendPropertyChanging();
                    _HouseNameA = value;
                    this.SendPropertyChanged("House_Name_A");
                }
            }
        }

        private string _HouseNameE;

        public string House_Name_E
        {
            get { return _HouseNameE; }
            set
            {
                if (_HouseNameE != value)
                {
                    this.SendPropertyChanging();
                    _HouseNameE = value;
                    this.SendPropertyChanged("House_Name_E");
                }
            }
        }

        private int? _HouseNum;

        public int? House_Num
        {
            // Uses the same read path as Enabled_Flag: the stored value may be null while the
            // getter goes through ToolsShare.Nvl with 0.
            get { return ToolsShare.Nvl(_HouseNum, 0); }
            set
            {
                if (_HouseNum != value)
                {
                    this.SendPropertyChanging();
                    _HouseNum = value;
                    this.SendPropertyChanged("House_Num");
                }
            }
        }

        private string _HousePhone1;

        public string House_Phone1
        {
            get { return _HousePhone1; }
            set
            {
                if (_HousePhone1 != value)
                {
                    this.SendPropertyChanging();
                    _HousePhone1 = value;
                    this.SendPropertyChanged("House_Phone1");
                }
            }
        }

        private string _HousePhone2;

        public string House_Phone2
        {
            get { return _HousePhone2; }
            set
            {
                if (_HousePhone2 != value)
                {
                    this.SendPropertyChanging();
                    _HousePhone2 = value;
                    this.SendPropertyChanged("House_Phone2");
                }
            }
        }

        private int? _HouseStar;

        public int? House_Star
        {
            get { return ToolsShare.Nvl(_HouseStar, 0); }
            set
            {
                if (_HouseStar != value)
                {
                    this.SendPropertyChanging();
                    _HouseStar = value;
                    this.SendPropertyChanged("House_Star");
                }
            }
        }

        private string _HouseWebSite;

        public string House_Web_Site
        {
            get { return _HouseWebSite; }
            set
            {
                if (_HouseWebSite != value)
                {
                    this.SendPropertyChanging();
                    _HouseWebSite = value;
                    this.SendPropertyChanged("House_Web_Site");
                }
            }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// PropertyChanging is declared alongside the INotifyPropertyChanged event and fired before
        /// each field write, so a listener can read the outgoing value from the property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Otherwise it passes the shared empty-name
        /// argument, so handlers get the sender but no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a fresh argument on each call, carrying the name given by
        /// the setter. The literal in each setter is the only link between a property and the name
        /// listeners receive.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Because it is static, a single instance is created for the type and reused by all
        /// objects of it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanged Members
    }
}
