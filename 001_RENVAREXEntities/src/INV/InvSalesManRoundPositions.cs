/*
 * Holds one position stop within a round: where and when a sales man was at an account, with in
 * and out times, coordinates and a distance difference. Ten properties use the change-notifying
 * setter, which compares, raises PropertyChanging, writes and raises PropertyChanged. The document
 * counts, the account number and name, Time_Spent and Id are plain auto-properties that notify
 * nothing. Bindings on those members will not refresh when they are assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvSalesManRoundPositions : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances; the changing notice never names a property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _RoundId;
        private string _RoundDate;
        private string _PosKey;
        private decimal? _SalesManId;
        private decimal? _AccId;
        private string _PosLatitude;
        private string _PosLongitude;
        private string _PosDateTimeIn;
        private string _PosDateTimeOut;
        /// <summary>
        /// Dist_Diff is an int?, so null means no value rather than zero distance.
        /// </summary>
        private int? _DistDiff;

        /// <summary>
        /// These count properties, like the others through Id, are auto-properties with no change
        /// notification, and their setters accept any int or null, negatives included.
        /// </summary>
        public int? Inv_Count_Cash { get; set; }
        public int? Inv_Count_Debit { get; set; }
        public int? Inv_Ret_Count_Cash { get; set; }
        public int? Inv_Ret_Count_Debit { get; set; }
        public int? Inv_Order_Count { get; set; }
        public int? Vchr_Count { get; set; }

        public string Acc_Num { get; set; }
        public string Acc_Name_A { get; set; }

        public int? Sale_Order_Reservation_Count { get; set; }
        /// <summary>
        /// Time_Spent is kept as a string, so nothing here computes it from the in and out times or
        /// keeps it consistent with them.
        /// </summary>
        public string Time_Spent { get; set; }
        /// <summary>
        /// Id is a non-nullable decimal and starts at 0 on a new object.
        /// </summary>
        public decimal Id { get; set; }

        public string Pos_Longitude
        {
            get
            {
                return this._PosLongitude;
            }
            set
            {
                // Coordinates compare as text: a stored "30.0" and an incoming "30.00" differ, so
                // both events fire even though the numbers are equal.
                if (this._PosLongitude != value)
                {
                    this.SendPropertyChanging();
                    this._PosLongitude = value;
                    this.SendPropertyChanged("Pos_Longitude");
                }
            }
        }

        public int? Dist_Diff
        {
            get
            {
                return this._DistDiff;
            }
            set
            {
                // Example: a stored null and an incoming 0 differ, so both events fire; a stored
                // 15 and an incoming 15 do not.
                if (this._DistDiff != value)
                {
                    this.SendPropertyChanging();
                    this._DistDiff = value;
                    this.SendPropertyChanged("Dist_Diff");
                }
            }
        }

        public string Pos_Latitude
        {
            get
            {
                return this._PosLatitude;
            }
            set
            {
                if (this._PosLatitude != value)
                {
                    this.SendPropertyChanging();
                    this._PosLatitude = value;
                    this.SendPropertyChanged("Pos_Latitude");
                }
            }
        }

        public string Pos_Key
        {
            get
            {
                return this._PosKey;
            }
            set
            {
                if (this._PosKey != value)
                {
                    this.SendPropertyChanging();
                    this._PosKey = value;
                    this.SendPropertyChanged("Pos_Key");
                }
            }
        }

        public string Round_Date
        {
            get
            {
                return this._RoundDate;
            }
            set
            {
                if (this._RoundDate != value)
                {
                    this.SendPropertyChanging();
                    this._RoundDate = value;
                    this.SendPropertyChanged("Round_Date");
                }
            }
        }

        public decimal? Sales_Man_Id
        {
            get
            {
                return this._SalesManId;
            }
            set
            {
                if (this._SalesManId != value)
                {
                    this.SendPropertyChanging();
                    this._SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        /// <summary>
        /// The in time is a string, and nothing checks that it precedes Pos_Date_Time_Out.
        /// </summary>
        public string Pos_Date_Time_In
        {
            get
            {
                return this._PosDateTimeIn;
            }
            set
            {
                if (this._PosDateTimeIn != value)
                {
                    this.SendPropertyChanging();
                    this._PosDateTimeIn = value;
                    this.SendPropertyChanged("Pos_Date_Time_In");
                }
            }
        }

        /// <summary>
        /// Set independently of the in time; the setter only tests text equality against the stored
        /// value.
        /// </summary>
        public string Pos_Date_Time_Out
        {
            get
            {
                return this._PosDateTimeOut;
            }
            set
            {
                if (this._PosDateTimeOut != value)
                {
                    this.SendPropertyChanging();
                    this._PosDateTimeOut = value;
                    this.SendPropertyChanged("Pos_Date_Time_Out");
                }
            }
        }

        public decimal? Round_Id
        {
            get
            {
                return this._RoundId;
            }
            set
            {
                if (this._RoundId != value)
                {
                    this.SendPropertyChanging();
                    this._RoundId = value;
                    this.SendPropertyChanged("Round_Id");
                }
            }
        }

        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before the field write with the shared args; it is skipped when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Receives the name literal from each of the ten notifying setters and wraps it in new
        /// args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
