namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAgentHouseKeeper", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class AccAgentHouseKeeper : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> AmountField;
        
        private string From_DateField;
        
        private string To_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Date {
            get {
                return this.From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.From_DateField, value) != true)) {
                    this.From_DateField = value;
                    this.RaisePropertyChanged("From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To_Date {
            get {
                return this.To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.To_DateField, value) != true)) {
                    this.To_DateField = value;
                    this.RaisePropertyChanged("To_Date");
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
