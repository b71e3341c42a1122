/*
 * Holds one row of a weekly visit plan for a salesman and an account. It has a nullable int per
 * weekday, listed from Saturday through Friday, plus a serial, the account id and the row id. The
 * salesman and account name and number fields are plain auto-properties that raise no events.
 * Every other property uses the compare, raise PropertyChanging, store, raise PropertyChanged
 * sequence, so listeners see only real changes.
 */
using RENVAREX;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManWeeklyVisits : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// These six auto-properties skip notification. A control bound to them won't refresh when
        /// they change after binding, and they have no backing fields among those declared below.
        /// </summary>
        public decimal? Sales_Man_Id { get; set; }

        public string Sales_Man_Name_A { get; set; }

        public string Sales_Man_Name_E { get; set; }

        public string Acc_Num { get; set; }

        public string Acc_Name_A { get; set; }

        public string Acc_Name_E { get; set; }
        
        /// <summary>
        /// The seven day properties share one pattern. Null and 0 count as different values, so
        /// clearing a day from 1 to null, or filling it from null to 0, raises both events. The
        /// class gives no meaning to the stored number.
        /// </summary>
        public int? Weekly_Visit_Saturday
        {
            set
            {
                if (_WeeklyVisitSaturday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitSaturday = value;
                    this.SendPropertyChanged("Weekly_Visit_Saturday");
                }
            }
            get
            {
                return this._WeeklyVisitSaturday;
            }
        }

        public int? Weekly_Visit_Sunday
        {
            set
            {
                if (_WeeklyVisitSunday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitSunday = value;
                    this.SendPropertyChanged("Weekly_Visit_Sunday");
                }
            }
            get
            {
                return this._WeeklyVisitSunday;
            }
        }

        public int? Weekly_Visit_Monday
        {
            set
            {
                if (_WeeklyVisitMonday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitMonday = value;
                    this.SendPropertyChanged("Weekly_Visit_Monday");
                }
            }
            get
            {
                return this._WeeklyVisitMonday;
            }
        }


        public int? Weekly_Visit_Tuesday
        {
            set
            {
                if (_WeeklyVisitTuesday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitTuesday = value;
                    this.SendPropertyChanged("Weekly_Visit_Tuesday");
                }
            }
            get
            {
                return this._WeeklyVisitTuesday;
            }
        }

        public int? Weekly_Visit_Wednesday
        {
            set
            {
                if (_WeeklyVisitWednesday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitWednesday = value;
                    this.SendPropertyChanged("Weekly_Visit_Wednesday");
                }
            }
            get
            {
                return this._WeeklyVisitWednesday;
            }
        }

        public int? Weekly_Visit_Thursday
        {
            set
            {
                if (_WeeklyVisitThursday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitThursday = value;
                    this.SendPropertyChanged("Weekly_Visit_Thursday");
                }
            }
            get
            {
                return this._WeeklyVisitThursday;
            }
        }

        public int? Weekly_Visit_Friday
        {
            set
            {
                if (_WeeklyVisitFriday != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitFriday = value;
                    this.SendPropertyChanged("Weekly_Visit_Friday");
                }
            }
            get
            {
                return this._WeeklyVisitFriday;
            }
        }


        
        /// <summary>
        /// The serial is a nullable int with the same change test. Nothing here keeps serials
        /// unique or in order across rows.
        /// </summary>
        public int? Weekly_Visit_Serial
        {
            set
            {
                if (_WeeklyVisitSerial != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitSerial = value;
                    this.SendPropertyChanged("Weekly_Visit_Serial");
                }
            }
            get
            {
                return this._WeeklyVisitSerial;
            }
        }

        /// <summary>
        /// Acc_Id notifies on change, while the Acc_Num and account name auto-properties beside it
        /// don't. Updating the id alone leaves those display values as they were.
        /// </summary>
        public decimal? Acc_Id
        {
            set
            {
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
            get
            {
                return this._AccId;
            }
        }

        /// <summary>
        /// Weekly_Visit_Id is a nullable decimal, so a row not yet given an id holds null rather
        /// than 0.
        /// </summary>
        public decimal? Weekly_Visit_Id
        {
            set
            {
                if (_WeeklyVisitId != value)
                {
                    this.SendPropertyChanging();
                    this._WeeklyVisitId = value;
                    this.SendPropertyChanged("Weekly_Visit_Id");
                }
            }
            get
            {
                return this._WeeklyVisitId;
            }
        }




        /// <summary>
        /// Only the notifying properties have backing fields. The auto-properties above keep
        /// compiler-made storage.
        /// </summary>
        private decimal? _WeeklyVisitId;

        private int? _WeeklyVisitSerial;

        private decimal? _AccId;

        private int? _WeeklyVisitSaturday;

        private int? _WeeklyVisitSunday;

        private int? _WeeklyVisitMonday;

        private int? _WeeklyVisitTuesday;

        private int? _WeeklyVisitWednesday;

        private int? _WeeklyVisitThursday;

        private int? _WeeklyVisitFriday;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name argument before a field is
        /// overwritten. Handlers can read the old value through the getter but can't learn which
        /// property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised after the field is stored, so a handler reading the property gets the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static empty-name argument serves every instance and every property of this class.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
