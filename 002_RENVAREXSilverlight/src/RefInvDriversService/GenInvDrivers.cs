namespace RENVAREX.Silverlight.RefInvDriversService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenInvDrivers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenInvDrivers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Inv_Creation_DateField;
        
        private System.Nullable<decimal> Inv_Driver_IdField;
        
        private string Inv_Driver_Name_AField;
        
        private string Inv_Driver_Name_EField;
        
        private System.Nullable<int> Inv_Driver_NumField;
        
        private System.Nullable<int> Inv_Enabled_FlagField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Creation_Date {
            get {
                return this.Inv_Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Creation_DateField, value) != true)) {
                    this.Inv_Creation_DateField = value;
                    this.RaisePropertyChanged("Inv_Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Driver_Id {
            get {
                return this.Inv_Driver_IdField;
            }
            set {
                if ((this.Inv_Driver_IdField.Equals(value) != true)) {
                    this.Inv_Driver_IdField = value;
                    this.RaisePropertyChanged("Inv_Driver_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Driver_Name_A {
            get {
                return this.Inv_Driver_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Driver_Name_AField, value) != true)) {
                    this.Inv_Driver_Name_AField = value;
                    this.RaisePropertyChanged("Inv_Driver_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Driver_Name_E {
            get {
                return this.Inv_Driver_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Driver_Name_EField, value) != true)) {
                    this.Inv_Driver_Name_EField = value;
                    this.RaisePropertyChanged("Inv_Driver_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Driver_Num {
            get {
                return this.Inv_Driver_NumField;
            }
            set {
                if ((this.Inv_Driver_NumField.Equals(value) != true)) {
                    this.Inv_Driver_NumField = value;
                    this.RaisePropertyChanged("Inv_Driver_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Enabled_Flag {
            get {
                return this.Inv_Enabled_FlagField;
            }
            set {
                if ((this.Inv_Enabled_FlagField.Equals(value) != true)) {
                    this.Inv_Enabled_FlagField = value;
                    this.RaisePropertyChanged("Inv_Enabled_Flag");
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
