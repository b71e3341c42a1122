/*
 * Holds the same measurement fields as LgsItemsSub for one TrnsItmId: three dimension/scale pairs,
 * weight, maximum weight, number and check field. The difference is that every field starts at 0
 * instead of null. No svcLgs operation takes or returns this type directly.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsTrnsItmDim : HEntityBase 
    {
        #region Constructors
        public LgsTrnsItmDim()
            : base()
        {
            // Starting at 0 makes HasValue true on a fresh object, so serialization writes 0 and
            // not nil. For example, new LgsTrnsItmDim().LgsTrnsItmWeight is 0, while new
            // LgsItemsSub().LgsTrnsItmWeight is null.
            this.TrnsItmId = 0;
            this.LgsTrnsItmDim1 = 0;
            this.LgsTrnsItmScale1 = 0;
            this.LgsTrnsItmDim2 = 0;
            this.LgsTrnsItmScale2 = 0;
            this.LgsTrnsItmDim3 = 0;
            this.LgsTrnsItmScale3 = 0;
            this.LgsTrnsItmWeight = 0;
            this.LgsTrnsItmMaxWeight = 0;
            this.LgsTrnsItmNumber = 0;
            // The check field also starts at 0, so a null test on a new instance finds a value.
            this.LgsTrnsItmChkField = 0;
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> TrnsItmId { get; set; }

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
