namespace RENVAREX.Silverlight.AccChartOfAccountsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccSalesManRounds", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public partial class AccSalesManRounds : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Rnd_DateField;
        
        private System.Nullable<decimal> Sales_Rnd_IdField;
        
        private string Sales_Rnd_NoteField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Rnd_Date {
            get {
                return this.Sales_Rnd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Rnd_DateField, value) != true)) {
                    this.Sales_Rnd_DateField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Rnd_Id {
            get {
                return this.Sales_Rnd_IdField;
            }
            set {
                if ((this.Sales_Rnd_IdField.Equals(value) != true)) {
                    this.Sales_Rnd_IdField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Rnd_Note {
            get {
                return this.Sales_Rnd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Rnd_NoteField, value) != true)) {
                    this.Sales_Rnd_NoteField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Note");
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
namespace RENVAREX.Silverlight.AccBudgetService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccBudget", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public partial class AccBudget : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Bdg_CreditField;
        
        private System.Nullable<double> Bdg_DebitField;
        
        private System.Nullable<decimal> Bdg_IdField;
        
        private string Bdg_NumField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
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
        public System.Nullable<double> Bdg_Credit {
            get {
                return this.Bdg_CreditField;
            }
            set {
                if ((this.Bdg_CreditField.Equals(value) != true)) {
                    this.Bdg_CreditField = value;
                    this.RaisePropertyChanged("Bdg_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bdg_Debit {
            get {
                return this.Bdg_DebitField;
            }
            set {
                if ((this.Bdg_DebitField.Equals(value) != true)) {
                    this.Bdg_DebitField = value;
                    this.RaisePropertyChanged("Bdg_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bdg_Id {
            get {
                return this.Bdg_IdField;
            }
            set {
                if ((this.Bdg_IdField.Equals(value) != true)) {
                    this.Bdg_IdField = value;
                    this.RaisePropertyChanged("Bdg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bdg_Num {
            get {
                return this.Bdg_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bdg_NumField, value) != true)) {
                    this.Bdg_NumField = value;
                    this.RaisePropertyChanged("Bdg_Num");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccBudgetItm", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public partial class AccBudgetItm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Bdg_Itm_IdField;
        
        private string Bdg_Itm_NumField;
        
        private System.Nullable<int> Bdg_Itm_QuantityField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Bdg_Itm_Id {
            get {
                return this.Bdg_Itm_IdField;
            }
            set {
                if ((this.Bdg_Itm_IdField.Equals(value) != true)) {
                    this.Bdg_Itm_IdField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bdg_Itm_Num {
            get {
                return this.Bdg_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bdg_Itm_NumField, value) != true)) {
                    this.Bdg_Itm_NumField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bdg_Itm_Quantity {
            get {
                return this.Bdg_Itm_QuantityField;
            }
            set {
                if ((this.Bdg_Itm_QuantityField.Equals(value) != true)) {
                    this.Bdg_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Quantity");
                }
            }
        }
        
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
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccBudget_Acc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class AccBudget_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Bdg_CreditField;
        
        private System.Nullable<double> Bdg_DebitField;
        
        private System.Nullable<decimal> Bdg_IdField;
        
        private string Bdg_NumField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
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
        public System.Nullable<double> Bdg_Credit {
            get {
                return this.Bdg_CreditField;
            }
            set {
                if ((this.Bdg_CreditField.Equals(value) != true)) {
                    this.Bdg_CreditField = value;
                    this.RaisePropertyChanged("Bdg_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bdg_Debit {
            get {
                return this.Bdg_DebitField;
            }
            set {
                if ((this.Bdg_DebitField.Equals(value) != true)) {
                    this.Bdg_DebitField = value;
                    this.RaisePropertyChanged("Bdg_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bdg_Id {
            get {
                return this.Bdg_IdField;
            }
            set {
                if ((this.Bdg_IdField.Equals(value) != true)) {
                    this.Bdg_IdField = value;
                    this.RaisePropertyChanged("Bdg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bdg_Num {
            get {
                return this.Bdg_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bdg_NumField, value) != true)) {
                    this.Bdg_NumField = value;
                    this.RaisePropertyChanged("Bdg_Num");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccBudget_Items", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class AccBudget_Items : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Bdg_Itm_IdField;
        
        private string Bdg_Itm_NumField;
        
        private System.Nullable<double> Bdg_Itm_QuantityField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bdg_Itm_Id {
            get {
                return this.Bdg_Itm_IdField;
            }
            set {
                if ((this.Bdg_Itm_IdField.Equals(value) != true)) {
                    this.Bdg_Itm_IdField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bdg_Itm_Num {
            get {
                return this.Bdg_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bdg_Itm_NumField, value) != true)) {
                    this.Bdg_Itm_NumField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bdg_Itm_Quantity {
            get {
                return this.Bdg_Itm_QuantityField;
            }
            set {
                if ((this.Bdg_Itm_QuantityField.Equals(value) != true)) {
                    this.Bdg_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Bdg_Itm_Quantity");
                }
            }
        }
        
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
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A {
            get {
                return this.Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true)) {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E {
            get {
                return this.Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true)) {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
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
namespace RENVAREX.Silverlight.AccAdminExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAdminExpenses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public partial class AccAdminExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Acc_Admin_Exp_AmountField;
        
        private System.Nullable<int> Acc_Admin_Exp_By_Chequ_FlagField;
        
        private System.Nullable<double> Acc_Admin_Exp_Chequ_AmountField;
        
        private string Acc_Admin_Exp_Chequ_Collecting_DateField;
        
        private System.Nullable<int> Acc_Admin_Exp_Chequ_NumField;
        
        private System.Nullable<double> Acc_Admin_Exp_Chequ_TotalField;
        
        private string Acc_Admin_Exp_DateField;
        
        private System.Nullable<decimal> Acc_Admin_Exp_IdField;
        
        private System.Nullable<int> Acc_Admin_Exp_NumField;
        
        private System.Nullable<decimal> Acc_Id_CashField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Creation_DateField;
        
        private GenBanks GenBanksField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Admin_Exp_Amount {
            get {
                return this.Acc_Admin_Exp_AmountField;
            }
            set {
                if ((this.Acc_Admin_Exp_AmountField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_AmountField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Admin_Exp_By_Chequ_Flag {
            get {
                return this.Acc_Admin_Exp_By_Chequ_FlagField;
            }
            set {
                if ((this.Acc_Admin_Exp_By_Chequ_FlagField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_By_Chequ_FlagField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_By_Chequ_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Admin_Exp_Chequ_Amount {
            get {
                return this.Acc_Admin_Exp_Chequ_AmountField;
            }
            set {
                if ((this.Acc_Admin_Exp_Chequ_AmountField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Chequ_AmountField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Chequ_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Chequ_Collecting_Date {
            get {
                return this.Acc_Admin_Exp_Chequ_Collecting_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_Chequ_Collecting_DateField, value) != true)) {
                    this.Acc_Admin_Exp_Chequ_Collecting_DateField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Chequ_Collecting_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Admin_Exp_Chequ_Num {
            get {
                return this.Acc_Admin_Exp_Chequ_NumField;
            }
            set {
                if ((this.Acc_Admin_Exp_Chequ_NumField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Chequ_NumField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Chequ_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Admin_Exp_Chequ_Total {
            get {
                return this.Acc_Admin_Exp_Chequ_TotalField;
            }
            set {
                if ((this.Acc_Admin_Exp_Chequ_TotalField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Chequ_TotalField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Chequ_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Date {
            get {
                return this.Acc_Admin_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_DateField, value) != true)) {
                    this.Acc_Admin_Exp_DateField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Admin_Exp_Id {
            get {
                return this.Acc_Admin_Exp_IdField;
            }
            set {
                if ((this.Acc_Admin_Exp_IdField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_IdField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Admin_Exp_Num {
            get {
                return this.Acc_Admin_Exp_NumField;
            }
            set {
                if ((this.Acc_Admin_Exp_NumField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_NumField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Cash {
            get {
                return this.Acc_Id_CashField;
            }
            set {
                if ((this.Acc_Id_CashField.Equals(value) != true)) {
                    this.Acc_Id_CashField = value;
                    this.RaisePropertyChanged("Acc_Id_Cash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bank_Id {
            get {
                return this.Bank_IdField;
            }
            set {
                if ((this.Bank_IdField.Equals(value) != true)) {
                    this.Bank_IdField = value;
                    this.RaisePropertyChanged("Bank_Id");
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
        public GenBanks GenBanks {
            get {
                return this.GenBanksField;
            }
            set {
                if ((object.ReferenceEquals(this.GenBanksField, value) != true)) {
                    this.GenBanksField = value;
                    this.RaisePropertyChanged("GenBanks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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
