/*
 * Holds one car-invoice detail row as an object whose changes can be watched. Each public property
 * wraps a private field. When a new value differs from the stored one, the setter raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * events fire only in the two protected Send methods, and every setter calls them in that order.
 * Every double-valued amount is read through ToolsShare.Nvl with 0d, while the decimal
 * identifiers, the commission, Com_Id_Type and all text fields come back as stored. No property
 * validates, parses or derives another, and date, time, hours and minutes values are kept as plain
 * strings.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.Car
{
    /// <summary>
    /// The class lists only INotifyPropertyChanged, so PropertyChanging is reachable as a public
    /// event on this type, not through any interface named here.
    /// </summary>
    public class CarInvoicesD : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every setter. SendPropertyChanging as written passes only
        /// this object, whose property name is empty, so a PropertyChanging handler cannot tell
        /// which property is about to change; only PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private decimal? _CarDrvId;
        /// <summary>
        /// This is the only non-nullable field, so a new object reads 0 here until it is set, and
        /// assigning 0 to a fresh object raises no events.
        /// </summary>
        private decimal _CarInvDId;
        /// <summary>
        /// Text setters use string value comparison. Setting "A" over "a" counts as a change, null
        /// and "" count as different, and null over null or an equal string raises nothing.
        /// </summary>
        private string _CarInvDRoute;
        private string _CarInvDTransferType;
        private string _CarInvDTripNum;
        private string _CarInvDTripTime;
        private string _CarInvDHours;
        private string _CarInvDMinutes;
        /// <summary>
        /// Stored as text with no parsing or format check. Two spellings of the same date count as
        /// different values.
        /// </summary>
        private string _CarInvDDate;
        private string _CarInvDClient;
        private string _CarInvDFileNum;
        private string _CarInvDPhone;
        /// <summary>
        /// Each nullable double here has a property whose getter returns ToolsShare.Nvl of the
        /// field with 0d. The matching setter still compares against this raw field.
        /// </summary>
        private double? _CarInvDPrice;
        private decimal? _CarInvId;
        private double? _CarInvDFPrice;
        private double? _CarInvDPayment;
        private double? _CarInvDFPayment;
        private double? _CarInvDPriceBeforeCmsn;
        private double? _CarInvDPriceFBeforeCmsn;
        /// <summary>
        /// Commission and Com_Id_Type are nullable decimals returned exactly as stored, without the
        /// ToolsShare.Nvl step used for the double amounts.
        /// </summary>
        private decimal? _CarInvDCommission;
        private decimal? _ComIdType;
        private double? _CarInvDComsnAmount;
        private double? _CarInvDComsnFAmount;
        private double? _CarInvDCost;
        private double? _CarInvDFCost;

        /// <summary>
        /// Raised before a field is overwritten, so a handler that reads the getters still sees the
        /// old value.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field holds the new value, with the property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Decimal equality ignores scale. Setting 1.00m over a stored 1.0m compares equal, so no
        /// events fire and 1.0m stays stored.
        /// </summary>
        public decimal Car_Inv_D_Id
        {
            get
            {
                return _CarInvDId;
            }
            set
            {
                // This guard keeps repeated assignment of the same value silent, so writing back a
                // value just read triggers no events.
                if ((_CarInvDId != value))
                {
                    // The order is Changing, then write, then Changed. Moving the write before
                    // this call would let PropertyChanging handlers see the new value.
                    this.SendPropertyChanging();
                    this._CarInvDId = value;
                    // The name is a literal string and must match the property name exactly. If
                    // the property is renamed and this string is not, listeners filtering on the
                    // name miss the change.
                    this.SendPropertyChanged("Car_Inv_D_Id");
                }
            }
        }

        /// <summary>
        /// Nullable comparison: null over null is no change, but 5 over null or null over 5 is, so
        /// clearing a set value raises both events.
        /// </summary>
        public decimal? Car_Drv_Id
        {
            get
            {
                return this._CarDrvId;
            }
            set
            {
                if ((this._CarDrvId != value))
                {
                    this.SendPropertyChanging();
                    this._CarDrvId = value;
                    this.SendPropertyChanged("Car_Drv_Id");
                }
            }
        }

        public string Car_Inv_D_Route
        {
            get
            {
                return this._CarInvDRoute;
            }
            set
            {
                if ((this._CarInvDRoute != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDRoute = value;
                    this.SendPropertyChanged("Car_Inv_D_Route");
                }
            }
        }

        public string Car_Inv_D_Transfer_Type
        {
            get
            {
                return this._CarInvDTransferType;
            }
            set
            {
                if ((this._CarInvDTransferType != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDTransferType = value;
                    this.SendPropertyChanged("Car_Inv_D_Transfer_Type");
                }
            }
        }

        public string Car_Inv_D_Trip_Num
        {
            get
            {
                return this._CarInvDTripNum;
            }
            set
            {
                if ((this._CarInvDTripNum != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDTripNum = value;
                    this.SendPropertyChanged("Car_Inv_D_Trip_Num");
                }
            }
        }

        public string Car_Inv_D_Trip_Time
        {
            get
            {
                return this._CarInvDTripTime;
            }
            set
            {
                if ((this._CarInvDTripTime != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDTripTime = value;
                    this.SendPropertyChanged("Car_Inv_D_Trip_Time");
                }
            }
        }

        public string Car_Inv_D_Hours
        {
            get
            {
                return this._CarInvDHours;
            }
            set
            {
                if ((this._CarInvDHours != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDHours = value;
                    this.SendPropertyChanged("Car_Inv_D_Hours");
                }
            }
        }

        public string Car_Inv_D_Minutes
        {
            get
            {
                return this._CarInvDMinutes;
            }
            set
            {
                if ((this._CarInvDMinutes != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDMinutes = value;
                    this.SendPropertyChanged("Car_Inv_D_Minutes");
                }
            }
        }

        public string Car_Inv_D_Date
        {
            get
            {
                return this._CarInvDDate;
            }
            set
            {
                if ((this._CarInvDDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDDate = value;
                    this.SendPropertyChanged("Car_Inv_D_Date");
                }
            }
        }

        public string Car_Inv_D_Client
        {
            get
            {
                return this._CarInvDClient;
            }
            set
            {
                if ((this._CarInvDClient != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDClient = value;
                    this.SendPropertyChanged("Car_Inv_D_Client");
                }
            }
        }

        public string Car_Inv_D_File_Num
        {
            get
            {
                return this._CarInvDFileNum;
            }
            set
            {
                if ((this._CarInvDFileNum != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDFileNum = value;
                    this.SendPropertyChanged("Car_Inv_D_File_Num");
                }
            }
        }

        public string Car_Inv_D_Phone
        {
            get
            {
                return this._CarInvDPhone;
            }
            set
            {
                if ((this._CarInvDPhone != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDPhone = value;
                    this.SendPropertyChanged("Car_Inv_D_Phone");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Price
        {
            get
            {
                // The getter returns ToolsShare.Nvl's result for the stored value and 0d. The
                // setter below tests the raw field, not this result.
                return ToolsShare.Nvl(this._CarInvDPrice, 0d);
            }
            set
            {
                // With nullable doubles, NaN never equals itself. Assigning double.NaN over a
                // stored NaN passes this test and raises both events every time.
                if ((this._CarInvDPrice != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDPrice = value;
                    this.SendPropertyChanged("Car_Inv_D_Price");
                }
            }
        }

        /// <summary>
        /// Returned with no ToolsShare.Nvl step, like Car_Drv_Id, so readers see null until a value
        /// is assigned.
        /// </summary>
        public decimal? Car_Inv_Id
        {
            get
            {
                return this._CarInvId;
            }
            set
            {
                if ((this._CarInvId != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvId = value;
                    this.SendPropertyChanged("Car_Inv_Id");
                }
            }
        }

        public Nullable<double> Car_Inv_D_F_Price
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDFPrice, 0d);
            }
            set
            {
                if ((this._CarInvDFPrice != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDFPrice = value;
                    this.SendPropertyChanged("Car_Inv_D_F_Price");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Payment
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDPayment, 0d);
            }
            set
            {
                if ((this._CarInvDPayment != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDPayment = value;
                    this.SendPropertyChanged("Car_Inv_D_Payment");
                }
            }
        }

        public Nullable<double> Car_Inv_D_F_Payment
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDFPayment, 0d);
            }
            set
            {
                if ((this._CarInvDFPayment != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDFPayment = value;
                    this.SendPropertyChanged("Car_Inv_D_F_Payment");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Price_Before_Cmsn
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDPriceBeforeCmsn, 0d);
            }
            set
            {
                if ((this._CarInvDPriceBeforeCmsn != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDPriceBeforeCmsn = value;
                    this.SendPropertyChanged("Car_Inv_D_Price_Before_Cmsn");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Price_F_Before_Cmsn
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDPriceFBeforeCmsn, 0d);
            }
            set
            {
                if ((this._CarInvDPriceFBeforeCmsn != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDPriceFBeforeCmsn = value;
                    this.SendPropertyChanged("Car_Inv_D_Price_F_Before_Cmsn");
                }
            }
        }

        public decimal? Car_Inv_D_Commission
        {
            get
            {
                return this._CarInvDCommission;
            }
            set
            {
                if ((this._CarInvDCommission != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDCommission = value;
                    this.SendPropertyChanged("Car_Inv_D_Commission");
                }
            }
        }

        public decimal? Com_Id_Type
        {
            get
            {
                return this._ComIdType;
            }
            set
            {
                if ((this._ComIdType != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdType = value;
                    this.SendPropertyChanged("Com_Id_Type");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Comsn_Amount
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDComsnAmount, 0d);
            }
            set
            {
                if ((this._CarInvDComsnAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDComsnAmount = value;
                    this.SendPropertyChanged("Car_Inv_D_Comsn_Amount");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Comsn_F_Amount
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDComsnFAmount, 0d);
            }
            set
            {
                if ((this._CarInvDComsnFAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDComsnFAmount = value;
                    this.SendPropertyChanged("Car_Inv_D_Comsn_F_Amount");
                }
            }
        }

        public Nullable<double> Car_Inv_D_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDCost, 0d);
            }
            set
            {
                if ((this._CarInvDCost != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDCost = value;
                    this.SendPropertyChanged("Car_Inv_D_Cost");
                }
            }
        }

        public Nullable<double> Car_Inv_D_F_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._CarInvDFCost, 0d);
            }
            set
            {
                if ((this._CarInvDFCost != value))
                {
                    this.SendPropertyChanging();
                    this._CarInvDFCost = value;
                    this.SendPropertyChanged("Car_Inv_D_F_Cost");
                }
            }
        }

        /// <summary>
        /// Protected and virtual, so a subclass can replace how PropertyChanging is raised. The
        /// null check skips the call when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Reuses the shared empty-name args, so no object is allocated for this event on
                // each change.
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Each setter calls this last, after storing the value, and passes its own property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, this builds a new args object on every call to carry
                // the name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
