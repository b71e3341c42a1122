namespace RENVAREX.Silverlight.GoldInvoicesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GoldInvoice_Accounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class GoldInvoice_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_Id_Cash_AccField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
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
        
        private System.Nullable<int> Trans_Receivable_Gold_FlagField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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


namespace RENVAREX.Silverlight.GoldInvoicesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccounts : object, System.ComponentModel.INotifyPropertyChanged {

        private string Acc_AddressField;

        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_DaysField;

        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_FlagField;

        private System.Nullable<int> Acc_Allow_Debit_Period_DaysField;

        private System.Nullable<int> Acc_Allow_Debit_Period_FlagField;

        private string Acc_Canceled_DateField;

        private System.Nullable<int> Acc_Canceled_FlagField;

        private System.Nullable<int> Acc_Class_FlagField;

        private System.Nullable<int> Acc_Credit_FlagField;

        private System.Nullable<double> Acc_Credit_LimitField;

        private System.Nullable<int> Acc_Credit_With_Cheque_FlagField;

        private string Acc_EmailField;

        private string Acc_FaxField;

        private System.Nullable<decimal> Acc_IdField;

        private System.Nullable<decimal> Acc_KeratField;

        private System.Nullable<decimal> Acc_LangField;

        private System.Nullable<decimal> Acc_LatField;

        private System.Nullable<int> Acc_LevelField;

        private System.Nullable<int> Acc_Main_FlagField;

        private System.Nullable<decimal> Acc_Main_IdField;

        private string Acc_Name_AField;

        private string Acc_Name_EField;

        private string Acc_National_IdField;

        private System.Nullable<int> Acc_New_Change_FlagField;

        private string Acc_NoteField;

        private string Acc_NumField;

        private string Acc_OrderkeyField;

        private string Acc_Phone1Field;

        private string Acc_Phone2Field;

        private string Acc_Phone3Field;

        private string Acc_Po_BoxField;

        private string Acc_Responsible_NameField;

        private string Acc_Vat_TaxField;

        private System.Nullable<decimal> Com_Id_Acc_TypeField;

        private System.Nullable<decimal> Com_Id_DaysField;

        private System.Nullable<decimal> Country_IdField;

        private string Creation_DateField;

        private System.Nullable<decimal> Cty_IdField;

        private System.Nullable<decimal> Cur_IdField;

        private System.Nullable<int> Enabled_FlagField;

        private string Last_Modified_DateField;

        private System.Nullable<decimal> My_Area_IdField;

        private System.Nullable<decimal> Sales_Man_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Days {
            get {
                return this.Acc_Allow_Debit_Period_Chq_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Days");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Flag {
            get {
                return this.Acc_Allow_Debit_Period_Chq_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Days {
            get {
                return this.Acc_Allow_Debit_Period_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Days");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Flag {
            get {
                return this.Acc_Allow_Debit_Period_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Canceled_Date {
            get {
                return this.Acc_Canceled_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Canceled_DateField, value) != true)) {
                    this.Acc_Canceled_DateField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Canceled_Flag {
            get {
                return this.Acc_Canceled_FlagField;
            }
            set {
                if ((this.Acc_Canceled_FlagField.Equals(value) != true)) {
                    this.Acc_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Class_Flag {
            get {
                return this.Acc_Class_FlagField;
            }
            set {
                if ((this.Acc_Class_FlagField.Equals(value) != true)) {
                    this.Acc_Class_FlagField = value;
                    this.RaisePropertyChanged("Acc_Class_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_Flag {
            get {
                return this.Acc_Credit_FlagField;
            }
            set {
                if ((this.Acc_Credit_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Credit_Limit {
            get {
                return this.Acc_Credit_LimitField;
            }
            set {
                if ((this.Acc_Credit_LimitField.Equals(value) != true)) {
                    this.Acc_Credit_LimitField = value;
                    this.RaisePropertyChanged("Acc_Credit_Limit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_With_Cheque_Flag {
            get {
                return this.Acc_Credit_With_Cheque_FlagField;
            }
            set {
                if ((this.Acc_Credit_With_Cheque_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_With_Cheque_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_With_Cheque_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Email {
            get {
                return this.Acc_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_EmailField, value) != true)) {
                    this.Acc_EmailField = value;
                    this.RaisePropertyChanged("Acc_Email");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Fax {
            get {
                return this.Acc_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_FaxField, value) != true)) {
                    this.Acc_FaxField = value;
                    this.RaisePropertyChanged("Acc_Fax");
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
        public System.Nullable<decimal> Acc_Kerat {
            get {
                return this.Acc_KeratField;
            }
            set {
                if ((this.Acc_KeratField.Equals(value) != true)) {
                    this.Acc_KeratField = value;
                    this.RaisePropertyChanged("Acc_Kerat");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lang {
            get {
                return this.Acc_LangField;
            }
            set {
                if ((this.Acc_LangField.Equals(value) != true)) {
                    this.Acc_LangField = value;
                    this.RaisePropertyChanged("Acc_Lang");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lat {
            get {
                return this.Acc_LatField;
            }
            set {
                if ((this.Acc_LatField.Equals(value) != true)) {
                    this.Acc_LatField = value;
                    this.RaisePropertyChanged("Acc_Lat");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Level {
            get {
                return this.Acc_LevelField;
            }
            set {
                if ((this.Acc_LevelField.Equals(value) != true)) {
                    this.Acc_LevelField = value;
                    this.RaisePropertyChanged("Acc_Level");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Main_Flag {
            get {
                return this.Acc_Main_FlagField;
            }
            set {
                if ((this.Acc_Main_FlagField.Equals(value) != true)) {
                    this.Acc_Main_FlagField = value;
                    this.RaisePropertyChanged("Acc_Main_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Main_Id {
            get {
                return this.Acc_Main_IdField;
            }
            set {
                if ((this.Acc_Main_IdField.Equals(value) != true)) {
                    this.Acc_Main_IdField = value;
                    this.RaisePropertyChanged("Acc_Main_Id");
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
        public string Acc_National_Id {
            get {
                return this.Acc_National_IdField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_National_IdField, value) != true)) {
                    this.Acc_National_IdField = value;
                    this.RaisePropertyChanged("Acc_National_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_New_Change_Flag {
            get {
                return this.Acc_New_Change_FlagField;
            }
            set {
                if ((this.Acc_New_Change_FlagField.Equals(value) != true)) {
                    this.Acc_New_Change_FlagField = value;
                    this.RaisePropertyChanged("Acc_New_Change_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Note {
            get {
                return this.Acc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NoteField, value) != true)) {
                    this.Acc_NoteField = value;
                    this.RaisePropertyChanged("Acc_Note");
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
        public string Acc_Orderkey {
            get {
                return this.Acc_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_OrderkeyField, value) != true)) {
                    this.Acc_OrderkeyField = value;
                    this.RaisePropertyChanged("Acc_Orderkey");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Po_Box {
            get {
                return this.Acc_Po_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Po_BoxField, value) != true)) {
                    this.Acc_Po_BoxField = value;
                    this.RaisePropertyChanged("Acc_Po_Box");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Responsible_Name {
            get {
                return this.Acc_Responsible_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Responsible_NameField, value) != true)) {
                    this.Acc_Responsible_NameField = value;
                    this.RaisePropertyChanged("Acc_Responsible_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Vat_Tax {
            get {
                return this.Acc_Vat_TaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Vat_TaxField, value) != true)) {
                    this.Acc_Vat_TaxField = value;
                    this.RaisePropertyChanged("Acc_Vat_Tax");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Acc_Type {
            get {
                return this.Com_Id_Acc_TypeField;
            }
            set {
                if ((this.Com_Id_Acc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Acc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Acc_Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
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
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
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
