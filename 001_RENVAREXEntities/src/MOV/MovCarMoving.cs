/*
 * Holds one record of twelve notifying values plus twelve plain auto-properties. Each of the
 * twelve backed properties (ids, two counters, two area ids, an employee id, a date and two times
 * as strings, and a month and year as ints) raises PropertyChanging and then PropertyChanged
 * around its write, and only when the value differs. The auto-properties (car number, type id and
 * name, area names and numbers, employee number and name, and three more car date strings) just
 * store what they are given and raise nothing. The class relates no value to another: the date,
 * month and year, and the two counters, are all stored independently.
 */
namespace RENVAREX.Entities.MOV
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    public class MovCarMoving : INotifyPropertyChanged
    {
        #region Instance Variables

        private decimal? _MovCarMovingId; //MOV_CAR_MOVING_ID

        private decimal? _MovCarInfoId; //MOV_CAR_INFO_ID

        private decimal? _MovCarMovingCounterPresent; //MOV_CAR_MOVING_COUNTER_PRESENT

        private decimal? _MovCarMovingCounterFinal; //MOV_CAR_MOVING_COUNTER_FINAL

        private decimal? _AreaIdFrom; //AREA_ID_FROM

        private decimal? _AreaIdTo; //AREA_ID_TO

        private decimal? _EmpId; //EMP_ID

        private string _MovCarMovingDate; //MOV_CAR_MOVING_DATE

        private string _MovCarMovingTimeGo; //MOV_CAR_MOVING_TIME_GO

        private string _MovCarMovingTimeBack; //MOV_CAR_MOVING_TIME_BACK

        private int? _MovCarMovingMonth; //MOV_CAR_MOVING_MONTH

        private int? _MovCarMovingYear; //MOV_CAR_MOVING_YEAR
        #endregion Instance Variables


        #region Constructors
        /// <summary>
        /// Sets nothing, so all twelve backing fields start at null, as do all the auto-properties.
        /// </summary>
        public MovCarMoving()
        {
        }
        #endregion Constructors



        #region Public Properties

        /// <summary>
        /// This and the other auto-properties call neither SendPropertyChanging nor
        /// SendPropertyChanged. Anything that relies on PropertyChanged will not learn when they
        /// are assigned.
        /// </summary>
        public string Mov_Car_Info_Num { get; set; }

        public decimal? Mov_Car_Type_Id { get; set; }

        public string Mov_Car_Type_Name_A { get; set; }
        public string Area_Name_From { get; set; }
        public string Area_Name_To { get; set; }
        public string Area_Num_From { get; set; }
        public string Area_Num_To { get; set; }
        public string Emp_Num { get; set; }
        public string Emp_Name { get; set; }

        /// <summary>
        /// Even the key is nullable, so a new instance has no id until one is assigned. Going from
        /// null to any value, including 0, raises both events.
        /// </summary>
        public decimal? Mov_Car_Moving_Id
        {
            get
            {
                return this._MovCarMovingId;
            }
            set
            {
                if (this._MovCarMovingId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingId = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Id");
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
        /// Stored exactly as given, with no comparison against Mov_Car_Moving_Counter_Final. The
        /// class computes no difference between the two counters.
        /// </summary>
        public decimal? Mov_Car_Moving_Counter_Present
        {
            get
            {
                return this._MovCarMovingCounterPresent;
            }
            set
            {
                if (this._MovCarMovingCounterPresent != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingCounterPresent = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Counter_Present");
                }
            }
        }

        /// <summary>
        /// Setting a value below Mov_Car_Moving_Counter_Present is accepted as is, because each
        /// counter's setter only compares the counter with its own previous value.
        /// </summary>
        public decimal? Mov_Car_Moving_Counter_Final
        {
            get
            {
                return this._MovCarMovingCounterFinal;
            }
            set
            {
                if (this._MovCarMovingCounterFinal != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingCounterFinal = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Counter_Final");
                }
            }
        }

        /// <summary>
        /// Area_Id_From and Area_Id_To are set separately, so nothing prevents them from being
        /// equal or null. Setting either id leaves Area_Name_From, Area_Name_To and the area number
        /// strings unchanged.
        /// </summary>
        public decimal? Area_Id_From
        {
            get
            {
                return this._AreaIdFrom;
            }
            set
            {
                if (this._AreaIdFrom != value)
                {
                    this.SendPropertyChanging();
                    this._AreaIdFrom = value;
                    this.SendPropertyChanged("Area_Id_From");
                }
            }
        }

        public decimal? Area_Id_To
        {
            get
            {
                return this._AreaIdTo;
            }
            set
            {
                if (this._AreaIdTo != value)
                {
                    this.SendPropertyChanging();
                    this._AreaIdTo = value;
                    this.SendPropertyChanged("Area_Id_To");
                }
            }
        }

        /// <summary>
        /// Emp_Num and Emp_Name are separate auto-properties, so changing Emp_Id here does not
        /// update them.
        /// </summary>
        public decimal? Emp_Id
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if (this._EmpId != value)
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("Emp_Id");
                }
            }
        }

        /// <summary>
        /// Kept as a string and never parsed here. Its format is whatever the caller supplies, and
        /// the ordinal comparison treats "2020-01-05" and "2020-1-5" as different values.
        /// </summary>
        public string Mov_Car_Moving_Date
        {
            get
            {
                return this._MovCarMovingDate;
            }
            set
            {
                if (this._MovCarMovingDate != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingDate = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Date");
                }
            }
        }

        /// <summary>
        /// Not derived from Mov_Car_Moving_Date, so it can disagree with the date string. Any int,
        /// or null, is stored without a range check.
        /// </summary>
        public int? Mov_Car_Moving_Year
        {
            get
            {
                return this._MovCarMovingYear;
            }
            set
            {
                if (this._MovCarMovingYear != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingYear = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Year");
                }
            }
        }

        /// <summary>
        /// No range check, so a month of 0 or 13 is stored and announced like any other value.
        /// </summary>
        public int? Mov_Car_Moving_Month
        {
            get
            {
                return this._MovCarMovingMonth;
            }
            set
            {
                if (this._MovCarMovingMonth != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingMonth = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Month");
                }
            }
        }

        /// <summary>
        /// Time_Go and Time_Back are independent strings. Their order is not checked, and neither
        /// is compared with the date.
        /// </summary>
        public string Mov_Car_Moving_Time_Go
        {
            get
            {
                return this._MovCarMovingTimeGo;
            }
            set
            {
                if (this._MovCarMovingTimeGo != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingTimeGo = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Time_Go");
                }
            }
        }

        public string Mov_Car_Moving_Time_Back
        {
            get
            {
                return this._MovCarMovingTimeBack;
            }
            set
            {
                if (this._MovCarMovingTimeBack != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarMovingTimeBack = value;
                    this.SendPropertyChanged("Mov_Car_Moving_Time_Back");
                }
            }
        }


        /// <summary>
        /// These three auto-properties come after the notifying ones and, like those at the top,
        /// raise no events when set.
        /// </summary>
        public string Mov_Car_Info_Date { get; set; }

        public string Mov_Car_Info_End_Date { get; set; }

        public string Mov_Car_Info_Manufactur_Year { get; set; }
        #endregion Public Properties

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private Static Fields
        /// <summary>
        /// A single instance is shared by every MovCarMoving. Because its name is empty, a
        /// PropertyChanging handler cannot tell a change to Emp_Id from a change to Area_Id_To.
        /// </summary>
        private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Called before a property is changed, raises the PropertyChanging deletegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // When nothing is subscribed, the setters still write their fields and simply skip
            // notification.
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
                // Raised after the write with the literal property name, so a handler can read the
                // updated value directly from the sender.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

}
