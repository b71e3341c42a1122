namespace RENVAREX.Silverlight.RefSourcesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmSources", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class TrmSources : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Source_EmailField;
        
        private string Source_FaxField;
        
        private System.Nullable<decimal> Source_IdField;
        
        private string Source_Name_AField;
        
        private string Source_Name_EField;
        
        private System.Nullable<int> Source_NumField;
        
        private string Source_Phone1Field;
        
        private string Source_Phone2Field;
        
        private string Source_Web_SiteField;
        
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
        public string Source_Email {
            get {
                return this.Source_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_EmailField, value) != true)) {
                    this.Source_EmailField = value;
                    this.RaisePropertyChanged("Source_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Fax {
            get {
                return this.Source_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_FaxField, value) != true)) {
                    this.Source_FaxField = value;
                    this.RaisePropertyChanged("Source_Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Id {
            get {
                return this.Source_IdField;
            }
            set {
                if ((this.Source_IdField.Equals(value) != true)) {
                    this.Source_IdField = value;
                    this.RaisePropertyChanged("Source_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_A {
            get {
                return this.Source_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_AField, value) != true)) {
                    this.Source_Name_AField = value;
                    this.RaisePropertyChanged("Source_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_E {
            get {
                return this.Source_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_EField, value) != true)) {
                    this.Source_Name_EField = value;
                    this.RaisePropertyChanged("Source_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Source_Num {
            get {
                return this.Source_NumField;
            }
            set {
                if ((this.Source_NumField.Equals(value) != true)) {
                    this.Source_NumField = value;
                    this.RaisePropertyChanged("Source_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Phone1 {
            get {
                return this.Source_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Phone1Field, value) != true)) {
                    this.Source_Phone1Field = value;
                    this.RaisePropertyChanged("Source_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Phone2 {
            get {
                return this.Source_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Phone2Field, value) != true)) {
                    this.Source_Phone2Field = value;
                    this.RaisePropertyChanged("Source_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Web_Site {
            get {
                return this.Source_Web_SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Web_SiteField, value) != true)) {
                    this.Source_Web_SiteField = value;
                    this.RaisePropertyChanged("Source_Web_Site");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmSourceAttaches", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class TrmSourceAttaches : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Source_Attach_EmailField;
        
        private System.Nullable<decimal> Source_Attach_IdField;
        
        private string Source_Attach_Name_AField;
        
        private string Source_Attach_Name_EField;
        
        private System.Nullable<int> Source_Attach_NumField;
        
        private string Source_Attach_Phone1Field;
        
        private string Source_Attach_Phone2Field;
        
        private System.Nullable<decimal> Source_IdField;
        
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
        public string Source_Attach_Email {
            get {
                return this.Source_Attach_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Attach_EmailField, value) != true)) {
                    this.Source_Attach_EmailField = value;
                    this.RaisePropertyChanged("Source_Attach_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Attach_Id {
            get {
                return this.Source_Attach_IdField;
            }
            set {
                if ((this.Source_Attach_IdField.Equals(value) != true)) {
                    this.Source_Attach_IdField = value;
                    this.RaisePropertyChanged("Source_Attach_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Attach_Name_A {
            get {
                return this.Source_Attach_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Attach_Name_AField, value) != true)) {
                    this.Source_Attach_Name_AField = value;
                    this.RaisePropertyChanged("Source_Attach_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Attach_Name_E {
            get {
                return this.Source_Attach_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Attach_Name_EField, value) != true)) {
                    this.Source_Attach_Name_EField = value;
                    this.RaisePropertyChanged("Source_Attach_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Source_Attach_Num {
            get {
                return this.Source_Attach_NumField;
            }
            set {
                if ((this.Source_Attach_NumField.Equals(value) != true)) {
                    this.Source_Attach_NumField = value;
                    this.RaisePropertyChanged("Source_Attach_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Attach_Phone1 {
            get {
                return this.Source_Attach_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Attach_Phone1Field, value) != true)) {
                    this.Source_Attach_Phone1Field = value;
                    this.RaisePropertyChanged("Source_Attach_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Attach_Phone2 {
            get {
                return this.Source_Attach_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Attach_Phone2Field, value) != true)) {
                    this.Source_Attach_Phone2Field = value;
                    this.RaisePropertyChanged("Source_Attach_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Id {
            get {
                return this.Source_IdField;
            }
            set {
                if ((this.Source_IdField.Equals(value) != true)) {
                    this.Source_IdField = value;
                    this.RaisePropertyChanged("Source_Id");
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
