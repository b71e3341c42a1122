/*
 * Pairs one LgsBills with one reference record.
 */
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsBill_LgsRef : HEntityBase
    {
        #region Constructors
        public LgsBill_LgsRef()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public LgsBills LgsBill { get; set; }

        /// <summary>
        /// Inside namespace RENVAREX.Entities.OtherEntities, the name LgsReferences binds to that
        /// namespace's class, not to the one from RENVAREX.Entities.LGS.
        /// </summary>
        [DataMember]
        public LgsReferences LgsRef { get; set; }
        #endregion
    }
}
