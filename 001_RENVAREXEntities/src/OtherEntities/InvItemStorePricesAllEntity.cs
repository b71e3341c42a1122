/*
 * Holds one flat row of a store price record together with the item, store and unit it points to,
 * so one object can carry their ids, numbers and both name variants for display or binding. Every
 * property is a plain wrapper: the getter returns its private field, and the setter passes that
 * field by reference, the new value and the property's own name to the base class's SetProperty.
 * Value-type properties are nullable, so a column with no value stays null instead of becoming
 * zero. Dates are kept as strings and are never parsed or checked.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class InvItemStorePricesAllEntity : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Nullable like every id here, so an unassigned key reads as null rather than 0.
        /// </summary>
        private decimal? _PrcStorAllId;
        /// <summary>
        /// Packet size and price are double?, not decimal?, so they carry binary floating-point
        /// rounding; compare them with a tolerance rather than with ==.
        /// </summary>
        private double? _PrcStorAllPacket;
        private double? _PrcStorAllPrice1;
        /// <summary>
        /// Kept as text exactly as supplied; nothing here parses it, so sorting by it is string
        /// order, not date order.
        /// </summary>
        private string _LastModifiedDate;
        private string _PrcStorAllNote;
        private string _ItmOrderkey;
        private decimal? _ItmMainId;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        private decimal? _StorId;
        private int? _StorNum;
        private string _StorNameA;
        private string _StorNameE;
        private decimal? _UnitId;
        private int? _UnitNum;
        private string _UnitNameA;
        private string _UnitNameE;

        public decimal? Prc_Stor_All_Id
        {
            get { return _PrcStorAllId; }
            // The third argument must spell the property's name. It is a literal rather than
            // nameof, so renaming the property without changing the string leaves the base class
            // receiving a stale name; the same holds for every setter below.
            set { SetProperty<decimal?>(ref _PrcStorAllId, value, "Prc_Stor_All_Id"); }
        }

        public double? Prc_Stor_All_Packet
        {
            get { return _PrcStorAllPacket; }
            set { SetProperty<double?>(ref _PrcStorAllPacket, value, "Prc_Stor_All_Packet"); }
        }

        public double? Prc_Stor_All_Price1
        {
            get { return _PrcStorAllPrice1; }
            set { SetProperty<double?>(ref _PrcStorAllPrice1, value, "Prc_Stor_All_Price1"); }
        }

        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set { SetProperty<string>(ref _LastModifiedDate, value, "Last_Modified_Date"); }
        }

        public string Prc_Stor_All_Note
        {
            get { return _PrcStorAllNote; }
            set { SetProperty<string>(ref _PrcStorAllNote, value, "Prc_Stor_All_Note"); }
        }

        public string Itm_Orderkey
        {
            get { return _ItmOrderkey; }
            set { SetProperty<string>(ref _ItmOrderkey, value, "Itm_Orderkey"); }
        }

        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set { SetProperty<decimal?>(ref _ItmMainId, value, "Itm_Main_Id"); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value, "Itm_Id"); }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty<string>(ref _ItmNum, value, "Itm_Num"); }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty<string>(ref _ItmNameA, value, "Itm_Name_A"); }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty<string>(ref _ItmNameE, value, "Itm_Name_E"); }
        }

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty<decimal?>(ref _StorId, value, "Stor_Id"); }
        }

        /// <summary>
        /// Store number is int? while the store id is decimal?, so the two are separate columns and
        /// are not interchangeable without conversion.
        /// </summary>
        public int? Stor_Num
        {
            get { return _StorNum; }
            set { SetProperty<int?>(ref _StorNum, value, "Stor_Num"); }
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

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty<decimal?>(ref _UnitId, value, "Unit_Id"); }
        }

        public int? Unit_Num
        {
            get { return _UnitNum; }
            set { SetProperty<int?>(ref _UnitNum, value, "Unit_Num"); }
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
