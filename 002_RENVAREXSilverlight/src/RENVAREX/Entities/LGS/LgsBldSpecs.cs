/*
 * Associates a bill id with a spec id and an LgsSrvCatRefId. No svcLgs operation takes or returns
 * this type.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBldSpecs : HEntityBase
    {
        #region Constructors
        public LgsBldSpecs()
            : base()
        {

        }
        #endregion

        #region Properties
     
        /// <summary>
        /// All three ids are nullable, and the type does not check that any of them is set.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsSpsId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsSrvCatRefId { get; set; }
        #endregion
    }
}
