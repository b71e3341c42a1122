/*
 * Holds one expense line, sent as obsLgsExpensesD of svcLgs.BeginSaveExpenses. It is tied to its
 * header by LgsExpId and to an expense code by LgsCodExpId. The debit and credit sides each carry
 * a voucher type, account, project and cost-center id, in the same shape as LgsBillsD but without
 * TrnsStatus.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsExpensesD : HEntityBase
    {
        #region Constructors
        public LgsExpensesD()
            : base()
        {
            this.DebitAccounts = null;
            this.CreditAccounts = null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hides any inherited PK_RecordId with a nullable one, so a line can leave its id null.
        /// </summary>
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsExpId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsCodExpId { get; set; }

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

        /// <summary>
        /// Currency, rate and the two values are independent fields. Changing ExchRate does not
        /// update ValueLc.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ExchRate { get; set; }

        [DataMember]
        public Nullable<decimal> ValueFc { get; set; }

        [DataMember]
        public Nullable<decimal> ValueLc { get; set; }

        #endregion

        #region Navigation Propreties
        [DataMember]
        public DebitAccounts DebitAccounts { get; set; }

        [DataMember]
        public CreditAccounts CreditAccounts { get; set; }
        #endregion

    }
}
