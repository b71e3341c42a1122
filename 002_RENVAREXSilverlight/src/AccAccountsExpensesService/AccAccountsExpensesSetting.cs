namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccountsExpensesSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccountsExpensesSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Acc_Exp_Stng_IdField;
        
        private System.Nullable<int> Acc_Exp_Stng_SerialField;
        
        private System.Nullable<decimal> Acc_Exp_Type_IdField;
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Acc_Exp_Stng_Id {
            get {
                return this.Acc_Exp_Stng_IdField;
            }
            set {
                if ((this.Acc_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Acc_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Stng_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Exp_Stng_Serial {
            get {
                return this.Acc_Exp_Stng_SerialField;
            }
            set {
                if ((this.Acc_Exp_Stng_SerialField.Equals(value) != true)) {
                    this.Acc_Exp_Stng_SerialField = value;
                    this.RaisePropertyChanged("Acc_Exp_Stng_Serial");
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
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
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
