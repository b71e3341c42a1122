/*
 * Records how many of one container spec a reference uses. BeginSaveLgsReferences takes these as
 * obsLgsRefdContainerSpecs, and LgsRefAccounts returns them as ObservableLgsRefdContainerSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdContainerSpecs : HEntityBase
    {
        #region Constructors
        public LgsRefdContainerSpecs()
            : base()
        {
            this.LgsContainerSpecs = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unlike LgsBldContainerSpecs, this row hides any inherited PK_RecordId with its own
        /// nullable id.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; } 

        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCntSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdContSpsQty { get; set; }
        #endregion

        #region Navigation Properties
        /// <summary>
        /// Starts null. Because of IsReference, a shared spec is sent once per message.
        /// </summary>
        [DataMember]
        public LgsContainerSpecs LgsContainerSpecs { get; set; }
        #endregion
    }
}
