namespace RENVAREX.Silverlight.TrmPassengersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmPassengerAttaches", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public partial class TrmPassengerAttaches : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_GenderField;
        
        private System.Nullable<decimal> Com_Id_RelationField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Psg_Attach_BirthdayField;
        
        private string Psg_Attach_CtyField;
        
        private System.Nullable<decimal> Psg_Attach_IdField;
        
        private string Psg_Attach_Name1_AField;
        
        private string Psg_Attach_Name1_EField;
        
        private string Psg_Attach_Name2_AField;
        
        private string Psg_Attach_Name2_EField;
        
        private string Psg_Attach_Name3_AField;
        
        private string Psg_Attach_Name3_EField;
        
        private string Psg_Attach_Name4_AField;
        
        private string Psg_Attach_Name4_EField;
        
        private string Psg_Attach_Name4_E1Field;
        
        private System.Nullable<int> Psg_Attach_NumField;
        
        private System.Nullable<int> Psg_Attach_ResidenceField;
        
        private System.Nullable<int> Psg_Attach_TransportField;
        
        private System.Nullable<int> Psg_Attach_VisaField;
        
        private System.Nullable<decimal> Psg_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Gender {
            get {
                return this.Com_Id_GenderField;
            }
            set {
                if ((this.Com_Id_GenderField.Equals(value) != true)) {
                    this.Com_Id_GenderField = value;
                    this.RaisePropertyChanged("Com_Id_Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Relation {
            get {
                return this.Com_Id_RelationField;
            }
            set {
                if ((this.Com_Id_RelationField.Equals(value) != true)) {
                    this.Com_Id_RelationField = value;
                    this.RaisePropertyChanged("Com_Id_Relation");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Birthday {
            get {
                return this.Psg_Attach_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_BirthdayField, value) != true)) {
                    this.Psg_Attach_BirthdayField = value;
                    this.RaisePropertyChanged("Psg_Attach_Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Cty {
            get {
                return this.Psg_Attach_CtyField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_CtyField, value) != true)) {
                    this.Psg_Attach_CtyField = value;
                    this.RaisePropertyChanged("Psg_Attach_Cty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Psg_Attach_Id {
            get {
                return this.Psg_Attach_IdField;
            }
            set {
                if ((this.Psg_Attach_IdField.Equals(value) != true)) {
                    this.Psg_Attach_IdField = value;
                    this.RaisePropertyChanged("Psg_Attach_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name1_A {
            get {
                return this.Psg_Attach_Name1_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name1_AField, value) != true)) {
                    this.Psg_Attach_Name1_AField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name1_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name1_E {
            get {
                return this.Psg_Attach_Name1_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name1_EField, value) != true)) {
                    this.Psg_Attach_Name1_EField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name1_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name2_A {
            get {
                return this.Psg_Attach_Name2_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name2_AField, value) != true)) {
                    this.Psg_Attach_Name2_AField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name2_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name2_E {
            get {
                return this.Psg_Attach_Name2_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name2_EField, value) != true)) {
                    this.Psg_Attach_Name2_EField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name2_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name3_A {
            get {
                return this.Psg_Attach_Name3_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name3_AField, value) != true)) {
                    this.Psg_Attach_Name3_AField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name3_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name3_E {
            get {
                return this.Psg_Attach_Name3_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name3_EField, value) != true)) {
                    this.Psg_Attach_Name3_EField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name3_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name4_A {
            get {
                return this.Psg_Attach_Name4_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name4_AField, value) != true)) {
                    this.Psg_Attach_Name4_AField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name4_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name4_E {
            get {
                return this.Psg_Attach_Name4_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name4_EField, value) != true)) {
                    this.Psg_Attach_Name4_EField = value;
                    this.RaisePropertyChanged("Psg_Attach_Name4_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Attach_Name4_E1 {
            get {
                return this.Psg_Attach_Name4_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Attach_Name4_E1Field, value) != true)) {
                    this.Psg_Attach_Name4_E1Field = value;
                    this.RaisePropertyChanged("Psg_Attach_Name4_E1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Attach_Num {
            get {
                return this.Psg_Attach_NumField;
            }
            set {
                if ((this.Psg_Attach_NumField.Equals(value) != true)) {
                    this.Psg_Attach_NumField = value;
                    this.RaisePropertyChanged("Psg_Attach_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Attach_Residence {
            get {
                return this.Psg_Attach_ResidenceField;
            }
            set {
                if ((this.Psg_Attach_ResidenceField.Equals(value) != true)) {
                    this.Psg_Attach_ResidenceField = value;
                    this.RaisePropertyChanged("Psg_Attach_Residence");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Attach_Transport {
            get {
                return this.Psg_Attach_TransportField;
            }
            set {
                if ((this.Psg_Attach_TransportField.Equals(value) != true)) {
                    this.Psg_Attach_TransportField = value;
                    this.RaisePropertyChanged("Psg_Attach_Transport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Attach_Visa {
            get {
                return this.Psg_Attach_VisaField;
            }
            set {
                if ((this.Psg_Attach_VisaField.Equals(value) != true)) {
                    this.Psg_Attach_VisaField = value;
                    this.RaisePropertyChanged("Psg_Attach_Visa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Psg_Id {
            get {
                return this.Psg_IdField;
            }
            set {
                if ((this.Psg_IdField.Equals(value) != true)) {
                    this.Psg_IdField = value;
                    this.RaisePropertyChanged("Psg_Id");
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
