/*
 * Holds one loading/unloading code with its names and three numeric fields.
 * BeginSaveLgsLoadingUnloadingCodes saves a whole collection of these in one call, and reads
 * return them wrapped in LgsLdUnldCodAccounts.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.OtherEntities;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsLoadingUnloadingCodes : HEntityBase
    {
        #region Constructors
        public LgsLoadingUnloadingCodes()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsLdUnldCodId { get; set; }
         
        [DataMember]
        public string LgsLdUnldCodCode { get; set; }
         
        [DataMember]
        public string LgsLdUnldCodName { get; set; }
        
        [DataMember]
        public string LgsLdUnldCodNameL { get; set; }
         
        /// <summary>
        /// These three fields are nullable decimals, and the type sets no defaults and checks no
        /// range for them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsLdUnldCodLdg { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsLdUnldCodUnldg { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldCodOpr { get; set; }
        #endregion
    }
}
