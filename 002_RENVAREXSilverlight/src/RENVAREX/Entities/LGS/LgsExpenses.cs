/*
 * Carries an expense voucher header. svcLgs.BeginSaveExpenses sends it with its LgsExpensesD lines
 * and a DeletedEntityInfo list and returns a dictionary, and the read operations wrap it in
 * LgsExpensesAcc. It links to a reference and a referenced truck through LgsRefId and
 * LgsRefdTrukId, the same pair of values that BeginUpdateExpenses takes.
 */
using System;
using RENVAREX.BasicEntities;
using System.Runtime.Serialization;
using RENVAREX.Entities.Acc;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.MasterOperations;

namespace RENVAREX.Entities.LGS
{
    [DataContract(IsReference = true)]
    public class LgsExpenses : HEntityBase
    {
        #region Constructors
        public LgsExpenses()
            : base()
        {
            // The three navigation objects are explicitly null once base() has run.
            this.BranchAccounts = null;
            this.VoucherTypesAccounts = null;
            this.LgsTransferType = null;
        }
        #endregion

        #region Properties
        [DataMember]
        public new Nullable<decimal> PK_RecordId { get; set; }

        [DataMember]
        public Nullable<decimal> BranchId { get; set; }

        [DataMember]
        public Nullable<decimal> VoucherTypeId { get; set; }

        [DataMember]
        public string LgsExpNum { get; set; }

        [DataMember]
        public string LgsExpNarration { get; set; }

        [DataMember]
        public Nullable<DateTime> LgsExpDtTm { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefdTrukId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsRefId { get; set; }

        [DataMember]
        public Nullable<decimal> LgsTrnsId { get; set; }

        /// <summary>
        /// The totals are stored, not computed: nothing in the type adds up the ValueFc or ValueLc
        /// of the lines.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsExpTotValueFC { get; set; }

        [DataMember]
        public Nullable<decimal> LgsExpTotValueLC { get; set; }

        /// <summary>
        /// A nullable decimal with no range check.
        /// </summary>
        [DataMember]
        public Nullable<decimal> LgsExpStatus { get; set; }
        #endregion

        #region Navigation Propreties
        [DataMember]
        public BranchAccounts BranchAccounts { get; set; }

        [DataMember]
        public VoucherTypeAccounts VoucherTypesAccounts { get; set; }

        [DataMember]
        public LgsTransferType LgsTransferType { get; set; }

        #endregion
    }
}
