namespace RENVAREX.Silverlight.SettingWorkflowSittingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WfWorkflows", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class WfWorkflows : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Wf_IdField;
        
        private string Wf_Name_AField;
        
        private string Wf_Name_EField;
        
        private System.Nullable<int> Wf_NumField;
        
        private System.Nullable<decimal> Wf_Table_Info_IdField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
