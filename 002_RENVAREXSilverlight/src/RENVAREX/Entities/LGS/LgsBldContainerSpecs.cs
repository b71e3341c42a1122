/*
 * Records how many of one container spec a bill uses. LgsCntSpsId names the spec, LgsbldContSpsQty
 * gives the quantity and LgsBlId names the bill. BeginSaveLgsBill takes these as
 * obsLgsBldContainerSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBldContainerSpecs : HEntityBase
    {
        #region Constructors
        public LgsBldContainerSpecs()
            : base()
        {
            this.LgsContainerSpecs = null;
        }
        #endregion

        #region Properties 
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCntSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsbldContSpsQty { get; set; }
        #endregion

        #region Navigation Properties 
        /// <summary>
        /// Because of IsReference, an LgsContainerSpecs instance shared by several rows is written
        /// once per message.
        /// </summary>
        [DataMember]
        public LgsContainerSpecs LgsContainerSpecs { get; set; }
        #endregion
    }
}
