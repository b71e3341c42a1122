/*
 * Defines three bindable data holders in which every public property reads a private backing field
 * and writes it only through SetProperty, inherited from BaseNotifyPropertyChanged. InvItemsEntity
 * holds scalar values plus eight ObservableCollection properties, each created empty when the
 * object is built. Two of those collections hold the InvAdditional_Items and
 * InvItemsAccRef_Accounts row types declared after it. No member computes, converts or checks a
 * value: setters hand whatever they receive, null included, straight to SetProperty, and getters
 * return the stored field as is. All fields are per instance with no statics, so instances share
 * no state and properties may be set in any order.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.INV;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Public names use underscores (Itm_Id) while backing fields drop them (_ItmId), so anything
    /// that refers to a property by its name as text must use the underscore form.
    /// </summary>
    public class InvItemsEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The empty body adds nothing. Field initializers run before it, so a new instance has
        /// every scalar field null and every collection property holding an empty, non-null
        /// ObservableCollection.
        /// </summary>
        public InvItemsEntity()
        {
           
        }

        #region Properties
        /// <summary>
        /// Numeric fields are nullable, so "no value" stays null instead of becoming 0. Fields
        /// whose names end in Id or Type, plus the level and class fields, use decimal?. Percent
        /// and size fields use double?, and the flags use int?.
        /// </summary>
        private double? _ItmItmLostPercent;
        private double? _ItmItmFaceNum;
        private decimal? _ComIdCutterType;
        private decimal? _ComIdItemLevel;
        private decimal? _ComIdClassification;
        private decimal? _BrndId;
        private decimal? _ComIdItemClass;
        private decimal? _CountryId;
        /// <summary>
        /// This field, _ItmCanceledDate and _LastModifiedDate hold dates as plain strings that
        /// nothing here parses or checks. Their format is whatever the caller stores, and ordinal
        /// string comparison sorts "10" before "9", so ordering by these fields only works if every
        /// writer uses one fixed-width format.
        /// </summary>
        private string _CreationDate;
        /// <summary>
        /// The flags are int? rather than bool, so they have a null state as well as any integer,
        /// and nothing here limits them to 0 and 1.
        /// </summary>
        private int? _EnabledFlag;
        private int? _ItmBalanceFlag;
        private int? _ItmStopPosFlag;
        private int? _ItmShowInPosFlag;
        private int? _ItmStopAndroidFlag;
        private int? _ItmShowInAndroidFlag;
        private int? _ItmZeroPriceFlag;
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
        private string _ItmPrintersNum;
        private string _ItmOrderkey;
        private double? _ItmProfitPercent;
        private double? _ItmProfitPercent1;
        private string _ItmShelf;
        private string _ItmKey;
        private int? _ItmType;
        private double? _ItmWidth;
        private double? _ItmHeight;
        private decimal? _TaxId;
        private decimal? _UnitId;
        private decimal? _UnitIdStor;
        private decimal? _ItmUnitBcdId;
        private string _LastModifiedDate;
        private decimal? _ItmGrpId;
        private int? _ItmPrint;
        private int? _ItmSpecialSearchFlag;
        private int? _ItmUseItsPrinterOnly;
        private decimal? _StorId;
        private decimal? _InvStorRefId;
        private double? _ItmAddAmntPercent;
        private int? _ItmStop;
        private int? _ItmWholesaleOffer;
        private decimal? _VchrTypeIdPurchaseVia;

        /// <summary>
        /// This is the pattern for every scalar property. The setter's only statement calls
        /// SetProperty with the field passed by ref, so any change to _ItmItmLostPercent happens
        /// inside that inherited helper and not in this setter.
        /// </summary>
        public double? Itm_Itm_Lost_Percent
        {
            get { return _ItmItmLostPercent; }
            set
            {
                SetProperty(ref _ItmItmLostPercent, value);
            }
        }

        public double? Itm_Itm_Face_Num
        {
            get { return _ItmItmFaceNum; }
            set
            {
                SetProperty(ref _ItmItmFaceNum, value);
            }
        }

        public decimal? Com_Id_Cutter_Type
        {
            get { return _ComIdCutterType; }
            set
            {
                SetProperty(ref _ComIdCutterType, value);
            }
        }

        public decimal? Com_Id_Item_Level
        {
            get { return _ComIdItemLevel; }
            set
            {
                SetProperty(ref _ComIdItemLevel, value);
            }
        }

        public decimal? Com_Id_Classification
        {
            get { return _ComIdClassification; }
            set
            {
                SetProperty(ref _ComIdClassification, value);
            }
        }

        public decimal? Brnd_Id
        {
            get { return _BrndId; }
            set
            {
                SetProperty(ref _BrndId, value);
            }
        }

        public decimal? Com_Id_Item_Class
        {
            get { return _ComIdItemClass; }
            set
            {
                SetProperty(ref _ComIdItemClass, value);
            }
        }

        public decimal? Country_Id
        {
            get { return _CountryId; }
            set
            {
                SetProperty(ref _CountryId, value);
            }
        }

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                SetProperty(ref _CreationDate, value);
            }
        }

        /// <summary>
        /// Enabled_Flag is independent of Itm_Canceled_Flag and Itm_Stop. Setting one never touches
        /// the others, so any combined meaning must be enforced by the code that sets them.
        /// </summary>
        public int? Enabled_Flag
        {
            get { return _EnabledFlag; }
            set
            {
                SetProperty(ref _EnabledFlag, value);
            }
        }

        public int? Itm_Balance_Flag
        {
            get { return _ItmBalanceFlag; }
            set
            {
                SetProperty(ref _ItmBalanceFlag, value);
            }
        }

        public int? Itm_Stop_Pos_Flag
        {
            get { return _ItmStopPosFlag; }
            set
            {
                SetProperty(ref _ItmStopPosFlag, value);
            }
        }

        public int? Itm_Show_In_Pos_Flag
        {
            get { return _ItmShowInPosFlag; }
            set
            {
                SetProperty(ref _ItmShowInPosFlag, value);
            }
        }

        public int? Itm_Stop_Android_Flag
        {
            get { return _ItmStopAndroidFlag; }
            set
            {
                SetProperty(ref _ItmStopAndroidFlag, value);
            }
        }

        public int? Itm_Show_In_Android_Flag
        {
            get { return _ItmShowInAndroidFlag; }
            set
            {
                SetProperty(ref _ItmShowInAndroidFlag, value);
            }
        }

        public int? Itm_Zero_Price_Flag
        {
            get { return _ItmZeroPriceFlag; }
            set
            {
                SetProperty(ref _ItmZeroPriceFlag, value);
            }
        }

        public string Itm_Canceled_Date
        {
            get { return _ItmCanceledDate; }
            set
            {
                SetProperty(ref _ItmCanceledDate, value);
            }
        }

        /// <summary>
        /// Itm_Canceled_Flag and Itm_Canceled_Date are stored separately. Setting the flag leaves
        /// the date as it was, and setting the date leaves the flag as it was.
        /// </summary>
        public int? Itm_Canceled_Flag
        {
            get { return _ItmCanceledFlag; }
            set
            {
                SetProperty(ref _ItmCanceledFlag, value);
            }
        }

        public int? Itm_Collecting_Item
        {
            get { return _ItmCollectingItem; }
            set
            {
                SetProperty(ref _ItmCollectingItem, value);
            }
        }

        public int? Itm_Collecting_Item_Direct
        {
            get { return _ItmCollectingItemDirect; }
            set
            {
                SetProperty(ref _ItmCollectingItemDirect, value);
            }
        }

        /// <summary>
        /// The percent is a double, so arithmetic on it carries binary rounding; for example 0.1 +
        /// 0.2 gives 0.30000000000000004. Round before comparing or displaying. Nothing here fixes
        /// whether the value is on a 0–1 or a 0–100 scale.
        /// </summary>
        public double? Itm_Discount_Percent
        {
            get { return _ItmDiscountPercent; }
            set
            {
                SetProperty(ref _ItmDiscountPercent, value);
            }
        }

        /// <summary>
        /// Itm_Id is null until assigned. As a decimal? it compares exactly, so identical
        /// whole-number ids from different sources match without floating-point drift.
        /// </summary>
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value);
            }
        }

        public double? Itm_Length
        {
            get { return _ItmLength; }
            set
            {
                SetProperty(ref _ItmLength, value);
            }
        }

        /// <summary>
        /// Itm_Level, Itm_Main_Flag and Itm_Main_Id are three separate values. Nothing here checks
        /// that they agree with one another, for example that a main id is present only when the
        /// flag is set.
        /// </summary>
        public int? Itm_Level
        {
            get { return _ItmLevel; }
            set
            {
                SetProperty(ref _ItmLevel, value);
            }
        }

        public int? Itm_Main_Flag
        {
            get { return _ItmMainFlag; }
            set
            {
                SetProperty(ref _ItmMainFlag, value);
            }
        }

        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set
            {
                SetProperty(ref _ItmMainId, value);
            }
        }

        /// <summary>
        /// Itm_Name_A and Itm_Name_E are independent. A null or empty one does not fall back to the
        /// other, so display code has to choose which to use.
        /// </summary>
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                SetProperty(ref _ItmNameA, value);
            }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                SetProperty(ref _ItmNameE, value);
            }
        }

        public string Itm_Note
        {
            get { return _ItmNote; }
            set
            {
                SetProperty(ref _ItmNote, value);
            }
        }

        public string Itm_Desc1
        {
            get { return _ItmDesc1; }
            set
            {
                SetProperty(ref _ItmDesc1, value);
            }
        }

        public string Itm_Desc2
        {
            get { return _ItmDesc2; }
            set
            {
                SetProperty(ref _ItmDesc2, value);
            }
        }

        public string Itm_Desc3
        {
            get { return _ItmDesc3; }
            set
            {
                SetProperty(ref _ItmDesc3, value);
            }
        }

        /// <summary>
        /// Itm_Num and Itm_Num_Orginal are separate strings. Changing Itm_Num does not copy or keep
        /// the earlier value in Itm_Num_Orginal, so the caller sets both.
        /// </summary>
        public string Itm_Num
        {
            get { return _ItmNum; }
            set
            {
                SetProperty(ref _ItmNum, value);
            }
        }

        public string Itm_Num_Orginal
        {
            get { return _ItmNumOrginal; }
            set
            {
                SetProperty(ref _ItmNumOrginal, value);
            }
        }

        /// <summary>
        /// This single Itm_Order_Limit value is unrelated to the per-row data in
        /// ObsOrderLimit_Stor, and neither one updates the other.
        /// </summary>
        public double? Itm_Order_Limit
        {
            get { return _ItmOrderLimit; }
            set
            {
                SetProperty(ref _ItmOrderLimit, value);
            }
        }

        public string Itm_Printers_Num
        {
            get { return _ItmPrintersNum; }
            set
            {
                SetProperty(ref _ItmPrintersNum, value);
            }
        }

        public string Itm_Orderkey
        {
            get { return _ItmOrderkey; }
            set
            {
                SetProperty(ref _ItmOrderkey, value);
            }
        }

        /// <summary>
        /// Itm_Profit_Percent, Itm_Profit_Percent1 and Itm_Add_Amnt_Percent are stored as given. No
        /// price is derived from them anywhere in this class.
        /// </summary>
        public double? Itm_Profit_Percent
        {
            get { return _ItmProfitPercent; }
            set
            {
                SetProperty(ref _ItmProfitPercent, value);
            }
        }

        public double? Itm_Profit_Percent1
        {
            get { return _ItmProfitPercent1; }
            set
            {
                SetProperty(ref _ItmProfitPercent1, value);
            }
        }

        public string Itm_Shelf
        {
            get { return _ItmShelf; }
            set
            {
                SetProperty(ref _ItmShelf, value);
            }
        }

        public string Itm_Key
        {
            get { return _ItmKey; }
            set
            {
                SetProperty(ref _ItmKey, value);
            }
        }

        public int? Itm_Type
        {
            get { return _ItmType; }
            set
            {
                SetProperty(ref _ItmType, value);
            }
        }

        public double? Itm_Width
        {
            get { return _ItmWidth; }
            set
            {
                SetProperty(ref _ItmWidth, value);
            }
        }

        public double? Itm_Height
        {
            get { return _ItmHeight; }
            set
            {
                SetProperty(ref _ItmHeight, value);
            }
        }

        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set
            {
                SetProperty(ref _TaxId, value);
            }
        }

        /// <summary>
        /// Unit_Id, Unit_Id_Stor and Itm_Unit_Bcd_Id are plain ids. Nothing checks that they match
        /// any row in ObsInvItemsUnits or ObsItemsUnitsBarcode_Units.
        /// </summary>
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value);
            }
        }

        public decimal? Unit_Id_Stor
        {
            get { return _UnitIdStor; }
            set
            {
                SetProperty(ref _UnitIdStor, value);
            }
        }

        public decimal? Itm_Unit_Bcd_Id
        {
            get { return _ItmUnitBcdId; }
            set
            {
                SetProperty(ref _ItmUnitBcdId, value);
            }
        }

        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set
            {
                SetProperty(ref _LastModifiedDate, value);
            }
        }

        public decimal? Itm_Grp_Id
        {
            get { return _ItmGrpId; }
            set
            {
                SetProperty(ref _ItmGrpId, value);
            }
        }

        public int? Itm_Print
        {
            get { return _ItmPrint; }
            set
            {
                SetProperty(ref _ItmPrint, value);
            }
        }

        public int? Itm_Special_Search_Flag
        {
            get { return _ItmSpecialSearchFlag; }
            set
            {
                SetProperty(ref _ItmSpecialSearchFlag, value);
            }
        }

        public int? Itm_Use_Its_Printer_Only
        {
            get { return _ItmUseItsPrinterOnly; }
            set
            {
                SetProperty(ref _ItmUseItsPrinterOnly, value);
            }
        }

        /// <summary>
        /// Stor_Id and Inv_Stor_Ref_Id are two independent nullable ids with no link between them
        /// here.
        /// </summary>
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                SetProperty(ref _StorId, value);
            }
        }

        public decimal? Inv_Stor_Ref_Id
        {
            get { return _InvStorRefId; }
            set
            {
                SetProperty(ref _InvStorRefId, value);
            }
        }

        public double? Itm_Add_Amnt_Percent
        {
            get { return _ItmAddAmntPercent; }
            set
            {
                SetProperty(ref _ItmAddAmntPercent, value);
            }
        }

        /// <summary>
        /// Itm_Stop is separate from Itm_Stop_Pos_Flag and Itm_Stop_Android_Flag. Setting it
        /// changes none of them.
        /// </summary>
        public int? Itm_Stop
        {
            get { return _ItmStop; }
            set
            {
                SetProperty(ref _ItmStop, value);
            }
        }

        public int? Itm_Wholesale_Offer
        {
            get { return _ItmWholesaleOffer; }
            set
            {
                SetProperty(ref _ItmWholesaleOffer, value);
            }
        }

        /// <summary>
        /// This is the last scalar property. The collection properties below follow a different
        /// pattern and pass an explicit name to SetProperty.
        /// </summary>
        public decimal? Vchr_Type_Id_Purchase_Via
        {
            get { return _VchrTypeIdPurchaseVia; }
            set
            {
                SetProperty(ref _VchrTypeIdPurchaseVia, value);
            }
        }

        /// <summary>
        /// The field initializer creates the list eagerly, so readers can add to ObsInvItemsUnits
        /// on a new instance without a null check. That holds only until someone assigns null,
        /// because the setter passes null through as well.
        /// </summary>
        ObservableCollection<InvItemsUnits> _ObsInvItemsUnits = new ObservableCollection<InvItemsUnits>();
        public ObservableCollection<InvItemsUnits> ObsInvItemsUnits
        {
            get { return _ObsInvItemsUnits; }
            set
            {
                // The literal equals the property's name. A rename leaves it stale unless it is
                // edited too, since a string literal does not follow the rename. Assigning
                // replaces the whole instance: handlers attached to the old collection's
                // CollectionChanged stay on the old one, and code holding the old reference does
                // not see the new list.
                SetProperty(ref _ObsInvItemsUnits, value, "ObsInvItemsUnits");
            }
        }

        /// <summary>
        /// These are rows of InvItemsAccRef_Accounts, declared after this class. The list starts
        /// empty, and the same replace-the-instance rule as ObsInvItemsUnits applies to its setter.
        /// </summary>
        ObservableCollection<InvItemsAccRef_Accounts> _ObsInvItemsAccRefAccounts = new ObservableCollection<InvItemsAccRef_Accounts>();
        public ObservableCollection<InvItemsAccRef_Accounts> ObsInvItemsAccRef_Accounts
        {
            get { return _ObsInvItemsAccRefAccounts; }
            set
            {
                SetProperty(ref _ObsInvItemsAccRefAccounts, value, "ObsInvItemsAccRef_Accounts");
            }
        }

        /// <summary>
        /// These are rows of InvAdditional_Items, declared after this class. Each row stores its
        /// own Itm_Id, and nothing here keeps that equal to this entity's Itm_Id when rows are
        /// added or when Itm_Id changes.
        /// </summary>
        ObservableCollection<InvAdditional_Items> _ObsInvAdditionalItems = new ObservableCollection<InvAdditional_Items>();
        public ObservableCollection<InvAdditional_Items> ObsInvAdditional_Items
        {
            get { return _ObsInvAdditionalItems; }
            set
            {
                SetProperty(ref _ObsInvAdditionalItems, value, "ObsInvAdditional_Items");
            }
        }
        /// <summary>
        /// Adding, removing or changing an offer row goes through the collection itself and never
        /// through this setter, which only runs when the whole list is swapped.
        /// </summary>
        ObservableCollection<InvItemsOffer> _ObsInvItemsOffer = new ObservableCollection<InvItemsOffer>();
        public ObservableCollection<InvItemsOffer> ObsInvItemsOffer
        {
            get { return _ObsInvItemsOffer; }
            set
            {
                SetProperty(ref _ObsInvItemsOffer, value, "ObsInvItemsOffer");
            }
        }

        /// <summary>
        /// The name literal again mirrors the property name exactly, underscore included. Keep the
        /// two identical if either changes.
        /// </summary>
        ObservableCollection<ItemsUnitsBarcode_Units> _ObsItemsUnitsBarcodeUnits = new ObservableCollection<ItemsUnitsBarcode_Units>();
        public ObservableCollection<ItemsUnitsBarcode_Units> ObsItemsUnitsBarcode_Units
        {
            get { return _ObsItemsUnitsBarcodeUnits; }
            set
            {
                SetProperty(ref _ObsItemsUnitsBarcodeUnits, value, "ObsItemsUnitsBarcode_Units");
            }
        }

        /// <summary>
        /// This list is independent of ObsInvItemsOffer. Rows here are not filtered or linked to
        /// offer rows by any code in this class.
        /// </summary>
        ObservableCollection<InvItemsOfferUnits_Units> _ObsInvItemsOfferUnitsUnits = new ObservableCollection<InvItemsOfferUnits_Units>();
        public ObservableCollection<InvItemsOfferUnits_Units> ObsInvItemsOfferUnits_Units
        {
            get { return _ObsInvItemsOfferUnitsUnits; }
            set
            {
                SetProperty(ref _ObsInvItemsOfferUnitsUnits, value, "ObsInvItemsOfferUnits_Units");
            }
        }

        /// <summary>
        /// This collection and the scalar Itm_Order_Limit are stored separately, and changing one
        /// does not change the other.
        /// </summary>
        ObservableCollection<OrderLimit_Stor> _ObsOrderLimitStor = new ObservableCollection<OrderLimit_Stor>();
        public ObservableCollection<OrderLimit_Stor> ObsOrderLimit_Stor
        {
            get { return _ObsOrderLimitStor; }
            set
            {
                SetProperty(ref _ObsOrderLimitStor, value, "ObsOrderLimit_Stor");
            }
        }

        /// <summary>
        /// Each row is an untyped Dictionary&lt;string, object&gt;, so every value needs a cast by
        /// the reader. The default string key comparison is case-sensitive, and the indexer throws
        /// KeyNotFoundException for an absent key, while TryGetValue does not. Which keys appear
        /// depends entirely on whoever fills the list.
        /// </summary>
        ObservableCollection<Dictionary<string,object>> _ObsInvItemsStoresQuantityV = new ObservableCollection<Dictionary<string, object>>();
        public ObservableCollection<Dictionary<string, object>> ObsInvItemsStoresQuantityV
        {
            get { return _ObsInvItemsStoresQuantityV; }
            set
            {
                SetProperty(ref _ObsInvItemsStoresQuantityV, value, "ObsInvItemsStoresQuantityV");
            }
        }
        #endregion
    }

    /// <summary>
    /// This is the row type for ObsInvItemsAccRef_Accounts. It holds ids, one amount, and two
    /// parallel groups of account number and name strings, the second group suffixed 2. The ids and
    /// the strings are set independently, so assigning Acc_Id does not fill Acc_Num or the names.
    /// </summary>
    public class InvItemsAccRef_Accounts : BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _ItmAccRefId;
        private decimal? _AccId;
        private decimal? _AccIdExport;
        private decimal? _AccId2;
        private decimal? _AccIdExport2;
        private decimal? _VchrTypeId;

        /// <summary>
        /// "= null" is what a string field gets by default anyway, so these strings start null, not
        /// empty. Bound text checks should treat null and "" alike.
        /// </summary>
        private string _AccNum = null;
        private string _AccNameA = null;
        private string _AccNameE = null;
        private string _AccNumExport = null;
        private string _AccNameExportA = null;
        private string _AccNameExportE = null;

        /// <summary>
        /// Unlike the nullable ids, the amount is a plain double starting at 0, so an amount never
        /// set and an amount set to zero look the same.
        /// </summary>
        private double _ItmAccRefAmount = 0;

        private string _AccNum2 = null;
        private string _AccNameA2 = null;
        private string _AccNameE2 = null;
        private string _AccNumExport2 = null;
        private string _AccNameExportA2 = null;
        private string _AccNameExportE2 = null;


        /// <summary>
        /// Itm_Acc_Ref_Id is stored as given, and nothing here assigns or checks it.
        /// </summary>
        public decimal? Itm_Acc_Ref_Id
        {
            get { return _ItmAccRefId; }
            set
            {
                SetProperty(ref _ItmAccRefId, value);
            }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set
            {
                SetProperty(ref _AccId, value);
            }
        }
        public decimal? Acc_Id_Export
        {
            get { return _AccIdExport; }
            set
            {
                SetProperty(ref _AccIdExport, value);
            }
        }
        public decimal? Acc_Id_2
        {
            get { return _AccId2; }
            set
            {
                SetProperty(ref _AccId2, value);
            }
        }
        public decimal? Acc_Id_Export_2
        {
            get { return _AccIdExport2; }
            set
            {
                SetProperty(ref _AccIdExport2, value);
            }
        }
        /// <summary>
        /// Vchr_Type_Id is a single value shared by both account groups on the row. Nothing here
        /// restricts it to a known set.
        /// </summary>
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set
            {
                SetProperty(ref _VchrTypeId, value);
            }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set
            {
                SetProperty(ref _AccNum, value);
            }
        }
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set
            {
                SetProperty(ref _AccNameA, value);
            }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set
            {
                SetProperty(ref _AccNameE, value);
            }
        }
        /// <summary>
        /// The export number and names are stored alongside Acc_Id_Export but are never looked up
        /// from it. A stale name can remain after the id changes.
        /// </summary>
        public string Acc_Num_Export
        {
            get { return _AccNumExport; }
            set
            {
                SetProperty(ref _AccNumExport, value);
            }
        }
        public string Acc_Name_Export_A
        {
            get { return _AccNameExportA; }
            set
            {
                SetProperty(ref _AccNameExportA, value);
            }
        }
        public string Acc_Name_Export_E
        {
            get { return _AccNameExportE; }
            set
            {
                SetProperty(ref _AccNameExportE, value);
            }
        }
        /// <summary>
        /// The amount is a double, so sums over many rows pick up binary rounding. Three rows of
        /// 0.1 total 0.30000000000000004, not 0.3.
        /// </summary>
        public double Itm_Acc_Ref_Amount
        {
            get { return _ItmAccRefAmount; }
            set
            {
                SetProperty(ref _ItmAccRefAmount, value);
            }
        }

        /// <summary>
        /// This second group mirrors the first one field for field and is filled independently.
        /// Setting Acc_Id_2 leaves Acc_Num_2 and its names untouched.
        /// </summary>
        public string Acc_Num_2
        {
            get { return _AccNum2; }
            set
            {
                SetProperty(ref _AccNum2, value);
            }
        }
        public string Acc_Name_A_2
        {
            get { return _AccNameA2; }
            set
            {
                SetProperty(ref _AccNameA2, value);
            }
        }
        public string Acc_Name_E_2
        {
            get { return _AccNameE2; }
            set
            {
                SetProperty(ref _AccNameE2, value);
            }
        }
        /// <summary>
        /// The second export group also pairs with Acc_Id_Export_2 only by position on the row,
        /// with no lookup or check.
        /// </summary>
        public string Acc_Num_Export_2
        {
            get { return _AccNumExport2; }
            set
            {
                SetProperty(ref _AccNumExport2, value);
            }
        }
        public string Acc_Name_Export_A_2
        {
            get { return _AccNameExportA2; }
            set
            {
                SetProperty(ref _AccNameExportA2, value);
            }
        }
        public string Acc_Name_Export_E_2
        {
            get { return _AccNameExportE2; }
            set
            {
                SetProperty(ref _AccNameExportE2, value);
            }
        }


        #endregion

    }

    /// <summary>
    /// This is the row type for ObsInvAdditional_Items. Each property stores a value and nothing
    /// here derives or checks one against another.
    /// </summary>
    public class InvAdditional_Items : BaseNotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// _ItmId is a separate copy held by the row. Changing the owning entity's Itm_Id does not
        /// update rows already in the list.
        /// </summary>
        private decimal? _ItmId;
        private string _AddItmNum;
        private string _AddItmNameA;
        private string _AddItmNameE;
        private decimal? _AddItmId;
        private decimal? _UnitId;
        /// <summary>
        /// The type id and its display name are stored separately. Changing Com_Id_Additional_Type
        /// keeps the old Com_Id_Additional_Type_Name until the caller sets it.
        /// </summary>
        private decimal? _ComIdAdditionalType;
        private string _ComIdAdditionalTypeName;
        private double? _AddItmPrice;
        private double? _AddItmQuantity;
        private string _AddItmAdjective;
        private string _AddItmAdjectiveE;

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value);
            }
        }

        public string Add_Itm_Num
        {
            get { return _AddItmNum; }
            set
            {
                SetProperty(ref _AddItmNum, value);
            }
        }

        public string Add_Itm_Name_A
        {
            get { return _AddItmNameA; }
            set
            {
                SetProperty(ref _AddItmNameA, value);
            }
        }

        public string Add_Itm_Name_E
        {
            get { return _AddItmNameE; }
            set
            {
                SetProperty(ref _AddItmNameE, value);
            }
        }

        public decimal? Add_Itm_Id
        {
            get { return _AddItmId; }
            set
            {
                SetProperty(ref _AddItmId, value);
            }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set
            {
                SetProperty(ref _UnitId, value);
            }
        }

        public decimal? Com_Id_Additional_Type
        {
            get { return _ComIdAdditionalType; }
            set
            {
                SetProperty(ref _ComIdAdditionalType, value);
            }
        }

        public string Com_Id_Additional_Type_Name
        {
            get { return _ComIdAdditionalTypeName; }
            set
            {
                SetProperty(ref _ComIdAdditionalTypeName, value);
            }
        }

        /// <summary>
        /// No line total is kept. A caller multiplying price by quantity in double gets binary
        /// rounding: a price of 0.1 with quantity 3 yields 0.30000000000000004. A null in either
        /// operand gives a null product under C# lifted arithmetic.
        /// </summary>
        public double? Add_Itm_Price
        {
            get { return _AddItmPrice; }
            set
            {
                SetProperty(ref _AddItmPrice, value);
            }
        }

        /// <summary>
        /// Quantity is a nullable double, so null and 0 are distinct states. Nothing here rejects
        /// negative or fractional quantities.
        /// </summary>
        public double? Add_Itm_Quantity
        {
            get { return _AddItmQuantity; }
            set
            {
                SetProperty(ref _AddItmQuantity, value);
            }
        }

        /// <summary>
        /// Add_Itm_Adjective and Add_Itm_Adjective_E are independent strings. Neither falls back to
        /// the other when null.
        /// </summary>
        public string Add_Itm_Adjective
        {
            get { return _AddItmAdjective; }
            set
            {
                SetProperty(ref _AddItmAdjective, value);
            }
        }

        public string Add_Itm_Adjective_E
        {
            get { return _AddItmAdjectiveE; }
            set
            {
                SetProperty(ref _AddItmAdjectiveE, value);
            }
        }

        #endregion


    }
}
