namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryMonth", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryMonth : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<decimal> Dep_IdField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private string From_Ref_TableField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrDepartments HrDepartmentsField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrSections HrSectionsField;
        
        private string NotesField;
        
        private System.Nullable<double> Ot_RateField;
        
        private System.Nullable<int> Pay_FlagField;
        
        private string Pay_NotesField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes SalaryCodeField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryType SalaryTypeField;
        
        private System.Nullable<double> Salary_AmountField;
        
        private System.Nullable<double> Salary_Amount2Field;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private System.Nullable<int> Salary_MonthField;
        
        private System.Nullable<decimal> Salary_Month_IdField;
        
        private System.Nullable<decimal> Salary_Trans_IdField;
        
        private System.Nullable<decimal> Salary_Type_IdField;
        
        private System.Nullable<int> Salary_YearField;
        
        private System.Nullable<decimal> Sec_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Id {
            get {
                return this.Dep_IdField;
            }
            set {
                if ((this.Dep_IdField.Equals(value) != true)) {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name {
            get {
                return this.Emp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NameField, value) != true)) {
                    this.Emp_NameField = value;
                    this.RaisePropertyChanged("Emp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Ref_Table {
            get {
                return this.From_Ref_TableField;
            }
            set {
                if ((object.ReferenceEquals(this.From_Ref_TableField, value) != true)) {
                    this.From_Ref_TableField = value;
                    this.RaisePropertyChanged("From_Ref_Table");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrDepartments HrDepartments {
            get {
                return this.HrDepartmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.HrDepartmentsField, value) != true)) {
                    this.HrDepartmentsField = value;
                    this.RaisePropertyChanged("HrDepartments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrSections HrSections {
            get {
                return this.HrSectionsField;
            }
            set {
                if ((object.ReferenceEquals(this.HrSectionsField, value) != true)) {
                    this.HrSectionsField = value;
                    this.RaisePropertyChanged("HrSections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ot_Rate {
            get {
                return this.Ot_RateField;
            }
            set {
                if ((this.Ot_RateField.Equals(value) != true)) {
                    this.Ot_RateField = value;
                    this.RaisePropertyChanged("Ot_Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Flag {
            get {
                return this.Pay_FlagField;
            }
            set {
                if ((this.Pay_FlagField.Equals(value) != true)) {
                    this.Pay_FlagField = value;
                    this.RaisePropertyChanged("Pay_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_Notes {
            get {
                return this.Pay_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_NotesField, value) != true)) {
                    this.Pay_NotesField = value;
                    this.RaisePropertyChanged("Pay_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes SalaryCode {
            get {
                return this.SalaryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SalaryCodeField, value) != true)) {
                    this.SalaryCodeField = value;
                    this.RaisePropertyChanged("SalaryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryType SalaryType {
            get {
                return this.SalaryTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.SalaryTypeField, value) != true)) {
                    this.SalaryTypeField = value;
                    this.RaisePropertyChanged("SalaryType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Salary_Amount {
            get {
                return this.Salary_AmountField;
            }
            set {
                if ((this.Salary_AmountField.Equals(value) != true)) {
                    this.Salary_AmountField = value;
                    this.RaisePropertyChanged("Salary_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Salary_Amount2 {
            get {
                return this.Salary_Amount2Field;
            }
            set {
                if ((this.Salary_Amount2Field.Equals(value) != true)) {
                    this.Salary_Amount2Field = value;
                    this.RaisePropertyChanged("Salary_Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Month {
            get {
                return this.Salary_MonthField;
            }
            set {
                if ((this.Salary_MonthField.Equals(value) != true)) {
                    this.Salary_MonthField = value;
                    this.RaisePropertyChanged("Salary_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Month_Id {
            get {
                return this.Salary_Month_IdField;
            }
            set {
                if ((this.Salary_Month_IdField.Equals(value) != true)) {
                    this.Salary_Month_IdField = value;
                    this.RaisePropertyChanged("Salary_Month_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Trans_Id {
            get {
                return this.Salary_Trans_IdField;
            }
            set {
                if ((this.Salary_Trans_IdField.Equals(value) != true)) {
                    this.Salary_Trans_IdField = value;
                    this.RaisePropertyChanged("Salary_Trans_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Type_Id {
            get {
                return this.Salary_Type_IdField;
            }
            set {
                if ((this.Salary_Type_IdField.Equals(value) != true)) {
                    this.Salary_Type_IdField = value;
                    this.RaisePropertyChanged("Salary_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Year {
            get {
                return this.Salary_YearField;
            }
            set {
                if ((this.Salary_YearField.Equals(value) != true)) {
                    this.Salary_YearField = value;
                    this.RaisePropertyChanged("Salary_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sec_Id {
            get {
                return this.Sec_IdField;
            }
            set {
                if ((this.Sec_IdField.Equals(value) != true)) {
                    this.Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrDepartments", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrDepartments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountsField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Bill_AmountField;
        
        private string Bill_NotesField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Dep_IdField;
        
        private string Dep_Name_AField;
        
        private string Dep_Name_EField;
        
        private System.Nullable<int> Dep_NumField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccounts {
            get {
                return this.AccAccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountsField, value) != true)) {
                    this.AccAccountsField = value;
                    this.RaisePropertyChanged("AccAccounts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bill_Amount {
            get {
                return this.Bill_AmountField;
            }
            set {
                if ((this.Bill_AmountField.Equals(value) != true)) {
                    this.Bill_AmountField = value;
                    this.RaisePropertyChanged("Bill_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bill_Notes {
            get {
                return this.Bill_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Bill_NotesField, value) != true)) {
                    this.Bill_NotesField = value;
                    this.RaisePropertyChanged("Bill_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Id {
            get {
                return this.Dep_IdField;
            }
            set {
                if ((this.Dep_IdField.Equals(value) != true)) {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dep_Name_A {
            get {
                return this.Dep_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dep_Name_AField, value) != true)) {
                    this.Dep_Name_AField = value;
                    this.RaisePropertyChanged("Dep_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dep_Name_E {
            get {
                return this.Dep_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dep_Name_EField, value) != true)) {
                    this.Dep_Name_EField = value;
                    this.RaisePropertyChanged("Dep_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dep_Num {
            get {
                return this.Dep_NumField;
            }
            set {
                if ((this.Dep_NumField.Equals(value) != true)) {
                    this.Dep_NumField = value;
                    this.RaisePropertyChanged("Dep_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrSections", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrSections : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountsField;
        
        private System.Nullable<decimal> Acc_Credit_IdField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<int> Acc_Note_FlagField;
        
        private System.Nullable<double> Amount2Field;
        
        private System.Nullable<double> Bill_AmountField;
        
        private string Bill_NotesField;
        
        private string Comp_Name_AField;
        
        private string Comp_Name_EField;
        
        private string Copy_To1Field;
        
        private string Copy_To2Field;
        
        private string Copy_To3Field;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Paragraph1Field;
        
        private string Paragraph2Field;
        
        private string Paragraph3Field;
        
        private string Paragraph4Field;
        
        private string Paragraphe1Field;
        
        private string Paragraphe2Field;
        
        private string Paragraphe3Field;
        
        private string Paragraphe4Field;
        
        private System.Nullable<decimal> Sec_IdField;
        
        private string Sec_Name_AField;
        
        private string Sec_Name_EField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccounts {
            get {
                return this.AccAccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountsField, value) != true)) {
                    this.AccAccountsField = value;
                    this.RaisePropertyChanged("AccAccounts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Credit_Id {
            get {
                return this.Acc_Credit_IdField;
            }
            set {
                if ((this.Acc_Credit_IdField.Equals(value) != true)) {
                    this.Acc_Credit_IdField = value;
                    this.RaisePropertyChanged("Acc_Credit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Note_Flag {
            get {
                return this.Acc_Note_FlagField;
            }
            set {
                if ((this.Acc_Note_FlagField.Equals(value) != true)) {
                    this.Acc_Note_FlagField = value;
                    this.RaisePropertyChanged("Acc_Note_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount2 {
            get {
                return this.Amount2Field;
            }
            set {
                if ((this.Amount2Field.Equals(value) != true)) {
                    this.Amount2Field = value;
                    this.RaisePropertyChanged("Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bill_Amount {
            get {
                return this.Bill_AmountField;
            }
            set {
                if ((this.Bill_AmountField.Equals(value) != true)) {
                    this.Bill_AmountField = value;
                    this.RaisePropertyChanged("Bill_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bill_Notes {
            get {
                return this.Bill_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Bill_NotesField, value) != true)) {
                    this.Bill_NotesField = value;
                    this.RaisePropertyChanged("Bill_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comp_Name_A {
            get {
                return this.Comp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Comp_Name_AField, value) != true)) {
                    this.Comp_Name_AField = value;
                    this.RaisePropertyChanged("Comp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comp_Name_E {
            get {
                return this.Comp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Comp_Name_EField, value) != true)) {
                    this.Comp_Name_EField = value;
                    this.RaisePropertyChanged("Comp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Copy_To1 {
            get {
                return this.Copy_To1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Copy_To1Field, value) != true)) {
                    this.Copy_To1Field = value;
                    this.RaisePropertyChanged("Copy_To1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Copy_To2 {
            get {
                return this.Copy_To2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Copy_To2Field, value) != true)) {
                    this.Copy_To2Field = value;
                    this.RaisePropertyChanged("Copy_To2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Copy_To3 {
            get {
                return this.Copy_To3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Copy_To3Field, value) != true)) {
                    this.Copy_To3Field = value;
                    this.RaisePropertyChanged("Copy_To3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraph1 {
            get {
                return this.Paragraph1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraph1Field, value) != true)) {
                    this.Paragraph1Field = value;
                    this.RaisePropertyChanged("Paragraph1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraph2 {
            get {
                return this.Paragraph2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraph2Field, value) != true)) {
                    this.Paragraph2Field = value;
                    this.RaisePropertyChanged("Paragraph2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraph3 {
            get {
                return this.Paragraph3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraph3Field, value) != true)) {
                    this.Paragraph3Field = value;
                    this.RaisePropertyChanged("Paragraph3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraph4 {
            get {
                return this.Paragraph4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraph4Field, value) != true)) {
                    this.Paragraph4Field = value;
                    this.RaisePropertyChanged("Paragraph4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraphe1 {
            get {
                return this.Paragraphe1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraphe1Field, value) != true)) {
                    this.Paragraphe1Field = value;
                    this.RaisePropertyChanged("Paragraphe1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraphe2 {
            get {
                return this.Paragraphe2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraphe2Field, value) != true)) {
                    this.Paragraphe2Field = value;
                    this.RaisePropertyChanged("Paragraphe2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraphe3 {
            get {
                return this.Paragraphe3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraphe3Field, value) != true)) {
                    this.Paragraphe3Field = value;
                    this.RaisePropertyChanged("Paragraphe3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Paragraphe4 {
            get {
                return this.Paragraphe4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Paragraphe4Field, value) != true)) {
                    this.Paragraphe4Field = value;
                    this.RaisePropertyChanged("Paragraphe4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sec_Id {
            get {
                return this.Sec_IdField;
            }
            set {
                if ((this.Sec_IdField.Equals(value) != true)) {
                    this.Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sec_Name_A {
            get {
                return this.Sec_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Sec_Name_AField, value) != true)) {
                    this.Sec_Name_AField = value;
                    this.RaisePropertyChanged("Sec_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sec_Name_E {
            get {
                return this.Sec_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sec_Name_EField, value) != true)) {
                    this.Sec_Name_EField = value;
                    this.RaisePropertyChanged("Sec_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryCodes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryCodes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountCRField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountDBField;
        
        private System.Nullable<decimal> Acc_Credit_IdField;
        
        private System.Nullable<decimal> Acc_Debit_IdField;
        
        private System.Nullable<int> Acc_Sum_FlagField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.GenCostCenters CostCentersCRField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.GenCostCenters CostCentersDBField;
        
        private System.Nullable<decimal> Cost_Center_Credit_IdField;
        
        private System.Nullable<decimal> Cost_Center_Debit_IdField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryType PrSalaryTypesField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private System.Nullable<int> Salary_Code_NumField;
        
        private string Salary_Name_AField;
        
        private string Salary_Name_EField;
        
        private System.Nullable<decimal> Salary_Type_IdField;
        
        private System.Nullable<int> System_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountCR {
            get {
                return this.AccAccountCRField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountCRField, value) != true)) {
                    this.AccAccountCRField = value;
                    this.RaisePropertyChanged("AccAccountCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.AccAccounts AccAccountDB {
            get {
                return this.AccAccountDBField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountDBField, value) != true)) {
                    this.AccAccountDBField = value;
                    this.RaisePropertyChanged("AccAccountDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Credit_Id {
            get {
                return this.Acc_Credit_IdField;
            }
            set {
                if ((this.Acc_Credit_IdField.Equals(value) != true)) {
                    this.Acc_Credit_IdField = value;
                    this.RaisePropertyChanged("Acc_Credit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Debit_Id {
            get {
                return this.Acc_Debit_IdField;
            }
            set {
                if ((this.Acc_Debit_IdField.Equals(value) != true)) {
                    this.Acc_Debit_IdField = value;
                    this.RaisePropertyChanged("Acc_Debit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Sum_Flag {
            get {
                return this.Acc_Sum_FlagField;
            }
            set {
                if ((this.Acc_Sum_FlagField.Equals(value) != true)) {
                    this.Acc_Sum_FlagField = value;
                    this.RaisePropertyChanged("Acc_Sum_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.GenCostCenters CostCentersCR {
            get {
                return this.CostCentersCRField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCentersCRField, value) != true)) {
                    this.CostCentersCRField = value;
                    this.RaisePropertyChanged("CostCentersCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.GenCostCenters CostCentersDB {
            get {
                return this.CostCentersDBField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCentersDBField, value) != true)) {
                    this.CostCentersDBField = value;
                    this.RaisePropertyChanged("CostCentersDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Credit_Id {
            get {
                return this.Cost_Center_Credit_IdField;
            }
            set {
                if ((this.Cost_Center_Credit_IdField.Equals(value) != true)) {
                    this.Cost_Center_Credit_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Credit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Debit_Id {
            get {
                return this.Cost_Center_Debit_IdField;
            }
            set {
                if ((this.Cost_Center_Debit_IdField.Equals(value) != true)) {
                    this.Cost_Center_Debit_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Debit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryType PrSalaryTypes {
            get {
                return this.PrSalaryTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.PrSalaryTypesField, value) != true)) {
                    this.PrSalaryTypesField = value;
                    this.RaisePropertyChanged("PrSalaryTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Code_Num {
            get {
                return this.Salary_Code_NumField;
            }
            set {
                if ((this.Salary_Code_NumField.Equals(value) != true)) {
                    this.Salary_Code_NumField = value;
                    this.RaisePropertyChanged("Salary_Code_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Name_A {
            get {
                return this.Salary_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Name_AField, value) != true)) {
                    this.Salary_Name_AField = value;
                    this.RaisePropertyChanged("Salary_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Name_E {
            get {
                return this.Salary_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Name_EField, value) != true)) {
                    this.Salary_Name_EField = value;
                    this.RaisePropertyChanged("Salary_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Type_Id {
            get {
                return this.Salary_Type_IdField;
            }
            set {
                if ((this.Salary_Type_IdField.Equals(value) != true)) {
                    this.Salary_Type_IdField = value;
                    this.RaisePropertyChanged("Salary_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> System_Flag {
            get {
                return this.System_FlagField;
            }
            set {
                if ((this.System_FlagField.Equals(value) != true)) {
                    this.System_FlagField = value;
                    this.RaisePropertyChanged("System_Flag");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
