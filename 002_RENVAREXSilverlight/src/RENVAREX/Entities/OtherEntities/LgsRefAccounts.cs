/*
 * Returns a reference together with its container-spec, truck-spec, pallet-spec and truck rows
 * from the svcLgs GetLgsReferences operations. The constructor creates none of the collections.
 */
using RENVAREX.Entities.LGS;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]        
    public class LgsRefAccounts : HEntityBase
    {
         #region Constructors
        public LgsRefAccounts()
            : base()
        {
        }
        #endregion

         #region Properties

         /// <summary>
         /// Names in the enclosing namespace take precedence over using directives, so this is the
         /// RENVAREX.Entities.OtherEntities class. It is a different type from the one
         /// BeginSaveLgsReferences takes, so values read here have to be copied field by field
         /// before saving.
         /// </summary>
         [DataMember]
         public LgsReferences LgsReferences { get; set; }


         [DataMember]
         public ObservableCollection<LgsRefdContainerSpecs> ObservableLgsRefdContainerSpecs { get; set; }

         [DataMember]
         public ObservableCollection<LgsRefdTruckSpecs> ObservableLgsRefdTruckSpecs { get; set; }

         [DataMember]
         public ObservableCollection<LgsRefdPalletSpecs> ObservableLgsRefdPalletSpecs { get; set; }

         [DataMember]
         public ObservableCollection<LgsRefdTrucks> ObservableLgsRefdTrucks { get; set; }

        #endregion
    }
}
