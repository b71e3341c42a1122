namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfMainsD_WfWorkflows", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WfMainsD_WfWorkflows : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_IdField;
        
        private System.Nullable<decimal> Wf_Main_D_IdField;
        
        private System.Nullable<int> Wf_Main_D_NumField;
        
        private System.Nullable<decimal> Wf_Main_IdField;
        
        private string Wf_Name_AField;
        
        private string Wf_Name_EField;
        
        private System.Nullable<int> Wf_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Name_A {
            get {
                return this.Wf_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Name_AField, value) != true)) {
                    this.Wf_Name_AField = value;
                    this.RaisePropertyChanged("Wf_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Name_E {
            get {
                return this.Wf_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Name_EField, value) != true)) {
                    this.Wf_Name_EField = value;
                    this.RaisePropertyChanged("Wf_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wf_Num {
            get {
                return this.Wf_NumField;
            }
            set {
                if ((this.Wf_NumField.Equals(value) != true)) {
                    this.Wf_NumField = value;
                    this.RaisePropertyChanged("Wf_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowUsers", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WorkflowUsers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Log_User_IdField;
        
        private string Log_User_Name_AField;
        
        private string Log_User_Name_EField;
        
        private System.Nullable<decimal> Wf_User_IdField;
        
        private System.Nullable<decimal> Wfd_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_User_Name_A {
            get {
                return this.Log_User_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_User_Name_AField, value) != true)) {
                    this.Log_User_Name_AField = value;
                    this.RaisePropertyChanged("Log_User_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_User_Name_E {
            get {
                return this.Log_User_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_User_Name_EField, value) != true)) {
                    this.Log_User_Name_EField = value;
                    this.RaisePropertyChanged("Log_User_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WorkflowObjects", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WorkflowObjects : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_Object_IdField;
        
        private System.Nullable<decimal> Wf_Object_Pk_IdField;
        
        private string Wf_Object_Pk_Value_Name_AField;
        
        private string Wf_Object_Pk_Value_Name_EField;
        
        private string Wf_Object_Pk_Value_NumField;
        
        private System.Nullable<decimal> Wfd_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Object_Id {
            get {
                return this.Wf_Object_IdField;
            }
            set {
                if ((this.Wf_Object_IdField.Equals(value) != true)) {
                    this.Wf_Object_IdField = value;
                    this.RaisePropertyChanged("Wf_Object_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Object_Pk_Id {
            get {
                return this.Wf_Object_Pk_IdField;
            }
            set {
                if ((this.Wf_Object_Pk_IdField.Equals(value) != true)) {
                    this.Wf_Object_Pk_IdField = value;
                    this.RaisePropertyChanged("Wf_Object_Pk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Object_Pk_Value_Name_A {
            get {
                return this.Wf_Object_Pk_Value_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Object_Pk_Value_Name_AField, value) != true)) {
                    this.Wf_Object_Pk_Value_Name_AField = value;
                    this.RaisePropertyChanged("Wf_Object_Pk_Value_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Object_Pk_Value_Name_E {
            get {
                return this.Wf_Object_Pk_Value_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Object_Pk_Value_Name_EField, value) != true)) {
                    this.Wf_Object_Pk_Value_Name_EField = value;
                    this.RaisePropertyChanged("Wf_Object_Pk_Value_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wf_Object_Pk_Value_Num {
            get {
                return this.Wf_Object_Pk_Value_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wf_Object_Pk_Value_NumField, value) != true)) {
                    this.Wf_Object_Pk_Value_NumField = value;
                    this.RaisePropertyChanged("Wf_Object_Pk_Value_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
