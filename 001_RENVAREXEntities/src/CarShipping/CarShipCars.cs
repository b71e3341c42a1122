/*
 * Holds one shipped car's record as an object whose changes can be watched, with 28 properties
 * each backed by a private field. A setter compares the incoming value with the stored field. Only
 * when they differ does it call SendPropertyChanging, write the field, then call
 * SendPropertyChanged with the property name, so changing handlers see the old value and changed
 * handlers the new one. The three double amounts and the two int flags are read through
 * ToolsShare.Nvl with 0d or 0. Identifiers, Acc_Id_Local_Amount and every text field come back as
 * stored. Dates are plain strings, and no property checks or derives any other.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.CarShipping
{
    /// <summary>
    /// Lists only INotifyPropertyChanged, so PropertyChanging is an extra public event reached
    /// through this type.
    /// </summary>
    public class CarShipCars : INotifyPropertyChanged
    {
        /// <summary>
        /// One args object with an empty name, shared by all instances, so PropertyChanging never
        /// says which of the 28 properties is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<decimal> _AccId;
        /// <summary>
        /// Nullable, unlike CarShipAuction's non-nullable property of the same name, so a car can
        /// hold null here, and null over null raises nothing.
        /// </summary>
        private System.Nullable<decimal> _CarShipActnId;
        private string _CarShipCarCarBayDate;
        private string _CarShipCarChassis;
        private string _CarShipCarContArvDate;
        private string _CarShipCarDate;
        /// <summary>
        /// The three double amounts (this one, the transfer commission and the transfer price) keep
        /// null in the field, but their getters return ToolsShare.Nvl of it with 0d.
        /// </summary>
        private System.Nullable<double> _CarShipCarExpenseTotal;
        /// <summary>
        /// This is the only non-nullable field, so a new object reads 0, and setting 0 on it raises
        /// no events.
        /// </summary>
        private decimal _CarShipCarId;
        private string _CarShipCarLot;
        private string _CarShipCarNum;
        private string _CarShipCarPayInvDate;
        private string _CarShipCarPayInvNum;
        private string _CarShipCarType;
        /// <summary>
        /// Stored as one string, and nothing here splits or parses it.
        /// </summary>
        private string _CarShipCarValues;
        private System.Nullable<decimal> _CarShipContExpId;
        private System.Nullable<decimal> _CountryId;
        private System.Nullable<decimal> _YearId;
        private System.Nullable<double> _CarShipCarTrnsfComis;
        private System.Nullable<double> _CarShipCarTransferPrice;
        /// <summary>
        /// A nullable decimal returned as stored, without the ToolsShare.Nvl step that the double
        /// amounts use.
        /// </summary>
        private System.Nullable<decimal> _AccIdLocalAmount;
        private string _CarShipCarProvince;
        private string _CarShipCarCity;
        private string _CarShipCarModel;
        private string _CarShipCarPort;
        private string _CarShipCarTrnsfrCrryPriceDate;
        /// <summary>
        /// The two flags are nullable ints. Nothing here limits them to particular values, and
        /// their getters pass them through ToolsShare.Nvl with 0.
        /// </summary>
        private System.Nullable<int> _CarShipCarCompletExpensFlag;
        private System.Nullable<int> _CarShipCarTrnsfrCrryPriceFlag;
        /// <summary>
        /// Like every date here, this is free text. Two spellings of the same day count as a change
        /// and raise both events.
        /// </summary>
        private string _CarShipCarCompletExpensDate;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nullable comparison: setting 7 over null, or null over 7, raises both events, and null
        /// over null raises neither.
        /// </summary>
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    // Changing fires before the write, so its handlers read the old value through
                    // the getters. PropertyChanged follows once the field holds the new value.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // Each literal name must match its property exactly, or listeners filtering on
                    // the name miss the change.
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public Nullable<decimal> Car_Ship_Actn_Id
        {
            get
            {
                return this._CarShipActnId;
            }
            set
            {
                if ((this._CarShipActnId != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipActnId = value;
                    this.SendPropertyChanged("Car_Ship_Actn_Id");
                }
            }
        }

        public string Car_Ship_Car_Car_Bay_Date
        {
            get
            {
                return this._CarShipCarCarBayDate;
            }
            set
            {
                if ((this._CarShipCarCarBayDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarCarBayDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Car_Bay_Date");
                }
            }
        }

        public string Car_Ship_Car_Chassis
        {
            get
            {
                return this._CarShipCarChassis;
            }
            set
            {
                if ((this._CarShipCarChassis != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarChassis = value;
                    this.SendPropertyChanged("Car_Ship_Car_Chassis");
                }
            }
        }

        public string Car_Ship_Car_Cont_Arv_Date
        {
            get
            {
                return this._CarShipCarContArvDate;
            }
            set
            {
                if ((this._CarShipCarContArvDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarContArvDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Cont_Arv_Date");
                }
            }
        }

        public string Car_Ship_Car_Date
        {
            get
            {
                return this._CarShipCarDate;
            }
            set
            {
                if ((this._CarShipCarDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Date");
                }
            }
        }

        public Nullable<double> Car_Ship_Car_Expense_Total
        {
            get
            {
                // The getter returns ToolsShare.Nvl's result with 0d, while the setter compares
                // the raw field. Storing null over null stays silent whatever the getter shows.
                return ToolsShare.Nvl(this._CarShipCarExpenseTotal, 0d);
            }
            set
            {
                // A stored double.NaN never equals itself, so assigning NaN again passes this test
                // and raises both events.
                if ((this._CarShipCarExpenseTotal != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarExpenseTotal = value;
                    this.SendPropertyChanged("Car_Ship_Car_Expense_Total");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. Setting 5.0m over a stored 5.00m compares
        /// equal, so nothing fires and 5.00m stays stored.
        /// </summary>
        public decimal Car_Ship_Car_Id
        {
            get
            {
                return this._CarShipCarId;
            }
            set
            {
                if ((this._CarShipCarId != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarId = value;
                    this.SendPropertyChanged("Car_Ship_Car_Id");
                }
            }
        }

        public string Car_Ship_Car_Lot
        {
            get
            {
                return this._CarShipCarLot;
            }
            set
            {
                if ((this._CarShipCarLot != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarLot = value;
                    this.SendPropertyChanged("Car_Ship_Car_Lot");
                }
            }
        }

        public string Car_Ship_Car_Num
        {
            get
            {
                return this._CarShipCarNum;
            }
            set
            {
                if ((this._CarShipCarNum != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarNum = value;
                    this.SendPropertyChanged("Car_Ship_Car_Num");
                }
            }
        }

        public string Car_Ship_Car_Pay_Inv_Date
        {
            get
            {
                return this._CarShipCarPayInvDate;
            }
            set
            {
                if ((this._CarShipCarPayInvDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarPayInvDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Pay_Inv_Date");
                }
            }
        }

        public string Car_Ship_Car_Pay_Inv_Num
        {
            get
            {
                return this._CarShipCarPayInvNum;
            }
            set
            {
                if ((this._CarShipCarPayInvNum != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarPayInvNum = value;
                    this.SendPropertyChanged("Car_Ship_Car_Pay_Inv_Num");
                }
            }
        }

        public string Car_Ship_Car_Type
        {
            get
            {
                return this._CarShipCarType;
            }
            set
            {
                if ((this._CarShipCarType != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarType = value;
                    this.SendPropertyChanged("Car_Ship_Car_Type");
                }
            }
        }

        public string Car_Ship_Car_Values
        {
            get
            {
                return this._CarShipCarValues;
            }
            set
            {
                if ((this._CarShipCarValues != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarValues = value;
                    this.SendPropertyChanged("Car_Ship_Car_Values");
                }
            }
        }

        public Nullable<decimal> Car_Ship_Cont_Exp_Id
        {
            get
            {
                return this._CarShipContExpId;
            }
            set
            {
                if ((this._CarShipContExpId != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipContExpId = value;
                    this.SendPropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }

        public Nullable<decimal> Country_Id
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
            }
        }

        public Nullable<decimal> Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        public Nullable<double> Car_Ship_Car_Trnsf_Comis
        {
            get
            {
                return ToolsShare.Nvl(this._CarShipCarTrnsfComis, 0d);
            }
            set
            {
                if ((this._CarShipCarTrnsfComis != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarTrnsfComis = value;
                    this.SendPropertyChanged("Car_Ship_Car_Trnsf_Comis");
                }
            }
        }

        public Nullable<double> Car_Ship_Car_Transfer_Price
        {
            get
            {
                return ToolsShare.Nvl(this._CarShipCarTransferPrice, 0d);
            }
            set
            {
                if ((this._CarShipCarTransferPrice != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarTransferPrice = value;
                    this.SendPropertyChanged("Car_Ship_Car_Transfer_Price");
                }
            }
        }

        public Nullable<decimal> Acc_Id_Local_Amount
        {
            get
            {
                // Returned as stored, so readers see null until a value is set.
                return this._AccIdLocalAmount;
            }
            set
            {
                if ((this._AccIdLocalAmount != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdLocalAmount = value;
                    this.SendPropertyChanged("Acc_Id_Local_Amount");
                }
            }
        }

        public string Car_Ship_Car_Province
        {
            get
            {
                return this._CarShipCarProvince;
            }
            set
            {
                if ((this._CarShipCarProvince != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarProvince = value;
                    this.SendPropertyChanged("Car_Ship_Car_Province");
                }
            }
        }

        public string Car_Ship_Car_City
        {
            get
            {
                return this._CarShipCarCity;
            }
            set
            {
                if ((this._CarShipCarCity != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarCity = value;
                    this.SendPropertyChanged("Car_Ship_Car_City");
                }
            }
        }

        public string Car_Ship_Car_Model
        {
            get
            {
                return this._CarShipCarModel;
            }
            set
            {
                if ((this._CarShipCarModel != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarModel = value;
                    this.SendPropertyChanged("Car_Ship_Car_Model");
                }
            }
        }

        public string Car_Ship_Car_Port
        {
            get
            {
                return this._CarShipCarPort;
            }
            set
            {
                if ((this._CarShipCarPort != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarPort = value;
                    this.SendPropertyChanged("Car_Ship_Car_Port");
                }
            }
        }

        public string Car_Ship_Car_Trnsfr_Crry_Price_Date
        {
            get
            {
                return this._CarShipCarTrnsfrCrryPriceDate;
            }
            set
            {
                if ((this._CarShipCarTrnsfrCrryPriceDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarTrnsfrCrryPriceDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Date");
                }
            }
        }

        public Nullable<int> Car_Ship_Car_Complet_Expens_Flag
        {
            get
            {
                // Passes the int 0, not 0d, to ToolsShare.Nvl, matching the field's int type.
                return ToolsShare.Nvl(this._CarShipCarCompletExpensFlag, 0);
            }
            set
            {
                // Compares the raw nullable int, so setting 0 over null counts as a change and
                // raises both events.
                if ((this._CarShipCarCompletExpensFlag != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarCompletExpensFlag = value;
                    this.SendPropertyChanged("Car_Ship_Car_Complet_Expens_Flag");
                }
            }
        }

        public Nullable<int> Car_Ship_Car_Trnsfr_Crry_Price_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._CarShipCarTrnsfrCrryPriceFlag, 0);
            }
            set
            {
                if ((this._CarShipCarTrnsfrCrryPriceFlag != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarTrnsfrCrryPriceFlag = value;
                    this.SendPropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Flag");
                }
            }
        }

        public string Car_Ship_Car_Complet_Expens_Date
        {
            get
            {
                return this._CarShipCarCompletExpensDate;
            }
            set
            {
                if ((this._CarShipCarCompletExpensDate != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipCarCompletExpensDate = value;
                    this.SendPropertyChanged("Car_Ship_Car_Complet_Expens_Date");
                }
            }
        }

        /// <summary>
        /// Virtual, so a subclass can change how the event is raised. With no subscribers the call
        /// does nothing.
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
        /// Each setter calls this after its field is written, passing that setter's property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // Builds a new args object on each call to carry the name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
