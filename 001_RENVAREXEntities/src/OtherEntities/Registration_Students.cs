/*
 * Holds three values, Std_Rgstr_Id, Std_Id and Std_Name_A, on a class derived from
 * BaseNotifyPropertyChanged.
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
    /// The <c>Registration_Students</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class Registration_Students  : BaseNotifyPropertyChanged
    {
        #region Attributes (3) 

        private decimal? _StdRgstrId;
        private decimal? _StdId;
        private string _StdNameA;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (3) 

        /// <summary>
        /// Unlike the other classes here, these setters write the backing field directly and never
        /// call the inherited SetProperty, so any effect that helper has on assignment does not
        /// occur for these three properties.
        /// </summary>
        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set { _StdRgstrId = value; }
        }

        public decimal? Std_Id
        {
            get { return _StdId; }
            set { _StdId = value; }
        }

        /// <summary>
        /// Std_Name_A may be null, and nothing here fills it from Std_Id.
        /// </summary>
        public string Std_Name_A
        {
            get { return _StdNameA; }
            set { _StdNameA = value; }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
