/*
 * Extends the FamDonorFollowUp entity with five extra string values, each kept in a private field.
 * Each value is exposed through a public property whose setter hands the field by reference to the
 * inherited SetProperty helper. The class adds no logic of its own, so the base type and
 * SetProperty decide what an assignment does beyond storing the value.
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
    /// The <c>FamDonorFollowUp_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamDonorFollowUp_O  : FamDonorFollowUp
    {
        #region Attributes (5) 

        /// <summary>
        /// Every added field is a string with no initializer, so it is null on a new instance and
        /// readers must handle null until the matching setter runs.
        /// </summary>
        private string _DonorNum;
        private string _DonorNameA;
        private string _DonorNameE;
        private string _DonorConnectionTypeNameA;
        private string _DonorTypeNameA;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (5) 

        public string Donor_Type_Name_A
        {
            get { return _DonorTypeNameA; }
            set { SetProperty(ref _DonorTypeNameA, value); }
        }

        public string Donor_Num
        {
            get { return _DonorNum; }
            set { SetProperty(ref _DonorNum, value); }
        }

        public string Donor_Name_A
        {
            get { return _DonorNameA; }
            set { SetProperty(ref _DonorNameA, value); }
        }

        public string Donor_Name_E
        {
            get { return _DonorNameE; }
            set { SetProperty(ref _DonorNameE, value); }
        }

        public string Donor_Connection_Type_Name_A
        {
            get { return _DonorConnectionTypeNameA; }
            set { SetProperty(ref _DonorConnectionTypeNameA, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
