/*
 * Holds one service's code and names under LgsSrvId, with a type id and an optional
 * LgsServicesType object. svcLgs gets, saves and deletes it, ListOfCombo lists it, and
 * LgsTrnsItm_SrvType pairs it with a type.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsServices : HEntityBase
    {
        #region Constructors
        public LgsServices()
            : base()
        {
            this.LgsServicesType = null;
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsSrvId { get; set; }
         
        /// <summary>
        /// The type id and the navigation object are separate, so setting one does not update the
        /// other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsSrvTypeId { get; set; }

        [DataMember]
        public string LgsSrvCode { get; set; }
         
        [DataMember]
        public string LgsSrvName { get; set; }

        [DataMember]
        public string LgsSrvNameL { get; set; }

        #endregion

        #region Navigation Properties

        [DataMember]
        public LgsServicesType LgsServicesType { set; get; }
        #endregion
    }
}
