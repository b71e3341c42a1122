/*
 * Holds one flat record that pairs a set of Acc_ values (id, number and two name strings) with a
 * long list of Clr_Ref_ values and the bare ids Cust_Id, Year_Id, Brnch_Id, Ship_Cln_Id and two
 * Ship_Ref_Id_ values. Every property is a get/set pair over a private backing field, and each
 * setter hands that field by reference to SetProperty inherited from BaseNotifyPropertyChanged, so
 * every write goes through one base-class path. The class has no constructor or logic of its own.
 * Every field is nullable or a string and starts at null until a caller sets it, and no property
 * depends on another or needs any order of assignment.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClrRefAccounts : BaseNotifyPropertyChanged
    {

        /// <summary>
        /// Ids here are decimal? rather than an integer type, so null marks an id that was never
        /// set, as opposed to a real 0.
        /// </summary>
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get => _AccId;
            // Passing _AccId by ref lets SetProperty read and write the field itself; every
            // property below repeats this pattern, so changing how writes behave means changing
            // the base class, not these setters.
            set => SetProperty(ref _AccId, value);
        }


        private string _AccNum;
        public string Acc_Num
        {
            get => _AccNum;
            set => SetProperty(ref _AccNum, value);
        }
        private string _AccNameA;
        /// <summary>
        /// Acc_Name_A and Acc_Name_E are two independent strings; nothing here fills one from the
        /// other, so either may be null while the other is set.
        /// </summary>
        public string Acc_Name_A
        {
            get => _AccNameA;
            set => SetProperty(ref _AccNameA, value);
        }
        private string _AccNameE;
        public string Acc_Name_E
        {
            get => _AccNameE;
            set => SetProperty(ref _AccNameE, value);
        }

        private string _ClrRefBillOfLading;
        public string Clr_Ref_Bill_Of_Lading
        {
            get => _ClrRefBillOfLading;
            set => SetProperty(ref _ClrRefBillOfLading, value);
        }
        /// <summary>
        /// This sub value is a separate string from Clr_Ref_Bill_Of_Lading, while Bl_Sub_Num
        /// further down is an int?; the class does not keep these three in step, so callers set
        /// each one.
        /// </summary>
        private string _ClrRefBillOfLadingSub;
        public string Clr_Ref_Bill_Of_Lading_Sub
        {
            get => _ClrRefBillOfLadingSub;
            set => SetProperty(ref _ClrRefBillOfLadingSub, value);
        }

        /// <summary>
        /// Dates in this class (Clr_Ref_Date, _Dec_Date, _Arrived_Date, _Receipt_Goods_Date,
        /// _Left_Date) are plain strings, so nothing here parses or checks their format, and
        /// sorting or comparing them goes by text, not by calendar order.
        /// </summary>
        private string _ClrRefDate;
        public string Clr_Ref_Date
        {
            get => _ClrRefDate;
            set => SetProperty(ref _ClrRefDate, value);
        }
        private string _ClrRefDecDate;
        public string Clr_Ref_Dec_Date
        {
            get => _ClrRefDecDate;
            set => SetProperty(ref _ClrRefDecDate, value);
        }
        private string _ClrRefDecNum;
        public string Clr_Ref_Dec_Num
        {
            get => _ClrRefDecNum;
            set => SetProperty(ref _ClrRefDecNum, value);
        }
        private string _ClrRefDecType;
        public string Clr_Ref_Dec_Type
        {
            get => _ClrRefDecType;
            set => SetProperty(ref _ClrRefDecType, value);
        }
        /// <summary>
        /// Clr_Ref_Dec_Year is a string, unlike Year_Id further down, which is a decimal?; this
        /// class does not relate the two.
        /// </summary>
        private string _ClrRefDecYear;
        public string Clr_Ref_Dec_Year
        {
            get => _ClrRefDecYear;
            set => SetProperty(ref _ClrRefDecYear, value);
        }
        private decimal? _ClrRefId;
        /// <summary>
        /// Clr_Ref_Id is a decimal? separate from Acc_Id at the top; on a newly created object both
        /// are null at once.
        /// </summary>
        public decimal? Clr_Ref_Id
        {
            get => _ClrRefId;
            set => SetProperty(ref _ClrRefId, value);
        }
        private string _ClrRefNote;
        public string Clr_Ref_Note
        {
            get => _ClrRefNote;
            set => SetProperty(ref _ClrRefNote, value);
        }
        private string _ClrRefNum;
        public string Clr_Ref_Num
        {
            get => _ClrRefNum;
            set => SetProperty(ref _ClrRefNum, value);
        }
        private string _ClrRefTrucksNum;
        public string Clr_Ref_Trucks_Num
        {
            get => _ClrRefTrucksNum;
            set => SetProperty(ref _ClrRefTrucksNum, value);
        }
        private string _ClrRefPhone;
        public string Clr_Ref_Phone
        {
            get => _ClrRefPhone;
            set => SetProperty(ref _ClrRefPhone, value);
        }
        private string _ClrRefSource;
        public string Clr_Ref_Source
        {
            get => _ClrRefSource;
            set => SetProperty(ref _ClrRefSource, value);
        }
        private string _ClrRefForwarder;
        public string Clr_Ref_Forwarder
        {
            get => _ClrRefForwarder;
            set => SetProperty(ref _ClrRefForwarder, value);
        }
        private string _ClrRefConsignee;
        public string Clr_Ref_Consignee
        {
            get => _ClrRefConsignee;
            set => SetProperty(ref _ClrRefConsignee, value);
        }
        private decimal? _CustId;
        /// <summary>
        /// Cust_Id, Year_Id and Brnch_Id are bare decimal? values with no linked objects attached,
        /// so any lookup by them happens outside this class.
        /// </summary>
        public decimal? Cust_Id
        {
            get => _CustId;
            set => SetProperty(ref _CustId, value);
        }
        private decimal? _YearId;
        public decimal? Year_Id
        {
            get => _YearId;
            set => SetProperty(ref _YearId, value);
        }
        private decimal? _BrnchId;
        public decimal? Brnch_Id
        {
            get => _BrnchId;
            set => SetProperty(ref _BrnchId, value);
        }
        private string _ClrRefGoodsDscrption;
        public string Clr_Ref_Goods_Dscrption
        {
            get => _ClrRefGoodsDscrption;
            set => SetProperty(ref _ClrRefGoodsDscrption, value);
        }
        private string _ClrRefUnloading;
        public string Clr_Ref_Unloading
        {
            get => _ClrRefUnloading;
            set => SetProperty(ref _ClrRefUnloading, value);
        }
        private string _ClrRefArrivedDate;
        public string Clr_Ref_Arrived_Date
        {
            get => _ClrRefArrivedDate;
            set => SetProperty(ref _ClrRefArrivedDate, value);
        }
        private string _ClrRefReceiptGoodsDate;
        public string Clr_Ref_Receipt_Goods_Date
        {
            get => _ClrRefReceiptGoodsDate;
            set => SetProperty(ref _ClrRefReceiptGoodsDate, value);
        }
        private string _ClrRefWeight;
        /// <summary>
        /// Weight and package count are strings, so a value such as "12.5" is stored as typed, and
        /// any arithmetic on it first needs a parse by the caller.
        /// </summary>
        public string Clr_Ref_Weight
        {
            get => _ClrRefWeight;
            set => SetProperty(ref _ClrRefWeight, value);
        }
        private string _ClrRefNumOfPackags;
        public string Clr_Ref_Num_Of_Packags
        {
            get => _ClrRefNumOfPackags;
            set => SetProperty(ref _ClrRefNumOfPackags, value);
        }
        private int? _ClrRefNumOfContainers;
        /// <summary>
        /// By contrast, the container count and Bl_Sub_Num are int?, so they hold whole numbers
        /// only, and null means not given rather than zero.
        /// </summary>
        public int? Clr_Ref_Num_Of_Containers
        {
            get => _ClrRefNumOfContainers;
            set => SetProperty(ref _ClrRefNumOfContainers, value);
        }
        private int? _BlSubNum;
        public int? Bl_Sub_Num
        {
            get => _BlSubNum;
            set => SetProperty(ref _BlSubNum, value);
        }
        private string _ClrRefUnloadingAddresse;
        public string Clr_Ref_Unloading_Addresse
        {
            get => _ClrRefUnloadingAddresse;
            set => SetProperty(ref _ClrRefUnloadingAddresse, value);
        }
        private string _ClrRefLoadingAddresse;
        public string Clr_Ref_Loading_Addresse
        {
            get => _ClrRefLoadingAddresse;
            set => SetProperty(ref _ClrRefLoadingAddresse, value);
        }
        private string _ClrRefLoading;
        public string Clr_Ref_Loading
        {
            get => _ClrRefLoading;
            set => SetProperty(ref _ClrRefLoading, value);
        }
        private decimal? _ShipRefIdIncoterms;
        /// <summary>
        /// Ship_Ref_Id_Incoterms and Ship_Ref_Id_Service hold ids as decimal?, not the texts they
        /// refer to.
        /// </summary>
        public decimal? Ship_Ref_Id_Incoterms
        {
            get => _ShipRefIdIncoterms;
            set => SetProperty(ref _ShipRefIdIncoterms, value);
        }
        private decimal? _ShipRefIdService;
        public decimal? Ship_Ref_Id_Service
        {
            get => _ShipRefIdService;
            set => SetProperty(ref _ShipRefIdService, value);
        }
        private double? _ClrRefCost;
        /// <summary>
        /// Cost, Selling and Target are double?, so sums use binary floating point: 0.1 + 0.2 gives
        /// 0.30000000000000004, so round these amounts before showing or comparing them.
        /// </summary>
        public double? Clr_Ref_Cost
        {
            get => _ClrRefCost;
            set => SetProperty(ref _ClrRefCost, value);
        }
        private double? _ClrRefSelling;
        public double? Clr_Ref_Selling
        {
            get => _ClrRefSelling;
            set => SetProperty(ref _ClrRefSelling, value);
        }
        private double? _ClrRefTarget;
        public double? Clr_Ref_Target
        {
            get => _ClrRefTarget;
            set => SetProperty(ref _ClrRefTarget, value);
        }
        private decimal? _ShipClnId;
        public decimal? Ship_Cln_Id
        {
            get => _ShipClnId;
            set => SetProperty(ref _ShipClnId, value);
        }
        private string _ClrRefType;
        /// <summary>
        /// Clr_Ref_Type is free text; any string is accepted, including null or empty.
        /// </summary>
        public string Clr_Ref_Type
        {
            get => _ClrRefType;
            set => SetProperty(ref _ClrRefType, value);
        }
        private string _ClrRefLeftDate;
        public string Clr_Ref_Left_Date
        {
            get => _ClrRefLeftDate;
            set => SetProperty(ref _ClrRefLeftDate, value);
        }
        private string _ClrRefPaymentTerm;
        public string Clr_Ref_Payment_Term
        {
            get => _ClrRefPaymentTerm;
            set => SetProperty(ref _ClrRefPaymentTerm, value);
        }
        private string _ClrRefValidity;
        public string Clr_Ref_Validity
        {
            get => _ClrRefValidity;
            set => SetProperty(ref _ClrRefValidity, value);
        }
        private string _ClrRefTransitTime;
        public string Clr_Ref_Transit_Time
        {
            get => _ClrRefTransitTime;
            set => SetProperty(ref _ClrRefTransitTime, value);
        }
        private string _ClrRefCarrier;
        public string Clr_Ref_Carrier
        {
            get => _ClrRefCarrier;
            set => SetProperty(ref _ClrRefCarrier, value);
        }
        private string _ClrRefPol;
        /// <summary>
        /// Like the carrier, validity and transit-time fields above, Clr_Ref_Pol and Clr_Ref_Pod
        /// are unchecked strings.
        /// </summary>
        public string Clr_Ref_Pol
        {
            get => _ClrRefPol;
            set => SetProperty(ref _ClrRefPol, value);
        }
        private string _ClrRefPod;
        public string Clr_Ref_Pod
        {
            get => _ClrRefPod;
            set => SetProperty(ref _ClrRefPod, value);
        }

    }
}
