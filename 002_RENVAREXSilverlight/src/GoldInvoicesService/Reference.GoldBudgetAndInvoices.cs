namespace RENVAREX.Silverlight.GoldInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldBudgetSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.GOLD")]
    public class GoldBudgetSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.ACC.AccAccounts AccAccountCreditField;
        
        private RENVAREX.Entities.ACC.AccAccounts AccAccountDebitField;
        
        private System.Nullable<decimal> Acc_Id_CreditField;
        
        private System.Nullable<decimal> Acc_Id_DebitField;
        
        private System.Nullable<int> Debit_Credit_FlagField;
        
        private string Debit_Credit_NameField;
        
        private System.Nullable<int> Gold_Cash_FlagField;
        
        private System.Nullable<decimal> Gold_Set_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.ACC.AccAccounts AccAccountCredit {
            get {
                return this.AccAccountCreditField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountCreditField, value) != true)) {
                    this.AccAccountCreditField = value;
                    this.RaisePropertyChanged("AccAccountCredit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.ACC.AccAccounts AccAccountDebit {
            get {
                return this.AccAccountDebitField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountDebitField, value) != true)) {
                    this.AccAccountDebitField = value;
                    this.RaisePropertyChanged("AccAccountDebit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Credit {
            get {
                return this.Acc_Id_CreditField;
            }
            set {
                if ((this.Acc_Id_CreditField.Equals(value) != true)) {
                    this.Acc_Id_CreditField = value;
                    this.RaisePropertyChanged("Acc_Id_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Debit {
            get {
                return this.Acc_Id_DebitField;
            }
            set {
                if ((this.Acc_Id_DebitField.Equals(value) != true)) {
                    this.Acc_Id_DebitField = value;
                    this.RaisePropertyChanged("Acc_Id_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Debit_Credit_Flag {
            get {
                return this.Debit_Credit_FlagField;
            }
            set {
                if ((this.Debit_Credit_FlagField.Equals(value) != true)) {
                    this.Debit_Credit_FlagField = value;
                    this.RaisePropertyChanged("Debit_Credit_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Debit_Credit_Name {
            get {
                return this.Debit_Credit_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Debit_Credit_NameField, value) != true)) {
                    this.Debit_Credit_NameField = value;
                    this.RaisePropertyChanged("Debit_Credit_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gold_Cash_Flag {
            get {
                return this.Gold_Cash_FlagField;
            }
            set {
                if ((this.Gold_Cash_FlagField.Equals(value) != true)) {
                    this.Gold_Cash_FlagField = value;
                    this.RaisePropertyChanged("Gold_Cash_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gold_Set_Id {
            get {
                return this.Gold_Set_IdField;
            }
            set {
                if ((this.Gold_Set_IdField.Equals(value) != true)) {
                    this.Gold_Set_IdField = value;
                    this.RaisePropertyChanged("Gold_Set_Id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HGoldInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.GOLD")]
    public class HGoldInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Gld_Inv_IdField;
        
        private string Gld_Inv_NumField;
        
        private string H_Gld_BodyField;
        
        private System.Nullable<decimal> H_Gld_IdField;
        
        private string Host_UserField;
        
        private System.Nullable<decimal> Login_IdField;
        
        private string StatusField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Inv_Id {
            get {
                return this.Gld_Inv_IdField;
            }
            set {
                if ((this.Gld_Inv_IdField.Equals(value) != true)) {
                    this.Gld_Inv_IdField = value;
                    this.RaisePropertyChanged("Gld_Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gld_Inv_Num {
            get {
                return this.Gld_Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Gld_Inv_NumField, value) != true)) {
                    this.Gld_Inv_NumField = value;
                    this.RaisePropertyChanged("Gld_Inv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Gld_Body {
            get {
                return this.H_Gld_BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Gld_BodyField, value) != true)) {
                    this.H_Gld_BodyField = value;
                    this.RaisePropertyChanged("H_Gld_Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Gld_Id {
            get {
                return this.H_Gld_IdField;
            }
            set {
                if ((this.H_Gld_IdField.Equals(value) != true)) {
                    this.H_Gld_IdField = value;
                    this.RaisePropertyChanged("H_Gld_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Host_User {
            get {
                return this.Host_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Host_UserField, value) != true)) {
                    this.Host_UserField = value;
                    this.RaisePropertyChanged("Host_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Login_Id {
            get {
                return this.Login_IdField;
            }
            set {
                if ((this.Login_IdField.Equals(value) != true)) {
                    this.Login_IdField = value;
                    this.RaisePropertyChanged("Login_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
