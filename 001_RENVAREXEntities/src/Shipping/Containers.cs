/*
 * Holds one row's values as private fields behind public properties. Each setter passes its
 * backing field by reference, the new value and the property's name to SetProperty, inherited from
 * BaseNotifyPropertyChanged. All comparison and notification therefore comes from that base class,
 * and this class adds no checks, conversions or events of its own. No constructor is declared, so
 * every field starts null. Most values, including weights, seals and package counts, are kept as
 * strings. Identifiers use Nullable<decimal>, while Cnt_Quantity and Cnt_Serial use nullable
 * double and int.
 */
namespace RENVAREX.Entities.Shipping
{
    using System;
    using RENVAREX.BaseClasses;
    
    /// <summary>
    /// Entity class to map database table/view.
    /// </summary>
    public class Containers : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Bl_Inf_Id has the same name and type as the property in BillInfoHistory. Nothing in this
        /// class looks up or checks a related record.
        /// </summary>
        private Nullable<decimal> _BlInfId;
        
        private string _CntAgreementNum;
        
        private string _CntPartTmp;
        
        private string _CntCarrierSeal;
        
        private string _CntDesc;
        
        private string _CntEf;
        
        private string _CntEndDate;
        
        private string _CntGoods;
        
        private Nullable<decimal> _CntId;
        
        private string _CntMark;
        
        private string _CntModifiedDate;
        
        /// <summary>
        /// The package count is text and Cnt_Quantity is a separate double. Neither is derived from
        /// the other, and nothing parses this string.
        /// </summary>
        private string _CntNumOfPackage;
        
        private string _CntParty;
        
        private string _CntPerPaidOrCol;
        
        private string _CntPkKind;
        
        private Nullable<double> _CntQuantity;
        
        private string _CntReceiptNum;
        
        private string _CntSeal;
        
        private Nullable<int> _CntSerial;
        
        private string _CntShipSeal;
        
        private string _CntSizeCode;
        
        private string _CntType;
        
        private string _CntTypeCode;
        
        private string _CntTypeSizeCode;
        
        /// <summary>
        /// Cnt_Weight, Cnt_Wt_Cargo and Cnt_Wt_Tare are three independent strings. No sum or
        /// difference is computed between them here, so any arithmetic needs the caller to parse
        /// them first.
        /// </summary>
        private string _CntWeight;
        
        private string _CntWtCargo;
        
        private string _CntWtTare;
        
        private string _CntYear;
        
        private Nullable<decimal> _PlaceId;
        
        private string _SizeName;
        
        public Nullable<decimal> Bl_Inf_Id
        {
            get
            {
                return _BlInfId;
            }
            set
            {
                // Passing the field by ref lets the inherited helper write the backing field
                // itself. The literal must equal the property name so that listeners filtering by
                // name match it.
                this.SetProperty(ref _BlInfId, value, "Bl_Inf_Id");
            }
        }
        
        public string Cnt_Agreement_Num
        {
            get
            {
                return _CntAgreementNum;
            }
            set
            {
                this.SetProperty(ref _CntAgreementNum, value, "Cnt_Agreement_Num");
            }
        }
        
        public string Cnt_Part_Tmp
        {
            get
            {
                return _CntPartTmp;
            }
            set
            {
                this.SetProperty(ref _CntPartTmp, value, "Cnt_Part_Tmp");
            }
        }

        public string Cnt_Carrier_Seal
        {
            get
            {
                return _CntCarrierSeal;
            }
            set
            {
                this.SetProperty(ref _CntCarrierSeal, value, "Cnt_Carrier_Seal");
            }
        }
        
        public string Cnt_Desc
        {
            get
            {
                return _CntDesc;
            }
            set
            {
                this.SetProperty(ref _CntDesc, value, "Cnt_Desc");
            }
        }

        public string Cnt_Ef
        {
            get
            {
                return _CntEf;
            }
            set
            {
                this.SetProperty(ref _CntEf, value, "Cnt_Ef");
            }
        }

        public string Cnt_End_Date
        {
            get
            {
                return _CntEndDate;
            }
            set
            {
                this.SetProperty(ref _CntEndDate, value, "Cnt_End_Date");
            }
        }
        
        public string Cnt_Goods
        {
            get
            {
                return _CntGoods;
            }
            set
            {
                this.SetProperty(ref _CntGoods, value, "Cnt_Goods");
            }
        }
        
        /// <summary>
        /// Cnt_Id uses Nullable&lt;decimal&gt; like the other identifiers, so null is a distinct
        /// state from any numeric value.
        /// </summary>
        public Nullable<decimal> Cnt_Id
        {
            get
            {
                return _CntId;
            }
            set
            {
                this.SetProperty(ref _CntId, value, "Cnt_Id");
            }
        }
        
        public string Cnt_Mark
        {
            get
            {
                return _CntMark;
            }
            set
            {
                this.SetProperty(ref _CntMark, value, "Cnt_Mark");
            }
        }

        public string Cnt_Modified_Date
        {
            get
            {
                return _CntModifiedDate;
            }
            set
            {
                this.SetProperty(ref _CntModifiedDate, value, "Cnt_Modified_Date");
            }
        }

        public string Cnt_Num_Of_Package
        {
            get
            {
                return _CntNumOfPackage;
            }
            set
            {
                this.SetProperty(ref _CntNumOfPackage, value, "Cnt_Num_Of_Package");
            }
        }
        
        public string Cnt_Party
        {
            get
            {
                return _CntParty;
            }
            set
            {
                this.SetProperty(ref _CntParty, value, "Cnt_Party");
            }
        }
        
        public string Cnt_Per_Paid_Or_Col
        {
            get
            {
                return _CntPerPaidOrCol;
            }
            set
            {
                this.SetProperty(ref _CntPerPaidOrCol, value, "Cnt_Per_Paid_Or_Col");
            }
        }
        
        public string Cnt_Pk_Kind
        {
            get
            {
                return _CntPkKind;
            }
            set
            {
                this.SetProperty(ref _CntPkKind, value, "Cnt_Pk_Kind");
            }
        }
        
        /// <summary>
        /// Cnt_Quantity is the only double here. Being nullable, unset stays null rather than 0.
        /// </summary>
        public Nullable<double> Cnt_Quantity
        {
            get
            {
                return _CntQuantity;
            }
            set
            {
                this.SetProperty(ref _CntQuantity, value, "Cnt_Quantity");
            }
        }
        
        public string Cnt_Receipt_Num
        {
            get
            {
                return _CntReceiptNum;
            }
            set
            {
                this.SetProperty(ref _CntReceiptNum, value, "Cnt_Receipt_Num");
            }
        }
        
        public string Cnt_Seal
        {
            get
            {
                return _CntSeal;
            }
            set
            {
                this.SetProperty(ref _CntSeal, value, "Cnt_Seal");
            }
        }
        
        /// <summary>
        /// Cnt_Serial accepts any int or null. This class enforces no uniqueness or ordering.
        /// </summary>
        public Nullable<int> Cnt_Serial
        {
            get
            {
                return _CntSerial;
            }
            set
            {
                this.SetProperty(ref _CntSerial, value, "Cnt_Serial");
            }
        }
        
        public string Cnt_Ship_Seal
        {
            get
            {
                return _CntShipSeal;
            }
            set
            {
                this.SetProperty(ref _CntShipSeal, value, "Cnt_Ship_Seal");
            }
        }
        
        public string Cnt_Size_Code
        {
            get
            {
                return _CntSizeCode;
            }
            set
            {
                this.SetProperty(ref _CntSizeCode, value, "Cnt_Size_Code");
            }
        }
        
        public string Cnt_Type
        {
            get
            {
                return _CntType;
            }
            set
            {
                this.SetProperty(ref _CntType, value, "Cnt_Type");
            }
        }
        
        public string Cnt_Type_Code
        {
            get
            {
                return _CntTypeCode;
            }
            set
            {
                this.SetProperty(ref _CntTypeCode, value, "Cnt_Type_Code");
            }
        }
        
        /// <summary>
        /// Cnt_Type_Size_Code is stored apart from Cnt_Type_Code and Cnt_Size_Code, and nothing
        /// here builds it from those two.
        /// </summary>
        public string Cnt_Type_Size_Code
        {
            get
            {
                return _CntTypeSizeCode;
            }
            set
            {
                this.SetProperty(ref _CntTypeSizeCode, value, "Cnt_Type_Size_Code");
            }
        }
        
        public string Cnt_Weight
        {
            get
            {
                return _CntWeight;
            }
            set
            {
                this.SetProperty(ref _CntWeight, value, "Cnt_Weight");
            }
        }
        
        /// <summary>
        /// Size_Name has no Cnt_ prefix and is independent of Cnt_Size_Code. Setting either leaves
        /// the other unchanged.
        /// </summary>
        public string Size_Name
        {
            get
            {
                return _SizeName;
            }
            set
            {
                this.SetProperty(ref _SizeName, value, "Size_Name");
            }
        }
        
        public string Cnt_Wt_Cargo
        {
            get
            {
                return _CntWtCargo;
            }
            set
            {
                this.SetProperty(ref _CntWtCargo, value, "Cnt_Wt_Cargo");
            }
        }
        
        public string Cnt_Wt_Tare
        {
            get
            {
                return _CntWtTare;
            }
            set
            {
                this.SetProperty(ref _CntWtTare, value, "Cnt_Wt_Tare");
            }
        }
        
        public string Cnt_Year
        {
            get
            {
                return _CntYear;
            }
            set
            {
                this.SetProperty(ref _CntYear, value, "Cnt_Year");
            }
        }
        
        public Nullable<decimal> Place_Id
        {
            get
            {
                return _PlaceId;
            }
            set
            {
                // Place_Id shares its name and type with the property in BillInfoHistory, and
                // nothing in this class links the two.
                this.SetProperty(ref _PlaceId, value, "Place_Id");
            }
        }
    }
}
