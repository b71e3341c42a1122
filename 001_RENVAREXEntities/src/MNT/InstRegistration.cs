/*
 * Holds registration header values as seven properties whose setters all delegate to SetProperty,
 * inherited from BaseNotifyPropertyChanged, instead of comparing and raising events themselves.
 * Each setter passes its backing field by ref, which lets the helper write the field, together
 * with the new value, the property's own name as a string literal and null as the last argument.
 * The three date-like values are kept as plain strings, so no date parsing or validation happens
 * in this class.
 */
namespace RENVAREX.Entities.MNT
{
    using System.Linq.Expressions;
    using System;
    using RENVAREX.BaseClasses;
    
    
    public class InstRegistration : BaseNotifyPropertyChanged
    {
        
        private System.Nullable<decimal> _AccId;
        
        /// <summary>
        /// The only non-nullable number here, so a new instance starts with 0 rather than null;
        /// Acc_Id and Year_Id start as null.
        /// </summary>
        private decimal _InstRegId;

        private string _InstRegNum;
        
        private string _InstRegDate;
        
        private System.Nullable<decimal> _YearId;
        
        private string _InstRegFirstInstDate;
        
        private string _InstRegLastInstDate;
        
        public System.Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // The name literal is not checked against the property by the compiler, so a
                // rename must update both places.
                this.SetProperty(ref this._AccId, value, "Acc_Id", null);
            }
        }
        
        public decimal Inst_Reg_Id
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
        
        public string Inst_Reg_Num
        {
            get
            {
                return this._InstRegNum;
            }
            set
            {
                this.SetProperty(ref this._InstRegNum, value, "Inst_Reg_Num", null);
            }
        }
        
        public string Inst_Reg_Date
        {
            get
            {
                return this._InstRegDate;
            }
            set
            {
                this.SetProperty(ref this._InstRegDate, value, "Inst_Reg_Date", null);
            }
        }
        
        public System.Nullable<decimal> Year_Id
        {
            get
            {
                return this._YearId;
            }
            set
            {
                this.SetProperty(ref this._YearId, value, "Year_Id", null);
            }
        }
        
        public string Inst_Reg_First_Inst_Date
        {
            get
            {
                return this._InstRegFirstInstDate;
            }
            set
            {
                this.SetProperty(ref this._InstRegFirstInstDate, value, "Inst_Reg_First_Inst_Date", null);
            }
        }
        
        public string Inst_Reg_Last_Inst_Date
        {
            get
            {
                return this._InstRegLastInstDate;
            }
            set
            {
                this.SetProperty(ref this._InstRegLastInstDate, value, "Inst_Reg_Last_Inst_Date", null);
            }
        }
    }
}
