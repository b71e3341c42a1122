namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccExpStng_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class AccExpStng_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Exp_Stng_IdField;
        
        private System.Nullable<int> Acc_Exp_Stng_SerialField;
        
        private System.Nullable<decimal> Acc_Exp_Type_IdField;
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name_A1Field;
        
        private string Acc_Name_A2Field;
        
        private string Acc_Name_E1Field;
        
        private string Acc_Name_E2Field;
        
        private string Acc_Num1Field;
        
        private string Acc_Num2Field;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Exp_Stng_Id {
            get {
                return this.Acc_Exp_Stng_IdField;
            }
            set {
                if ((this.Acc_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Acc_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Stng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Exp_Stng_Serial {
            get {
                return this.Acc_Exp_Stng_SerialField;
            }
            set {
                if ((this.Acc_Exp_Stng_SerialField.Equals(value) != true)) {
                    this.Acc_Exp_Stng_SerialField = value;
                    this.RaisePropertyChanged("Acc_Exp_Stng_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Exp_Type_Id {
            get {
                return this.Acc_Exp_Type_IdField;
            }
            set {
                if ((this.Acc_Exp_Type_IdField.Equals(value) != true)) {
                    this.Acc_Exp_Type_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A1 {
            get {
                return this.Acc_Name_A1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A1Field, value) != true)) {
                    this.Acc_Name_A1Field = value;
                    this.RaisePropertyChanged("Acc_Name_A1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A2 {
            get {
                return this.Acc_Name_A2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A2Field, value) != true)) {
                    this.Acc_Name_A2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E1 {
            get {
                return this.Acc_Name_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E1Field, value) != true)) {
                    this.Acc_Name_E1Field = value;
                    this.RaisePropertyChanged("Acc_Name_E1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E2 {
            get {
                return this.Acc_Name_E2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E2Field, value) != true)) {
                    this.Acc_Name_E2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num1 {
            get {
                return this.Acc_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num1Field, value) != true)) {
                    this.Acc_Num1Field = value;
                    this.RaisePropertyChanged("Acc_Num1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num2 {
            get {
                return this.Acc_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num2Field, value) != true)) {
                    this.Acc_Num2Field = value;
                    this.RaisePropertyChanged("Acc_Num2");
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
