namespace RENVAREX.Silverlight.InvInvoicesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="prcInvoicesVchrnumYeardesc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.DtoModels")]
    public partial class prcInvoicesVchrnumYeardesc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> VchrnumField;
        
        private string YeardescField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchrnum {
            get {
                return this.VchrnumField;
            }
            set {
                if ((this.VchrnumField.Equals(value) != true)) {
                    this.VchrnumField = value;
                    this.RaisePropertyChanged("Vchrnum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Yeardesc {
            get {
                return this.YeardescField;
            }
            set {
                if ((object.ReferenceEquals(this.YeardescField, value) != true)) {
                    this.YeardescField = value;
                    this.RaisePropertyChanged("Yeardesc");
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
