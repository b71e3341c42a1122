namespace RENVAREX.Silverlight.PrSalaryTransactionService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArgGetSalaryCodesAmountsAndSum", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ArgGetSalaryCodesAmountsAndSum : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Date_FromField;
        
        private string Date_ToField;
        
        private decimal Emp_IdField;
        
        private string Ids_StrField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_From {
            get {
                return this.Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_FromField, value) != true)) {
                    this.Date_FromField = value;
                    this.RaisePropertyChanged("Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_To {
            get {
                return this.Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_ToField, value) != true)) {
                    this.Date_ToField = value;
                    this.RaisePropertyChanged("Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ids_Str {
            get {
                return this.Ids_StrField;
            }
            set {
                if ((object.ReferenceEquals(this.Ids_StrField, value) != true)) {
                    this.Ids_StrField = value;
                    this.RaisePropertyChanged("Ids_Str");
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
