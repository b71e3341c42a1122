/*
 * Wraps one LgsBills header as the element type of the collections returned by
 * svcLgs.BeginGetLgsBillFromLgsId and BeginGetLgsBillFromRefId.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsBillAccounts : HEntityBase
    {
         #region Constructors
        public LgsBillAccounts()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
         public LgsBills LgsBills { get; set; }

        #endregion
    }
}
