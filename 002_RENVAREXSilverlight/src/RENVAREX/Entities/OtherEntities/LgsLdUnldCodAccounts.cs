/*
 * Wraps one LgsLoadingUnloadingCodes record as the element type of the lists returned by the three
 * svcLgs GetLgsLdUnldCod operations.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsLdUnldCodAccounts : HEntityBase
    {
         #region Constructors
        public LgsLdUnldCodAccounts()
            : base()
        {
        }
        #endregion

         #region Properties

         [DataMember]
         public LgsLoadingUnloadingCodes LgsLoadingUnloadingCodes { get; set; }

        #endregion
    }
}
