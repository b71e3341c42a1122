/*
 * Holds an order limit for an item in one store. It gives minimum and maximum quantities together
 * with the store and unit ids and both name variants of each. Properties are plain wrappers over
 * nullable fields that report through the base SetProperty.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class OrderLimit_Stor : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _ItmOrdrLmtId;
        private decimal? _ItmId;
        private decimal? _StorId;
        private string _StorNameA;
        private string _StorNameE;
        /// <summary>
        /// Minimum and maximum are independent double? values. Nothing here ensures Min is not
        /// greater than Max, and a missing bound is stored as null, not as zero.
        /// </summary>
        private double? _ItmOrdrLmtQuantityMin;
        private double? _ItmOrdrLmtQuantityMax;
        /// <summary>
        /// The unit id sits beside the limits, but nothing here converts the quantities between
        /// units.
        /// </summary>
        private decimal? _UnitId;
        private string _UnitNameA;
        private string _UnitNameE;

        public decimal? Itm_Ordr_Lmt_Id
        {
            get { return _ItmOrdrLmtId; }
            set { SetProperty<decimal?>(ref _ItmOrdrLmtId, value, "Itm_Ordr_Lmt_Id"); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value, "Itm_Id"); }
        }

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty<decimal?>(ref _StorId, value, "Stor_Id"); }
        }

        public string Stor_Name_A
        {
            get { return _StorNameA; }
            set { SetProperty<string>(ref _StorNameA, value, "Stor_Name_A"); }
        }

        public string Stor_Name_E
        {
            get { return _StorNameE; }
            set { SetProperty<string>(ref _StorNameE, value, "Stor_Name_E"); }
        }

        public double? Itm_Ordr_Lmt_Quantity_Min
        {
            get { return _ItmOrdrLmtQuantityMin; }
            set { SetProperty<double?>(ref _ItmOrdrLmtQuantityMin, value, "Itm_Ordr_Lmt_Quantity_Min"); }
        }

        public double? Itm_Ordr_Lmt_Quantity_Max
        {
            get { return _ItmOrdrLmtQuantityMax; }
            set { SetProperty<double?>(ref _ItmOrdrLmtQuantityMax, value, "Itm_Ordr_Lmt_Quantity_Max"); }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty<decimal?>(ref _UnitId, value, "Unit_Id"); }
        }

        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set { SetProperty<string>(ref _UnitNameA, value, "Unit_Name_A"); }
        }

        public string Unit_Name_E
        {
            get { return _UnitNameE; }
            set { SetProperty<string>(ref _UnitNameE, value, "Unit_Name_E"); }
        }
    }
}
