namespace RENVAREX.Silverlight.TrnsTransService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransTrucks_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TransTrucks_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private RENVAREX.Silverlight.TrnsTransService.TransTrucks TransTrucksField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrnsTransService.TransTrucks TransTrucks {
            get {
                return this.TransTrucksField;
            }
            set {
                if ((object.ReferenceEquals(this.TransTrucksField, value) != true)) {
                    this.TransTrucksField = value;
                    this.RaisePropertyChanged("TransTrucks");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransTrucks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransTrucks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Trns_Exp_TypeField;
        
        private string Creation_DateField;
        
        private string Trns_Trck_DriverField;
        
        private string Trns_Trck_Driver_PhoneField;
        
        private System.Nullable<decimal> Trns_Trck_IdField;
        
        private string Trns_Trck_NumField;
        
        private string Trns_Trck_OwnerField;
        
        private string Trns_Trck_Owner_PhoneField;
        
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
        public System.Nullable<decimal> Com_Id_Trns_Exp_Type {
            get {
                return this.Com_Id_Trns_Exp_TypeField;
            }
            set {
                if ((this.Com_Id_Trns_Exp_TypeField.Equals(value) != true)) {
                    this.Com_Id_Trns_Exp_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Trns_Exp_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Driver {
            get {
                return this.Trns_Trck_DriverField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_DriverField, value) != true)) {
                    this.Trns_Trck_DriverField = value;
                    this.RaisePropertyChanged("Trns_Trck_Driver");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Driver_Phone {
            get {
                return this.Trns_Trck_Driver_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_Driver_PhoneField, value) != true)) {
                    this.Trns_Trck_Driver_PhoneField = value;
                    this.RaisePropertyChanged("Trns_Trck_Driver_Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Trck_Id {
            get {
                return this.Trns_Trck_IdField;
            }
            set {
                if ((this.Trns_Trck_IdField.Equals(value) != true)) {
                    this.Trns_Trck_IdField = value;
                    this.RaisePropertyChanged("Trns_Trck_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Num {
            get {
                return this.Trns_Trck_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_NumField, value) != true)) {
                    this.Trns_Trck_NumField = value;
                    this.RaisePropertyChanged("Trns_Trck_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Owner {
            get {
                return this.Trns_Trck_OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_OwnerField, value) != true)) {
                    this.Trns_Trck_OwnerField = value;
                    this.RaisePropertyChanged("Trns_Trck_Owner");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Owner_Phone {
            get {
                return this.Trns_Trck_Owner_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_Owner_PhoneField, value) != true)) {
                    this.Trns_Trck_Owner_PhoneField = value;
                    this.RaisePropertyChanged("Trns_Trck_Owner_Phone");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransLoadingUnloading", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransLoadingUnloading : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_IdField;
        
        private string Trns_Ld_Unld_Name_AField;
        
        private string Trns_Ld_Unld_Name_EField;
        
        private System.Nullable<int> Trns_Ld_Unld_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Ld_Unld_Id {
            get {
                return this.Trns_Ld_Unld_IdField;
            }
            set {
                if ((this.Trns_Ld_Unld_IdField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_IdField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_A {
            get {
                return this.Trns_Ld_Unld_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_AField, value) != true)) {
                    this.Trns_Ld_Unld_Name_AField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_E {
            get {
                return this.Trns_Ld_Unld_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_EField, value) != true)) {
                    this.Trns_Ld_Unld_Name_EField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Ld_Unld_Num {
            get {
                return this.Trns_Ld_Unld_NumField;
            }
            set {
                if ((this.Trns_Ld_Unld_NumField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_NumField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Trns_Itm_IdField;
        
        private string Trns_Itm_Name_AField;
        
        private string Trns_Itm_Name_EField;
        
        private System.Nullable<int> Trns_Itm_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Itm_Id {
            get {
                return this.Trns_Itm_IdField;
            }
            set {
                if ((this.Trns_Itm_IdField.Equals(value) != true)) {
                    this.Trns_Itm_IdField = value;
                    this.RaisePropertyChanged("Trns_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Itm_Name_A {
            get {
                return this.Trns_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Itm_Name_AField, value) != true)) {
                    this.Trns_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Trns_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Itm_Name_E {
            get {
                return this.Trns_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Itm_Name_EField, value) != true)) {
                    this.Trns_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Trns_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Itm_Num {
            get {
                return this.Trns_Itm_NumField;
            }
            set {
                if ((this.Trns_Itm_NumField.Equals(value) != true)) {
                    this.Trns_Itm_NumField = value;
                    this.RaisePropertyChanged("Trns_Itm_Num");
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
