namespace RENVAREX.Silverlight.RefInvItemsGroupsItmService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsGroupsItm", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class InvItemsGroupsItm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Itm_Grp_Itm_IdField;
        
        private string Itm_Grp_Itm_Name_AField;
        
        private string Itm_Grp_Itm_Name_EField;
        
        private string Itm_Grp_Itm_NumField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Itm_Grp_Itm_Id {
            get {
                return this.Itm_Grp_Itm_IdField;
            }
            set {
                if ((this.Itm_Grp_Itm_IdField.Equals(value) != true)) {
                    this.Itm_Grp_Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Itm_Name_A {
            get {
                return this.Itm_Grp_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Grp_Itm_Name_AField, value) != true)) {
                    this.Itm_Grp_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Grp_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Itm_Name_E {
            get {
                return this.Itm_Grp_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Grp_Itm_Name_EField, value) != true)) {
                    this.Itm_Grp_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Grp_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Itm_Num {
            get {
                return this.Itm_Grp_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Grp_Itm_NumField, value) != true)) {
                    this.Itm_Grp_Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Grp_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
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
