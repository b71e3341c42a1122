namespace RENVAREX.Silverlight.HosInvoices2Service {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccVouchersD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public partial class AccVouchersD : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bl_Id {
            get {
                return this.Lgs_Bl_IdField;
            }
            set {
                if ((this.Lgs_Bl_IdField.Equals(value) != true)) {
                    this.Lgs_Bl_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id");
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
        public System.Nullable<double> Vchrd_Credit_W {
            get {
                return this.Vchrd_Credit_WField;
            }
            set {
                if ((this.Vchrd_Credit_WField.Equals(value) != true)) {
                    this.Vchrd_Credit_WField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_W");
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
        public System.Nullable<double> Vchrd_Debit_W {
            get {
                return this.Vchrd_Debit_WField;
            }
            set {
                if ((this.Vchrd_Debit_WField.Equals(value) != true)) {
                    this.Vchrd_Debit_WField = value;
                    this.RaisePropertyChanged("Vchrd_Debit_W");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}
