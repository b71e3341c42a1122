namespace RENVAREX.Silverlight.EduCoursesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderKey", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class GetOrderKey : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string OrderKeyField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderKey {
            get {
                return this.OrderKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderKeyField, value) != true)) {
                    this.OrderKeyField = value;
                    this.RaisePropertyChanged("OrderKey");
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
