/*
 * Holds one record of fuel values: seven nullable values (ids, two counters, month, year and a
 * date string) and three non-nullable doubles for volume, distance and average. Each of these
 * raises PropertyChanging and PropertyChanged around its write, and only when the value changes.
 * Four plain auto-properties for car number and type raise nothing. The class does no arithmetic:
 * Mov_Fuel_Distance is not computed from the counters and Mov_Fuel_Avg is not computed from
 * distance and volume, so whatever fills them decides whether they agree.
 */
namespace RENVAREX.Entities.MOV
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    public class MovFuel : INotifyPropertyChanged
    {
        #region Instance Variables

        private decimal? _MovFuelId; //MOV_FUEL_ID

        private decimal? _MovCarInfoId; //MOV_CAR_INFO_ID

        private decimal? _MovFuelCounter; //MOV_FUEL_COUNTER

        private decimal? _MovFuelPrevCounter; //MOV_FUEL_PREV_COUNTER

        private string _MovFuelDate; //MOV_FUEL_DATE

        private int? _MovFuelMonth; //MOV_FUEL_MONTH

        private int? _MovFuelYear; //MOV_FUEL_YEAR

        /// <summary>
        /// The three doubles are non-nullable, so a new instance reports 0 rather than "no value"
        /// for volume, distance and average.
        /// </summary>
        private double _MovFuelVolume; //MOV_FUEL_VOLUME

        private double _MovFuelDistance; // MOV_FUEL_DISTANCE

        private double _MovFuelAvg;//MOV_FUEL_AVG
        #endregion Instance Variables


        #region Constructors
        /// <summary>
        /// Leaves the nullable fields and the date string at null and the three doubles at 0.0.
        /// </summary>
        public MovFuel()
        {
        }
        #endregion Constructors



        #region Public Properties


        /// <summary>
        /// These four auto-properties do not call the notification methods, so changes to them
        /// reach no listener.
        /// </summary>
        public string Mov_Car_Info_Num { get; set; }

        public decimal? Mov_Car_Type_Id { get; set; }

        public string Mov_Car_Type_Name_A { get; set; }

        public string Mov_Car_Type_Name_E { get; set; }


        public decimal? Mov_Fuel_Id
        {
            get
            {
                return this._MovFuelId;
            }
            set
            {
                if (this._MovFuelId != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelId = value;
                    this.SendPropertyChanged("Mov_Fuel_Id");
                }
            }
        }

        public decimal? Mov_Car_Info_Id
        {
            get
            {
                return this._MovCarInfoId;
            }
            set
            {
                if (this._MovCarInfoId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarInfoId = value;
                    this.SendPropertyChanged("Mov_Car_Info_Id");
                }
            }
        }

        /// <summary>
        /// Not compared with Mov_Fuel_Prev_Counter, so a reading lower than the previous one is
        /// stored as given.
        /// </summary>
        public decimal? Mov_Fuel_Counter
        {
            get
            {
                return this._MovFuelCounter;
            }
            set
            {
                if (this._MovFuelCounter != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelCounter = value;
                    this.SendPropertyChanged("Mov_Fuel_Counter");
                }
            }
        }

        /// <summary>
        /// The previous counter is stored as its own value. The class does not fill it from an
        /// earlier record or from Mov_Fuel_Counter.
        /// </summary>
        public decimal? Mov_Fuel_Prev_Counter
        {
            get
            {
                return this._MovFuelPrevCounter;
            }
            set
            {
                if (this._MovFuelPrevCounter != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelPrevCounter = value;
                    this.SendPropertyChanged("Mov_Fuel_Prev_Counter");
                }
            }
        }

        public int? Mov_Fuel_Year
        {
            get
            {
                return this._MovFuelYear;
            }
            set
            {
                if (this._MovFuelYear != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelYear = value;
                    this.SendPropertyChanged("Mov_Fuel_Year");
                }
            }
        }

        public int? Mov_Fuel_Month
        {
            get
            {
                return this._MovFuelMonth;
            }
            set
            {
                if (this._MovFuelMonth != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelMonth = value;
                    this.SendPropertyChanged("Mov_Fuel_Month");
                }
            }
        }

        public double Mov_Fuel_Distance
        {
            get
            {
                return this._MovFuelDistance;
            }
            set
            {
                // Double equality treats 0.0 and -0.0 as equal, so switching between them is
                // silent. NaN never equals itself, so assigning NaN fires both events even when
                // NaN is already stored.
                if (this._MovFuelDistance != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelDistance = value;
                    this.SendPropertyChanged("Mov_Fuel_Distance");
                }
            }
        }

        public double Mov_Fuel_Avg
        {
            get
            {
                return this._MovFuelAvg;
            }
            set
            {
                // Holds whatever was assigned. For example, with distance 150 and volume 10,
                // Mov_Fuel_Avg stays 0 until a caller assigns 15.
                if (this._MovFuelAvg != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelAvg = value;
                    this.SendPropertyChanged("Mov_Fuel_Avg");
                }
            }
        }

        public double Mov_Fuel_Volume
        {
            get
            {
                return this._MovFuelVolume;
            }
            set
            {
                if (this._MovFuelVolume != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelVolume = value;
                    this.SendPropertyChanged("Mov_Fuel_Volume");
                }
            }
        }

        /// <summary>
        /// Stored as an unparsed string. Mov_Fuel_Month and Mov_Fuel_Year are set separately and
        /// are not checked against it.
        /// </summary>
        public string Mov_Fuel_Date
        {
            get
            {
                return this._MovFuelDate;
            }
            set
            {
                if (this._MovFuelDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovFuelDate = value;
                    this.SendPropertyChanged("Mov_Fuel_Date");
                }
            }
        }
        #endregion Public Properties

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private Static Fields
        /// <summary>
        /// Shared by all MovFuel instances and reused for every changing notification. Its empty
        /// property name hides which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Called before a property is changed, raises the PropertyChanging deletegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Guards against raising with no subscribers, which keeps setters usable on instances
            // nobody observes.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychangingEventArgs);
            }
        }

        /// <summary>
        /// Called after a property has been changed, raises the PropertyChanged delegate.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Raised after the field is updated, with the property name taken from the
                // setter's literal, so a handler reading the property gets the new value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

}
