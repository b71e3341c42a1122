/*
 * Six data-holder classes expose nullable numbers, decimals and strings as properties that report
 * their own changes. Every notifying setter works the same way: it compares the new value with the
 * private backing field, and only if they differ does it raise PropertyChanging, store the value,
 * then raise PropertyChanged with the property's name. Some Double? getters return the field
 * passed through ToolsShare.Nvl with 0 rather than the field itself, while setters always compare
 * against the raw field. Each class keeps one static PropertyChanging arguments object, shared by
 * all of its instances; nothing else is shared between instances or classes.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Holds three Double? amounts and three Decimal? identifiers. The three Double? getters return
    /// ToolsShare.Nvl of their field with 0, and the three Decimal? getters return the raw field. A
    /// reader therefore sees the Nvl result for the amounts and exactly what was stored for the
    /// identifiers.
    /// </summary>
    public class InvItmStores: INotifyPropertyChanged
    {
        /// <summary>
        /// Created once for the class and reused by every instance. Each PropertyChanging event
        /// carries this same object with String.Empty as the name, so a handler cannot tell from
        /// the arguments which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields start as null. Setters write them directly and are the only place they
        /// change, so the getters and the change check both read this state.
        /// </summary>
        private Double? _ItmBeginCost;
        private Double? _ItmBeginQuantity;
        private Double? _ItmCost;
        private Decimal? _ItmId;
        private Decimal? _ItmStoreId;
        private Decimal? _StorId;


        /// <summary>
        /// The setter checks the raw field, not the Nvl result the getter returns. Example: while
        /// the field is still null, assigning 0 evaluates null != 0, which is true. Both events
        /// fire and the field becomes 0, even if a reader saw the same number before and after.
        /// </summary>
        public Double? Itm_Begin_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._ItmBeginCost, 0);
            }
            set
            {
                // Lifted != on Double?: two nulls count as equal and skip notification, and null
                // against any number counts as different. NaN never equals itself, so assigning
                // NaN again raises both events every time.
                if ((this._ItmBeginCost != value))
                {
                    // Order matters here. PropertyChanging goes out while the field still holds
                    // the old value, and PropertyChanged only after the assignment, so handlers of
                    // the second event read the new value.
                    this.SendPropertyChanging();
                    this._ItmBeginCost = value;
                    // The name is a string literal that has to match the property name exactly.
                    // Listeners that filter PropertyChanged by name rely on it.
                    this.SendPropertyChanged("Itm_Begin_Cost");
                }
            }


        }

        /// <summary>
        /// Same pattern as Itm_Begin_Cost: the getter returns the field through Nvl with 0, and the
        /// setter compares and stores the raw Double?.
        /// </summary>
        public Double? Itm_Begin_Quantity
        {
            get
            {
                return ToolsShare.Nvl(this._ItmBeginQuantity, 0);
            }
            set
            {
                if ((this._ItmBeginQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._ItmBeginQuantity = value;
                    this.SendPropertyChanged("Itm_Begin_Quantity");
                }
            }


        }

        /// <summary>
        /// Same Nvl getter and raw-field comparison as the other two Double? properties of this
        /// class.
        /// </summary>
        public Double? Itm_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._ItmCost, 0);
            }
            set
            {
                if ((this._ItmCost != value))
                {
                    this.SendPropertyChanging();
                    this._ItmCost = value;
                    this.SendPropertyChanged("Itm_Cost");
                }
            }


        }

        /// <summary>
        /// Unlike the amounts above, the getter returns the field unchanged, so a null assigned
        /// here is read back as null.
        /// </summary>
        public Decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        /// <summary>
        /// Raw Decimal? round trip: assigning the value it already holds, null included, raises no
        /// events.
        /// </summary>
        public Decimal? Itm_Store_Id
        {
            get
            {
                return this._ItmStoreId;
            }
            set
            {
                if ((this._ItmStoreId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmStoreId = value;
                    this.SendPropertyChanged("Itm_Store_Id");
                }
            }
        }

        /// <summary>
        /// Another raw Decimal? identifier, with the same compare, notify, store and notify
        /// sequence as Itm_Id.
        /// </summary>
        public Decimal? Stor_Id
        {
            get
            {
                return this._StorId;
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }

        /// <summary>
        /// Declared and raised through SendPropertyChanging, although the class lists only
        /// INotifyPropertyChanged. Code that sees the object only through that interface cannot
        /// subscribe to this event.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change, with the changed property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes PropertyChanging only when a handler is attached; with none, the setter still
        /// stores the value. Being virtual, a subclass can override it to add or suppress behaviour
        /// before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds new arguments on every call, unlike the shared changing arguments, so each
        /// listener receives the exact property name the setter passed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

    }

    /// <summary>
    /// Holds one record of many values: Decimal? and int? identifiers and flags, Double? amounts,
    /// and strings, dates included, kept as text. Offer_Id and Offer_Group_Id are plain Decimal and
    /// start at 0. Of the notifying getters, only Itm_Unit_Packet and Itm_Unit_Price go through
    /// ToolsShare.Nvl. The nine auto-properties at the top raise no events at all.
    /// </summary>
    public class InvOfferSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// One shared, nameless PropertyChanging arguments object for all instances of this class,
        /// just as in the other classes here.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields for the notifying properties. Reference and nullable ones start as null,
        /// and the two plain Decimal fields start at 0.
        /// </summary>
        private Decimal? _ItmId;
        private Double? _Quantity;
        private Double? _TotalAmount;
        private Double? _DiscountPerc;
        private Double? _DiscountPerUnit;
        private String _ItmOrderKey;
        private String _ItmUnitBarcode;
        private String _ItmUnitNote;
        private String _OfferName;
        private Double? _ItmUnitPacket;
        private Double? _ItmUnitPrice;
        /// <summary>
        /// Dates and times are kept as strings. Changes are detected by comparing text, so two
        /// spellings of the same moment count as different and raise events.
        /// </summary>
        private String _LastModifiedDate;
        /// <summary>
        /// Because these two are not nullable, a new instance already reports 0. Assigning 0 as the
        /// first value finds no difference and raises nothing.
        /// </summary>
        private Decimal _OfferId;
        private Decimal _OfferGroupId;
        private Decimal? _StorId;
        private Decimal? _UnitId;
        private String _OfferStartDate;
        private String _OfferEndDate;
        private Double? _TotalPrice;
        private Double? _OfferPrice;
        private int? _ItmType;
        private int? _GroupSingle;
        private Decimal? _DepartId;
        private Decimal? _AccId;
        private string _OfferType;
        private Double? _OfferBonusQuantity;

        /// <summary>
        /// Auto-properties with no backing-field check. Assigning them never raises
        /// PropertyChanging or PropertyChanged, so bound listeners are not told when they change.
        /// </summary>
        public string Itm_Name_A { get; set; }
        public string Itm_Name_E { get; set; }
        public string Itm_Num { get; set; }
        public string Acc_Num { get; set; }
        public string Acc_Name_A { get; set; }
        public string Acc_Name_E { get; set; }

        public string Itm_Name_A_Main { get; set; }
        public string Itm_Name_E_Main { get; set; }
        /// <summary>
        /// Nullable like Itm_Id but, as an auto-property, silent on change.
        /// </summary>
        public Decimal? Itm_Id_Main { get; set; }
        
        /// <summary>
        /// Returns the raw field, with no Nvl, so an unset quantity reads back as null. That
        /// differs from Itm_Unit_Price and Itm_Unit_Packet below.
        /// </summary>
        public Double? Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }
        /// <summary>
        /// int? compares with lifted !=: null against 0 counts as a change, and 0 against 0 does
        /// not.
        /// </summary>
        public int? Itm_Type
        {
            get
            {
                return this._ItmType;
            }
            set
            {
                if ((this._ItmType != value))
                {
                    this.SendPropertyChanging();
                    this._ItmType = value;
                    this.SendPropertyChanged("Itm_Type");
                }
            }
        }
        /// <summary>
        /// Stored as a nullable int with no range check; any int value or null is accepted and
        /// notified.
        /// </summary>
        public int? Group_Single
        {
            get
            {
                return this._GroupSingle;
            }
            set
            {
                if ((this._GroupSingle != value))
                {
                    this.SendPropertyChanging();
                    this._GroupSingle = value;
                    this.SendPropertyChanged("Group_Single");
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned. No property in this class computes one amount from another,
        /// so Total_Price, Offer_Price and Total_Amount change only when set directly.
        /// </summary>
        public Double? Total_Price
        {
            get
            {
                return this._TotalPrice;
            }
            set
            {
                if ((this._TotalPrice != value))
                {
                    this.SendPropertyChanging();
                    this._TotalPrice = value;
                    this.SendPropertyChanged("Total_Price");
                }
            }
        }

        /// <summary>
        /// Raw Double? getter; null stays null on read.
        /// </summary>
        public Double? Offer_Price
        {
            get
            {
                return this._OfferPrice;
            }
            set
            {
                if ((this._OfferPrice != value))
                {
                    this.SendPropertyChanging();
                    this._OfferPrice = value;
                    this.SendPropertyChanged("Offer_Price");
                }
            }
        }
        /// <summary>
        /// Raw Double? value with the same compare-then-notify setter as Total_Price.
        /// </summary>
        public Double? Total_Amount
        {
            get
            {
                return this._TotalAmount;
            }
            set
            {
                if ((this._TotalAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TotalAmount = value;
                    this.SendPropertyChanged("Total_Amount");
                }
            }
        }
        
        /// <summary>
        /// Any Double? is accepted, negative and NaN included. NaN re-raises both events on every
        /// assignment because it never compares equal.
        /// </summary>
        public Double? Discount_Perc
        {
            get
            {
                return this._DiscountPerc;
            }
            set
            {
                if ((this._DiscountPerc != value))
                {
                    this.SendPropertyChanging();
                    this._DiscountPerc = value;
                    this.SendPropertyChanged("Discount_Perc");
                }
            }
        }
        /// <summary>
        /// Stored separately from Discount_Perc, and neither setter updates the other.
        /// </summary>
        public Double? Discount_Per_Unit
        {
            get
            {
                return this._DiscountPerUnit;
            }
            set
            {
                if ((this._DiscountPerUnit != value))
                {
                    this.SendPropertyChanging();
                    this._DiscountPerUnit = value;
                    this.SendPropertyChanged("Discount_Per_Unit");
                }
            }
        }

        

        /// <summary>
        /// Same raw Decimal? identifier pattern as InvItmStores.Itm_Id.
        /// </summary>
        public Decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        /// <summary>
        /// String != compares contents, so assigning an equal string from another instance raises
        /// nothing. null and String.Empty differ, so switching between them raises both events.
        /// </summary>
        public String Itm_OrderKey
        {
            get
            {
                return this._ItmOrderKey;
            }
            set
            {
                if ((this._ItmOrderKey != value))
                {
                    this.SendPropertyChanging();
                    this._ItmOrderKey = value;
                    this.SendPropertyChanged("Itm_OrderKey");
                }
            }
        }
        /// <summary>
        /// Accepted as any text. The setter neither parses it nor compares it with Offer_End_Date.
        /// </summary>
        public String Offer_Start_Date
        {
            get
            {
                return this._OfferStartDate;
            }
            set
            {
                if ((this._OfferStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._OfferStartDate = value;
                    this.SendPropertyChanged("Offer_Start_Date");
                }
            }
        }
        /// <summary>
        /// Stored independently of Offer_Start_Date, with no ordering between the two enforced
        /// here.
        /// </summary>
        public String Offer_End_Date
        {
            get
            {
                return this._OfferEndDate;
            }
            set
            {
                if ((this._OfferEndDate != value))
                {
                    this.SendPropertyChanging();
                    this._OfferEndDate = value;
                    this.SendPropertyChanged("Offer_End_Date");
                }
            }
        }
        /// <summary>
        /// Plain string property; change detection is by content.
        /// </summary>
        public String Itm_Unit_Barcode
        {
            get
            {
                return this._ItmUnitBarcode;
            }
            set
            {
                if ((this._ItmUnitBarcode != value))
                {
                    this.SendPropertyChanging();
                    this._ItmUnitBarcode = value;
                    this.SendPropertyChanged("Itm_Unit_Barcode");
                }
            }
        }
        /// <summary>
        /// Same string change detection as Itm_Unit_Barcode.
        /// </summary>
        public String Offer_Name
        {
            get
            {
                return this._OfferName;
            }
            set
            {
                if ((this._OfferName != value))
                {
                    this.SendPropertyChanging();
                    this._OfferName = value;
                    this.SendPropertyChanged("Offer_Name");
                }
            }
        }
        /// <summary>
        /// Plain string property, notified only when the content differs.
        /// </summary>
        public String Itm_Unit_Note
        {
            get
            {
                return this._ItmUnitNote;
            }
            set
            {
                if ((this._ItmUnitNote != value))
                {
                    this.SendPropertyChanging();
                    this._ItmUnitNote = value;
                    this.SendPropertyChanged("Itm_Unit_Note");
                }
            }
        }
        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field with 0, but the setter compares the raw
        /// field. With the field null, assigning 0 therefore still raises both events.
        /// </summary>
        public Double? Itm_Unit_Packet
        {
            get
            {
                return ToolsShare.Nvl(this._ItmUnitPacket, 0);
            }
            set
            {
                if ((this._ItmUnitPacket != value))
                {
                    this.SendPropertyChanging();
                    this._ItmUnitPacket = value;
                    this.SendPropertyChanged("Itm_Unit_Packet");
                }
            }
        }
        /// <summary>
        /// Same Nvl getter and raw-field comparison as Itm_Unit_Packet.
        /// </summary>
        public Double? Itm_Unit_Price
        {
            get
            {
                return ToolsShare.Nvl(this._ItmUnitPrice, 0);
            }
            set
            {
                if ((this._ItmUnitPrice != value))
                {
                    this.SendPropertyChanging();
                    this._ItmUnitPrice = value;
                    this.SendPropertyChanged("Itm_Unit_Price");
                }
            }
        }
        /// <summary>
        /// Text value, compared by content like the other date strings of this class.
        /// </summary>
        public String Last_Modified_Date
        {
            get
            {
                return this._LastModifiedDate;
            }
            set
            {
                if ((this._LastModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }
        /// <summary>
        /// Plain Decimal, so it can never be null; a fresh instance reads 0 until assigned.
        /// </summary>
        public Decimal Offer_Id
        {
            get
            {
                return this._OfferId;
            }
            set
            {
                if ((this._OfferId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferId = value;
                    this.SendPropertyChanged("Offer_Id");
                }
            }
        }

        /// <summary>
        /// Nullable store identifier, read back raw.
        /// </summary>
        public Decimal? Stor_Id
        {
            get
            {
                return this._StorId;
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }
        /// <summary>
        /// Plain Decimal like Offer_Id, starting at 0.
        /// </summary>
        public Decimal Offer_Group_Id
        {
            get
            {
                return this._OfferGroupId;
            }
            set
            {
                if ((this._OfferGroupId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferGroupId = value;
                    this.SendPropertyChanged("Offer_Group_Id");
                }
            }
        }

        /// <summary>
        /// Nullable identifier with the usual compare-then-notify setter.
        /// </summary>
        public Decimal? Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }
        /// <summary>
        /// Nullable identifier; assigning null over a value raises both events.
        /// </summary>
        public Decimal? Depart_Id
        {
            get
            {
                return this._DepartId;
            }
            set
            {
                if ((this._DepartId != value))
                {
                    this.SendPropertyChanging();
                    this._DepartId = value;
                    this.SendPropertyChanged("Depart_Id");
                }
            }
        }
        /// <summary>
        /// Read back raw, while the auto-properties Acc_Num and the account names stay silent on
        /// change.
        /// </summary>
        public Decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }
        /// <summary>
        /// String compared by content; no allowed set of values is checked here.
        /// </summary>
        public string Offer_Type
        {
            get
            {
                return this._OfferType;
            }
            set
            {
                if ((this._OfferType != value))
                {
                    this.SendPropertyChanging();
                    this._OfferType = value;
                    this.SendPropertyChanged("Offer_Type");
                }
            }
        }
        /// <summary>
        /// Raw Double? getter, with no Nvl, so an unset bonus quantity reads back as null.
        /// </summary>
        public Double? Offer_Bonus_Quantity
        {
            get
            {
                return this._OfferBonusQuantity;
            }
            set
            {
                if ((this._OfferBonusQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._OfferBonusQuantity = value;
                    this.SendPropertyChanged("Offer_Bonus_Quantity");
                }
            }
        }
        
        /// <summary>
        /// Raised before each notifying setter stores a new value, always with the shared nameless
        /// arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each stored change with the property name. It is never raised for the nine
        /// auto-properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when no handler is attached. It is virtual, so subclasses can change what
        /// happens before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates named arguments per call; the name comes straight from the setter's literal.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

    }
    /// <summary>
    /// Holds ten values: a non-nullable Offer_All_Id, a nullable Stor_Id, four Double? amounts and
    /// four strings giving from/to barcodes and from/to dates. All four Double? getters return
    /// ToolsShare.Nvl of the field with 0. The strings and Stor_Id are returned raw.
    /// </summary>
    public class InvOfferSettingsAll : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared nameless PropertyChanging arguments for every instance of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);


        /// <summary>
        /// Backing fields start as null, except _OfferAllId, which starts at 0.
        /// </summary>
        private Double? _OfferAllDiscount;
        private String _OfferAllFromBarcode;
        private String _OfferAllFromDate;
        private Decimal _OfferAllId;
        private Double? _OfferAllPrice;
        private Double? _OfferAllQuantity;
        private String _OfferAllToBarcode;
        private String _OfferAllToDate;
        private Double? _OfferAllTotal;
        private Decimal? _StorId;

        /// <summary>
        /// The getter goes through Nvl with 0, while the setter compares the raw field. From a null
        /// field, assigning 0 still counts as a change.
        /// </summary>
        public Double? Offer_All_Discount
        {
            get
            {
                return ToolsShare.Nvl(this._OfferAllDiscount, 0);
            }
            set
            {
                if ((this._OfferAllDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllDiscount = value;
                    this.SendPropertyChanged("Offer_All_Discount");
                }
            }


        }
        
        /// <summary>
        /// The from and to barcodes are separate strings. Nothing here checks how they relate to
        /// each other.
        /// </summary>
        public String Offer_All_From_Barcode
        {
            get
            {
                return this._OfferAllFromBarcode;
            }
            set
            {
                if ((this._OfferAllFromBarcode != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllFromBarcode = value;
                    this.SendPropertyChanged("Offer_All_From_Barcode");
                }
            }
        }
        
        /// <summary>
        /// Date kept as text and compared by content, with no parsing.
        /// </summary>
        public String Offer_All_From_Date
        {
            get
            {
                return this._OfferAllFromDate;
            }
            set
            {
                if ((this._OfferAllFromDate != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllFromDate = value;
                    this.SendPropertyChanged("Offer_All_From_Date");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so the first assignment of 0 to a new instance raises no events.
        /// </summary>
        public Decimal Offer_All_Id
        {
            get
            {
                return this._OfferAllId;
            }
            set
            {
                if ((this._OfferAllId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllId = value;
                    this.SendPropertyChanged("Offer_All_Id");
                }
            }
        }
        
        /// <summary>
        /// Nvl getter with a raw-field setter comparison, like Offer_All_Discount.
        /// </summary>
        public Double? Offer_All_Price
        {
            get
            {
                return ToolsShare.Nvl(this._OfferAllPrice, 0);
            }
            set
            {
                if ((this._OfferAllPrice != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllPrice = value;
                    this.SendPropertyChanged("Offer_All_Price");
                }
            }


        }
        
        /// <summary>
        /// Same Nvl-based getter as the other amounts of this class.
        /// </summary>
        public Double? Offer_All_Quantity
        {
            get
            {
                return ToolsShare.Nvl(this._OfferAllQuantity, 0);
            }
            set
            {
                if ((this._OfferAllQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllQuantity = value;
                    this.SendPropertyChanged("Offer_All_Quantity");
                }
            }


        }
        
        /// <summary>
        /// Pairs with Offer_All_From_Barcode; each is set and notified on its own.
        /// </summary>
        public String Offer_All_To_Barcode
        {
            get
            {
                return this._OfferAllToBarcode;
            }
            set
            {
                if ((this._OfferAllToBarcode != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllToBarcode = value;
                    this.SendPropertyChanged("Offer_All_To_Barcode");
                }
            }
        }
        
        /// <summary>
        /// Text date, stored separately from Offer_All_From_Date, with no order enforced.
        /// </summary>
        public String Offer_All_To_Date
        {
            get
            {
                return this._OfferAllToDate;
            }
            set
            {
                if ((this._OfferAllToDate != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllToDate = value;
                    this.SendPropertyChanged("Offer_All_To_Date");
                }
            }
        }
        
        /// <summary>
        /// Stored as assigned, read through Nvl. It is not computed from price, quantity or
        /// discount anywhere in this class.
        /// </summary>
        public Double? Offer_All_Total
        {
            get
            {
                return ToolsShare.Nvl(this._OfferAllTotal, 0);
            }
            set
            {
                if ((this._OfferAllTotal != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllTotal = value;
                    this.SendPropertyChanged("Offer_All_Total");
                }
            }


        }
        
        /// <summary>
        /// Raw nullable identifier, as in the other classes.
        /// </summary>
        public Decimal? Stor_Id
        {
            get
            {
                return this._StorId;
            }
            set
            {
                if ((this._StorId != value))
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }
        
        /// <summary>
        /// Raised before each stored change with the shared nameless arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each stored change, carrying the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the changing event only when a handler exists; it is virtual so subclasses can
        /// change it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Allocates named arguments for each change it reports.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

    }
    /// <summary>
    /// Holds three identifiers: its own non-nullable Offer_All_D_Id, plus a nullable Itm_Id and a
    /// nullable Offer_All_Id. That last one shares its name with InvOfferSettingsAll.Offer_All_Id
    /// but is nullable here. No getter in this class uses Nvl.
    /// </summary>
    public class InvOfferSettingsAllD : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared nameless PropertyChanging arguments for instances of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Only _OfferAllDId is non-nullable and starts at 0; the other two start null.
        /// </summary>
        private Decimal? _ItmId;
        private Decimal _OfferAllDId;
        private Decimal? _OfferAllId;

        /// <summary>
        /// Raw Decimal? value; null is stored and read back unchanged.
        /// </summary>
        public Decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        
        /// <summary>
        /// Starts at 0. Assigning 0 to a fresh instance finds no difference and raises nothing.
        /// </summary>
        public Decimal Offer_All_D_Id
        {
            get
            {
                return this._OfferAllDId;
            }
            set
            {
                if ((this._OfferAllDId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllDId = value;
                    this.SendPropertyChanged("Offer_All_D_Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, so a null assignment is stored and notified rather than rejected.
        /// </summary>
        public Decimal? Offer_All_Id
        {
            get
            {
                return this._OfferAllId;
            }
            set
            {
                if ((this._OfferAllId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferAllId = value;
                    this.SendPropertyChanged("Offer_All_Id");
                }
            }
        }
        
        /// <summary>
        /// Raised before each change with String.Empty as the name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each change with the specific property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Null check skips the call when nothing has subscribed; it can be overridden by
        /// subclasses.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Creates fresh named arguments per notification.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

    }
    /// <summary>
    /// Holds a non-nullable Offer_D_Id, nullable Itm_Id, Offer_Id and Unit_Id, and a Double?
    /// Offer_D_Quantity. Only the quantity getter goes through ToolsShare.Nvl with 0. Its Offer_Id
    /// is nullable, unlike InvOfferSettings.Offer_Id.
    /// </summary>
    public class InvOfferSettingsD : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared nameless PropertyChanging arguments for this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields start null, except _OfferDId, which starts at 0.
        /// </summary>
        private Decimal? _ItmId;
        private Decimal _OfferDId;
        private Double? _OfferDQuantity;
        private Decimal? _OfferId;
        private Decimal? _UnitId;

        /// <summary>
        /// Raw nullable identifier with compare-then-notify.
        /// </summary>
        public Decimal? Itm_Id
        {
            get
            {
                return this._ItmId;
            }
            set
            {
                if ((this._ItmId != value))
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it defaults to 0 and can never hold null.
        /// </summary>
        public Decimal Offer_D_Id
        {
            get
            {
                return this._OfferDId;
            }
            set
            {
                if ((this._OfferDId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferDId = value;
                    this.SendPropertyChanged("Offer_D_Id");
                }
            }
        }
        
        /// <summary>
        /// The getter returns Nvl of the field with 0, and the setter checks the raw field. A null
        /// field receiving 0 therefore raises both events.
        /// </summary>
        public Double? Offer_D_Quantity
        {
            get
            {
                return ToolsShare.Nvl(this._OfferDQuantity, 0);
            }
            set
            {
                if ((this._OfferDQuantity != value))
                {
                    this.SendPropertyChanging();
                    this._OfferDQuantity = value;
                    this.SendPropertyChanged("Offer_D_Quantity");
                }
            }


        }
        
        /// <summary>
        /// Nullable link value, read back exactly as stored.
        /// </summary>
        public Decimal? Offer_Id
        {
            get
            {
                return this._OfferId;
            }
            set
            {
                if ((this._OfferId != value))
                {
                    this.SendPropertyChanging();
                    this._OfferId = value;
                    this.SendPropertyChanged("Offer_Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable identifier, notified on any difference, null included.
        /// </summary>
        public Decimal? Unit_Id
        {
            get
            {
                return this._UnitId;
            }
            set
            {
                if ((this._UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }
        
        /// <summary>
        /// Raised before each change with the shared nameless arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each change with the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Fires only when subscribed, and is virtual for subclasses.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// New named arguments for each reported change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

    }
    /// <summary>
    /// Holds three nullable Decimal identifiers and three strings, with the date and the time kept
    /// as separate text values. No getter here uses Nvl, so every property reads back exactly what
    /// was last assigned.
    /// </summary>
    public class InvOrderStatus: INotifyPropertyChanged
    {
        /// <summary>
        /// Shared nameless PropertyChanging arguments for this class.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = 
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// All six backing fields start as null, since every property here is nullable or a string.
        /// </summary>
        private Decimal? _InvId;
        private String _OrdrDate;
        private Decimal? _OrdrId;
        private String _OrdrNote;
        private String _OrdrTime;
        private Decimal? _OrdrComId;
        
        /// <summary>
        /// Raw Decimal? identifier; assigning the value already held raises nothing.
        /// </summary>
        public Decimal? Inv_Id
        {
            get
            {
                return this._InvId;
            }
            set
            {
                if ((this._InvId != value))
                {
                    this.SendPropertyChanging();
                    this._InvId = value;
                    this.SendPropertyChanged("Inv_Id");
                }
            }
        }

        /// <summary>
        /// Nullable identifier with the usual compare-then-notify setter.
        /// </summary>
        public Decimal? Ordr_Com_Id
        {
            get
            {
                return this._OrdrComId;
            }
            set
            {
                if ((this._OrdrComId != value))
                {
                    this.SendPropertyChanging();
                    this._OrdrComId = value;
                    this.SendPropertyChanged("Ordr_Com_Id");
                }
            }
        }
        
        /// <summary>
        /// The date is text, compared by content, and held apart from Ordr_Time. Changing one never
        /// notifies for the other.
        /// </summary>
        public String Ordr_Date
        {
            get
            {
                return this._OrdrDate;
            }
            set
            {
                if ((this._OrdrDate != value))
                {
                    this.SendPropertyChanging();
                    this._OrdrDate = value;
                    this.SendPropertyChanged("Ordr_Date");
                }
            }
        }
        
        /// <summary>
        /// Nullable identifier, stored and read back unchanged.
        /// </summary>
        public Decimal? Ordr_Id
        {
            get
            {
                return this._OrdrId;
            }
            set
            {
                if ((this._OrdrId != value))
                {
                    this.SendPropertyChanging();
                    this._OrdrId = value;
                    this.SendPropertyChanged("Ordr_Id");
                }
            }
        }
        
        /// <summary>
        /// String compared by content; null and String.Empty count as different values.
        /// </summary>
        public String Ordr_Note
        {
            get
            {
                return this._OrdrNote;
            }
            set
            {
                if ((this._OrdrNote != value))
                {
                    this.SendPropertyChanging();
                    this._OrdrNote = value;
                    this.SendPropertyChanged("Ordr_Note");
                }
            }
        }
        
        /// <summary>
        /// Time kept as its own string; no parsing or combining with Ordr_Date happens here.
        /// </summary>
        public String Ordr_Time
        {
            get
            {
                return this._OrdrTime;
            }
            set
            {
                if ((this._OrdrTime != value))
                {
                    this.SendPropertyChanging();
                    this._OrdrTime = value;
                    this.SendPropertyChanged("Ordr_Time");
                }
            }
        }
        
        /// <summary>
        /// Raised before each change with the shared nameless arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each change with the property name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the changing event only when a handler is attached; it is virtual so subclasses
        /// can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Builds named arguments for every change it reports.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        
    }
}
