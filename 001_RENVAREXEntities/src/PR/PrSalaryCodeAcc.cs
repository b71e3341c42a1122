/*
 * Pairs a salary code and a department id with debit and credit account ids and cost-center ids,
 * as a bindable object. Every member is a nullable decimal id with a plain getter and a setter
 * that passes the field by reference, the value and the property name to the inherited
 * SetProperty. So nothing here supplies defaults, validates values or links one id to another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrSalaryCodeAcc : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The debit and credit ids and the single Cost_Center_Id are independent fields; setting
        /// one never updates another.
        /// </summary>
        private Nullable<decimal> _AccCreditId;
        private Nullable<decimal> _AccDebitId;
        private Nullable<decimal> _CostCenterCreditId;
        private Nullable<decimal> _CostCenterDebitId;
        private Nullable<decimal> _DepId;
        /// <summary>
        /// Id is held apart from Salary_Code_Id and Dep_Id, and no member derives one of them from
        /// the others.
        /// </summary>
        private Nullable<decimal> _Id;
        private Nullable<decimal> _SalaryCodeId;
        private Nullable<decimal> _CostCenterId;
        public Nullable<decimal> Acc_Credit_Id {
            get {
                return this._AccCreditId;
            }
            set {
                // The name literal is not checked by the compiler, so it must stay equal to the
                // property name if the property is renamed.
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
        public Nullable<decimal> Dep_Id {
            get {
                return this._DepId;
            }
            set {
                this.SetProperty(ref this._DepId, value, "Dep_Id");
            }
        }
        public Nullable<decimal> Id {
            get {
                return this._Id;
            }
            set {
                this.SetProperty(ref this._Id, value, "Id");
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
        /// <summary>
        /// Cost_Center_Id is stored with no reference to Cost_Center_Debit_Id or
        /// Cost_Center_Credit_Id, so callers decide which of them is read.
        /// </summary>
        public Nullable<decimal> Cost_Center_Id {
            get {
                return this._CostCenterId;
            }
            set {
                this.SetProperty(ref this._CostCenterId, value, "Cost_Center_Id");
            }
        }
    }
}
