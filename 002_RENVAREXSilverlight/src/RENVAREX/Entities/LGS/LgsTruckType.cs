/*
 * Code and two names for one truck type, keyed by LgsTrukTypeId. LgsTruck refers to it by the same
 * id name, and ListOfCombo.ObservableLgsTruckType lists it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsTruckType : HEntityBase
    {
        #region Constructors
        public LgsTruckType()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// A nullable id, the kind of value passed to svcLgs.BeginGetLgsTruckType.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsTrukTypeId { get; set; }
         
        [DataMember]
        public string LgsTrukTypeCode { get; set; }
         
        [DataMember]
        public string LgsTrukTypeName { get; set; }
         
        [DataMember]
        public string LgsTrukTypeNameL { get; set; }
        #endregion
    }
}
