namespace RENVAREX.Silverlight.RefClearancesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClearances", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClearances : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Clr_AddressField;
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Name_AField;
        
        private string Clr_Name_EField;
        
        private System.Nullable<int> Clr_NumField;
        
        private string Clr_Phon1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Address {
            get {
                return this.Clr_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_AddressField, value) != true)) {
                    this.Clr_AddressField = value;
                    this.RaisePropertyChanged("Clr_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Name_A {
            get {
                return this.Clr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_AField, value) != true)) {
                    this.Clr_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Name_E {
            get {
                return this.Clr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_EField, value) != true)) {
                    this.Clr_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Num {
            get {
                return this.Clr_NumField;
            }
            set {
                if ((this.Clr_NumField.Equals(value) != true)) {
                    this.Clr_NumField = value;
                    this.RaisePropertyChanged("Clr_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Phon1 {
            get {
                return this.Clr_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Phon1Field, value) != true)) {
                    this.Clr_Phon1Field = value;
                    this.RaisePropertyChanged("Clr_Phon1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClearancesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClearancesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private System.Nullable<decimal> Clrd_IdField;
        
        private string Clrd_Name_AField;
        
        private string Clrd_Name_EField;
        
        private System.Nullable<int> Clrd_NumField;
        
        private string Clrd_Phon1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clrd_Id {
            get {
                return this.Clrd_IdField;
            }
            set {
                if ((this.Clrd_IdField.Equals(value) != true)) {
                    this.Clrd_IdField = value;
                    this.RaisePropertyChanged("Clrd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Name_A {
            get {
                return this.Clrd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Name_AField, value) != true)) {
                    this.Clrd_Name_AField = value;
                    this.RaisePropertyChanged("Clrd_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Name_E {
            get {
                return this.Clrd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Name_EField, value) != true)) {
                    this.Clrd_Name_EField = value;
                    this.RaisePropertyChanged("Clrd_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clrd_Num {
            get {
                return this.Clrd_NumField;
            }
            set {
                if ((this.Clrd_NumField.Equals(value) != true)) {
                    this.Clrd_NumField = value;
                    this.RaisePropertyChanged("Clrd_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Phon1 {
            get {
                return this.Clrd_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Phon1Field, value) != true)) {
                    this.Clrd_Phon1Field = value;
                    this.RaisePropertyChanged("Clrd_Phon1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClearancesPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClearancesPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Pay_From_DateField;
        
        private System.Nullable<decimal> Clr_Pay_IdField;
        
        private string Clr_Pay_NumField;
        
        private System.Nullable<double> Clr_Pay_PaymentField;
        
        private string Clr_Pay_To_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_From_Date {
            get {
                return this.Clr_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_From_DateField, value) != true)) {
                    this.Clr_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Clr_Pay_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Pay_Id {
            get {
                return this.Clr_Pay_IdField;
            }
            set {
                if ((this.Clr_Pay_IdField.Equals(value) != true)) {
                    this.Clr_Pay_IdField = value;
                    this.RaisePropertyChanged("Clr_Pay_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_Num {
            get {
                return this.Clr_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_NumField, value) != true)) {
                    this.Clr_Pay_NumField = value;
                    this.RaisePropertyChanged("Clr_Pay_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clr_Pay_Payment {
            get {
                return this.Clr_Pay_PaymentField;
            }
            set {
                if ((this.Clr_Pay_PaymentField.Equals(value) != true)) {
                    this.Clr_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Clr_Pay_Payment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_To_Date {
            get {
                return this.Clr_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_To_DateField, value) != true)) {
                    this.Clr_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Clr_Pay_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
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
