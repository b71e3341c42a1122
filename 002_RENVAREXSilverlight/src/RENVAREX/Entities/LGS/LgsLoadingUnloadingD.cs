/*
 * Holds a detail row that ties a loading/unloading record (LgsLdUnldId) to a code (LgsLdUnldCodId)
 * and an LgsTrnsId, with a loading amount and an unloading amount. No svcLgs operation takes or
 * returns it directly.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsLoadingUnloadingD : HEntityBase
    {
        #region Constructors
        public LgsLoadingUnloadingD()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId with a nullable one.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldCodId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsTrnsId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldLoading { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldUnLoading { get; set; }

        #endregion
    }
}
