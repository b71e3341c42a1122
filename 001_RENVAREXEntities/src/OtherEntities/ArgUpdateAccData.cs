/*
 * Holds one account's contact and location update: the account id, three phone slots, an address,
 * coordinates, a sales man id and an area id, each stored through SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ArgUpdateAccData : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The ids are nullable decimals, so an id that was never set reads null rather than 0, and
        /// "not given" stays distinct from a real zero id.
        /// </summary>
        private decimal? _AccId;
        private string _AccPhone1;
        private string _AccPhone2;
        private string _AccPhone3;
        private string _AccAddress;
        /// <summary>
        /// Latitude and longitude are kept as strings, so nothing here parses them or checks their
        /// ranges; a value such as "31.95" is stored exactly as written.
        /// </summary>
        private string _PosLatitude;
        private string _PosLongitude;
        private decimal? _SalesManId;
        private decimal? _MyAreaId;

        /// <summary>
        /// The property names carry underscores (Acc_Id) while the backing fields do not (_AccId);
        /// the string passed to SetProperty is the property name.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { this.SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { this.SetProperty(ref _AccPhone1, value, "Acc_Phone1"); }
        }

        public string Acc_Phone2
        {
            get { return _AccPhone2; }
            set { this.SetProperty(ref _AccPhone2, value, "Acc_Phone2"); }
        }

        public string Acc_Phone3
        {
            get { return _AccPhone3; }
            set { this.SetProperty(ref _AccPhone3, value, "Acc_Phone3"); }
        }

        public string Acc_Address
        {
            get { return _AccAddress; }
            set { this.SetProperty(ref _AccAddress, value, "Acc_Address"); }
        }

        public string Pos_Latitude
        {
            get { return _PosLatitude; }
            set { this.SetProperty(ref _PosLatitude, value, "Pos_Latitude"); }
        }

        public string Pos_Longitude
        {
            get { return _PosLongitude; }
            set { this.SetProperty(ref _PosLongitude, value, "Pos_Longitude"); }
        }

        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { this.SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }

        public decimal? My_Area_Id
        {
            get { return _MyAreaId; }
            set { this.SetProperty(ref _MyAreaId, value, "My_Area_Id"); }
        }
    }
}
