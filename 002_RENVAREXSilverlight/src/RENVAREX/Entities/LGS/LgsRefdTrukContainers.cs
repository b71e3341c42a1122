/*
 * Describes one container on a referenced truck: number, length, height, width, a number type and
 * a consolidator id, tied to its truck row by LgsRefdTrukId. No svcLgs operation takes or returns
 * it directly.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdTrukContainers : HEntityBase
    {
        #region Constructors
        public LgsRefdTrukContainers()
            : base()
        {

        }
        #endregion

        #region Properties
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukId { get; set; }
         
        /// <summary>
        /// The container number is a nullable decimal, so it cannot hold letters or leading zeros.
        /// LgsRefdTrukCnrNumType is the only string field.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsRefdTrukCnrNum { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukCnrLen { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukCnrHgh { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefdTrukCnrWdth { get; set; }

        [DataMember]
        public string LgsRefdTrukCnrNumType { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefdTrukCnrCnsdrId { get; set; }

        #endregion
    }
}
