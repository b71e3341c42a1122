/*
 * Holds one offer detail row as eight values: five nullable decimal ids, a nullable double
 * quantity and three strings. Each property returns its private backing field and writes it only
 * through the inherited SetProperty, which receives the field by reference. There is no validation
 * and no constructor, so all eight values start as null.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvOfferSettingsDEntity : BaseNotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Ids are nullable decimal, so an unset id reads as null rather than zero.
        /// </summary>
        private decimal? _OfferDId;
        private decimal? _OfferId;
        private decimal? _UnitId;
        /// <summary>
        /// Only the quantity is a double, so it carries binary rounding: 0.1 + 0.2 is not exactly
        /// 0.3.
        /// </summary>
        private double? _OfferDQuantity;
        private decimal? _ItmId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;

        #endregion

        #region Properties

        /// <summary>
        /// Public names use underscores (Offer_D_Id) and the fields do not, so anything that binds
        /// or maps by name must use the property spelling.
        /// </summary>
        public decimal? Offer_D_Id
        {
            get
            {
                return _OfferDId;
            }
            set
            {
                // Assigning _OfferDId directly instead of calling SetProperty would skip whatever
                // the base class does when a value is set.
                SetProperty(ref _OfferDId, value);
            }
        }
        public decimal? Offer_Id
        {
            get
            {
                return _OfferId;
            }
            set
            {
                SetProperty(ref _OfferId, value);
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
                SetProperty(ref _UnitId, value);
            }
        }
        public double? Offer_D_Quantity
        {
            get
            {
                return _OfferDQuantity;
            }
            set
            {
                SetProperty(ref _OfferDQuantity, value);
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
                SetProperty(ref _ItmId, value);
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
                SetProperty(ref _ItmNum, value);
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
                SetProperty(ref _ItmNameA, value);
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
                SetProperty(ref _ItmNameE, value);
            }
        }

        #endregion
    }
}
