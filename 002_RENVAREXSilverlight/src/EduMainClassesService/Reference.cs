namespace RENVAREX.Silverlight.EduMainClassesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduMainClasses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public class EduMainClasses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Crs_IdField;
        
        private string Main_Cls_Creation_DateField;
        
        private System.Nullable<decimal> Main_Cls_IdField;
        
        private string Main_Cls_Name_AField;
        
        private string Main_Cls_Name_EField;
        
        private string Main_Cls_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Creation_Date {
            get {
                return this.Main_Cls_Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Creation_DateField, value) != true)) {
                    this.Main_Cls_Creation_DateField = value;
                    this.RaisePropertyChanged("Main_Cls_Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Main_Cls_Id {
            get {
                return this.Main_Cls_IdField;
            }
            set {
                if ((this.Main_Cls_IdField.Equals(value) != true)) {
                    this.Main_Cls_IdField = value;
                    this.RaisePropertyChanged("Main_Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Name_A {
            get {
                return this.Main_Cls_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Name_AField, value) != true)) {
                    this.Main_Cls_Name_AField = value;
                    this.RaisePropertyChanged("Main_Cls_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Name_E {
            get {
                return this.Main_Cls_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Name_EField, value) != true)) {
                    this.Main_Cls_Name_EField = value;
                    this.RaisePropertyChanged("Main_Cls_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Num {
            get {
                return this.Main_Cls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_NumField, value) != true)) {
                    this.Main_Cls_NumField = value;
                    this.RaisePropertyChanged("Main_Cls_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduMainClasses_Courses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class EduMainClasses_Courses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Crs_IdField;
        
        private string Crs_Name_AField;
        
        private string Main_Cls_Creation_DateField;
        
        private System.Nullable<decimal> Main_Cls_IdField;
        
        private string Main_Cls_Name_AField;
        
        private string Main_Cls_Name_EField;
        
        private string Main_Cls_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Name_A {
            get {
                return this.Crs_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Name_AField, value) != true)) {
                    this.Crs_Name_AField = value;
                    this.RaisePropertyChanged("Crs_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Creation_Date {
            get {
                return this.Main_Cls_Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Creation_DateField, value) != true)) {
                    this.Main_Cls_Creation_DateField = value;
                    this.RaisePropertyChanged("Main_Cls_Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Main_Cls_Id {
            get {
                return this.Main_Cls_IdField;
            }
            set {
                if ((this.Main_Cls_IdField.Equals(value) != true)) {
                    this.Main_Cls_IdField = value;
                    this.RaisePropertyChanged("Main_Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Name_A {
            get {
                return this.Main_Cls_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Name_AField, value) != true)) {
                    this.Main_Cls_Name_AField = value;
                    this.RaisePropertyChanged("Main_Cls_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Name_E {
            get {
                return this.Main_Cls_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Name_EField, value) != true)) {
                    this.Main_Cls_Name_EField = value;
                    this.RaisePropertyChanged("Main_Cls_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Num {
            get {
                return this.Main_Cls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_NumField, value) != true)) {
                    this.Main_Cls_NumField = value;
                    this.RaisePropertyChanged("Main_Cls_Num");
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
