/*
 * Holds one flat record pairing a Clct_Prc_In entry with its unit and Itm fields. Each getter
 * returns its private field. Each setter hands that field by reference, the new value and a
 * literal property name to the inherited SetProperty. No property reads or sets another, so no
 * rule links them, and a new instance starts with every value null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClctPrcIn_Itm_Unit : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Ids are decimal? and quantities are double?, so null is kept apart from zero and callers
        /// must test HasValue before doing arithmetic. Nothing here rejects negative or fractional
        /// values.
        /// </summary>
        private decimal? _ClctPrcInId;
        private decimal? _ClctPrcId;
        /// <summary>
        /// Because the quantity is a double, sums of it can carry binary rounding: 0.1 + 0.2 yields
        /// 0.30000000000000004, which the decimal ids avoid.
        /// </summary>
        private double? _ClctPrcInQuantity;
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;
        private double? _UnitPacket;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        public decimal? Clct_Prc_In_Id
        {
            get
            {
                return _ClctPrcInId;
            }
            set
            {
                // The name is a string literal rather than nameof, so renaming the property leaves
                // this text behind. Each literal currently equals its property name, underscores
                // included, while the field names drop the underscores.
                SetProperty(ref _ClctPrcInId, value, "Clct_Prc_In_Id");
            }
        }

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

        public double? Clct_Prc_In_Quantity
        {
            get
            {
                return _ClctPrcInQuantity;
            }
            set
            {
                SetProperty(ref _ClctPrcInQuantity, value, "Clct_Prc_In_Quantity");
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
                // Unit_Packet is stored as given. Nothing here multiplies it with
                // Clct_Prc_In_Quantity, so any conversion between units is done by callers.
                SetProperty(ref _UnitPacket, value, "Unit_Packet");
            }
        }

        public decimal? Itm_Id
        {
            get
            {
                return _ItmId;
            }
            set
            {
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

    }

}
