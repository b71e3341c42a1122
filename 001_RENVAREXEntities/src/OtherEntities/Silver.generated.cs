/*
 * Eight flat property-holder classes, all derived from BaseNotifyPropertyChanged, carrying payment
 * rows, client, driver, truck and store records with their related account fields. None of them
 * has methods or logic, so there is no call order to respect and no value is derived from another.
 * In seven of the classes every setter passes the backing field by reference, the new value and
 * the property's name as a string to the inherited SetProperty. Client_Acc is the exception: its
 * setters assign fields directly. Two classes start with an empty ObservableCollection: Client_Acc
 * holds GenClientD items and GenDrivers_GenTrucks holds DriversPayment_Vchr rows.
 */
namespace RENVAREX.Entities.OtherEntities {
    using System;
    using System.Collections.ObjectModel;
    using RENVAREX;
    using RENVAREX.BaseClasses;
    using Newtonsoft.Json;

    /// <summary>
    /// Holds one payment row, keyed by Clr_Id and Clr_Pay_Id, next to the Vchr_Id and Vchr_Num it
    /// carries. Nothing here checks or computes anything. Whoever fills the object must keep the
    /// Clr fields and the Vchr fields consistent, because assigning one never changes another.
    /// </summary>
    public class ClearancesPayment_Vchr : BaseNotifyPropertyChanged {
        
        /// <summary>
        /// Nullable, so a new instance returns null for this id rather than 0. Readers should test
        /// HasValue before reading .Value, which throws InvalidOperationException when no value was
        /// ever set.
        /// </summary>
        private System.Nullable<decimal> _ClrId;
        public System.Nullable<decimal> Clr_Id {
            get {
                return _ClrId;
            }
            set {
                // The literal "Clr_Id" must stay identical to the property name. If the property
                // is renamed and the string is not, SetProperty receives a name that matches no
                // member. The same rule holds for every SetProperty call in this file.
                this.SetProperty(ref _ClrId, value, "Clr_Id", null);
            }
        }          
        
        private System.Nullable<decimal> _ClrPayId;
        public System.Nullable<decimal> Clr_Pay_Id {
            get {
                return _ClrPayId;
            }
            set {
                this.SetProperty(ref _ClrPayId, value, "Clr_Pay_Id", null);
            }
        }          
        
        /// <summary>
        /// Clr_Pay_Num is a string, not a number, so a value such as "007" keeps its leading zeros.
        /// Comparing two of these values orders them by character, not by numeric size.
        /// </summary>
        private string _ClrPayNum;
        public string Clr_Pay_Num {
            get {
                return _ClrPayNum;
            }
            set {
                this.SetProperty(ref _ClrPayNum, value, "Clr_Pay_Num", null);
            }
        }          
        
        /// <summary>
        /// The from and to dates are plain strings, so nothing parses them, checks their format or
        /// checks their order. A to-date earlier than the from-date, an empty string or null is
        /// stored exactly as given.
        /// </summary>
        private string _ClrPayFromDate;
        public string Clr_Pay_From_Date {
            get {
                return _ClrPayFromDate;
            }
            set {
                this.SetProperty(ref _ClrPayFromDate, value, "Clr_Pay_From_Date", null);
            }
        }          
        
        private string _ClrPayToDate;
        public string Clr_Pay_To_Date {
            get {
                return _ClrPayToDate;
            }
            set {
                this.SetProperty(ref _ClrPayToDate, value, "Clr_Pay_To_Date", null);
            }
        }          
        
        /// <summary>
        /// The payment is a double while the ids are decimal. Because double holds binary
        /// fractions, an amount such as 0.1 is not stored exactly, and summing many payments can
        /// drift slightly from the same sum done in decimal.
        /// </summary>
        private System.Nullable<double> _ClrPayPayment;
        public System.Nullable<double> Clr_Pay_Payment {
            get {
                return _ClrPayPayment;
            }
            set {
                this.SetProperty(ref _ClrPayPayment, value, "Clr_Pay_Payment", null);
            }
        }          

        /// <summary>
        /// Vchr_Id and Vchr_Num sit beside the Clr payment fields in one flat object.
        /// DriversPayment_Vchr and TrucksPayment_Vchr declare the same pair the same way.
        /// </summary>
        private System.Nullable<decimal> _VchrId;
        public System.Nullable<decimal> Vchr_Id {
            get {
                return _VchrId;
            }
            set {
                this.SetProperty(ref _VchrId, value, "Vchr_Id", null);
            }
        }          
        
        private string _VchrNum;
        public string Vchr_Num {
            get {
                return _VchrNum;
            }
            set {
                this.SetProperty(ref _VchrNum, value, "Vchr_Num", null);
            }
        }

    }

    /// <summary>
    /// Unlike every other class in this file, these setters store straight into the backing field
    /// and never call SetProperty. Whatever SetProperty does for the other classes therefore does
    /// not happen when a Client_Acc property changes, even though the class still derives from
    /// BaseNotifyPropertyChanged. Copying a setter between this class and another one changes that
    /// behaviour for the copied member.
    /// </summary>
    public class Client_Acc : BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> _ClnId;
        public System.Nullable<decimal> Cln_Id {
            get {
                return _ClnId;
            }
            set {
                // This is a single plain store with no comparison. Assigning the value Cln_Id
                // already holds does the same work as assigning a new one.
                _ClnId = value;
            }
        }          
        
        /// <summary>
        /// Cln_Num is int? while Cln_Id is decimal?, so the two cannot be swapped freely. A number
        /// above int.MaxValue (2147483647) fits in Cln_Id but not in Cln_Num.
        /// </summary>
        private System.Nullable<int> _ClnNum;
        public System.Nullable<int> Cln_Num {
            get {
                return _ClnNum;
            }
            set {
                _ClnNum = value;
            }
        }          
        
        /// <summary>
        /// The _A and _E name fields are independent strings. Setting Cln_Name_A leaves Cln_Name_E
        /// untouched, and either can be null while the other is filled.
        /// </summary>
        private string _ClnNameA;
        public string Cln_Name_A {
            get {
                return _ClnNameA;
            }
            set {
                _ClnNameA = value;
            }
        }          
        
        private string _ClnNameE;
        public string Cln_Name_E {
            get {
                return _ClnNameE;
            }
            set {
                _ClnNameE = value;
            }
        }          
        
        /// <summary>
        /// Cln_Phone1 through Cln_Phone6 and Cln_Fax are separate slots. None is required, and
        /// nothing checks order or duplicates, so the same number can be stored in several of them.
        /// </summary>
        private string _ClnPhone1;
        public string Cln_Phone1 {
            get {
                return _ClnPhone1;
            }
            set {
                _ClnPhone1 = value;
            }
        }          
        
        private string _ClnPhone2;
        public string Cln_Phone2 {
            get {
                return _ClnPhone2;
            }
            set {
                _ClnPhone2 = value;
            }
        }          
        
        private string _ClnAddresse;
        public string Cln_Addresse {
            get {
                return _ClnAddresse;
            }
            set {
                _ClnAddresse = value;
            }
        }          
        
        /// <summary>
        /// Enabled_Flag is an int? rather than a bool, so it can hold null or any integer. Code
        /// that tests it has to decide for itself how to treat null and values it does not expect.
        /// </summary>
        private System.Nullable<int> _EnabledFlag;
        public System.Nullable<int> Enabled_Flag {
            get {
                return _EnabledFlag;
            }
            set {
                _EnabledFlag = value;
            }
        }          
        
        /// <summary>
        /// Creation_Date and Last_Modified_Date are strings, so comparing them orders by character.
        /// In ordinal order "10" comes before "9", so these sort by date only if every stored value
        /// uses the same fixed-width layout.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date {
            get {
                return _CreationDate;
            }
            set {
                _CreationDate = value;
            }
        }          
        
        private string _LastModifiedDate;
        public string Last_Modified_Date {
            get {
                return _LastModifiedDate;
            }
            set {
                _LastModifiedDate = value;
            }
        }          
        
        private string _ClnPhone3;
        public string Cln_Phone3 {
            get {
                return _ClnPhone3;
            }
            set {
                _ClnPhone3 = value;
            }
        }          
        
        private string _ClnFax;
        public string Cln_Fax {
            get {
                return _ClnFax;
            }
            set {
                _ClnFax = value;
            }
        }          
        
        /// <summary>
        /// Cln_Mail and Cln_Email are separate fields with no link between them. Setting one leaves
        /// the other as it was.
        /// </summary>
        private string _ClnMail;
        public string Cln_Mail {
            get {
                return _ClnMail;
            }
            set {
                _ClnMail = value;
            }
        }          
        
        private string _ClnEmail;
        public string Cln_Email {
            get {
                return _ClnEmail;
            }
            set {
                _ClnEmail = value;
            }
        }          
        
        /// <summary>
        /// The national and tax numbers are stored as strings with no length or digit checks.
        /// Leading zeros survive, and any text is accepted.
        /// </summary>
        private string _ClnNationalNumber;
        public string Cln_National_Number {
            get {
                return _ClnNationalNumber;
            }
            set {
                _ClnNationalNumber = value;
            }
        }          
        
        private string _ClnTaxNumber;
        public string Cln_Tax_Number {
            get {
                return _ClnTaxNumber;
            }
            set {
                _ClnTaxNumber = value;
            }
        }          
        
        private System.Nullable<decimal> _ClnTypeId;
        public System.Nullable<decimal> Cln_Type_Id {
            get {
                return _ClnTypeId;
            }
            set {
                _ClnTypeId = value;
            }
        }          
        
        private string _ClnPhone4;
        public string Cln_Phone4 {
            get {
                return _ClnPhone4;
            }
            set {
                _ClnPhone4 = value;
            }
        }          
        
        private string _ClnPhone5;
        public string Cln_Phone5 {
            get {
                return _ClnPhone5;
            }
            set {
                _ClnPhone5 = value;
            }
        }          
        
        private string _ClnPhone6;
        public string Cln_Phone6 {
            get {
                return _ClnPhone6;
            }
            set {
                _ClnPhone6 = value;
            }
        }          
        
        private string _ClnLicenseNum;
        public string Cln_License_Num {
            get {
                return _ClnLicenseNum;
            }
            set {
                _ClnLicenseNum = value;
            }
        }          
        
        /// <summary>
        /// Like the other dates, this expiry date is an unparsed string. Comparing it with the
        /// current date requires parsing it first, and parsing fails on empty or badly formatted
        /// values.
        /// </summary>
        private string _ClnExpiryIcnDate;
        public string Cln_Expiry_Icn_Date {
            get {
                return _ClnExpiryIcnDate;
            }
            set {
                _ClnExpiryIcnDate = value;
            }
        }          
        
        private System.Nullable<decimal> _CountryId;
        public System.Nullable<decimal> Country_Id {
            get {
                return _CountryId;
            }
            set {
                _CountryId = value;
            }
        }          
        
        private System.Nullable<decimal> _ComIdLicense;
        public System.Nullable<decimal> Com_Id_License {
            get {
                return _ComIdLicense;
            }
            set {
                _ComIdLicense = value;
            }
        }          
        
        /// <summary>
        /// The collection is created when the object is constructed, so a new instance returns an
        /// empty collection rather than null. The setter accepts any value, including null, and
        /// callers that then call Add without checking get a NullReferenceException. Adding to or
        /// removing from the existing collection changes it in place and never passes through this
        /// setter.
        /// </summary>
        private ObservableCollection<RENVAREX.Entities.Reference.GenClientD> _ObsGenClientD = new ObservableCollection<RENVAREX.Entities.Reference.GenClientD>();
        public ObservableCollection<RENVAREX.Entities.Reference.GenClientD> ObsGenClientD {
            get {
                return _ObsGenClientD;
            }
            set {
                _ObsGenClientD = value;
            }
        }          
        
        /// <summary>
        /// Acc_Id, Acc_Num, Acc_Name_A and Acc_Name_E sit flat on the client object. Nothing in
        /// this class ties them to Cln_Id, so changing the client fields leaves these values
        /// unchanged.
        /// </summary>
        private System.Nullable<decimal> _AccId;
        public System.Nullable<decimal> Acc_Id {
            get {
                return _AccId;
            }
            set {
                _AccId = value;
            }
        }          
        
        private string _AccNum;
        public string Acc_Num {
            get {
                return _AccNum;
            }
            set {
                _AccNum = value;
            }
        }          
        
        private string _AccNameA;
        public string Acc_Name_A {
            get {
                return _AccNameA;
            }
            set {
                _AccNameA = value;
            }
        }          
        
        private string _AccNameE;
        public string Acc_Name_E {
            get {
                return _AccNameE;
            }
            set {
                _AccNameE = value;
            }
        }

    }

    /// <summary>
    /// Pairs one DecCompanySalesMan value with a Dec_Black_List integer. Both go through
    /// SetProperty, and this class adds no fields beyond these two.
    /// </summary>
    public class DecCompany_DecCompanySalesMan : BaseNotifyPropertyChanged {
        
        private RENVAREX.Entities.Reference.DecCompanySalesMan _DecCompanySalesMan;
        public RENVAREX.Entities.Reference.DecCompanySalesMan DecCompanySalesMan {
            get {
                return _DecCompanySalesMan;
            }
            set {
                // The DecCompanySalesMan value passed in is handed to SetProperty as given. This
                // class performs no null check, so null can be stored and later read back.
                this.SetProperty(ref _DecCompanySalesMan, value, "DecCompanySalesMan", null);
            }
        }          
        
        /// <summary>
        /// Dec_Black_List is int?, so null, 0, 1 and any other integer can be stored. Nothing here
        /// maps it to a yes-or-no meaning.
        /// </summary>
        private System.Nullable<int> _DecBlackList;
        public System.Nullable<int> Dec_Black_List {
            get {
                return _DecBlackList;
            }
            set {
                this.SetProperty(ref _DecBlackList, value, "Dec_Black_List", null);
            }
        }

    }

    /// <summary>
    /// Same layout as ClearancesPayment_Vchr, with Driver_Id in place of Clr_Id and Drv_ in place
    /// of Clr_Pay_. GenDrivers_GenTrucks holds a collection of these. Nothing copies that owner's
    /// Driver_Id into each row, so the caller must set each row's Driver_Id itself.
    /// </summary>
    public class DriversPayment_Vchr : BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> _DriverId;
        public System.Nullable<decimal> Driver_Id {
            get {
                return _DriverId;
            }
            set {
                this.SetProperty(ref _DriverId, value, "Driver_Id", null);
            }
        }          
        
        private System.Nullable<decimal> _DrvPayId;
        public System.Nullable<decimal> Drv_Pay_Id {
            get {
                return _DrvPayId;
            }
            set {
                this.SetProperty(ref _DrvPayId, value, "Drv_Pay_Id", null);
            }
        }          
        
        private string _DrvPayNum;
        public string Drv_Pay_Num {
            get {
                return _DrvPayNum;
            }
            set {
                this.SetProperty(ref _DrvPayNum, value, "Drv_Pay_Num", null);
            }
        }          
        
        /// <summary>
        /// Drv_Pay_From_Date and Drv_Pay_To_Date are unparsed strings. A range whose end comes
        /// before its start is stored without complaint.
        /// </summary>
        private string _DrvPayFromDate;
        public string Drv_Pay_From_Date {
            get {
                return _DrvPayFromDate;
            }
            set {
                this.SetProperty(ref _DrvPayFromDate, value, "Drv_Pay_From_Date", null);
            }
        }          
        
        private string _DrvPayToDate;
        public string Drv_Pay_To_Date {
            get {
                return _DrvPayToDate;
            }
            set {
                this.SetProperty(ref _DrvPayToDate, value, "Drv_Pay_To_Date", null);
            }
        }          
        
        /// <summary>
        /// A double, like the other payment amounts in this file. Fractions such as 0.1 are
        /// approximate, and totals should be rounded before they are compared for equality.
        /// </summary>
        private System.Nullable<double> _DrvPayPayment;
        public System.Nullable<double> Drv_Pay_Payment {
            get {
                return _DrvPayPayment;
            }
            set {
                this.SetProperty(ref _DrvPayPayment, value, "Drv_Pay_Payment", null);
            }
        }          

        private System.Nullable<decimal> _VchrId;
        public System.Nullable<decimal> Vchr_Id {
            get {
                return _VchrId;
            }
            set {
                this.SetProperty(ref _VchrId, value, "Vchr_Id", null);
            }
        }          
        
        private string _VchrNum;
        public string Vchr_Num {
            get {
                return _VchrNum;
            }
            set {
                this.SetProperty(ref _VchrNum, value, "Vchr_Num", null);
            }
        }

    }

    /// <summary>
    /// Puts a driver's fields, one Trck_Id/Trck_Num pair, a nested list of driver payment rows and
    /// the Acc fields into one object. Every setter here, including the one that replaces the
    /// collection, goes through SetProperty.
    /// </summary>
    public class GenDrivers_GenTrucks : BaseNotifyPropertyChanged {
        
        /// <summary>
        /// Country_Id and Com_Id_License are nullable decimals that also appear on Client_Acc. The
        /// two classes hold them separately and share no storage.
        /// </summary>
        private System.Nullable<decimal> _CountryId;
        public System.Nullable<decimal> Country_Id {
            get {
                return _CountryId;
            }
            set {
                this.SetProperty(ref _CountryId, value, "Country_Id", null);
            }
        }          
        
        private System.Nullable<decimal> _DriverId;
        public System.Nullable<decimal> Driver_Id {
            get {
                return _DriverId;
            }
            set {
                this.SetProperty(ref _DriverId, value, "Driver_Id", null);
            }
        }          
        
        private System.Nullable<decimal> _ComIdLicense;
        public System.Nullable<decimal> Com_Id_License {
            get {
                return _ComIdLicense;
            }
            set {
                this.SetProperty(ref _ComIdLicense, value, "Com_Id_License", null);
            }
        }          
        
        private string _DriverLicenseNum;
        public string Driver_License_Num {
            get {
                return _DriverLicenseNum;
            }
            set {
                this.SetProperty(ref _DriverLicenseNum, value, "Driver_License_Num", null);
            }
        }          
        
        private string _DriverNameA;
        public string Driver_Name_A {
            get {
                return _DriverNameA;
            }
            set {
                this.SetProperty(ref _DriverNameA, value, "Driver_Name_A", null);
            }
        }          
        
        private string _DriverNameE;
        public string Driver_Name_E {
            get {
                return _DriverNameE;
            }
            set {
                this.SetProperty(ref _DriverNameE, value, "Driver_Name_E", null);
            }
        }          
        
        private string _DriverNtNum;
        public string Driver_Nt_Num {
            get {
                return _DriverNtNum;
            }
            set {
                this.SetProperty(ref _DriverNtNum, value, "Driver_Nt_Num", null);
            }
        }          
        
        /// <summary>
        /// Driver_Num is int? while Driver_Id is decimal?. Code that copies one into the other
        /// needs an explicit conversion, and a cast from decimal to int throws OverflowException
        /// when the value is outside int's range.
        /// </summary>
        private System.Nullable<int> _DriverNum;
        public System.Nullable<int> Driver_Num {
            get {
                return _DriverNum;
            }
            set {
                this.SetProperty(ref _DriverNum, value, "Driver_Num", null);
            }
        }          
        
        /// <summary>
        /// The first phone member is named Driver_Phon1 and the second Driver_Phone2. Any code that
        /// refers to them by string must use each spelling exactly as it stands.
        /// </summary>
        private string _DriverPhon1;
        public string Driver_Phon1 {
            get {
                return _DriverPhon1;
            }
            set {
                this.SetProperty(ref _DriverPhon1, value, "Driver_Phon1", null);
            }
        }          
        
        private string _DriverPhone2;
        public string Driver_Phone2 {
            get {
                return _DriverPhone2;
            }
            set {
                this.SetProperty(ref _DriverPhone2, value, "Driver_Phone2", null);
            }
        }          
        
        private string _DriverExpiryIcnDate;
        public string Driver_Expiry_Icn_Date {
            get {
                return _DriverExpiryIcnDate;
            }
            set {
                this.SetProperty(ref _DriverExpiryIcnDate, value, "Driver_Expiry_Icn_Date", null);
            }
        }          

        /// <summary>
        /// Trck_Id and Trck_Num here hold the same kind of values as the fields on GenTrucks_Acc,
        /// but nothing keeps the two objects in step. Changing one does not update the other.
        /// </summary>
        private System.Nullable<decimal> _TrckId;
        public System.Nullable<decimal> Trck_Id {
            get {
                return _TrckId;
            }
            set {
                this.SetProperty(ref _TrckId, value, "Trck_Id", null);
            }
        }          
        
        private string _TrckNum;
        public string Trck_Num {
            get {
                return _TrckNum;
            }
            set {
                this.SetProperty(ref _TrckNum, value, "Trck_Num", null);
            }
        }          
        
        /// <summary>
        /// Starts as an empty collection. Replacing the whole collection goes through SetProperty
        /// with the name "ObsDriversPayment_Vchr". Adding or removing rows on the existing
        /// collection never touches the setter; for those changes ObservableCollection raises its
        /// own CollectionChanged event.
        /// </summary>
        private ObservableCollection<DriversPayment_Vchr> _ObsDriversPayment_Vchr = new ObservableCollection<DriversPayment_Vchr>();
        public ObservableCollection<DriversPayment_Vchr> ObsDriversPayment_Vchr {
            get {
                return _ObsDriversPayment_Vchr;
            }
            set {
                this.SetProperty(ref _ObsDriversPayment_Vchr, value, "ObsDriversPayment_Vchr", null);
            }
        }          
        
        /// <summary>
        /// Same four account fields as on Client_Acc and GenTrucks_Acc, set independently of the
        /// driver fields above.
        /// </summary>
        private System.Nullable<decimal> _AccId;
        public System.Nullable<decimal> Acc_Id {
            get {
                return _AccId;
            }
            set {
                this.SetProperty(ref _AccId, value, "Acc_Id", null);
            }
        }          
        
        private string _AccNum;
        public string Acc_Num {
            get {
                return _AccNum;
            }
            set {
                this.SetProperty(ref _AccNum, value, "Acc_Num", null);
            }
        }          
        
        private string _AccNameA;
        public string Acc_Name_A {
            get {
                return _AccNameA;
            }
            set {
                this.SetProperty(ref _AccNameA, value, "Acc_Name_A", null);
            }
        }          
        
        private string _AccNameE;
        public string Acc_Name_E {
            get {
                return _AccNameE;
            }
            set {
                this.SetProperty(ref _AccNameE, value, "Acc_Name_E", null);
            }
        }

    }

    /// <summary>
    /// Holds one truck's size and weight figures, status flags, dates, owner details and the Acc
    /// fields in one flat object, and every setter calls SetProperty. No value is derived from
    /// another: a total or a remaining load has to be computed by the caller.
    /// </summary>
    public class GenTrucks_Acc : BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> _TrckId;
        public System.Nullable<decimal> Trck_Id {
            get {
                return _TrckId;
            }
            set {
                this.SetProperty(ref _TrckId, value, "Trck_Id", null);
            }
        }          
        
        private string _TrckNum;
        public string Trck_Num {
            get {
                return _TrckNum;
            }
            set {
                this.SetProperty(ref _TrckNum, value, "Trck_Num", null);
            }
        }          
        
        private System.Nullable<decimal> _ComIdTruckType;
        public System.Nullable<decimal> Com_Id_Truck_Type {
            get {
                return _ComIdTruckType;
            }
            set {
                this.SetProperty(ref _ComIdTruckType, value, "Com_Id_Truck_Type", null);
            }
        }          
        
        /// <summary>
        /// Trck_Length, Trck_Width and Trck_Weight are decimal?, while Trck_Size, Trck_Hight,
        /// Trck_Upright_Weight and Trck_Trck_Weight are double?. C# has no implicit conversion
        /// between decimal and double, so an expression such as Trck_Length * Trck_Size does not
        /// compile without an explicit cast on one side.
        /// </summary>
        private System.Nullable<decimal> _TrckLength;
        public System.Nullable<decimal> Trck_Length {
            get {
                return _TrckLength;
            }
            set {
                this.SetProperty(ref _TrckLength, value, "Trck_Length", null);
            }
        }          
        
        private System.Nullable<decimal> _TrckWidth;
        public System.Nullable<decimal> Trck_Width {
            get {
                return _TrckWidth;
            }
            set {
                this.SetProperty(ref _TrckWidth, value, "Trck_Width", null);
            }
        }          
        
        private System.Nullable<decimal> _TrckWeight;
        public System.Nullable<decimal> Trck_Weight {
            get {
                return _TrckWeight;
            }
            set {
                this.SetProperty(ref _TrckWeight, value, "Trck_Weight", null);
            }
        }          
        
        /// <summary>
        /// Trck_Stop_Flag is int?, so any integer or null is accepted. Nothing here links it to
        /// Trck_Not_Block_Flag or to any date.
        /// </summary>
        private System.Nullable<int> _TrckStopFlag;
        public System.Nullable<int> Trck_Stop_Flag {
            get {
                return _TrckStopFlag;
            }
            set {
                this.SetProperty(ref _TrckStopFlag, value, "Trck_Stop_Flag", null);
            }
        }          
        
        private string _TrckEdition;
        public string Trck_Edition {
            get {
                return _TrckEdition;
            }
            set {
                this.SetProperty(ref _TrckEdition, value, "Trck_Edition", null);
            }
        }          
        
        private string _TrckModel;
        public string Trck_Model {
            get {
                return _TrckModel;
            }
            set {
                this.SetProperty(ref _TrckModel, value, "Trck_Model", null);
            }
        }          
        
        /// <summary>
        /// Trck_Mnfctur_Year takes any int, so nothing rejects 0, negative numbers or years in the
        /// future.
        /// </summary>
        private System.Nullable<int> _TrckMnfcturYear;
        public System.Nullable<int> Trck_Mnfctur_Year {
            get {
                return _TrckMnfcturYear;
            }
            set {
                this.SetProperty(ref _TrckMnfcturYear, value, "Trck_Mnfctur_Year", null);
            }
        }          
        
        /// <summary>
        /// The license and insurance dates are strings like every other date in this file. Sorting
        /// or comparing them is reliable only when all values share one fixed-width format.
        /// </summary>
        private string _TrckLicenseDate;
        public string Trck_License_Date {
            get {
                return _TrckLicenseDate;
            }
            set {
                this.SetProperty(ref _TrckLicenseDate, value, "Trck_License_Date", null);
            }
        }          
        
        private System.Nullable<double> _TrckSize;
        public System.Nullable<double> Trck_Size {
            get {
                return _TrckSize;
            }
            set {
                this.SetProperty(ref _TrckSize, value, "Trck_Size", null);
            }
        }          
        
        /// <summary>
        /// Trck_Note is free text with no length limit in this class. Any limit from wherever the
        /// value is stored is not enforced here.
        /// </summary>
        private string _TrckNote;
        public string Trck_Note {
            get {
                return _TrckNote;
            }
            set {
                this.SetProperty(ref _TrckNote, value, "Trck_Note", null);
            }
        }          
        
        private System.Nullable<double> _TrckHight;
        public System.Nullable<double> Trck_Hight {
            get {
                return _TrckHight;
            }
            set {
                this.SetProperty(ref _TrckHight, value, "Trck_Hight", null);
            }
        }          
        
        private string _TrckInsuranceDate;
        public string Trck_Insurance_Date {
            get {
                return _TrckInsuranceDate;
            }
            set {
                this.SetProperty(ref _TrckInsuranceDate, value, "Trck_Insurance_Date", null);
            }
        }          
        
        private string _TrckInsuranceType;
        public string Trck_Insurance_Type {
            get {
                return _TrckInsuranceType;
            }
            set {
                this.SetProperty(ref _TrckInsuranceType, value, "Trck_Insurance_Type", null);
            }
        }          
        
        /// <summary>
        /// Trck_Roof, Trck_Door and Trck_Floor are free strings, so no list of allowed values is
        /// checked here.
        /// </summary>
        private string _TrckRoof;
        public string Trck_Roof {
            get {
                return _TrckRoof;
            }
            set {
                this.SetProperty(ref _TrckRoof, value, "Trck_Roof", null);
            }
        }          
        
        private string _TrckDoor;
        public string Trck_Door {
            get {
                return _TrckDoor;
            }
            set {
                this.SetProperty(ref _TrckDoor, value, "Trck_Door", null);
            }
        }          
        
        private string _TrckFloor;
        public string Trck_Floor {
            get {
                return _TrckFloor;
            }
            set {
                this.SetProperty(ref _TrckFloor, value, "Trck_Floor", null);
            }
        }          
        
        /// <summary>
        /// Trck_Upright_Weight and Trck_Trck_Weight are separate doubles beside the decimal
        /// Trck_Weight. Setting them does not recompute Trck_Weight, and nothing checks that any of
        /// the three agree.
        /// </summary>
        private System.Nullable<double> _TrckUprightWeight;
        public System.Nullable<double> Trck_Upright_Weight {
            get {
                return _TrckUprightWeight;
            }
            set {
                this.SetProperty(ref _TrckUprightWeight, value, "Trck_Upright_Weight", null);
            }
        }          
        
        private System.Nullable<double> _TrckTrckWeight;
        public System.Nullable<double> Trck_Trck_Weight {
            get {
                return _TrckTrckWeight;
            }
            set {
                this.SetProperty(ref _TrckTrckWeight, value, "Trck_Trck_Weight", null);
            }
        }          
        
        /// <summary>
        /// Owner name and owner phone are independent strings. Either can be set without the other.
        /// </summary>
        private string _TrckOwner;
        public string Trck_Owner {
            get {
                return _TrckOwner;
            }
            set {
                this.SetProperty(ref _TrckOwner, value, "Trck_Owner", null);
            }
        }          
        
        private string _TrckOwnerPhone;
        public string Trck_Owner_Phone {
            get {
                return _TrckOwnerPhone;
            }
            set {
                this.SetProperty(ref _TrckOwnerPhone, value, "Trck_Owner_Phone", null);
            }
        }          
        
        /// <summary>
        /// Trck_Not_Block_Date and Trck_Not_Block_Flag are independent. Setting the flag to a value
        /// does not fill the date, and clearing the date does not reset the flag.
        /// </summary>
        private string _TrckNotBlockDate;
        public string Trck_Not_Block_Date {
            get {
                return _TrckNotBlockDate;
            }
            set {
                this.SetProperty(ref _TrckNotBlockDate, value, "Trck_Not_Block_Date", null);
            }
        }          
        
        private System.Nullable<int> _TrckNotBlockFlag;
        public System.Nullable<int> Trck_Not_Block_Flag {
            get {
                return _TrckNotBlockFlag;
            }
            set {
                this.SetProperty(ref _TrckNotBlockFlag, value, "Trck_Not_Block_Flag", null);
            }
        }          
        
        /// <summary>
        /// Same four account fields as on Client_Acc and GenDrivers_GenTrucks, here attached to the
        /// truck row.
        /// </summary>
        private System.Nullable<decimal> _AccId;
        public System.Nullable<decimal> Acc_Id {
            get {
                return _AccId;
            }
            set {
                this.SetProperty(ref _AccId, value, "Acc_Id", null);
            }
        }          
        
        private string _AccNum;
        public string Acc_Num {
            get {
                return _AccNum;
            }
            set {
                this.SetProperty(ref _AccNum, value, "Acc_Num", null);
            }
        }          
        
        private string _AccNameA;
        public string Acc_Name_A {
            get {
                return _AccNameA;
            }
            set {
                this.SetProperty(ref _AccNameA, value, "Acc_Name_A", null);
            }
        }          
        
        private string _AccNameE;
        public string Acc_Name_E {
            get {
                return _AccNameE;
            }
            set {
                this.SetProperty(ref _AccNameE, value, "Acc_Name_E", null);
            }
        }

    }

    /// <summary>
    /// Combines one store's own fields with two separate groups of account fields, one suffixed
    /// _Stor and one suffixed _Cost. All setters call SetProperty, and the two groups are never
    /// copied into each other.
    /// </summary>
    public class InvStores_InvStoresDet : BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> _StorId;
        public System.Nullable<decimal> Stor_Id {
            get {
                return _StorId;
            }
            set {
                this.SetProperty(ref _StorId, value, "Stor_Id", null);
            }
        }          
        
        /// <summary>
        /// Stor_Is_Main_Flag is int? on a single object. Nothing here stops several store objects
        /// from all carrying a flag that marks them as main.
        /// </summary>
        private System.Nullable<int> _StorIsMainFlag;
        public System.Nullable<int> Stor_Is_Main_Flag {
            get {
                return _StorIsMainFlag;
            }
            set {
                this.SetProperty(ref _StorIsMainFlag, value, "Stor_Is_Main_Flag", null);
            }
        }          
        
        private string _StorItmLocation;
        public string Stor_Itm_Location {
            get {
                return _StorItmLocation;
            }
            set {
                this.SetProperty(ref _StorItmLocation, value, "Stor_Itm_Location", null);
            }
        }          
        
        private string _StorNameA;
        public string Stor_Name_A {
            get {
                return _StorNameA;
            }
            set {
                this.SetProperty(ref _StorNameA, value, "Stor_Name_A", null);
            }
        }          
        
        private string _StorNameE;
        public string Stor_Name_E {
            get {
                return _StorNameE;
            }
            set {
                this.SetProperty(ref _StorNameE, value, "Stor_Name_E", null);
            }
        }          
        
        private string _StorNote;
        public string Stor_Note {
            get {
                return _StorNote;
            }
            set {
                this.SetProperty(ref _StorNote, value, "Stor_Note", null);
            }
        }          
        
        /// <summary>
        /// Stor_Num is int? while Stor_Id is decimal?. Both can be null independently, so an object
        /// may have a number without an id or the reverse.
        /// </summary>
        private System.Nullable<int> _StorNum;
        public System.Nullable<int> Stor_Num {
            get {
                return _StorNum;
            }
            set {
                this.SetProperty(ref _StorNum, value, "Stor_Num", null);
            }
        }          
        
        /// <summary>
        /// Last_Modified_Date and Creation_Date are strings that this class never sets. They change
        /// only when a caller assigns them, and nothing checks that the creation date comes before
        /// the modified date.
        /// </summary>
        private string _LastModifiedDate;
        public string Last_Modified_Date {
            get {
                return _LastModifiedDate;
            }
            set {
                this.SetProperty(ref _LastModifiedDate, value, "Last_Modified_Date", null);
            }
        }          
        
        private string _CreationDate;
        public string Creation_Date {
            get {
                return _CreationDate;
            }
            set {
                this.SetProperty(ref _CreationDate, value, "Creation_Date", null);
            }
        }          
        
        /// <summary>
        /// Enabled_Flag here is an int? just like on Client_Acc, but this one goes through
        /// SetProperty while Client_Acc's does not.
        /// </summary>
        private System.Nullable<int> _EnabledFlag;
        public System.Nullable<int> Enabled_Flag {
            get {
                return _EnabledFlag;
            }
            set {
                this.SetProperty(ref _EnabledFlag, value, "Enabled_Flag", null);
            }
        }          
        
        private System.Nullable<decimal> _DepartId;
        public System.Nullable<decimal> Depart_Id {
            get {
                return _DepartId;
            }
            set {
                this.SetProperty(ref _DepartId, value, "Depart_Id", null);
            }
        }          

        /// <summary>
        /// The _Stor account fields share exact types with the _Cost group below. Assigning a value
        /// to the wrong group still compiles, so the suffix is the only guard when the two are
        /// filled.
        /// </summary>
        private System.Nullable<decimal> _AccIdStor;
        public System.Nullable<decimal> Acc_Id_Stor {
            get {
                return _AccIdStor;
            }
            set {
                this.SetProperty(ref _AccIdStor, value, "Acc_Id_Stor", null);
            }
        }          
        
        private string _AccNumStor;
        public string Acc_Num_Stor {
            get {
                return _AccNumStor;
            }
            set {
                this.SetProperty(ref _AccNumStor, value, "Acc_Num_Stor", null);
            }
        }          
        
        private string _AccNameAStor;
        public string Acc_Name_A_Stor {
            get {
                return _AccNameAStor;
            }
            set {
                this.SetProperty(ref _AccNameAStor, value, "Acc_Name_A_Stor", null);
            }
        }          
        
        private string _AccNameEStor;
        public string Acc_Name_E_Stor {
            get {
                return _AccNameEStor;
            }
            set {
                this.SetProperty(ref _AccNameEStor, value, "Acc_Name_E_Stor", null);
            }
        }          

        /// <summary>
        /// The _Cost account group is independent of the _Stor group. Setting Acc_Id_Cost leaves
        /// Acc_Id_Stor and its number and names unchanged.
        /// </summary>
        private System.Nullable<decimal> _AccIdCost;
        public System.Nullable<decimal> Acc_Id_Cost {
            get {
                return _AccIdCost;
            }
            set {
                this.SetProperty(ref _AccIdCost, value, "Acc_Id_Cost", null);
            }
        }          
        
        private string _AccNumCost;
        public string Acc_Num_Cost {
            get {
                return _AccNumCost;
            }
            set {
                this.SetProperty(ref _AccNumCost, value, "Acc_Num_Cost", null);
            }
        }          
        
        private string _AccNameACost;
        public string Acc_Name_A_Cost {
            get {
                return _AccNameACost;
            }
            set {
                this.SetProperty(ref _AccNameACost, value, "Acc_Name_A_Cost", null);
            }
        }          
        
        private string _AccNameECost;
        public string Acc_Name_E_Cost {
            get {
                return _AccNameECost;
            }
            set {
                this.SetProperty(ref _AccNameECost, value, "Acc_Name_E_Cost", null);
            }
        }

    }

    /// <summary>
    /// Same layout as the other two payment classes, with Trck_Id as the owner id. The payment
    /// members use the prefix Trk_ while the id uses Trck_, so string references must use each
    /// spelling exactly.
    /// </summary>
    public class TrucksPayment_Vchr : BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> _TrckId;
        public System.Nullable<decimal> Trck_Id {
            get {
                return _TrckId;
            }
            set {
                this.SetProperty(ref _TrckId, value, "Trck_Id", null);
            }
        }          
        
        private System.Nullable<decimal> _TrkPayId;
        public System.Nullable<decimal> Trk_Pay_Id {
            get {
                return _TrkPayId;
            }
            set {
                this.SetProperty(ref _TrkPayId, value, "Trk_Pay_Id", null);
            }
        }          
        
        private string _TrkPayNum;
        public string Trk_Pay_Num {
            get {
                return _TrkPayNum;
            }
            set {
                this.SetProperty(ref _TrkPayNum, value, "Trk_Pay_Num", null);
            }
        }          
        
        /// <summary>
        /// Trk_Pay_From_Date and Trk_Pay_To_Date are unparsed strings, with no ordering or format
        /// check between them.
        /// </summary>
        private string _TrkPayFromDate;
        public string Trk_Pay_From_Date {
            get {
                return _TrkPayFromDate;
            }
            set {
                this.SetProperty(ref _TrkPayFromDate, value, "Trk_Pay_From_Date", null);
            }
        }          
        
        private string _TrkPayToDate;
        public string Trk_Pay_To_Date {
            get {
                return _TrkPayToDate;
            }
            set {
                this.SetProperty(ref _TrkPayToDate, value, "Trk_Pay_To_Date", null);
            }
        }          
        
        /// <summary>
        /// A double amount, so binary rounding applies. For example, adding 0.1 ten times gives a
        /// result that is not exactly equal to 1.0.
        /// </summary>
        private System.Nullable<double> _TrkPayPayment;
        public System.Nullable<double> Trk_Pay_Payment {
            get {
                return _TrkPayPayment;
            }
            set {
                this.SetProperty(ref _TrkPayPayment, value, "Trk_Pay_Payment", null);
            }
        }          

        private System.Nullable<decimal> _VchrId;
        public System.Nullable<decimal> Vchr_Id {
            get {
                return _VchrId;
            }
            set {
                this.SetProperty(ref _VchrId, value, "Vchr_Id", null);
            }
        }          
        
        /// <summary>
        /// Vchr_Num is a string while Vchr_Id is a decimal?. Either can be null without the other,
        /// since no setter here fills one from the other.
        /// </summary>
        private string _VchrNum;
        public string Vchr_Num {
            get {
                return _VchrNum;
            }
            set {
                this.SetProperty(ref _VchrNum, value, "Vchr_Num", null);
            }
        }

    }
}
