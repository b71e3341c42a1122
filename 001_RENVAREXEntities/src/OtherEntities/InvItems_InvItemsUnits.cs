/*
 * Merges an item row and one of its unit rows into a single bindable object, so a list can show
 * item details next to a unit price without holding two objects. The conversion constructor copies
 * the item fields one by one through the public setters, so each copy goes through the base
 * class's SetProperty with the property's name. From the unit row it takes only the unit price.
 * The parameterless constructor leaves everything null for code that fills properties itself, and
 * value-type fields are nullable throughout, so columns absent from a source stay null instead of
 * defaulting to zero.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class InvItems_InvItemsUnits : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        private decimal? _ItmMainId;
        private int? _ItmMainFlag;
        private int? _ItmLevel;
        private string _ItmOrderkey;
        private string _ItmNumOrginal;
        private decimal? _UnitId;
        private decimal? _ComIdItemClass;
        /// <summary>
        /// Percentages are stored as double? and copied as given; nothing here checks whether they
        /// are fractions or whole percents, or whether they stay within 0 to 100.
        /// </summary>
        private double? _ItmDiscountPercent;
        private int? _ItmCollectingItem;
        private string _ItmNote;
        private decimal? _BrndId;
        private decimal? _CountryId;
        private decimal? _TaxId;
        /// <summary>
        /// The two profit percentages are kept side by side and copied independently; nothing
        /// relates one to the other.
        /// </summary>
        private double? _ItmProfitPercent;
        private double? _ItmProfitPercent1;
        private double? _ItmOrderLimit;
        /// <summary>
        /// Flags are int? rather than bool?, so any integer can be stored; this class gives no
        /// meaning to particular values.
        /// </summary>
        private int? _EnabledFlag;
        /// <summary>
        /// Dates are strings copied as given; nothing parses or validates them.
        /// </summary>
        private string _CreationDate;
        private string _ItmShelf;
        private int? _ItmCanceledFlag;
        private string _ItmCanceledDate;
        private int? _ItmBalanceFlag;
        /// <summary>
        /// Item type is a plain int?; no set of allowed values is enforced here.
        /// </summary>
        private int? _ItmType;
        /// <summary>
        /// Length and width are double? values copied as given, with no unit of measure and no
        /// non-negative check.
        /// </summary>
        private double? _ItmLength;
        private double? _ItmWidth;
        /// <summary>
        /// A second unit id beside Unit_Id; both come from the item row in the conversion
        /// constructor, not from the unit row.
        /// </summary>
        private decimal? _UnitIdStor;
        private int? _ItmCollectingItemDirect;
        private string _LastModifiedDate;
        private decimal? _ItmUnitBcdId;
        /// <summary>
        /// The only field the conversion constructor fills from the unit row. If that row is null,
        /// the price stays null even when the item row is present.
        /// </summary>
        private double? _ItmUnitPrice1;
        private decimal? _ItmGrpId;
        private int? _ItmPrint;
        private int? _ItmSpecialSearchFlag;
        private int? _ItmUseItsPrinterOnly;
        private decimal? _StorId;
        private decimal? _InvStorRefId;
    
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value, "Itm_Id"); }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty<string>(ref _ItmNum, value, "Itm_Num"); }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty<string>(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty<string>(ref _ItmNameE, value, "Itm_Name_E"); }
        }

        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set { SetProperty<decimal?>(ref _ItmMainId, value, "Itm_Main_Id"); }
        }

        public int? Itm_Main_Flag
        {
            get { return _ItmMainFlag; }
            set { SetProperty<int?>(ref _ItmMainFlag, value, "Itm_Main_Flag"); }
        }

        public int? Itm_Level
        {
            get { return _ItmLevel; }
            set { SetProperty<int?>(ref _ItmLevel, value, "Itm_Level"); }
        }

        public string Itm_Orderkey
        {
            get { return _ItmOrderkey; }
            set { SetProperty<string>(ref _ItmOrderkey, value, "Itm_Orderkey"); }
        }

        public string Itm_Num_Orginal
        {
            get { return _ItmNumOrginal; }
            set { SetProperty<string>(ref _ItmNumOrginal, value, "Itm_Num_Orginal"); }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty<decimal?>(ref _UnitId, value, "Unit_Id"); }
        }

        public decimal? Com_Id_Item_Class
        {
            get { return _ComIdItemClass; }
            set { SetProperty<decimal?>(ref _ComIdItemClass, value, "Com_Id_Item_Class"); }
        }

        public double? Itm_Discount_Percent
        {
            get { return _ItmDiscountPercent; }
            set { SetProperty<double?>(ref _ItmDiscountPercent, value, "Itm_Discount_Percent"); }
        }

        public int? Itm_Collecting_Item
        {
            get { return _ItmCollectingItem; }
            set { SetProperty<int?>(ref _ItmCollectingItem, value, "Itm_Collecting_Item"); }
        }

        public string Itm_Note
        {
            get { return _ItmNote; }
            set { SetProperty<string>(ref _ItmNote, value, "Itm_Note"); }
        }

        public decimal? Brnd_Id
        {
            get { return _BrndId; }
            set { SetProperty<decimal?>(ref _BrndId, value, "Brnd_Id"); }
        }

        public decimal? Country_Id
        {
            get { return _CountryId; }
            set { SetProperty<decimal?>(ref _CountryId, value, "Country_Id"); }
        }

        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set { SetProperty<decimal?>(ref _TaxId, value, "Tax_Id"); }
        }

        public double? Itm_Profit_Percent
        {
            get { return _ItmProfitPercent; }
            set { SetProperty<double?>(ref _ItmProfitPercent, value, "Itm_Profit_Percent"); }
        }

        public double? Itm_Profit_Percent1
        {
            get { return _ItmProfitPercent1; }
            set { SetProperty<double?>(ref _ItmProfitPercent1, value, "Itm_Profit_Percent1"); }
        }

        public double? Itm_Order_Limit
        {
            get { return _ItmOrderLimit; }
            set { SetProperty<double?>(ref _ItmOrderLimit, value, "Itm_Order_Limit"); }
        }

        public int? Enabled_Flag
        {
            get { return _EnabledFlag; }
            set { SetProperty<int?>(ref _EnabledFlag, value, "Enabled_Flag"); }
        }

        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty<string>(ref _CreationDate, value, "Creation_Date"); }
        }

        public string Itm_Shelf
        {
            get { return _ItmShelf; }
            set { SetProperty<string>(ref _ItmShelf, value, "Itm_Shelf"); }
        }

        public int? Itm_Canceled_Flag
        {
            get { return _ItmCanceledFlag; }
            set { SetProperty<int?>(ref _ItmCanceledFlag, value, "Itm_Canceled_Flag"); }
        }

        public string Itm_Canceled_Date
        {
            get { return _ItmCanceledDate; }
            set { SetProperty<string>(ref _ItmCanceledDate, value, "Itm_Canceled_Date"); }
        }

        public int? Itm_Balance_Flag
        {
            get { return _ItmBalanceFlag; }
            set { SetProperty<int?>(ref _ItmBalanceFlag, value, "Itm_Balance_Flag"); }
        }

        public int? Itm_Type
        {
            get { return _ItmType; }
            set { SetProperty<int?>(ref _ItmType, value, "Itm_Type"); }
        }

        public double? Itm_Length
        {
            get { return _ItmLength; }
            set { SetProperty<double?>(ref _ItmLength, value, "Itm_Length"); }
        }

        public double? Itm_Width
        {
            get { return _ItmWidth; }
            set { SetProperty<double?>(ref _ItmWidth, value, "Itm_Width"); }
        }

        public decimal? Unit_Id_Stor
        {
            get { return _UnitIdStor; }
            set { SetProperty<decimal?>(ref _UnitIdStor, value, "Unit_Id_Stor"); }
        }

        public int? Itm_Collecting_Item_Direct
        {
            get { return _ItmCollectingItemDirect; }
            set { SetProperty<int?>(ref _ItmCollectingItemDirect, value, "Itm_Collecting_Item_Direct"); }
        }

        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set { SetProperty<string>(ref _LastModifiedDate, value, "Last_Modified_Date"); }
        }

        public decimal? Itm_Unit_Bcd_Id
        {
            get { return _ItmUnitBcdId; }
            set { SetProperty<decimal?>(ref _ItmUnitBcdId, value, "Itm_Unit_Bcd_Id"); }
        }

        public double? Itm_Unit_Price1
        {
            get { return _ItmUnitPrice1; }
            set { SetProperty<double?>(ref _ItmUnitPrice1, value, "Itm_Unit_Price1"); }
        }

        public decimal? Itm_Grp_Id
        {
            get { return _ItmGrpId; }
            set { SetProperty<decimal?>(ref _ItmGrpId, value, "Itm_Grp_Id"); }
        }

        public int? Itm_Print
        {
            get { return _ItmPrint; }
            set { SetProperty<int?>(ref _ItmPrint, value, "Itm_Print"); }
        }

        public int? Itm_Special_Search_Flag
        {
            get { return _ItmSpecialSearchFlag; }
            set { SetProperty<int?>(ref _ItmSpecialSearchFlag, value, "Itm_Special_Search_Flag"); }

        }

        public int? Itm_Use_Its_Printer_Only
        {
            get { return _ItmUseItsPrinterOnly; }
            set { SetProperty<int?>(ref _ItmUseItsPrinterOnly, value, "Itm_Use_Its_Printer_Only"); }
        }

        public decimal? Stor_Id
        {
            get { return  _StorId; }
            set { SetProperty<decimal?>(ref _StorId, value, "Stor_Id"); }
        }

        public decimal? Inv_Stor_Ref_Id
        {
            get { return _InvStorRefId; }
            set { SetProperty<decimal?>(ref _InvStorRefId, value, "Inv_Stor_Ref_Id"); }
        }

        /// <summary>
        /// Leaves every property null, for callers that set properties one by one.
        /// </summary>
        public InvItems_InvItemsUnits()
        {
        }

        /// <summary>
        /// Builds the merged row from an item and a unit. Either argument may be null, and a null
        /// side simply contributes nothing. Example: items null and a unit with Itm_Unit_Price1 of
        /// 12.5 gives an object whose only non-null property is Itm_Unit_Price1 = 12.5; the reverse
        /// gives all item fields with a null price.
        /// </summary>
        public InvItems_InvItemsUnits(RENVAREX.Entities.INV.InvItems items, RENVAREX.Entities.INV.InvItemsUnits units)
        {

            // Copies 39 item fields. Each assignment runs through its setter, so SetProperty is
            // called once per property on the newly built object. The assignments follow a
            // different order from the declarations, but no property depends on another, so the
            // order has no effect.
            if (items != null)
            {
                this.Itm_Id = items.Itm_Id;
                this.Itm_Num = items.Itm_Num;
                this.Itm_Name_A = items.Itm_Name_A;
                this.Itm_Name_E = items.Itm_Name_E;
                this.Itm_Main_Id = items.Itm_Main_Id;
                this.Itm_Main_Flag = items.Itm_Main_Flag;
                this.Itm_Level = items.Itm_Level;
                this.Itm_Orderkey = items.Itm_Orderkey;
                this.Itm_Num_Orginal = items.Itm_Num_Orginal;
                // This is the item's own unit reference, not the id of the unit row passed in; the
                // unit row contributes no id at all.
                this.Unit_Id = items.Unit_Id;
                this.Com_Id_Item_Class = items.Com_Id_Item_Class;
                this.Itm_Discount_Percent = items.Itm_Discount_Percent;
                this.Itm_Collecting_Item = items.Itm_Collecting_Item;
                this.Itm_Note = items.Itm_Note;
                this.Brnd_Id = items.Brnd_Id;
                this.Country_Id = items.Country_Id;
                this.Tax_Id = items.Tax_Id;
                this.Itm_Profit_Percent = items.Itm_Profit_Percent;
                this.Itm_Profit_Percent1 = items.Itm_Profit_Percent1;
                this.Itm_Order_Limit = items.Itm_Order_Limit;
                this.Enabled_Flag = items.Enabled_Flag;
                this.Creation_Date = items.Creation_Date;
                this.Itm_Shelf = items.Itm_Shelf;
                this.Itm_Canceled_Flag = items.Itm_Canceled_Flag;
                this.Itm_Canceled_Date = items.Itm_Canceled_Date;
                this.Itm_Balance_Flag = items.Itm_Balance_Flag;
                this.Itm_Type = items.Itm_Type;
                this.Itm_Length = items.Itm_Length;
                this.Itm_Width = items.Itm_Width;
                this.Unit_Id_Stor = items.Unit_Id_Stor;
                this.Itm_Collecting_Item_Direct = items.Itm_Collecting_Item_Direct;
                this.Last_Modified_Date = items.Last_Modified_Date;
                // The barcode id also comes from items; the unit row is not consulted for it.
                this.Itm_Unit_Bcd_Id = items.Itm_Unit_Bcd_Id;
                this.Itm_Grp_Id = items.Itm_Grp_Id;
                this.Itm_Print = items.Itm_Print;
                this.Itm_Special_Search_Flag = items.Itm_Special_Search_Flag;
                // Store fields come from the item row too, so the merged object reports the store
                // recorded on the item.
                this.Stor_Id = items.Stor_Id;
                this.Inv_Stor_Ref_Id = items.Inv_Stor_Ref_Id;
                this.Itm_Use_Its_Printer_Only = items.Itm_Use_Its_Printer_Only;
            }

            // Only the price is taken from the unit row; every other unit column is dropped.
            if (units != null)
            {
                // Copied as is, including null, so a unit row without a price yields a null price
                // rather than zero.
                this.Itm_Unit_Price1 = units.Itm_Unit_Price1;
            }
        }


    }
}
