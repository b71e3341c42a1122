/*
 * Holds one flat row of Bl_Inf_ values together with Dec_Num, Dec_Name and audit values (login id
 * and name, user date and time, status), each in a private backing field behind a public property.
 * Every setter passes its field by reference, the new value and the property's name as a string to
 * the base class's SetProperty, so all writes take one path through BaseNotifyPropertyChanged. The
 * class has no constructor and no logic of its own. Nullable numbers and strings start as null,
 * and no value is validated, converted or related to another field.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class BillInfoHistory_DecCompany : BaseNotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Backing fields use a _CamelCase spelling of each property's underscored name. Only the
        /// properties go through SetProperty, so assigning a field directly from inside the class
        /// bypasses that path.
        /// </summary>
        private string _BlInfAgreementNum;
        /// <summary>
        /// Measures such as this one are double?, while identifiers below are decimal?. Double
        /// arithmetic rounds in binary, so 0.1 + 0.2 gives 0.30000000000000004 rather than 0.3,
        /// which matters if values are summed and compared.
        /// </summary>
        private double? _BlInfCbm;
        /// <summary>
        /// This count is a whole number that may be null, unlike the package counts further down,
        /// which are double? and accept fractions such as 2.5.
        /// </summary>
        private int? _BlInfCntTotal;
        private string _BlInfNote;
        private string _BlInfTradeMark;
        private string _BlInfContConsForwarder;
        private string _BlInfConsignee;
        private string _BlInfContractNum;
        /// <summary>
        /// Dates and times in this class are plain strings that nothing here parses or
        /// format-checks, so comparing or sorting them as text follows character order, not
        /// calendar order.
        /// </summary>
        private string _BlInfEndDate;
        /// <summary>
        /// This value is kept separately from _BlInfEndDate with the same string type. The class
        /// never copies one into the other, so each must be set on its own.
        /// </summary>
        private string _BlInfEndDateTmp;
        private string _BlInfFclLcl;
        private string _BlInfFreight;
        private string _BlInfGood;
        private double? _BlInfGrossMass;
        /// <summary>
        /// The name is spelled Hitory in both the field and the property's name string, so any
        /// binding or mapping by name has to use that exact spelling.
        /// </summary>
        private decimal? _BlInfHitoryId;
        /// <summary>
        /// Identifier fields are decimal?, so a missing key is null rather than 0. Reading .Value
        /// on a null id throws InvalidOperationException, so callers need .HasValue or a null check
        /// first.
        /// </summary>
        private decimal? _BlInfId;
        private string _BlInfImco;
        private string _BlInfMnfstNum;
        private string _BlInfModifiedDate;
        private string _BlInfNotify;
        private string _BlInfNum;
        private string _BlInfOrderNum;
        private string _BlInfOrignBlNum;
        private string _BlInfOrignPortBl;
        private double? _BlInfPackages;
        private double? _BlInfPackagesOriginal;
        private string _BlInfPkKindOriginal;
        /// <summary>
        /// Lock and yes/no markers are int? rather than bool. Besides null, any integer such as 2
        /// or -1 is stored unchanged, and no mapping to true or false happens here.
        /// </summary>
        private int? _BlInfPrintingLocked;
        private int? _BlInfIsDirectDelvery;
        private string _BlInfShipper;
        private int? _BlInfTerminalLocked;
        private string _BlInfUn;
        private string _BlInfUnloadingDelivery;
        private string _BlInfUnloadingDeliveryName;
        private string _BlInfVoyageName;
        private string _BlInfPC;
        private string _BlInfLocation;
        private string _BlInfVatNum;
        private string _CarrierSubCode;
        /// <summary>
        /// The decimal? references from here to _YearId are not checked against each other or
        /// against any lookup within this class.
        /// </summary>
        private decimal? _ComIdShipName;
        private decimal? _DecId;
        private decimal? _FnlDestId;
        private decimal? _LoginId;
        private decimal? _MnfstId;
        private decimal? _PlaceId;
        private decimal? _PrtIdLd;
        private decimal? _PrtIdUnld;
        /// <summary>
        /// This is free text, and the class defines no set of allowed status values.
        /// </summary>
        private string _Status;
        private decimal? _UntIdPkKind;
        /// <summary>
        /// _LoginId, _LoginName, _UserDate and _UserTime are independent values; setting one never
        /// fills in another.
        /// </summary>
        private string _LoginName;
        private string _UserDate;
        private string _UserTime;
        private decimal? _YearId;
        /// <summary>
        /// Dec_Num and Dec_Name are held flat here, whereas BillInfo_DecCompany pairs the same two
        /// strings with a BillInfo object reference.
        /// </summary>
        private string _DecNum;
        private string _DecName;
        private int? _BlInfPaidFlag;
        private int? _BlInfOblReceivedFlag;
        #endregion

        #region Properties
        /// <summary>
        /// Every property has this shape: the getter returns the backing field, and the setter
        /// calls SetProperty with the field by reference, the new value and a string literal name.
        /// The compiler does not tie that literal to the property, so renaming a property means
        /// updating the string by hand.
        /// </summary>
        public string Bl_Inf_Agreement_Num
        {
            get { return _BlInfAgreementNum; }
            set
            {
                this.SetProperty(ref _BlInfAgreementNum, value, "Bl_Inf_Agreement_Num");
            }
        }
        /// <summary>
        /// Null means no value was supplied, and 0 is a distinct, real value. Code that needs a
        /// number must choose how to treat null, for example Bl_Inf_Cbm ?? 0.
        /// </summary>
        public double? Bl_Inf_Cbm
        {
            get { return _BlInfCbm; }
            set
            {
                this.SetProperty(ref _BlInfCbm, value, "Bl_Inf_Cbm");
            }
        }
        /// <summary>
        /// Reading .Value on a null total throws, while GetValueOrDefault() returns 0 instead.
        /// </summary>
        public int? Bl_Inf_Cnt_Total
        {
            get { return _BlInfCntTotal; }
            set
            {
                this.SetProperty(ref _BlInfCntTotal, value, "Bl_Inf_Cnt_Total");
            }
        }
        public string Bl_Inf_Note
        {
            get { return _BlInfNote; }
            set
            {
                this.SetProperty(ref _BlInfNote, value, "Bl_Inf_Note");
            }
        }
        public string Bl_Inf_Trade_Mark
        {
            get { return _BlInfTradeMark; }
            set
            {
                this.SetProperty(ref _BlInfTradeMark, value, "Bl_Inf_Trade_Mark");
            }
        }
        public string Bl_Inf_Cont_Cons_Forwarder
        {
            get { return _BlInfContConsForwarder; }
            set
            {
                this.SetProperty(ref _BlInfContConsForwarder, value, "Bl_Inf_Cont_Cons_Forwarder");
            }
        }
        public string Bl_Inf_Consignee
        {
            get { return _BlInfConsignee; }
            set
            {
                this.SetProperty(ref _BlInfConsignee, value, "Bl_Inf_Consignee");
            }
        }
        public string Bl_Inf_Contract_Num
        {
            get { return _BlInfContractNum; }
            set
            {
                this.SetProperty(ref _BlInfContractNum, value, "Bl_Inf_Contract_Num");
            }
        }
        /// <summary>
        /// This date is a string, so null and an empty string are both possible and are stored as
        /// given.
        /// </summary>
        public string Bl_Inf_End_Date
        {
            get { return _BlInfEndDate; }
            set
            {
                this.SetProperty(ref _BlInfEndDate, value, "Bl_Inf_End_Date");
            }
        }
        public string Bl_Inf_End_Date_Tmp
        {
            get { return _BlInfEndDateTmp; }
            set
            {
                this.SetProperty(ref _BlInfEndDateTmp, value, "Bl_Inf_End_Date_Tmp");
            }
        }
        public string Bl_Inf_Fcl_Lcl
        {
            get { return _BlInfFclLcl; }
            set
            {
                this.SetProperty(ref _BlInfFclLcl, value, "Bl_Inf_Fcl_Lcl");
            }
        }
        public string Bl_Inf_Freight
        {
            get { return _BlInfFreight; }
            set
            {
                this.SetProperty(ref _BlInfFreight, value, "Bl_Inf_Freight");
            }
        }
        public string Bl_Inf_Good
        {
            get { return _BlInfGood; }
            set
            {
                this.SetProperty(ref _BlInfGood, value, "Bl_Inf_Good");
            }
        }
        /// <summary>
        /// Nothing validates the range, so a setter call with NaN or a negative number is stored as
        /// is.
        /// </summary>
        public double? Bl_Inf_Gross_Mass
        {
            get { return _BlInfGrossMass; }
            set
            {
                this.SetProperty(ref _BlInfGrossMass, value, "Bl_Inf_Gross_Mass");
            }
        }
        /// <summary>
        /// Both this and Bl_Inf_Id are decimal? and set independently, and nothing here requires
        /// either to be present.
        /// </summary>
        public decimal? Bl_Inf_Hitory_Id
        {
            get { return _BlInfHitoryId; }
            set
            {
                this.SetProperty(ref _BlInfHitoryId, value, "Bl_Inf_Hitory_Id");
            }
        }
        public decimal? Bl_Inf_Id
        {
            get { return _BlInfId; }
            set
            {
                this.SetProperty(ref _BlInfId, value, "Bl_Inf_Id");
            }
        }
        public string Bl_Inf_Imco
        {
            get { return _BlInfImco; }
            set
            {
                this.SetProperty(ref _BlInfImco, value, "Bl_Inf_Imco");
            }
        }
        public string Bl_Inf_Mnfst_Num
        {
            get { return _BlInfMnfstNum; }
            set
            {
                this.SetProperty(ref _BlInfMnfstNum, value, "Bl_Inf_Mnfst_Num");
            }
        }
        public string Bl_Inf_Modified_Date
        {
            get { return _BlInfModifiedDate; }
            set
            {
                this.SetProperty(ref _BlInfModifiedDate, value, "Bl_Inf_Modified_Date");
            }
        }
        public string Bl_Inf_Notify
        {
            get { return _BlInfNotify; }
            set
            {
                this.SetProperty(ref _BlInfNotify, value, "Bl_Inf_Notify");
            }
        }
        public string Bl_Inf_Num
        {
            get { return _BlInfNum; }
            set
            {
                this.SetProperty(ref _BlInfNum, value, "Bl_Inf_Num");
            }
        }
        public string Bl_Inf_Order_Num
        {
            get { return _BlInfOrderNum; }
            set
            {
                this.SetProperty(ref _BlInfOrderNum, value, "Bl_Inf_Order_Num");
            }
        }
        public string Bl_Inf_Orign_Bl_Num
        {
            get { return _BlInfOrignBlNum; }
            set
            {
                this.SetProperty(ref _BlInfOrignBlNum, value, "Bl_Inf_Orign_Bl_Num");
            }
        }
        public string Bl_Inf_Orign_Port_Bl
        {
            get { return _BlInfOrignPortBl; }
            set
            {
                this.SetProperty(ref _BlInfOrignPortBl, value, "Bl_Inf_Orign_Port_Bl");
            }
        }
        /// <summary>
        /// Bl_Inf_Packages and Bl_Inf_Packages_Original are separate double? values. Setting
        /// Bl_Inf_Packages to 3 leaves Bl_Inf_Packages_Original unchanged, so any difference
        /// between them is whatever the caller stored.
        /// </summary>
        public double? Bl_Inf_Packages
        {
            get { return _BlInfPackages; }
            set
            {
                this.SetProperty(ref _BlInfPackages, value, "Bl_Inf_Packages");
            }
        }
        public double? Bl_Inf_Packages_Original
        {
            get { return _BlInfPackagesOriginal; }
            set
            {
                this.SetProperty(ref _BlInfPackagesOriginal, value, "Bl_Inf_Packages_Original");
            }
        }
        public string Bl_Inf_Pk_Kind_Original
        {
            get { return _BlInfPkKindOriginal; }
            set
            {
                this.SetProperty(ref _BlInfPkKindOriginal, value, "Bl_Inf_Pk_Kind_Original");
            }
        }


        /// <summary>
        /// Null, 0 and 1 are three different states for this int? flag, and a check such as
        /// Bl_Inf_Printing_Locked == 1 treats null and 0 alike.
        /// </summary>
        public int? Bl_Inf_Printing_Locked
        {
            get { return _BlInfPrintingLocked; }
            set
            {
                this.SetProperty(ref _BlInfPrintingLocked, value, "Bl_Inf_Printing_Locked");
            }
        }

        /// <summary>
        /// The property name and its string keep the Delvery spelling of the field, and bindings
        /// must use that exact name.
        /// </summary>
        public int? Bl_Inf_Is_Direct_Delvery
        {
            get { return _BlInfIsDirectDelvery; }
            set
            {
                this.SetProperty(ref _BlInfIsDirectDelvery, value, "Bl_Inf_Is_Direct_Delvery");
            }
        }

        public string Bl_Inf_Shipper
        {
            get { return _BlInfShipper; }
            set
            {
                this.SetProperty(ref _BlInfShipper, value, "Bl_Inf_Shipper");
            }
        }
        /// <summary>
        /// This follows the same int? convention as Bl_Inf_Printing_Locked, and the two locks are
        /// not linked.
        /// </summary>
        public int? Bl_Inf_Terminal_Locked
        {
            get { return _BlInfTerminalLocked; }
            set
            {
                this.SetProperty(ref _BlInfTerminalLocked, value, "Bl_Inf_Terminal_Locked");
            }
        }
        public string Bl_Inf_Un
        {
            get { return _BlInfUn; }
            set
            {
                this.SetProperty(ref _BlInfUn, value, "Bl_Inf_Un");
            }
        }
        public string Bl_Inf_Unloading_Delivery
        {
            get { return _BlInfUnloadingDelivery; }
            set
            {
                this.SetProperty(ref _BlInfUnloadingDelivery, value, "Bl_Inf_Unloading_Delivery");
            }
        }
        public string Bl_Inf_Unloading_Delivery_Name
        {
            get { return _BlInfUnloadingDeliveryName; }
            set
            {
                this.SetProperty(ref _BlInfUnloadingDeliveryName, value, "Bl_Inf_Unloading_Delivery_Name");
            }
        }
        public string Bl_Inf_Voyage_Name
        {
            get { return _BlInfVoyageName; }
            set
            {
                this.SetProperty(ref _BlInfVoyageName, value, "Bl_Inf_Voyage_Name");
            }
        }
        public string Bl_Inf_P_C
        {
            get { return _BlInfPC; }
            set
            {
                this.SetProperty(ref _BlInfPC, value, "Bl_Inf_P_C");
            }
        }
        public string Bl_Inf_Location
        {
            get { return _BlInfLocation; }
            set
            {
                this.SetProperty(ref _BlInfLocation, value, "Bl_Inf_Location");
            }
        }
        public string Bl_Inf_Vat_Num
        {
            get { return _BlInfVatNum; }
            set
            {
                this.SetProperty(ref _BlInfVatNum, value, "Bl_Inf_Vat_Num");
            }
        }
        public string Carrier_Sub_Code
        {
            get { return _CarrierSubCode; }
            set
            {
                this.SetProperty(ref _CarrierSubCode, value, "Carrier_Sub_Code");
            }
        }
        /// <summary>
        /// Identifier properties from here on are decimal?, matching their fields. Assigning an int
        /// such as 5 converts implicitly to 5m.
        /// </summary>
        public decimal? Com_Id_Ship_Name
        {
            get { return _ComIdShipName; }
            set
            {
                this.SetProperty(ref _ComIdShipName, value, "Com_Id_Ship_Name");
            }
        }
        public decimal? Dec_Id
        {
            get { return _DecId; }
            set
            {
                this.SetProperty(ref _DecId, value, "Dec_Id");
            }
        }
        public decimal? Fnl_Dest_Id
        {
            get { return _FnlDestId; }
            set
            {
                this.SetProperty(ref _FnlDestId, value, "Fnl_Dest_Id");
            }
        }
        public decimal? Login_Id
        {
            get { return _LoginId; }
            set
            {
                this.SetProperty(ref _LoginId, value, "Login_Id");
            }
        }
        public decimal? Mnfst_Id
        {
            get { return _MnfstId; }
            set
            {
                this.SetProperty(ref _MnfstId, value, "Mnfst_Id");
            }
        }

        public decimal? Place_Id
        {
            get { return _PlaceId; }
            set
            {
                this.SetProperty(ref _PlaceId, value, "Place_Id");
            }
        }
        public decimal? Prt_Id_Ld
        {
            get { return _PrtIdLd; }
            set
            {
                this.SetProperty(ref _PrtIdLd, value, "Prt_Id_Ld");
            }
        }
        public decimal? Prt_Id_Unld
        {
            get { return _PrtIdUnld; }
            set
            {
                this.SetProperty(ref _PrtIdUnld, value, "Prt_Id_Unld");
            }
        }
        /// <summary>
        /// Any string is accepted here, including null or empty.
        /// </summary>
        public string Status
        {
            get { return _Status; }
            set
            {
                this.SetProperty(ref _Status, value, "Status");
            }
        }
        public decimal? Unt_Id_Pk_Kind
        {
            get { return _UntIdPkKind; }
            set
            {
                this.SetProperty(ref _UntIdPkKind, value, "Unt_Id_Pk_Kind");
            }
        }
        public string Login_Name
        {
            get { return _LoginName; }
            set
            {
                this.SetProperty(ref _LoginName, value, "Login_Name");
            }
        }
        /// <summary>
        /// User_Date and User_Time are two separate strings. Combining them into one moment is left
        /// to the caller, and either can be set without the other.
        /// </summary>
        public string User_Date
        {
            get { return _UserDate; }
            set
            {
                this.SetProperty(ref _UserDate, value, "User_Date");
            }
        }
        public string User_Time
        {
            get { return _UserTime; }
            set
            {
                this.SetProperty(ref _UserTime, value, "User_Time");
            }
        }
        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                this.SetProperty(ref _YearId, value, "Year_Id");
            }
        }


        /// <summary>
        /// Dec_Num and Dec_Name match the two strings on BillInfo_DecCompany in both name and type.
        /// </summary>
        public string Dec_Num
        {
            get { return _DecNum; }
            set
            {
                this.SetProperty(ref _DecNum, value, "Dec_Num");
            }
        }
        public string Dec_Name
        {
            get { return _DecName; }
            set
            {
                this.SetProperty(ref _DecName, value, "Dec_Name");
            }
        }


        /// <summary>
        /// Bl_Inf_Paid_Flag and Bl_Inf_Obl_Received_Flag use the same int? convention as the lock
        /// flags, keeping null, 0 and any other integer distinct.
        /// </summary>
        public int? Bl_Inf_Paid_Flag
        {
            get { return _BlInfPaidFlag; }
            set
            {
                this.SetProperty(ref _BlInfPaidFlag, value, "Bl_Inf_Paid_Flag");
            }
        }

        public int? Bl_Inf_Obl_Received_Flag
        {
            get { return _BlInfOblReceivedFlag; }
            set
            {
                this.SetProperty(ref _BlInfOblReceivedFlag, value, "Bl_Inf_Obl_Received_Flag");
            }
        }

        #endregion
    }
}
