namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfMainsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfMainsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_IdField;
        
        private System.Nullable<decimal> Wf_Main_D_IdField;
        
        private System.Nullable<int> Wf_Main_D_NumField;
        
        private System.Nullable<decimal> Wf_Main_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Id {
            get {
                return this.Wf_IdField;
            }
            set {
                if ((this.Wf_IdField.Equals(value) != true)) {
                    this.Wf_IdField = value;
                    this.RaisePropertyChanged("Wf_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Main_D_Id {
            get {
                return this.Wf_Main_D_IdField;
            }
            set {
                if ((this.Wf_Main_D_IdField.Equals(value) != true)) {
                    this.Wf_Main_D_IdField = value;
                    this.RaisePropertyChanged("Wf_Main_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wf_Main_D_Num {
            get {
                return this.Wf_Main_D_NumField;
            }
            set {
                if ((this.Wf_Main_D_NumField.Equals(value) != true)) {
                    this.Wf_Main_D_NumField = value;
                    this.RaisePropertyChanged("Wf_Main_D_Num");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
