/*
 * Returns an item and its sub-rows together from svcLgs.BeginGetLgsItems. Saving goes the other
 * way, with LgsItems and LgsItemsSub passed as separate arguments to BeginSaveLgsItems.
 */
using RENVAREX.BasicEntities; 
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.OtherEntities
{
    [DataContract(IsReference = true)]
    public class LgsItems_ItemsSub : HEntityBase
    {
         #region Constructors
        public LgsItems_ItemsSub()
            : base()
        {
        }
        #endregion

         #region Properties

        [DataMember]
        public LgsItems LgsItem { get; set; }

        [DataMember]
        public ObservableCollection<LgsItemsSub> ObservableItemsSub { get; set; }
        #endregion
    }
}
