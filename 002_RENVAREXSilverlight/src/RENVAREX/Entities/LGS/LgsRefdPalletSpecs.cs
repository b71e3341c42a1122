/*
 * Records a quantity of one pallet spec for a reference. BeginSaveLgsReferences takes these as
 * obsLgsRefdPalletSpecs, and LgsRefAccounts returns them as ObservableLgsRefdPalletSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdPalletSpecs : HEntityBase
    {
        #region Constructors
        public LgsRefdPalletSpecs()
            : base()
        {
            this.LgsPalletSpecs = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId with a nullable one, which LgsBldPalletSpecs does not
        /// do.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }  
     
        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsPltSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdPltSpsQty { get; set; }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Left null by the constructor. Because of IsReference, shared specs go over the wire
        /// once.
        /// </summary>
        [DataMember]
        public LgsPalletSpecs LgsPalletSpecs { get; set; }
        #endregion
    }
}
