/*
 * Records a quantity of one item for a bill, keyed by LgsBldItmsId, with LgsItems as an optional
 * navigation object. svcLgs.BeginSaveLgsBill takes these as obsLgsBldItemsSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBldItemsSpecs : HEntityBase
    {
        #region Constructors
        public LgsBldItemsSpecs()
            : base()
        {
            // Starts with no LgsItems attached, so only LgsBldItmsId identifies the item until one
            // is set.
            this.LgsItems = null;
        }
        #endregion

        #region Properties

        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBldItmsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsBldItmsQty { get; set; }
        #endregion

        #region Navigation Properties 

        [DataMember]
        public LgsItems LgsItems { get; set; }
        #endregion
    }
}
