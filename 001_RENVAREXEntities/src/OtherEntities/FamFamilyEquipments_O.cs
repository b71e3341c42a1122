/*
 * Adds one string, Equipment_Name, to the inherited FamFamilyEquipments entity, and its setter
 * passes the backing field by reference to the inherited SetProperty, so assignment behaviour
 * comes from the base type.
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
    /// The <c>FamFamilyEquipments_O</c> class has been developed with 
    /// Attributes and Events For The JSON As Entity.
    /// </summary>

    public class FamFamilyEquipments_O  : FamFamilyEquipments
    {
        #region Attributes (1) 

        /// <summary>
        /// Null on a new instance until Equipment_Name is assigned, because no default is given.
        /// </summary>
        private string _EquipmentName;

        #endregion Attributes 

        #region Properties (0)



        #region Get and Set Properties (1) 

        public string Equipment_Name
        {
            get { return _EquipmentName; }
            set { SetProperty(ref _EquipmentName, value); }
        }

        #endregion Get and Set Properties 

        #endregion Properties 

    }

}
