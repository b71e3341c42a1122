/*
 * Pairs one LgsBills with one LgsCodeExpenses. Because of IsReference, a bill shared by several
 * pairs in one message is written once.
 */
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsBill_LgsCode : HEntityBase
    {
        #region Constructors
        public LgsBill_LgsCode()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public LgsBills LgsBill { get; set; }

        [DataMember]
        public LgsCodeExpenses LgsCode { get; set; }
        #endregion
    }
}
