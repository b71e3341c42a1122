#pragma warning disable 1591

namespace RENVAREX.Silverlight.AccVouchersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vouchers_VouchersD_Cheques", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Vouchers_VouchersD_Cheques : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Acc_IdField;
        private string Acc_Name_AField;
        private string Acc_Name_EField;
        private string Acc_NumField;
        private System.Nullable<decimal> Bank_IdField;
        private System.Nullable<decimal> Bank_Sub_IdField;
        private System.Nullable<double> Chq_AmountField;
        private System.Nullable<decimal> Chq_Drawer_IdField;
        private string Chq_Drawer_Name_AField;
        private string Chq_Drawer_Name_EField;
        private System.Nullable<int> Chq_Drawer_NumField;
        private string Chq_Due_DateField;
        private System.Nullable<decimal> Chq_IdField;
        private string Chq_NumField;
        private System.Nullable<decimal> Chq_States_IdField;
        private string Chq_To_OrderField;
        private System.Nullable<decimal> Cost_Center_IdField;
        private string Cost_Center_Name_AField;
        private string Cost_Center_Name_EField;
        private string Cost_Center_NumField;
        private System.Nullable<decimal> Cur_IdField;
        private System.Nullable<double> Rate_AmountField;
        private string Vchr_DateField;
        private System.Nullable<decimal> Vchr_IdField;
        private string Vchr_NumField;
        private System.Nullable<double> Vchrd_CreditField;
        private string Vchrd_Credit_Debit_FlagField;
        private System.Nullable<double> Vchrd_Credit_SField;
        private System.Nullable<int> Vchrd_Customs_Value_FlagField;
        private System.Nullable<double> Vchrd_DebitField;
        private System.Nullable<double> Vchrd_Debit_SField;
        private System.Nullable<double> Vchrd_F_CreditField;
        private System.Nullable<double> Vchrd_F_DebitField;
        private System.Nullable<decimal> Vchrd_IdField;
        private System.Nullable<decimal> Vchrd_Id_RefField;
        private string Vchrd_NoteField;
        private System.Nullable<int> Vchrd_Out_Of_CostField;
        private string Vchrd_Rcpt_NumField;
        private System.Nullable<int> Vchrd_SerialField;
        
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
        public System.Nullable<decimal> Bank_Sub_Id {
            get {
                return this.Bank_Sub_IdField;
            }
            set {
                if ((this.Bank_Sub_IdField.Equals(value) != true)) {
                    this.Bank_Sub_IdField = value;
                    this.RaisePropertyChanged("Bank_Sub_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Chq_Amount {
            get {
                return this.Chq_AmountField;
            }
            set {
                if ((this.Chq_AmountField.Equals(value) != true)) {
                    this.Chq_AmountField = value;
                    this.RaisePropertyChanged("Chq_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Chq_Drawer_Id {
            get {
                return this.Chq_Drawer_IdField;
            }
            set {
                if ((this.Chq_Drawer_IdField.Equals(value) != true)) {
                    this.Chq_Drawer_IdField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Drawer_Name_A {
            get {
                return this.Chq_Drawer_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Drawer_Name_AField, value) != true)) {
                    this.Chq_Drawer_Name_AField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Drawer_Name_E {
            get {
                return this.Chq_Drawer_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Drawer_Name_EField, value) != true)) {
                    this.Chq_Drawer_Name_EField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Chq_Drawer_Num {
            get {
                return this.Chq_Drawer_NumField;
            }
            set {
                if ((this.Chq_Drawer_NumField.Equals(value) != true)) {
                    this.Chq_Drawer_NumField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Due_Date {
            get {
                return this.Chq_Due_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Due_DateField, value) != true)) {
                    this.Chq_Due_DateField = value;
                    this.RaisePropertyChanged("Chq_Due_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Chq_Id {
            get {
                return this.Chq_IdField;
            }
            set {
                if ((this.Chq_IdField.Equals(value) != true)) {
                    this.Chq_IdField = value;
                    this.RaisePropertyChanged("Chq_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Num {
            get {
                return this.Chq_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_NumField, value) != true)) {
                    this.Chq_NumField = value;
                    this.RaisePropertyChanged("Chq_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Chq_States_Id {
            get {
                return this.Chq_States_IdField;
            }
            set {
                if ((this.Chq_States_IdField.Equals(value) != true)) {
                    this.Chq_States_IdField = value;
                    this.RaisePropertyChanged("Chq_States_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_To_Order {
            get {
                return this.Chq_To_OrderField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_To_OrderField, value) != true)) {
                    this.Chq_To_OrderField = value;
                    this.RaisePropertyChanged("Chq_To_Order");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Num {
            get {
                return this.Cost_Center_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_NumField, value) != true)) {
                    this.Cost_Center_NumField = value;
                    this.RaisePropertyChanged("Cost_Center_Num");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Date {
            get {
                return this.Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_DateField, value) != true)) {
                    this.Vchr_DateField = value;
                    this.RaisePropertyChanged("Vchr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Credit {
            get {
                return this.Vchrd_CreditField;
            }
            set {
                if ((this.Vchrd_CreditField.Equals(value) != true)) {
                    this.Vchrd_CreditField = value;
                    this.RaisePropertyChanged("Vchrd_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchrd_Credit_Debit_Flag {
            get {
                return this.Vchrd_Credit_Debit_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchrd_Credit_Debit_FlagField, value) != true)) {
                    this.Vchrd_Credit_Debit_FlagField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_Debit_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Credit_S {
            get {
                return this.Vchrd_Credit_SField;
            }
            set {
                if ((this.Vchrd_Credit_SField.Equals(value) != true)) {
                    this.Vchrd_Credit_SField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_S");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchrd_Customs_Value_Flag {
            get {
                return this.Vchrd_Customs_Value_FlagField;
            }
            set {
                if ((this.Vchrd_Customs_Value_FlagField.Equals(value) != true)) {
                    this.Vchrd_Customs_Value_FlagField = value;
                    this.RaisePropertyChanged("Vchrd_Customs_Value_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Debit {
            get {
                return this.Vchrd_DebitField;
            }
            set {
                if ((this.Vchrd_DebitField.Equals(value) != true)) {
                    this.Vchrd_DebitField = value;
                    this.RaisePropertyChanged("Vchrd_Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Debit_S {
            get {
                return this.Vchrd_Debit_SField;
            }
            set {
                if ((this.Vchrd_Debit_SField.Equals(value) != true)) {
                    this.Vchrd_Debit_SField = value;
                    this.RaisePropertyChanged("Vchrd_Debit_S");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_F_Credit {
            get {
                return this.Vchrd_F_CreditField;
            }
            set {
                if ((this.Vchrd_F_CreditField.Equals(value) != true)) {
                    this.Vchrd_F_CreditField = value;
                    this.RaisePropertyChanged("Vchrd_F_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_F_Debit {
            get {
                return this.Vchrd_F_DebitField;
            }
            set {
                if ((this.Vchrd_F_DebitField.Equals(value) != true)) {
                    this.Vchrd_F_DebitField = value;
                    this.RaisePropertyChanged("Vchrd_F_Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchrd_Id {
            get {
                return this.Vchrd_IdField;
            }
            set {
                if ((this.Vchrd_IdField.Equals(value) != true)) {
                    this.Vchrd_IdField = value;
                    this.RaisePropertyChanged("Vchrd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchrd_Id_Ref {
            get {
                return this.Vchrd_Id_RefField;
            }
            set {
                if ((this.Vchrd_Id_RefField.Equals(value) != true)) {
                    this.Vchrd_Id_RefField = value;
                    this.RaisePropertyChanged("Vchrd_Id_Ref");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchrd_Note {
            get {
                return this.Vchrd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchrd_NoteField, value) != true)) {
                    this.Vchrd_NoteField = value;
                    this.RaisePropertyChanged("Vchrd_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchrd_Out_Of_Cost {
            get {
                return this.Vchrd_Out_Of_CostField;
            }
            set {
                if ((this.Vchrd_Out_Of_CostField.Equals(value) != true)) {
                    this.Vchrd_Out_Of_CostField = value;
                    this.RaisePropertyChanged("Vchrd_Out_Of_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchrd_Rcpt_Num {
            get {
                return this.Vchrd_Rcpt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchrd_Rcpt_NumField, value) != true)) {
                    this.Vchrd_Rcpt_NumField = value;
                    this.RaisePropertyChanged("Vchrd_Rcpt_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchrd_Serial {
            get {
                return this.Vchrd_SerialField;
            }
            set {
                if ((this.Vchrd_SerialField.Equals(value) != true)) {
                    this.Vchrd_SerialField = value;
                    this.RaisePropertyChanged("Vchrd_Serial");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenAccMainRefAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class GenAccMainRefAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Acc_Id_MainField;
        private System.Nullable<decimal> Acc_Id_Main_Ref_CreditField;
        private System.Nullable<decimal> Acc_Id_Main_Ref_DebitField;
        private string Acc_Name_Main_AField;
        private string Acc_Name_Main_EField;
        private string Acc_Name_Main_Ref_Credit_AField;
        private string Acc_Name_Main_Ref_Credit_EField;
        private string Acc_Name_Main_Ref_Debit_AField;
        private string Acc_Name_Main_Ref_Debit_EField;
        private string Acc_Num_MainField;
        private string Acc_Num_Main_Ref_CreditField;
        private string Acc_Num_Main_Ref_DebitField;
        private string Acc_Orderkey_MainField;
        private string Acc_Orderkey_Main_Ref_CreditField;
        private string Acc_Orderkey_Main_Ref_DebitField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Main {
            get {
                return this.Acc_Id_MainField;
            }
            set {
                if ((this.Acc_Id_MainField.Equals(value) != true)) {
                    this.Acc_Id_MainField = value;
                    this.RaisePropertyChanged("Acc_Id_Main");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Main_Ref_Credit {
            get {
                return this.Acc_Id_Main_Ref_CreditField;
            }
            set {
                if ((this.Acc_Id_Main_Ref_CreditField.Equals(value) != true)) {
                    this.Acc_Id_Main_Ref_CreditField = value;
                    this.RaisePropertyChanged("Acc_Id_Main_Ref_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Main_Ref_Debit {
            get {
                return this.Acc_Id_Main_Ref_DebitField;
            }
            set {
                if ((this.Acc_Id_Main_Ref_DebitField.Equals(value) != true)) {
                    this.Acc_Id_Main_Ref_DebitField = value;
                    this.RaisePropertyChanged("Acc_Id_Main_Ref_Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_A {
            get {
                return this.Acc_Name_Main_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_AField, value) != true)) {
                    this.Acc_Name_Main_AField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_E {
            get {
                return this.Acc_Name_Main_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_EField, value) != true)) {
                    this.Acc_Name_Main_EField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_Ref_Credit_A {
            get {
                return this.Acc_Name_Main_Ref_Credit_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_Ref_Credit_AField, value) != true)) {
                    this.Acc_Name_Main_Ref_Credit_AField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_Ref_Credit_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_Ref_Credit_E {
            get {
                return this.Acc_Name_Main_Ref_Credit_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_Ref_Credit_EField, value) != true)) {
                    this.Acc_Name_Main_Ref_Credit_EField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_Ref_Credit_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_Ref_Debit_A {
            get {
                return this.Acc_Name_Main_Ref_Debit_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_Ref_Debit_AField, value) != true)) {
                    this.Acc_Name_Main_Ref_Debit_AField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_Ref_Debit_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Main_Ref_Debit_E {
            get {
                return this.Acc_Name_Main_Ref_Debit_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Main_Ref_Debit_EField, value) != true)) {
                    this.Acc_Name_Main_Ref_Debit_EField = value;
                    this.RaisePropertyChanged("Acc_Name_Main_Ref_Debit_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Main {
            get {
                return this.Acc_Num_MainField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_MainField, value) != true)) {
                    this.Acc_Num_MainField = value;
                    this.RaisePropertyChanged("Acc_Num_Main");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Main_Ref_Credit {
            get {
                return this.Acc_Num_Main_Ref_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Main_Ref_CreditField, value) != true)) {
                    this.Acc_Num_Main_Ref_CreditField = value;
                    this.RaisePropertyChanged("Acc_Num_Main_Ref_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Main_Ref_Debit {
            get {
                return this.Acc_Num_Main_Ref_DebitField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Main_Ref_DebitField, value) != true)) {
                    this.Acc_Num_Main_Ref_DebitField = value;
                    this.RaisePropertyChanged("Acc_Num_Main_Ref_Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey_Main {
            get {
                return this.Acc_Orderkey_MainField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Orderkey_MainField, value) != true)) {
                    this.Acc_Orderkey_MainField = value;
                    this.RaisePropertyChanged("Acc_Orderkey_Main");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey_Main_Ref_Credit {
            get {
                return this.Acc_Orderkey_Main_Ref_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Orderkey_Main_Ref_CreditField, value) != true)) {
                    this.Acc_Orderkey_Main_Ref_CreditField = value;
                    this.RaisePropertyChanged("Acc_Orderkey_Main_Ref_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey_Main_Ref_Debit {
            get {
                return this.Acc_Orderkey_Main_Ref_DebitField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Orderkey_Main_Ref_DebitField, value) != true)) {
                    this.Acc_Orderkey_Main_Ref_DebitField = value;
                    this.RaisePropertyChanged("Acc_Orderkey_Main_Ref_Debit");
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

#pragma warning restore 1591
