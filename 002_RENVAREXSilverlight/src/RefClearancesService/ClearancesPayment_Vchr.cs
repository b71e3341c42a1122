namespace RENVAREX.Silverlight.RefClearancesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClearancesPayment_Vchr", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClearancesPayment_Vchr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Pay_From_DateField;
        
        private System.Nullable<decimal> Clr_Pay_IdField;
        
        private string Clr_Pay_NumField;
        
        private System.Nullable<double> Clr_Pay_PaymentField;
        
        private string Clr_Pay_To_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private string Vchr_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_From_Date {
            get {
                return this.Clr_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_From_DateField, value) != true)) {
                    this.Clr_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Clr_Pay_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Pay_Id {
            get {
                return this.Clr_Pay_IdField;
            }
            set {
                if ((this.Clr_Pay_IdField.Equals(value) != true)) {
                    this.Clr_Pay_IdField = value;
                    this.RaisePropertyChanged("Clr_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_Num {
            get {
                return this.Clr_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_NumField, value) != true)) {
                    this.Clr_Pay_NumField = value;
                    this.RaisePropertyChanged("Clr_Pay_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clr_Pay_Payment {
            get {
                return this.Clr_Pay_PaymentField;
            }
            set {
                if ((this.Clr_Pay_PaymentField.Equals(value) != true)) {
                    this.Clr_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Clr_Pay_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Pay_To_Date {
            get {
                return this.Clr_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Pay_To_DateField, value) != true)) {
                    this.Clr_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Clr_Pay_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Num {
            get {
                return this.Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_NumField, value) != true)) {
                    this.Vchr_NumField = value;
                    this.RaisePropertyChanged("Vchr_Num");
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
