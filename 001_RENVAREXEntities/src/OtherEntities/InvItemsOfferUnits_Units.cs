/*
 * Carries an offer-unit link row: its own key, the item id and unit id it joins, and the unit's A
 * name for display. Each setter hands its field, value and property name to the base SetProperty,
 * and every value-type field is nullable, so missing columns stay null.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class InvItemsOfferUnits_Units : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _ItmOfrUntId;
        private decimal? _ItmId;
        private decimal? _UnitId;
        private string _UnitNameA;


        public decimal? Itm_Ofr_Unt_Id
        {
            get { return _ItmOfrUntId; }
            set { SetProperty<decimal?>(ref _ItmOfrUntId, value, "Itm_Ofr_Unt_Id"); }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty<decimal?>(ref _ItmId, value, "Itm_Id"); }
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
    }
}
