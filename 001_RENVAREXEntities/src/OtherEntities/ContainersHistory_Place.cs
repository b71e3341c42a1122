/*
 * Holds one flat row of container data. It carries history and current ids for the container and
 * its bill record, a long run of container attributes, a login id and a place id, a status with
 * date and time strings, and place names with a day count. The class derives directly from
 * BaseNotifyPropertyChanged, not from Containers, so it inherits no container fields and every
 * value lives in its own private field. Each setter hands its field, the new value and its own
 * property name to SetProperty. None of them converts, validates or computes anything, so a
 * numeric quantity next to text weights arrives exactly as set.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Because this type does not inherit Containers, moving data between it and Container_H means
    /// copying each property by hand; no assignment or cast links them.
    /// </summary>
    public class ContainersHistory_Place : BaseNotifyPropertyChanged
    {
		#region --- Member

        private decimal? _BlInfHitoryId;
        private decimal? _BlInfId;
        private string _CntAgreementNum;
        private string _CntCarrierSeal;
        private string _CntDesc;
        private string _CntEf;
        private string _CntEndDate;
        private string _CntGoods;
        private decimal? _CntHitoryId;
        private decimal? _CntId;
        private string _CntMark;
        private string _CntModifiedDate;
        private string _CntNumOfPackage;
        private string _CntParty;
        private string _CntPerPaidOrCol;
        private string _CntPkKind;
        private double? _CntQuantity;
        private string _CntReceiptNum;
        private string _CntSeal;
        private int? _CntSerial;
        private string _CntShipSeal;
        private string _CntSizeCode;
        private string _CntType;
        private string _CntTypeCode;
        private string _CntTypeSizeCode;
        private string _CntWeight;
        private string _CntWtCargo;
        private string _CntWtTare;
        private string _CntYear;
        private decimal? _LoginId;
        private decimal? _PlaceId;
        private string _Status;
        private string _UserDate;
        private string _UserTime;
        private string _PlaceEName;
        private string _PlaceName;
        private string _Days;

		#endregion

        /// <summary>
        /// Bl_Inf_Hitory_Id and Bl_Inf_Id are separate nullable decimals, so a row can carry
        /// either, both or neither; nothing here requires one to be set.
        /// </summary>
        public decimal? Bl_Inf_Hitory_Id
        {
            get
            {
                return this._BlInfHitoryId;
            }
            set
            {
                // The name passed to SetProperty is the property's own name, including its
                // spelling, so renaming a property means changing this string as well.
                this.SetProperty<decimal? >(ref this._BlInfHitoryId, value,"Bl_Inf_Hitory_Id",null);
            }
        }
        public decimal? Bl_Inf_Id
        {
            get
            {
                return this._BlInfId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._BlInfId, value,"Bl_Inf_Id",null);
            }
        }
        public string Cnt_Agreement_Num
        {
            get
            {
                return this._CntAgreementNum;
            }
            set
            {
                this.SetProperty<string >(ref this._CntAgreementNum, value,"Cnt_Agreement_Num",null);
            }
        }
        /// <summary>
        /// Cnt_Carrier_Seal, Cnt_Seal and Cnt_Ship_Seal are three independent strings; setting one
        /// leaves the other two untouched.
        /// </summary>
        public string Cnt_Carrier_Seal
        {
            get
            {
                return this._CntCarrierSeal;
            }
            set
            {
                this.SetProperty<string >(ref this._CntCarrierSeal, value,"Cnt_Carrier_Seal",null);
            }
        }
        public string Cnt_Desc
        {
            get
            {
                return this._CntDesc;
            }
            set
            {
                this.SetProperty<string >(ref this._CntDesc, value,"Cnt_Desc",null);
            }
        }
        public string Cnt_Ef
        {
            get
            {
                return this._CntEf;
            }
            set
            {
                this.SetProperty<string >(ref this._CntEf, value,"Cnt_Ef",null);
            }
        }
        /// <summary>
        /// Cnt_End_Date is a string, not a DateTime. Ordering or date arithmetic needs parsing
        /// first, and dates written in different formats will not compare as dates.
        /// </summary>
        public string Cnt_End_Date
        {
            get
            {
                return this._CntEndDate;
            }
            set
            {
                this.SetProperty<string >(ref this._CntEndDate, value,"Cnt_End_Date",null);
            }
        }
        public string Cnt_Goods
        {
            get
            {
                return this._CntGoods;
            }
            set
            {
                this.SetProperty<string >(ref this._CntGoods, value,"Cnt_Goods",null);
            }
        }
        /// <summary>
        /// Cnt_Hitory_Id sits beside Cnt_Id as a second nullable decimal, so one row can hold two
        /// container ids side by side; both stay null until assigned.
        /// </summary>
        public decimal? Cnt_Hitory_Id
        {
            get
            {
                return this._CntHitoryId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._CntHitoryId, value,"Cnt_Hitory_Id",null);
            }
        }
        public decimal? Cnt_Id
        {
            get
            {
                return this._CntId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._CntId, value,"Cnt_Id",null);
            }
        }
        public string Cnt_Mark
        {
            get
            {
                return this._CntMark;
            }
            set
            {
                this.SetProperty<string >(ref this._CntMark, value,"Cnt_Mark",null);
            }
        }
        /// <summary>
        /// Cnt_Modified_Date is kept as text just like Cnt_End_Date, so the same parsing applies
        /// before any comparison.
        /// </summary>
        public string Cnt_Modified_Date
        {
            get
            {
                return this._CntModifiedDate;
            }
            set
            {
                this.SetProperty<string >(ref this._CntModifiedDate, value,"Cnt_Modified_Date",null);
            }
        }
        /// <summary>
        /// Cnt_Num_Of_Package is text while Cnt_Quantity is double?, so a package count has to be
        /// parsed before it can be summed.
        /// </summary>
        public string Cnt_Num_Of_Package
        {
            get
            {
                return this._CntNumOfPackage;
            }
            set
            {
                this.SetProperty<string >(ref this._CntNumOfPackage, value,"Cnt_Num_Of_Package",null);
            }
        }
        public string Cnt_Party
        {
            get
            {
                return this._CntParty;
            }
            set
            {
                this.SetProperty<string >(ref this._CntParty, value,"Cnt_Party",null);
            }
        }
        public string Cnt_Per_Paid_Or_Col
        {
            get
            {
                return this._CntPerPaidOrCol;
            }
            set
            {
                this.SetProperty<string >(ref this._CntPerPaidOrCol, value,"Cnt_Per_Paid_Or_Col",null);
            }
        }
        public string Cnt_Pk_Kind
        {
            get
            {
                return this._CntPkKind;
            }
            set
            {
                this.SetProperty<string >(ref this._CntPkKind, value,"Cnt_Pk_Kind",null);
            }
        }
        /// <summary>
        /// A missing quantity is null, not 0. Summing quantities 2.5, null and 4 with LINQ Sum over
        /// double? values gives 6.5, because the null is skipped. Adding them with + gives null,
        /// because any null operand makes the result null.
        /// </summary>
        public double? Cnt_Quantity
        {
            get
            {
                return this._CntQuantity;
            }
            set
            {
                this.SetProperty<double? >(ref this._CntQuantity, value,"Cnt_Quantity",null);
            }
        }
        public string Cnt_Receipt_Num
        {
            get
            {
                return this._CntReceiptNum;
            }
            set
            {
                this.SetProperty<string >(ref this._CntReceiptNum, value,"Cnt_Receipt_Num",null);
            }
        }
        public string Cnt_Seal
        {
            get
            {
                return this._CntSeal;
            }
            set
            {
                this.SetProperty<string >(ref this._CntSeal, value,"Cnt_Seal",null);
            }
        }
        /// <summary>
        /// Cnt_Serial is int?, unlike the decimal ids, so a serial beyond the Int32 range cannot be
        /// stored here.
        /// </summary>
        public int? Cnt_Serial
        {
            get
            {
                return this._CntSerial;
            }
            set
            {
                this.SetProperty<int? >(ref this._CntSerial, value,"Cnt_Serial",null);
            }
        }
        public string Cnt_Ship_Seal
        {
            get
            {
                return this._CntShipSeal;
            }
            set
            {
                this.SetProperty<string >(ref this._CntShipSeal, value,"Cnt_Ship_Seal",null);
            }
        }
        /// <summary>
        /// Cnt_Size_Code, Cnt_Type_Code and Cnt_Type_Size_Code are stored separately, and the
        /// combined code is never built from the other two here. A reader that needs all three
        /// depends on the caller having set all three.
        /// </summary>
        public string Cnt_Size_Code
        {
            get
            {
                return this._CntSizeCode;
            }
            set
            {
                this.SetProperty<string >(ref this._CntSizeCode, value,"Cnt_Size_Code",null);
            }
        }
        public string Cnt_Type
        {
            get
            {
                return this._CntType;
            }
            set
            {
                this.SetProperty<string >(ref this._CntType, value,"Cnt_Type",null);
            }
        }
        public string Cnt_Type_Code
        {
            get
            {
                return this._CntTypeCode;
            }
            set
            {
                this.SetProperty<string >(ref this._CntTypeCode, value,"Cnt_Type_Code",null);
            }
        }
        public string Cnt_Type_Size_Code
        {
            get
            {
                return this._CntTypeSizeCode;
            }
            set
            {
                this.SetProperty<string >(ref this._CntTypeSizeCode, value,"Cnt_Type_Size_Code",null);
            }
        }
        /// <summary>
        /// Cnt_Weight, Cnt_Wt_Cargo and Cnt_Wt_Tare are strings, and no relation between them is
        /// computed or enforced here; any arithmetic on them needs parsing first.
        /// </summary>
        public string Cnt_Weight
        {
            get
            {
                return this._CntWeight;
            }
            set
            {
                this.SetProperty<string >(ref this._CntWeight, value,"Cnt_Weight",null);
            }
        }
        public string Cnt_Wt_Cargo
        {
            get
            {
                return this._CntWtCargo;
            }
            set
            {
                this.SetProperty<string >(ref this._CntWtCargo, value,"Cnt_Wt_Cargo",null);
            }
        }
        public string Cnt_Wt_Tare
        {
            get
            {
                return this._CntWtTare;
            }
            set
            {
                this.SetProperty<string >(ref this._CntWtTare, value,"Cnt_Wt_Tare",null);
            }
        }
        /// <summary>
        /// Cnt_Year is text, so a value such as "2024" must be parsed before a numeric comparison.
        /// As strings, "999" sorts after "2024".
        /// </summary>
        public string Cnt_Year
        {
            get
            {
                return this._CntYear;
            }
            set
            {
                this.SetProperty<string >(ref this._CntYear, value,"Cnt_Year",null);
            }
        }
        public decimal? Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._LoginId, value,"Login_Id",null);
            }
        }
        /// <summary>
        /// Place_Id is a nullable decimal id, while Place_Name and Place_E_Name below are separate
        /// text values. Nothing here keeps the names in step with the id.
        /// </summary>
        public decimal? Place_Id
        {
            get
            {
                return this._PlaceId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._PlaceId, value,"Place_Id",null);
            }
        }
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Status is free text with no fixed set of values checked here; any meaning given
                // to particular values lives in the code that reads it.
                this.SetProperty<string >(ref this._Status, value,"Status",null);
            }
        }
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                // User_Date and User_Time are two independent strings, just as on Container_H,
                // with no format imposed by this class.
                this.SetProperty<string >(ref this._UserDate, value,"User_Date",null);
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
                this.SetProperty<string >(ref this._UserTime, value,"User_Time",null);
            }
        }
        public string Place_E_Name
        {
            get
            {
                return this._PlaceEName;
            }
            set
            {
                // Place_E_Name and Place_Name are two separate strings set one at a time;
                // assigning one does not fill in the other.
                this.SetProperty<string >(ref this._PlaceEName, value,"Place_E_Name",null);
            }
        }
        public string Place_Name
        {
            get
            {
                return this._PlaceName;
            }
            set
            {
                this.SetProperty<string >(ref this._PlaceName, value,"Place_Name",null);
            }
        }
        /// <summary>
        /// Days is text, so a caller that sorts or compares it must parse it first; as strings,
        /// "10" sorts before "9".
        /// </summary>
        public string Days
        {
            get
            {
                return this._Days;
            }
            set
            {
                this.SetProperty<string >(ref this._Days, value,"Days",null);
            }
        }

    }
}
