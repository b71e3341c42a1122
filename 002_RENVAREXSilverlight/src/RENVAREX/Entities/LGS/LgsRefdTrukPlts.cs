/*
 * Describes one pallet on a referenced truck, tied by LgsRefdTrukId, with a print number, a pallet
 * number, net and gross weights and three dimensions.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdTrukPlts : HEntityBase
    {
        #region Constructors
        public LgsRefdTrukPlts()
            : base()
        {

        }
        #endregion

        #region Properties
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukPltPrintNum { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukPltNum  { get; set; }
         
        /// <summary>
        /// Weights and dimensions are plain decimals, not nullable ones. A new pallet holds 0 in
        /// each and serializes 0 if nothing is set, so an unmeasured pallet looks the same as one
        /// measured at 0.
        /// </summary>
        [DataMember]
        public decimal LgsRefdTrukPltNetWeight { get; set; }
         		 	
        [DataMember]
        public decimal LgsRefdTrukPltGrossWeight { get; set; }
         
        [DataMember]
        public decimal LgsRefdTrukPltLngth  { get; set; }
         
        [DataMember]
        public decimal LgsRefdTrukPltHeight { get; set; }
          		 	 
        [DataMember]
        public decimal LgsRefdTrukPltWdth { get; set; }
        
        #endregion
    }
}
