/*
 * Carries one row of nullable values through properties whose setters all forward to the inherited
 * SetProperty with the field, value, property-name literal and a null, and holds no logic beyond
 * that.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccBudget_Items : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -
        private decimal? _BdgItmId;
        private string _BdgItmNum;
        private decimal? _ItmId;
        private decimal? _CostCenterId;
        /// <summary>
        /// Stored exactly as assigned: no check keeps it positive or non-null. No product with
        /// Itm_Unit_Packet is computed here, though a caller multiplying the two double? values
        /// gets a double result, not a decimal one.
        /// </summary>
        private double? _BdgItmQuantity;

        /// <summary>
        /// From here down, the fields repeat values tied to Itm_Id and Unit_Id. Each has its own
        /// setter, so none of them changes when Itm_Id or Unit_Id is reassigned.
        /// </summary>
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        private decimal? _UnitId;
        private double? _ItmUnitPacket;
        #endregion

        public decimal? Bdg_Itm_Id
        {
            get { return _BdgItmId; }
            set { SetProperty(ref _BdgItmId, value, "Bdg_Itm_Id", null); }
        }

        public string Bdg_Itm_Num
        {
            get { return _BdgItmNum; }
            set { SetProperty(ref _BdgItmNum, value, "Bdg_Itm_Num", null); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty(ref _ItmId, value, "Itm_Id", null); }
        }

        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id", null); }
        }

        public double? Bdg_Itm_Quantity
        {
            get { return _BdgItmQuantity; }
            set { SetProperty(ref _BdgItmQuantity, value, "Bdg_Itm_Quantity", null); }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty(ref _ItmNum, value, "Itm_Num", null); }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A", null); }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E", null); }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty(ref _UnitId, value, "Unit_Id", null); }
        }

        public double? Itm_Unit_Packet
        {
            get { return _ItmUnitPacket; }
            set { SetProperty(ref _ItmUnitPacket, value, "Itm_Unit_Packet", null); }
        }

        #endregion
    }
}
