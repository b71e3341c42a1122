/*
 * Adds registration amounts, two Com_Id_ state ids and a key string to what InstReference already
 * carries. Each setter passes its backing field, the value and its own exact name to SetProperty,
 * which is reached through InstReference.
 */
using RENVAREX.Entities.MNT;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstRegistrationDdEntity : InstReference
    {
        #region inst registration Dd

        private double? _InstRegddAmount;
        public double? Inst_Regdd_Amount
        {
            get { return _InstRegddAmount; }
            set { this.SetProperty(ref this._InstRegddAmount, value, "Inst_Regdd_Amount"); }
        }

        private double? _InstCtgrydAmount;
        public double? Inst_Ctgryd_Amount
        {
            get { return _InstCtgrydAmount; }
            set { this.SetProperty(ref this._InstCtgrydAmount, value, "Inst_Ctgryd_Amount"); }
        }

        /// <summary>
        /// Both Com_Id_ fields are nullable decimal ids, so an unset state reads as null, not zero.
        /// Nothing here checks that they refer to existing entries.
        /// </summary>
        private decimal? _ComIdStatementCase;
        public decimal? Com_Id_Statement_Case
        {
            get { return _ComIdStatementCase; }
            set { this.SetProperty(ref this._ComIdStatementCase, value, "Com_Id_Statement_Case"); }
        }

        private decimal? _ComIdStabilizationState;
        public decimal? Com_Id_Stabilization_State
        {
            get { return _ComIdStabilizationState; }
            set { this.SetProperty(ref this._ComIdStabilizationState, value, "Com_Id_Stabilization_State"); }
        }

        private string _InstRegdKey;

        public string Inst_Regd_Key
        {
            get { return _InstRegdKey; }
            set { this.SetProperty(ref this._InstRegdKey, value, "Inst_Regd_Key"); }
        }

        #endregion inst registration Dd
    }
}
