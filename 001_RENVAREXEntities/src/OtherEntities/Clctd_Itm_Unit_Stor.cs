/*
 * Carries one flat record for a Clctd entry with two parallel sets of Itm, store, unit and
 * Inv_Stor_Ref fields, one plain and one suffixed Damage, plus quantity, price, costs and an int
 * flag. The layout follows ClctdPrc_Itm_Unit_Stor, but it has Clct_Id instead of Clct_Prc_Id, a
 * price instead of In and Out quantities, and Clctd_Additional_Flag instead of a string key. Each
 * setter hands its field by reference, the value and a literal property name to the inherited
 * SetProperty. No property derives from another, and all start null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Clctd_Itm_Unit_Stor : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// These are the plain Itm fields. The Damage block that follows has the same four fields
        /// and is never filled from these.
        /// </summary>
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        private decimal? _ItmIdDamage;
        private string _ItmNumDamage;
        private string _ItmNameADamage;
        private string _ItmNameEDamage;

        /// <summary>
        /// Clctd_Id and Clct_Id are independent decimal? ids, and neither is generated or checked
        /// here.
        /// </summary>
        private decimal? _ClctdId;
        private decimal? _ClctId;
        /// <summary>
        /// The Damage quantity is kept apart from Clctd_Quantity and is neither subtracted from nor
        /// added to it.
        /// </summary>
        private double? _ClctdQuantityDamage;
        private double? _ClctdQuantity;
        /// <summary>
        /// Price, cost and total cost are only stored. With Clctd_Itm_Price 2.5 and Clctd_Quantity
        /// 4, Clctd_Cost does not become 10 unless a caller sets it, and Clctd_Total_Cost likewise
        /// keeps whatever was last assigned.
        /// </summary>
        private double? _ClctdItmPrice;
        private double? _ClctdCost;
        private double? _ClctdTotalCost;

        /// <summary>
        /// The store Damage fields come first here, then the plain store fields. The order of the
        /// fields has no effect on behaviour.
        /// </summary>
        private decimal? _StorIdDamage;
        private string _StorNameADamage;
        private string _StorNameEDamage;
        /// <summary>
        /// The field and property use Store where the names use Stor, so name-based references must
        /// match Store_Id exactly.
        /// </summary>
        private decimal? _StoreId;
        private string _StorNameA;
        private string _StorNameE;
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;
        /// <summary>
        /// The packet value is a double? stored as given. No quantity in this class is scaled by
        /// it, so any conversion between units happens in callers.
        /// </summary>
        private double? _UnitPacket;

        /// <summary>
        /// The Damage unit fields mirror the plain ones one for one, and each may be null while its
        /// plain counterpart is set.
        /// </summary>
        private decimal? _UnitIdDamage;
        private string _UnitNameADamage;
        private string _UnitNameEDamage;
        private double? _UnitPacketDamage;

        /// <summary>
        /// Inv_Stor_Ref has plain and Damage copies, each an id and two names, all assigned
        /// independently.
        /// </summary>
        private decimal? _InvStorRefId;
        private string _InvStorRefNameA;
        private string _InvStorRefNameE;

        private decimal? _InvStorRefIdDamage;
        private string _InvStorRefNameADamage;
        private string _InvStorRefNameEDamage;

        /// <summary>
        /// The flag is int? rather than bool, so it can hold null or any integer. No value is given
        /// a meaning here, so readers and writers must agree on which values they test.
        /// </summary>
        private int? _ClctdAdditionalFlag;

        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                // Every setter here passes a literal name instead of nameof, so renaming a
                // property leaves the old text. The literals currently match the property names
                // exactly.
                SetProperty(ref _ItmId, value, "Itm_Id");
            }
        }

        public string Itm_Num
        {
            get
            {
                return _ItmNum;
            }
            set
            {
                SetProperty(ref _ItmNum, value, "Itm_Num");
            }
        }

        public string Itm_Name_A
        {
            get
            {
                return _ItmNameA;
            }
            set
            {
                SetProperty(ref _ItmNameA, value, "Itm_Name_A");
            }
        }

        public string Itm_Name_E
        {
            get
            {
                return _ItmNameE;
            }
            set
            {
                SetProperty(ref _ItmNameE, value, "Itm_Name_E");
            }
        }

        public decimal? Itm_Id_Damage
        {
            get
            {
                return _ItmIdDamage;
            }
            set
            {
                // Itm_Id_Damage is not linked to Itm_Id, and setting one leaves the other as it
                // was.
                SetProperty(ref _ItmIdDamage, value, "Itm_Id_Damage");
            }
        }

        public string Itm_Num_Damage
        {
            get
            {
                return _ItmNumDamage;
            }
            set
            {
                SetProperty(ref _ItmNumDamage, value, "Itm_Num_Damage");
            }
        }

        public string Itm_Name_A_Damage
        {
            get
            {
                return _ItmNameADamage;
            }
            set
            {
                SetProperty(ref _ItmNameADamage, value, "Itm_Name_A_Damage");
            }
        }

        public string Itm_Name_E_Damage
        {
            get
            {
                return _ItmNameEDamage;
            }
            set
            {
                SetProperty(ref _ItmNameEDamage, value, "Itm_Name_E_Damage");
            }
        }

        public decimal? Clctd_Id
        {
            get
            {
                return _ClctdId;
            }
            set
            {
                SetProperty(ref _ClctdId, value, "Clctd_Id");
            }
        }

        public decimal? Clct_Id
        {
            get
            {
                return _ClctId;
            }
            set
            {
                SetProperty(ref _ClctId, value, "Clct_Id");
            }
        }

        public double? Clctd_Quantity_Damage
        {
            get
            {
                return _ClctdQuantityDamage;
            }
            set
            {
                SetProperty(ref _ClctdQuantityDamage, value, "Clctd_Quantity_Damage");
            }
        }

        public double? Clctd_Quantity
        {
            get
            {
                return _ClctdQuantity;
            }
            set
            {
                // Clctd_Quantity is a double?, so null means unset rather than zero. A caller
                // summing rows must choose a default, for example GetValueOrDefault(), which turns
                // null into 0.
                SetProperty(ref _ClctdQuantity, value, "Clctd_Quantity");
            }
        }

        public double? Clctd_Itm_Price
        {
            get
            {
                return _ClctdItmPrice;
            }
            set
            {
                // Clctd_Itm_Price is a double?, not decimal, so values set here are limited to
                // double precision of about 15 to 17 significant digits.
                SetProperty(ref _ClctdItmPrice, value, "Clctd_Itm_Price");
            }
        }

        public double? Clctd_Cost
        {
            get
            {
                return _ClctdCost;
            }
            set
            {
                SetProperty(ref _ClctdCost, value, "Clctd_Cost");
            }
        }

        public double? Clctd_Total_Cost
        {
            get
            {
                return _ClctdTotalCost;
            }
            set
            {
                // Double costs can carry binary rounding once callers compute them, for example
                // 0.1 * 3 is 0.30000000000000004. The setter stores whatever it is given.
                SetProperty(ref _ClctdTotalCost, value, "Clctd_Total_Cost");
            }
        }

        public decimal? Stor_Id_Damage
        {
            get
            {
                return _StorIdDamage;
            }
            set
            {
                SetProperty(ref _StorIdDamage, value, "Stor_Id_Damage");
            }
        }

        public string Stor_Name_A_Damage
        {
            get
            {
                return _StorNameADamage;
            }
            set
            {
                SetProperty(ref _StorNameADamage, value, "Stor_Name_A_Damage");
            }
        }

        public string Stor_Name_E_Damage
        {
            get
            {
                return _StorNameEDamage;
            }
            set
            {
                SetProperty(ref _StorNameEDamage, value, "Stor_Name_E_Damage");
            }
        }

        public decimal? Store_Id
        {
            get
            {
                return _StoreId;
            }
            set
            {
                SetProperty(ref _StoreId, value, "Store_Id");
            }
        }

        public string Stor_Name_A
        {
            get
            {
                return _StorNameA;
            }
            set
            {
                SetProperty(ref _StorNameA, value, "Stor_Name_A");
            }
        }

        public string Stor_Name_E
        {
            get
            {
                return _StorNameE;
            }
            set
            {
                SetProperty(ref _StorNameE, value, "Stor_Name_E");
            }
        }

        public decimal? Unit_Id
        {
            get
            {
                return _UnitId;
            }
            set
            {
                SetProperty(ref _UnitId, value, "Unit_Id");
            }
        }

        /// <summary>
        /// Unit_Name_A and Unit_Name_E are two independent strings with no fallback between them.
        /// </summary>
        public string Unit_Name_A
        {
            get
            {
                return _UnitNameA;
            }
            set
            {
                SetProperty(ref _UnitNameA, value, "Unit_Name_A");
            }
        }

        public string Unit_Name_E
        {
            get
            {
                return _UnitNameE;
            }
            set
            {
                SetProperty(ref _UnitNameE, value, "Unit_Name_E");
            }
        }

        public double? Unit_Packet
        {
            get
            {
                return _UnitPacket;
            }
            set
            {
                SetProperty(ref _UnitPacket, value, "Unit_Packet");
            }
        }

        public decimal? Unit_Id_Damage
        {
            get
            {
                return _UnitIdDamage;
            }
            set
            {
                SetProperty(ref _UnitIdDamage, value, "Unit_Id_Damage");
            }
        }

        public string Unit_Name_A_Damage
        {
            get
            {
                return _UnitNameADamage;
            }
            set
            {
                SetProperty(ref _UnitNameADamage, value, "Unit_Name_A_Damage");
            }
        }

        public string Unit_Name_E_Damage
        {
            get
            {
                return _UnitNameEDamage;
            }
            set
            {
                SetProperty(ref _UnitNameEDamage, value, "Unit_Name_E_Damage");
            }
        }

        public double? Unit_Packet_Damage
        {
            get
            {
                return _UnitPacketDamage;
            }
            set
            {
                // Unit_Packet_Damage is stored apart from Unit_Packet and can differ from it.
                SetProperty(ref _UnitPacketDamage, value, "Unit_Packet_Damage");
            }
        }

        public decimal? Inv_Stor_Ref_Id
        {
            get
            {
                return _InvStorRefId;
            }
            set
            {
                SetProperty(ref _InvStorRefId, value, "Inv_Stor_Ref_Id");
            }
        }

        public string Inv_Stor_Ref_Name_A
        {
            get
            {
                return _InvStorRefNameA;
            }
            set
            {
                SetProperty(ref _InvStorRefNameA, value, "Inv_Stor_Ref_Name_A");
            }
        }

        public string Inv_Stor_Ref_Name_E
        {
            get
            {
                return _InvStorRefNameE;
            }
            set
            {
                SetProperty(ref _InvStorRefNameE, value, "Inv_Stor_Ref_Name_E");
            }
        }

        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get
            {
                return _InvStorRefIdDamage;
            }
            set
            {
                // Inv_Stor_Ref_Id_Damage changes only when assigned directly. Updating
                // Inv_Stor_Ref_Id leaves it alone.
                SetProperty(ref _InvStorRefIdDamage, value, "Inv_Stor_Ref_Id_Damage");
            }
        }

        public string Inv_Stor_Ref_Name_A_Damage
        {
            get
            {
                return _InvStorRefNameADamage;
            }
            set
            {
                SetProperty(ref _InvStorRefNameADamage, value, "Inv_Stor_Ref_Name_A_Damage");
            }
        }

        public string Inv_Stor_Ref_Name_E_Damage
        {
            get
            {
                return _InvStorRefNameEDamage;
            }
            set
            {
                SetProperty(ref _InvStorRefNameEDamage, value, "Inv_Stor_Ref_Name_E_Damage");
            }
        }

        public int? Clctd_Additional_Flag
        {
            get
            {
                return _ClctdAdditionalFlag;
            }
            set
            {
                // Any int is accepted, including negatives, and there is no range check before
                // SetProperty receives the value.
                SetProperty(ref _ClctdAdditionalFlag, value, "Clctd_Additional_Flag");
            }
        }

    }

}
