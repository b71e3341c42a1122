namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice_Quantity_Movement", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Invoice_Quantity_Movement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Cu_QtxField;
        
        private System.Nullable<decimal> Invd_IdField;
        
        private System.Nullable<decimal> Invd_Id_RefField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> QtxField;
        
        private System.Nullable<int> Row_IndexField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cu_Qtx {
            get {
                return this.Cu_QtxField;
            }
            set {
                if ((Cu_QtxField.Equals(value) != true)) {
                    this.Cu_QtxField = value;
                    this.RaisePropertyChanged("Cu_Qtx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id {
            get {
                return this.Invd_IdField;
            }
            set {
                if ((Invd_IdField.Equals(value) != true)) {
                    this.Invd_IdField = value;
                    this.RaisePropertyChanged("Invd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id_Ref {
            get {
                return this.Invd_Id_RefField;
            }
            set {
                if ((Invd_Id_RefField.Equals(value) != true)) {
                    this.Invd_Id_RefField = value;
                    this.RaisePropertyChanged("Invd_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Qtx {
            get {
                return this.QtxField;
            }
            set {
                if ((QtxField.Equals(value) != true)) {
                    this.QtxField = value;
                    this.RaisePropertyChanged("Qtx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Row_Index {
            get {
                return this.Row_IndexField;
            }
            set {
                if ((Row_IndexField.Equals(value) != true)) {
                    this.Row_IndexField = value;
                    this.RaisePropertyChanged("Row_Index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccVouchersD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccVouchersD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Bl_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private System.Nullable<int> Vchrd_Allow_Debit_Period_Chq_DaysField;
        
        private System.Nullable<double> Vchrd_CreditField;
        
        private string Vchrd_Credit_Debit_FlagField;
        
        private System.Nullable<double> Vchrd_Credit_SField;
        
        private System.Nullable<double> Vchrd_Credit_WField;
        
        private System.Nullable<int> Vchrd_Customs_Value_FlagField;
        
        private System.Nullable<double> Vchrd_DebitField;
        
        private System.Nullable<double> Vchrd_Debit_SField;
        
        private System.Nullable<double> Vchrd_Debit_WField;
        
        private System.Nullable<double> Vchrd_F_CreditField;
        
        private System.Nullable<double> Vchrd_F_DebitField;
        
        private System.Nullable<decimal> Vchrd_IdField;
        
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
                if ((Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                if ((Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bl_Id {
            get {
                return this.Lgs_Bl_IdField;
            }
            set {
                if ((Lgs_Bl_IdField.Equals(value) != true)) {
                    this.Lgs_Bl_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((Rate_AmountField.Equals(value) != true)) {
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
                if ((Vchr_IdField.Equals(value) != true)) {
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
                if ((Vchrd_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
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
                if ((Vchrd_CreditField.Equals(value) != true)) {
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
                if ((Vchrd_Credit_SField.Equals(value) != true)) {
                    this.Vchrd_Credit_SField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Credit_W {
            get {
                return this.Vchrd_Credit_WField;
            }
            set {
                if ((Vchrd_Credit_WField.Equals(value) != true)) {
                    this.Vchrd_Credit_WField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchrd_Customs_Value_Flag {
            get {
                return this.Vchrd_Customs_Value_FlagField;
            }
            set {
                if ((Vchrd_Customs_Value_FlagField.Equals(value) != true)) {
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
                if ((Vchrd_DebitField.Equals(value) != true)) {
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
                if ((Vchrd_Debit_SField.Equals(value) != true)) {
                    this.Vchrd_Debit_SField = value;
                    this.RaisePropertyChanged("Vchrd_Debit_S");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Debit_W {
            get {
                return this.Vchrd_Debit_WField;
            }
            set {
                if ((Vchrd_Debit_WField.Equals(value) != true)) {
                    this.Vchrd_Debit_WField = value;
                    this.RaisePropertyChanged("Vchrd_Debit_W");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_F_Credit {
            get {
                return this.Vchrd_F_CreditField;
            }
            set {
                if ((Vchrd_F_CreditField.Equals(value) != true)) {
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
                if ((Vchrd_F_DebitField.Equals(value) != true)) {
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
                if ((Vchrd_IdField.Equals(value) != true)) {
                    this.Vchrd_IdField = value;
                    this.RaisePropertyChanged("Vchrd_Id");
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
                if ((Vchrd_Out_Of_CostField.Equals(value) != true)) {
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
                if ((Vchrd_SerialField.Equals(value) != true)) {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInvoiceHousekeeper", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvInvoiceHousekeeper : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> Inv_Hk_AmountField;
        
        private System.Nullable<double> Inv_Hk_F_AmountField;
        
        private decimal Inv_Hk_IdField;
        
        private System.Nullable<double> Inv_Hk_Rate_AmountField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Hk_Amount {
            get {
                return this.Inv_Hk_AmountField;
            }
            set {
                if ((Inv_Hk_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Hk_F_Amount {
            get {
                return this.Inv_Hk_F_AmountField;
            }
            set {
                if ((Inv_Hk_F_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_F_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_F_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inv_Hk_Id {
            get {
                return this.Inv_Hk_IdField;
            }
            set {
                if ((Inv_Hk_IdField.Equals(value) != true)) {
                    this.Inv_Hk_IdField = value;
                    this.RaisePropertyChanged("Inv_Hk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Hk_Rate_Amount {
            get {
                return this.Inv_Hk_Rate_AmountField;
            }
            set {
                if ((Inv_Hk_Rate_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_Rate_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_Rate_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                if ((ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvCustomeValues", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvCustomeValues : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inv_Cust_Val_IdField;
        
        private System.Nullable<double> Inv_Cust_Val_PercentField;
        
        private System.Nullable<double> Inv_Cust_Val_ValueField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Cust_Val_Id {
            get {
                return this.Inv_Cust_Val_IdField;
            }
            set {
                if ((Inv_Cust_Val_IdField.Equals(value) != true)) {
                    this.Inv_Cust_Val_IdField = value;
                    this.RaisePropertyChanged("Inv_Cust_Val_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cust_Val_Percent {
            get {
                return this.Inv_Cust_Val_PercentField;
            }
            set {
                if ((Inv_Cust_Val_PercentField.Equals(value) != true)) {
                    this.Inv_Cust_Val_PercentField = value;
                    this.RaisePropertyChanged("Inv_Cust_Val_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cust_Val_Value {
            get {
                return this.Inv_Cust_Val_ValueField;
            }
            set {
                if ((Inv_Cust_Val_ValueField.Equals(value) != true)) {
                    this.Inv_Cust_Val_ValueField = value;
                    this.RaisePropertyChanged("Inv_Cust_Val_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsSerials", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvItemsSerials : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private string Inv_Itm_Serial_DescField;
        
        private System.Nullable<decimal> Inv_Itm_Serial_IdField;
        
        private System.Nullable<int> Inv_Itm_Serial_StateField;
        
        private System.Nullable<decimal> Invd_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Itm_Serial_Desc {
            get {
                return this.Inv_Itm_Serial_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Itm_Serial_DescField, value) != true)) {
                    this.Inv_Itm_Serial_DescField = value;
                    this.RaisePropertyChanged("Inv_Itm_Serial_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Itm_Serial_Id {
            get {
                return this.Inv_Itm_Serial_IdField;
            }
            set {
                if ((Inv_Itm_Serial_IdField.Equals(value) != true)) {
                    this.Inv_Itm_Serial_IdField = value;
                    this.RaisePropertyChanged("Inv_Itm_Serial_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Itm_Serial_State {
            get {
                return this.Inv_Itm_Serial_StateField;
            }
            set {
                if ((Inv_Itm_Serial_StateField.Equals(value) != true)) {
                    this.Inv_Itm_Serial_StateField = value;
                    this.RaisePropertyChanged("Inv_Itm_Serial_State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id {
            get {
                return this.Invd_IdField;
            }
            set {
                if ((Invd_IdField.Equals(value) != true)) {
                    this.Invd_IdField = value;
                    this.RaisePropertyChanged("Invd_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSuplierTarget", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvSuplierTarget : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<double> Inv_Splr_AmountField;
        
        private System.Nullable<decimal> Inv_Splr_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Splr_Amount {
            get {
                return this.Inv_Splr_AmountField;
            }
            set {
                if ((Inv_Splr_AmountField.Equals(value) != true)) {
                    this.Inv_Splr_AmountField = value;
                    this.RaisePropertyChanged("Inv_Splr_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Splr_Id {
            get {
                return this.Inv_Splr_IdField;
            }
            set {
                if ((Inv_Splr_IdField.Equals(value) != true)) {
                    this.Inv_Splr_IdField = value;
                    this.RaisePropertyChanged("Inv_Splr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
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
