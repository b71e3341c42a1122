/*
 * Records a quantity of one item for a reference, keyed by LgsRefItmsId, with an optional LgsItems
 * object. svcLgs.BeginSaveLgsReferences takes these as obsLgsRefdItemsSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdItemsSpecs : HEntityBase
    {
        #region Constructors
        public LgsRefdItemsSpecs()
            : base()
        {
            this.LgsItems = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId with a nullable one.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        /// <summary>
        /// Named LgsRefItmsId here, while the bill-side counterpart LgsBldItemsSpecs calls it
        /// LgsBldItmsId.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsRefItmsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdItmsQty { get; set; }

        #endregion

        #region Navigation Properties 
        [DataMember]
        public LgsItems LgsItems { get; set; }
        #endregion
    }
}
