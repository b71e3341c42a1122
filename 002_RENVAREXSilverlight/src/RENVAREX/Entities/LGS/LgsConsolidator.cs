/*
 * Holds a consolidator's code, number, names, date, contact details, and one debit and one credit
 * voucher-type/account pair. svcLgs gets, saves and deletes it, and ListOfCombo carries a list of
 * them.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;

namespace RENVAREX.Entities.LGS
{   
    [DataContract(IsReference = true)]
    public class LgsConsolidator : HEntityBase
    {
        #region Constructors
        public LgsConsolidator()
            : base()
        {
        }
        #endregion

        #region Properties
        [DataMember]
        public Nullable<decimal> LgsCnsdrId { get; set; }
         
        [DataMember]
        public string LgsCnsdrCode { get; set; }
         
        [DataMember]
        public string LgsCnsdrNum { get; set; }

        [DataMember]
        public string LgsCnsdrName { get; set; }

        [DataMember]
        public string LgsCnsdrNameL { get; set; }

        /// <summary>
        /// The date is nullable, so an unset date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> LgsCnsdrDate { get; set; }     

        /// <summary>
        /// The phone, fax, PO box and address fields are free strings with no format check.
        /// </summary>
        [DataMember]
        public string LgsCnsdrTelephone1 { get; set; }

        [DataMember]
        public string LgsCnsdrTelephone2 { get; set; }

        [DataMember]
        public string LgsCnsdrMobile { get; set; }

        [DataMember]
        public string LgsCnsdrFax { get; set; }

        [DataMember]
        public string LgsCnsdrPOBox { get; set; }

        [DataMember]
        public string LgsCnsdrAddress { get; set; }

        /// <summary>
        /// The debit side and the credit side each pair a voucher type id with an account id. The
        /// type does not require both halves of a pair to be set.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsCnsdrDebitVchrTypeId { get; set; }
        
        [DataMember]
        public Nullable<decimal> LgsCnsdrDebitAccId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCnsdrCreditVchrTypeId { get; set; }
       
        [DataMember]
        public Nullable<decimal> LgsCnsdrCreditAccId { get; set; }


        #endregion
    }
}
