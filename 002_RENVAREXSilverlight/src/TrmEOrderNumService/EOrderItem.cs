namespace RENVAREX.Silverlight.TrmEOrderNumService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EOrderItem", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.ASP.Services.TRM")]
    public partial class EOrderItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EOrderNumField;
        
        private System.Nullable<decimal> PsgIdField;
        
        private System.Nullable<int> PsgNumField;
        
        private RENVAREX.Silverlight.TrmEOrderNumService.EOrderStatus StatusField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EOrderNum {
            get {
                return this.EOrderNumField;
            }
            set {
                if ((object.ReferenceEquals(this.EOrderNumField, value) != true)) {
                    this.EOrderNumField = value;
                    this.RaisePropertyChanged("EOrderNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PsgId {
            get {
                return this.PsgIdField;
            }
            set {
                if ((this.PsgIdField.Equals(value) != true)) {
                    this.PsgIdField = value;
                    this.RaisePropertyChanged("PsgId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PsgNum {
            get {
                return this.PsgNumField;
            }
            set {
                if ((this.PsgNumField.Equals(value) != true)) {
                    this.PsgNumField = value;
                    this.RaisePropertyChanged("PsgNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrmEOrderNumService.EOrderStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
