/*
 * Holds one item's ids, two name variants, a note and a unit price as bindable values. Every
 * setter passes its backing field by reference to the inherited SetProperty, so all six properties
 * share the base class's assignment path. The ids are nullable decimals and the price is a
 * nullable double, so null means unset rather than zero.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Item_ItemUnit : BaseNotifyPropertyChanged
    {
        #region Private Member Variables

        private decimal? _ItmId;
        private decimal? _ItmMainId;
        private string _ItmNameA;
        private string _ItmNameE;
        private string _ItmNote;
        /// <summary>
        /// The price is double? while the ids are decimal?, so any arithmetic that mixes the price
        /// with an id needs an explicit cast, because C# has no implicit conversion between double
        /// and decimal.
        /// </summary>
        private double? _ItmUnitPrice;

        #endregion

        #region Public Properties




        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value);
            }
        }

        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set
            {
                SetProperty(ref _ItmMainId, value);
            }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                SetProperty(ref _ItmNameA, value);
            }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                SetProperty(ref _ItmNameE, value);
            }
        }

        public string Itm_Note
        {
            get { return _ItmNote; }
            set
            {
                SetProperty(ref _ItmNote, value);
            }
        }

        public double? Itm_Unit_Price
        {
            get { return _ItmUnitPrice; }
            set
            {
                SetProperty(ref _ItmUnitPrice, value);
            }
        }



        #endregion
    }
}
