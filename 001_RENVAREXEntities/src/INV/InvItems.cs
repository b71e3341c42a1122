/*
 * Holds one item record as a flat set of nullable fields and strings, exposed through properties
 * that report each change to listeners. Every setter follows the same path. It compares the
 * incoming value with the stored field. Only when they differ does it raise PropertyChanging with
 * a shared empty-name argument, store the value, and then raise PropertyChanged with the
 * property's own name. Most numeric and flag getters pass their field through ToolsShare.Nvl with
 * a zero default, while identifiers, strings and three flags return the field exactly as stored.
 * Handlers run synchronously inside the setter, so the two notifications bracket the assignment
 * and see the old and new values respectively.
 */
using System;
using System.ComponentModel;
#pragma warning disable 1591

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Declares INotifyPropertyChanged in its header and adds a PropertyChanging event of its own.
    /// A new instance has every field null and no subscribers, so assigning properties before
    /// anyone subscribes stores the values but raises nothing.
    /// </summary>
    public class InvItems : INotifyPropertyChanged
    {

        /// <summary>
        /// One instance is shared by every object and every setter, so each changing notification
        /// carries an empty property name. A PropertyChanging handler learns that something on the
        /// object is about to change, but not which property; only the later PropertyChanged event
        /// names it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Every backing field is a nullable value type or a string, so each one starts as null.
        /// Within this class only the matching property setter writes a field, which makes that
        /// setter the single place where notifications for it are raised.
        /// </summary>
        private decimal? _BrndId;
        private decimal? _ComIdItemClass;
        private decimal? _CountryId;
        /// <summary>
        /// Dates are kept as plain strings. No parsing, format check or ordering happens in this
        /// class, so the stored text is whatever the caller assigns, including null or empty.
        /// </summary>
        private string _CreationDate;
        private int? _EnabledFlag;
        private int? _ItmBalanceFlag;
        private string _ItmCanceledDate;
        private int? _ItmCanceledFlag;
        private int? _ItmCollectingItem;
        private int? _ItmCollectingItemDirect;
        private double? _ItmDiscountPercent;
        private decimal? _ItmId;
        private double? _ItmLength;
        private int? _ItmLevel;
        private int? _ItmMainFlag;
        private decimal? _ItmMainId;
        private string _ItmNameA;
        private string _ItmNameE;
        private string _ItmNote;
        private string _ItmDesc1;
        private string _ItmDesc2;
        private string _ItmDesc3;
        private string _ItmNum;
        private string _ItmNumOrginal;
        private double? _ItmOrderLimit;
        private string _ItmOrderkey;
        private double? _ItmProfitPercent;
        private double? _ItmProfitPercent1;
        private string _ItmShelf;
        private int? _ItmType;
        private double? _ItmWidth;
        private double? _ItmHeight;
        private decimal? _TaxId;
        private decimal? _UnitId;
        private decimal? _UnitIdStor;
        private string _LastModifiedDate;
        private decimal? _ItmUnitBcdId;
        /// <summary>
        /// The backing field names drop the doubled prefix that their public properties keep; the
        /// notification strings use the public property names, not these field names.
        /// </summary>
        private double? _ItmItmLostPercent;
        private double? _ItmItmFaceNum;
        private decimal? _ComIdCutterType;
        private decimal? _ComIdItemLevel;
        private decimal? _ComIdClassification;
        private string _ItmKey;
        private decimal? _ItmGrpId;
        private int? _ItmPrint;
        private int? _ItmSpecialSearchFlag;
        private string _ItmPrintersNum;
        private decimal? _StorId;
        private decimal? _InvStorRefId;
        private int? _ItmUseItsPrinterOnly;
        private int? _ItmNotActive;
        private double? _ItmAddAmntPercent;
        private int? _ItmStopPosFlag;
        private int? _ItmShowInPosFlag;
        private int? _ItmStopAndroidFlag;
        private int? _ItmShowInAndroidFlag;
        /// <summary>
        /// These three int? fields back the only flag properties whose getters skip ToolsShare.Nvl,
        /// so they read back as null when unset, unlike the other int flags.
        /// </summary>
        private int? _ItmZeroPriceFlag;
        private int? _ItmStop;
        private int? _ItmWholesaleOffer;
        private decimal? _VchrTypeIdPurchaseVia;

        /// <summary>
        /// The getter returns ToolsShare.Nvl(field, 0.00) rather than the raw field, but the
        /// setter's test compares against the raw field. A stored null and a stored 0.0 are
        /// therefore different states here. With the field null, assigning 0.0 still raises both
        /// events and stores 0.0, even if the getter already reported a zero before the assignment.
        /// </summary>
        public double? Itm_Itm_Lost_Percent
        {
            get { return ToolsShare.Nvl(this._ItmItmLostPercent, 0.00); }
            set
            {
                // For double? the lifted != is true when exactly one side is null or when both
                // have values that differ, and false when both are null. NaN never equals itself,
                // so assigning double.NaN while NaN is already stored raises both events again on
                // every assignment.
                if (this._ItmItmLostPercent != value)
                {
                    // PropertyChanging fires before the assignment, so its handlers still read the
                    // old value through the getter. Swapping this call with the next line would
                    // hand them the new value instead.
                    this.SendPropertyChanging();
                    this._ItmItmLostPercent = value;
                    // The literal must match the property name exactly. Listeners that filter or
                    // bind by name stop reacting if the property is renamed without updating this
                    // string, and the compiler does not check it.
                    this.SendPropertyChanged("Itm_Itm_Lost_Percent");
                }
            }
        }

        /// <summary>
        /// Same pattern as the property above: an Nvl getter with a 0.00 default over a raw-field
        /// comparison. It notifies only under its own name, even though its field sits next to the
        /// lost-percent one.
        /// </summary>
        public double? Itm_Itm_Face_Num
        {
            get { return ToolsShare.Nvl(this._ItmItmFaceNum, 0.00); }
            set
            {
                if (this._ItmItmFaceNum != value)
                {
                    this.SendPropertyChanging();
                    this._ItmItmFaceNum = value;
                    this.SendPropertyChanged("Itm_Itm_Face_Num");
                }
            }
        }

        /// <summary>
        /// Identifier-style decimal? properties like this one return the raw field, so null means
        /// unset and callers must handle it. The decimal comparison ignores scale: with 1.0m
        /// stored, assigning 1.00m tests equal, raises nothing and keeps the stored 1.0m.
        /// </summary>
        public decimal? Com_Id_Cutter_Type
        {
            get { return this._ComIdCutterType; }
            set
            {
                if (this._ComIdCutterType != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdCutterType = value;
                    this.SendPropertyChanged("Com_Id_Cutter_Type");
                }
            }
        }

        public decimal? Com_Id_Item_Level
        {
            get { return this._ComIdItemLevel; }
            set
            {
                if (this._ComIdItemLevel != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdItemLevel = value;
                    this.SendPropertyChanged("Com_Id_Item_Level");
                }
            }
        }

        public decimal? Com_Id_Classification
        {
            get { return this._ComIdClassification; }
            set
            {
                if (this._ComIdClassification != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdClassification = value;
                    this.SendPropertyChanged("Com_Id_Classification");
                }
            }
        }

        /// <summary>
        /// No check ties this value to any other property. Any decimal, including zero or a
        /// negative number, is stored as given.
        /// </summary>
        public decimal? Brnd_Id
        {
            get { return this._BrndId; }
            set
            {
                if (this._BrndId != value)
                {
                    this.SendPropertyChanging();
                    this._BrndId = value;
                    this.SendPropertyChanged("Brnd_Id");
                }
            }
        }

        public decimal? Com_Id_Item_Class
        {
            get { return this._ComIdItemClass; }
            set
            {
                if (this._ComIdItemClass != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdItemClass = value;
                    this.SendPropertyChanged("Com_Id_Item_Class");
                }
            }
        }

        public decimal? Country_Id
        {
            get { return this._CountryId; }
            set
            {
                if (this._CountryId != value)
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
            }
        }

        /// <summary>
        /// For strings, != compares contents ordinally, not references, so assigning an equal
        /// string built elsewhere raises nothing. Null and the empty string are distinct, so
        /// switching between them raises both events. Case differences count as changes, so "a" to
        /// "A" notifies.
        /// </summary>
        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        /// <summary>
        /// Nothing restricts flags to 0 and 1. Any int, including negatives, is stored as given.
        /// The getter's Nvl call only affects reads, never what the setter compares or stores.
        /// </summary>
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set
            {
                if (this._EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        /// <summary>
        /// Like the other Nvl-backed flags, assigning null to a field that held 1 is a change. It
        /// raises both events, and the getter then reports whatever Nvl yields for null with a 0
        /// default.
        /// </summary>
        public int? Itm_Balance_Flag
        {
            get { return ToolsShare.Nvl(this._ItmBalanceFlag, 0); }
            set
            {
                if (this._ItmBalanceFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmBalanceFlag = value;
                    this.SendPropertyChanged("Itm_Balance_Flag");
                }
            }
        }

        /// <summary>
        /// The cancellation date is independent of Itm_Canceled_Flag. Setting either one never
        /// updates the other, so keeping the pair consistent is left to the caller.
        /// </summary>
        public string Itm_Canceled_Date
        {
            get { return this._ItmCanceledDate; }
            set
            {
                if (this._ItmCanceledDate != value)
                {
                    this.SendPropertyChanging();
                    this._ItmCanceledDate = value;
                    this.SendPropertyChanged("Itm_Canceled_Date");
                }
            }
        }

        /// <summary>
        /// Setting this flag does not stamp Itm_Canceled_Date or clear it when reset; only this
        /// field and its two notifications are affected.
        /// </summary>
        public int? Itm_Canceled_Flag
        {
            get { return ToolsShare.Nvl(this._ItmCanceledFlag,0); }

            set
            {
                if (this._ItmCanceledFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmCanceledFlag = value;
                    this.SendPropertyChanged("Itm_Canceled_Flag");
                }
            }
        }

        /// <summary>
        /// This value and Itm_Collecting_Item_Direct below are stored separately with no rule
        /// linking them; each raises only its own name.
        /// </summary>
        public int? Itm_Collecting_Item
        {
            get { return ToolsShare.Nvl(this._ItmCollectingItem, 0); }
            set
            {
                if (this._ItmCollectingItem != value)
                {
                    this.SendPropertyChanging();
                    this._ItmCollectingItem = value;
                    this.SendPropertyChanged("Itm_Collecting_Item");
                }
            }
        }

        public int? Itm_Collecting_Item_Direct
        {
            get { return ToolsShare.Nvl(this._ItmCollectingItemDirect, 0); }
            set
            {
                if (this._ItmCollectingItemDirect != value)
                {
                    this.SendPropertyChanging();
                    this._ItmCollectingItemDirect = value;
                    this.SendPropertyChanged("Itm_Collecting_Item_Direct");
                }
            }
        }

        /// <summary>
        /// Stored as a raw double with no range check. A value such as 150 or -5 is kept and
        /// reported exactly as given, and no price is derived from it in this class.
        /// </summary>
        public double? Itm_Discount_Percent
        {
            get { return ToolsShare.Nvl(this._ItmDiscountPercent, 0.00); }
            set
            {
                if (this._ItmDiscountPercent != value)
                {
                    this.SendPropertyChanging();
                    this._ItmDiscountPercent = value;
                    this.SendPropertyChanged("Itm_Discount_Percent");
                }
            }
        }

        /// <summary>
        /// The identifier has no guard against reassignment. Any different value, including null,
        /// replaces it and raises both events like any other property, so code that keys objects by
        /// it must expect it to change.
        /// </summary>
        public decimal? Itm_Id
        {
            get { return this._ItmId; }
            set
            {
                if (this._ItmId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmId = value;
                    this.SendPropertyChanged("Itm_Id");
                }
            }
        }

        /// <summary>
        /// Itm_Length, Itm_Width and Itm_Height are stored independently. No area or volume is
        /// computed here, and each change notifies only its own name.
        /// </summary>
        public double? Itm_Length
        {
            get { return ToolsShare.Nvl(this._ItmLength, 0.00); }
            set
            {
                if (this._ItmLength != value)
                {
                    this.SendPropertyChanging();
                    this._ItmLength = value;
                    this.SendPropertyChanged("Itm_Length");
                }
            }
        }

        /// <summary>
        /// No link is enforced between this level and Com_Id_Item_Level or Itm_Main_Id; each is a
        /// separate stored value.
        /// </summary>
        public int? Itm_Level
        {
            get { return ToolsShare.Nvl(this._ItmLevel, 0); }
            set
            {
                if (this._ItmLevel != value)
                {
                    this.SendPropertyChanging();
                    this._ItmLevel = value;
                    this.SendPropertyChanged("Itm_Level");
                }
            }
        }

        /// <summary>
        /// Held independently of Itm_Main_Id. Setting the flag to 0 does not clear the main id, and
        /// setting a main id does not set the flag.
        /// </summary>
        public int? Itm_Main_Flag
        {
            get { return ToolsShare.Nvl(this._ItmMainFlag, 0); }
            set
            {
                if (this._ItmMainFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmMainFlag = value;
                    this.SendPropertyChanged("Itm_Main_Flag");
                }
            }
        }

        public decimal? Itm_Main_Id
        {
            get { return this._ItmMainId; }
            set
            {
                if (this._ItmMainId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmMainId = value;
                    this.SendPropertyChanged("Itm_Main_Id");
                }
            }
        }

        /// <summary>
        /// Itm_Name_A and Itm_Name_E are separate strings with no fallback. If one is null, the
        /// getter returns null and never substitutes the other.
        /// </summary>
        public string Itm_Name_A
        {
            get { return this._ItmNameA; }
            set
            {
                if (this._ItmNameA != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNameA = value;
                    this.SendPropertyChanged("Itm_Name_A");
                }
            }
        }

        public string Itm_Name_E
        {
            get { return this._ItmNameE; }
            set
            {
                if (this._ItmNameE != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNameE = value;
                    this.SendPropertyChanged("Itm_Name_E");
                }
            }
        }

        public string Itm_Note
        {
            get { return this._ItmNote; }
            set
            {
                if (this._ItmNote != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNote = value;
                    this.SendPropertyChanged("Itm_Note");
                }
            }
        }

        /// <summary>
        /// Itm_Desc1, Itm_Desc2 and Itm_Desc3 are three parallel text slots with identical
        /// behaviour; each raises its own name and none is derived from the others.
        /// </summary>
        public string Itm_Desc1
        {
            get { return this._ItmDesc1; }
            set
            {
                if (this._ItmDesc1 != value)
                {
                    this.SendPropertyChanging();
                    this._ItmDesc1 = value;
                    this.SendPropertyChanged("Itm_Desc1");
                }
            }
        }

        public string Itm_Desc2
        {
            get { return this._ItmDesc2; }
            set
            {
                if (this._ItmDesc2 != value)
                {
                    this.SendPropertyChanging();
                    this._ItmDesc2 = value;
                    this.SendPropertyChanged("Itm_Desc2");
                }
            }
        }

        public string Itm_Desc3
        {
            get { return this._ItmDesc3; }
            set
            {
                if (this._ItmDesc3 != value)
                {
                    this.SendPropertyChanging();
                    this._ItmDesc3 = value;
                    this.SendPropertyChanged("Itm_Desc3");
                }
            }
        }

        /// <summary>
        /// Itm_Num and Itm_Num_Orginal are unrelated as far as this class goes. Changing one leaves
        /// the other as it was.
        /// </summary>
        public string Itm_Num
        {
            get { return this._ItmNum; }
            set
            {
                if (this._ItmNum != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNum = value;
                    this.SendPropertyChanged("Itm_Num");
                }
            }
        }

        public string Itm_Num_Orginal
        {
            get { return this._ItmNumOrginal; }
            set
            {
                if (this._ItmNumOrginal != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNumOrginal = value;
                    this.SendPropertyChanged("Itm_Num_Orginal");
                }
            }
        }

        /// <summary>
        /// The getter defaults through Nvl with 0.00. No sign or range check applies, so negative
        /// limits are stored and reported as given.
        /// </summary>
        public double? Itm_Order_Limit
        {
            get { return ToolsShare.Nvl(this._ItmOrderLimit, 0.00); }
            set
            {
                if (this._ItmOrderLimit != value)
                {
                    this.SendPropertyChanging();
                    this._ItmOrderLimit = value;
                    this.SendPropertyChanged("Itm_Order_Limit");
                }
            }
        }

        public string Itm_Orderkey
        {
            get { return this._ItmOrderkey; }
            set
            {
                if (this._ItmOrderkey != value)
                {
                    this.SendPropertyChanging();
                    this._ItmOrderkey = value;
                    this.SendPropertyChanged("Itm_Orderkey");
                }
            }
        }

        /// <summary>
        /// Itm_Profit_Percent and Itm_Profit_Percent1 are independent doubles with identical Nvl
        /// getters; setting one never adjusts the other.
        /// </summary>
        public double? Itm_Profit_Percent
        {
            get { return ToolsShare.Nvl(this._ItmProfitPercent, 0.00); }
            set
            {
                if (this._ItmProfitPercent != value)
                {
                    this.SendPropertyChanging();
                    this._ItmProfitPercent = value;
                    this.SendPropertyChanged("Itm_Profit_Percent");
                }
            }
        }

        public double? Itm_Profit_Percent1
        {
            get { return ToolsShare.Nvl(this._ItmProfitPercent1, 0.00); }
            set
            {
                if (this._ItmProfitPercent1 != value)
                {
                    this.SendPropertyChanging();
                    this._ItmProfitPercent1 = value;
                    this.SendPropertyChanged("Itm_Profit_Percent1");
                }
            }
        }

        public string Itm_Shelf
        {
            get { return this._ItmShelf; }
            set
            {
                if (this._ItmShelf != value)
                {
                    this.SendPropertyChanging();
                    this._ItmShelf = value;
                    this.SendPropertyChanged("Itm_Shelf");
                }
            }
        }

        /// <summary>
        /// Returned raw like the other strings, so an unset key reads as null, not as an empty
        /// string.
        /// </summary>
        public string Itm_Key
        {
            get { return this._ItmKey; }
            set
            {
                if (this._ItmKey != value)
                {
                    this.SendPropertyChanging();
                    this._ItmKey = value;
                    this.SendPropertyChanged("Itm_Key");
                }
            }
        }

        /// <summary>
        /// Kept as free text with no parsing. Itm_Use_Its_Printer_Only further down is a separate
        /// flag and does not read this value.
        /// </summary>
        public string Itm_Printers_Num
        {
            get { return this._ItmPrintersNum; }
            set
            {
                if (this._ItmPrintersNum != value)
                {
                    this.SendPropertyChanging();
                    this._ItmPrintersNum = value;
                    this.SendPropertyChanged("Itm_Printers_Num");
                }
            }
        }

        /// <summary>
        /// Any int is accepted and stored. The getter reports the Nvl result with a 0 default, so
        /// code testing the type must tell an explicit 0 apart from null only through the raw
        /// state, which this class does not expose.
        /// </summary>
        public int? Itm_Type
        {
            get { return ToolsShare.Nvl(this._ItmType, 0); }
            set
            {
                if (this._ItmType != value)
                {
                    this.SendPropertyChanging();
                    this._ItmType = value;
                    this.SendPropertyChanged("Itm_Type");
                }
            }
        }

        public double? Itm_Width
        {
            get { return ToolsShare.Nvl(this._ItmWidth, 0.00); }
            set
            {
                if (this._ItmWidth != value)
                {
                    this.SendPropertyChanging();
                    this._ItmWidth = value;
                    this.SendPropertyChanged("Itm_Width");
                }
            }
        }


        public double? Itm_Height
        {
            get { return ToolsShare.Nvl(this._ItmHeight, 0.00); }
            set
            {
                if (this._ItmHeight != value)
                {
                    this.SendPropertyChanging();
                    this._ItmHeight = value;
                    this.SendPropertyChanged("Itm_Height");
                }
            }
        }

        /// <summary>
        /// Raw decimal? like the other identifiers, so a missing tax reference reads as null rather
        /// than zero.
        /// </summary>
        public decimal? Tax_Id
        {
            get { return this._TaxId; }
            set
            {
                if (this._TaxId != value)
                {
                    this.SendPropertyChanging();
                    this._TaxId = value;
                    this.SendPropertyChanged("Tax_Id");
                }
            }
        }

        /// <summary>
        /// Unit_Id, Unit_Id_Stor and Itm_Unit_Bcd_Id are separate stored values. No conversion
        /// between units is computed here.
        /// </summary>
        public decimal? Unit_Id
        {
            get { return this._UnitId; }
            set
            {
                if (this._UnitId != value)
                {
                    this.SendPropertyChanging();
                    this._UnitId = value;
                    this.SendPropertyChanged("Unit_Id");
                }
            }
        }

        public decimal? Unit_Id_Stor
        {
            get { return this._UnitIdStor; }
            set
            {
                if (this._UnitIdStor != value)
                {
                    this.SendPropertyChanging();
                    this._UnitIdStor = value;
                    this.SendPropertyChanged("Unit_Id_Stor");
                }
            }
        }

        public decimal? Itm_Unit_Bcd_Id
        {
            get { return this._ItmUnitBcdId; }
            set
            {
                if (this._ItmUnitBcdId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmUnitBcdId = value;
                    this.SendPropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }

        /// <summary>
        /// The setter never updates this field by itself. Changing other properties leaves
        /// Last_Modified_Date as it was unless the caller assigns it too.
        /// </summary>
        public string Last_Modified_Date
        {
            get { return this._LastModifiedDate; }
            set
            {
                if (this._LastModifiedDate != value)
                {
                    this.SendPropertyChanging();
                    this._LastModifiedDate = value;
                    this.SendPropertyChanged("Last_Modified_Date");
                }
            }
        }

        public decimal? Itm_Grp_Id
        {
            get { return this._ItmGrpId; }
            set
            {
                if (this._ItmGrpId != value)
                {
                    this.SendPropertyChanging();
                    this._ItmGrpId = value;
                    this.SendPropertyChanged("Itm_Grp_Id");
                }
            }
        }

        public int? Itm_Print
        {
            get { return ToolsShare.Nvl(this._ItmPrint, 0); }
            set
            {
                if (this._ItmPrint != value)
                {
                    this.SendPropertyChanging();
                    this._ItmPrint = value;
                    this.SendPropertyChanged("Itm_Print");
                }
            }
        }

        public int? Itm_Special_Search_Flag
        {
            get { return ToolsShare.Nvl(this._ItmSpecialSearchFlag, 0); }
            set
            {
                if (this._ItmSpecialSearchFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmSpecialSearchFlag = value;
                    this.SendPropertyChanged("Itm_Special_Search_Flag");
                }
            }
        }

        /// <summary>
        /// Stor_Id and Inv_Stor_Ref_Id are stored separately; neither is validated against the
        /// other.
        /// </summary>
        public decimal? Stor_Id
        {
            get { return this._StorId; }
            set
            {
                if (this._StorId != value)
                {
                    this.SendPropertyChanging();
                    this._StorId = value;
                    this.SendPropertyChanged("Stor_Id");
                }
            }
        }

        public decimal? Inv_Stor_Ref_Id
        {
            get { return this._InvStorRefId; }
            set
            {
                if (this._InvStorRefId != value)
                {
                    this.SendPropertyChanging();
                    this._InvStorRefId = value;
                    this.SendPropertyChanged("Inv_Stor_Ref_Id");
                }
            }
        }

        /// <summary>
        /// The getter uses Nvl with 0 like the other flags. It does not consult Itm_Printers_Num or
        /// Itm_Print, which are stored on their own.
        /// </summary>
        public int? Itm_Use_Its_Printer_Only
        {
            get { return ToolsShare.Nvl(this._ItmUseItsPrinterOnly,0); }
            set
            {
                if (this._ItmUseItsPrinterOnly != value)
                {
                    this.SendPropertyChanging();
                    this._ItmUseItsPrinterOnly = value;
                    this.SendPropertyChanged("Itm_Use_Its_Printer_Only");
                }
            }
        }

        /// <summary>
        /// Independent of Enabled_Flag and Itm_Stop. No rule here prevents both enabled and
        /// not-active from being set to 1 at the same time.
        /// </summary>
        public int? Itm_Not_Active
        {
            get { return ToolsShare.Nvl(this._ItmNotActive, 0); }
            set
            {
                if (this._ItmNotActive != value)
                {
                    this.SendPropertyChanging();
                    this._ItmNotActive = value;
                    this.SendPropertyChanged("Itm_Not_Active");
                }
            }
        }

        /// <summary>
        /// The stop and show flags for the same channel are separate properties. Setting both to 1
        /// is accepted, and no rule here ties them together.
        /// </summary>
        public int? Itm_Stop_Pos_Flag
        {
            get { return ToolsShare.Nvl(this._ItmStopPosFlag, 0); }
            set
            {
                if (this._ItmStopPosFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmStopPosFlag = value;
                    this.SendPropertyChanged("Itm_Stop_Pos_Flag");
                }
            }
        }

        public int? Itm_Show_In_Pos_Flag
        {
            get { return ToolsShare.Nvl(this._ItmShowInPosFlag, 0); }
            set
            {
                if (this._ItmShowInPosFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmShowInPosFlag = value;
                    this.SendPropertyChanged("Itm_Show_In_Pos_Flag");
                }
            }
        }

        /// <summary>
        /// Mirrors the stop and show pair above for its own channel, with the same independent
        /// setters and Nvl getters.
        /// </summary>
        public int? Itm_Stop_Android_Flag
        {
            get { return ToolsShare.Nvl(this._ItmStopAndroidFlag, 0); }
            set
            {
                if (this._ItmStopAndroidFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmStopAndroidFlag = value;
                    this.SendPropertyChanged("Itm_Stop_Android_Flag");
                }
            }
        }

        public int? Itm_Show_In_Android_Flag
        {
            get { return ToolsShare.Nvl(this._ItmShowInAndroidFlag,0); }
            set
            {
                if (this._ItmShowInAndroidFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmShowInAndroidFlag = value;
                    this.SendPropertyChanged("Itm_Show_In_Android_Flag");
                }
            }
        }

        /// <summary>
        /// Unlike most int flags in this class, the getter returns the raw field without
        /// ToolsShare.Nvl, so an unset value reads as null. Code that casts it to int, or expects a
        /// 0 default, must handle null. Because getter and setter see the same raw field, assigning
        /// the value just read never raises events.
        /// </summary>
        public int? Itm_Zero_Price_Flag
        {
            get { return this._ItmZeroPriceFlag; }
            set
            {
                if (this._ItmZeroPriceFlag != value)
                {
                    this.SendPropertyChanging();
                    this._ItmZeroPriceFlag = value;
                    this.SendPropertyChanged("Itm_Zero_Price_Flag");
                }
            }
        }

        /// <summary>
        /// Nvl-backed with a 0.00 default. No amount is derived from this percentage in this class.
        /// </summary>
        public double? Itm_Add_Amnt_Percent
        {
            get { return ToolsShare.Nvl(this._ItmAddAmntPercent,0.00); }
            set
            {
                if (this._ItmAddAmntPercent != value)
                {
                    this.SendPropertyChanging();
                    this._ItmAddAmntPercent = value;
                    this.SendPropertyChanged("Itm_Add_Amnt_Percent");
                }
            }
        }

        /// <summary>
        /// Returns the raw field like Itm_Zero_Price_Flag, so null and 0 read back differently
        /// here, whereas Itm_Not_Active would report a default for null.
        /// </summary>
        public int? Itm_Stop
        {
            get { return this._ItmStop; }
            set
            {
                if (this._ItmStop != value)
                {
                    this.SendPropertyChanging();
                    this._ItmStop = value;
                    this.SendPropertyChanged("Itm_Stop");
                }
            }
        }

        /// <summary>
        /// Also raw: an unset offer reads as null, not 0.
        /// </summary>
        public int? Itm_Wholesale_Offer
        {
            get { return this._ItmWholesaleOffer; }
            set
            {
                if (this._ItmWholesaleOffer != value)
                {
                    this.SendPropertyChanging();
                    this._ItmWholesaleOffer = value;
                    this.SendPropertyChanged("Itm_Wholesale_Offer");
                }
            }
        }

        /// <summary>
        /// The last stored reference, with the same raw getter and change check as the other
        /// decimal? identifiers.
        /// </summary>
        public decimal? Vchr_Type_Id_Purchase_Via
        {
            get { return this._VchrTypeIdPurchaseVia; }
            set
            {
                if (this._VchrTypeIdPurchaseVia != value)
                {
                    this.SendPropertyChanging();
                    this._VchrTypeIdPurchaseVia = value;
                    this.SendPropertyChanged("Vchr_Type_Id_Purchase_Via");
                }
            }
        }

        /// <summary>
        /// Declared directly on the class. The header lists only INotifyPropertyChanged, so code
        /// that reaches events through the INotifyPropertyChanging interface will not find this one
        /// on an instance of this class.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Required by INotifyPropertyChanged. It is raised after the field is stored and carries
        /// the changed property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can extend or replace the notification. The null check skips the
        /// call when nobody has subscribed. Every call passes the same emptychanging instance, so
        /// handlers must not rely on its PropertyName.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Handlers run synchronously on the setter's thread before the field is written.
                // An exception from a handler propagates out of the setter, leaves the old value
                // stored, and skips PropertyChanged.
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Each call builds a fresh PropertyChangedEventArgs carrying the name passed by the
        /// setter. No check confirms that the name matches a real property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Runs after the field already holds the new value. An exception thrown by a
                // handler surfaces from the setter but does not roll the stored value back.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
