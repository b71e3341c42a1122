/*
 * Records a quantity of one truck spec for a reference. BeginSaveLgsReferences takes these as
 * obsLgsRefdTruckSpecs, and LgsRefAccounts returns them as ObservableLgsRefdTruckSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdTruckSpecs : HEntityBase
    {
        #region Constructors
        public LgsRefdTruckSpecs()
            : base()
        {
            this.LgsTruckSpecs = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId with a nullable one, unlike LgsBldTruckSpecs.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; } 
         
        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrckSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukSpsQty { get; set; }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Left null by the constructor. Because of IsReference, a shared spec is sent once.
        /// </summary>
        [DataMember]
        public LgsTruckSpecs LgsTruckSpecs { get; set; }
        #endregion
    }
}
