/*
 * Stores one flat row of values and reports changes to them, built the same way as
 * ClctPrc_Itm_Unit_Stor. It uses private backing fields, setters that hand the field, value and
 * property name to SetProperty, and no computed or validated values. The item and unit properties
 * come with _Damage counterparts, Clct_Quantity pairs with Clct_Quantity_Damage, and the store
 * appears only in its _Damage form. It also carries two ids, Vchr_Type_Id and Vchr_Type_Id2, plus
 * a Clct_Classification text, but no cost or date fields.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class Clct_Unit_Stor : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties
        /// <summary>
        /// Like every nullable property here, this is null until assigned. Nothing in the class
        /// requires any value to be set before the object is used.
        /// </summary>
        decimal? _ClctId;
        public decimal? Clct_Id
        {
            get { return _ClctId; }
            // The name literal matches the property. If a property is renamed without its literal,
            // the two fall out of step.
            set { SetProperty(ref _ClctId, value, "Clct_Id"); }
        }

        decimal? _ItmMainId;
        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set { SetProperty(ref _ItmMainId, value, "Itm_Main_Id"); }
        }

        decimal? _VchrTypeId;
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        /// <summary>
        /// This is independent of Vchr_Type_Id. The class neither compares the two ids nor requires
        /// either one to be set.
        /// </summary>
        decimal? _VchrTypeId2;
        public decimal? Vchr_Type_Id2
        {
            get { return _VchrTypeId2; }
            set { SetProperty(ref _VchrTypeId2, value, "Vchr_Type_Id2"); }
        }

        decimal? _InvStorRefIdDamage;
        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get { return _InvStorRefIdDamage; }
            set { SetProperty(ref _InvStorRefIdDamage, value, "Inv_Stor_Ref_Id_Damage"); }
        }

        decimal? _ItmMainIdDamage;
        public decimal? Itm_Main_Id_Damage
        {
            get { return _ItmMainIdDamage; }
            set { SetProperty(ref _ItmMainIdDamage, value, "Itm_Main_Id_Damage"); }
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

        /// <summary>
        /// This is a nullable double. With Clct_Quantity 5 and this value null, their sum under C#
        /// lifted arithmetic is null rather than 5, so callers who want 5 apply ?? 0 first.
        /// </summary>
        double? _ClctQuantityDamage;
        public double? Clct_Quantity_Damage
        {
            get { return _ClctQuantityDamage; }
            set { SetProperty(ref _ClctQuantityDamage, value, "Clct_Quantity_Damage"); }
        }

        double? _ClctQuantity;
        public double? Clct_Quantity
        {
            get { return _ClctQuantity; }
            set { SetProperty(ref _ClctQuantity, value, "Clct_Quantity"); }
        }

        /// <summary>
        /// This is free text with no fixed set of values enforced here. Any string is accepted,
        /// including null or empty.
        /// </summary>
        string _ClctClassification;
        public string Clct_Classification
        {
            get { return _ClctClassification; }
            set { SetProperty(ref _ClctClassification, value, "Clct_Classification"); }
        }

        /// <summary>
        /// The class has only the _Damage store fields, with no plain Stor_Id to fall back on.
        /// </summary>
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
        /// Unit_Packet is not derived from Unit_Id. Changing Unit_Id leaves this value and the unit
        /// names untouched, so a caller that switches units sets them together.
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

        double? _UnitPacketDamage;
        public double? Unit_Packet_Damage
        {
            get { return _UnitPacketDamage; }
            set { SetProperty(ref _UnitPacketDamage, value, "Unit_Packet_Damage"); }
        }

        /// <summary>
        /// The item number and names are held as text beside Itm_Main_Id. The class does not look
        /// either one up from the other.
        /// </summary>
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
        #endregion
    }
}
