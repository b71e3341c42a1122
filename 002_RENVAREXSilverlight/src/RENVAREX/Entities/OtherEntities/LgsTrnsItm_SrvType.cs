/*
 * Pairs one LgsServices with one LgsServicesType. The service also carries its own LgsSrvTypeId
 * and LgsServicesType navigation, and this pairing does not check them against each other.
 */
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsTrnsItm_SrvType : HEntityBase
    {
         #region Constructors
        public LgsTrnsItm_SrvType()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
        public LgsServices LgsService { get; set; }

        [DataMember]
        public LgsServicesType LgsServicesType { get; set; }
        #endregion
    }
}
