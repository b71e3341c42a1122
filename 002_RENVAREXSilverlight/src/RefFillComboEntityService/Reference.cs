namespace RENVAREX.Silverlight.RefFillComboEntityService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComboEntityParameter", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class ComboEntityParameter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string OrderByField;
        
        private string aliasNameField;
        
        private string fieldNameField;
        
        private System.Nullable<decimal> idField;
        
        private string idNameField;
        
        private string tableNameField;
        
        private string whereStatmentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderBy {
            get {
                return this.OrderByField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderByField, value) != true)) {
                    this.OrderByField = value;
                    this.RaisePropertyChanged("OrderBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string aliasName {
            get {
                return this.aliasNameField;
            }
            set {
                if ((object.ReferenceEquals(this.aliasNameField, value) != true)) {
                    this.aliasNameField = value;
                    this.RaisePropertyChanged("aliasName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string fieldName {
            get {
                return this.fieldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fieldNameField, value) != true)) {
                    this.fieldNameField = value;
                    this.RaisePropertyChanged("fieldName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idName {
            get {
                return this.idNameField;
            }
            set {
                if ((object.ReferenceEquals(this.idNameField, value) != true)) {
                    this.idNameField = value;
                    this.RaisePropertyChanged("idName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tableName {
            get {
                return this.tableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tableNameField, value) != true)) {
                    this.tableNameField = value;
                    this.RaisePropertyChanged("tableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string whereStatment {
            get {
                return this.whereStatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.whereStatmentField, value) != true)) {
                    this.whereStatmentField = value;
                    this.RaisePropertyChanged("whereStatment");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ComboEntity", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class ComboEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal idField;
        
        private string nameAField;
        
        private string tableNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nameA {
            get {
                return this.nameAField;
            }
            set {
                if ((object.ReferenceEquals(this.nameAField, value) != true)) {
                    this.nameAField = value;
                    this.RaisePropertyChanged("nameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tableName {
            get {
                return this.tableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tableNameField, value) != true)) {
                    this.tableNameField = value;
                    this.RaisePropertyChanged("tableName");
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
