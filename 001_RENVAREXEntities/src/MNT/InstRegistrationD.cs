/*
 * Holds eight values: a non-nullable decimal Inst_Regd_Id, a name and a key string, and five
 * nullable decimal fields, one of them sharing the name Inst_Reg_Id with InstRegistration's key.
 * Every setter hands its backing field by ref, the new value, the property name as a literal and
 * null to the inherited SetProperty helper, so all change handling lives in
 * BaseNotifyPropertyChanged.
 */
namespace RENVAREX.Entities.MNT
{
    using System.Linq.Expressions;
    using System;
    using RENVAREX.BaseClasses;
    
    
    public class InstRegistrationD : BaseNotifyPropertyChanged
    {
        
        private System.Nullable<decimal> _InstCtgryId;
        
        private System.Nullable<decimal> _InstRefIdSection;
        
        /// <summary>
        /// Nullable here although InstRegistration declares Inst_Reg_Id as plain decimal: copying
        /// from that type converts implicitly, but copying back needs a null check or .Value, which
        /// throws when this holds null.
        /// </summary>
        private System.Nullable<decimal> _InstRegId;

        /// <summary>
        /// The only non-nullable field, so it defaults to 0 in a new instance; the other decimals
        /// default to null, which lets callers tell an unset reference from one set to zero.
        /// </summary>
        private decimal _InstRegdId;
        
        private string _InstRegdName;
        
        private string _InstRegdKey;
        
        private System.Nullable<decimal> _AccId;
        
        private System.Nullable<decimal> _ComIdStabilizationState;
        
        public System.Nullable<decimal> Inst_Ctgry_Id
        {
            get
            {
                return this._InstCtgryId;
            }
            set
            {
                this.SetProperty(ref this._InstCtgryId, value, "Inst_Ctgry_Id", null);
            }
        }

        public System.Nullable<decimal> Inst_Ref_Id_Section
        {
            get
            {
                return this._InstRefIdSection;
            }
            set
            {
                this.SetProperty(ref this._InstRefIdSection, value, "Inst_Ref_Id_Section", null);
            }
        }
        
        public System.Nullable<decimal> Inst_Reg_Id
        {
            get
            {
                return this._InstRegId;
            }
            set
            {
                this.SetProperty(ref this._InstRegId, value, "Inst_Reg_Id", null);
            }
        }
        
        public decimal Inst_Regd_Id
        {
            get
            {
                return this._InstRegdId;
            }
            set
            {
                // Passing the field by ref is what allows the helper to store the value; passing a
                // copy would leave the field unchanged.
                this.SetProperty(ref this._InstRegdId, value, "Inst_Regd_Id", null);
            }
        }
        
        public string Inst_Regd_Name
        {
            get
            {
                return this._InstRegdName;
            }
            set
            {
                this.SetProperty(ref this._InstRegdName, value, "Inst_Regd_Name", null);
            }
        }
        
        public string Inst_Regd_Key
        {
            get
            {
                return this._InstRegdKey;
            }
            set
            {
                this.SetProperty(ref this._InstRegdKey, value, "Inst_Regd_Key", null);
            }
        }
        
        public System.Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                this.SetProperty(ref this._AccId, value, "Acc_Id", null);
            }
        }

        public System.Nullable<decimal> Com_Id_Stabilization_State
        {
            get
            {
                return this._ComIdStabilizationState;
            }
            set
            {
                this.SetProperty(ref this._ComIdStabilizationState, value, "Com_Id_Stabilization_State", null);
            }
        }
    }
}
