namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfWorkflowsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfWorkflowsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_IdField;
        
        private System.Nullable<int> Wfd_All_ObjectField;
        
        private System.Nullable<double> Wfd_BudgetField;
        
        private System.Nullable<decimal> Wfd_IdField;
        
        private string Wfd_Name_AField;
        
        private string Wfd_Name_EField;
        
        private System.Nullable<int> Wfd_NumField;
        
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
        public System.Nullable<int> Wfd_All_Object {
            get {
                return this.Wfd_All_ObjectField;
            }
            set {
                if ((this.Wfd_All_ObjectField.Equals(value) != true)) {
                    this.Wfd_All_ObjectField = value;
                    this.RaisePropertyChanged("Wfd_All_Object");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wfd_Budget {
            get {
                return this.Wfd_BudgetField;
            }
            set {
                if ((this.Wfd_BudgetField.Equals(value) != true)) {
                    this.Wfd_BudgetField = value;
                    this.RaisePropertyChanged("Wfd_Budget");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wfd_Name_A {
            get {
                return this.Wfd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Wfd_Name_AField, value) != true)) {
                    this.Wfd_Name_AField = value;
                    this.RaisePropertyChanged("Wfd_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wfd_Name_E {
            get {
                return this.Wfd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Wfd_Name_EField, value) != true)) {
                    this.Wfd_Name_EField = value;
                    this.RaisePropertyChanged("Wfd_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wfd_Num {
            get {
                return this.Wfd_NumField;
            }
            set {
                if ((this.Wfd_NumField.Equals(value) != true)) {
                    this.Wfd_NumField = value;
                    this.RaisePropertyChanged("Wfd_Num");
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
