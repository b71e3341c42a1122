/*
 * Holds nine values on a BaseNotifyPropertyChanged subclass: Std_Dis_Id, Std_Id, Brthr_Dis_Id,
 * Crs_Id, a Com_Id_Brthr_Census id with a matching name, and Crs name and number strings. Each
 * setter hands its private field by reference to the inherited SetProperty, and the class neither
 * computes nor validates any value.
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
    /// The <c>StdBrthrDis_BrthrDis_Com_Crs</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class StdBrthrDis_BrthrDis_Com_Crs  : BaseNotifyPropertyChanged
    {
        #region Attributes (9) 

        /// <summary>
        /// The four leading ids are decimal?, so any of them may be null, and no rule here requires
        /// them to be set together.
        /// </summary>
        private decimal? _StdDisId;
        private decimal? _StdId;
        private decimal? _BrthrDisId;
        private decimal? _CrsId;
        /// <summary>
        /// Com_Id_Brthr_Census and Com_Id_Brthr_Census_Name are separate fields, so updating the id
        /// does not refresh the name.
        /// </summary>
        private decimal? _ComIdBrthrCensus;
        private string _ComIdBrthrCensusName;
        /// <summary>
        /// Crs_Name_A, Crs_Name_E and Crs_Num are plain strings kept alongside Crs_Id, with no link
        /// enforced between them.
        /// </summary>
        private string _CrsNameA;
        private string _CrsNameE;
        private string _CrsNum;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (9) 

        public decimal? Std_Dis_Id
        {
            get { return _StdDisId; }
            set { SetProperty(ref _StdDisId, value); }
        }

        public decimal? Std_Id
        {
            get { return _StdId; }
            set { SetProperty(ref _StdId, value); }
        }

        public decimal? Brthr_Dis_Id
        {
            get { return _BrthrDisId; }
            set { SetProperty(ref _BrthrDisId, value); }
        }

        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set { SetProperty(ref _CrsId, value); }
        }

        public decimal? Com_Id_Brthr_Census
        {
            get { return _ComIdBrthrCensus; }
            set { SetProperty(ref _ComIdBrthrCensus, value); }
        }

        public string Com_Id_Brthr_Census_Name
        {
            get { return _ComIdBrthrCensusName; }
            set { SetProperty(ref _ComIdBrthrCensusName, value); }
        }

        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set { SetProperty(ref _CrsNameA, value); }
        }

        public string Crs_Name_E
        {
            get { return _CrsNameE; }
            set { SetProperty(ref _CrsNameE, value); }
        }

        public string Crs_Num
        {
            get { return _CrsNum; }
            set { SetProperty(ref _CrsNum, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
