/*
 * Models an offer definition as a header with a list of item lines. The header carries barcode and
 * date ranges, price, quantity, discount, total and store. The child class carries one item per
 * line, with the header's id beside its own. The header starts with an empty ObservableCollection
 * of lines, so callers can add to it at once. Every property passes its field, value and name to
 * the base SetProperty, and value-type fields are nullable.
 */
using System.Collections.ObjectModel;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvOfferSettingsAllEntity : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _OfferAllId;
        /// <summary>
        /// Barcode bounds are plain strings; nothing here checks that From sorts before To or that
        /// either one is set.
        /// </summary>
        private string _OfferAllFromBarcode;
        private string _OfferAllToBarcode;
        /// <summary>
        /// Dates are kept as strings, so any comparison between them is textual unless a caller
        /// parses them.
        /// </summary>
        private string _OfferAllFromDate;
        private string _OfferAllToDate;
        private double? _OfferAllPrice;
        private double? _OfferAllQuantity;
        private double? _OfferAllDiscount;
        /// <summary>
        /// Total is stored, not computed: changing price, quantity or discount does not update it.
        /// </summary>
        private double? _OfferAllTotal;
        private decimal? _StorId;

        public decimal? Offer_All_Id
        {
            get { return _OfferAllId; }
            set { SetProperty<decimal?>(ref _OfferAllId, value, "Offer_All_Id"); }
        }

        public string Offer_All_From_Barcode
        {
            get { return _OfferAllFromBarcode; }
            set { SetProperty<string>(ref _OfferAllFromBarcode, value, "Offer_All_From_Barcode"); }
        }

        public string Offer_All_To_Barcode
        {
            get { return _OfferAllToBarcode; }
            set { SetProperty<string>(ref _OfferAllToBarcode, value, "Offer_All_To_Barcode"); }
        }

        public string Offer_All_From_Date
        {
            get { return _OfferAllFromDate; }
            set { SetProperty<string>(ref _OfferAllFromDate, value, "Offer_All_From_Date"); }
        }

        public string Offer_All_To_Date
        {
            get { return _OfferAllToDate; }
            set { SetProperty<string>(ref _OfferAllToDate, value, "Offer_All_To_Date"); }
        }

        public double? Offer_All_Price
        {
            get { return _OfferAllPrice; }
            set { SetProperty<double?>(ref _OfferAllPrice, value, "Offer_All_Price"); }
        }

        public double? Offer_All_Quantity
        {
            get { return _OfferAllQuantity; }
            set { SetProperty<double?>(ref _OfferAllQuantity, value, "Offer_All_Quantity"); }
        }

        public double? Offer_All_Discount
        {
            get { return _OfferAllDiscount; }
            set { SetProperty<double?>(ref _OfferAllDiscount, value, "Offer_All_Discount"); }
        }

        public double? Offer_All_Total
        {
            get { return _OfferAllTotal; }
            set { SetProperty<double?>(ref _OfferAllTotal, value, "Offer_All_Total"); }
        }

        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty<decimal?>(ref _StorId, value, "Stor_Id"); }
        }

        /// <summary>
        /// Created empty with the object, so the getter returns a usable collection until something
        /// assigns another one; assigning null through the setter is not blocked.
        /// </summary>
        private ObservableCollection<InvOfferSettingsAllDEntity> _ObsInvOfferSettingsAllDEntity = new ObservableCollection<InvOfferSettingsAllDEntity>();
        public ObservableCollection<InvOfferSettingsAllDEntity> ObsInvOfferSettingsAllDEntity
        {
            get { return _ObsInvOfferSettingsAllDEntity; }
            // Replacing the whole collection goes through SetProperty. Adding or removing lines
            // does not; that is reported only by the collection's own change events.
            set { SetProperty<ObservableCollection<InvOfferSettingsAllDEntity>>(ref _ObsInvOfferSettingsAllDEntity, value, "ObsInvOfferSettingsAllDEntity"); }
        }

    }



    /// <summary>
    /// One item line of an offer. It holds no reference to its header object, only the Offer_All_Id
    /// value, and nothing here keeps that value equal to the header's.
    /// </summary>
    public class InvOfferSettingsAllDEntity : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private decimal? _OfferAllId;
        private decimal? _OfferAllDId;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        public decimal? Offer_All_Id
        {
            get { return _OfferAllId; }
            set { SetProperty<decimal?>(ref _OfferAllId, value, "Offer_All_Id"); }
        }

        public decimal? Offer_All_D_Id
        {
            get { return _OfferAllDId; }
            set { SetProperty<decimal?>(ref _OfferAllDId, value, "Offer_All_D_Id"); }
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
    }

}
