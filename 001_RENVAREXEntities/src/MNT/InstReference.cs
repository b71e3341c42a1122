/*
 * Holds one reference entry: two name strings, an amount, a number, a type, an enabled flag, and
 * account, cost center and state links. Setters pass their backing field by ref to the inherited
 * SetProperty. Inst_Ref_Num and Enabled_Flag read through ToolsShare.Nvl with 0, and the other
 * getters return fields as stored.
 */
using System;
using RENVAREX.BaseClasses;
using Il8n = System.Globalization;

namespace RENVAREX.Entities.MNT
{
    public class InstReference : BaseNotifyPropertyChanged
    {
        #region PropertyChanged
        private Nullable<double> _InstRefAmount;
        /// <summary>
        /// _InstRefId is a plain decimal, so a new instance already has Inst_Ref_Id equal to 0
        /// rather than null, unlike the nullable ids in the other entity classes.
        /// </summary>
        private decimal _InstRefId;
        private string _InstRefNameA;
        private string _InstRefNameE;
        private Nullable<int> _InstRefNum;
        private string _InstRefType;
        private Nullable<int> _EnabledFlag;
        private Nullable<decimal> _ComIdStabilizationState;
        private Nullable<decimal> _CostCenterId;
        private Nullable<decimal> _AccId;

        public Nullable<double> Inst_Ref_Amount
        {
            // Inst_Ref_Amount comes back raw, so a null amount reaches callers as null.
            get { return this._InstRefAmount; }
            set { this.SetProperty(ref this._InstRefAmount, value); }
        }

        public decimal Inst_Ref_Id
        {
            get { return this._InstRefId; }
            set { this.SetProperty(ref this._InstRefId, value); }
        }

        public string Inst_Ref_Name_A
        {
            get { return this._InstRefNameA; }
            set { this.SetProperty(ref this._InstRefNameA, value); }
        }

        public string Inst_Ref_Name_E
        {
            get { return this._InstRefNameE; }
            set { this.SetProperty(ref this._InstRefNameE, value); }
        }

        public Nullable<int> Inst_Ref_Num
        {
            get { return ToolsShare.Nvl(this._InstRefNum, 0); }
            // The setter stores through SetProperty against the raw field, while the getter
            // applies Nvl, so read and stored values are taken differently.
            set { this.SetProperty(ref this._InstRefNum, value); }
        }

        public string Inst_Ref_Type
        {
            get { return this._InstRefType; }
            set { this.SetProperty(ref this._InstRefType, value); }
        }

        /// <summary>
        /// Enabled_Flag is an int?, not a bool, and the code does not limit it to particular
        /// values.
        /// </summary>
        public Nullable<int> Enabled_Flag
        {
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set { this.SetProperty(ref this._EnabledFlag, value); }
        }

        public Nullable<decimal> Com_Id_Stabilization_State
        {
            get { return this._ComIdStabilizationState; }
            set { this.SetProperty(ref this._ComIdStabilizationState, value); }
        }

        public Nullable<decimal> Cost_Center_Id
        {
            get { return this._CostCenterId; }
            set { this.SetProperty(ref this._CostCenterId, value); }
        }

        public Nullable<decimal> Acc_Id
        {
            get { return this._AccId; }
            set { this.SetProperty(ref this._AccId, value); }
        }
        #endregion
    }
}
