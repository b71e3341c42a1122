/*
 * Describes one salary code as a bindable object: its id and number, two name fields, a salary
 * type id, debit and credit account and cost-center ids, and two flags. Setters pass the field by
 * reference, the value and the property name to the inherited SetProperty. Getters return the
 * field, except Salary_Code_Num, System_Flag and Acc_Sum_Flag, which are read through
 * ToolsShare.Nvl with 0. PrSalaryCodeAcc holds the same four account and cost-center ids together
 * with a department id, and nothing in this class reconciles the two sets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrSalaryCodes : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Account and cost-center ids are stored as given, with no check that debit and credit
        /// differ or that they are set together.
        /// </summary>
        private Nullable<decimal> _AccCreditId;
        private Nullable<decimal> _AccDebitId;
        private Nullable<decimal> _CostCenterCreditId;
        private Nullable<decimal> _CostCenterDebitId;
        private Nullable<decimal> _SalaryCodeId;
        /// <summary>
        /// Salary_Code_Num is an int? kept apart from the decimal Salary_Code_Id; neither is
        /// derived from the other.
        /// </summary>
        private Nullable<int> _SalaryCodeNum;
        /// <summary>
        /// The two name fields are independent strings, and neither getter falls back to the other
        /// when one is null.
        /// </summary>
        private string _SalaryNameA;
        private string _SalaryNameE;
        private Nullable<decimal> _SalaryTypeId;
        private Nullable<int> _SystemFlag;
        private Nullable<int> _AccSumFlag;
        public Nullable<decimal> Acc_Credit_Id {
            get {
                return this._AccCreditId;
            }
            set {
                this.SetProperty(ref this._AccCreditId, value, "Acc_Credit_Id");
            }
        }
        public Nullable<decimal> Acc_Debit_Id {
            get {
                return this._AccDebitId;
            }
            set {
                this.SetProperty(ref this._AccDebitId, value, "Acc_Debit_Id");
            }
        }
        public Nullable<decimal> Cost_Center_Credit_Id {
            get {
                return this._CostCenterCreditId;
            }
            set {
                this.SetProperty(ref this._CostCenterCreditId, value, "Cost_Center_Credit_Id");
            }
        }
        public Nullable<decimal> Cost_Center_Debit_Id {
            get {
                return this._CostCenterDebitId;
            }
            set {
                this.SetProperty(ref this._CostCenterDebitId, value, "Cost_Center_Debit_Id");
            }
        }
        public Nullable<decimal> Salary_Code_Id {
            get {
                return this._SalaryCodeId;
            }
            set {
                this.SetProperty(ref this._SalaryCodeId, value, "Salary_Code_Id");
            }
        }
        public Nullable<int> Salary_Code_Num {
            get {
                // Read through ToolsShare.Nvl with 0, while the setter keeps a null exactly as
                // assigned.
                return ToolsShare.Nvl(this._SalaryCodeNum, 0);
            }
            set {
                this.SetProperty(ref this._SalaryCodeNum, value, "Salary_Code_Num");
            }
        }
        public string Salary_Name_A {
            get {
                return this._SalaryNameA;
            }
            set {
                this.SetProperty(ref this._SalaryNameA, value, "Salary_Name_A");
            }
        }
        public string Salary_Name_E {
            get {
                return this._SalaryNameE;
            }
            set {
                this.SetProperty(ref this._SalaryNameE, value, "Salary_Name_E");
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
        public Nullable<int> System_Flag {
            get {
                // System_Flag and Acc_Sum_Flag are int? flags read the same way; this class
                // attaches no behaviour to their values.
                return ToolsShare.Nvl(this._SystemFlag, 0);
            }
            set {
                this.SetProperty(ref this._SystemFlag, value, "System_Flag");
            }
        }
        public Nullable<int> Acc_Sum_Flag {
            get {
                return ToolsShare.Nvl(this._AccSumFlag,0);
            }
            set {
                this.SetProperty(ref this._AccSumFlag, value, "Acc_Sum_Flag");
            }
        }
    }
}
