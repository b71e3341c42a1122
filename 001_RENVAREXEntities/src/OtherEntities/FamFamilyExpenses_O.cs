/*
 * Adds one string, Expense_Type_Name, to the inherited FamFamilyExpenses entity. The value is
 * stored in a private field and set only through the inherited SetProperty, which receives the
 * field by reference.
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
    /// The <c>FamFamilyExpenses_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamFamilyExpenses_O  : FamFamilyExpenses
    {
        #region Attributes (1) 

        /// <summary>
        /// No default is assigned, so the value stays null until the property setter runs, and
        /// nothing here derives it from members of the base entity.
        /// </summary>
        private string _ExpenseTypeName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (1) 

        public string Expense_Type_Name
        {
            get { return _ExpenseTypeName; }
            set { SetProperty(ref _ExpenseTypeName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
