/*
 * Holds three nullable decimal ids, a salary code, a sub salary code and Sc_Id, as a bindable
 * object. Each setter passes the field, the value and the property name to the inherited
 * SetProperty, and each getter returns the field unchanged. It carries the same three ids as
 * PrSalaryCodeTypes but none of that class's type or date members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrSalaryCodeUpdateSettings : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _SalaryCodeId;
        private Nullable<decimal> _SalaryCodeIdSub;
        private Nullable<decimal> _ScId;
        public Nullable<decimal> Salary_Code_Id {
            get {
                return this._SalaryCodeId;
            }
            set {
                this.SetProperty(ref this._SalaryCodeId, value, "Salary_Code_Id");
            }
        }
        public Nullable<decimal> Salary_Code_Id_Sub {
            get {
                return this._SalaryCodeIdSub;
            }
            set {
                this.SetProperty(ref this._SalaryCodeIdSub, value, "Salary_Code_Id_Sub");
            }
        }
        public Nullable<decimal> Sc_Id {
            get {
                return this._ScId;
            }
            set {
                this.SetProperty(ref this._ScId, value, "Sc_Id");
            }
        }
    }
}
