namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfUsers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfUsers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Log_User_IdField;
        
        private System.Nullable<decimal> Wf_User_IdField;
        
        private System.Nullable<decimal> Wfd_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_User_Id {
            get {
                return this.Log_User_IdField;
            }
            set {
                if ((this.Log_User_IdField.Equals(value) != true)) {
                    this.Log_User_IdField = value;
                    this.RaisePropertyChanged("Log_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_User_Id {
            get {
                return this.Wf_User_IdField;
            }
            set {
                if ((this.Wf_User_IdField.Equals(value) != true)) {
                    this.Wf_User_IdField = value;
                    this.RaisePropertyChanged("Wf_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wfd_Id {
            get {
                return this.Wfd_IdField;
            }
            set {
                if ((this.Wfd_IdField.Equals(value) != true)) {
                    this.Wfd_IdField = value;
                    this.RaisePropertyChanged("Wfd_Id");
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
