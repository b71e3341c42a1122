/*
 * Code and two names for one location. svcLgs gets, saves and deletes it, and
 * ListOfCombo.ObservableLgsLocation lists it.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsLocation : HEntityBase
    {
        #region Constructors
        public LgsLocation()
            : base()
        {
        }
        #endregion

        #region Properties
         [DataMember]
        public Nullable<decimal> LgsLctnId { get; set; }
         
        [DataMember]
        public string LgsLctnCode { get; set; }
         
        /// <summary>
        /// The two name fields are kept side by side, and neither is filled from the other.
        /// </summary>
        [DataMember]
        public string LgsLctnName { get; set; }
         
        [DataMember]
        public string LgsLctnNameL { get; set; }
           
        #endregion
    }
}
