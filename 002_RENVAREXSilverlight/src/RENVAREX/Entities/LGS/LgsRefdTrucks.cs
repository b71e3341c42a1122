/*
 * Assigns one truck (LgsTrukId) to a reference, with counts of pallets and containers.
 * BeginSaveLgsReferences takes these as obsLgsRefdTrucks, and LgsRefAccounts returns them as
 * ObservableLgsRefdTrucks.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsRefdTrucks : HEntityBase
    {
        #region Constructors
        public LgsRefdTrucks()
            : base()
        {
            this.LgsTruck = null;

        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId. LgsExpenses, LgsRefdTrukContainers and LgsRefdTrukPlts
        /// each carry a property named LgsRefdTrukId.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsTrukId { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukNumPlt { get; set; }
         
        [DataMember]
        public Nullable<decimal> LgsRefdTrukNumContainer { get; set; }

        #endregion

        #region Navigation Properties
        [DataMember]
        public LgsTruck LgsTruck { get; set; }
        
        #endregion
    }
}
