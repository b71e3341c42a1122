/*
 * Carries one flat record for a Clctd_Prc entry with two parallel sets of Itm, store, unit and
 * Inv_Stor_Ref fields, one plain and one suffixed Damage, plus quantities, costs and a string key.
 * Every getter returns its private field. Every setter passes that field by reference, the new
 * value and a literal property name to the inherited SetProperty. No property derives from
 * another: totals, quantities and the Damage copies hold only what was assigned, so whoever fills
 * an instance must keep them consistent. A new instance has every value null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClctdPrc_Itm_Unit_Stor : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// These are the plain Itm fields. The block after them repeats the same four fields with a
        /// Damage suffix, and the two sets are never copied into each other.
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
        /// Clctd_Prc_Id and Clct_Prc_Id are separate ids. Clct_Prc_Id shares its name and type with
        /// the property of the same name in ClctPrcIn_Itm_Unit and ClctPrcOut_Itm_Unit.
        /// </summary>
        private decimal? _ClctdPrcId;
        private decimal? _ClctPrcId;
        /// <summary>
        /// The Damage quantity is its own double? and is not subtracted from Clctd_Prc_Quantity
        /// here.
        /// </summary>
        private double? _ClctdPrcQuantityDamage;
        private double? _ClctdPrcQuantity;
        /// <summary>
        /// The In and Out quantities sit beside Clctd_Prc_Quantity with no relation enforced.
        /// Setting In to 10 and Out to 4 leaves Clctd_Prc_Quantity at whatever was last assigned,
        /// not 6.
        /// </summary>
        private double? _ClctdPrcQuantityIn;
        private double? _ClctdPrcQuantityOut;
        private double? _ClctdPrcCost;
        /// <summary>
        /// Total cost is not computed. With Clctd_Prc_Cost 5 and Clctd_Prc_Quantity 3,
        /// Clctd_Prc_Total_Cost stays null on a new instance until a caller assigns 15 or any other
        /// value.
        /// </summary>
        private double? _ClctdPrcTotalCost;

        /// <summary>
        /// Store fields come in Damage and plain sets. The plain id field is _StoreId, while its
        /// names use Stor.
        /// </summary>
        private decimal? _StorIdDamage;
        private string _StorNameADamage;
        private string _StorNameEDamage;
        private decimal? _StoreId;
        private string _StorNameA;
        private string _StorNameE;
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;
        /// <summary>
        /// Unit_Packet is a double? stored as given, and no quantity here is scaled by it.
        /// </summary>
        private double? _UnitPacket;

        /// <summary>
        /// The Damage unit fields mirror the plain unit fields one for one, including their own
        /// Unit_Packet_Damage.
        /// </summary>
        private decimal? _UnitIdDamage;
        private string _UnitNameADamage;
        private string _UnitNameEDamage;
        private double? _UnitPacketDamage;

        /// <summary>
        /// The Inv_Stor_Ref fields, plain and Damage, are each an id plus two name strings, filled
        /// independently of the store fields above.
        /// </summary>
        private decimal? _InvStorRefId;
        private string _InvStorRefNameA;
        private string _InvStorRefNameE;

        private decimal? _InvStorRefIdDamage;
        private string _InvStorRefNameADamage;
        private string _InvStorRefNameEDamage;

        /// <summary>
        /// The key is kept as a string, not System.Guid, so any text or null is accepted and no
        /// format check happens on assignment.
        /// </summary>
        private string _ClctdPrcGuidKey;

        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
                // Every setter in this class has this shape. The literal name string must stay in
                // step with the property name because it is not produced by nameof.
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

        /// <summary>
        /// Itm_Id_Damage may differ from Itm_Id, or be null while Itm_Id is set. Nothing links
        /// them.
        /// </summary>
        public decimal? Itm_Id_Damage
        {
            get
            {
                return _ItmIdDamage;
            }
            set
            {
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


        /// <summary>
        /// Clctd_Prc_Id, like each id, is decimal? and is not generated here, so a new instance has
        /// it null until assigned.
        /// </summary>
        public decimal? Clctd_Prc_Id
        {
            get
            {
                return _ClctdPrcId;
            }
            set
            {
                SetProperty(ref _ClctdPrcId, value, "Clctd_Prc_Id");
            }
        }

        /// <summary>
        /// Clct_Prc_Id is nullable like the other ids, so an instance can exist without it. Nothing
        /// requires it to be set.
        /// </summary>
        public decimal? Clct_Prc_Id
        {
            get
            {
                return _ClctPrcId;
            }
            set
            {
                SetProperty(ref _ClctPrcId, value, "Clct_Prc_Id");
            }
        }

        public double? Clctd_Prc_Quantity_Damage
        {
            get
            {
                return _ClctdPrcQuantityDamage;
            }
            set
            {
                SetProperty(ref _ClctdPrcQuantityDamage, value, "Clctd_Prc_Quantity_Damage");
            }
        }

        public double? Clctd_Prc_Quantity
        {
            get
            {
                return _ClctdPrcQuantity;
            }
            set
            {
                SetProperty(ref _ClctdPrcQuantity, value, "Clctd_Prc_Quantity");
            }
        }

        public double? Clctd_Prc_Quantity_In
        {
            get
            {
                return _ClctdPrcQuantityIn;
            }
            set
            {
                SetProperty(ref _ClctdPrcQuantityIn, value, "Clctd_Prc_Quantity_In");
            }
        }

        public double? Clctd_Prc_Quantity_Out
        {
            get
            {
                return _ClctdPrcQuantityOut;
            }
            set
            {
                SetProperty(ref _ClctdPrcQuantityOut, value, "Clctd_Prc_Quantity_Out");
            }
        }

        public double? Clctd_Prc_Cost
        {
            get
            {
                return _ClctdPrcCost;
            }
            set
            {
                SetProperty(ref _ClctdPrcCost, value, "Clctd_Prc_Cost");
            }
        }

        /// <summary>
        /// When callers do double arithmetic on these costs, the result can round, for example 0.1
        /// * 3 gives 0.30000000000000004. The class stores whatever double it receives.
        /// </summary>
        public double? Clctd_Prc_Total_Cost
        {
            get
            {
                return _ClctdPrcTotalCost;
            }
            set
            {
                SetProperty(ref _ClctdPrcTotalCost, value, "Clctd_Prc_Total_Cost");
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

        /// <summary>
        /// The property is spelled Store_Id while its neighbours use Stor_, so name-based
        /// references must use that exact spelling.
        /// </summary>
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

        /// <summary>
        /// Unit_Packet_Damage is stored apart from Unit_Packet and can hold a different value or
        /// null.
        /// </summary>
        public double? Unit_Packet_Damage
        {
            get
            {
                return _UnitPacketDamage;
            }
            set
            {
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

        /// <summary>
        /// The Damage Inv_Stor_Ref id is independent of Inv_Stor_Ref_Id, and setting one leaves the
        /// other unchanged.
        /// </summary>
        public decimal? Inv_Stor_Ref_Id_Damage
        {
            get
            {
                return _InvStorRefIdDamage;
            }
            set
            {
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

        public string Clctd_Prc_Guid_Key
        {
            get
            {
                return _ClctdPrcGuidKey;
            }
            set
            {
                // Clctd_Prc_Guid_Key is the only string-typed key. Comparing two keys is a text
                // comparison done by the caller, so under ordinal equality any difference in case
                // or formatting makes them unequal.
                SetProperty(ref _ClctdPrcGuidKey, value, "Clctd_Prc_Guid_Key");
            }
        }

    }

}
