/*
 * Records a quantity of one truck spec for a bill. BeginSaveLgsBill takes these as
 * obsLgsBldTruckSpecs, and ListOfCombo exposes them as ObservableLgsBldContainerTruckSpecs.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBldTruckSpecs : HEntityBase
    {
        #region Constructors
        public LgsBldTruckSpecs()
            : base()
        {
            this.LgsTruckSpecs = null;
        }
        #endregion

        #region Properties 
        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrckSpsId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsBldTrukSpsQty { get; set; }
        #endregion

        #region Navigation Properties 
        /// <summary>
        /// Starts null. Because of IsReference, a spec shared by several rows is sent once per
        /// message.
        /// </summary>
        [DataMember]
        public LgsTruckSpecs LgsTruckSpecs { get; set; }
        #endregion
    }
}
