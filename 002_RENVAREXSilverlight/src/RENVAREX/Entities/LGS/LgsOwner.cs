/*
 * Code, names and date for one owner. svcLgs gets, saves and deletes it, LgsTruck refers to it
 * through LgsOwnerId, and ListOfCombo lists it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsOwner : HEntityBase
    {
        #region Constructors
        public LgsOwner()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsOwnerId { get; set; }
         
        [DataMember]
        public string LgsOwnerCode { get; set; }
         
        [DataMember]
        public string LgsOwnerName { get; set; }
 
        [DataMember]
        public string LgsOwnerNameL { get; set; }
         
        /// <summary>
        /// Unlike the other dates in these entities, this one is not nullable. A new owner holds
        /// DateTime.MinValue until it is set, and that value is serialized.
        /// </summary>
        [DataMember]
        public DateTime LgsOwnerDate { get; set; }
        #endregion
    }
}
