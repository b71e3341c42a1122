namespace RENVAREX.Silverlight.AccAdminExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenBanks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenBanks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Bank_AddressField;
        
        private string Bank_CommentsField;
        
        private string Bank_DescriptionField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Bank_Main_BranchField;
        
        private string Bank_Name_AField;
        
        private string Bank_Name_EField;
        
        private System.Nullable<int> Bank_NumField;
        
        private string Bank_PhoneField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Address {
            get {
                return this.Bank_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_AddressField, value) != true)) {
                    this.Bank_AddressField = value;
                    this.RaisePropertyChanged("Bank_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Comments {
            get {
                return this.Bank_CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_CommentsField, value) != true)) {
                    this.Bank_CommentsField = value;
                    this.RaisePropertyChanged("Bank_Comments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Description {
            get {
                return this.Bank_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_DescriptionField, value) != true)) {
                    this.Bank_DescriptionField = value;
                    this.RaisePropertyChanged("Bank_Description");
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
        public string Bank_Main_Branch {
            get {
                return this.Bank_Main_BranchField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Main_BranchField, value) != true)) {
                    this.Bank_Main_BranchField = value;
                    this.RaisePropertyChanged("Bank_Main_Branch");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Name_A {
            get {
                return this.Bank_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_AField, value) != true)) {
                    this.Bank_Name_AField = value;
                    this.RaisePropertyChanged("Bank_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Name_E {
            get {
                return this.Bank_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_EField, value) != true)) {
                    this.Bank_Name_EField = value;
                    this.RaisePropertyChanged("Bank_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bank_Num {
            get {
                return this.Bank_NumField;
            }
            set {
                if ((this.Bank_NumField.Equals(value) != true)) {
                    this.Bank_NumField = value;
                    this.RaisePropertyChanged("Bank_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Phone {
            get {
                return this.Bank_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_PhoneField, value) != true)) {
                    this.Bank_PhoneField = value;
                    this.RaisePropertyChanged("Bank_Phone");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAdminExpensesD_Custom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class AccAdminExpensesD_Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AccAdminExpensesCode_Custom AccAdminExpensesCode_CustomField;
        
        private System.Nullable<decimal> Acc_Admin_Exp_Cod_IdField;
        
        private System.Nullable<double> Acc_Admin_Exp_D_AmountField;
        
        private System.Nullable<decimal> Acc_Admin_Exp_D_IdField;
        
        private string Acc_Admin_Exp_D_NoteField;
        
        private System.Nullable<double> Acc_Admin_Exp_D_TotalField;
        
        private System.Nullable<decimal> Acc_Admin_Exp_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Law_Com_Id_TaxField;
        
        private string Law_Com_Name_AField;
        
        private string Law_Com_Name_EField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AccAdminExpensesCode_Custom AccAdminExpensesCode_Custom {
            get {
                return this.AccAdminExpensesCode_CustomField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAdminExpensesCode_CustomField, value) != true)) {
                    this.AccAdminExpensesCode_CustomField = value;
                    this.RaisePropertyChanged("AccAdminExpensesCode_Custom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Admin_Exp_Cod_Id {
            get {
                return this.Acc_Admin_Exp_Cod_IdField;
            }
            set {
                if ((this.Acc_Admin_Exp_Cod_IdField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Cod_IdField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Admin_Exp_D_Amount {
            get {
                return this.Acc_Admin_Exp_D_AmountField;
            }
            set {
                if ((this.Acc_Admin_Exp_D_AmountField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_D_AmountField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_D_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Admin_Exp_D_Id {
            get {
                return this.Acc_Admin_Exp_D_IdField;
            }
            set {
                if ((this.Acc_Admin_Exp_D_IdField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_D_IdField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_D_Note {
            get {
                return this.Acc_Admin_Exp_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_D_NoteField, value) != true)) {
                    this.Acc_Admin_Exp_D_NoteField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_D_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Admin_Exp_D_Total {
            get {
                return this.Acc_Admin_Exp_D_TotalField;
            }
            set {
                if ((this.Acc_Admin_Exp_D_TotalField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_D_TotalField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_D_Total");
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
        public System.Nullable<decimal> Law_Com_Id_Tax {
            get {
                return this.Law_Com_Id_TaxField;
            }
            set {
                if ((this.Law_Com_Id_TaxField.Equals(value) != true)) {
                    this.Law_Com_Id_TaxField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Law_Com_Name_A {
            get {
                return this.Law_Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Law_Com_Name_AField, value) != true)) {
                    this.Law_Com_Name_AField = value;
                    this.RaisePropertyChanged("Law_Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Law_Com_Name_E {
            get {
                return this.Law_Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Law_Com_Name_EField, value) != true)) {
                    this.Law_Com_Name_EField = value;
                    this.RaisePropertyChanged("Law_Com_Name_E");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAdminExpensesCode_Custom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class AccAdminExpensesCode_Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Admin_Exp_Cod_Name_AField;
        
        private string Acc_Admin_Exp_Cod_Name_EField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Cod_Name_A {
            get {
                return this.Acc_Admin_Exp_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_Cod_Name_AField, value) != true)) {
                    this.Acc_Admin_Exp_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Cod_Name_E {
            get {
                return this.Acc_Admin_Exp_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_Cod_Name_EField, value) != true)) {
                    this.Acc_Admin_Exp_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Name_E");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAdminExpensesCode", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAdminExpensesCode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Admin_Exp_Cod_IdField;
        
        private string Acc_Admin_Exp_Cod_Name_AField;
        
        private string Acc_Admin_Exp_Cod_Name_EField;
        
        private System.Nullable<int> Acc_Admin_Exp_Cod_SerialField;
        
        private System.Nullable<int> Acc_Admin_Exp_Cod_VisibleField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Creation_DateField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Admin_Exp_Cod_Id {
            get {
                return this.Acc_Admin_Exp_Cod_IdField;
            }
            set {
                if ((this.Acc_Admin_Exp_Cod_IdField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Cod_IdField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Cod_Name_A {
            get {
                return this.Acc_Admin_Exp_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_Cod_Name_AField, value) != true)) {
                    this.Acc_Admin_Exp_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Admin_Exp_Cod_Name_E {
            get {
                return this.Acc_Admin_Exp_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Admin_Exp_Cod_Name_EField, value) != true)) {
                    this.Acc_Admin_Exp_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Admin_Exp_Cod_Serial {
            get {
                return this.Acc_Admin_Exp_Cod_SerialField;
            }
            set {
                if ((this.Acc_Admin_Exp_Cod_SerialField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Cod_SerialField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Admin_Exp_Cod_Visible {
            get {
                return this.Acc_Admin_Exp_Cod_VisibleField;
            }
            set {
                if ((this.Acc_Admin_Exp_Cod_VisibleField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Cod_Visible");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
