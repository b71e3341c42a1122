/*
 * Holds one container record as settable properties. Most of them are strings, and the rest are
 * nullable decimal, int and double values. Each setter compares the new value with its backing
 * field. Only when they differ does it raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's own name. Every setter goes through the same two helpers,
 * SendPropertyChanging and SendPropertyChanged, and no property reads or updates another. Getters
 * return the backing field unchanged, so an instance on which nothing has been set reads null
 * everywhere.
 */
namespace RENVAREX.Entities.Shipping
{
    using System.ComponentModel;

    /// <summary>
    /// Lists only INotifyPropertyChanged, yet also declares PropertyChanging. Code that reaches the
    /// object through INotifyPropertyChanging will not find that event; subscribe to it through the
    /// class type.
    /// </summary>
    public class ContainersHistory : INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field starts null. The numeric ones are nullable, so a record can hold "no
        /// value" apart from zero, and the setters' lifted comparisons keep those two states apart.
        /// </summary>
        private decimal? _BlInfHitoryId;
        private decimal? _BlInfId;
        private string _CntAgreementNum;
        private string _CntCarrierSeal;
        private string _CntDesc;
        private string _CntEf;
        /// <summary>
        /// Cnt_End_Date, Cnt_Modified_Date, Cnt_Year and the user date and time further down are
        /// plain strings. Nothing parses or checks their format on set, and any text is stored as
        /// given.
        /// </summary>
        private string _CntEndDate;
        private string _CntGoods;
        private decimal? _CntHitoryId;
        private decimal? _CntId;
        private string _CntMark;
        private string _CntModifiedDate;
        /// <summary>
        /// Counts and weights such as this one and the Cnt_Wt fields are also strings. No numeric
        /// range or sign is enforced, and "10" and "10.0" count as different values that raise a
        /// change.
        /// </summary>
        private string _CntNumOfPackage;
        private string _CntParty;
        private string _CntPerPaidOrCol;
        private string _CntPkKind;
        /// <summary>
        /// The only floating-point field; its setter shows how NaN behaves in the change test.
        /// </summary>
        private double? _CntQuantity;
        private string _CntReceiptNum;
        private string _CntSeal;
        private int? _CntSerial;
        private string _CntShipSeal;
        private string _CntSizeCode;
        private string _CntType;
        private string _CntTypeCode;
        private string _CntTypeSizeCode;
        private string _CntWeight;
        private string _CntWtCargo;
        private string _CntWtTare;
        private string _CntYear;
        private decimal? _LoginId;
        private decimal? _PlaceId;
        private string _Status;
        private string _CntPartTmp;
        private string _UserDate;
        private string _UserTime;
        /// <summary>
        /// Created once and shared by every instance, this args object goes with every
        /// PropertyChanging event raised here. Its property name is empty, so handlers cannot learn
        /// from the args which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public decimal? Bl_Inf_Hitory_Id
        {
            get
            {
                return this._BlInfHitoryId;
            }
            set
            {
                // The nullable comparison treats null and a value as different even when the value
                // is the default: old null and new 0 raise the change. Two nulls, or two equal
                // values, raise nothing.
                if (this._BlInfHitoryId != value)
                {
                    // Raised before the write, so Changing handlers still read the old value
                    // through the getter; moving it after the assignment would show them the new
                    // one. A handler that throws here leaves the field unchanged.
                    this.SendPropertyChanging();
                    this._BlInfHitoryId = value;
                    // This literal must match the property name exactly. Listeners that filter on
                    // PropertyName compare against it, so renaming the property without updating
                    // the string leaves them waiting for a name that is never raised.
                    this.SendPropertyChanged("Bl_Inf_Hitory_Id");
                }
            }
        }

        public decimal? Bl_Inf_Id
        {
            get
            {
                return this._BlInfId;
            }
            set
            {
                // Decimal equality ignores scale. 1.0m and 1.00m compare equal, so assigning 1.00
                // over 1.0 raises nothing and the field keeps 1.0 with its original scale.
                if (this._BlInfId != value)
                {
                    this.SendPropertyChanging();
                    this._BlInfId = value;
                    this.SendPropertyChanged("Bl_Inf_Id");
                }
            }
        }

        public string Cnt_Agreement_Num
        {
            get
            {
                return this._CntAgreementNum;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "abc" with
                // "ABC" raises both events, an equal string from another source raises none, and
                // null against an empty string counts as a change.
                if (this._CntAgreementNum != value)
                {
                    this.SendPropertyChanging();
                    this._CntAgreementNum = value;
                    this.SendPropertyChanged("Cnt_Agreement_Num");
                }
            }
        }

        public string Cnt_Carrier_Seal
        {
            get
            {
                return this._CntCarrierSeal;
            }
            set
            {
                if (this._CntCarrierSeal != value)
                {
                    this.SendPropertyChanging();
                    this._CntCarrierSeal = value;
                    this.SendPropertyChanged("Cnt_Carrier_Seal");
                }
            }
        }

        public string Cnt_Desc
        {
            get
            {
                return this._CntDesc;
            }
            set
            {
                if (this._CntDesc != value)
                {
                    this.SendPropertyChanging();
                    this._CntDesc = value;
                    this.SendPropertyChanged("Cnt_Desc");
                }
            }
        }

        public string Cnt_Ef
        {
            get
            {
                return this._CntEf;
            }
            set
            {
                if (this._CntEf != value)
                {
                    this.SendPropertyChanging();
                    this._CntEf = value;
                    this.SendPropertyChanged("Cnt_Ef");
                }
            }
        }

        public string Cnt_End_Date
        {
            get
            {
                return this._CntEndDate;
            }
            set
            {
                if (this._CntEndDate != value)
                {
                    this.SendPropertyChanging();
                    this._CntEndDate = value;
                    this.SendPropertyChanged("Cnt_End_Date");
                }
            }
        }

        public string Cnt_Goods
        {
            get
            {
                return this._CntGoods;
            }
            set
            {
                if (this._CntGoods != value)
                {
                    this.SendPropertyChanging();
                    this._CntGoods = value;
                    this.SendPropertyChanged("Cnt_Goods");
                }
            }
        }

        /// <summary>
        /// The two history identifiers and the plain Cnt_Id and Bl_Inf_Id are separate fields;
        /// setting one never updates another.
        /// </summary>
        public decimal? Cnt_Hitory_Id
        {
            get
            {
                return this._CntHitoryId;
            }
            set
            {
                if (this._CntHitoryId != value)
                {
                    this.SendPropertyChanging();
                    this._CntHitoryId = value;
                    this.SendPropertyChanged("Cnt_Hitory_Id");
                }
            }
        }

        public decimal? Cnt_Id
        {
            get
            {
                return this._CntId;
            }
            set
            {
                if (this._CntId != value)
                {
                    this.SendPropertyChanging();
                    this._CntId = value;
                    this.SendPropertyChanged("Cnt_Id");
                }
            }
        }

        public string Cnt_Mark
        {
            get
            {
                return this._CntMark;
            }
            set
            {
                if (this._CntMark != value)
                {
                    this.SendPropertyChanging();
                    this._CntMark = value;
                    this.SendPropertyChanged("Cnt_Mark");
                }
            }
        }

        public string Cnt_Modified_Date
        {
            get
            {
                return this._CntModifiedDate;
            }
            set
            {
                if (this._CntModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    this._CntModifiedDate = value;
                    this.SendPropertyChanged("Cnt_Modified_Date");
                }
            }
        }

        public string Cnt_Num_Of_Package
        {
            get
            {
                return this._CntNumOfPackage;
            }
            set
            {
                if (this._CntNumOfPackage != value)
                {
                    this.SendPropertyChanging();
                    this._CntNumOfPackage = value;
                    this.SendPropertyChanged("Cnt_Num_Of_Package");
                }
            }
        }

        public string Cnt_Party
        {
            get
            {
                return this._CntParty;
            }
            set
            {
                if (this._CntParty != value)
                {
                    this.SendPropertyChanging();
                    this._CntParty = value;
                    this.SendPropertyChanged("Cnt_Party");
                }
            }
        }

        public string Cnt_Per_Paid_Or_Col
        {
            get
            {
                return this._CntPerPaidOrCol;
            }
            set
            {
                if (this._CntPerPaidOrCol != value)
                {
                    this.SendPropertyChanging();
                    this._CntPerPaidOrCol = value;
                    this.SendPropertyChanged("Cnt_Per_Paid_Or_Col");
                }
            }
        }

        public string Cnt_Pk_Kind
        {
            get
            {
                return this._CntPkKind;
            }
            set
            {
                if (this._CntPkKind != value)
                {
                    this.SendPropertyChanging();
                    this._CntPkKind = value;
                    this.SendPropertyChanged("Cnt_Pk_Kind");
                }
            }
        }

        public double? Cnt_Quantity
        {
            get
            {
                return this._CntQuantity;
            }
            set
            {
                // Lifted double comparison: NaN never equals itself. Assigning NaN while the field
                // already holds NaN raises both events on every assignment, while 2.5 over 2.5
                // raises none.
                if (this._CntQuantity != value)
                {
                    this.SendPropertyChanging();
                    this._CntQuantity = value;
                    this.SendPropertyChanged("Cnt_Quantity");
                }
            }
        }

        public string Cnt_Receipt_Num
        {
            get
            {
                return this._CntReceiptNum;
            }
            set
            {
                if (this._CntReceiptNum != value)
                {
                    this.SendPropertyChanging();
                    this._CntReceiptNum = value;
                    this.SendPropertyChanged("Cnt_Receipt_Num");
                }
            }
        }

        public string Cnt_Seal
        {
            get
            {
                return this._CntSeal;
            }
            set
            {
                if (this._CntSeal != value)
                {
                    this.SendPropertyChanging();
                    this._CntSeal = value;
                    this.SendPropertyChanged("Cnt_Seal");
                }
            }
        }

        /// <summary>
        /// Cnt_Serial is the only int? in the class. 0 over null and null over 0 both count as
        /// changes, the same as for the decimal identifiers.
        /// </summary>
        public int? Cnt_Serial
        {
            get
            {
                return this._CntSerial;
            }
            set
            {
                if (this._CntSerial != value)
                {
                    this.SendPropertyChanging();
                    this._CntSerial = value;
                    this.SendPropertyChanged("Cnt_Serial");
                }
            }
        }

        public string Cnt_Ship_Seal
        {
            get
            {
                return this._CntShipSeal;
            }
            set
            {
                if (this._CntShipSeal != value)
                {
                    this.SendPropertyChanging();
                    this._CntShipSeal = value;
                    this.SendPropertyChanged("Cnt_Ship_Seal");
                }
            }
        }

        public string Cnt_Size_Code
        {
            get
            {
                return this._CntSizeCode;
            }
            set
            {
                if (this._CntSizeCode != value)
                {
                    this.SendPropertyChanging();
                    this._CntSizeCode = value;
                    this.SendPropertyChanged("Cnt_Size_Code");
                }
            }
        }

        public string Cnt_Type
        {
            get
            {
                return this._CntType;
            }
            set
            {
                if (this._CntType != value)
                {
                    this.SendPropertyChanging();
                    this._CntType = value;
                    this.SendPropertyChanged("Cnt_Type");
                }
            }
        }

        public string Cnt_Type_Code
        {
            get
            {
                return this._CntTypeCode;
            }
            set
            {
                if (this._CntTypeCode != value)
                {
                    this.SendPropertyChanging();
                    this._CntTypeCode = value;
                    this.SendPropertyChanged("Cnt_Type_Code");
                }
            }
        }

        public string Cnt_Type_Size_Code
        {
            get
            {
                return this._CntTypeSizeCode;
            }
            set
            {
                if (this._CntTypeSizeCode != value)
                {
                    this.SendPropertyChanging();
                    this._CntTypeSizeCode = value;
                    this.SendPropertyChanged("Cnt_Type_Size_Code");
                }
            }
        }

        /// <summary>
        /// Cnt_Weight is stored apart from the cargo and tare weights below. No property derives or
        /// checks one from the others, so they can disagree.
        /// </summary>
        public string Cnt_Weight
        {
            get
            {
                return this._CntWeight;
            }
            set
            {
                if (this._CntWeight != value)
                {
                    this.SendPropertyChanging();
                    this._CntWeight = value;
                    this.SendPropertyChanged("Cnt_Weight");
                }
            }
        }

        public string Cnt_Wt_Cargo
        {
            get
            {
                return this._CntWtCargo;
            }
            set
            {
                if (this._CntWtCargo != value)
                {
                    this.SendPropertyChanging();
                    this._CntWtCargo = value;
                    this.SendPropertyChanged("Cnt_Wt_Cargo");
                }
            }
        }

        public string Cnt_Wt_Tare
        {
            get
            {
                return this._CntWtTare;
            }
            set
            {
                if (this._CntWtTare != value)
                {
                    this.SendPropertyChanging();
                    this._CntWtTare = value;
                    this.SendPropertyChanged("Cnt_Wt_Tare");
                }
            }
        }

        public string Cnt_Year
        {
            get
            {
                return this._CntYear;
            }
            set
            {
                if (this._CntYear != value)
                {
                    this.SendPropertyChanging();
                    this._CntYear = value;
                    this.SendPropertyChanged("Cnt_Year");
                }
            }
        }

        public decimal? Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if (this._LoginId != value)
                {
                    this.SendPropertyChanging();
                    this._LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
            }
        }

        public decimal? Place_Id
        {
            get
            {
                return this._PlaceId;
            }
            set
            {
                if (this._PlaceId != value)
                {
                    this.SendPropertyChanging();
                    this._PlaceId = value;
                    this.SendPropertyChanged("Place_Id");
                }
            }
        }

        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if (this._Status != value)
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }

        public string Cnt_Part_Tmp
        {
            get
            {
                return this._CntPartTmp;
            }
            set
            {
                if (this._CntPartTmp != value)
                {
                    this.SendPropertyChanging();
                    this._CntPartTmp = value;
                    this.SendPropertyChanged("Cnt_Part_Tmp");
                }
            }
        }

        /// <summary>
        /// User_Date and User_Time are independent strings. Nothing here keeps them in step, so
        /// setting one raises events for that property alone.
        /// </summary>
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                if (this._UserDate != value)
                {
                    this.SendPropertyChanging();
                    this._UserDate = value;
                    this.SendPropertyChanged("User_Date");
                }
            }
        }

        public string User_Time
        {
            get
            {
                return this._UserTime;
            }
            set
            {
                if (this._UserTime != value)
                {
                    this.SendPropertyChanging();
                    this._UserTime = value;
                    this.SendPropertyChanged("User_Time");
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously inside the setter, after the field is written. An exception
        /// from one propagates out of the setter with the new value already stored, and later
        /// handlers in the list do not run.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs per call, carrying the given name. Being
        /// virtual, an override changes what every setter in the class reports.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            // Skips the call when nothing is subscribed, since invoking a null delegate throws
            // NullReferenceException.
            if (this.PropertyChanged != null)
            {
                // The sender is this instance, so handlers can read the new value from the
                // property named in the args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// <summary>
        /// Takes no name and passes the shared static args, so every setter's Changing event looks
        /// the same to a handler. With no subscriber it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                // At this point the sender still holds the old value, because the setters call
                // this before assigning.
                this.PropertyChanging(this, emptychanging);
            }
        }
    }
}
