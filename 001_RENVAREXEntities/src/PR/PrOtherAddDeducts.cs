/*
 * Carries one record as a bindable object, linking employee, department and salary code ids to two
 * amounts, points, two dates, notes and a data-source string. Values go in through setters that
 * pass the backing field by reference, the value and the property name to the inherited
 * SetProperty. They come out through getters: the four numeric measures (Points_Num, Point_Price,
 * Amount, Amount2) are read through ToolsShare.Nvl with 0, and ids, dates, notes and Data_Source
 * come back exactly as stored. No member is computed from another, so Amount is not derived from
 * Points_Num and Point_Price inside this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.PR
{
    /// <summary>
    /// Represents a POCO entity.
    /// </summary>
    public class PrOtherAddDeducts : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Amounts and points are double while every id is decimal, so arithmetic that mixes the
        /// two needs an explicit conversion in C#.
        /// </summary>
        private Nullable<double> _Amount;
        private Nullable<double> _Amount2;
        private Nullable<decimal> _DepId;
        private Nullable<decimal> _EmpId;
        /// <summary>
        /// Both dates are strings, so any ordering or comparison of them is textual unless a caller
        /// parses them first.
        /// </summary>
        private string _OadDate;
        private string _OadDate2;
        private string _OadNotes;
        private Nullable<decimal> _OtherAddDeductId;
        private Nullable<decimal> _SalaryCodeId;
        private Nullable<double> _PointsNum;
        private Nullable<double> _PointPrice;
        private string _DataSource;
        public Nullable<double> Points_Num
        {
            get {
                // Only the getter goes through ToolsShare.Nvl with 0; the setter keeps whatever is
                // assigned, including null.
                return ToolsShare.Nvl(this._PointsNum, 0);
            }
            set {
                this.SetProperty(ref this._PointsNum, value, "Points_Num");
            }
        }
        public Nullable<double> Point_Price
        {
            get
            {
                return ToolsShare.Nvl(this._PointPrice, 0);
            }
            set
            {
                this.SetProperty(ref this._PointPrice, value, "Point_Price");
            }
        }
        public Nullable<double> Amount {
            get {
                // Amount and Amount2 have separate backing fields, and setting one never changes
                // the other.
                return ToolsShare.Nvl(this._Amount,0);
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
                this.SetProperty(ref this._Amount2, value, "Amount2");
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
        public Nullable<decimal> Emp_Id {
            get {
                return this._EmpId;
            }
            set {
                this.SetProperty(ref this._EmpId, value, "Emp_Id");
            }
        }
        public string Oad_Date {
            get {
                return this._OadDate;
            }
            set {
                // As in every setter here, the last argument is a literal the compiler does not
                // check against the property name, so it must be kept in step on rename.
                this.SetProperty(ref this._OadDate, value, "Oad_Date");
            }
        }
        
        public string Data_Source
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                this.SetProperty(ref this._DataSource, value, "Data_Source");
            }
        }
        public string Oad_Date2 {
            get {
                return this._OadDate2;
            }
            set {
                
                this.SetProperty(ref this._OadDate2, value, "Oad_Date2");
            }
        }
        public string Oad_Notes {
            get {
                return this._OadNotes;
            }
            set {
                this.SetProperty(ref this._OadNotes, value, "Oad_Notes");
            }
        }
        /// <summary>
        /// No constructor or other member assigns this id, so it stays null until a caller sets it.
        /// </summary>
        public Nullable<decimal> Other_Add_Deduct_Id {
            get {
                return this._OtherAddDeductId;
            }
            set {
                this.SetProperty(ref this._OtherAddDeductId, value, "Other_Add_Deduct_Id");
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
    }
}
