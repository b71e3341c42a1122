namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccountsExpensesType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccountsExpensesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Acc_Exp_Type_IdField;
        
        private System.Nullable<int> Acc_Exp_Type_Just_Have_AmountField;
        
        private string Acc_Exp_Type_Name_AField;
        
        private string Acc_Exp_Type_Name_EField;
        
        private System.Nullable<int> Acc_Exp_Type_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Acc_Exp_Type_Id {
            get {
                return this.Acc_Exp_Type_IdField;
            }
            set {
                if ((this.Acc_Exp_Type_IdField.Equals(value) != true)) {
                    this.Acc_Exp_Type_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Exp_Type_Just_Have_Amount {
            get {
                return this.Acc_Exp_Type_Just_Have_AmountField;
            }
            set {
                if ((this.Acc_Exp_Type_Just_Have_AmountField.Equals(value) != true)) {
                    this.Acc_Exp_Type_Just_Have_AmountField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Just_Have_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Exp_Type_Name_A {
            get {
                return this.Acc_Exp_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Exp_Type_Name_AField, value) != true)) {
                    this.Acc_Exp_Type_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Exp_Type_Name_E {
            get {
                return this.Acc_Exp_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Exp_Type_Name_EField, value) != true)) {
                    this.Acc_Exp_Type_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Exp_Type_Num {
            get {
                return this.Acc_Exp_Type_NumField;
            }
            set {
                if ((this.Acc_Exp_Type_NumField.Equals(value) != true)) {
                    this.Acc_Exp_Type_NumField = value;
                    this.RaisePropertyChanged("Acc_Exp_Type_Num");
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
