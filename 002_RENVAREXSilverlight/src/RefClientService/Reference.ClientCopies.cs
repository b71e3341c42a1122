namespace RENVAREX.Silverlight.RefClientService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Client_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class Client_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Cln_AddresseField;
        
        private string Cln_EmailField;
        
        private string Cln_Expiry_Icn_DateField;
        
        private string Cln_FaxField;
        
        private System.Nullable<decimal> Cln_IdField;
        
        private string Cln_License_NumField;
        
        private string Cln_MailField;
        
        private string Cln_Name_AField;
        
        private string Cln_Name_EField;
        
        private string Cln_National_NumberField;
        
        private System.Nullable<int> Cln_NumField;
        
        private string Cln_Phone1Field;
        
        private string Cln_Phone2Field;
        
        private string Cln_Phone3Field;
        
        private string Cln_Phone4Field;
        
        private string Cln_Phone5Field;
        
        private string Cln_Phone6Field;
        
        private string Cln_Tax_NumberField;
        
        private System.Nullable<decimal> Cln_Type_IdField;
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefClientService.GenClientD> ObsGenClientDField;
        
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
        public string Cln_Addresse {
            get {
                return this.Cln_AddresseField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_AddresseField, value) != true)) {
                    this.Cln_AddresseField = value;
                    this.RaisePropertyChanged("Cln_Addresse");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Email {
            get {
                return this.Cln_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_EmailField, value) != true)) {
                    this.Cln_EmailField = value;
                    this.RaisePropertyChanged("Cln_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Expiry_Icn_Date {
            get {
                return this.Cln_Expiry_Icn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Expiry_Icn_DateField, value) != true)) {
                    this.Cln_Expiry_Icn_DateField = value;
                    this.RaisePropertyChanged("Cln_Expiry_Icn_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Fax {
            get {
                return this.Cln_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_FaxField, value) != true)) {
                    this.Cln_FaxField = value;
                    this.RaisePropertyChanged("Cln_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_License_Num {
            get {
                return this.Cln_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_License_NumField, value) != true)) {
                    this.Cln_License_NumField = value;
                    this.RaisePropertyChanged("Cln_License_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Mail {
            get {
                return this.Cln_MailField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_MailField, value) != true)) {
                    this.Cln_MailField = value;
                    this.RaisePropertyChanged("Cln_Mail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A {
            get {
                return this.Cln_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_AField, value) != true)) {
                    this.Cln_Name_AField = value;
                    this.RaisePropertyChanged("Cln_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E {
            get {
                return this.Cln_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_EField, value) != true)) {
                    this.Cln_Name_EField = value;
                    this.RaisePropertyChanged("Cln_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_National_Number {
            get {
                return this.Cln_National_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_National_NumberField, value) != true)) {
                    this.Cln_National_NumberField = value;
                    this.RaisePropertyChanged("Cln_National_Number");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num {
            get {
                return this.Cln_NumField;
            }
            set {
                if ((this.Cln_NumField.Equals(value) != true)) {
                    this.Cln_NumField = value;
                    this.RaisePropertyChanged("Cln_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone1 {
            get {
                return this.Cln_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone1Field, value) != true)) {
                    this.Cln_Phone1Field = value;
                    this.RaisePropertyChanged("Cln_Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone2 {
            get {
                return this.Cln_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone2Field, value) != true)) {
                    this.Cln_Phone2Field = value;
                    this.RaisePropertyChanged("Cln_Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone3 {
            get {
                return this.Cln_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone3Field, value) != true)) {
                    this.Cln_Phone3Field = value;
                    this.RaisePropertyChanged("Cln_Phone3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone4 {
            get {
                return this.Cln_Phone4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone4Field, value) != true)) {
                    this.Cln_Phone4Field = value;
                    this.RaisePropertyChanged("Cln_Phone4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone5 {
            get {
                return this.Cln_Phone5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone5Field, value) != true)) {
                    this.Cln_Phone5Field = value;
                    this.RaisePropertyChanged("Cln_Phone5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Phone6 {
            get {
                return this.Cln_Phone6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Phone6Field, value) != true)) {
                    this.Cln_Phone6Field = value;
                    this.RaisePropertyChanged("Cln_Phone6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Tax_Number {
            get {
                return this.Cln_Tax_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Tax_NumberField, value) != true)) {
                    this.Cln_Tax_NumberField = value;
                    this.RaisePropertyChanged("Cln_Tax_Number");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Type_Id {
            get {
                return this.Cln_Type_IdField;
            }
            set {
                if ((this.Cln_Type_IdField.Equals(value) != true)) {
                    this.Cln_Type_IdField = value;
                    this.RaisePropertyChanged("Cln_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefClientService.GenClientD> ObsGenClientD {
            get {
                return this.ObsGenClientDField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsGenClientDField, value) != true)) {
                    this.ObsGenClientDField = value;
                    this.RaisePropertyChanged("ObsGenClientD");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClientType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClientType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Cln_Type_IdField;
        
        private string Cln_Type_Name_AField;
        
        private string Cln_Type_Name_EField;
        
        private string Cln_Type_NumField;
        
        private System.Nullable<decimal> Com_Id_ClientField;
        
        private string Creation_DateField;
        
        private string Last_Modified_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cln_Type_Id {
            get {
                return this.Cln_Type_IdField;
            }
            set {
                if ((this.Cln_Type_IdField.Equals(value) != true)) {
                    this.Cln_Type_IdField = value;
                    this.RaisePropertyChanged("Cln_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Type_Name_A {
            get {
                return this.Cln_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Type_Name_AField, value) != true)) {
                    this.Cln_Type_Name_AField = value;
                    this.RaisePropertyChanged("Cln_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Type_Name_E {
            get {
                return this.Cln_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Type_Name_EField, value) != true)) {
                    this.Cln_Type_Name_EField = value;
                    this.RaisePropertyChanged("Cln_Type_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Type_Num {
            get {
                return this.Cln_Type_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Type_NumField, value) != true)) {
                    this.Cln_Type_NumField = value;
                    this.RaisePropertyChanged("Cln_Type_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Client {
            get {
                return this.Com_Id_ClientField;
            }
            set {
                if ((this.Com_Id_ClientField.Equals(value) != true)) {
                    this.Com_Id_ClientField = value;
                    this.RaisePropertyChanged("Com_Id_Client");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
