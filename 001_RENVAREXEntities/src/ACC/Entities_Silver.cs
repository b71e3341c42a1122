/*
 * Four record classes each keep one row of values in private backing fields and expose them
 * through public properties whose setters tell subscribed listeners about changes. Every setter
 * follows the same path. It compares the incoming value with the stored field, and only when they
 * differ it calls SendPropertyChanging, stores the value, then calls SendPropertyChanged with the
 * property's own name as text. Each class has its own static PropertyChangingEventArgs instance,
 * shared by all its objects, so the changing notice never names a property while the changed
 * notice always does. Several numeric getters pass their field and a zero default through
 * ToolsShare.Nvl instead of returning the field directly. ClrReferences and
 * ClrReferencesContainers both expose a decimal? property named Clr_Ref_Id.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;

namespace RENVAREX.Entities.ACC
{
    /// <summary>
    /// Each property here is independent: no setter reads or writes another field. Assigning three
    /// properties with new values therefore raises three changing and three changed notices, one
    /// pair per changed value. Assignments that leave a value unchanged raise nothing.
    /// </summary>
    public class ClrCodes : INotifyPropertyChanged
    {

        /// <summary>
        /// Created once per class and reused by every setter of every instance, which is possible
        /// because PropertyChangingEventArgs only has a read-only name. Its name is string.Empty,
        /// so a PropertyChanging handler cannot tell from the args which property is about to
        /// change; it would have to record the state it cares about itself.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Nullable, so a missing value stays null. The lifted != in the setter treats null against
        /// null as equal, so assigning null to a field that is already null raises no events.
        /// </summary>
        private decimal? _AccId;

        private decimal? _AccIdEx;

        private decimal? _ClrCodId;

        private string _ClrCodNameA;

        private string _ClrCodNameE;

        private string _ClrRepName;

        private string _ClrRepNameEx;

        private int? _ClrCodSerial;

        private int? _ClrCodVisible;

        private decimal? _CustId;

        /// <summary>
        /// Raised just before a backing field is overwritten, so handlers that read properties at
        /// this point still see the old values. Among the interfaces this class declares, only
        /// INotifyPropertyChanged lists an event, so code subscribes to this one through the
        /// concrete type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the field holds the new value. The args carry the exact property name, so a
        /// listener filtering by name only reacts when the string matches.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // The lifted != on decimal? counts null against 5 as different, while 5 against
                // 5.0 counts as equal because decimal equality ignores trailing zeros. For
                // example, starting from null, setting 5 raises both events, and setting 5.0 next
                // raises none.
                if ((this._AccId != value))
                {
                    // The changing notice goes out before the store and the changed notice after
                    // it. Swapping the steps would let handlers of either event observe the wrong
                    // value.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // This literal must match the property name. If the property is renamed
                    // without editing the string, listeners bound to the new name stop being
                    // notified.
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal? Acc_Id_Ex
        {
            get
            {
                return this._AccIdEx;
            }
            set
            {
                // Same lifted comparison as Acc_Id. Each property compares only against its own
                // field, so setting this one never raises a notice naming Acc_Id.
                if ((this._AccIdEx != value))
                {
                    this.SendPropertyChanging();
                    this._AccIdEx = value;
                    this.SendPropertyChanged("Acc_Id_Ex");
                }
            }
        }

        public decimal? Clr_Cod_Id
        {
            get
            {
                return this._ClrCodId;
            }
            set
            {
                if ((this._ClrCodId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodId = value;
                    this.SendPropertyChanged("Clr_Cod_Id");
                }
            }
        }

        public string Clr_Cod_Name_A
        {
            get
            {
                return this._ClrCodNameA;
            }
            set
            {
                // String != compares text content, not references. Null and "" therefore count as
                // different, so replacing a null name with "" raises both events. Replacing ""
                // with "" raises none.
                if ((this._ClrCodNameA != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodNameA = value;
                    this.SendPropertyChanged("Clr_Cod_Name_A");
                }
            }
        }

        public string Clr_Cod_Name_E
        {
            get
            {
                return this._ClrCodNameE;
            }
            set
            {
                if ((this._ClrCodNameE != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodNameE = value;
                    this.SendPropertyChanged("Clr_Cod_Name_E");
                }
            }
        }

        public string Clr_Rep_Name
        {
            get
            {
                return this._ClrRepName;
            }
            set
            {
                if ((this._ClrRepName != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRepName = value;
                    this.SendPropertyChanged("Clr_Rep_Name");
                }
            }
        }

        public string Clr_Rep_Name_Ex
        {
            get
            {
                return this._ClrRepNameEx;
            }
            set
            {
                // No trimming or length check happens here, so "abc" and "abc " are stored as
                // distinct values and switching between them raises notices.
                if ((this._ClrRepNameEx != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRepNameEx = value;
                    this.SendPropertyChanged("Clr_Rep_Name_Ex");
                }
            }
        }

        public int? Clr_Cod_Serial
        {
            // The getter hands the field and 0 to ToolsShare.Nvl and returns whatever that helper
            // gives back. The setter below compares against the raw field, so the equality test
            // never sees the getter's result.
            get { return ToolsShare.Nvl(_ClrCodSerial, 0); }
            set
            {
                // For example, with the field holding null, a caller that reads this property and
                // assigns the result back stores that result in the field. Both events are raised
                // whenever that result is not null.
                if ((this._ClrCodSerial != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodSerial = value;
                    this.SendPropertyChanged("Clr_Cod_Serial");
                }
            }
        }

        public int? Clr_Cod_Visible
        {
            // Same Nvl route with a 0 default as Clr_Cod_Serial. The value is an int?, not a bool,
            // so any integer can be stored; nothing here limits it to two states.
            get { return ToolsShare.Nvl(_ClrCodVisible, 0); }
            set
            {
                if ((this._ClrCodVisible != value))
                {
                    this.SendPropertyChanging();
                    this._ClrCodVisible = value;
                    this.SendPropertyChanged("Clr_Cod_Visible");
                }
            }
        }

        public decimal? Cust_Id
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("Cust_Id");
                }
            }
        }

        /// <summary>
        /// Takes no property name, so a derived class overriding it learns only that some property
        /// is about to change. It returns without work when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared static args object, so no allocation happens for the changing
                // notice.
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a new PropertyChangedEventArgs for each change, carrying the name the setter
        /// passed in. A derived class overriding this can react per property by that name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

    /// <summary>
    /// Uses the same notification pattern as ClrCodes, with its own static args instance and its
    /// own events. Four int? properties route their getters through ToolsShare.Nvl with a 0
    /// default. The ids, both name strings and Cust_Exp_Imp return their fields as stored.
    /// </summary>
    public class ClrCustomsCenters : INotifyPropertyChanged
    {

        /// <summary>
        /// A separate static instance from the one in ClrCodes. It is shared by every
        /// ClrCustomsCenters object and also has an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        private decimal? _BrnchId;

        private decimal? _CustId;

        private string _CustNameA;

        private string _CustNameE;

        private int? _CustNum;

        private int? _CustOrder;

        private int? _CustAutoRefNumbering;

        /// <summary>
        /// Plain text with no check of allowed values, so any string, including null and "", is
        /// accepted and stored.
        /// </summary>
        private string _CustExpImp;

        /// <summary>
        /// Held as int? rather than bool. Any integer passes the setter unchanged, and no range
        /// check is made.
        /// </summary>
        private int? _CustBlockReceiptIfBillsTransFlag;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public decimal? Brnch_Id
        {
            get
            {
                return this._BrnchId;
            }
            set
            {
                // Lifted comparison: changing Brnch_Id from 1 to null raises both events, and so
                // does null to 1.
                if ((this._BrnchId != value))
                {
                    this.SendPropertyChanging();
                    this._BrnchId = value;
                    this.SendPropertyChanged("Brnch_Id");
                }
            }
        }

        public decimal? Cust_Id
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("Cust_Id");
                }
            }
        }

        public string Cust_Name_A
        {
            get
            {
                return this._CustNameA;
            }
            set
            {
                if ((this._CustNameA != value))
                {
                    this.SendPropertyChanging();
                    this._CustNameA = value;
                    this.SendPropertyChanged("Cust_Name_A");
                }
            }
        }

        public string Cust_Name_E
        {
            get
            {
                return this._CustNameE;
            }
            set
            {
                if ((this._CustNameE != value))
                {
                    this.SendPropertyChanging();
                    this._CustNameE = value;
                    this.SendPropertyChanged("Cust_Name_E");
                }
            }
        }

        public int? Cust_Num
        {
            // Returns whatever ToolsShare.Nvl gives for the field and 0, while the setter tests
            // the raw field. A getter result and a stored null can therefore differ.
            get { return ToolsShare.Nvl(_CustNum, 0); }
            set
            {
                if ((this._CustNum != value))
                {
                    this.SendPropertyChanging();
                    this._CustNum = value;
                    this.SendPropertyChanged("Cust_Num");
                }
            }
        }

        public int? Cust_Order
        {
            // Same Nvl route as Cust_Num. Any ordering by this value happens outside this class;
            // the setter only stores it.
            get { return ToolsShare.Nvl(_CustOrder, 0); }
            set
            {
                if ((this._CustOrder != value))
                {
                    this.SendPropertyChanging();
                    this._CustOrder = value;
                    this.SendPropertyChanged("Cust_Order");
                }
            }
        }

        public int? Cust_Auto_Ref_Numbering
        {
            // Same Nvl route with a 0 default; the setter stores any int? as given.
            get { return ToolsShare.Nvl(_CustAutoRefNumbering, 0); }
            set
            {
                if ((this._CustAutoRefNumbering != value))
                {
                    this.SendPropertyChanging();
                    this._CustAutoRefNumbering = value;
                    this.SendPropertyChanged("Cust_Auto_Ref_Numbering");
                }
            }
        }

        public string Cust_Exp_Imp
        {
            get
            {
                return this._CustExpImp;
            }
            set
            {
                if ((this._CustExpImp != value))
                {
                    this.SendPropertyChanging();
                    this._CustExpImp = value;
                    this.SendPropertyChanged("Cust_Exp_Imp");
                }
            }
        }

        public int? Cust_Block_Receipt_If_Bills_Trans_Flag
        {
            // Same Nvl route with a 0 default. The long name string passed to SendPropertyChanged
            // below must match this property's name exactly.
            get { return ToolsShare.Nvl(_CustBlockReceiptIfBillsTransFlag, 0); }
            set
            {
                if ((this._CustBlockReceiptIfBillsTransFlag != value))
                {
                    this.SendPropertyChanging();
                    this._CustBlockReceiptIfBillsTransFlag = value;
                    this.SendPropertyChanged("Cust_Block_Receipt_If_Bills_Trans_Flag");
                }
            }
        }

        /// <summary>
        /// Same contract as in ClrCodes: no property name reaches an override, and nothing happens
        /// without subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates a new args object on each call with the given name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

    /// <summary>
    /// The widest record here. Most of its columns, including the dates, weight, package count and
    /// declaration year, are plain strings, so text is stored exactly as given and this class
    /// parses nothing. Only Clr_Ref_Num_Of_Containers, an int?, and Clr_Ref_Target, Clr_Ref_Cost
    /// and Clr_Ref_Selling, which are double?, go through ToolsShare.Nvl; the ids stay decimal? and
    /// return their fields.
    /// </summary>
    public class ClrReferences : INotifyPropertyChanged
    {

        /// <summary>
        /// The static changing args for this class. Its property name is empty, and the same object
        /// is reused by every setter and every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        private decimal? _AccId;

        private string _ClrRefBillOfLading;

        private string _ClrRefBillOfLadingSub;

        private string _ClrRefConsignee;

        /// <summary>
        /// Dates are held as text and nothing here checks their format. Two spellings of the same
        /// day are different strings, so replacing one with the other raises both events.
        /// </summary>
        private string _ClrRefDate;

        private string _ClrRefDecDate;

        private string _ClrRefDecNum;

        private string _ClrRefDecType;

        private string _ClrRefDecYear;

        private string _ClrRefForwarder;

        private decimal? _ClrRefId;

        private string _ClrRefNote;

        private string _ClrRefNum;

        private string _ClrRefPhone;

        private string _ClrRefSource;

        private string _ClrRefTrucksNum;

        private decimal? _CustId;

        private decimal? _YearId;

        private string _ClrRefGoodsDscrption;

        private string _ClrRefUnloading;

        private string _ClrRefArrivedDate;

        private string _ClrRefReceiptGoodsDate;

        /// <summary>
        /// The only int? among the counts. Package and truck counts below are strings, so they are
        /// compared as text, where "05" and "5" differ.
        /// </summary>
        private int? _ClrRefNumOfContainers;

        private string _ClrRefWeight;

        private string _ClrRefNumOfPackags;

        private string _ClrRefUnloadingAddresse;

        private string _ClrRefLoadingAddresse;

        private string _ClrRefLoading;

        /// <summary>
        /// Stored as decimal? like the Clr_ ids and handled by the same setter path.
        /// </summary>
        private decimal? _ShipRefIdIncoterms;

        private decimal? _ShipRefIdService;

        /// <summary>
        /// Three double? amounts whose getters pass a 0.0 default to ToolsShare.Nvl. The setters
        /// compare with lifted double !=.
        /// </summary>
        private double? _ClrRefTarget;

        private double? _ClrRefCost;

        private double? _ClrRefSelling;

        private decimal? _ShipClnId;

        private string _ClrRefType;

        private string _ClrRefLeftDate;

        private string _ClrRefPaymentTerm;

        private string _ClrRefValidity;

        private string _ClrRefTransitTime;

        private string _ClrRefCarrier;

        private string _ClrRefPol;

        private string _ClrRefPod;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public decimal? Acc_Id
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

        public string Clr_Ref_Bill_Of_Lading
        {
            get
            {
                return this._ClrRefBillOfLading;
            }
            set
            {
                // Ordinary string comparison: a null bill of lading replaced by "" counts as a
                // change.
                if ((this._ClrRefBillOfLading != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefBillOfLading = value;
                    this.SendPropertyChanged("Clr_Ref_Bill_Of_Lading");
                }
            }
        }

        public string Clr_Ref_Bill_Of_Lading_Sub
        {
            get
            {
                return this._ClrRefBillOfLadingSub;
            }
            set
            {
                if ((this._ClrRefBillOfLadingSub != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefBillOfLadingSub = value;
                    this.SendPropertyChanged("Clr_Ref_Bill_Of_Lading_Sub");
                }
            }
        }

        public string Clr_Ref_Consignee
        {
            get
            {
                return this._ClrRefConsignee;
            }
            set
            {
                if ((this._ClrRefConsignee != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefConsignee = value;
                    this.SendPropertyChanged("Clr_Ref_Consignee");
                }
            }
        }

        public string Clr_Ref_Date
        {
            get
            {
                return this._ClrRefDate;
            }
            set
            {
                if ((this._ClrRefDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefDate = value;
                    this.SendPropertyChanged("Clr_Ref_Date");
                }
            }
        }

        public string Clr_Ref_Dec_Date
        {
            get
            {
                return this._ClrRefDecDate;
            }
            set
            {
                if ((this._ClrRefDecDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefDecDate = value;
                    this.SendPropertyChanged("Clr_Ref_Dec_Date");
                }
            }
        }

        public string Clr_Ref_Dec_Num
        {
            get
            {
                return this._ClrRefDecNum;
            }
            set
            {
                if ((this._ClrRefDecNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefDecNum = value;
                    this.SendPropertyChanged("Clr_Ref_Dec_Num");
                }
            }
        }

        public string Clr_Ref_Dec_Type
        {
            get
            {
                return this._ClrRefDecType;
            }
            set
            {
                if ((this._ClrRefDecType != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefDecType = value;
                    this.SendPropertyChanged("Clr_Ref_Dec_Type");
                }
            }
        }

        public string Clr_Ref_Dec_Year
        {
            get
            {
                return this._ClrRefDecYear;
            }
            set
            {
                if ((this._ClrRefDecYear != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefDecYear = value;
                    this.SendPropertyChanged("Clr_Ref_Dec_Year");
                }
            }
        }

        public string Clr_Ref_Forwarder
        {
            get
            {
                return this._ClrRefForwarder;
            }
            set
            {
                if ((this._ClrRefForwarder != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefForwarder = value;
                    this.SendPropertyChanged("Clr_Ref_Forwarder");
                }
            }
        }

        public decimal? Clr_Ref_Id
        {
            get
            {
                return this._ClrRefId;
            }
            set
            {
                // This value also appears as the decimal? Clr_Ref_Id on ClrReferencesContainers.
                // The two properties are separate fields; changing one raises nothing on the
                // other.
                if ((this._ClrRefId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefId = value;
                    this.SendPropertyChanged("Clr_Ref_Id");
                }
            }
        }

        public string Clr_Ref_Note
        {
            get
            {
                return this._ClrRefNote;
            }
            set
            {
                if ((this._ClrRefNote != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefNote = value;
                    this.SendPropertyChanged("Clr_Ref_Note");
                }
            }
        }

        public string Clr_Ref_Num
        {
            get
            {
                return this._ClrRefNum;
            }
            set
            {
                if ((this._ClrRefNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefNum = value;
                    this.SendPropertyChanged("Clr_Ref_Num");
                }
            }
        }

        public string Clr_Ref_Phone
        {
            get
            {
                return this._ClrRefPhone;
            }
            set
            {
                if ((this._ClrRefPhone != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefPhone = value;
                    this.SendPropertyChanged("Clr_Ref_Phone");
                }
            }
        }

        public string Clr_Ref_Source
        {
            get
            {
                return this._ClrRefSource;
            }
            set
            {
                if ((this._ClrRefSource != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefSource = value;
                    this.SendPropertyChanged("Clr_Ref_Source");
                }
            }
        }

        public string Clr_Ref_Trucks_Num
        {
            get
            {
                return this._ClrRefTrucksNum;
            }
            set
            {
                if ((this._ClrRefTrucksNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefTrucksNum = value;
                    this.SendPropertyChanged("Clr_Ref_Trucks_Num");
                }
            }
        }

        public decimal? Cust_Id
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("Cust_Id");
                }
            }
        }

        public decimal? Year_Id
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
                    // Lifted decimal? comparison, where null differs from any number and 2.0
                    // equals 2.
                    this._YearId = value;
                    this.SendPropertyChanged("Year_Id");
                }
            }
        }

        public string Clr_Ref_Goods_Dscrption
        {
            get
            {
                return this._ClrRefGoodsDscrption;
            }
            set
            {
                if ((this._ClrRefGoodsDscrption != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefGoodsDscrption = value;
                    this.SendPropertyChanged("Clr_Ref_Goods_Dscrption");
                }
            }
        }

        public string Clr_Ref_Unloading
        {
            get
            {
                return this._ClrRefUnloading;
            }
            set
            {
                if ((this._ClrRefUnloading != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefUnloading = value;
                    this.SendPropertyChanged("Clr_Ref_Unloading");
                }
            }
        }

        public string Clr_Ref_Arrived_Date
        {
            get
            {
                return this._ClrRefArrivedDate;
            }
            set
            {
                if ((this._ClrRefArrivedDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefArrivedDate = value;
                    this.SendPropertyChanged("Clr_Ref_Arrived_Date");
                }
            }
        }

        public string Clr_Ref_Receipt_Goods_Date
        {
            get
            {
                return this._ClrRefReceiptGoodsDate;
            }
            set
            {
                if ((this._ClrRefReceiptGoodsDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefReceiptGoodsDate = value;
                    this.SendPropertyChanged("Clr_Ref_Receipt_Goods_Date");
                }
            }
        }

        public int? Clr_Ref_Num_Of_Containers
        {
            // Returns Nvl's result for the field and 0. The setter compares against the raw field,
            // so reading this and writing it back can raise notices when the field held null.
            get { return ToolsShare.Nvl(_ClrRefNumOfContainers, 0); }
            set
            {
                if ((this._ClrRefNumOfContainers != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefNumOfContainers = value;
                    this.SendPropertyChanged("Clr_Ref_Num_Of_Containers");
                }
            }
        }

        public string Clr_Ref_Weight
        {
            get
            {
                return this._ClrRefWeight;
            }
            set
            {
                if ((this._ClrRefWeight != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefWeight = value;
                    this.SendPropertyChanged("Clr_Ref_Weight");
                }
            }
        }

        public string Clr_Ref_Num_Of_Packags
        {
            get
            {
                return this._ClrRefNumOfPackags;
            }
            set
            {
                if ((this._ClrRefNumOfPackags != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefNumOfPackags = value;
                    this.SendPropertyChanged("Clr_Ref_Num_Of_Packags");
                }
            }
        }

        public string Clr_Ref_Unloading_Addresse
        {
            get
            {
                return this._ClrRefUnloadingAddresse;
            }
            set
            {
                if ((this._ClrRefUnloadingAddresse != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefUnloadingAddresse = value;
                    this.SendPropertyChanged("Clr_Ref_Unloading_Addresse");
                }
            }
        }

        public string Clr_Ref_Loading_Addresse
        {
            get
            {
                return this._ClrRefLoadingAddresse;
            }
            set
            {
                if ((this._ClrRefLoadingAddresse != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefLoadingAddresse = value;
                    this.SendPropertyChanged("Clr_Ref_Loading_Addresse");
                }
            }
        }

        public string Clr_Ref_Loading
        {
            get
            {
                return this._ClrRefLoading;
            }
            set
            {
                if ((this._ClrRefLoading != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefLoading = value;
                    this.SendPropertyChanged("Clr_Ref_Loading");
                }
            }
        }

        public decimal? Ship_Ref_Id_Incoterms
        {
            get
            {
                return this._ShipRefIdIncoterms;
            }
            set
            {
                if ((this._ShipRefIdIncoterms != value))
                {
                    this.SendPropertyChanging();
                    this._ShipRefIdIncoterms = value;
                    this.SendPropertyChanged("Ship_Ref_Id_Incoterms");
                }
            }
        }

        public decimal? Ship_Ref_Id_Service
        {
            get
            {
                return this._ShipRefIdService;
            }
            set
            {
                if ((this._ShipRefIdService != value))
                {
                    this.SendPropertyChanging();
                    this._ShipRefIdService = value;
                    this.SendPropertyChanged("Ship_Ref_Id_Service");
                }
            }
        }

        public double? Clr_Ref_Target
        {
            // The default is written as 0.0 so it is a double, matching the field's type.
            get { return ToolsShare.Nvl(_ClrRefTarget, 0.0); }
            set
            {
                // Lifted != on double?: NaN never equals itself, so assigning NaN over NaN still
                // raises both events. Because 0.1 + 0.2 and 0.3 compare as different doubles, a
                // recomputed amount can trigger a notice even when it prints the same.
                if ((this._ClrRefTarget != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefTarget = value;
                    this.SendPropertyChanged("Clr_Ref_Target");
                }
            }
        }

        public double? Clr_Ref_Cost
        {
            // Same Nvl route with a 0.0 default as Clr_Ref_Target. The setter compares the raw
            // double? field.
            get { return ToolsShare.Nvl(_ClrRefCost, 0.0); }
            set
            {
                if ((this._ClrRefCost != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefCost = value;
                    this.SendPropertyChanged("Clr_Ref_Cost");
                }
            }
        }

        public double? Clr_Ref_Selling
        {
            // Same Nvl route with a 0.0 default. No relation to Clr_Ref_Cost or Clr_Ref_Target is
            // computed here; each value is stored on its own.
            get { return ToolsShare.Nvl(_ClrRefSelling, 0.0); }
            set
            {
                if ((this._ClrRefSelling != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefSelling = value;
                    this.SendPropertyChanged("Clr_Ref_Selling");
                }
            }
        }

        public decimal? Ship_Cln_Id
        {
            get
            {
                return this._ShipClnId;
            }
            set
            {
                if ((this._ShipClnId != value))
                {
                    this.SendPropertyChanging();
                    this._ShipClnId = value;
                    this.SendPropertyChanged("Ship_Cln_Id");
                }
            }
        }

        /// <summary>
        /// Any text is accepted. Nothing in this class restricts the value to a set of types.
        /// </summary>
        public string Clr_Ref_Type
        {
            get
            {
                return this._ClrRefType;
            }
            set
            {
                if ((this._ClrRefType != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefType = value;
                    this.SendPropertyChanged("Clr_Ref_Type");
                }
            }
        }

        public string Clr_Ref_Left_Date
        {
            get
            {
                return this._ClrRefLeftDate;
            }
            set
            {
                if ((this._ClrRefLeftDate != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefLeftDate = value;
                    this.SendPropertyChanged("Clr_Ref_Left_Date");
                }
            }
        }

        public string Clr_Ref_Payment_Term
        {
            get
            {
                return this._ClrRefPaymentTerm;
            }
            set
            {
                if ((this._ClrRefPaymentTerm != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefPaymentTerm = value;
                    this.SendPropertyChanged("Clr_Ref_Payment_Term");
                }
            }
        }

        public string Clr_Ref_Validity
        {
            get
            {
                return this._ClrRefValidity;
            }
            set
            {
                if ((this._ClrRefValidity != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefValidity = value;
                    this.SendPropertyChanged("Clr_Ref_Validity");
                }
            }
        }

        public string Clr_Ref_Transit_Time
        {
            get
            {
                return this._ClrRefTransitTime;
            }
            set
            {
                if ((this._ClrRefTransitTime != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefTransitTime = value;
                    this.SendPropertyChanged("Clr_Ref_Transit_Time");
                }
            }
        }

        public string Clr_Ref_Carrier
        {
            get
            {
                return this._ClrRefCarrier;
            }
            set
            {
                if ((this._ClrRefCarrier != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefCarrier = value;
                    this.SendPropertyChanged("Clr_Ref_Carrier");
                }
            }
        }

        public string Clr_Ref_Pol
        {
            get
            {
                return this._ClrRefPol;
            }
            set
            {
                if ((this._ClrRefPol != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefPol = value;
                    this.SendPropertyChanged("Clr_Ref_Pol");
                }
            }
        }

        public string Clr_Ref_Pod
        {
            get
            {
                return this._ClrRefPod;
            }
            set
            {
                if ((this._ClrRefPod != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefPod = value;
                    this.SendPropertyChanged("Clr_Ref_Pod");
                }
            }
        }

        /// <summary>
        /// Identical to the other classes: the shared empty-name args go out, and the call is
        /// skipped when nobody subscribes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates a new args object per change, with the property name the setter passed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

    /// <summary>
    /// The smallest record. It pairs a container number string with a decimal? Clr_Ref_Id, and its
    /// own id is a non-nullable decimal. It follows the same changing, store, changed order as the
    /// other classes.
    /// </summary>
    public class ClrReferencesContainers : INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Non-nullable, so a new instance holds 0m and the id can never be null. Assigning 0 to a
        /// fresh object raises no events.
        /// </summary>
        private decimal _ClrRefCntrId;

        private string _ClrRefCntrNum;

        private decimal? _ClrRefId;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public decimal Clr_Ref_Cntr_Id
        {
            get
            {
                return this._ClrRefCntrId;
            }
            set
            {
                // Plain decimal comparison with no lifting. 1m and 1.0m are equal, so switching
                // between them raises nothing.
                if ((this._ClrRefCntrId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefCntrId = value;
                    this.SendPropertyChanged("Clr_Ref_Cntr_Id");
                }
            }
        }

        public string Clr_Ref_Cntr_Num
        {
            get
            {
                return this._ClrRefCntrNum;
            }
            set
            {
                // Text comparison: container numbers differing only in letter case count as
                // different values and raise notices.
                if ((this._ClrRefCntrNum != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefCntrNum = value;
                    this.SendPropertyChanged("Clr_Ref_Cntr_Num");
                }
            }
        }

        public decimal? Clr_Ref_Id
        {
            get
            {
                return this._ClrRefId;
            }
            set
            {
                // Lifted decimal? comparison, so clearing this to null from any number raises both
                // events.
                if ((this._ClrRefId != value))
                {
                    this.SendPropertyChanging();
                    this._ClrRefId = value;
                    this.SendPropertyChanged("Clr_Ref_Id");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other classes: the shared static args with an empty name, and
        /// nothing happens without subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates a new args object per change, naming the property that was set.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
