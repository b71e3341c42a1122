namespace RENVAREX.Silverlight.TrnsTransService {
    using System;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.ServiceModel;
    using System.Windows.Controls;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransExpensesCredit_Acc_Chq", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class TransExpensesCredit_Acc_Chq : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Bank_Name_AField;
        
        private string Bank_Name_EField;
        
        private System.Nullable<decimal> Chq_Drawer_IdField;
        
        private string Chq_Drawer_Name_AField;
        
        private string Chq_Drawer_Name_EField;
        
        private System.Nullable<int> Chq_Drawer_NumField;
        
        private string Chq_Due_DateField;
        
        private System.Nullable<decimal> Chq_IdField;
        
        private string Chq_NumField;
        
        private System.Nullable<decimal> Chq_States_IdField;
        
        private string Chq_States_Name_AField;
        
        private string Chq_States_Name_EField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_IdField;
        
        private System.Nullable<double> Trns_Exp_C_CreditField;
        
        private System.Nullable<decimal> Trns_Exp_C_IdField;
        
        private string Trns_Exp_C_NoteField;
        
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
        public string Bank_Name_A {
            get {
                return this.Bank_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_AField, value) != true)) {
                    this.Bank_Name_AField = value;
                    this.RaisePropertyChanged("Bank_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Name_E {
            get {
                return this.Bank_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_EField, value) != true)) {
                    this.Bank_Name_EField = value;
                    this.RaisePropertyChanged("Bank_Name_E");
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
        public string Chq_States_Name_A {
            get {
                return this.Chq_States_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_States_Name_AField, value) != true)) {
                    this.Chq_States_Name_AField = value;
                    this.RaisePropertyChanged("Chq_States_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_States_Name_E {
            get {
                return this.Chq_States_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_States_Name_EField, value) != true)) {
                    this.Chq_States_Name_EField = value;
                    this.RaisePropertyChanged("Chq_States_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Bon_Exp_Id {
            get {
                return this.Trns_Bon_Exp_IdField;
            }
            set {
                if ((this.Trns_Bon_Exp_IdField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_IdField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Exp_C_Credit {
            get {
                return this.Trns_Exp_C_CreditField;
            }
            set {
                if ((this.Trns_Exp_C_CreditField.Equals(value) != true)) {
                    this.Trns_Exp_C_CreditField = value;
                    this.RaisePropertyChanged("Trns_Exp_C_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Exp_C_Id {
            get {
                return this.Trns_Exp_C_IdField;
            }
            set {
                if ((this.Trns_Exp_C_IdField.Equals(value) != true)) {
                    this.Trns_Exp_C_IdField = value;
                    this.RaisePropertyChanged("Trns_Exp_C_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Exp_C_Note {
            get {
                return this.Trns_Exp_C_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Exp_C_NoteField, value) != true)) {
                    this.Trns_Exp_C_NoteField = value;
                    this.RaisePropertyChanged("Trns_Exp_C_Note");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransInvoice_Acc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class TransInvoice_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_CombinedField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_CombinedField;
        
        private string Acc_NumField;
        
        private string Acc_Num_CombinedField;
        
        private RENVAREX.Silverlight.TrnsTransService.TransInvoice TransInvoiceField;
        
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
        public string Acc_Name_A_Combined {
            get {
                return this.Acc_Name_A_CombinedField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_CombinedField, value) != true)) {
                    this.Acc_Name_A_CombinedField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Combined");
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
        public string Acc_Name_E_Combined {
            get {
                return this.Acc_Name_E_CombinedField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_CombinedField, value) != true)) {
                    this.Acc_Name_E_CombinedField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Combined");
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
        public string Acc_Num_Combined {
            get {
                return this.Acc_Num_CombinedField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_CombinedField, value) != true)) {
                    this.Acc_Num_CombinedField = value;
                    this.RaisePropertyChanged("Acc_Num_Combined");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrnsTransService.TransInvoice TransInvoice {
            get {
                return this.TransInvoiceField;
            }
            set {
                if ((object.ReferenceEquals(this.TransInvoiceField, value) != true)) {
                    this.TransInvoiceField = value;
                    this.RaisePropertyChanged("TransInvoice");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransInvoice", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.TRNS")]
    public class TransInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_CombinedField;
        
        private System.Nullable<decimal> Trns_Bon_Type_IdField;
        
        private string Trns_Inv_DateField;
        
        private System.Nullable<decimal> Trns_Inv_IdField;
        
        private string Trns_Inv_NoteField;
        
        private System.Nullable<int> Trns_Inv_NumField;
        
        private System.Nullable<double> Trns_Inv_TotalField;
        
        private System.Nullable<decimal> Year_IdField;
        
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
        public System.Nullable<decimal> Acc_Id_Combined {
            get {
                return this.Acc_Id_CombinedField;
            }
            set {
                if ((this.Acc_Id_CombinedField.Equals(value) != true)) {
                    this.Acc_Id_CombinedField = value;
                    this.RaisePropertyChanged("Acc_Id_Combined");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Bon_Type_Id {
            get {
                return this.Trns_Bon_Type_IdField;
            }
            set {
                if ((this.Trns_Bon_Type_IdField.Equals(value) != true)) {
                    this.Trns_Bon_Type_IdField = value;
                    this.RaisePropertyChanged("Trns_Bon_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_Date {
            get {
                return this.Trns_Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_DateField, value) != true)) {
                    this.Trns_Inv_DateField = value;
                    this.RaisePropertyChanged("Trns_Inv_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Inv_Id {
            get {
                return this.Trns_Inv_IdField;
            }
            set {
                if ((this.Trns_Inv_IdField.Equals(value) != true)) {
                    this.Trns_Inv_IdField = value;
                    this.RaisePropertyChanged("Trns_Inv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_Note {
            get {
                return this.Trns_Inv_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_NoteField, value) != true)) {
                    this.Trns_Inv_NoteField = value;
                    this.RaisePropertyChanged("Trns_Inv_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Inv_Num {
            get {
                return this.Trns_Inv_NumField;
            }
            set {
                if ((this.Trns_Inv_NumField.Equals(value) != true)) {
                    this.Trns_Inv_NumField = value;
                    this.RaisePropertyChanged("Trns_Inv_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_Total {
            get {
                return this.Trns_Inv_TotalField;
            }
            set {
                if ((this.Trns_Inv_TotalField.Equals(value) != true)) {
                    this.Trns_Inv_TotalField = value;
                    this.RaisePropertyChanged("Trns_Inv_Total");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransInvoiceD_LdUnld_Itm", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class TransInvoiceD_LdUnld_Itm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.TrnsTransService.TransInvoiceD TransInvoiceDField;
        
        private string Trns_Bon_Type_Name_AField;
        
        private string Trns_Inv_D_Bon_DateField;
        
        private string Trns_Itm_Name_AField;
        
        private string Trns_Itm_Name_EField;
        
        private System.Nullable<int> Trns_Itm_NumField;
        
        private string Trns_Ld_Unld_Name_A_FromField;
        
        private string Trns_Ld_Unld_Name_A_ToField;
        
        private string Trns_Ld_Unld_Name_E_FromField;
        
        private string Trns_Ld_Unld_Name_E_ToField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_FromField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_ToField;
        
        private System.Nullable<decimal> Trns_Trck_IdField;
        
        private string Trns_Trck_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrnsTransService.TransInvoiceD TransInvoiceD {
            get {
                return this.TransInvoiceDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransInvoiceDField, value) != true)) {
                    this.TransInvoiceDField = value;
                    this.RaisePropertyChanged("TransInvoiceD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Type_Name_A {
            get {
                return this.Trns_Bon_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Type_Name_AField, value) != true)) {
                    this.Trns_Bon_Type_Name_AField = value;
                    this.RaisePropertyChanged("Trns_Bon_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_D_Bon_Date {
            get {
                return this.Trns_Inv_D_Bon_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_D_Bon_DateField, value) != true)) {
                    this.Trns_Inv_D_Bon_DateField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Bon_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Itm_Name_A {
            get {
                return this.Trns_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Itm_Name_AField, value) != true)) {
                    this.Trns_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Trns_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Itm_Name_E {
            get {
                return this.Trns_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Itm_Name_EField, value) != true)) {
                    this.Trns_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Trns_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Itm_Num {
            get {
                return this.Trns_Itm_NumField;
            }
            set {
                if ((this.Trns_Itm_NumField.Equals(value) != true)) {
                    this.Trns_Itm_NumField = value;
                    this.RaisePropertyChanged("Trns_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_A_From {
            get {
                return this.Trns_Ld_Unld_Name_A_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_A_FromField, value) != true)) {
                    this.Trns_Ld_Unld_Name_A_FromField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_A_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_A_To {
            get {
                return this.Trns_Ld_Unld_Name_A_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_A_ToField, value) != true)) {
                    this.Trns_Ld_Unld_Name_A_ToField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_A_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_E_From {
            get {
                return this.Trns_Ld_Unld_Name_E_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_E_FromField, value) != true)) {
                    this.Trns_Ld_Unld_Name_E_FromField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_E_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Ld_Unld_Name_E_To {
            get {
                return this.Trns_Ld_Unld_Name_E_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Ld_Unld_Name_E_ToField, value) != true)) {
                    this.Trns_Ld_Unld_Name_E_ToField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Name_E_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Ld_Unld_Num_From {
            get {
                return this.Trns_Ld_Unld_Num_FromField;
            }
            set {
                if ((this.Trns_Ld_Unld_Num_FromField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_Num_FromField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Num_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Ld_Unld_Num_To {
            get {
                return this.Trns_Ld_Unld_Num_ToField;
            }
            set {
                if ((this.Trns_Ld_Unld_Num_ToField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_Num_ToField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Num_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Trck_Id {
            get {
                return this.Trns_Trck_IdField;
            }
            set {
                if ((this.Trns_Trck_IdField.Equals(value) != true)) {
                    this.Trns_Trck_IdField = value;
                    this.RaisePropertyChanged("Trns_Trck_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Trck_Num {
            get {
                return this.Trns_Trck_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Trck_NumField, value) != true)) {
                    this.Trns_Trck_NumField = value;
                    this.RaisePropertyChanged("Trns_Trck_Num");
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
