/*
 * Holds one sub-row of an item: three dimension/scale pairs, a weight, a maximum weight, a number
 * and a check field, all as nullable decimals. BeginSaveLgsItems sends these with their LgsItems,
 * and LgsItems_ItemsSub returns them. The measurement fields match LgsTrnsItmDim, but here none
 * start at zero: a new row leaves every one of them null.
 */
using System;
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsItemsSub: HEntityBase
    {
        #region Constructors
        public LgsItemsSub()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsItmsSubId { get; set; }
         
        /// <summary>
        /// Matches the TrnsItmId of LgsItems by name only; the type does not check that the two
        /// agree.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TrnsItmId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsTrnsItmId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmDim1 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmScale1 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmDim2 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmScale2 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmDim3 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmScale3 { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmWeight { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmMaxWeight { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmNumber { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsItmChkField { get; set; }
                    
        #endregion

    }
}
