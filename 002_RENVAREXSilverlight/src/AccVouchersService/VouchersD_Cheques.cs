namespace RENVAREX.Silverlight.AccVouchersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VouchersD_Cheques", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class VouchersD_Cheques : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Acc_OrderkeyField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private System.Nullable<decimal> Bank_Sub_IdField;
        
        private System.Nullable<decimal> Bl_IdField;
        
        private string Bl_NumField;
        
        private System.Nullable<double> Chq_AmountField;
        
        private System.Nullable<decimal> Chq_Drawer_IdField;
        
        private string Chq_Drawer_Name_AField;
        
        private string Chq_Drawer_Name_EField;
        
        private System.Nullable<int> Chq_Drawer_NumField;
        
        private string Chq_Due_DateField;
        
        private System.Nullable<decimal> Chq_IdField;
        
        private string Chq_Note_DrawerField;
        
        private string Chq_NumField;
        
        private System.Nullable<decimal> Chq_States_IdField;
        
        private string Chq_To_OrderField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private string Cls_NumField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private string Cost_Center_NumField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private string Inv_Vchr_NumField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private System.Nullable<int> Vchrd_Allow_Debit_Period_Chq_DaysField;
        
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                if ((this.Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Num {
            get {
                return this.Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_NumField, value) != true)) {
                    this.Bl_NumField = value;
                    this.RaisePropertyChanged("Bl_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Note_Drawer {
            get {
                return this.Chq_Note_DrawerField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Note_DrawerField, value) != true)) {
                    this.Chq_Note_DrawerField = value;
                    this.RaisePropertyChanged("Chq_Note_Drawer");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Num {
            get {
                return this.Cls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_NumField, value) != true)) {
                    this.Cls_NumField = value;
                    this.RaisePropertyChanged("Cls_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Num {
            get {
                return this.Inv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_NumField, value) != true)) {
                    this.Inv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Num");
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
        public System.Nullable<int> Vchrd_Allow_Debit_Period_Chq_Days {
            get {
                return this.Vchrd_Allow_Debit_Period_Chq_DaysField;
            }
            set {
                if ((this.Vchrd_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
                    this.Vchrd_Allow_Debit_Period_Chq_DaysField = value;
                    this.RaisePropertyChanged("Vchrd_Allow_Debit_Period_Chq_Days");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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
}
