/*
 * Records a quantity of one pallet spec for a bill. BeginSaveLgsBill takes these as
 * obsLgsBldPalletSpecs, and ListOfCombo exposes a collection of them as ObservableLgsBldPacking.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBldPalletSpecs : HEntityBase
    {
        #region Constructors
        public LgsBldPalletSpecs()
            : base()
        {
          this.LgsPalletSpecs = null;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Unlike LgsRefdPalletSpecs, this row declares no PK_RecordId of its own.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsPltSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsBldPltSpsQty { get; set; }
         
        #endregion

        #region Navigation Properties 

        [DataMember]
        public LgsPalletSpecs LgsPalletSpecs { get; set; }
        #endregion
    }
}
