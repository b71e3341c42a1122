/*
 * Records an amount, LgsOfrcAmt, that links one bill (LgsBlId) to one consolidator (LgsCnsdrId).
 * ListOfCombo.ObservableLgsOffersConsolidator carries collections of these.
 */
using System;
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsOffersConsolidator : HEntityBase
    {
        #region Constructors
        public LgsOffersConsolidator()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsOfrcId { get; set; }
        
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsCnsdrId { get; set; }
         
        /// <summary>
        /// Nullable, so a row can name a consolidator without giving an amount.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsOfrcAmt { get; set; }

        #endregion
    }
}
