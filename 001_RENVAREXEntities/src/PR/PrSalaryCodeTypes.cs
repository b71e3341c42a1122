/*
 * Links a salary code to a sub salary code, with a type number, an Sc_Id and a from/to date range,
 * as a bindable object. Its setters call the inherited SetProperty with the field by reference,
 * the value and the property name. Every getter returns its field as stored, and unlike the int?
 * flags in the other payroll entities, Sc_Type is not read through ToolsShare.Nvl, so it can come
 * back null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrSalaryCodeTypes : BaseNotifyPropertyChanged
    {
        private Nullable<decimal> _SalaryCodeId;
        private Nullable<decimal> _SalaryCodeIdSub;
        private Nullable<decimal> _ScId;
        private Nullable<int> _ScType;
        /// <summary>
        /// The range bounds are strings, with no ordering or format check in this class.
        /// </summary>
        private string _ScFromDate;
        private string _ScToDate;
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
        public Nullable<int> Sc_Type {
            get {
                // Returned raw, so a caller must handle a null Sc_Type itself.
                return this._ScType;
            }
            set {
                this.SetProperty(ref this._ScType, value, "Sc_Type");
            }
        }
        public string Sc_From_Date {
            get {
                return this._ScFromDate;
            }
            set {
                this.SetProperty(ref this._ScFromDate, value, "Sc_From_Date");
            }
        }
        public string Sc_To_Date {
            get {
                return this._ScToDate;
            }
            set {
                this.SetProperty(ref this._ScToDate, value, "Sc_To_Date");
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
