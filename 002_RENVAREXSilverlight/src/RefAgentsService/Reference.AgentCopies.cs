namespace RENVAREX.Silverlight.RefAgentsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmAgents", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmAgents : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Agent_AddressField;
        
        private string Agent_Auth_NumField;
        
        private string Agent_EmailField;
        
        private string Agent_FaxField;
        
        private System.Nullable<decimal> Agent_IdField;
        
        private System.Nullable<decimal> Agent_Id_KsaField;
        
        private string Agent_Name_AField;
        
        private string Agent_Name_EField;
        
        private System.Nullable<int> Agent_NumField;
        
        private string Agent_Phone1Field;
        
        private string Agent_Phone2Field;
        
        private System.Nullable<int> Agent_Tf_Family_SeqField;
        
        private System.Nullable<int> Agent_Tf_Group_SeqField;
        
        private System.Nullable<int> Agent_Tf_Psg_SeqField;
        
        private string Agent_Web_SiteField;
        
        private System.Nullable<decimal> Com_Id_AgentField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Address {
            get {
                return this.Agent_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_AddressField, value) != true)) {
                    this.Agent_AddressField = value;
                    this.RaisePropertyChanged("Agent_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Auth_Num {
            get {
                return this.Agent_Auth_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Auth_NumField, value) != true)) {
                    this.Agent_Auth_NumField = value;
                    this.RaisePropertyChanged("Agent_Auth_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Email {
            get {
                return this.Agent_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_EmailField, value) != true)) {
                    this.Agent_EmailField = value;
                    this.RaisePropertyChanged("Agent_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Fax {
            get {
                return this.Agent_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_FaxField, value) != true)) {
                    this.Agent_FaxField = value;
                    this.RaisePropertyChanged("Agent_Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id {
            get {
                return this.Agent_IdField;
            }
            set {
                if ((this.Agent_IdField.Equals(value) != true)) {
                    this.Agent_IdField = value;
                    this.RaisePropertyChanged("Agent_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id_Ksa {
            get {
                return this.Agent_Id_KsaField;
            }
            set {
                if ((this.Agent_Id_KsaField.Equals(value) != true)) {
                    this.Agent_Id_KsaField = value;
                    this.RaisePropertyChanged("Agent_Id_Ksa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Name_A {
            get {
                return this.Agent_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Name_AField, value) != true)) {
                    this.Agent_Name_AField = value;
                    this.RaisePropertyChanged("Agent_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Name_E {
            get {
                return this.Agent_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Name_EField, value) != true)) {
                    this.Agent_Name_EField = value;
                    this.RaisePropertyChanged("Agent_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Agent_Num {
            get {
                return this.Agent_NumField;
            }
            set {
                if ((this.Agent_NumField.Equals(value) != true)) {
                    this.Agent_NumField = value;
                    this.RaisePropertyChanged("Agent_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Phone1 {
            get {
                return this.Agent_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Phone1Field, value) != true)) {
                    this.Agent_Phone1Field = value;
                    this.RaisePropertyChanged("Agent_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Phone2 {
            get {
                return this.Agent_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Phone2Field, value) != true)) {
                    this.Agent_Phone2Field = value;
                    this.RaisePropertyChanged("Agent_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Agent_Tf_Family_Seq {
            get {
                return this.Agent_Tf_Family_SeqField;
            }
            set {
                if ((this.Agent_Tf_Family_SeqField.Equals(value) != true)) {
                    this.Agent_Tf_Family_SeqField = value;
                    this.RaisePropertyChanged("Agent_Tf_Family_Seq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Agent_Tf_Group_Seq {
            get {
                return this.Agent_Tf_Group_SeqField;
            }
            set {
                if ((this.Agent_Tf_Group_SeqField.Equals(value) != true)) {
                    this.Agent_Tf_Group_SeqField = value;
                    this.RaisePropertyChanged("Agent_Tf_Group_Seq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Agent_Tf_Psg_Seq {
            get {
                return this.Agent_Tf_Psg_SeqField;
            }
            set {
                if ((this.Agent_Tf_Psg_SeqField.Equals(value) != true)) {
                    this.Agent_Tf_Psg_SeqField = value;
                    this.RaisePropertyChanged("Agent_Tf_Psg_Seq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Web_Site {
            get {
                return this.Agent_Web_SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Web_SiteField, value) != true)) {
                    this.Agent_Web_SiteField = value;
                    this.RaisePropertyChanged("Agent_Web_Site");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Agent {
            get {
                return this.Com_Id_AgentField;
            }
            set {
                if ((this.Com_Id_AgentField.Equals(value) != true)) {
                    this.Com_Id_AgentField = value;
                    this.RaisePropertyChanged("Com_Id_Agent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmAgentAttaches", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmAgentAttaches : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Agent_Attach_EmailField;
        
        private System.Nullable<decimal> Agent_Attach_IdField;
        
        private string Agent_Attach_Name_AField;
        
        private string Agent_Attach_Name_EField;
        
        private System.Nullable<int> Agent_Attach_NumField;
        
        private string Agent_Attach_Phone1Field;
        
        private string Agent_Attach_Phone2Field;
        
        private System.Nullable<decimal> Agent_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Attach_Email {
            get {
                return this.Agent_Attach_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Attach_EmailField, value) != true)) {
                    this.Agent_Attach_EmailField = value;
                    this.RaisePropertyChanged("Agent_Attach_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Attach_Id {
            get {
                return this.Agent_Attach_IdField;
            }
            set {
                if ((this.Agent_Attach_IdField.Equals(value) != true)) {
                    this.Agent_Attach_IdField = value;
                    this.RaisePropertyChanged("Agent_Attach_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Attach_Name_A {
            get {
                return this.Agent_Attach_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Attach_Name_AField, value) != true)) {
                    this.Agent_Attach_Name_AField = value;
                    this.RaisePropertyChanged("Agent_Attach_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Attach_Name_E {
            get {
                return this.Agent_Attach_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Attach_Name_EField, value) != true)) {
                    this.Agent_Attach_Name_EField = value;
                    this.RaisePropertyChanged("Agent_Attach_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Agent_Attach_Num {
            get {
                return this.Agent_Attach_NumField;
            }
            set {
                if ((this.Agent_Attach_NumField.Equals(value) != true)) {
                    this.Agent_Attach_NumField = value;
                    this.RaisePropertyChanged("Agent_Attach_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Attach_Phone1 {
            get {
                return this.Agent_Attach_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Attach_Phone1Field, value) != true)) {
                    this.Agent_Attach_Phone1Field = value;
                    this.RaisePropertyChanged("Agent_Attach_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Agent_Attach_Phone2 {
            get {
                return this.Agent_Attach_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Agent_Attach_Phone2Field, value) != true)) {
                    this.Agent_Attach_Phone2Field = value;
                    this.RaisePropertyChanged("Agent_Attach_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id {
            get {
                return this.Agent_IdField;
            }
            set {
                if ((this.Agent_IdField.Equals(value) != true)) {
                    this.Agent_IdField = value;
                    this.RaisePropertyChanged("Agent_Id");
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
}
