namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfMains", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfMains : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_Main_IdField;
        
        private string Wf_Main_Name_AField;
        
        private string Wf_Main_Name_EField;
        
        private System.Nullable<int> Wf_Main_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Main_Id {
            get {
                return this.Wf_Main_IdField;
            }
            set {
                if ((this.Wf_Main_IdField.Equals(value) != true)) {
                    this.Wf_Main_IdField = value;
                    this.RaisePropertyChanged("Wf_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Main_Name_A {
            get {
                return this.Wf_Main_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Main_Name_AField, value) != true)) {
                    this.Wf_Main_Name_AField = value;
                    this.RaisePropertyChanged("Wf_Main_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Main_Name_E {
            get {
                return this.Wf_Main_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Main_Name_EField, value) != true)) {
                    this.Wf_Main_Name_EField = value;
                    this.RaisePropertyChanged("Wf_Main_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wf_Main_Num {
            get {
                return this.Wf_Main_NumField;
            }
            set {
                if ((this.Wf_Main_NumField.Equals(value) != true)) {
                    this.Wf_Main_NumField = value;
                    this.RaisePropertyChanged("Wf_Main_Num");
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
