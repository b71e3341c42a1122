namespace RENVAREX.Silverlight.AccClearReferencesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrRefBills", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ClrRefBills : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Bl_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Num {
            get {
                return this.Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_NumField, value) != true)) {
                    this.Bl_NumField = value;
                    this.RaisePropertyChanged("Bl_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrRefAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ClrRefAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<int> Bl_Sub_NumField;
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private string Clr_Ref_Bill_Of_LadingField;
        
        private string Clr_Ref_Bill_Of_Lading_SubField;
        
        private string Clr_Ref_ConsigneeField;
        
        private string Clr_Ref_DateField;
        
        private string Clr_Ref_Dec_DateField;
        
        private string Clr_Ref_Dec_NumField;
        
        private string Clr_Ref_Dec_TypeField;
        
        private string Clr_Ref_Dec_YearField;
        
        private string Clr_Ref_ForwarderField;
        
        private System.Nullable<decimal> Clr_Ref_IdField;
        
        private string Clr_Ref_NoteField;
        
        private string Clr_Ref_NumField;
        
        private string Clr_Ref_PhoneField;
        
        private string Clr_Ref_SourceField;
        
        private string Clr_Ref_Trucks_NumField;
        
        private System.Nullable<decimal> Cust_IdField;
        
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
        public System.Nullable<int> Bl_Sub_Num {
            get {
                return this.Bl_Sub_NumField;
            }
            set {
                if ((this.Bl_Sub_NumField.Equals(value) != true)) {
                    this.Bl_Sub_NumField = value;
                    this.RaisePropertyChanged("Bl_Sub_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading {
            get {
                return this.Clr_Ref_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_LadingField, value) != true)) {
                    this.Clr_Ref_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading_Sub {
            get {
                return this.Clr_Ref_Bill_Of_Lading_SubField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_Lading_SubField, value) != true)) {
                    this.Clr_Ref_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Consignee {
            get {
                return this.Clr_Ref_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ConsigneeField, value) != true)) {
                    this.Clr_Ref_ConsigneeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Date {
            get {
                return this.Clr_Ref_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_DateField, value) != true)) {
                    this.Clr_Ref_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Date {
            get {
                return this.Clr_Ref_Dec_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_DateField, value) != true)) {
                    this.Clr_Ref_Dec_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Num {
            get {
                return this.Clr_Ref_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_NumField, value) != true)) {
                    this.Clr_Ref_Dec_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Type {
            get {
                return this.Clr_Ref_Dec_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_TypeField, value) != true)) {
                    this.Clr_Ref_Dec_TypeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Year {
            get {
                return this.Clr_Ref_Dec_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_YearField, value) != true)) {
                    this.Clr_Ref_Dec_YearField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Forwarder {
            get {
                return this.Clr_Ref_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ForwarderField, value) != true)) {
                    this.Clr_Ref_ForwarderField = value;
                    this.RaisePropertyChanged("Clr_Ref_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Ref_Id {
            get {
                return this.Clr_Ref_IdField;
            }
            set {
                if ((this.Clr_Ref_IdField.Equals(value) != true)) {
                    this.Clr_Ref_IdField = value;
                    this.RaisePropertyChanged("Clr_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Note {
            get {
                return this.Clr_Ref_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NoteField, value) != true)) {
                    this.Clr_Ref_NoteField = value;
                    this.RaisePropertyChanged("Clr_Ref_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Num {
            get {
                return this.Clr_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NumField, value) != true)) {
                    this.Clr_Ref_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Phone {
            get {
                return this.Clr_Ref_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_PhoneField, value) != true)) {
                    this.Clr_Ref_PhoneField = value;
                    this.RaisePropertyChanged("Clr_Ref_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Source {
            get {
                return this.Clr_Ref_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_SourceField, value) != true)) {
                    this.Clr_Ref_SourceField = value;
                    this.RaisePropertyChanged("Clr_Ref_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Trucks_Num {
            get {
                return this.Clr_Ref_Trucks_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Trucks_NumField, value) != true)) {
                    this.Clr_Ref_Trucks_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Trucks_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrReferences", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class ClrReferences : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Clr_Ref_Bill_Of_LadingField;
        
        private string Clr_Ref_Bill_Of_Lading_SubField;
        
        private string Clr_Ref_ConsigneeField;
        
        private string Clr_Ref_DateField;
        
        private string Clr_Ref_Dec_DateField;
        
        private string Clr_Ref_Dec_NumField;
        
        private string Clr_Ref_Dec_TypeField;
        
        private string Clr_Ref_Dec_YearField;
        
        private string Clr_Ref_ForwarderField;
        
        private System.Nullable<decimal> Clr_Ref_IdField;
        
        private string Clr_Ref_NoteField;
        
        private string Clr_Ref_NumField;
        
        private string Clr_Ref_PhoneField;
        
        private string Clr_Ref_SourceField;
        
        private string Clr_Ref_Trucks_NumField;
        
        private System.Nullable<decimal> Cust_IdField;
        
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
        public string Clr_Ref_Bill_Of_Lading {
            get {
                return this.Clr_Ref_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_LadingField, value) != true)) {
                    this.Clr_Ref_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading_Sub {
            get {
                return this.Clr_Ref_Bill_Of_Lading_SubField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_Lading_SubField, value) != true)) {
                    this.Clr_Ref_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Consignee {
            get {
                return this.Clr_Ref_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ConsigneeField, value) != true)) {
                    this.Clr_Ref_ConsigneeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Date {
            get {
                return this.Clr_Ref_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_DateField, value) != true)) {
                    this.Clr_Ref_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Date {
            get {
                return this.Clr_Ref_Dec_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_DateField, value) != true)) {
                    this.Clr_Ref_Dec_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Num {
            get {
                return this.Clr_Ref_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_NumField, value) != true)) {
                    this.Clr_Ref_Dec_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Type {
            get {
                return this.Clr_Ref_Dec_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_TypeField, value) != true)) {
                    this.Clr_Ref_Dec_TypeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Year {
            get {
                return this.Clr_Ref_Dec_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_YearField, value) != true)) {
                    this.Clr_Ref_Dec_YearField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Forwarder {
            get {
                return this.Clr_Ref_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ForwarderField, value) != true)) {
                    this.Clr_Ref_ForwarderField = value;
                    this.RaisePropertyChanged("Clr_Ref_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Ref_Id {
            get {
                return this.Clr_Ref_IdField;
            }
            set {
                if ((this.Clr_Ref_IdField.Equals(value) != true)) {
                    this.Clr_Ref_IdField = value;
                    this.RaisePropertyChanged("Clr_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Note {
            get {
                return this.Clr_Ref_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NoteField, value) != true)) {
                    this.Clr_Ref_NoteField = value;
                    this.RaisePropertyChanged("Clr_Ref_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Num {
            get {
                return this.Clr_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NumField, value) != true)) {
                    this.Clr_Ref_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Phone {
            get {
                return this.Clr_Ref_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_PhoneField, value) != true)) {
                    this.Clr_Ref_PhoneField = value;
                    this.RaisePropertyChanged("Clr_Ref_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Source {
            get {
                return this.Clr_Ref_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_SourceField, value) != true)) {
                    this.Clr_Ref_SourceField = value;
                    this.RaisePropertyChanged("Clr_Ref_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Trucks_Num {
            get {
                return this.Clr_Ref_Trucks_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Trucks_NumField, value) != true)) {
                    this.Clr_Ref_Trucks_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Trucks_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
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
