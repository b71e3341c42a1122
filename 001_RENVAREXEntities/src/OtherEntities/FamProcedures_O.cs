/*
 * Extends the FamProcedures entity with four string values, each backed by a private field and set
 * through the inherited SetProperty, which receives that field by reference; the class itself adds
 * no behaviour.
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
    /// The <c>FamProcedures_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamProcedures_O  : FamProcedures
    {
        #region Attributes (4) 

        /// <summary>
        /// Income_Type_Name also exists on FamFamilyIncomes_O, but the two are separate
        /// declarations in different classes and share no storage.
        /// </summary>
        private string _IncomeTypeName;
        private string _RecomendTypeName;
        private string _SearcherName;
        private string _StatusName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (4) 

        public string Income_Type_Name
        {
            get { return _IncomeTypeName; }
            set { SetProperty(ref _IncomeTypeName, value); }
        }

        /// <summary>
        /// Keep the spelling Recomend_Type_Name exactly as it is, because anything that binds or
        /// maps by property name depends on this exact text.
        /// </summary>
        public string Recomend_Type_Name
        {
            get { return _RecomendTypeName; }
            set { SetProperty(ref _RecomendTypeName, value); }
        }

        public string Searcher_Name
        {
            get { return _SearcherName; }
            set { SetProperty(ref _SearcherName, value); }
        }

        public string Status_Name
        {
            get { return _StatusName; }
            set { SetProperty(ref _StatusName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
