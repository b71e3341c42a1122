/*
 * Holds a loading/unloading record: a reference number, two further references, a container
 * number, two in-dates and an LgsTrnsId. svcLgs gets, saves and deletes it, and
 * LgsBillsLoadingUnloading links it to bills through LgsLdUnldId.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsLoadingUnloading : HEntityBase
    {
        #region Constructors
        public LgsLoadingUnloading()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsLdUnldId { get; set; }
         
        [DataMember]
        public string LgsLdUnldRefNum { get; set; }
         
        [DataMember]
        public string LgsLdUnldRef1 { get; set; }

        [DataMember]
        public string LgsLdUnldRef2 { get; set; }

        /// <summary>
        /// Both date-times are nullable, and the type does not check one against the other.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LgsLdUnldCntrInPDtTm { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsLdUnldCntrInFDtTm { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsId { get; set; }

        [DataMember]
        public string LgsLdUnldCntrNum { get; set; }

        #endregion
    }
}
