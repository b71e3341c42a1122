namespace RENVAREX.Silverlight.RefDecCompanyService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DecCompanyDelegates", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class DecCompanyDelegates : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Dec_Dlgt_IdField;
        
        private string Dec_Dlgt_Name_AField;
        
        private string Dec_Dlgt_Name_EField;
        
        private System.Nullable<int> Dec_Dlgt_NumField;
        
        private System.Nullable<decimal> Dec_IdField;
        
        private System.Nullable<int> Enabled_FlagField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dec_Dlgt_Id {
            get {
                return this.Dec_Dlgt_IdField;
            }
            set {
                if ((this.Dec_Dlgt_IdField.Equals(value) != true)) {
                    this.Dec_Dlgt_IdField = value;
                    this.RaisePropertyChanged("Dec_Dlgt_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Dlgt_Name_A {
            get {
                return this.Dec_Dlgt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_Dlgt_Name_AField, value) != true)) {
                    this.Dec_Dlgt_Name_AField = value;
                    this.RaisePropertyChanged("Dec_Dlgt_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Dlgt_Name_E {
            get {
                return this.Dec_Dlgt_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_Dlgt_Name_EField, value) != true)) {
                    this.Dec_Dlgt_Name_EField = value;
                    this.RaisePropertyChanged("Dec_Dlgt_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dec_Dlgt_Num {
            get {
                return this.Dec_Dlgt_NumField;
            }
            set {
                if ((this.Dec_Dlgt_NumField.Equals(value) != true)) {
                    this.Dec_Dlgt_NumField = value;
                    this.RaisePropertyChanged("Dec_Dlgt_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
