namespace RENVAREX.Silverlight.GoldInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldInvoiceD_Accounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class GoldInvoiceD_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Gld_Invd_CreditField;
        
        private System.Nullable<double> Gld_Invd_Credit_SField;
        
        private System.Nullable<double> Gld_Invd_Credit_WField;
        
        private System.Nullable<double> Gld_Invd_DebitField;
        
        private System.Nullable<double> Gld_Invd_Debit_SField;
        
        private System.Nullable<double> Gld_Invd_Debit_WField;
        
        private System.Nullable<double> Gld_Invd_F_CreditField;
        
        private System.Nullable<double> Gld_Invd_F_DebitField;
        
        private System.Nullable<double> Gld_Invd_F_PriceField;
        
        private System.Nullable<decimal> Gld_Invd_IdField;
        
        private System.Nullable<decimal> Gld_Invd_KeratField;
        
        private string Gld_Invd_NoteField;
        
        private System.Nullable<double> Gld_Invd_PriceField;
        
        private System.Nullable<int> Gld_Invd_SerialField;
        
        private System.Nullable<double> Gld_QuantityField;
        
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
        public System.Nullable<double> Gld_Invd_Credit {
            get {
                return this.Gld_Invd_CreditField;
            }
            set {
                if ((this.Gld_Invd_CreditField.Equals(value) != true)) {
                    this.Gld_Invd_CreditField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Credit_S {
            get {
                return this.Gld_Invd_Credit_SField;
            }
            set {
                if ((this.Gld_Invd_Credit_SField.Equals(value) != true)) {
                    this.Gld_Invd_Credit_SField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Credit_W {
            get {
                return this.Gld_Invd_Credit_WField;
            }
            set {
                if ((this.Gld_Invd_Credit_WField.Equals(value) != true)) {
                    this.Gld_Invd_Credit_WField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit {
            get {
                return this.Gld_Invd_DebitField;
            }
            set {
                if ((this.Gld_Invd_DebitField.Equals(value) != true)) {
                    this.Gld_Invd_DebitField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit_S {
            get {
                return this.Gld_Invd_Debit_SField;
            }
            set {
                if ((this.Gld_Invd_Debit_SField.Equals(value) != true)) {
                    this.Gld_Invd_Debit_SField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit_W {
            get {
                return this.Gld_Invd_Debit_WField;
            }
            set {
                if ((this.Gld_Invd_Debit_WField.Equals(value) != true)) {
                    this.Gld_Invd_Debit_WField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Credit {
            get {
                return this.Gld_Invd_F_CreditField;
            }
            set {
                if ((this.Gld_Invd_F_CreditField.Equals(value) != true)) {
                    this.Gld_Invd_F_CreditField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Debit {
            get {
                return this.Gld_Invd_F_DebitField;
            }
            set {
                if ((this.Gld_Invd_F_DebitField.Equals(value) != true)) {
                    this.Gld_Invd_F_DebitField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Price {
            get {
                return this.Gld_Invd_F_PriceField;
            }
            set {
                if ((this.Gld_Invd_F_PriceField.Equals(value) != true)) {
                    this.Gld_Invd_F_PriceField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Invd_Id {
            get {
                return this.Gld_Invd_IdField;
            }
            set {
                if ((this.Gld_Invd_IdField.Equals(value) != true)) {
                    this.Gld_Invd_IdField = value;
                    this.RaisePropertyChanged("Gld_Invd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Invd_Kerat {
            get {
                return this.Gld_Invd_KeratField;
            }
            set {
                if ((this.Gld_Invd_KeratField.Equals(value) != true)) {
                    this.Gld_Invd_KeratField = value;
                    this.RaisePropertyChanged("Gld_Invd_Kerat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gld_Invd_Note {
            get {
                return this.Gld_Invd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Gld_Invd_NoteField, value) != true)) {
                    this.Gld_Invd_NoteField = value;
                    this.RaisePropertyChanged("Gld_Invd_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Price {
            get {
                return this.Gld_Invd_PriceField;
            }
            set {
                if ((this.Gld_Invd_PriceField.Equals(value) != true)) {
                    this.Gld_Invd_PriceField = value;
                    this.RaisePropertyChanged("Gld_Invd_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gld_Invd_Serial {
            get {
                return this.Gld_Invd_SerialField;
            }
            set {
                if ((this.Gld_Invd_SerialField.Equals(value) != true)) {
                    this.Gld_Invd_SerialField = value;
                    this.RaisePropertyChanged("Gld_Invd_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Quantity {
            get {
                return this.Gld_QuantityField;
            }
            set {
                if ((this.Gld_QuantityField.Equals(value) != true)) {
                    this.Gld_QuantityField = value;
                    this.RaisePropertyChanged("Gld_Quantity");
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
