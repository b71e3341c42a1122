/*
 * Holds an item's code and names under TrnsItmId. svcLgs.BeginSaveLgsItems sends it with its
 * LgsItemsSub rows, and BeginGetLgsItems returns it inside LgsItems_ItemsSub.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsItems : HEntityBase
    {
        #region Constructors
        public LgsItems()
            : base()
        {
        }
        #endregion

        #region Properties
         /// <summary>
         /// A nullable id. The LgsItemsSub rows carry a property of the same name, TrnsItmId.
         /// </summary>
         [DataMember]
        public Nullable<decimal> TrnsItmId { get; set; }
         
        [DataMember]
        public string TrnsItmCode { get; set; }

        [DataMember]
        public string TrnsItmName { get; set; }
         
        [DataMember]
        public string TrnsItmNameL { get; set; }

        #endregion
    }
}
