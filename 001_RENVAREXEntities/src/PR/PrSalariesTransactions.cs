/*
 * Holds one salary transaction as a bindable object, linking employee, salary code, salary type
 * and transaction type ids to two amounts, a from/to range, an enabled flag, notes and a creation
 * timestamp. Setters pass the backing field by reference, the value and the property's name to the
 * inherited SetProperty. Getters return the field, except Amount, Amount2 and Enabled_Flag, which
 * are read through ToolsShare.Nvl with 0. Creation_Date is the only non-nullable member, so a new
 * instance reports DateTime.MinValue until it is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrSalariesTransactions : BaseNotifyPropertyChanged
    {
        private Nullable<double> _Amount;
        private Nullable<double> _Amount2;
        /// <summary>
        /// DateTime is a value type, so this field starts at DateTime.MinValue rather than null,
        /// and nothing here fills it with the current time.
        /// </summary>
        private DateTime _CreationDate;
        /// <summary>
        /// Date_From and Date_To are strings, so this class does not check that the range is
        /// ordered or parseable.
        /// </summary>
        private string _DateFrom;
        private string _DateTo;
        private Nullable<decimal> _EmpId;
        private Nullable<int> _EnabledFlag;
        private Nullable<decimal> _SalaryCodeId;
        private Nullable<decimal> _SalaryTransId;
        private Nullable<decimal> _SalaryTypeId;
        private Nullable<decimal> _TransTypeId;
        private string _Notes;
        public Nullable<double> Amount {
            get {
                // The getter returns ToolsShare.Nvl(field, 0), but the stored value itself can
                // still be null because the setter stores the raw value.
                return ToolsShare.Nvl(this._Amount, 0);
            }
            set {
                this.SetProperty(ref this._Amount, value, "Amount");
            }
        }
        public Nullable<double> Amount2 {
            get {
                return ToolsShare.Nvl(this._Amount2, 0);
            }
            set {
                // Amount2 is stored independently of Amount; no member here adds, copies or
                // compares the two.
                this.SetProperty(ref this._Amount2, value, "Amount2");
            }
        }
        public DateTime Creation_Date {
            get {
                return this._CreationDate;
            }
            set {
                this.SetProperty(ref this._CreationDate, value, "Creation_Date");
            }
        }
        public string Date_From {
            get {
                return this._DateFrom;
            }
            set {
                this.SetProperty(ref this._DateFrom, value, "Date_From");
            }
        }
        public string Date_To {
            get {
                return this._DateTo;
            }
            set {
                this.SetProperty(ref this._DateTo, value, "Date_To");
            }
        }
        public string Notes {
            get {
                return this._Notes;
            }
            set {
                this.SetProperty(ref this._Notes, value, "Notes");
            }
        }
        public Nullable<decimal> Emp_Id {
            get {
                return this._EmpId;
            }
            set {
                this.SetProperty(ref this._EmpId, value, "Emp_Id");
            }
        }
        public Nullable<int> Enabled_Flag {
            get {
                // This int? flag is read through ToolsShare.Nvl with 0 like the amounts, while the
                // setter stores null as given.
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set {
                this.SetProperty(ref this._EnabledFlag, value, "Enabled_Flag");
            }
        }
        public Nullable<decimal> Salary_Code_Id {
            get {
                return this._SalaryCodeId;
            }
            set {
                // Salary code, salary type and transaction type ids are held side by side, and
                // nothing here checks that they belong together.
                this.SetProperty(ref this._SalaryCodeId, value, "Salary_Code_Id");
            }
        }
        public Nullable<decimal> Salary_Trans_Id {
            get {
                return this._SalaryTransId;
            }
            set {
                this.SetProperty(ref this._SalaryTransId, value, "Salary_Trans_Id");
            }
        }
        public Nullable<decimal> Salary_Type_Id {
            get {
                return this._SalaryTypeId;
            }
            set {
                this.SetProperty(ref this._SalaryTypeId, value, "Salary_Type_Id");
            }
        }
        public Nullable<decimal> Trans_Type_Id {
            get {
                return this._TransTypeId;
            }
            set {
                this.SetProperty(ref this._TransTypeId, value, "Trans_Type_Id");
            }
        }
    }
}
