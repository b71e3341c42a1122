namespace RENVAREX.Silverlight.RefDecCompanyService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DecCompany", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class DecCompany : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Dec_Black_ListField;
        
        private string Dec_EmailField;
        
        private System.Nullable<decimal> Dec_IdField;
        
        private string Dec_NameField;
        
        private string Dec_NumField;
        
        private System.Nullable<int> Enabled_FlagField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dec_Black_List {
            get {
                return this.Dec_Black_ListField;
            }
            set {
                if ((this.Dec_Black_ListField.Equals(value) != true)) {
                    this.Dec_Black_ListField = value;
                    this.RaisePropertyChanged("Dec_Black_List");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Email {
            get {
                return this.Dec_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_EmailField, value) != true)) {
                    this.Dec_EmailField = value;
                    this.RaisePropertyChanged("Dec_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dec_Id {
            get {
                return this.Dec_IdField;
            }
            set {
                if ((this.Dec_IdField.Equals(value) != true)) {
                    this.Dec_IdField = value;
                    this.RaisePropertyChanged("Dec_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Name {
            get {
                return this.Dec_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_NameField, value) != true)) {
                    this.Dec_NameField = value;
                    this.RaisePropertyChanged("Dec_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Num {
            get {
                return this.Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_NumField, value) != true)) {
                    this.Dec_NumField = value;
                    this.RaisePropertyChanged("Dec_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DecCompanySalesMan", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class DecCompanySalesMan : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Dec_IdField;
        
        private System.Nullable<decimal> Dec_Sales_Man_IdField;
        
        private string Dec_Sales_Man_Name_AField;
        
        private string Dec_Sales_Man_Name_EField;
        
        private System.Nullable<int> Dec_Sales_Man_NumField;
        
        private System.Nullable<int> Enabled_FlagField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dec_Id {
            get {
                return this.Dec_IdField;
            }
            set {
                if ((this.Dec_IdField.Equals(value) != true)) {
                    this.Dec_IdField = value;
                    this.RaisePropertyChanged("Dec_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dec_Sales_Man_Id {
            get {
                return this.Dec_Sales_Man_IdField;
            }
            set {
                if ((this.Dec_Sales_Man_IdField.Equals(value) != true)) {
                    this.Dec_Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Dec_Sales_Man_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Sales_Man_Name_A {
            get {
                return this.Dec_Sales_Man_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_Sales_Man_Name_AField, value) != true)) {
                    this.Dec_Sales_Man_Name_AField = value;
                    this.RaisePropertyChanged("Dec_Sales_Man_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Sales_Man_Name_E {
            get {
                return this.Dec_Sales_Man_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_Sales_Man_Name_EField, value) != true)) {
                    this.Dec_Sales_Man_Name_EField = value;
                    this.RaisePropertyChanged("Dec_Sales_Man_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dec_Sales_Man_Num {
            get {
                return this.Dec_Sales_Man_NumField;
            }
            set {
                if ((this.Dec_Sales_Man_NumField.Equals(value) != true)) {
                    this.Dec_Sales_Man_NumField = value;
                    this.RaisePropertyChanged("Dec_Sales_Man_Num");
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
