/*
 * Adds a single string property, Income_Type_Name, to FamFamilyIncomes; like the sibling _O
 * classes it holds no logic and relies on the inherited SetProperty for every assignment.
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
    /// The <c>FamFamilyIncomes_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>
    
    public class FamFamilyIncomes_O  : FamFamilyIncomes
    {
        #region Attributes (1) 

        private string _IncomeTypeName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (1) 

        /// <summary>
        /// The getter returns the stored field unchanged, including null, and the setter does no
        /// trimming or validation before handing the value on.
        /// </summary>
        public string Income_Type_Name
        {
            get { return _IncomeTypeName; }
            set { SetProperty(ref _IncomeTypeName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
