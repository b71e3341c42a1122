namespace RENVAREX.Silverlight.MntMaintenanceService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InstInstalmentD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class InstInstalmentD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private string Inst_D_DateField;
        
        private System.Nullable<decimal> Inst_D_IdField;
        
        private string Inst_D_Next_Pay_DateField;
        
        private string Inst_D_NoteField;
        
        private System.Nullable<int> Inst_D_Rem_FlagField;
        
        private System.Nullable<double> Inst_D_ValueField;
        
        private System.Nullable<decimal> Inst_IdField;
        
        private System.Nullable<double> Pay_Payment_SumField;
        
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
        public string Inst_D_Date {
            get {
                return this.Inst_D_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_D_DateField, value) != true)) {
                    this.Inst_D_DateField = value;
                    this.RaisePropertyChanged("Inst_D_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_D_Id {
            get {
                return this.Inst_D_IdField;
            }
            set {
                if ((this.Inst_D_IdField.Equals(value) != true)) {
                    this.Inst_D_IdField = value;
                    this.RaisePropertyChanged("Inst_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_D_Next_Pay_Date {
            get {
                return this.Inst_D_Next_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_D_Next_Pay_DateField, value) != true)) {
                    this.Inst_D_Next_Pay_DateField = value;
                    this.RaisePropertyChanged("Inst_D_Next_Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_D_Note {
            get {
                return this.Inst_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_D_NoteField, value) != true)) {
                    this.Inst_D_NoteField = value;
                    this.RaisePropertyChanged("Inst_D_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_D_Rem_Flag {
            get {
                return this.Inst_D_Rem_FlagField;
            }
            set {
                if ((this.Inst_D_Rem_FlagField.Equals(value) != true)) {
                    this.Inst_D_Rem_FlagField = value;
                    this.RaisePropertyChanged("Inst_D_Rem_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_D_Value {
            get {
                return this.Inst_D_ValueField;
            }
            set {
                if ((this.Inst_D_ValueField.Equals(value) != true)) {
                    this.Inst_D_ValueField = value;
                    this.RaisePropertyChanged("Inst_D_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Id {
            get {
                return this.Inst_IdField;
            }
            set {
                if ((this.Inst_IdField.Equals(value) != true)) {
                    this.Inst_IdField = value;
                    this.RaisePropertyChanged("Inst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_Payment_Sum {
            get {
                return this.Pay_Payment_SumField;
            }
            set {
                if ((this.Pay_Payment_SumField.Equals(value) != true)) {
                    this.Pay_Payment_SumField = value;
                    this.RaisePropertyChanged("Pay_Payment_Sum");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InstInstalment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class InstInstalment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Inst_CountField;
        
        private string Inst_DateField;
        
        private System.Nullable<double> Inst_First_Pay_RemField;
        
        private System.Nullable<int> Inst_First_Pay_Rem_CountField;
        
        private string Inst_First_Pay_Rem_DateField;
        
        private System.Nullable<double> Inst_First_PaymentField;
        
        private string Inst_First_Payment_DateField;
        
        private System.Nullable<decimal> Inst_IdField;
        
        private System.Nullable<int> Inst_NumField;
        
        private System.Nullable<decimal> Inst_Sales_Cont_IdField;
        
        private System.Nullable<double> Inst_TotalField;
        
        private System.Nullable<double> Inst_ValueField;
        
        private System.Nullable<decimal> Inv_IdField;
        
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
        public System.Nullable<int> Inst_Count {
            get {
                return this.Inst_CountField;
            }
            set {
                if ((this.Inst_CountField.Equals(value) != true)) {
                    this.Inst_CountField = value;
                    this.RaisePropertyChanged("Inst_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Date {
            get {
                return this.Inst_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_DateField, value) != true)) {
                    this.Inst_DateField = value;
                    this.RaisePropertyChanged("Inst_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_First_Pay_Rem {
            get {
                return this.Inst_First_Pay_RemField;
            }
            set {
                if ((this.Inst_First_Pay_RemField.Equals(value) != true)) {
                    this.Inst_First_Pay_RemField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_First_Pay_Rem_Count {
            get {
                return this.Inst_First_Pay_Rem_CountField;
            }
            set {
                if ((this.Inst_First_Pay_Rem_CountField.Equals(value) != true)) {
                    this.Inst_First_Pay_Rem_CountField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_First_Pay_Rem_Date {
            get {
                return this.Inst_First_Pay_Rem_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_First_Pay_Rem_DateField, value) != true)) {
                    this.Inst_First_Pay_Rem_DateField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_First_Payment {
            get {
                return this.Inst_First_PaymentField;
            }
            set {
                if ((this.Inst_First_PaymentField.Equals(value) != true)) {
                    this.Inst_First_PaymentField = value;
                    this.RaisePropertyChanged("Inst_First_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_First_Payment_Date {
            get {
                return this.Inst_First_Payment_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_First_Payment_DateField, value) != true)) {
                    this.Inst_First_Payment_DateField = value;
                    this.RaisePropertyChanged("Inst_First_Payment_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Id {
            get {
                return this.Inst_IdField;
            }
            set {
                if ((this.Inst_IdField.Equals(value) != true)) {
                    this.Inst_IdField = value;
                    this.RaisePropertyChanged("Inst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Num {
            get {
                return this.Inst_NumField;
            }
            set {
                if ((this.Inst_NumField.Equals(value) != true)) {
                    this.Inst_NumField = value;
                    this.RaisePropertyChanged("Inst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Sales_Cont_Id {
            get {
                return this.Inst_Sales_Cont_IdField;
            }
            set {
                if ((this.Inst_Sales_Cont_IdField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_IdField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Total {
            get {
                return this.Inst_TotalField;
            }
            set {
                if ((this.Inst_TotalField.Equals(value) != true)) {
                    this.Inst_TotalField = value;
                    this.RaisePropertyChanged("Inst_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Value {
            get {
                return this.Inst_ValueField;
            }
            set {
                if ((this.Inst_ValueField.Equals(value) != true)) {
                    this.Inst_ValueField = value;
                    this.RaisePropertyChanged("Inst_Value");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Mnt_D_IdField;
        
        private string Mnt_Pay_DateField;
        
        private System.Nullable<decimal> Mnt_Pay_IdField;
        
        private System.Nullable<double> Mnt_Pay_PaymentField;
        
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
        public System.Nullable<decimal> Mnt_D_Id {
            get {
                return this.Mnt_D_IdField;
            }
            set {
                if ((this.Mnt_D_IdField.Equals(value) != true)) {
                    this.Mnt_D_IdField = value;
                    this.RaisePropertyChanged("Mnt_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Pay_Date {
            get {
                return this.Mnt_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Pay_DateField, value) != true)) {
                    this.Mnt_Pay_DateField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Pay_Id {
            get {
                return this.Mnt_Pay_IdField;
            }
            set {
                if ((this.Mnt_Pay_IdField.Equals(value) != true)) {
                    this.Mnt_Pay_IdField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnt_Pay_Payment {
            get {
                return this.Mnt_Pay_PaymentField;
            }
            set {
                if ((this.Mnt_Pay_PaymentField.Equals(value) != true)) {
                    this.Mnt_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Payment");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InstPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class InstPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Inst_D_IdField;
        
        private string Inst_Pay_DateField;
        
        private System.Nullable<decimal> Inst_Pay_IdField;
        
        private System.Nullable<int> Inst_Pay_NumField;
        
        private System.Nullable<double> Inst_Pay_PaymentField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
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
        public System.Nullable<decimal> Inst_D_Id {
            get {
                return this.Inst_D_IdField;
            }
            set {
                if ((this.Inst_D_IdField.Equals(value) != true)) {
                    this.Inst_D_IdField = value;
                    this.RaisePropertyChanged("Inst_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Pay_Date {
            get {
                return this.Inst_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Pay_DateField, value) != true)) {
                    this.Inst_Pay_DateField = value;
                    this.RaisePropertyChanged("Inst_Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Pay_Id {
            get {
                return this.Inst_Pay_IdField;
            }
            set {
                if ((this.Inst_Pay_IdField.Equals(value) != true)) {
                    this.Inst_Pay_IdField = value;
                    this.RaisePropertyChanged("Inst_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Pay_Num {
            get {
                return this.Inst_Pay_NumField;
            }
            set {
                if ((this.Inst_Pay_NumField.Equals(value) != true)) {
                    this.Inst_Pay_NumField = value;
                    this.RaisePropertyChanged("Inst_Pay_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Pay_Payment {
            get {
                return this.Inst_Pay_PaymentField;
            }
            set {
                if ((this.Inst_Pay_PaymentField.Equals(value) != true)) {
                    this.Inst_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Inst_Pay_Payment");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntMaintenanceNote", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntMaintenanceNote : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Mnt_IdField;
        
        private string Mnt_NoteField;
        
        private System.Nullable<decimal> Mnt_Note_IdField;
        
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
        public System.Nullable<decimal> Mnt_Id {
            get {
                return this.Mnt_IdField;
            }
            set {
                if ((this.Mnt_IdField.Equals(value) != true)) {
                    this.Mnt_IdField = value;
                    this.RaisePropertyChanged("Mnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Note {
            get {
                return this.Mnt_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_NoteField, value) != true)) {
                    this.Mnt_NoteField = value;
                    this.RaisePropertyChanged("Mnt_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Note_Id {
            get {
                return this.Mnt_Note_IdField;
            }
            set {
                if ((this.Mnt_Note_IdField.Equals(value) != true)) {
                    this.Mnt_Note_IdField = value;
                    this.RaisePropertyChanged("Mnt_Note_Id");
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

namespace RENVAREX.Silverlight.MntMaintenanceService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MntMaintenance_Custom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class MntMaintenance_Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Visit_TypeField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.Invoice_Mnt Invoice_MntField;
        
        private System.Nullable<double> Mnt_AmountField;
        
        private System.Nullable<int> Mnt_Cncl_FlagField;
        
        private string Mnt_DateField;
        
        private System.Nullable<decimal> Mnt_IdField;
        
        private string Mnt_Install_DateField;
        
        private string Mnt_NoteField;
        
        private System.Nullable<int> Mnt_NumField;
        
        private System.Nullable<int> Note_FlagField;
        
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
        public System.Nullable<decimal> Com_Id_Visit_Type {
            get {
                return this.Com_Id_Visit_TypeField;
            }
            set {
                if ((this.Com_Id_Visit_TypeField.Equals(value) != true)) {
                    this.Com_Id_Visit_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Visit_Type");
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
        public RENVAREX.Silverlight.MntMaintenanceService.Invoice_Mnt Invoice_Mnt {
            get {
                return this.Invoice_MntField;
            }
            set {
                if ((object.ReferenceEquals(this.Invoice_MntField, value) != true)) {
                    this.Invoice_MntField = value;
                    this.RaisePropertyChanged("Invoice_Mnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnt_Amount {
            get {
                return this.Mnt_AmountField;
            }
            set {
                if ((this.Mnt_AmountField.Equals(value) != true)) {
                    this.Mnt_AmountField = value;
                    this.RaisePropertyChanged("Mnt_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Cncl_Flag {
            get {
                return this.Mnt_Cncl_FlagField;
            }
            set {
                if ((this.Mnt_Cncl_FlagField.Equals(value) != true)) {
                    this.Mnt_Cncl_FlagField = value;
                    this.RaisePropertyChanged("Mnt_Cncl_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Date {
            get {
                return this.Mnt_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_DateField, value) != true)) {
                    this.Mnt_DateField = value;
                    this.RaisePropertyChanged("Mnt_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Id {
            get {
                return this.Mnt_IdField;
            }
            set {
                if ((this.Mnt_IdField.Equals(value) != true)) {
                    this.Mnt_IdField = value;
                    this.RaisePropertyChanged("Mnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Install_Date {
            get {
                return this.Mnt_Install_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Install_DateField, value) != true)) {
                    this.Mnt_Install_DateField = value;
                    this.RaisePropertyChanged("Mnt_Install_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Note {
            get {
                return this.Mnt_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_NoteField, value) != true)) {
                    this.Mnt_NoteField = value;
                    this.RaisePropertyChanged("Mnt_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Num {
            get {
                return this.Mnt_NumField;
            }
            set {
                if ((this.Mnt_NumField.Equals(value) != true)) {
                    this.Mnt_NumField = value;
                    this.RaisePropertyChanged("Mnt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Note_Flag {
            get {
                return this.Note_FlagField;
            }
            set {
                if ((this.Note_FlagField.Equals(value) != true)) {
                    this.Note_FlagField = value;
                    this.RaisePropertyChanged("Note_Flag");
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
