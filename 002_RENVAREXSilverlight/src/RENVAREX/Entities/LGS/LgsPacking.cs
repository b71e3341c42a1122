/*
 * Code and two names for one packing entry. svcLgs gets, saves and deletes it, and
 * ListOfCombo.ObservableLgsPacking lists it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsPacking : HEntityBase
    {
        #region Constructors
        public LgsPacking()
            : base()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// The id property is named LgsPaId, while svcLgs.BeginGetLgsPacking names its argument
        /// lgsPacId.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsPaId { get; set; }
         
        [DataMember]
        public string LgsPaCode { get; set; }
         
        [DataMember]
        public string LgsPaName { get; set; }

        [DataMember]
        public string LgsPaNameL { get; set; }

        #endregion
    }
}
