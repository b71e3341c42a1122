/*
 * Holds one hotel reservation's header values as a bindable object: ids, meal, bed and sofa
 * prices, totals, counts, and dates kept as strings. Each property setter compares the incoming
 * value with its backing field. Only when they differ does it raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's public name. Getters for the double and
 * int fields hand the stored value and a zero default to ToolsShare.Nvl and return its result,
 * while ids and strings come back exactly as stored. Nothing is raised when no handler is
 * subscribed to the matching event.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
    /// <summary>
    /// Declares a PropertyChanging event beside the INotifyPropertyChanged one but does not list
    /// INotifyPropertyChanging, so that event is reachable only through a reference typed as this
    /// class.
    /// </summary>
    public class TrmHotelReservations: INotifyPropertyChanged
    {
        #region Base members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared emptychanging arguments, so handlers get an
        /// empty property name and cannot tell from the arguments which property is about to
        /// change; with no subscriber the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds fresh arguments carrying the given name on every call; setters pass their public
        /// property name as a string literal, so renaming a property without updating that literal
        /// leaves listeners waiting for a name that is never raised.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// One static arguments object, created once for the type and shared by every instance and
        /// every changing notification.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
		#region Contract fields...
		/// <summary>
		/// All backing fields start as null; the decimal? ids and the strings are returned
		/// unchanged by their getters.
		/// </summary>
		private decimal? _AgentId;
		private decimal? _CountryId;
		private decimal? _CtyId;
		private decimal? _CurId;
		private double? _HBbMealPrice;
		private double? _HExtraBedPrice;
		private double? _HFbMealPrice;
		private double? _HHbMealPrice;
		private string _HRsrvContract;
		private string _HRsrvDate;
		private double? _HRsrvFTotal;
		private string _HRsrvFromDate;
		private decimal? _HRsrvId;
		private double? _HRsrvNightCost;
		private int? _HRsrvNum;
		private int? _HRsrvRoomTotal;
		private int? _HRsrvStar;
		private string _HRsrvToDate;
		private double? _HRsrvTotal;
		private double? _HSofaPrice;
		private decimal? _HotelId;
		private double? _RateAmount;
		#endregion
		#region Class Properties
        public decimal? Agent_Id
        {
            get { return _AgentId; }
            set
            {
			    // Lifted != on nullable values: null against null counts as equal and raises
			    // nothing, null against any number counts as different, so assigning the same
			    // value twice raises events only the first time.
			    if ((_AgentId != value))
                {
                    // Changing fires before the assignment so handlers can still read the old
                    // value; changed fires after it so handlers reading the property see the new
                    // one.
                    SendPropertyChanging();
                    _AgentId = value;
                    SendPropertyChanged("Agent_Id");
                }
            }
        }
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set
            {
			    if ((_CountryId != value))
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }
        public decimal? Cty_Id
        {
            get { return _CtyId; }
            set
            {
			    if ((_CtyId != value))
                {
                    SendPropertyChanging();
                    _CtyId = value;
                    SendPropertyChanged("Cty_Id");
                }
            }
        }
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set
            {
			    if ((_CurId != value))
                {
                    SendPropertyChanging();
                    _CurId = value;
                    SendPropertyChanged("Cur_Id");
                }
            }
        }
        public double? H_Bb_Meal_Price
        {
            // The setter compares against the raw field, not against what this getter returns, so
            // for example assigning 0 while the field is null counts as a change (null != 0 is
            // true) and both events fire.
            get { return ToolsShare.Nvl(_HBbMealPrice,(double)0); }
            set
            {
			    if ((_HBbMealPrice != value))
                {
                    SendPropertyChanging();
                    _HBbMealPrice = value;
                    SendPropertyChanged("H_Bb_Meal_Price");
                }
            }
        }
        public double? H_Extra_Bed_Price
        {
            get { return ToolsShare.Nvl(_HExtraBedPrice,(double)0); }
            set
            {
			    if ((_HExtraBedPrice != value))
                {
                    SendPropertyChanging();
                    _HExtraBedPrice = value;
                    SendPropertyChanged("H_Extra_Bed_Price");
                }
            }
        }
        public double? H_Fb_Meal_Price
        {
            get { return ToolsShare.Nvl(_HFbMealPrice,(double)0); }
            set
            {
			    if ((_HFbMealPrice != value))
                {
                    SendPropertyChanging();
                    _HFbMealPrice = value;
                    SendPropertyChanged("H_Fb_Meal_Price");
                }
            }
        }
        public double? H_Hb_Meal_Price
        {
            get { return ToolsShare.Nvl(_HHbMealPrice,(double)0); }
            set
            {
			    if ((_HHbMealPrice != value))
                {
                    SendPropertyChanging();
                    _HHbMealPrice = value;
                    SendPropertyChanged("H_Hb_Meal_Price");
                }
            }
        }
        public string H_Rsrv_Contract
        {
            get { return _HRsrvContract; }
            set
            {
			    // String != compares contents rather than references, so assigning an equal string
			    // from elsewhere raises nothing, while null and an empty string count as
			    // different.
			    if ((_HRsrvContract != value))
                {
                    SendPropertyChanging();
                    _HRsrvContract = value;
                    SendPropertyChanged("H_Rsrv_Contract");
                }
            }
        }
        public string H_Rsrv_Date
        {
            // Dates are kept as plain text; nothing here parses or checks a format, so whatever
            // string is assigned is stored and reported as-is.
            get { return _HRsrvDate; }
            set
            {
			    if ((_HRsrvDate != value))
                {
                    SendPropertyChanging();
                    _HRsrvDate = value;
                    SendPropertyChanged("H_Rsrv_Date");
                }
            }
        }
        public double? H_Rsrv_F_Total
        {
            // Like every double getter in this class, the literal 0 is cast to double so the
            // default matches the nullable double field passed with it.
            get { return ToolsShare.Nvl(_HRsrvFTotal,(double)0); }
            set
            {
			    if ((_HRsrvFTotal != value))
                {
                    SendPropertyChanging();
                    _HRsrvFTotal = value;
                    SendPropertyChanged("H_Rsrv_F_Total");
                }
            }
        }
        public string H_Rsrv_From_Date
        {
            get { return _HRsrvFromDate; }
            set
            {
			    if ((_HRsrvFromDate != value))
                {
                    SendPropertyChanging();
                    _HRsrvFromDate = value;
                    SendPropertyChanged("H_Rsrv_From_Date");
                }
            }
        }
        public decimal? H_Rsrv_Id
        {
            get { return _HRsrvId; }
            set
            {
			    if ((_HRsrvId != value))
                {
                    SendPropertyChanging();
                    _HRsrvId = value;
                    SendPropertyChanged("H_Rsrv_Id");
                }
            }
        }
        public double? H_Rsrv_Night_Cost
        {
            get { return ToolsShare.Nvl(_HRsrvNightCost,(double)0); }
            set
            {
			    if ((_HRsrvNightCost != value))
                {
                    SendPropertyChanging();
                    _HRsrvNightCost = value;
                    SendPropertyChanged("H_Rsrv_Night_Cost");
                }
            }
        }
        public int? H_Rsrv_Num
        {
            // The int getters pass a plain int 0 as the default, matching their int? fields.
            get { return ToolsShare.Nvl(_HRsrvNum,0); }
            set
            {
			    if ((_HRsrvNum != value))
                {
                    SendPropertyChanging();
                    _HRsrvNum = value;
                    SendPropertyChanged("H_Rsrv_Num");
                }
            }
        }
        public int? H_Rsrv_Room_Total
        {
            get { return ToolsShare.Nvl(_HRsrvRoomTotal,0); }
            set
            {
			    if ((_HRsrvRoomTotal != value))
                {
                    SendPropertyChanging();
                    _HRsrvRoomTotal = value;
                    SendPropertyChanged("H_Rsrv_Room_Total");
                }
            }
        }
        public int? H_Rsrv_Star
        {
            get { return ToolsShare.Nvl(_HRsrvStar, 0); }
            set
            {
			    if ((_HRsrvStar != value))
                {
                    SendPropertyChanging();
                    _HRsrvStar = value;
                    SendPropertyChanged("H_Rsrv_Star");
                }
            }
        }
        public string H_Rsrv_To_Date
        {
            get { return _HRsrvToDate; }
            set
            {
			    if ((_HRsrvToDate != value))
                {
                    SendPropertyChanging();
                    _HRsrvToDate = value;
                    SendPropertyChanged("H_Rsrv_To_Date");
                }
            }
        }
        public double? H_Rsrv_Total
        {
            get { return ToolsShare.Nvl(_HRsrvTotal,(double)0); }
            set
            {
			    if ((_HRsrvTotal != value))
                {
                    SendPropertyChanging();
                    _HRsrvTotal = value;
                    SendPropertyChanged("H_Rsrv_Total");
                }
            }
        }
        public double? H_Sofa_Price
        {
            get { return ToolsShare.Nvl(_HSofaPrice,(double)0); }
            set
            {
			    if ((_HSofaPrice != value))
                {
                    SendPropertyChanging();
                    _HSofaPrice = value;
                    SendPropertyChanged("H_Sofa_Price");
                }
            }
        }
        public decimal? Hotel_Id
        {
            get { return _HotelId; }
            set
            {
			    if ((_HotelId != value))
                {
                    SendPropertyChanging();
                    _HotelId = value;
                    SendPropertyChanged("Hotel_Id");
                }
            }
        }
        public double? Rate_Amount
        {
            // Setters of all these defaulted properties store the value raw, so a null assigned
            // here stays null in the field and only the getter's output goes through
            // ToolsShare.Nvl.
            get { return ToolsShare.Nvl(_RateAmount, (double)0); }
            set
            {
			    if ((_RateAmount != value))
                {
                    SendPropertyChanging();
                    _RateAmount = value;
                    SendPropertyChanged("Rate_Amount");
                }
            }
        }
		#endregion
    }
}
