namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public class PrSalaryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Salary_Type_IdField;
        
        private string Salary_Type_Name_AField;
        
        private string Salary_Type_Name_EField;
        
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
        public string Salary_Type_Name_A {
            get {
                return this.Salary_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Type_Name_AField, value) != true)) {
                    this.Salary_Type_Name_AField = value;
                    this.RaisePropertyChanged("Salary_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Type_Name_E {
            get {
                return this.Salary_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Type_Name_EField, value) != true)) {
                    this.Salary_Type_Name_EField = value;
                    this.RaisePropertyChanged("Salary_Type_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_AddressField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_FlagField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_FlagField;
        
        private string Acc_Canceled_DateField;
        
        private System.Nullable<int> Acc_Canceled_FlagField;
        
        private System.Nullable<int> Acc_Class_FlagField;
        
        private System.Nullable<double> Acc_Company_PercentField;
        
        private System.Nullable<int> Acc_Credit_FlagField;
        
        private System.Nullable<double> Acc_Credit_LimitField;
        
        private System.Nullable<int> Acc_Credit_With_Cheque_FlagField;
        
        private string Acc_EmailField;
        
        private string Acc_FaxField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_KeratField;
        
        private System.Nullable<decimal> Acc_LangField;
        
        private System.Nullable<decimal> Acc_LatField;
        
        private System.Nullable<int> Acc_LevelField;
        
        private System.Nullable<int> Acc_Main_FlagField;
        
        private System.Nullable<decimal> Acc_Main_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_National_IdField;
        
        private System.Nullable<int> Acc_New_Change_FlagField;
        
        private string Acc_NoteField;
        
        private string Acc_NumField;
        
        private string Acc_OrderkeyField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Phone2Field;
        
        private string Acc_Phone3Field;
        
        private string Acc_Po_BoxField;
        
        private string Acc_Responsible_NameField;
        
        private System.Nullable<int> Acc_TypeField;
        
        private string Acc_Vat_TaxField;
        
        private System.Nullable<decimal> Com_Id_Acc_TypeField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Days {
            get {
                return this.Acc_Allow_Debit_Period_Chq_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Flag {
            get {
                return this.Acc_Allow_Debit_Period_Chq_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Days {
            get {
                return this.Acc_Allow_Debit_Period_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Flag {
            get {
                return this.Acc_Allow_Debit_Period_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Canceled_Date {
            get {
                return this.Acc_Canceled_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Canceled_DateField, value) != true)) {
                    this.Acc_Canceled_DateField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Canceled_Flag {
            get {
                return this.Acc_Canceled_FlagField;
            }
            set {
                if ((this.Acc_Canceled_FlagField.Equals(value) != true)) {
                    this.Acc_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Class_Flag {
            get {
                return this.Acc_Class_FlagField;
            }
            set {
                if ((this.Acc_Class_FlagField.Equals(value) != true)) {
                    this.Acc_Class_FlagField = value;
                    this.RaisePropertyChanged("Acc_Class_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Company_Percent {
            get {
                return this.Acc_Company_PercentField;
            }
            set {
                if ((this.Acc_Company_PercentField.Equals(value) != true)) {
                    this.Acc_Company_PercentField = value;
                    this.RaisePropertyChanged("Acc_Company_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_Flag {
            get {
                return this.Acc_Credit_FlagField;
            }
            set {
                if ((this.Acc_Credit_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Credit_Limit {
            get {
                return this.Acc_Credit_LimitField;
            }
            set {
                if ((this.Acc_Credit_LimitField.Equals(value) != true)) {
                    this.Acc_Credit_LimitField = value;
                    this.RaisePropertyChanged("Acc_Credit_Limit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_With_Cheque_Flag {
            get {
                return this.Acc_Credit_With_Cheque_FlagField;
            }
            set {
                if ((this.Acc_Credit_With_Cheque_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_With_Cheque_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_With_Cheque_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Email {
            get {
                return this.Acc_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_EmailField, value) != true)) {
                    this.Acc_EmailField = value;
                    this.RaisePropertyChanged("Acc_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Fax {
            get {
                return this.Acc_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_FaxField, value) != true)) {
                    this.Acc_FaxField = value;
                    this.RaisePropertyChanged("Acc_Fax");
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
        public System.Nullable<decimal> Acc_Kerat {
            get {
                return this.Acc_KeratField;
            }
            set {
                if ((this.Acc_KeratField.Equals(value) != true)) {
                    this.Acc_KeratField = value;
                    this.RaisePropertyChanged("Acc_Kerat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lang {
            get {
                return this.Acc_LangField;
            }
            set {
                if ((this.Acc_LangField.Equals(value) != true)) {
                    this.Acc_LangField = value;
                    this.RaisePropertyChanged("Acc_Lang");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lat {
            get {
                return this.Acc_LatField;
            }
            set {
                if ((this.Acc_LatField.Equals(value) != true)) {
                    this.Acc_LatField = value;
                    this.RaisePropertyChanged("Acc_Lat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Level {
            get {
                return this.Acc_LevelField;
            }
            set {
                if ((this.Acc_LevelField.Equals(value) != true)) {
                    this.Acc_LevelField = value;
                    this.RaisePropertyChanged("Acc_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Main_Flag {
            get {
                return this.Acc_Main_FlagField;
            }
            set {
                if ((this.Acc_Main_FlagField.Equals(value) != true)) {
                    this.Acc_Main_FlagField = value;
                    this.RaisePropertyChanged("Acc_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Main_Id {
            get {
                return this.Acc_Main_IdField;
            }
            set {
                if ((this.Acc_Main_IdField.Equals(value) != true)) {
                    this.Acc_Main_IdField = value;
                    this.RaisePropertyChanged("Acc_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_National_Id {
            get {
                return this.Acc_National_IdField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_National_IdField, value) != true)) {
                    this.Acc_National_IdField = value;
                    this.RaisePropertyChanged("Acc_National_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_New_Change_Flag {
            get {
                return this.Acc_New_Change_FlagField;
            }
            set {
                if ((this.Acc_New_Change_FlagField.Equals(value) != true)) {
                    this.Acc_New_Change_FlagField = value;
                    this.RaisePropertyChanged("Acc_New_Change_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Note {
            get {
                return this.Acc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NoteField, value) != true)) {
                    this.Acc_NoteField = value;
                    this.RaisePropertyChanged("Acc_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey {
            get {
                return this.Acc_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_OrderkeyField, value) != true)) {
                    this.Acc_OrderkeyField = value;
                    this.RaisePropertyChanged("Acc_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Po_Box {
            get {
                return this.Acc_Po_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Po_BoxField, value) != true)) {
                    this.Acc_Po_BoxField = value;
                    this.RaisePropertyChanged("Acc_Po_Box");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Responsible_Name {
            get {
                return this.Acc_Responsible_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Responsible_NameField, value) != true)) {
                    this.Acc_Responsible_NameField = value;
                    this.RaisePropertyChanged("Acc_Responsible_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Type {
            get {
                return this.Acc_TypeField;
            }
            set {
                if ((this.Acc_TypeField.Equals(value) != true)) {
                    this.Acc_TypeField = value;
                    this.RaisePropertyChanged("Acc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Vat_Tax {
            get {
                return this.Acc_Vat_TaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Vat_TaxField, value) != true)) {
                    this.Acc_Vat_TaxField = value;
                    this.RaisePropertyChanged("Acc_Vat_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Acc_Type {
            get {
                return this.Com_Id_Acc_TypeField;
            }
            set {
                if ((this.Com_Id_Acc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Acc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Acc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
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
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCostCenters", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCostCenters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<int> Cost_Center_LevelField;
        
        private System.Nullable<int> Cost_Center_Main_FlagField;
        
        private System.Nullable<decimal> Cost_Center_Main_IdField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private string Cost_Center_NumField;
        
        private string Cost_Center_OrderkeyField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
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
        public System.Nullable<int> Cost_Center_Level {
            get {
                return this.Cost_Center_LevelField;
            }
            set {
                if ((this.Cost_Center_LevelField.Equals(value) != true)) {
                    this.Cost_Center_LevelField = value;
                    this.RaisePropertyChanged("Cost_Center_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cost_Center_Main_Flag {
            get {
                return this.Cost_Center_Main_FlagField;
            }
            set {
                if ((this.Cost_Center_Main_FlagField.Equals(value) != true)) {
                    this.Cost_Center_Main_FlagField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Main_Id {
            get {
                return this.Cost_Center_Main_IdField;
            }
            set {
                if ((this.Cost_Center_Main_IdField.Equals(value) != true)) {
                    this.Cost_Center_Main_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Num {
            get {
                return this.Cost_Center_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_NumField, value) != true)) {
                    this.Cost_Center_NumField = value;
                    this.RaisePropertyChanged("Cost_Center_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Orderkey {
            get {
                return this.Cost_Center_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_OrderkeyField, value) != true)) {
                    this.Cost_Center_OrderkeyField = value;
                    this.RaisePropertyChanged("Cost_Center_Orderkey");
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
}
