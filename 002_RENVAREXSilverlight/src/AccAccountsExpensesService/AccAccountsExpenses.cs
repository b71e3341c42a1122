namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccountsExpenses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccountsExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Exp_DateField;
        
        private decimal Acc_Exp_IdField;
        
        private System.Nullable<int> Acc_Exp_NumField;
        
        private System.Nullable<double> Acc_Exp_Rate_AmountField;
        
        private System.Nullable<decimal> Acc_Exp_Type_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Exp_Date {
            get {
                return this.Acc_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Exp_DateField, value) != true)) {
                    this.Acc_Exp_DateField = value;
                    this.RaisePropertyChanged("Acc_Exp_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Acc_Exp_Id {
            get {
                return this.Acc_Exp_IdField;
            }
            set {
                if ((this.Acc_Exp_IdField.Equals(value) != true)) {
                    this.Acc_Exp_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Exp_Num {
            get {
                return this.Acc_Exp_NumField;
            }
            set {
                if ((this.Acc_Exp_NumField.Equals(value) != true)) {
                    this.Acc_Exp_NumField = value;
                    this.RaisePropertyChanged("Acc_Exp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Exp_Rate_Amount {
            get {
                return this.Acc_Exp_Rate_AmountField;
            }
            set {
                if ((this.Acc_Exp_Rate_AmountField.Equals(value) != true)) {
                    this.Acc_Exp_Rate_AmountField = value;
                    this.RaisePropertyChanged("Acc_Exp_Rate_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Exp_Type_Id {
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
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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
