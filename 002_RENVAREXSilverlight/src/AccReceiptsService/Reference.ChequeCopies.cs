namespace RENVAREX.Silverlight.AccReceiptsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccCheques", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccCheques : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Bank_IdField;
        
        private System.Nullable<decimal> Bank_Sub_IdField;
        
        private System.Nullable<double> Chq_AmountField;
        
        private System.Nullable<decimal> Chq_Drawer_IdField;
        
        private string Chq_Due_DateField;
        
        private System.Nullable<decimal> Chq_IdField;
        
        private string Chq_Note_DrawerField;
        
        private string Chq_NumField;
        
        private System.Nullable<decimal> Chq_States_IdField;
        
        private string Chq_To_OrderField;
        
        private string Creation_DateField;
        
        private string Credit_Debit_FlagField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private System.Nullable<decimal> Vchrd_IdField;
        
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
        public string Credit_Debit_Flag {
            get {
                return this.Credit_Debit_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Credit_Debit_FlagField, value) != true)) {
                    this.Credit_Debit_FlagField = value;
                    this.RaisePropertyChanged("Credit_Debit_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
                if ((this.ColumnDataField.Equals(value) != true)) {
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
}
