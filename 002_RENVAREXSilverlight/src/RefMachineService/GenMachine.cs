namespace RENVAREX.Silverlight.RefMachineService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenMachine", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenMachine : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Mchn_IdField;

        private string Mchn_Name_AField;

        private string Mchn_Name_EField;

        private string Mchn_NumField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mchn_Id {
            get {
                return this.Mchn_IdField;
            }
            set {
                if ((this.Mchn_IdField.Equals(value) != true)) {
                    this.Mchn_IdField = value;
                    this.RaisePropertyChanged("Mchn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mchn_Name_A {
            get {
                return this.Mchn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mchn_Name_AField, value) != true)) {
                    this.Mchn_Name_AField = value;
                    this.RaisePropertyChanged("Mchn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mchn_Name_E {
            get {
                return this.Mchn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Mchn_Name_EField, value) != true)) {
                    this.Mchn_Name_EField = value;
                    this.RaisePropertyChanged("Mchn_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mchn_Num {
            get {
                return this.Mchn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mchn_NumField, value) != true)) {
                    this.Mchn_NumField = value;
                    this.RaisePropertyChanged("Mchn_Num");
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
