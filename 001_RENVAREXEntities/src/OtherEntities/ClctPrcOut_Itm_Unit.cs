/*
 * Holds one flat record pairing a Clct_Prc_Out entry with its unit and Itm fields, in the same
 * shape as ClctPrcIn_Itm_Unit except that the id and quantity are named Out. Every setter passes
 * its private field by reference, the new value and a literal property name to the inherited
 * SetProperty, and every getter just returns the field. The properties are independent and all
 * start null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ClctPrcOut_Itm_Unit : BaseNotifyPropertyChanged
    {
        private decimal? _ClctPrcOutId;
        /// <summary>
        /// Clct_Prc_Id can repeat across many instances, and nothing here enforces uniqueness of it
        /// or of Clct_Prc_Out_Id.
        /// </summary>
        private decimal? _ClctPrcId;
        /// <summary>
        /// An unset quantity is null rather than 0, so a sum over rows must decide how to treat
        /// null, for example with GetValueOrDefault(), which turns null into 0.
        /// </summary>
        private double? _ClctPrcOutQuantity;
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;
        private double? _UnitPacket;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        public decimal? Clct_Prc_Out_Id
        {
            get
            {
                return _ClctPrcOutId;
            }
            set
            {
                // Property names are passed as literals, so code that refers to these properties
                // by name must use the exact underscored spelling, such as Clct_Prc_Out_Id.
                SetProperty(ref _ClctPrcOutId, value, "Clct_Prc_Out_Id");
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

        public double? Clct_Prc_Out_Quantity
        {
            get
            {
                return _ClctPrcOutQuantity;
            }
            set
            {
                SetProperty(ref _ClctPrcOutQuantity, value, "Clct_Prc_Out_Quantity");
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
                // Itm_Name_A and Itm_Name_E are kept as two separate strings with no fallback from
                // one to the other, so either can be null while the other is set.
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
