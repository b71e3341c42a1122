/*
 * Holds one flat record of shipping data as text, double, decimal and integer values, each in a
 * private field exposed through a matching public property. Every setter passes its backing field
 * by reference, the new value and its own property name to SetProperty from
 * BaseNotifyPropertyChanged, so all writes go through that one inherited method, while getters
 * return the field directly. The class has no validation, conversion, cross-field rule or
 * constructor of its own, so a new instance starts with every field null. No setter reads another
 * field, so callers can fill the properties in any order.
 */
using System.ComponentModel.DataAnnotations;

using RENVAREX.Entities.Shipping;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Shipping
{
	/// <summary>
	/// Public property names use underscores and the backing fields drop them, so each pair is
	/// matched only by name; adding a value means adding both the field and the property, and
	/// passing the new property's exact name to SetProperty.
	/// </summary>
	public class BillInfo : BaseNotifyPropertyChanged
    {		
		#region
    
		/// <summary>
		/// Every field is a string or a nullable value type, so null means the value has not been
		/// set, and the class never replaces null with a default.
		/// </summary>
		private string _BlInfAgreementNum;
		private double? _BlInfCbm;
		private int? _BlInfCntTotal;
		private string _BlInfConsignee;
		private string _BlInfContractNum;
		/// <summary>
		/// Date values are held as plain strings; nothing in this class parses or checks their
		/// format, so whatever text a caller assigns is stored and returned unchanged.
		/// </summary>
		private string _BlInfEndDate;
		/// <summary>
		/// Kept separately from _BlInfEndDate; setting either one leaves the other as it was.
		/// </summary>
		private string _BlInfEndDateTmp;
		private string _BlInfFclLcl;
		private string _BlInfFreight;
		private string _BlInfGood;
		private double? _BlInfGrossMass;
		/// <summary>
		/// The record's own id is a nullable decimal, like the other id fields further down, and
		/// stays null on a new instance until a caller assigns it.
		/// </summary>
		private decimal? _BlInfId;
		private string _BlInfImco;
		private string _BlInfMnfstNum;
		private string _BlInfModifiedDate;
		private string _BlInfNote;
		private string _BlInfTradeMark;
		private string _BlInfContConsForwarder;
		private string _BlInfNotify;
		private string _BlInfNum;
		private string _BlInfOrderNum;
		private string _BlInfOrignBlNum;
		private string _BlInfOrignPortBl;
		/// <summary>
		/// The package values live in three independent fields, two as double? and one as a string
		/// at _BlInfPackagesTmp; no code here keeps them in step, so changing one leaves the others
		/// untouched.
		/// </summary>
		private double? _BlInfPackages;
		private double? _BlInfPackagesOriginal;
		private string _BlInfPkKindOriginal;
		/// <summary>
		/// Lock, delivery, paid, received and notify flags are int? rather than bool, so any
		/// integer or null can be stored; this class enforces no allowed range such as 0 or 1.
		/// </summary>
		private int? _BlInfPrintingLocked;
		private int? _BlInfIsDirectDelvery;
		private string _BlInfShipper;
		private int? _BlInfTerminalLocked;
		private string _BlInfUn;
		private string _BlInfUnloadingDelivery;
		private string _BlInfUnloadingDeliveryName;
		private string _BlInfVoyageName;
		private string _BlInfPackagesTmp;
		/// <summary>
		/// Fields from here to _YearId, other than the four strings, are decimal? ids; this class
		/// never checks that an id refers to anything.
		/// </summary>
		private decimal? _ComIdShipName;
		private decimal? _DecId;
		private decimal? _FnlDestId;
		private string _MnfstCarrierNum;
		private string _BlInfPC;
		private string _BlInfLocation;
		private string _BlInfVatNum;
		private string _CarrierSubCode;
		private decimal? _MnfstId;
		private decimal? _PlaceId;
		private decimal? _PrtIdLd;
		private decimal? _PrtIdUnld;
		private decimal? _UntIdPkKind;
		private decimal? _YearId;
		private int? _BlInfPaidFlag;
		private int? _BlInfOblReceivedFlag;
		private int? _BlInfTransNotify;
		
		/// <summary>
		/// Each property has the same shape: the getter returns the field as is, and the setter
		/// passes the field by ref so SetProperty can write it in place, along with a literal equal
		/// to the property name, which must be renamed along with the property.
		/// </summary>
		public string Bl_Inf_Agreement_Num
        {
            get { return _BlInfAgreementNum; }
            set { this.SetProperty(ref _BlInfAgreementNum, value, "Bl_Inf_Agreement_Num"); }
        }
		/// <summary>
		/// Volume, gross mass and package counts use double?, so fractional values such as 12.5 are
		/// kept, while the total count below uses int? and takes whole numbers only.
		/// </summary>
		public double? Bl_Inf_Cbm
        {
            get { return _BlInfCbm; }
            set { this.SetProperty(ref _BlInfCbm, value, "Bl_Inf_Cbm"); }
        }
		public int? Bl_Inf_Cnt_Total
        {
            get { return _BlInfCntTotal; }
            set { this.SetProperty(ref _BlInfCntTotal, value, "Bl_Inf_Cnt_Total"); }
        }
		public string Bl_Inf_Consignee
        {
            get { return _BlInfConsignee; }
            set { this.SetProperty(ref _BlInfConsignee, value, "Bl_Inf_Consignee"); }
        }
		public string Bl_Inf_Contract_Num
        {
            get { return _BlInfContractNum; }
            set { this.SetProperty(ref _BlInfContractNum, value, "Bl_Inf_Contract_Num"); }
        }
		/// <summary>
		/// Assigning text here does not touch Bl_Inf_End_Date_Tmp; a caller that needs both to
		/// agree must set both.
		/// </summary>
		public string Bl_Inf_End_Date
        {
            get { return _BlInfEndDate; }
            set { this.SetProperty(ref _BlInfEndDate, value, "Bl_Inf_End_Date"); }
        }
		public string Bl_Inf_End_Date_Tmp
        {
            get { return _BlInfEndDateTmp; }
            set { this.SetProperty(ref _BlInfEndDateTmp, value, "Bl_Inf_End_Date_Tmp"); }
        }
		public string Bl_Inf_Fcl_Lcl
        {
            get { return _BlInfFclLcl; }
            set { this.SetProperty(ref _BlInfFclLcl, value, "Bl_Inf_Fcl_Lcl"); }
        }
		public string Bl_Inf_Freight
        {
            get { return _BlInfFreight; }
            set { this.SetProperty(ref _BlInfFreight, value, "Bl_Inf_Freight"); }
        }
		public string Bl_Inf_Good
        {
            get { return _BlInfGood; }
            set { this.SetProperty(ref _BlInfGood, value, "Bl_Inf_Good"); }
        }
		public double? Bl_Inf_Gross_Mass
        {
            get { return _BlInfGrossMass; }
            set { this.SetProperty(ref _BlInfGrossMass, value, "Bl_Inf_Gross_Mass"); }
        }
		/// <summary>
		/// Whatever decimal a caller assigns, including null, is handed straight to SetProperty
		/// with no check.
		/// </summary>
		public decimal? Bl_Inf_Id
        {
            get { return _BlInfId; }
            set { this.SetProperty(ref _BlInfId, value, "Bl_Inf_Id"); }
        }
		public string Bl_Inf_Imco
        {
            get { return _BlInfImco; }
            set { this.SetProperty(ref _BlInfImco, value, "Bl_Inf_Imco"); }
        }
		public string Bl_Inf_Mnfst_Num
        {
            get { return _BlInfMnfstNum; }
            set { this.SetProperty(ref _BlInfMnfstNum, value, "Bl_Inf_Mnfst_Num"); }
        }
		public string Bl_Inf_Modified_Date
        {
            get { return _BlInfModifiedDate; }
            set { this.SetProperty(ref _BlInfModifiedDate, value, "Bl_Inf_Modified_Date"); }
        }
		public string Bl_Inf_Note
        {
            get { return _BlInfNote; }
            set { this.SetProperty(ref _BlInfNote, value, "Bl_Inf_Note"); }
        }
		public string Bl_Inf_Trade_Mark
        {
            get { return _BlInfTradeMark; }
            set { this.SetProperty(ref _BlInfTradeMark, value, "Bl_Inf_Trade_Mark"); }
        }
		public string Bl_Inf_Cont_Cons_Forwarder
        {
            get { return _BlInfContConsForwarder; }
            set { this.SetProperty(ref _BlInfContConsForwarder, value, "Bl_Inf_Cont_Cons_Forwarder"); }
        }
		public string Bl_Inf_Notify
        {
            get { return _BlInfNotify; }
            set { this.SetProperty(ref _BlInfNotify, value, "Bl_Inf_Notify"); }
        }
		public string Bl_Inf_Num
        {
            get { return _BlInfNum; }
            set { this.SetProperty(ref _BlInfNum, value, "Bl_Inf_Num"); }
        }
		public string Bl_Inf_Order_Num
        {
            get { return _BlInfOrderNum; }
            set { this.SetProperty(ref _BlInfOrderNum, value, "Bl_Inf_Order_Num"); }
        }
		public string Bl_Inf_Orign_Bl_Num
        {
            get { return _BlInfOrignBlNum; }
            set { this.SetProperty(ref _BlInfOrignBlNum, value, "Bl_Inf_Orign_Bl_Num"); }
        }
		public string Bl_Inf_Orign_Port_Bl
        {
            get { return _BlInfOrignPortBl; }
            set { this.SetProperty(ref _BlInfOrignPortBl, value, "Bl_Inf_Orign_Port_Bl"); }
        }
		/// <summary>
		/// Writing this value leaves Bl_Inf_Packages_Original and Bl_Inf_Packages_Tmp as they were,
		/// so the original count stays available for comparison after an edit.
		/// </summary>
		public double? Bl_Inf_Packages
        {
            get { return _BlInfPackages; }
            set { this.SetProperty(ref _BlInfPackages, value, "Bl_Inf_Packages"); }
        }
		public double? Bl_Inf_Packages_Original
        {
            get { return _BlInfPackagesOriginal; }
            set { this.SetProperty(ref _BlInfPackagesOriginal, value, "Bl_Inf_Packages_Original"); }
        }
		public string Bl_Inf_Pk_Kind_Original
        {
            get { return _BlInfPkKindOriginal; }
            set { this.SetProperty(ref _BlInfPkKindOriginal, value, "Bl_Inf_Pk_Kind_Original"); }
        }
		/// <summary>
		/// Locking is only stored here; no setter in this class refuses a write when this flag or
		/// Bl_Inf_Terminal_Locked is set.
		/// </summary>
		public int? Bl_Inf_Printing_Locked
        {
            get { return _BlInfPrintingLocked; }
            set { this.SetProperty(ref _BlInfPrintingLocked, value, "Bl_Inf_Printing_Locked"); }
        }
		/// <summary>
		/// The literal passed to SetProperty uses the property's spelling exactly, so the two stay
		/// matched; renaming one means renaming the other.
		/// </summary>
		public int? Bl_Inf_Is_Direct_Delvery
        {
            get { return _BlInfIsDirectDelvery; }
            set { this.SetProperty(ref _BlInfIsDirectDelvery, value, "Bl_Inf_Is_Direct_Delvery"); }
        }
		public string Bl_Inf_Shipper
        {
            get { return _BlInfShipper; }
            set { this.SetProperty(ref _BlInfShipper, value, "Bl_Inf_Shipper"); }
        }
		public int? Bl_Inf_Terminal_Locked
        {
            get { return _BlInfTerminalLocked; }
            set { this.SetProperty(ref _BlInfTerminalLocked, value, "Bl_Inf_Terminal_Locked"); }
        }
		public string Bl_Inf_Un
        {
            get { return _BlInfUn; }
            set { this.SetProperty(ref _BlInfUn, value, "Bl_Inf_Un"); }
        }
		public string Bl_Inf_Unloading_Delivery
        {
            get { return _BlInfUnloadingDelivery; }
            set { this.SetProperty(ref _BlInfUnloadingDelivery, value, "Bl_Inf_Unloading_Delivery"); }
        }
		public string Bl_Inf_Unloading_Delivery_Name
        {
            get { return _BlInfUnloadingDeliveryName; }
            set { this.SetProperty(ref _BlInfUnloadingDeliveryName, value, "Bl_Inf_Unloading_Delivery_Name"); }
        }
		public string Bl_Inf_Voyage_Name
        {
            get { return _BlInfVoyageName; }
            set { this.SetProperty(ref _BlInfVoyageName, value, "Bl_Inf_Voyage_Name"); }
        }
		/// <summary>
		/// The string counterpart to the double package values; no conversion runs between them, so
		/// "10" here and 10 in Bl_Inf_Packages are set independently.
		/// </summary>
		public string Bl_Inf_Packages_Tmp
        {
            get { return _BlInfPackagesTmp; }
            set { this.SetProperty(ref _BlInfPackagesTmp, value, "Bl_Inf_Packages_Tmp"); }
        }
		/// <summary>
		/// Ids from here on have no string name field beside them in this class except where one is
		/// declared, such as Bl_Inf_Unloading_Delivery_Name for the unloading delivery value.
		/// </summary>
		public decimal? Com_Id_Ship_Name
        {
            get { return _ComIdShipName; }
            set { this.SetProperty(ref _ComIdShipName, value, "Com_Id_Ship_Name"); }
        }
		public decimal? Dec_Id
        {
            get { return _DecId; }
            set { this.SetProperty(ref _DecId, value, "Dec_Id"); }
        }
		public decimal? Fnl_Dest_Id
        {
            get { return _FnlDestId; }
            set { this.SetProperty(ref _FnlDestId, value, "Fnl_Dest_Id"); }
        }
		/// <summary>
		/// A string value placed among the decimal ids, so an empty or non-numeric text can be
		/// stored here without error.
		/// </summary>
		public string Mnfst_Carrier_Num
        {
            get { return _MnfstCarrierNum; }
            set { this.SetProperty(ref _MnfstCarrierNum, value, "Mnfst_Carrier_Num"); }
        }
		public string Bl_Inf_P_C
        {
            get { return _BlInfPC; }
            set { this.SetProperty(ref _BlInfPC, value, "Bl_Inf_P_C"); }
        }
		public string Bl_Inf_Location
        {
            get { return _BlInfLocation; }
            set { this.SetProperty(ref _BlInfLocation, value, "Bl_Inf_Location"); }
        }
		public string Bl_Inf_Vat_Num
        {
            get { return _BlInfVatNum; }
            set { this.SetProperty(ref _BlInfVatNum, value, "Bl_Inf_Vat_Num"); }
        }
		public string Carrier_Sub_Code
        {
            get { return _CarrierSubCode; }
            set { this.SetProperty(ref _CarrierSubCode, value, "Carrier_Sub_Code"); }
        }
		public decimal? Mnfst_Id
        {
            get { return _MnfstId; }
            set { this.SetProperty(ref _MnfstId, value, "Mnfst_Id"); }
        }
		public decimal? Place_Id
        {
            get { return _PlaceId; }
            set { this.SetProperty(ref _PlaceId, value, "Place_Id"); }
        }
		/// <summary>
		/// The loading and unloading port ids are independent; nothing stops both from holding the
		/// same value or either from being null.
		/// </summary>
		public decimal? Prt_Id_Ld
        {
            get { return _PrtIdLd; }
            set { this.SetProperty(ref _PrtIdLd, value, "Prt_Id_Ld"); }
        }
		public decimal? Prt_Id_Unld
        {
            get { return _PrtIdUnld; }
            set { this.SetProperty(ref _PrtIdUnld, value, "Prt_Id_Unld"); }
        }
		public decimal? Unt_Id_Pk_Kind
        {
            get { return _UntIdPkKind; }
            set { this.SetProperty(ref _UntIdPkKind, value, "Unt_Id_Pk_Kind"); }
        }
		/// <summary>
		/// Stored as a decimal id like the others, not as a calendar year, so no range is applied.
		/// </summary>
		public decimal? Year_Id
        {
            get { return _YearId; }
            set { this.SetProperty(ref _YearId, value, "Year_Id"); }
        }
		/// <summary>
		/// Like the other int? flags, any integer is accepted; a value of 2 is stored just as
		/// readily as 0 or 1.
		/// </summary>
		public int? Bl_Inf_Paid_Flag
        {
            get { return _BlInfPaidFlag; }
            set { this.SetProperty(ref _BlInfPaidFlag, value, "Bl_Inf_Paid_Flag"); }
        }
		public int? Bl_Inf_Obl_Received_Flag
        {
            get { return _BlInfOblReceivedFlag; }
            set { this.SetProperty(ref _BlInfOblReceivedFlag, value, "Bl_Inf_Obl_Received_Flag"); }
        }
		/// <summary>
		/// The last property follows the same getter and setter pattern, so a setter call is the
		/// only place its change reaches the base class.
		/// </summary>
		public int? Bl_Inf_Trans_Notify
        {
            get { return _BlInfTransNotify; }
            set { this.SetProperty(ref _BlInfTransNotify, value, "Bl_Inf_Trans_Notify"); }
        }
		
		#endregion
    }
}
