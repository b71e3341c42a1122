namespace RENVAREX.Silverlight.LawLawyersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawPaymentMain", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LAW")]
    public partial class LawPaymentMain : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.ACC.AccAccounts AccAccountsField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_CashField;
        
        private System.Nullable<decimal> Acc_Id_RevenueField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Entities.Reference.GenBanks GenBanksField;
        
        private System.Nullable<double> Pay_M_Amount_SumField;
        
        private System.Nullable<int> Pay_M_By_Chequ_FlagField;
        
        private System.Nullable<double> Pay_M_Chequ_AmountField;
        
        private string Pay_M_Chequ_Collecting_DateField;
        
        private System.Nullable<int> Pay_M_Chequ_NumField;
        
        private string Pay_M_DateField;
        
        private System.Nullable<double> Pay_M_Difference_SumField;
        
        private System.Nullable<decimal> Pay_M_IdField;
        
        private System.Nullable<double> Pay_M_Incom_TaxField;
        
        private System.Nullable<double> Pay_M_My_Payment_SumField;
        
        private System.Nullable<int> Pay_M_NumField;
        
        private System.Nullable<double> Pay_M_Payment_SumField;
        
        private System.Nullable<int> Pay_M_Saved_FlagField;
        
        private System.Nullable<double> Pay_M_StampsField;
        
        private System.Nullable<double> Pay_M_Suspensions_CashField;
        
        private System.Nullable<int> Pay_TypeField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.ACC.AccAccounts AccAccounts {
            get {
                return this.AccAccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountsField, value) != true)) {
                    this.AccAccountsField = value;
                    this.RaisePropertyChanged("AccAccounts");
                }
            }
        }
        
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
        public System.Nullable<decimal> Acc_Id_Cash {
            get {
                return this.Acc_Id_CashField;
            }
            set {
                if ((this.Acc_Id_CashField.Equals(value) != true)) {
                    this.Acc_Id_CashField = value;
                    this.RaisePropertyChanged("Acc_Id_Cash");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Revenue {
            get {
                return this.Acc_Id_RevenueField;
            }
            set {
                if ((this.Acc_Id_RevenueField.Equals(value) != true)) {
                    this.Acc_Id_RevenueField = value;
                    this.RaisePropertyChanged("Acc_Id_Revenue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bank_Id {
            get {
                return this.Bank_IdField;
            }
            set {
                if ((this.Bank_IdField.Equals(value) != true)) {
                    this.Bank_IdField = value;
                    this.RaisePropertyChanged("Bank_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.GenBanks GenBanks {
            get {
                return this.GenBanksField;
            }
            set {
                if ((object.ReferenceEquals(this.GenBanksField, value) != true)) {
                    this.GenBanksField = value;
                    this.RaisePropertyChanged("GenBanks");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Amount_Sum {
            get {
                return this.Pay_M_Amount_SumField;
            }
            set {
                if ((this.Pay_M_Amount_SumField.Equals(value) != true)) {
                    this.Pay_M_Amount_SumField = value;
                    this.RaisePropertyChanged("Pay_M_Amount_Sum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_By_Chequ_Flag {
            get {
                return this.Pay_M_By_Chequ_FlagField;
            }
            set {
                if ((this.Pay_M_By_Chequ_FlagField.Equals(value) != true)) {
                    this.Pay_M_By_Chequ_FlagField = value;
                    this.RaisePropertyChanged("Pay_M_By_Chequ_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Chequ_Amount {
            get {
                return this.Pay_M_Chequ_AmountField;
            }
            set {
                if ((this.Pay_M_Chequ_AmountField.Equals(value) != true)) {
                    this.Pay_M_Chequ_AmountField = value;
                    this.RaisePropertyChanged("Pay_M_Chequ_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_M_Chequ_Collecting_Date {
            get {
                return this.Pay_M_Chequ_Collecting_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_M_Chequ_Collecting_DateField, value) != true)) {
                    this.Pay_M_Chequ_Collecting_DateField = value;
                    this.RaisePropertyChanged("Pay_M_Chequ_Collecting_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Chequ_Num {
            get {
                return this.Pay_M_Chequ_NumField;
            }
            set {
                if ((this.Pay_M_Chequ_NumField.Equals(value) != true)) {
                    this.Pay_M_Chequ_NumField = value;
                    this.RaisePropertyChanged("Pay_M_Chequ_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_M_Date {
            get {
                return this.Pay_M_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_M_DateField, value) != true)) {
                    this.Pay_M_DateField = value;
                    this.RaisePropertyChanged("Pay_M_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Difference_Sum {
            get {
                return this.Pay_M_Difference_SumField;
            }
            set {
                if ((this.Pay_M_Difference_SumField.Equals(value) != true)) {
                    this.Pay_M_Difference_SumField = value;
                    this.RaisePropertyChanged("Pay_M_Difference_Sum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_M_Id {
            get {
                return this.Pay_M_IdField;
            }
            set {
                if ((this.Pay_M_IdField.Equals(value) != true)) {
                    this.Pay_M_IdField = value;
                    this.RaisePropertyChanged("Pay_M_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Incom_Tax {
            get {
                return this.Pay_M_Incom_TaxField;
            }
            set {
                if ((this.Pay_M_Incom_TaxField.Equals(value) != true)) {
                    this.Pay_M_Incom_TaxField = value;
                    this.RaisePropertyChanged("Pay_M_Incom_Tax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_My_Payment_Sum {
            get {
                return this.Pay_M_My_Payment_SumField;
            }
            set {
                if ((this.Pay_M_My_Payment_SumField.Equals(value) != true)) {
                    this.Pay_M_My_Payment_SumField = value;
                    this.RaisePropertyChanged("Pay_M_My_Payment_Sum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Num {
            get {
                return this.Pay_M_NumField;
            }
            set {
                if ((this.Pay_M_NumField.Equals(value) != true)) {
                    this.Pay_M_NumField = value;
                    this.RaisePropertyChanged("Pay_M_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Payment_Sum {
            get {
                return this.Pay_M_Payment_SumField;
            }
            set {
                if ((this.Pay_M_Payment_SumField.Equals(value) != true)) {
                    this.Pay_M_Payment_SumField = value;
                    this.RaisePropertyChanged("Pay_M_Payment_Sum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Saved_Flag {
            get {
                return this.Pay_M_Saved_FlagField;
            }
            set {
                if ((this.Pay_M_Saved_FlagField.Equals(value) != true)) {
                    this.Pay_M_Saved_FlagField = value;
                    this.RaisePropertyChanged("Pay_M_Saved_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Stamps {
            get {
                return this.Pay_M_StampsField;
            }
            set {
                if ((this.Pay_M_StampsField.Equals(value) != true)) {
                    this.Pay_M_StampsField = value;
                    this.RaisePropertyChanged("Pay_M_Stamps");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Suspensions_Cash {
            get {
                return this.Pay_M_Suspensions_CashField;
            }
            set {
                if ((this.Pay_M_Suspensions_CashField.Equals(value) != true)) {
                    this.Pay_M_Suspensions_CashField = value;
                    this.RaisePropertyChanged("Pay_M_Suspensions_Cash");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Type {
            get {
                return this.Pay_TypeField;
            }
            set {
                if ((this.Pay_TypeField.Equals(value) != true)) {
                    this.Pay_TypeField = value;
                    this.RaisePropertyChanged("Pay_Type");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseExpenses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LAW")]
    public partial class LawCaseExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id_CashField;
        
        private System.Nullable<double> Cas_Exp_AmountField;
        
        private string Cas_Exp_DateField;
        
        private System.Nullable<decimal> Cas_Exp_IdField;
        
        private System.Nullable<int> Cas_Exp_NumField;
        
        private System.Nullable<int> Cas_Exp_Pay_TypeField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCases LawCasesField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Cash {
            get {
                return this.Acc_Id_CashField;
            }
            set {
                if ((this.Acc_Id_CashField.Equals(value) != true)) {
                    this.Acc_Id_CashField = value;
                    this.RaisePropertyChanged("Acc_Id_Cash");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cas_Exp_Amount {
            get {
                return this.Cas_Exp_AmountField;
            }
            set {
                if ((this.Cas_Exp_AmountField.Equals(value) != true)) {
                    this.Cas_Exp_AmountField = value;
                    this.RaisePropertyChanged("Cas_Exp_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Exp_Date {
            get {
                return this.Cas_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Exp_DateField, value) != true)) {
                    this.Cas_Exp_DateField = value;
                    this.RaisePropertyChanged("Cas_Exp_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Exp_Id {
            get {
                return this.Cas_Exp_IdField;
            }
            set {
                if ((this.Cas_Exp_IdField.Equals(value) != true)) {
                    this.Cas_Exp_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Exp_Num {
            get {
                return this.Cas_Exp_NumField;
            }
            set {
                if ((this.Cas_Exp_NumField.Equals(value) != true)) {
                    this.Cas_Exp_NumField = value;
                    this.RaisePropertyChanged("Cas_Exp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Exp_Pay_Type {
            get {
                return this.Cas_Exp_Pay_TypeField;
            }
            set {
                if ((this.Cas_Exp_Pay_TypeField.Equals(value) != true)) {
                    this.Cas_Exp_Pay_TypeField = value;
                    this.RaisePropertyChanged("Cas_Exp_Pay_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Case_Id {
            get {
                return this.Case_IdField;
            }
            set {
                if ((this.Case_IdField.Equals(value) != true)) {
                    this.Case_IdField = value;
                    this.RaisePropertyChanged("Case_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawCases LawCases {
            get {
                return this.LawCasesField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCasesField, value) != true)) {
                    this.LawCasesField = value;
                    this.RaisePropertyChanged("LawCases");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseExpensesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LAW")]
    public partial class LawCaseExpensesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Exp_Cod_IdField;
        
        private System.Nullable<double> Cas_Exp_D_AmountField;
        
        private System.Nullable<decimal> Cas_Exp_D_IdField;
        
        private string Cas_Exp_D_NoteField;
        
        private System.Nullable<decimal> Cas_Exp_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesCode LawCaseExpensesCodeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Exp_Cod_Id {
            get {
                return this.Cas_Exp_Cod_IdField;
            }
            set {
                if ((this.Cas_Exp_Cod_IdField.Equals(value) != true)) {
                    this.Cas_Exp_Cod_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cas_Exp_D_Amount {
            get {
                return this.Cas_Exp_D_AmountField;
            }
            set {
                if ((this.Cas_Exp_D_AmountField.Equals(value) != true)) {
                    this.Cas_Exp_D_AmountField = value;
                    this.RaisePropertyChanged("Cas_Exp_D_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Exp_D_Id {
            get {
                return this.Cas_Exp_D_IdField;
            }
            set {
                if ((this.Cas_Exp_D_IdField.Equals(value) != true)) {
                    this.Cas_Exp_D_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Exp_D_Note {
            get {
                return this.Cas_Exp_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Exp_D_NoteField, value) != true)) {
                    this.Cas_Exp_D_NoteField = value;
                    this.RaisePropertyChanged("Cas_Exp_D_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Exp_Id {
            get {
                return this.Cas_Exp_IdField;
            }
            set {
                if ((this.Cas_Exp_IdField.Equals(value) != true)) {
                    this.Cas_Exp_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawCaseExpensesCode LawCaseExpensesCode {
            get {
                return this.LawCaseExpensesCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCaseExpensesCodeField, value) != true)) {
                    this.LawCaseExpensesCodeField = value;
                    this.RaisePropertyChanged("LawCaseExpensesCode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseExpensesCode", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LAW")]
    public partial class LawCaseExpensesCode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Exp_Cod_IdField;
        
        private string Cas_Exp_Cod_Name_AField;
        
        private string Cas_Exp_Cod_Name_EField;
        
        private System.Nullable<int> Cas_Exp_Cod_SerialField;
        
        private System.Nullable<int> Cas_Exp_Cod_VisibleField;
        
        private string Creation_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Exp_Cod_Id {
            get {
                return this.Cas_Exp_Cod_IdField;
            }
            set {
                if ((this.Cas_Exp_Cod_IdField.Equals(value) != true)) {
                    this.Cas_Exp_Cod_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Exp_Cod_Name_A {
            get {
                return this.Cas_Exp_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Exp_Cod_Name_AField, value) != true)) {
                    this.Cas_Exp_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Exp_Cod_Name_E {
            get {
                return this.Cas_Exp_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Exp_Cod_Name_EField, value) != true)) {
                    this.Cas_Exp_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Exp_Cod_Serial {
            get {
                return this.Cas_Exp_Cod_SerialField;
            }
            set {
                if ((this.Cas_Exp_Cod_SerialField.Equals(value) != true)) {
                    this.Cas_Exp_Cod_SerialField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Serial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Exp_Cod_Visible {
            get {
                return this.Cas_Exp_Cod_VisibleField;
            }
            set {
                if ((this.Cas_Exp_Cod_VisibleField.Equals(value) != true)) {
                    this.Cas_Exp_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Cas_Exp_Cod_Visible");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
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
