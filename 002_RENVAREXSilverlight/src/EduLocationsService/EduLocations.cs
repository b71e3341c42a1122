namespace RENVAREX.Silverlight.EduLocationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduLocations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public class EduLocations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Edu_Lctn_TypeField;
        
        private string Lctn_EmailField;
        
        private System.Nullable<int> Lctn_Enable_FlagField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private string Lctn_Name_AField;
        
        private string Lctn_Name_EField;
        
        private string Lctn_NumField;
        
        private System.Nullable<decimal> Lctn_PercentageField;
        
        private string Lctn_PhoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Edu_Lctn_Type {
            get {
                return this.Com_Id_Edu_Lctn_TypeField;
            }
            set {
                if ((this.Com_Id_Edu_Lctn_TypeField.Equals(value) != true)) {
                    this.Com_Id_Edu_Lctn_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Edu_Lctn_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Email {
            get {
                return this.Lctn_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_EmailField, value) != true)) {
                    this.Lctn_EmailField = value;
                    this.RaisePropertyChanged("Lctn_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lctn_Enable_Flag {
            get {
                return this.Lctn_Enable_FlagField;
            }
            set {
                if ((this.Lctn_Enable_FlagField.Equals(value) != true)) {
                    this.Lctn_Enable_FlagField = value;
                    this.RaisePropertyChanged("Lctn_Enable_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Id {
            get {
                return this.Lctn_IdField;
            }
            set {
                if ((this.Lctn_IdField.Equals(value) != true)) {
                    this.Lctn_IdField = value;
                    this.RaisePropertyChanged("Lctn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Name_A {
            get {
                return this.Lctn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_Name_AField, value) != true)) {
                    this.Lctn_Name_AField = value;
                    this.RaisePropertyChanged("Lctn_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Name_E {
            get {
                return this.Lctn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_Name_EField, value) != true)) {
                    this.Lctn_Name_EField = value;
                    this.RaisePropertyChanged("Lctn_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Num {
            get {
                return this.Lctn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_NumField, value) != true)) {
                    this.Lctn_NumField = value;
                    this.RaisePropertyChanged("Lctn_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Percentage {
            get {
                return this.Lctn_PercentageField;
            }
            set {
                if ((this.Lctn_PercentageField.Equals(value) != true)) {
                    this.Lctn_PercentageField = value;
                    this.RaisePropertyChanged("Lctn_Percentage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Phone {
            get {
                return this.Lctn_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_PhoneField, value) != true)) {
                    this.Lctn_PhoneField = value;
                    this.RaisePropertyChanged("Lctn_Phone");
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
