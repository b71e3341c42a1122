namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfTableInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfTableInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Wf_Table_Info_FieldField;
        
        private System.Nullable<decimal> Wf_Table_Info_IdField;
        
        private string Wf_Table_Info_NameField;
        
        private string Wf_Table_Info_Type_Name_AField;
        
        private string Wf_Table_Info_Type_Name_EField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Table_Info_Field {
            get {
                return this.Wf_Table_Info_FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Table_Info_FieldField, value) != true)) {
                    this.Wf_Table_Info_FieldField = value;
                    this.RaisePropertyChanged("Wf_Table_Info_Field");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Table_Info_Id {
            get {
                return this.Wf_Table_Info_IdField;
            }
            set {
                if ((this.Wf_Table_Info_IdField.Equals(value) != true)) {
                    this.Wf_Table_Info_IdField = value;
                    this.RaisePropertyChanged("Wf_Table_Info_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Table_Info_Name {
            get {
                return this.Wf_Table_Info_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Table_Info_NameField, value) != true)) {
                    this.Wf_Table_Info_NameField = value;
                    this.RaisePropertyChanged("Wf_Table_Info_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Table_Info_Type_Name_A {
            get {
                return this.Wf_Table_Info_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Table_Info_Type_Name_AField, value) != true)) {
                    this.Wf_Table_Info_Type_Name_AField = value;
                    this.RaisePropertyChanged("Wf_Table_Info_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Table_Info_Type_Name_E {
            get {
                return this.Wf_Table_Info_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Table_Info_Type_Name_EField, value) != true)) {
                    this.Wf_Table_Info_Type_Name_EField = value;
                    this.RaisePropertyChanged("Wf_Table_Info_Type_Name_E");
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
