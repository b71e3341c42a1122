/*
 * Code and two names for one transfer type, keyed by LgsTrnsId. LgsExpenses, LgsLoadingUnloading
 * and LgsLoadingUnloadingD also carry a property with that id name.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsTransferType : HEntityBase
    {
        #region Constructors
        public LgsTransferType()
            : base()
        {
        }
        #endregion

        #region Properties

         /// <summary>
         /// A nullable id; svcLgs.BeginGetLgsTransferType takes it as a nullable decimal.
         /// </summary>
         [DataMember]
        public Nullable<decimal> LgsTrnsId { get; set; }
         
        [DataMember]
        public string LgsTrnsCode { get; set; }
         
        [DataMember]
        public string LgsTrnsName { get; set; }
        
        [DataMember]
        public string LgsTrnsNameL { get; set; }
        #endregion
    }
}
