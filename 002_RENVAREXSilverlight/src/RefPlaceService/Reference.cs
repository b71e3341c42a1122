namespace RENVAREX.Silverlight.RefPlaceService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Place", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class Place : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Place_E_NameField;
        
        private string Place_EmailField;
        
        private System.Nullable<decimal> Place_IdField;
        
        private System.Nullable<int> Place_Is_DefultField;
        
        private string Place_NameField;
        
        private System.Nullable<int> Place_NumField;
        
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
        public string Place_E_Name {
            get {
                return this.Place_E_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_E_NameField, value) != true)) {
                    this.Place_E_NameField = value;
                    this.RaisePropertyChanged("Place_E_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Place_Email {
            get {
                return this.Place_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_EmailField, value) != true)) {
                    this.Place_EmailField = value;
                    this.RaisePropertyChanged("Place_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Place_Id {
            get {
                return this.Place_IdField;
            }
            set {
                if ((this.Place_IdField.Equals(value) != true)) {
                    this.Place_IdField = value;
                    this.RaisePropertyChanged("Place_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Place_Is_Defult {
            get {
                return this.Place_Is_DefultField;
            }
            set {
                if ((this.Place_Is_DefultField.Equals(value) != true)) {
                    this.Place_Is_DefultField = value;
                    this.RaisePropertyChanged("Place_Is_Defult");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Place_Name {
            get {
                return this.Place_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_NameField, value) != true)) {
                    this.Place_NameField = value;
                    this.RaisePropertyChanged("Place_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Place_Num {
            get {
                return this.Place_NumField;
            }
            set {
                if ((this.Place_NumField.Equals(value) != true)) {
                    this.Place_NumField = value;
                    this.RaisePropertyChanged("Place_Num");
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


namespace RENVAREX.Silverlight.RefPlaceService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
}
