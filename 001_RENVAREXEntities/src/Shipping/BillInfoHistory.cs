/*
 * Holds one record's values in private nullable fields behind public properties and adds no logic
 * beyond change notification. Every setter follows one pattern. It compares the incoming value
 * with the stored one, and only when they differ does it raise PropertyChanging, store the value,
 * then raise PropertyChanged with the property's own name. The two protected helpers at the end
 * are the only places either event is fired, so a subclass that overrides them controls all
 * notifications. No constructor is declared, so every field stays null until a caller assigns it.
 */
namespace RENVAREX.Entities.Shipping
{
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// Entity class to map database table(s).
    /// </summary>
    public class BillInfoHistory : INotifyPropertyChanged
    {
        /// <summary>
        /// This single argument object carries an empty property name and is reused for every
        /// PropertyChanging event on every instance. Changing handlers therefore cannot tell which
        /// property is about to change; only PropertyChanged carries the name. Its PropertyName is
        /// read-only, so sharing one static object cannot leak a name from one call into another.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptychanging = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Inside this class each backing field is touched only by its matching property, whose
        /// name uses underscores (Bl_Inf_Agreement_Num for this one). Code added here that writes a
        /// field directly would store the value without raising either event.
        /// </summary>
        private string _BlInfAgreementNum;
        
        /// <summary>
        /// Measurements are Nullable&lt;double&gt;, so an unset value is null rather than zero, and
        /// the setter's comparison treats null and 0.0 as different values.
        /// </summary>
        private Nullable<double> _BlInfCbm;
        
        private Nullable<int> _BlInfCntTotal;
        
        private string _BlInfConsignee;
        
        private string _BlInfContractNum;
        
        /// <summary>
        /// Date-like values are kept as plain strings and never parsed here, so the setter compares
        /// them as text. Two spellings of the same moment therefore count as a change and raise
        /// both events.
        /// </summary>
        private string _BlInfEndDate;
        
        private string _BlInfEndDateTmp;
        
        private string _BlInfFclLcl;
        
        private string _BlInfFreight;
        
        private string _BlInfGood;
        
        private Nullable<double> _BlInfGrossMass;
        
        /// <summary>
        /// Fields named with Id are Nullable&lt;decimal&gt;. Decimal equality compares numeric
        /// value and ignores scale, which matters for the setter's change test.
        /// </summary>
        private Nullable<decimal> _BlInfHitoryId;
        
        private Nullable<decimal> _BlInfId;
        
        private string _BlInfImco;
        
        private string _BlInfMnfstNum;
        
        private string _BlInfModifiedDate;
        
        private string _BlInfNotify;
        
        private string _BlInfNum;
        
        private string _BlInfOrderNum;
        
        private string _BlInfOrignBlNum;
        
        private string _BlInfOrignPortBl;
        
        private Nullable<double> _BlInfPackages;
        
        private Nullable<double> _BlInfPackagesOriginal;
        
        private string _BlInfPkKindOriginal;
        
        /// <summary>
        /// Nullable&lt;int&gt; fields accept any int or null. Nothing in this class checks a range,
        /// and null and 0 are distinct values.
        /// </summary>
        private Nullable<int> _BlInfPrintingLocked;
        
        private Nullable<int> _BlInfIsDirectDelvery;
        
        private string _BlInfShipper;
        
        private Nullable<int> _BlInfTerminalLocked;
        
        private string _BlInfUn;
        
        private string _BlInfUnloadingDelivery;
        
        private string _BlInfUnloadingDeliveryName;
        
        private string _BlInfVoyageName;
        
        private Nullable<decimal> _ComIdShipName;
        
        private Nullable<decimal> _DecId;
        
        private Nullable<decimal> _FnlDestId;
        
        private Nullable<decimal> _LoginId;
        
        private string _MnfstCarrierNum;
        
        private string _BlInfPC;
        
        private string _BlInfLocation;
        
        private string _BlInfVatNum;
        
        private string _CarrierSubCode;
        
        private Nullable<decimal> _MnfstId;
        
        private Nullable<decimal> _PlaceId;
        
        private Nullable<decimal> _PrtIdLd;
        
        private Nullable<decimal> _PrtIdUnld;
        
        private string _Status;
        
        private Nullable<decimal> _UntIdPkKind;
        
        private string _UserDate;
        
        /// <summary>
        /// This string is independent of the numeric _BlInfPackages. Nothing in the class converts
        /// between them or keeps them in step.
        /// </summary>
        private string _BlInfPackagesTmp;
        
        private string _BlInfNote;
        
        private string _BlInfTradeMark;
        
        private string _BlInfContConsForwarder;
        
        private string _UserTime;
        
        private Nullable<decimal> _YearId;
        
        private Nullable<int> _BlInfPaidFlag;
        
        private Nullable<int> _BlInfOblReceivedFlag;
        
        /// <summary>
        /// The setters below all share one shape. Compare, raise Changing, store, raise Changed,
        /// with the store placed between the two events.
        /// </summary>
        public string Bl_Inf_Agreement_Num
        {
            get
            {
                return this._BlInfAgreementNum;
            }
            set
            {
                // String != compares contents, not references. Assigning an equal string held in a
                // different instance raises nothing, while changing null to an empty string counts
                // as a change.
                if ((this._BlInfAgreementNum != value))
                {
                    // Changing fires before the store, so its handlers still read the old value
                    // through the getter. If a handler throws, the exception leaves the setter
                    // before the field is written and the old value survives.
                    this.SendPropertyChanging();
                    this._BlInfAgreementNum = value;
                    // The literal must equal the property name exactly, because listeners that
                    // filter PropertyChanged by name compare against this string. If a Changed
                    // handler throws, the new value is already stored.
                    this.SendPropertyChanged("Bl_Inf_Agreement_Num");
                }
            }
        }
        
        public Nullable<double> Bl_Inf_Cbm
        {
            get
            {
                return this._BlInfCbm;
            }
            set
            {
                // This is the lifted != on Nullable<double>. null against null is equal, so
                // nothing fires, and null against 0.0 is unequal, so both events fire. NaN is
                // never equal to itself, so assigning NaN over a stored NaN raises both events
                // every time.
                if ((this._BlInfCbm != value))
                {
                    // If a PropertyChanging handler assigns this same property, that inner
                    // assignment runs to completion first. This outer store then overwrites it,
                    // and PropertyChanged is raised once by each setter.
                    this.SendPropertyChanging();
                    this._BlInfCbm = value;
                    this.SendPropertyChanged("Bl_Inf_Cbm");
                }
            }
        }
        
        public Nullable<int> Bl_Inf_Cnt_Total
        {
            get
            {
                return this._BlInfCntTotal;
            }
            set
            {
                // Trace of the lifted int comparison. With null stored, assigning 0 raises both
                // events and stores 0. Assigning 0 again finds the values equal and does nothing.
                if ((this._BlInfCntTotal != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfCntTotal = value;
                    this.SendPropertyChanged("Bl_Inf_Cnt_Total");
                }
            }
        }
        
        public string Bl_Inf_Consignee
        {
            get
            {
                return this._BlInfConsignee;
            }
            set
            {
                if ((this._BlInfConsignee != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfConsignee = value;
                    this.SendPropertyChanged("Bl_Inf_Consignee");
                }
            }
        }
        
        public string Bl_Inf_Contract_Num
        {
            get
            {
                return this._BlInfContractNum;
            }
            set
            {
                if ((this._BlInfContractNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfContractNum = value;
                    this.SendPropertyChanged("Bl_Inf_Contract_Num");
                }
            }
        }
        
        /// <summary>
        /// Bl_Inf_End_Date and Bl_Inf_End_Date_Tmp are separate strings, and setting one never
        /// changes or notifies for the other.
        /// </summary>
        public string Bl_Inf_End_Date
        {
            get
            {
                return this._BlInfEndDate;
            }
            set
            {
                if ((this._BlInfEndDate != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfEndDate = value;
                    this.SendPropertyChanged("Bl_Inf_End_Date");
                }
            }
        }
        
        public string Bl_Inf_End_Date_Tmp
        {
            get
            {
                return this._BlInfEndDateTmp;
            }
            set
            {
                if ((this._BlInfEndDateTmp != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfEndDateTmp = value;
                    this.SendPropertyChanged("Bl_Inf_End_Date_Tmp");
                }
            }
        }
        
        public string Bl_Inf_Fcl_Lcl
        {
            get
            {
                return this._BlInfFclLcl;
            }
            set
            {
                if ((this._BlInfFclLcl != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfFclLcl = value;
                    this.SendPropertyChanged("Bl_Inf_Fcl_Lcl");
                }
            }
        }
        
        public string Bl_Inf_Freight
        {
            get
            {
                return this._BlInfFreight;
            }
            set
            {
                if ((this._BlInfFreight != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfFreight = value;
                    this.SendPropertyChanged("Bl_Inf_Freight");
                }
            }
        }
        
        public string Bl_Inf_Good
        {
            get
            {
                return this._BlInfGood;
            }
            set
            {
                if ((this._BlInfGood != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfGood = value;
                    this.SendPropertyChanged("Bl_Inf_Good");
                }
            }
        }
        
        public Nullable<double> Bl_Inf_Gross_Mass
        {
            get
            {
                return this._BlInfGrossMass;
            }
            set
            {
                // Each setter raises its events only for its own property. No property here is
                // computed from another, so a change never produces notifications for a second
                // name.
                if ((this._BlInfGrossMass != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfGrossMass = value;
                    this.SendPropertyChanged("Bl_Inf_Gross_Mass");
                }
            }
        }
        
        public Nullable<decimal> Bl_Inf_Hitory_Id
        {
            get
            {
                return this._BlInfHitoryId;
            }
            set
            {
                // Decimal scale example. With 12.0m stored, assigning 12m compares equal, so
                // neither event fires and the field keeps 12.0m. Code that formats this value may
                // therefore show the older scale.
                if ((this._BlInfHitoryId != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfHitoryId = value;
                    this.SendPropertyChanged("Bl_Inf_Hitory_Id");
                }
            }
        }
        
        public Nullable<decimal> Bl_Inf_Id
        {
            get
            {
                return this._BlInfId;
            }
            set
            {
                // The events pass this object as sender, so a handler attached to several
                // instances can tell which record changed.
                if ((this._BlInfId != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfId = value;
                    this.SendPropertyChanged("Bl_Inf_Id");
                }
            }
        }
        
        public string Bl_Inf_Imco
        {
            get
            {
                return this._BlInfImco;
            }
            set
            {
                if ((this._BlInfImco != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfImco = value;
                    this.SendPropertyChanged("Bl_Inf_Imco");
                }
            }
        }
        
        public string Bl_Inf_Mnfst_Num
        {
            get
            {
                return this._BlInfMnfstNum;
            }
            set
            {
                if ((this._BlInfMnfstNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfMnfstNum = value;
                    this.SendPropertyChanged("Bl_Inf_Mnfst_Num");
                }
            }
        }
        
        public string Bl_Inf_Modified_Date
        {
            get
            {
                return this._BlInfModifiedDate;
            }
            set
            {
                if ((this._BlInfModifiedDate != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfModifiedDate = value;
                    this.SendPropertyChanged("Bl_Inf_Modified_Date");
                }
            }
        }
        
        public string Bl_Inf_Notify
        {
            get
            {
                return this._BlInfNotify;
            }
            set
            {
                if ((this._BlInfNotify != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfNotify = value;
                    this.SendPropertyChanged("Bl_Inf_Notify");
                }
            }
        }
        
        public string Bl_Inf_Num
        {
            get
            {
                return this._BlInfNum;
            }
            set
            {
                if ((this._BlInfNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfNum = value;
                    this.SendPropertyChanged("Bl_Inf_Num");
                }
            }
        }
        
        public string Bl_Inf_Order_Num
        {
            get
            {
                return this._BlInfOrderNum;
            }
            set
            {
                if ((this._BlInfOrderNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfOrderNum = value;
                    this.SendPropertyChanged("Bl_Inf_Order_Num");
                }
            }
        }
        
        public string Bl_Inf_Orign_Bl_Num
        {
            get
            {
                return this._BlInfOrignBlNum;
            }
            set
            {
                if ((this._BlInfOrignBlNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfOrignBlNum = value;
                    this.SendPropertyChanged("Bl_Inf_Orign_Bl_Num");
                }
            }
        }
        
        public string Bl_Inf_Orign_Port_Bl
        {
            get
            {
                return this._BlInfOrignPortBl;
            }
            set
            {
                if ((this._BlInfOrignPortBl != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfOrignPortBl = value;
                    this.SendPropertyChanged("Bl_Inf_Orign_Port_Bl");
                }
            }
        }
        
        /// <summary>
        /// Bl_Inf_Packages and Bl_Inf_Packages_Original are stored independently. Setting one
        /// leaves the other and its notifications untouched.
        /// </summary>
        public Nullable<double> Bl_Inf_Packages
        {
            get
            {
                return this._BlInfPackages;
            }
            set
            {
                if ((this._BlInfPackages != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPackages = value;
                    this.SendPropertyChanged("Bl_Inf_Packages");
                }
            }
        }
        
        public Nullable<double> Bl_Inf_Packages_Original
        {
            get
            {
                return this._BlInfPackagesOriginal;
            }
            set
            {
                if ((this._BlInfPackagesOriginal != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPackagesOriginal = value;
                    this.SendPropertyChanged("Bl_Inf_Packages_Original");
                }
            }
        }
        
        /// <summary>
        /// The name literal matches the property spelling Bl_Inf_Pk_Kind_Original, which listeners
        /// must use as written.
        /// </summary>
        public string Bl_Inf_Pk_Kind_Original
        {
            get
            {
                return this._BlInfPkKindOriginal;
            }
            set
            {
                if ((this._BlInfPkKindOriginal != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPkKindOriginal = value;
                    this.SendPropertyChanged("Bl_Inf_Pk_Kind_Original");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class reads this value, so it blocks no other setter. Any lock it
        /// represents has to be enforced by the code that uses the object.
        /// </summary>
        public Nullable<int> Bl_Inf_Printing_Locked
        {
            get
            {
                return this._BlInfPrintingLocked;
            }
            set
            {
                if ((this._BlInfPrintingLocked != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPrintingLocked = value;
                    this.SendPropertyChanged("Bl_Inf_Printing_Locked");
                }
            }
        }
        
        /// <summary>
        /// The event name is spelled Bl_Inf_Is_Direct_Delvery, exactly as the property is, and
        /// listeners filtering by name must use that spelling.
        /// </summary>
        public Nullable<int> Bl_Inf_Is_Direct_Delvery
        {
            get
            {
                return this._BlInfIsDirectDelvery;
            }
            set
            {
                if ((this._BlInfIsDirectDelvery != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfIsDirectDelvery = value;
                    this.SendPropertyChanged("Bl_Inf_Is_Direct_Delvery");
                }
            }
        }
        
        public string Bl_Inf_Shipper
        {
            get
            {
                return this._BlInfShipper;
            }
            set
            {
                if ((this._BlInfShipper != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfShipper = value;
                    this.SendPropertyChanged("Bl_Inf_Shipper");
                }
            }
        }
        
        /// <summary>
        /// Like Bl_Inf_Printing_Locked, this value is only stored and announced here. No property
        /// in this class checks it.
        /// </summary>
        public Nullable<int> Bl_Inf_Terminal_Locked
        {
            get
            {
                return this._BlInfTerminalLocked;
            }
            set
            {
                if ((this._BlInfTerminalLocked != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfTerminalLocked = value;
                    this.SendPropertyChanged("Bl_Inf_Terminal_Locked");
                }
            }
        }
        
        public string Bl_Inf_Un
        {
            get
            {
                return this._BlInfUn;
            }
            set
            {
                if ((this._BlInfUn != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfUn = value;
                    this.SendPropertyChanged("Bl_Inf_Un");
                }
            }
        }
        
        public string Bl_Inf_Unloading_Delivery
        {
            get
            {
                return this._BlInfUnloadingDelivery;
            }
            set
            {
                if ((this._BlInfUnloadingDelivery != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfUnloadingDelivery = value;
                    this.SendPropertyChanged("Bl_Inf_Unloading_Delivery");
                }
            }
        }
        
        public string Bl_Inf_Unloading_Delivery_Name
        {
            get
            {
                return this._BlInfUnloadingDeliveryName;
            }
            set
            {
                if ((this._BlInfUnloadingDeliveryName != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfUnloadingDeliveryName = value;
                    this.SendPropertyChanged("Bl_Inf_Unloading_Delivery_Name");
                }
            }
        }
        
        public string Bl_Inf_Voyage_Name
        {
            get
            {
                return this._BlInfVoyageName;
            }
            set
            {
                if ((this._BlInfVoyageName != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfVoyageName = value;
                    this.SendPropertyChanged("Bl_Inf_Voyage_Name");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;decimal&gt; with no range check. Negative, zero and fractional values are
        /// all stored as given.
        /// </summary>
        public Nullable<decimal> Com_Id_Ship_Name
        {
            get
            {
                return this._ComIdShipName;
            }
            set
            {
                if ((this._ComIdShipName != value))
                {
                    this.SendPropertyChanging();
                    this._ComIdShipName = value;
                    this.SendPropertyChanged("Com_Id_Ship_Name");
                }
            }
        }
        
        public Nullable<decimal> Dec_Id
        {
            get
            {
                return this._DecId;
            }
            set
            {
                if ((this._DecId != value))
                {
                    this.SendPropertyChanging();
                    this._DecId = value;
                    this.SendPropertyChanged("Dec_Id");
                }
            }
        }
        
        public Nullable<decimal> Fnl_Dest_Id
        {
            get
            {
                return this._FnlDestId;
            }
            set
            {
                if ((this._FnlDestId != value))
                {
                    this.SendPropertyChanging();
                    this._FnlDestId = value;
                    this.SendPropertyChanged("Fnl_Dest_Id");
                }
            }
        }
        
        public Nullable<decimal> Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if ((this._LoginId != value))
                {
                    this.SendPropertyChanging();
                    this._LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
            }
        }
        
        public string Mnfst_Carrier_Num
        {
            get
            {
                return this._MnfstCarrierNum;
            }
            set
            {
                if ((this._MnfstCarrierNum != value))
                {
                    this.SendPropertyChanging();
                    this._MnfstCarrierNum = value;
                    this.SendPropertyChanged("Mnfst_Carrier_Num");
                }
            }
        }
        
        public string Bl_Inf_P_C
        {
            get
            {
                return this._BlInfPC;
            }
            set
            {
                if ((this._BlInfPC != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPC = value;
                    this.SendPropertyChanged("Bl_Inf_P_C");
                }
            }
        }
        
        public string Bl_Inf_Location
        {
            get
            {
                return this._BlInfLocation;
            }
            set
            {
                if ((this._BlInfLocation != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfLocation = value;
                    this.SendPropertyChanged("Bl_Inf_Location");
                }
            }
        }
        
        public string Bl_Inf_Vat_Num
        {
            get
            {
                return this._BlInfVatNum;
            }
            set
            {
                if ((this._BlInfVatNum != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfVatNum = value;
                    this.SendPropertyChanged("Bl_Inf_Vat_Num");
                }
            }
        }
        
        public string Carrier_Sub_Code
        {
            get
            {
                return this._CarrierSubCode;
            }
            set
            {
                if ((this._CarrierSubCode != value))
                {
                    this.SendPropertyChanging();
                    this._CarrierSubCode = value;
                    this.SendPropertyChanged("Carrier_Sub_Code");
                }
            }
        }
        
        public Nullable<decimal> Mnfst_Id
        {
            get
            {
                return this._MnfstId;
            }
            set
            {
                if ((this._MnfstId != value))
                {
                    this.SendPropertyChanging();
                    this._MnfstId = value;
                    this.SendPropertyChanged("Mnfst_Id");
                }
            }
        }
        
        public Nullable<decimal> Place_Id
        {
            get
            {
                return this._PlaceId;
            }
            set
            {
                if ((this._PlaceId != value))
                {
                    this.SendPropertyChanging();
                    this._PlaceId = value;
                    this.SendPropertyChanged("Place_Id");
                }
            }
        }
        
        /// <summary>
        /// Prt_Id_Ld and Prt_Id_Unld are separate fields, and the class places no constraint
        /// between them.
        /// </summary>
        public Nullable<decimal> Prt_Id_Ld
        {
            get
            {
                return this._PrtIdLd;
            }
            set
            {
                if ((this._PrtIdLd != value))
                {
                    this.SendPropertyChanging();
                    this._PrtIdLd = value;
                    this.SendPropertyChanged("Prt_Id_Ld");
                }
            }
        }
        
        public Nullable<decimal> Prt_Id_Unld
        {
            get
            {
                return this._PrtIdUnld;
            }
            set
            {
                if ((this._PrtIdUnld != value))
                {
                    this.SendPropertyChanging();
                    this._PrtIdUnld = value;
                    this.SendPropertyChanged("Prt_Id_Unld");
                }
            }
        }
        
        /// <summary>
        /// Status accepts any string, including null and empty. The only test is whether it differs
        /// from the stored text.
        /// </summary>
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
        
        public Nullable<decimal> Unt_Id_Pk_Kind
        {
            get
            {
                return this._UntIdPkKind;
            }
            set
            {
                if ((this._UntIdPkKind != value))
                {
                    this.SendPropertyChanging();
                    this._UntIdPkKind = value;
                    this.SendPropertyChanged("Unt_Id_Pk_Kind");
                }
            }
        }
        
        /// <summary>
        /// User_Date and User_Time are held as two unrelated strings. Nothing here combines or
        /// validates them.
        /// </summary>
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                if ((this._UserDate != value))
                {
                    this.SendPropertyChanging();
                    this._UserDate = value;
                    this.SendPropertyChanged("User_Date");
                }
            }
        }
        
        public string Bl_Inf_Note
        {
            get
            {
                return this._BlInfNote;
            }
            set
            {
                if ((this._BlInfNote != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfNote = value;
                    this.SendPropertyChanged("Bl_Inf_Note");
                }
            }
        }
        
        public string Bl_Inf_Trade_Mark
        {
            get
            {
                return this._BlInfTradeMark;
            }
            set
            {
                if ((this._BlInfTradeMark != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfTradeMark = value;
                    this.SendPropertyChanged("Bl_Inf_Trade_Mark");
                }
            }
        }
        
        public string Bl_Inf_Cont_Cons_Forwarder
        {
            get
            {
                return this._BlInfContConsForwarder;
            }
            set
            {
                if ((this._BlInfContConsForwarder != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfContConsForwarder = value;
                    this.SendPropertyChanged("Bl_Inf_Cont_Cons_Forwarder");
                }
            }
        }
        
        /// <summary>
        /// This string sits beside the numeric Bl_Inf_Packages, and assigning one never updates the
        /// other.
        /// </summary>
        public string Bl_Inf_Packages_Tmp
        {
            get
            {
                return this._BlInfPackagesTmp;
            }
            set
            {
                if ((this._BlInfPackagesTmp != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPackagesTmp = value;
                    this.SendPropertyChanged("Bl_Inf_Packages_Tmp");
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
                if ((this._UserTime != value))
                {
                    this.SendPropertyChanging();
                    this._UserTime = value;
                    this.SendPropertyChanged("User_Time");
                }
            }
        }
        
        /// <summary>
        /// Year_Id follows the same decimal rule as the other Id fields, so values that differ only
        /// in scale are treated as unchanged.
        /// </summary>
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
        
        /// <summary>
        /// Bl_Inf_Paid_Flag and Bl_Inf_Obl_Received_Flag take any int or null with no range check.
        /// Assigning 2 or -1 is stored and announced like any other change.
        /// </summary>
        public Nullable<int> Bl_Inf_Paid_Flag
        {
            get
            {
                return this._BlInfPaidFlag;
            }
            set
            {
                if ((this._BlInfPaidFlag != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfPaidFlag = value;
                    this.SendPropertyChanged("Bl_Inf_Paid_Flag");
                }
            }
        }
        
        public Nullable<int> Bl_Inf_Obl_Received_Flag
        {
            get
            {
                return this._BlInfOblReceivedFlag;
            }
            set
            {
                if ((this._BlInfOblReceivedFlag != value))
                {
                    this.SendPropertyChanging();
                    this._BlInfOblReceivedFlag = value;
                    this.SendPropertyChanged("Bl_Inf_Obl_Received_Flag");
                }
            }
        }
        
        /// <summary>
        /// The class list names only INotifyPropertyChanged, so code that discovers listeners
        /// through the INotifyPropertyChanging interface will not see this event. Only direct
        /// subscribers receive it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// This event fulfils the INotifyPropertyChanged contract, and its arguments carry the name
        /// passed by each setter.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Setters call this before storing. Because it is virtual, an override that skips the base
        /// call silences PropertyChanging for every property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no handler attached, the method returns without raising anything, so an
            // unobserved object pays only for the null test.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        
        /// <summary>
        /// Setters call this after storing the new value. It builds a fresh argument object per
        /// call, unlike the shared one used for Changing.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // The event field is read here and again for the call. Without subscribers no argument
            // object is allocated.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
