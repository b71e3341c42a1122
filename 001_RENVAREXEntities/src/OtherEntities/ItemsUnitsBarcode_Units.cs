/*
 * Represents one barcode of an item joined with the unit it belongs to. It carries the barcode
 * text, note, default flag, key and modification date, along with the unit id and its A name.
 * Properties are plain wrappers whose setters pass field, value and name to the base SetProperty.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class ItemsUnitsBarcode_Units : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _ItmUnitBcdId;
        private decimal? _ItmId;
        /// <summary>
        /// The barcode is text, so leading zeros are kept as entered.
        /// </summary>
        private string _ItmUnitBcdBarcode;
        private string _ItmUnitBcdNote;
        /// <summary>
        /// The default marker is int?, so any integer can be stored; nothing here limits an item to
        /// one default barcode.
        /// </summary>
        private int? _ItmUnitBcdDefaultFlag;
        private string _LastModifiedDate;
        private string _ItmUnitBcdKey;
        private decimal? _UnitId;
        private string _UnitNameA;

        public decimal? Itm_Unit_Bcd_Id
        {
            get { return _ItmUnitBcdId; }
            set { SetProperty<decimal?>(ref _ItmUnitBcdId, value, "Itm_Unit_Bcd_Id"); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value, "Itm_Id"); }
        }

        public string Itm_Unit_Bcd_Barcode
        {
            get { return _ItmUnitBcdBarcode; }
            set { SetProperty<string>(ref _ItmUnitBcdBarcode, value, "Itm_Unit_Bcd_Barcode"); }
        }

        public string Itm_Unit_Bcd_Note
        {
            get { return _ItmUnitBcdNote; }
            set { SetProperty<string>(ref _ItmUnitBcdNote, value, "Itm_Unit_Bcd_Note"); }
        }

        public int? Itm_Unit_Bcd_Default_Flag
        {
            get { return _ItmUnitBcdDefaultFlag; }
            set { SetProperty<int?>(ref _ItmUnitBcdDefaultFlag, value, "Itm_Unit_Bcd_Default_Flag"); }
        }

        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set { SetProperty<string>(ref _LastModifiedDate, value, "Last_Modified_Date"); }
        }

        public string Itm_Unit_Bcd_Key
        {
            get { return _ItmUnitBcdKey; }
            set { SetProperty<string>(ref _ItmUnitBcdKey, value, "Itm_Unit_Bcd_Key"); }
        }

        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty<decimal?>(ref _UnitId, value, "Unit_Id"); }
        }

        /// <summary>
        /// Only the A unit name is carried; unlike the other joined rows here, there is no E
        /// variant.
        /// </summary>
        public string Unit_Name_A
        {
            get { return _UnitNameA; }
            set { SetProperty<string>(ref _UnitNameA, value, "Unit_Name_A"); }
        }
    }
}
