/*
 * Extends the FamPaymentSettings entity with three string values, Program_Name, Full_Name and
 * Donor_Name. Each is stored in a private field and assigned through the inherited SetProperty
 * helper with the field passed by reference.
 */
namespace RENVAREX.Entities.OtherEntities
{
    #region Attributes



    using System.Xml.Serialization;

    using System.Net.Http;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Linq;

    using RENVAREX.Entities.FAM;
    using RENVAREX.BaseClasses;

    #endregion

    /// <summary>
    /// The <c>FamPaymentSettings_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamPaymentSettings_O  : FamPaymentSettings
    {
        #region Attributes (3) 

        /// <summary>
        /// All three start null and are independent of each other; Donor_Name and Full_Name are not
        /// derived from one another or from base members here.
        /// </summary>
        private string _FullName;
        private string _DonorName;
        private string _ProgramName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (3) 

        public string Program_Name
        {
            get { return _ProgramName; }
            set { SetProperty(ref _ProgramName, value); }
        }

        public string Full_Name
        {
            get { return _FullName; }
            set { SetProperty(ref _FullName, value); }
        }

        public string Donor_Name
        {
            get { return _DonorName; }
            set { SetProperty(ref _DonorName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
