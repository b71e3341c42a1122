namespace RENVAREX.Silverlight.GoldInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldBudgets", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.GOLD")]
    public partial class GoldBudgets : RENVAREX.BaseClasses.BaseNotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id_CreditField;
        
        private System.Nullable<decimal> Acc_Id_DebitField;
        
        private string Acc_Name_CreditField;
        
        private string Acc_Name_DebitField;
        
        private string Acc_Num_CreditField;
        
        private string Acc_Num_DebitField;
        
        private string CreditField;
        
        private string DebitField;
        
        private System.Nullable<decimal> Gold_Budget_IdField;
        
        private System.Nullable<int> Gold_Cash_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Credit {
            get {
                return this.Acc_Id_CreditField;
            }
            set {
                this.Acc_Id_CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Debit {
            get {
                return this.Acc_Id_DebitField;
            }
            set {
                this.Acc_Id_DebitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Credit {
            get {
                return this.Acc_Name_CreditField;
            }
            set {
                this.Acc_Name_CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Debit {
            get {
                return this.Acc_Name_DebitField;
            }
            set {
                this.Acc_Name_DebitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Credit {
            get {
                return this.Acc_Num_CreditField;
            }
            set {
                this.Acc_Num_CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Debit {
            get {
                return this.Acc_Num_DebitField;
            }
            set {
                this.Acc_Num_DebitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Credit {
            get {
                return this.CreditField;
            }
            set {
                this.CreditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Debit {
            get {
                return this.DebitField;
            }
            set {
                this.DebitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gold_Budget_Id {
            get {
                return this.Gold_Budget_IdField;
            }
            set {
                this.Gold_Budget_IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gold_Cash_Flag {
            get {
                return this.Gold_Cash_FlagField;
            }
            set {
                this.Gold_Cash_FlagField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.GOLD")]
    public partial class GoldInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_Id_Cash_AccField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Gld_Inv_DateField;
        
        private System.Nullable<double> Gld_Inv_Dis_Add_CreditField;
        
        private System.Nullable<double> Gld_Inv_Dis_Add_Credit_SField;
        
        private System.Nullable<double> Gld_Inv_Dis_Add_DebitField;
        
        private System.Nullable<double> Gld_Inv_Dis_Add_Debit_SField;
        
        private System.Nullable<decimal> Gld_Inv_IdField;
        
        private System.Nullable<int> Gld_Inv_Is_With_Foreign_Currency_FlagField;
        
        private string Gld_Inv_NoteField;
        
        private System.Nullable<int> Gld_Inv_NumField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<double> Total_CreditField;
        
        private System.Nullable<double> Total_Credit_SField;
        
        private System.Nullable<double> Total_Credit_WField;
        
        private System.Nullable<double> Total_DebitField;
        
        private System.Nullable<double> Total_Debit_SField;
        
        private System.Nullable<double> Total_Debit_WField;
        
        private System.Nullable<int> Trans_Receivable_Gold_FlagField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id_Cash_Acc {
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gld_Inv_Date {
            get {
                return this.Gld_Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Gld_Inv_DateField, value) != true)) {
                    this.Gld_Inv_DateField = value;
                    this.RaisePropertyChanged("Gld_Inv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Inv_Dis_Add_Credit {
            get {
                return this.Gld_Inv_Dis_Add_CreditField;
            }
            set {
                if ((this.Gld_Inv_Dis_Add_CreditField.Equals(value) != true)) {
                    this.Gld_Inv_Dis_Add_CreditField = value;
                    this.RaisePropertyChanged("Gld_Inv_Dis_Add_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Inv_Dis_Add_Credit_S {
            get {
                return this.Gld_Inv_Dis_Add_Credit_SField;
            }
            set {
                if ((this.Gld_Inv_Dis_Add_Credit_SField.Equals(value) != true)) {
                    this.Gld_Inv_Dis_Add_Credit_SField = value;
                    this.RaisePropertyChanged("Gld_Inv_Dis_Add_Credit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Inv_Dis_Add_Debit {
            get {
                return this.Gld_Inv_Dis_Add_DebitField;
            }
            set {
                if ((this.Gld_Inv_Dis_Add_DebitField.Equals(value) != true)) {
                    this.Gld_Inv_Dis_Add_DebitField = value;
                    this.RaisePropertyChanged("Gld_Inv_Dis_Add_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Inv_Dis_Add_Debit_S {
            get {
                return this.Gld_Inv_Dis_Add_Debit_SField;
            }
            set {
                if ((this.Gld_Inv_Dis_Add_Debit_SField.Equals(value) != true)) {
                    this.Gld_Inv_Dis_Add_Debit_SField = value;
                    this.RaisePropertyChanged("Gld_Inv_Dis_Add_Debit_S");
                }
            }
        }
        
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
        public System.Nullable<int> Gld_Inv_Is_With_Foreign_Currency_Flag {
            get {
                return this.Gld_Inv_Is_With_Foreign_Currency_FlagField;
            }
            set {
                if ((this.Gld_Inv_Is_With_Foreign_Currency_FlagField.Equals(value) != true)) {
                    this.Gld_Inv_Is_With_Foreign_Currency_FlagField = value;
                    this.RaisePropertyChanged("Gld_Inv_Is_With_Foreign_Currency_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gld_Inv_Note {
            get {
                return this.Gld_Inv_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Gld_Inv_NoteField, value) != true)) {
                    this.Gld_Inv_NoteField = value;
                    this.RaisePropertyChanged("Gld_Inv_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gld_Inv_Num {
            get {
                return this.Gld_Inv_NumField;
            }
            set {
                if ((this.Gld_Inv_NumField.Equals(value) != true)) {
                    this.Gld_Inv_NumField = value;
                    this.RaisePropertyChanged("Gld_Inv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((this.Rate_AmountField.Equals(value) != true)) {
                    this.Rate_AmountField = value;
                    this.RaisePropertyChanged("Rate_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Credit {
            get {
                return this.Total_CreditField;
            }
            set {
                if ((this.Total_CreditField.Equals(value) != true)) {
                    this.Total_CreditField = value;
                    this.RaisePropertyChanged("Total_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Credit_S {
            get {
                return this.Total_Credit_SField;
            }
            set {
                if ((this.Total_Credit_SField.Equals(value) != true)) {
                    this.Total_Credit_SField = value;
                    this.RaisePropertyChanged("Total_Credit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Credit_W {
            get {
                return this.Total_Credit_WField;
            }
            set {
                if ((this.Total_Credit_WField.Equals(value) != true)) {
                    this.Total_Credit_WField = value;
                    this.RaisePropertyChanged("Total_Credit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Debit {
            get {
                return this.Total_DebitField;
            }
            set {
                if ((this.Total_DebitField.Equals(value) != true)) {
                    this.Total_DebitField = value;
                    this.RaisePropertyChanged("Total_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Debit_S {
            get {
                return this.Total_Debit_SField;
            }
            set {
                if ((this.Total_Debit_SField.Equals(value) != true)) {
                    this.Total_Debit_SField = value;
                    this.RaisePropertyChanged("Total_Debit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Debit_W {
            get {
                return this.Total_Debit_WField;
            }
            set {
                if ((this.Total_Debit_WField.Equals(value) != true)) {
                    this.Total_Debit_WField = value;
                    this.RaisePropertyChanged("Total_Debit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trans_Receivable_Gold_Flag {
            get {
                return this.Trans_Receivable_Gold_FlagField;
            }
            set {
                if ((this.Trans_Receivable_Gold_FlagField.Equals(value) != true)) {
                    this.Trans_Receivable_Gold_FlagField = value;
                    this.RaisePropertyChanged("Trans_Receivable_Gold_Flag");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldInvoicesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.GOLD")]
    public partial class GoldInvoicesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Gld_Inv_IdField;
        
        private System.Nullable<double> Gld_Invd_CreditField;
        
        private System.Nullable<double> Gld_Invd_Credit_SField;
        
        private System.Nullable<double> Gld_Invd_Credit_WField;
        
        private System.Nullable<double> Gld_Invd_DebitField;
        
        private System.Nullable<double> Gld_Invd_Debit_SField;
        
        private System.Nullable<double> Gld_Invd_Debit_WField;
        
        private System.Nullable<double> Gld_Invd_F_CreditField;
        
        private System.Nullable<double> Gld_Invd_F_DebitField;
        
        private System.Nullable<double> Gld_Invd_F_PriceField;
        
        private System.Nullable<decimal> Gld_Invd_IdField;
        
        private System.Nullable<decimal> Gld_Invd_KeratField;
        
        private string Gld_Invd_NoteField;
        
        private System.Nullable<double> Gld_Invd_PriceField;
        
        private System.Nullable<int> Gld_Invd_SerialField;
        
        private System.Nullable<double> Gld_QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<double> Gld_Invd_Credit {
            get {
                return this.Gld_Invd_CreditField;
            }
            set {
                if ((this.Gld_Invd_CreditField.Equals(value) != true)) {
                    this.Gld_Invd_CreditField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Credit_S {
            get {
                return this.Gld_Invd_Credit_SField;
            }
            set {
                if ((this.Gld_Invd_Credit_SField.Equals(value) != true)) {
                    this.Gld_Invd_Credit_SField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Credit_W {
            get {
                return this.Gld_Invd_Credit_WField;
            }
            set {
                if ((this.Gld_Invd_Credit_WField.Equals(value) != true)) {
                    this.Gld_Invd_Credit_WField = value;
                    this.RaisePropertyChanged("Gld_Invd_Credit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit {
            get {
                return this.Gld_Invd_DebitField;
            }
            set {
                if ((this.Gld_Invd_DebitField.Equals(value) != true)) {
                    this.Gld_Invd_DebitField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit_S {
            get {
                return this.Gld_Invd_Debit_SField;
            }
            set {
                if ((this.Gld_Invd_Debit_SField.Equals(value) != true)) {
                    this.Gld_Invd_Debit_SField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Debit_W {
            get {
                return this.Gld_Invd_Debit_WField;
            }
            set {
                if ((this.Gld_Invd_Debit_WField.Equals(value) != true)) {
                    this.Gld_Invd_Debit_WField = value;
                    this.RaisePropertyChanged("Gld_Invd_Debit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Credit {
            get {
                return this.Gld_Invd_F_CreditField;
            }
            set {
                if ((this.Gld_Invd_F_CreditField.Equals(value) != true)) {
                    this.Gld_Invd_F_CreditField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Debit {
            get {
                return this.Gld_Invd_F_DebitField;
            }
            set {
                if ((this.Gld_Invd_F_DebitField.Equals(value) != true)) {
                    this.Gld_Invd_F_DebitField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_F_Price {
            get {
                return this.Gld_Invd_F_PriceField;
            }
            set {
                if ((this.Gld_Invd_F_PriceField.Equals(value) != true)) {
                    this.Gld_Invd_F_PriceField = value;
                    this.RaisePropertyChanged("Gld_Invd_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Invd_Id {
            get {
                return this.Gld_Invd_IdField;
            }
            set {
                if ((this.Gld_Invd_IdField.Equals(value) != true)) {
                    this.Gld_Invd_IdField = value;
                    this.RaisePropertyChanged("Gld_Invd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Invd_Kerat {
            get {
                return this.Gld_Invd_KeratField;
            }
            set {
                if ((this.Gld_Invd_KeratField.Equals(value) != true)) {
                    this.Gld_Invd_KeratField = value;
                    this.RaisePropertyChanged("Gld_Invd_Kerat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gld_Invd_Note {
            get {
                return this.Gld_Invd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Gld_Invd_NoteField, value) != true)) {
                    this.Gld_Invd_NoteField = value;
                    this.RaisePropertyChanged("Gld_Invd_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Invd_Price {
            get {
                return this.Gld_Invd_PriceField;
            }
            set {
                if ((this.Gld_Invd_PriceField.Equals(value) != true)) {
                    this.Gld_Invd_PriceField = value;
                    this.RaisePropertyChanged("Gld_Invd_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Gld_Invd_Serial {
            get {
                return this.Gld_Invd_SerialField;
            }
            set {
                if ((this.Gld_Invd_SerialField.Equals(value) != true)) {
                    this.Gld_Invd_SerialField = value;
                    this.RaisePropertyChanged("Gld_Invd_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Gld_Quantity {
            get {
                return this.Gld_QuantityField;
            }
            set {
                if ((this.Gld_QuantityField.Equals(value) != true)) {
                    this.Gld_QuantityField = value;
                    this.RaisePropertyChanged("Gld_Quantity");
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
