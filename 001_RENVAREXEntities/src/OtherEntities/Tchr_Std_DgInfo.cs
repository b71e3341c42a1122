/*
 * Holds three values on a BaseNotifyPropertyChanged subclass: a double? Std_Rgstr_Total and the
 * Crs_Name_A and Com_Name_A strings. Each is stored in a private field and set through the
 * inherited SetProperty with that field passed by reference.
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
    /// The <c>Tchr_Std_DgInfo</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class Tchr_Std_DgInfo  : BaseNotifyPropertyChanged
    {
        #region Attributes (3) 

        /// <summary>
        /// Std_Rgstr_Total is stored as assigned and is not summed from any other value in this
        /// class; it stays null until set.
        /// </summary>
        private double? _StdRgstrTotal;
        private string _CrsNameA;
        private string _ComNameA;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (3) 

        public double? Std_Rgstr_Total
        {
            get { return _StdRgstrTotal; }
            set { SetProperty(ref _StdRgstrTotal, value); }
        }

        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set { SetProperty(ref _CrsNameA, value); }
        }

        public string Com_Name_A
        {
            get { return _ComNameA; }
            set { SetProperty(ref _ComNameA, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
