/*
 * Links one bill to one loading/unloading record by pairing LgsBlId with LgsLdUnldId.
 * svcLgs.BeginSaveLgsBill takes a collection of these as obsLgsBillsLoadingUnloading.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsBillsLoadingUnloading : HEntityBase
    {
        #region Constructors
        public LgsBillsLoadingUnloading()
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
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsLdUnldId { get; set; }

        #endregion
    }
}
