/*
 * Stores one set of values, grouped by the name prefixes Wh, Acc, Bl, Clr_Ref and Ship_Ref, as
 * properties that can each be left empty: ids are decimal?, amounts double?, flags and counts
 * int?, and dates and free text string. Every property pairs a private backing field with a getter
 * that returns it and a setter that passes the field by reference, the new value and the
 * property's name to SetProperty from BaseNotifyPropertyChanged. There are no methods, no
 * constructor logic and no checks between fields. Keeping related figures consistent with one
 * another is left to the code that fills the object.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Every setter below depends on SetProperty from this base class, so changing the base class
    /// changes how every property here behaves.
    /// </summary>
    public class ClrBillAccounts : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields drop the underscores of their property names (Wh_Id uses _WhId), and the
        /// same pattern holds for every pair in the class.
        /// </summary>
        private decimal? _WhId;
        /// <summary>
        /// Ids here are decimal? rather than long or int, so any code that compares them with
        /// integer keys needs a conversion, and null stands for no id.
        /// </summary>
        public decimal? Wh_Id
        {
            get { return _WhId; }
            // The setter never assigns the field itself; it passes the field by ref, so the stored
            // value changes only through SetProperty. The name is a plain string literal, not
            // nameof, so renaming the property does not update it.
            set { SetProperty(ref _WhId, value, "Wh_Id"); }
        }

        private string _WhNum;
        /// <summary>
        /// Wh_Num is a string alongside the numeric Wh_Id, so leading zeros or letters in the
        /// number are kept as given.
        /// </summary>
        public string Wh_Num
        {
            get { return _WhNum; }
            set { SetProperty(ref _WhNum, value, "Wh_Num"); }
        }
        

        private string _WhFzNum;
        public string Wh_Fz_Num
        {
            get { return _WhFzNum; }
            set { SetProperty(ref _WhFzNum, value, "Wh_Fz_Num"); }
        }

        /// <summary>
        /// Like the other ids, nothing here checks that this id matches any known voucher type; any
        /// decimal or null is accepted.
        /// </summary>
        private decimal? _WhVchrTypeId;
        public decimal? Wh_Vchr_Type_Id
        {
            get { return _WhVchrTypeId; }
            set { SetProperty(ref _WhVchrTypeId, value, "Wh_Vchr_Type_Id"); }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        /// <summary>
        /// Nothing restricts the range here. A value such as 150 or -5 is stored exactly as set,
        /// and no other amount is recalculated from it.
        /// </summary>
        private double? _AccCompanyPercent;
        public double? Acc_Company_Percent
        {
            get { return _AccCompanyPercent; }
            set { SetProperty(ref _AccCompanyPercent, value, "Acc_Company_Percent"); }
        }

        /// <summary>
        /// The date is kept as text and is never parsed or validated in this class. Any string,
        /// including an empty one or null, is stored unchanged, so comparisons on it are string
        /// comparisons unless the caller parses it first.
        /// </summary>
        private string _BlDate;
        public string Bl_Date
        {
            get { return _BlDate; }
            set { SetProperty(ref _BlDate, value, "Bl_Date"); }
        }

        /// <summary>
        /// Discount, total and net amounts are independent fields. For example, setting Bl_Total to
        /// 100 and Bl_Discount to 10 leaves Bl_Net at whatever was last assigned, not 90.
        /// </summary>
        private double? _BlDiscount;
        public double? Bl_Discount
        {
            get { return _BlDiscount; }
            set { SetProperty(ref _BlDiscount, value, "Bl_Discount"); }
        }

        /// <summary>
        /// Bl_Ex_Net is stored separately from Bl_Net, and neither is derived from the other here.
        /// </summary>
        private double? _BlExNet;
        public double? Bl_Ex_Net
        {
            get { return _BlExNet; }
            set { SetProperty(ref _BlExNet, value, "Bl_Ex_Net"); }
        }

        /// <summary>
        /// Bl_Id is also present, with the same name and type, in ClrBillDAccounts, so rows of the
        /// two classes can be matched by comparing these values. Neither class does that matching
        /// itself.
        /// </summary>
        private decimal? _BlId;
        public decimal? Bl_Id
        {
            get { return _BlId; }
            set { SetProperty(ref _BlId, value, "Bl_Id"); }
        }

        /// <summary>
        /// Year_Id is a decimal? id like the others, not a calendar year number, and it has no tie
        /// to Bl_Date in this class.
        /// </summary>
        private decimal? _YearId;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        private double? _BlNet;
        public double? Bl_Net
        {
            get { return _BlNet; }
            set { SetProperty(ref _BlNet, value, "Bl_Net"); }
        }

        private string _BlNote;
        public string Bl_Note
        {
            get { return _BlNote; }
            set { SetProperty(ref _BlNote, value, "Bl_Note"); }
        }

        /// <summary>
        /// Bl_Attached is a free string; nothing here checks its content or format.
        /// </summary>
        private string _BlAttached;
        public string Bl_Attached
        {
            get { return _BlAttached; }
            set { SetProperty(ref _BlAttached, value, "Bl_Attached"); }
        }

        private string _BlNum;
        public string Bl_Num
        {
            get { return _BlNum; }
            set { SetProperty(ref _BlNum, value, "Bl_Num"); }
        }

        /// <summary>
        /// Bl_Total is not computed from any detail rows; it holds whatever value was last set, or
        /// null.
        /// </summary>
        private double? _BlTotal;
        public double? Bl_Total
        {
            get { return _BlTotal; }
            set { SetProperty(ref _BlTotal, value, "Bl_Total"); }
        }

        /// <summary>
        /// The Bl_F_ amounts repeat the discount, net and total figures as a second, independent
        /// set. Setting one group never updates the other, so changing Bl_Total to 200 leaves
        /// Bl_F_Total unchanged.
        /// </summary>
        private double? _BlFDiscount;
        public double? Bl_F_Discount
        {
            get { return _BlFDiscount; }
            set { SetProperty(ref _BlFDiscount, value, "Bl_F_Discount"); }
        }

        private double? _BlFNet;
        public double? Bl_F_Net
        {
            get { return _BlFNet; }
            set { SetProperty(ref _BlFNet, value, "Bl_F_Net"); }
        }

        private double? _BlFTotal;
        public double? Bl_F_Total
        {
            get { return _BlFTotal; }
            set { SetProperty(ref _BlFTotal, value, "Bl_F_Total"); }
        }

        /// <summary>
        /// Rate_Amount is stored only. Assigning it does not convert or recompute any other amount
        /// in the class.
        /// </summary>
        private double? _RateAmount;
        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty(ref _RateAmount, value, "Rate_Amount"); }
        }

        /// <summary>
        /// Cur_Id is an id value only; nothing here ties it to Rate_Amount or to
        /// Bl_Is_With_Foreign_Currency_Flag.
        /// </summary>
        private decimal? _CurId;
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value, "Cur_Id"); }
        }

        /// <summary>
        /// The Clr_Ref_ strings from here on accept any text, including null, with no length or
        /// format limits applied in this class.
        /// </summary>
        private string _ClrRefType;
        public string Clr_Ref_Type
        {
            get { return _ClrRefType; }
            set { SetProperty(ref _ClrRefType, value, "Clr_Ref_Type"); }
        }

        private string _ClrRefLeftDate;
        public string Clr_Ref_Left_Date
        {
            get { return _ClrRefLeftDate; }
            set { SetProperty(ref _ClrRefLeftDate, value, "Clr_Ref_Left_Date"); }
        }

        private string _ClrRefPaymentTerm;
        public string Clr_Ref_Payment_Term
        {
            get { return _ClrRefPaymentTerm; }
            set { SetProperty(ref _ClrRefPaymentTerm, value, "Clr_Ref_Payment_Term"); }
        }

        private string _ClrRefValidity;
        public string Clr_Ref_Validity
        {
            get { return _ClrRefValidity; }
            set { SetProperty(ref _ClrRefValidity, value, "Clr_Ref_Validity"); }
        }

        private string _ClrRefTransitTime;
        public string Clr_Ref_Transit_Time
        {
            get { return _ClrRefTransitTime; }
            set { SetProperty(ref _ClrRefTransitTime, value, "Clr_Ref_Transit_Time"); }
        }

        private string _ClrRefCarrier;
        public string Clr_Ref_Carrier
        {
            get { return _ClrRefCarrier; }
            set { SetProperty(ref _ClrRefCarrier, value, "Clr_Ref_Carrier"); }
        }

        private string _ClrRefClrRefPolCarrier;
        public string Clr_RefClr_Ref_Pol_Carrier
        {
            get { return _ClrRefClrRefPolCarrier; }
            set { SetProperty(ref _ClrRefClrRefPolCarrier, value, "Clr_RefClr_Ref_Pol_Carrier"); }
        }

        private string _ClrRefPol;
        public string Clr_Ref_Pol
        {
            get { return _ClrRefPol; }
            set { SetProperty(ref _ClrRefPol, value, "Clr_Ref_Pol"); }
        }

        private string _ClrRefPod;
        public string Clr_Ref_Pod
        {
            get { return _ClrRefPod; }
            set { SetProperty(ref _ClrRefPod, value, "Clr_Ref_Pod"); }
        }

        /// <summary>
        /// Although it is named a flag, it is an int?, so any integer is accepted, not only 0 and
        /// 1. Null remains distinct from 0, so code that tests it must decide how to treat an unset
        /// value.
        /// </summary>
        private int? _BlIsWithForeignCurrencyFlag;
        public int? Bl_Is_With_Foreign_Currency_Flag
        {
            get { return _BlIsWithForeignCurrencyFlag; }
            set { SetProperty(ref _BlIsWithForeignCurrencyFlag, value, "Bl_Is_With_Foreign_Currency_Flag"); }
        }

        /// <summary>
        /// Clr_Ref_Id is the numeric id, while Clr_Ref_Num further down is a separate string.
        /// Neither value is derived from the other.
        /// </summary>
        private decimal? _ClrRefId;
        public decimal? Clr_Ref_Id
        {
            get { return _ClrRefId; }
            set { SetProperty(ref _ClrRefId, value, "Clr_Ref_Id"); }
        }

        private string _ClrRefBillOfLading;
        public string Clr_Ref_Bill_Of_Lading
        {
            get { return _ClrRefBillOfLading; }
            set { SetProperty(ref _ClrRefBillOfLading, value, "Clr_Ref_Bill_Of_Lading"); }
        }

        private string _ClrRefBillOfLadingSub;
        public string Clr_Ref_Bill_Of_Lading_Sub
        {
            get { return _ClrRefBillOfLadingSub; }
            set { SetProperty(ref _ClrRefBillOfLadingSub, value, "Clr_Ref_Bill_Of_Lading_Sub"); }
        }

        /// <summary>
        /// All the Clr_Ref date fields (Clr_Ref_Date, Clr_Ref_Dec_Date, Clr_Ref_Arrived_Date,
        /// Clr_Ref_Receipt_Goods_Date) are strings, so ordering them as text only matches date
        /// order if every value uses the same fixed-width format.
        /// </summary>
        private string _ClrRefDate;
        public string Clr_Ref_Date
        {
            get { return _ClrRefDate; }
            set { SetProperty(ref _ClrRefDate, value, "Clr_Ref_Date"); }
        }

        private string _ClrRefDecDate;
        public string Clr_Ref_Dec_Date
        {
            get { return _ClrRefDecDate; }
            set { SetProperty(ref _ClrRefDecDate, value, "Clr_Ref_Dec_Date"); }
        }

        private string _ClrRefDecNum;
        public string Clr_Ref_Dec_Num
        {
            get { return _ClrRefDecNum; }
            set { SetProperty(ref _ClrRefDecNum, value, "Clr_Ref_Dec_Num"); }
        }

        private string _ClrRefDecType;
        public string Clr_Ref_Dec_Type
        {
            get { return _ClrRefDecType; }
            set { SetProperty(ref _ClrRefDecType, value, "Clr_Ref_Dec_Type"); }
        }

        /// <summary>
        /// Clr_Ref_Dec_Year is a string, not a number, so it must be parsed before any arithmetic.
        /// </summary>
        private string _ClrRefDecYear;
        public string Clr_Ref_Dec_Year
        {
            get { return _ClrRefDecYear; }
            set { SetProperty(ref _ClrRefDecYear, value, "Clr_Ref_Dec_Year"); }
        }

        private string _ClrRefNote;
        public string Clr_Ref_Note
        {
            get { return _ClrRefNote; }
            set { SetProperty(ref _ClrRefNote, value, "Clr_Ref_Note"); }
        }

        private string _ClrRefNum;
        public string Clr_Ref_Num
        {
            get { return _ClrRefNum; }
            set { SetProperty(ref _ClrRefNum, value, "Clr_Ref_Num"); }
        }

        private string _ClrRefGoodsDscrption;
        public string Clr_Ref_Goods_Dscrption
        {
            get { return _ClrRefGoodsDscrption; }
            set { SetProperty(ref _ClrRefGoodsDscrption, value, "Clr_Ref_Goods_Dscrption"); }
        }

        private string _ClrRefUnloading;
        public string Clr_Ref_Unloading
        {
            get { return _ClrRefUnloading; }
            set { SetProperty(ref _ClrRefUnloading, value, "Clr_Ref_Unloading"); }
        }

        private string _ClrRefArrivedDate;
        public string Clr_Ref_Arrived_Date
        {
            get { return _ClrRefArrivedDate; }
            set { SetProperty(ref _ClrRefArrivedDate, value, "Clr_Ref_Arrived_Date"); }
        }

        private string _ClrRefReceiptGoodsDate;
        public string Clr_Ref_Receipt_Goods_Date
        {
            get { return _ClrRefReceiptGoodsDate; }
            set { SetProperty(ref _ClrRefReceiptGoodsDate, value, "Clr_Ref_Receipt_Goods_Date"); }
        }

        /// <summary>
        /// Weight and package count are strings here, while the container count below is an int?.
        /// For example, summing weights across rows requires parsing each string, and a value like
        /// an empty string would fail a strict numeric parse.
        /// </summary>
        private string _ClrRefWeight;
        public string Clr_Ref_Weight
        {
            get { return _ClrRefWeight; }
            set { SetProperty(ref _ClrRefWeight, value, "Clr_Ref_Weight"); }
        }

        private string _ClrRefNumOfPackags;
        public string Clr_Ref_Num_Of_Packags
        {
            get { return _ClrRefNumOfPackags; }
            set { SetProperty(ref _ClrRefNumOfPackags, value, "Clr_Ref_Num_Of_Packags"); }
        }

        /// <summary>
        /// Unlike the package count, the container count is numeric, so it can be summed directly
        /// once null is handled.
        /// </summary>
        private int? _ClrRefNumOfContainers;
        public int? Clr_Ref_Num_Of_Containers
        {
            get { return _ClrRefNumOfContainers; }
            set { SetProperty(ref _ClrRefNumOfContainers, value, "Clr_Ref_Num_Of_Containers"); }
        }

        private decimal? _CustId;
        public decimal? Cust_Id
        {
            get { return _CustId; }
            set { SetProperty(ref _CustId, value, "Cust_Id"); }
        }

        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }

        private decimal? _AccGuideIdCashAcc;
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get { return _AccGuideIdCashAcc; }
            set { SetProperty(ref _AccGuideIdCashAcc, value, "Acc_Guide_Id_Cash_Acc"); }
        }

        /// <summary>
        /// Bl_Sub_Num is an int? with no uniqueness or range check here, so duplicates or negative
        /// values are stored as given.
        /// </summary>
        private int? _BlSubNum;
        public int? Bl_Sub_Num
        {
            get { return _BlSubNum; }
            set { SetProperty(ref _BlSubNum, value, "Bl_Sub_Num"); }
        }

        /// <summary>
        /// Bl_Trans_Flag is an int? like the currency flag: any integer or null is accepted, and 0
        /// and null are different states.
        /// </summary>
        private int? _BlTransFlag;
        public int? Bl_Trans_Flag
        {
            get { return _BlTransFlag; }
            set { SetProperty(ref _BlTransFlag, value, "Bl_Trans_Flag"); }
        }

        private string _ClrRefTrucksNum;
        public string Clr_Ref_Trucks_Num
        {
            get { return _ClrRefTrucksNum; }
            set { SetProperty(ref _ClrRefTrucksNum, value, "Clr_Ref_Trucks_Num"); }
        }

        private string _ClrRefPhone;
        public string Clr_Ref_Phone
        {
            get { return _ClrRefPhone; }
            set { SetProperty(ref _ClrRefPhone, value, "Clr_Ref_Phone"); }
        }

        private string _ClrRefSource;
        public string Clr_Ref_Source
        {
            get { return _ClrRefSource; }
            set { SetProperty(ref _ClrRefSource, value, "Clr_Ref_Source"); }
        }

        private string _ClrRefConsignee;
        public string Clr_Ref_Consignee
        {
            get { return _ClrRefConsignee; }
            set { SetProperty(ref _ClrRefConsignee, value, "Clr_Ref_Consignee"); }
        }

        private string _ClrRefForwarder;
        public string Clr_Ref_Forwarder
        {
            get { return _ClrRefForwarder; }
            set { SetProperty(ref _ClrRefForwarder, value, "Clr_Ref_Forwarder"); }
        }

        private string _ClrRefUnloadingAddresse;
        public string Clr_Ref_Unloading_Addresse
        {
            get { return _ClrRefUnloadingAddresse; }
            set { SetProperty(ref _ClrRefUnloadingAddresse, value, "Clr_Ref_Unloading_Addresse"); }
        }

        private string _ClrRefLoadingAddresse;
        public string Clr_Ref_Loading_Addresse
        {
            get { return _ClrRefLoadingAddresse; }
            set { SetProperty(ref _ClrRefLoadingAddresse, value, "Clr_Ref_Loading_Addresse"); }
        }

        private string _ClrRefLoading;
        public string Clr_Ref_Loading
        {
            get { return _ClrRefLoading; }
            set { SetProperty(ref _ClrRefLoading, value, "Clr_Ref_Loading"); }
        }

        /// <summary>
        /// The Ship_Ref ids are numeric references only; nothing here checks that they refer to
        /// existing entries.
        /// </summary>
        private decimal? _ShipRefIdIncoterms;
        public decimal? Ship_Ref_Id_Incoterms
        {
            get { return _ShipRefIdIncoterms; }
            set { SetProperty(ref _ShipRefIdIncoterms, value, "Ship_Ref_Id_Incoterms"); }
        }

        private decimal? _ShipRefIdService;
        public decimal? Ship_Ref_Id_Service
        {
            get { return _ShipRefIdService; }
            set { SetProperty(ref _ShipRefIdService, value, "Ship_Ref_Id_Service"); }
        }

        /// <summary>
        /// Cost, selling and target are separate stored figures. Setting Clr_Ref_Cost to 80 and
        /// Clr_Ref_Selling to 100 does not compute any margin, and no field here holds one unless
        /// it is set directly.
        /// </summary>
        private double? _ClrRefCost;
        public double? Clr_Ref_Cost
        {
            get { return _ClrRefCost; }
            set { SetProperty(ref _ClrRefCost, value, "Clr_Ref_Cost"); }
        }

        private double? _ClrRefSelling;
        public double? Clr_Ref_Selling
        {
            get { return _ClrRefSelling; }
            set { SetProperty(ref _ClrRefSelling, value, "Clr_Ref_Selling"); }
        }

        private double? _ClrRefTarget;
        public double? Clr_Ref_Target
        {
            get { return _ClrRefTarget; }
            set { SetProperty(ref _ClrRefTarget, value, "Clr_Ref_Target"); }
        }

        /// <summary>
        /// Bl_Type is free text, so any value can be stored; no set of allowed types is enforced in
        /// this class.
        /// </summary>
        private string _BlType;
        public string Bl_Type
        {
            get { return _BlType; }
            set { SetProperty(ref _BlType, value, "Bl_Type"); }
        }

        /// <summary>
        /// Bl_Key is a string kept apart from the numeric Bl_Id. Nothing here builds it from other
        /// fields or checks it for uniqueness.
        /// </summary>
        private string _BlKey;
        public string Bl_Key
        {
            get { return _BlKey; }
            set { SetProperty(ref _BlKey, value, "Bl_Key"); }
        }
    }
}
