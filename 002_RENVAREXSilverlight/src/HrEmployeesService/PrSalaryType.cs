namespace RENVAREX.Silverlight.HrEmployeesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public class PrSalaryType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Salary_Type_IdField;
        
        private string Salary_Type_Name_AField;
        
        private string Salary_Type_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Type_Id {
            get {
                return this.Salary_Type_IdField;
            }
            set {
                if ((this.Salary_Type_IdField.Equals(value) != true)) {
                    this.Salary_Type_IdField = value;
                    this.RaisePropertyChanged("Salary_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Type_Name_A {
            get {
                return this.Salary_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Type_Name_AField, value) != true)) {
                    this.Salary_Type_Name_AField = value;
                    this.RaisePropertyChanged("Salary_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Type_Name_E {
            get {
                return this.Salary_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Type_Name_EField, value) != true)) {
                    this.Salary_Type_Name_EField = value;
                    this.RaisePropertyChanged("Salary_Type_Name_E");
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
