namespace RENVAREX.Silverlight.EduClassesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_CodeField;
        
        private System.Nullable<decimal> Com_IdField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Com_NumField;
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Code {
            get {
                return this.Com_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_CodeField, value) != true)) {
                    this.Com_CodeField = value;
                    this.RaisePropertyChanged("Com_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_A {
            get {
                return this.Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_AField, value) != true)) {
                    this.Com_Name_AField = value;
                    this.RaisePropertyChanged("Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E {
            get {
                return this.Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_EField, value) != true)) {
                    this.Com_Name_EField = value;
                    this.RaisePropertyChanged("Com_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Com_Num {
            get {
                return this.Com_NumField;
            }
            set {
                if ((this.Com_NumField.Equals(value) != true)) {
                    this.Com_NumField = value;
                    this.RaisePropertyChanged("Com_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Type_Id {
            get {
                return this.Com_Type_IdField;
            }
            set {
                if ((this.Com_Type_IdField.Equals(value) != true)) {
                    this.Com_Type_IdField = value;
                    this.RaisePropertyChanged("Com_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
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
