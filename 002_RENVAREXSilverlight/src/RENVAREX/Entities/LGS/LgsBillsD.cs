/*
 * Holds one detail line of a bill, sent in the obsLgsBillsD collection of svcLgs.BeginSaveLgsBill.
 * Each line names a code by LgsCodId and has a debit side and a credit side, each with its own
 * voucher type, account, project and cost-center id. It also carries currency, exchange rate, two
 * values and TrnsStatus.
 */
using System;
using RENVAREX.Entities.Acc;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.LGS;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsBillsD : HEntityBase 
    {
        #region Constructors
        public LgsBillsD()
            : base()
        {
            // Both account objects start null, so a new line sends only its ids unless the caller
            // attaches account objects.
            this.DebitAccounts = null;
            this.CreditAccounts = null;
        }
        #endregion

        #region Properties

        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsBlId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCodId { get; set; }

        [DataMember]
        public Nullable<decimal> DebitVchrTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> DebitAccId { get; set; }

        [DataMember]
        public Nullable<decimal> DebitProjId { get; set; }

        [DataMember]
        public Nullable<decimal> DebitCostCenterId { get; set; }

        [DataMember]
        public Nullable<decimal> CreditVchrTypeId { get; set; }

        [DataMember]
        public Nullable<decimal> CreditAccId { get; set; }

        [DataMember]
        public Nullable<decimal> CreditProjId { get; set; }

        [DataMember]
        public Nullable<decimal> CreditCostCenterId { get; set; }

        [DataMember]
        public Nullable<decimal> CurrencyId { get; set; }

        [DataMember]
        public Nullable<decimal> ExchRate { get; set; }

        /// <summary>
        /// ExchRate, ValueFc and ValueLc are stored independently, and the type computes nothing
        /// from them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValueFc { get; set; }

        [DataMember]
        public Nullable<decimal> ValueLc { get; set; }

        [DataMember]
        public Nullable<decimal> TrnsStatus { get; set; }   
    
        #endregion

        #region Navigation Props
        [DataMember]
        public DebitAccounts DebitAccounts { get; set; }

        [DataMember]
        public CreditAccounts CreditAccounts { get; set; }
        #endregion

    }
}
