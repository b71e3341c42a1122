/*
 * Stores one flat row of values and reports changes to them. Each property keeps its value in a
 * private field, and its setter passes the field, the new value and the property's own name to
 * SetProperty from BaseNotifyPropertyChanged. The item, store and unit properties and
 * Clct_Prc_Quantity each have a _Damage counterpart of the same type. Nothing in the class
 * computes, validates or links one value to another, so callers fill in and read every property
 * themselves.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClctPrc_Itm_Unit_Stor : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties
        /// <summary>
        /// Ids in this class are decimal? while quantities, costs and packets are double?. C# has
        /// no implicit conversion between decimal and double, so arithmetic that mixes an id with a
        /// quantity needs an explicit cast.
        /// </summary>
        decimal? _ItmMainId;
        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            // The name literal matches the property name, and the same pattern repeats in every
            // setter below. If a property is renamed, its literal must be renamed too, or the name
            // passed to SetProperty will no longer match the property.
            set { SetProperty(ref _ItmMainId, value, "Itm_Main_Id"); }
        }

        /// <summary>
        /// This is independent of Itm_Main_Id: setting either one leaves the other as it was. The
        /// same holds for every plain and _Damage pair in the class.
        /// </summary>
        decimal? _ItmMainIdDamage;
        public decimal? Itm_Main_Id_Damage
        {
            get { return _ItmMainIdDamage; }
            set { SetProperty(ref _ItmMainIdDamage, value, "Itm_Main_Id_Damage"); }
        }

        /// <summary>
        /// Clct_Prc_Num is held as text, separately from Clct_Prc_Id. Nothing here keeps the number
        /// and the id consistent with each other.
        /// </summary>
        string _ClctPrcNum;
        public string Clct_Prc_Num
        {
            get { return _ClctPrcNum; }
            set { SetProperty(ref _ClctPrcNum, value, "Clct_Prc_Num"); }
        }

        decimal? _VchrTypeId;
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        decimal? _ClctPrcId;
        public decimal? Clct_Prc_Id
        {
            get { return _ClctPrcId; }
            set { SetProperty(ref _ClctPrcId, value, "Clct_Prc_Id"); }
        }

        /// <summary>
        /// This is a nullable double, so C# lifted arithmetic yields null whenever one operand is
        /// null. For example, Clct_Prc_Quantity 5 plus a null Clct_Prc_Quantity_Damage gives null,
        /// not 5, unless the caller applies ?? 0 first.
        /// </summary>
        double? _ClctPrcQuantityDamage;
        public double? Clct_Prc_Quantity_Damage
        {
            get { return _ClctPrcQuantityDamage; }
            set { SetProperty(ref _ClctPrcQuantityDamage, value, "Clct_Prc_Quantity_Damage"); }
        }

        double? _ClctPrcQuantity;
        public double? Clct_Prc_Quantity
        {
            get { return _ClctPrcQuantity; }
            set { SetProperty(ref _ClctPrcQuantity, value, "Clct_Prc_Quantity"); }
        }

        /// <summary>
        /// The cost is a plain stored value. Setting it does not touch Clct_Prc_Total_Cost or
        /// Clct_Prc_Quantity.
        /// </summary>
        double? _ClctPrcCost;
        public double? Clct_Prc_Cost
        {
            get { return _ClctPrcCost; }
            set { SetProperty(ref _ClctPrcCost, value, "Clct_Prc_Cost"); }
        }

        /// <summary>
        /// The total is stored, not derived. With quantity 4 and cost 2.5, it does not become 10 by
        /// itself; it keeps whatever value was last assigned until a caller sets it.
        /// </summary>
        double? _ClctPrcTotalCost;
        public double? Clct_Prc_Total_Cost
        {
            get { return _ClctPrcTotalCost; }
            set { SetProperty(ref _ClctPrcTotalCost, value, "Clct_Prc_Total_Cost"); }
        }

        decimal? _YearId;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        /// <summary>
        /// The date is plain text with no parsing or format check. Any ordering on it is a string
        /// comparison unless the caller parses it first.
        /// </summary>
        string _ClctPrcDate;
        public string Clct_Prc_Date
        {
            get { return _ClctPrcDate; }
            set { SetProperty(ref _ClctPrcDate, value, "Clct_Prc_Date"); }
        }

        string _ItmNum;
        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty(ref _ItmNum, value, "Itm_Num"); }
        }

        string _ItmNameA;
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        string _ItmNameE;
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E"); }
        }

        string _ItmNumDamage;
        public string Itm_Num_Damage
        {
            get { return _ItmNumDamage; }
            set { SetProperty(ref _ItmNumDamage, value, "Itm_Num_Damage"); }
        }

        string _ItmNameADamage;
        public string Itm_Name_A_Damage
        {
            get { return _ItmNameADamage; }
            set { SetProperty(ref _ItmNameADamage, value, "Itm_Name_A_Damage"); }
        }

        string _ItmNameEDamage;
        public string Itm_Name_E_Damage
        {
            get { return _ItmNameEDamage; }
            set { SetProperty(ref _ItmNameEDamage, value, "Itm_Name_E_Damage"); }
        }

        decimal? _StorIdDamage;
        public decimal? Stor_Id_Damage
        {
            get { return _StorIdDamage; }
            set { SetProperty(ref _StorIdDamage, value, "Stor_Id_Damage"); }
        }

        string _StorNameADamage;
        public string Stor_Name_A_Damage
        {
            get { return _StorNameADamage; }
            set { SetProperty(ref _StorNameADamage, value, "Stor_Name_A_Damage"); }
        }

        string _StorNameEDamage;
        public string Stor_Name_E_Damage
        {
            get { return _StorNameEDamage; }
            set { SetProperty(ref _StorNameEDamage, value, "Stor_Name_E_Damage"); }
        }

        /// <summary>
        /// The renvarex count is kept as a string, not a number, so arithmetic on it needs parsing
        /// first.
        /// </summary>
        string _ClctPrcNumOfHits;
        /// <summary>
        /// int.TryParse returns false for null or non-numeric text and leaves its result at 0,
        /// while int.Parse throws on the same input.
        /// </summary>
        public string Clct_Prc_Num_Of_Hits
        {
            get { return _ClctPrcNumOfHits; }
            set { SetProperty(ref _ClctPrcNumOfHits, value, "Clct_Prc_Num_Of_Hits"); }
        }

        double? _ClctExpenses;
        public double? Clct_Expenses
        {
            get { return _ClctExpenses; }
            set { SetProperty(ref _ClctExpenses, value, "Clct_Expenses"); }
        }

        string _ClctPrcNote;
        public string Clct_Prc_Note
        {
            get { return _ClctPrcNote; }
            set { SetProperty(ref _ClctPrcNote, value, "Clct_Prc_Note"); }
        }

        /// <summary>
        /// Unlike the other _Damage properties, this one has no plain counterpart in the class.
        /// </summary>
        decimal? _InvStorRefIdDamage;
        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get { return _InvStorRefIdDamage; }
            set { SetProperty(ref _InvStorRefIdDamage, value, "Inv_Stor_Ref_Id_Damage"); }
        }

        decimal? _MchnId;
        public decimal? Mchn_Id
        {
            get { return _MchnId; }
            set { SetProperty(ref _MchnId, value, "Mchn_Id"); }
        }

        string _MchnName;
        public string Mchn_Name
        {
            get { return _MchnName; }
            set { SetProperty(ref _MchnName, value, "Mchn_Name"); }
        }

        decimal? _StorId;
        /// <summary>
        /// The store id and the store names are separate fields, so changing Stor_Id leaves
        /// Stor_Name_A and Stor_Name_E as they were.
        /// </summary>
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value, "Stor_Id"); }
        }

        string _StorNameA;
        public string Stor_Name_A
        {
            get { return _StorNameA; }
            set { SetProperty(ref _StorNameA, value, "Stor_Name_A"); }
        }

        string _StorNameE;
        public string Stor_Name_E
        {
            get { return _StorNameE; }
            set { SetProperty(ref _StorNameE, value, "Stor_Name_E"); }
        }

        decimal? _UnitId;
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty(ref _UnitId, value, "Unit_Id"); }
        }

        string _UnitNameA;
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set { SetProperty(ref _UnitNameA, value, "Unit_Name_A"); }
        }

        string _UnitNameE;
        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set { SetProperty(ref _UnitNameE, value, "Unit_Name_E"); }
        }

        /// <summary>
        /// Unit_Packet is not looked up from Unit_Id. Changing Unit_Id leaves this value and the
        /// unit names untouched, so a caller that switches units sets them together.
        /// </summary>
        double? _UnitPacket;
        public double? Unit_Packet
        {
            get { return _UnitPacket; }
            set { SetProperty(ref _UnitPacket, value, "Unit_Packet"); }
        }

        decimal? _UnitIdDamage;
        public decimal? Unit_Id_Damage
        {
            get { return _UnitIdDamage; }
            set { SetProperty(ref _UnitIdDamage, value, "Unit_Id_Damage"); }
        }

        string _UnitNameADamage;
        public string Unit_Name_A_Damage
        {
            get { return _UnitNameADamage; }
            set { SetProperty(ref _UnitNameADamage, value, "Unit_Name_A_Damage"); }
        }

        string _UnitNameEDamage;
        public string Unit_Name_E_Damage
        {
            get { return _UnitNameEDamage; }
            set { SetProperty(ref _UnitNameEDamage, value, "Unit_Name_E_Damage"); }
        }

        /// <summary>
        /// The same applies on the _Damage side: Unit_Packet_Damage does not follow Unit_Id_Damage.
        /// </summary>
        double? _UnitPacketDamage;
        public double? Unit_Packet_Damage
        {
            get { return _UnitPacketDamage; }
            set { SetProperty(ref _UnitPacketDamage, value, "Unit_Packet_Damage"); }
        }
        #endregion
    }
}
