/*
 * Stores one bill header record as nullable values and exposes them through properties that
 * Newtonsoft.Json serializes under explicit names, with notification events on each real change.
 * Every setter runs in the same order: compare the new value with the backing field, raise
 * PropertyChanging with an empty name, assign, then raise PropertyChanged with the property's
 * name. Every double? and int? getter passes its field through ToolsShare.Nvl with a zero default.
 * Every decimal? and string getter returns the field as stored, null included. No property reads
 * or updates another, so totals, discounts, nets, currency and rate values are each set by callers
 * on their own.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Net.Http.Headers;
namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// OptIn makes Newtonsoft.Json map only members that carry [JsonProperty], so the backing
    /// fields, both events and the static args never appear in JSON; each JSON name is the string
    /// in the attribute, which here matches the property name exactly.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ClrBills:INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields hold the raw nullable values. Setters compare against these fields, not
        /// against what the getters return, so for the Nvl-wrapped properties the stored value and
        /// the value read back can differ.
        /// </summary>
        private decimal? _AccGuideIdCashAcc;
        private decimal? _AccId;
        private string _BlDate;
        private double? _BlDiscount;
        private double? _BlExNet;
        private decimal? _BlId;
        private double? _BlNet;
        private string _BlNote;
        private string _BlAttached;
        private string _BlNum;
        private string _BlPhone;
        private int? _BlSubNum;
        private double? _BlTotal;
        private int? _BlTransFlag;
        private string _BlTrucksNum;
        private decimal? _BrnchId;
        private decimal? _ClrRefId;
        private decimal? _CustId;
        private decimal? _YearId;
        private decimal? _WhId;
        private string _BlNote2;
        private string _BlType;
        private int? _BlIsWithForeignCurrencyFlag;
        private decimal? _CurId;
        private double? _BlFDiscount;
        private double? _BlFNet;
        private double? _BlFTotal;
        private double? _RateAmount;
        private int? _BlUploadToGovFlag;
        private string _BlKey;
        private string _CreationUserDate;


        [JsonProperty("Acc_Guide_Id_Cash_Acc")]
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get { return this._AccGuideIdCashAcc; }
            set
            {
                // Decimal equality ignores scale: with 5.0 stored, assigning 5.00 compares equal,
                // raises no events and leaves 5.0 in the field.
                if ((this._AccGuideIdCashAcc != value))
                {
                    // PropertyChanging fires before the field is written, so a handler reading the
                    // property at that point still sees the old value.
                    this.SendPropertyChanging();
                    this._AccGuideIdCashAcc = value;
                    // The name passed here must match the property name, because bindings keyed on
                    // that name refresh only when it matches; renaming the property means changing
                    // this string too.
                    this.SendPropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        [JsonProperty("Acc_Id")]
        public decimal? Acc_Id
        {
            set
            {
                if ((this._AccId != value))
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
        /// Dates are kept as plain strings; nothing here parses or validates them, so any text from
        /// the caller or from JSON is stored and compared as text.
        /// </summary>
        [JsonProperty("Bl_Date")]
        public string Bl_Date
        {
            set
            {
                if ((this._BlDate != value))
                {
                    this.SendPropertyChanging();
                    this._BlDate = value;
                    this.SendPropertyChanged("Bl_Date");
                }
            }
            get
            {
                return this._BlDate;
            }
        }
        [JsonProperty("Bl_Discount")]
        public double? Bl_Discount
        {
            set
            {
                // This is a lifted comparison on double?: with the field null, assigning null
                // raises nothing, while assigning 0 raises both events because null != 0 is true;
                // the raw field decides, never the Nvl result.
                if ((this._BlDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._BlDiscount = value;
                    this.SendPropertyChanged("Bl_Discount");
                }
            }
            get
            {
                // The raw field and a 0d default go to ToolsShare.Nvl, and its result is returned;
                // Newtonsoft.Json reads through this getter when serializing, so the JSON carries
                // that result rather than the raw field.
                return ToolsShare.Nvl(this._BlDiscount, 0d);
            }
        }
        [JsonProperty("Bl_Ex_Net")]
        public double? Bl_Ex_Net
        {
            set
            {
                if ((this._BlExNet != value))
                {
                    this.SendPropertyChanging();
                    this._BlExNet = value;
                    this.SendPropertyChanged("Bl_Ex_Net");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlExNet, 0d);
            }
        }
        /// <summary>
        /// Identifier properties like this one return the field unchanged, so a null survives a
        /// JSON round trip and callers must check for it.
        /// </summary>
        [JsonProperty("Bl_Id")]
        public decimal? Bl_Id
        {
            set
            {
                if ((this._BlId != value))
                {
                    this.SendPropertyChanging();
                    this._BlId = value;
                    this.SendPropertyChanged("Bl_Id");
                }
            }
            get
            {
                return this._BlId;
            }
        }
        [JsonProperty("Bl_Net")]
        public double? Bl_Net
        {
            set
            {
                if ((this._BlNet != value))
                {
                    this.SendPropertyChanging();
                    this._BlNet = value;
                    this.SendPropertyChanged("Bl_Net");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlNet, 0d);
            }
        }
        [JsonProperty("Bl_Note")]
        public string Bl_Note
        {
            set
            {
                // String != compares content ordinally, so null and an empty string count as
                // different, and swapping one for the other raises both events.
                if ((this._BlNote != value))
                {
                    this.SendPropertyChanging();
                    this._BlNote = value;
                    this.SendPropertyChanged("Bl_Note");
                }
            }
            get
            {
                return this._BlNote;
            }
        }
        [JsonProperty("Bl_Attached")]
        public string Bl_Attached
        {
            set
            {
                if ((this._BlAttached != value))
                {
                    this.SendPropertyChanging();
                    this._BlAttached = value;
                    this.SendPropertyChanged("Bl_Attached");
                }
            }
            get
            {
                return this._BlAttached;
            }
        }
        [JsonProperty("Bl_Num")]
        public string Bl_Num
        {
            set
            {
                if ((this._BlNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlNum = value;
                    this.SendPropertyChanged("Bl_Num");
                }
            }
            get
            {
                return this._BlNum;
            }
        }
        [JsonProperty("Bl_Phone")]
        public string Bl_Phone
        {
            set
            {
                if ((this._BlPhone != value))
                {
                    this.SendPropertyChanging();
                    this._BlPhone = value;
                    this.SendPropertyChanged("Bl_Phone");
                }
            }
            get
            {
                return this._BlPhone;
            }
        }
        [JsonProperty("Bl_Sub_Num")]
        public int? Bl_Sub_Num
        {
            set
            {
                if ((this._BlSubNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlSubNum = value;
                    this.SendPropertyChanged("Bl_Sub_Num");
                }
            }
            get
            {
                // This is the integer form of the Nvl pattern: the default passed is the int 0
                // rather than 0d, to match the int? type.
                return ToolsShare.Nvl(this._BlSubNum, 0);
            }
        }
        [JsonProperty("Bl_Total")]
        public double? Bl_Total
        {
            set
            {
                if ((this._BlTotal != value))
                {
                    this.SendPropertyChanging();
                    this._BlTotal = value;
                    this.SendPropertyChanged("Bl_Total");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlTotal, 0d);
            }
        }
        /// <summary>
        /// Flag properties are plain int? values; the setter accepts any integer, so nothing here
        /// limits them to particular values.
        /// </summary>
        [JsonProperty("Bl_Trans_Flag")]
        public int? Bl_Trans_Flag
        {
            set
            {
                if ((this._BlTransFlag != value))
                {
                    this.SendPropertyChanging();
                    this._BlTransFlag = value;
                    this.SendPropertyChanged("Bl_Trans_Flag");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlTransFlag, 0);
            }
        }
        [JsonProperty("Bl_Trucks_Num")]
        public string Bl_Trucks_Num
        {
            set
            {
                if ((this._BlTrucksNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlTrucksNum = value;
                    this.SendPropertyChanged("Bl_Trucks_Num");
                }
            }
            get
            {
                return this._BlTrucksNum;
            }
        }
        [JsonProperty("Brnch_Id")]
        public decimal? Brnch_Id
        {
            set
            {
                if ((this._BrnchId != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
            get
            {
                return this._BrnchId;
            }
        }
        [JsonProperty("Clr_Ref_Id")]
        public decimal? Clr_Ref_Id
        {
            set
            {
                if ((this._ClrRefId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefId = value;
                    this.SendPropertyChanged("Clr_Ref_Id");
                }
            }
            get
            {
                return this._ClrRefId;
            }
        }
        [JsonProperty("Cust_Id")]
        public decimal? Cust_Id
        {
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("Cust_Id");
                }
            }
            get
            {
                return this._CustId;
            }
        }
        [JsonProperty("Year_Id")]
        public decimal? Year_Id
        {
            set
            {
                if ((this._YearId != value))
                {
                    this.SendPropertyChanging();
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
            get
            {
                return this._YearId;
            }
        }
        [JsonProperty("Wh_Id")]
        public decimal? Wh_Id
        {
            set
            {
                if ((this._WhId != value))
                {
                    this.SendPropertyChanging();
                    this._WhId = value;
                    this.SendPropertyChanged("Wh_Id");
                }
            }
            get
            {
                return this._WhId;
            }
        }

        [JsonProperty("Bl_Note2")]
        public string Bl_Note2
        {
            set
            {
                if ((this._BlNote2 != value))
                {
                    this.SendPropertyChanging();
                    this._BlNote2 = value;
                    this.SendPropertyChanged("Bl_Note2");
                }
            }
            get
            {
                return this._BlNote2;
            }
        }
        [JsonProperty("Bl_Type")]
        public string Bl_Type
        {
            set
            {
                if ((this._BlType != value))
                {
                    this.SendPropertyChanging();
                    this._BlType = value;
                    this.SendPropertyChanged("Bl_Type");
                }
            }
            get
            {
                return this._BlType;
            }
        }
        /// <summary>
        /// This flag does not drive Cur_Id, Rate_Amount or the Bl_F_* amounts, since no property
        /// here reads another; callers keep them consistent.
        /// </summary>
        [JsonProperty("Bl_Is_With_Foreign_Currency_Flag")]
        public int? Bl_Is_With_Foreign_Currency_Flag
        {
            set
            {
                if ((this._BlIsWithForeignCurrencyFlag != value))
                {
                    this.SendPropertyChanging();
                    this._BlIsWithForeignCurrencyFlag = value;
                    this.SendPropertyChanged("Bl_Is_With_Foreign_Currency_Flag");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlIsWithForeignCurrencyFlag, 0);
            }
        }
        [JsonProperty("Cur_Id")]
        public decimal? Cur_Id
        {
            set
            {
                if ((this._CurId != value))
                {
                    this.SendPropertyChanging();
                    this._CurId = value;
                    this.SendPropertyChanged("Cur_Id");
                }
            }
            get
            {
                return this._CurId;
            }
        }
        /// <summary>
        /// Bl_F_Total, Bl_F_Discount and Bl_F_Net parallel Bl_Total, Bl_Discount and Bl_Net in
        /// separate fields, and no arithmetic links net, total and discount in this class.
        /// </summary>
        [JsonProperty("Bl_F_Total")]
        public double? Bl_F_Total
        {
            set
            {
                if ((this._BlFTotal != value))
                {
                    this.SendPropertyChanging();
                    this._BlFTotal = value;
                    this.SendPropertyChanged("Bl_F_Total");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlFTotal, 0d);
            }
        }
        [JsonProperty("Bl_F_Discount")]
        public double? Bl_F_Discount
        {
            set
            {
                if ((this._BlFDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._BlFDiscount = value;
                    this.SendPropertyChanged("Bl_F_Discount");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlFDiscount, 0d);
            }
        }
        [JsonProperty("Bl_F_Net")]
        public double? Bl_F_Net
        {
            set
            {
                if ((this._BlFNet != value))
                {
                    this.SendPropertyChanging();
                    this._BlFNet = value;
                    this.SendPropertyChanged("Bl_F_Net");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlFNet, 0d);
            }
        }
        /// <summary>
        /// Rate_Amount is only stored; no amount in this class is multiplied or converted by it.
        /// </summary>
        [JsonProperty("Rate_Amount")]
        public double? Rate_Amount
        {
            set
            {
                if ((this._RateAmount != value))
                {
                    this.SendPropertyChanging();
                    this._RateAmount = value;
                    this.SendPropertyChanged("Rate_Amount");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._RateAmount, 0d);
            }
        }
        [JsonProperty("Bl_Upload_To_Gov_Flag")]
        public int? Bl_Upload_To_Gov_Flag
        {
            set
            {
                if ((this._BlUploadToGovFlag != value))
                {
                    this.SendPropertyChanging();
                    this._BlUploadToGovFlag = value;
                    this.SendPropertyChanged("Bl_Upload_To_Gov_Flag");
                }
            }
            get
            {
                return ToolsShare.Nvl(this._BlUploadToGovFlag, 0);
            }
        }

        /// <summary>
        /// Like Bl_Date, this is free text with no parsing, and it is set only by callers or JSON,
        /// never filled in automatically.
        /// </summary>
        [JsonProperty("Creation_User_Date")]
        public string Creation_User_Date
        {
            set
            {
                if ((this._CreationUserDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreationUserDate = value;
                    this.SendPropertyChanged("Creation_User_Date");
                }
            }
            get
            {
                return this._CreationUserDate;
            }
        }
        /// <summary>
        /// Bl_Key is a plain string with no uniqueness or format check in this class.
        /// </summary>
        [JsonProperty("Bl_Key")]
        public string Bl_Key
        {
            set
            {
                if ((this._BlKey != value))
                {
                    this.SendPropertyChanging();
                    this._BlKey = value;
                    this.SendPropertyChanged("Bl_Key");
                }
            }
            get
            {
                return this._BlKey;
            }
        }

        /// <summary>
        /// Both events stay null until a listener subscribes; the Send methods check for that
        /// before raising them.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One static instance with an empty property name is shared by all ClrBills objects and
        /// every setter, so PropertyChanging never says which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// This is virtual so a subclass can alter or suppress the pre-change notification that
        /// every setter calls.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Handlers run synchronously before the assignment, so an exception thrown by one
                // stops the setter and leaves the old value in place.
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// A new PropertyChangedEventArgs is built on each call, unlike the shared changing args,
        /// because each one carries the name passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // This runs after the assignment, so an exception from a handler reaches the
                // caller with the new value already stored.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
