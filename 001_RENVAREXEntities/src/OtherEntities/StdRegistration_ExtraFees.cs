/*
 * Holds six values on a BaseNotifyPropertyChanged subclass: three decimal? ids, an Extra_Fees
 * name, a double? price and a non-nullable Is_Checked flag. Each is set through the inherited
 * SetProperty with its private field passed by reference.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>StdRegistration_ExtraFees</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class StdRegistration_ExtraFees  : BaseNotifyPropertyChanged
    {
        #region Attributes (6) 

        private decimal? _StdRgstrExtraId;
        private decimal? _StdRgstrId;
        private decimal? _ExtraFeesId;
        private string _ExtraFeesNameA;
        /// <summary>
        /// Std_Rgstr_Extra_Fees_Price is a double? stored as given; negative values and null are
        /// both accepted, and this class keeps no sum over several fees.
        /// </summary>
        private double? _StdRgstrExtraFeesPrice;
        /// <summary>
        /// Is_Checked is a bool that starts false on a new instance and is not tied to the price,
        /// so checking an item neither sets nor clears Std_Rgstr_Extra_Fees_Price.
        /// </summary>
        private bool _IsChecked;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (6) 

        public decimal? Std_Rgstr_Extra_Id
        {
            get { return _StdRgstrExtraId; }
            set { SetProperty(ref _StdRgstrExtraId, value); }
        }

        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set { SetProperty(ref _StdRgstrId, value); }
        }

        public decimal? Extra_Fees_Id
        {
            get { return _ExtraFeesId; }
            set { SetProperty(ref _ExtraFeesId, value); }
        }

        public string Extra_Fees_Name_A
        {
            get { return _ExtraFeesNameA; }
            set { SetProperty(ref _ExtraFeesNameA, value); }
        }

        public double? Std_Rgstr_Extra_Fees_Price
        {
            get { return _StdRgstrExtraFeesPrice; }
            set { SetProperty(ref _StdRgstrExtraFeesPrice, value); }
        }

        public bool Is_Checked
        {
            get { return _IsChecked; }
            set { SetProperty(ref _IsChecked, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
