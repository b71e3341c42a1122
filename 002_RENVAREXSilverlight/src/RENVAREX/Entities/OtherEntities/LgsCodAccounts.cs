/*
 * Wraps one LgsCodes record as the element type of the lists returned by
 * svcLgs.BeginGetLgsCodesFromLgsSrvId and BeginGetLgsCodesFromLgsSrvIdAll.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsCodAccounts : HEntityBase
    {
         #region Constructors
        public LgsCodAccounts()
            : base()
        {
        }
        #endregion

         #region Properties

         [DataMember]
         public LgsCodes LgsCodes { get; set; }

        #endregion
    }
}
