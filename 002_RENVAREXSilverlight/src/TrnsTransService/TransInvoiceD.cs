namespace RENVAREX.Silverlight.TrnsTransService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransInvoiceD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransInvoiceD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_D_IdField;
        
        private System.Nullable<decimal> Trns_Bon_Type_IdField;
        
        private System.Nullable<double> Trns_Inv_D_AmountField;
        
        private string Trns_Inv_D_BillField;
        
        private string Trns_Inv_D_Bon_DateField;
        
        private System.Nullable<int> Trns_Inv_D_Bon_NumField;
        
        private string Trns_Inv_D_CntField;
        
        private string Trns_Inv_D_Cnt_TypeField;
        
        private System.Nullable<double> Trns_Inv_D_DelayField;
        
        private System.Nullable<decimal> Trns_Inv_D_IdField;
        
        private System.Nullable<double> Trns_Inv_D_Ld_WtField;
        
        private System.Nullable<double> Trns_Inv_D_Less_WtField;
        
        private System.Nullable<double> Trns_Inv_D_Less_Wt_MaxField;
        
        private System.Nullable<double> Trns_Inv_D_Less_Wt_TotalField;
        
        private System.Nullable<int> Trns_Inv_D_Mnfst_NumField;
        
        private string Trns_Inv_D_NoteField;
        
        private System.Nullable<double> Trns_Inv_D_NuclearField;
        
        private System.Nullable<double> Trns_Inv_D_RerouteField;
        
        private System.Nullable<double> Trns_Inv_D_TipField;
        
        private System.Nullable<double> Trns_Inv_D_TotalField;
        
        private System.Nullable<double> Trns_Inv_D_Unld_WtField;
        
        private System.Nullable<double> Trns_Inv_D_Wt_BridgField;
        
        private System.Nullable<decimal> Trns_Inv_IdField;
        
        private System.Nullable<decimal> Trns_Itm_IdField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_FromField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_ToField;
        
        private System.Nullable<decimal> Trns_Trck_IdField;
        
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
        public System.Nullable<decimal> Trns_Bon_Exp_D_Id {
            get {
                return this.Trns_Bon_Exp_D_IdField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_IdField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_IdField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Amount {
            get {
                return this.Trns_Inv_D_AmountField;
            }
            set {
                if ((this.Trns_Inv_D_AmountField.Equals(value) != true)) {
                    this.Trns_Inv_D_AmountField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_D_Bill {
            get {
                return this.Trns_Inv_D_BillField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_D_BillField, value) != true)) {
                    this.Trns_Inv_D_BillField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Bill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Inv_D_Bon_Num {
            get {
                return this.Trns_Inv_D_Bon_NumField;
            }
            set {
                if ((this.Trns_Inv_D_Bon_NumField.Equals(value) != true)) {
                    this.Trns_Inv_D_Bon_NumField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Bon_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_D_Cnt {
            get {
                return this.Trns_Inv_D_CntField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_D_CntField, value) != true)) {
                    this.Trns_Inv_D_CntField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Cnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_D_Cnt_Type {
            get {
                return this.Trns_Inv_D_Cnt_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_D_Cnt_TypeField, value) != true)) {
                    this.Trns_Inv_D_Cnt_TypeField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Cnt_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Delay {
            get {
                return this.Trns_Inv_D_DelayField;
            }
            set {
                if ((this.Trns_Inv_D_DelayField.Equals(value) != true)) {
                    this.Trns_Inv_D_DelayField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Delay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Inv_D_Id {
            get {
                return this.Trns_Inv_D_IdField;
            }
            set {
                if ((this.Trns_Inv_D_IdField.Equals(value) != true)) {
                    this.Trns_Inv_D_IdField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Ld_Wt {
            get {
                return this.Trns_Inv_D_Ld_WtField;
            }
            set {
                if ((this.Trns_Inv_D_Ld_WtField.Equals(value) != true)) {
                    this.Trns_Inv_D_Ld_WtField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Ld_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Less_Wt {
            get {
                return this.Trns_Inv_D_Less_WtField;
            }
            set {
                if ((this.Trns_Inv_D_Less_WtField.Equals(value) != true)) {
                    this.Trns_Inv_D_Less_WtField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Less_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Less_Wt_Max {
            get {
                return this.Trns_Inv_D_Less_Wt_MaxField;
            }
            set {
                if ((this.Trns_Inv_D_Less_Wt_MaxField.Equals(value) != true)) {
                    this.Trns_Inv_D_Less_Wt_MaxField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Less_Wt_Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Less_Wt_Total {
            get {
                return this.Trns_Inv_D_Less_Wt_TotalField;
            }
            set {
                if ((this.Trns_Inv_D_Less_Wt_TotalField.Equals(value) != true)) {
                    this.Trns_Inv_D_Less_Wt_TotalField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Less_Wt_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Inv_D_Mnfst_Num {
            get {
                return this.Trns_Inv_D_Mnfst_NumField;
            }
            set {
                if ((this.Trns_Inv_D_Mnfst_NumField.Equals(value) != true)) {
                    this.Trns_Inv_D_Mnfst_NumField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Mnfst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Inv_D_Note {
            get {
                return this.Trns_Inv_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Inv_D_NoteField, value) != true)) {
                    this.Trns_Inv_D_NoteField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Nuclear {
            get {
                return this.Trns_Inv_D_NuclearField;
            }
            set {
                if ((this.Trns_Inv_D_NuclearField.Equals(value) != true)) {
                    this.Trns_Inv_D_NuclearField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Nuclear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Reroute {
            get {
                return this.Trns_Inv_D_RerouteField;
            }
            set {
                if ((this.Trns_Inv_D_RerouteField.Equals(value) != true)) {
                    this.Trns_Inv_D_RerouteField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Reroute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Tip {
            get {
                return this.Trns_Inv_D_TipField;
            }
            set {
                if ((this.Trns_Inv_D_TipField.Equals(value) != true)) {
                    this.Trns_Inv_D_TipField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Tip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Total {
            get {
                return this.Trns_Inv_D_TotalField;
            }
            set {
                if ((this.Trns_Inv_D_TotalField.Equals(value) != true)) {
                    this.Trns_Inv_D_TotalField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Unld_Wt {
            get {
                return this.Trns_Inv_D_Unld_WtField;
            }
            set {
                if ((this.Trns_Inv_D_Unld_WtField.Equals(value) != true)) {
                    this.Trns_Inv_D_Unld_WtField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Unld_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Inv_D_Wt_Bridg {
            get {
                return this.Trns_Inv_D_Wt_BridgField;
            }
            set {
                if ((this.Trns_Inv_D_Wt_BridgField.Equals(value) != true)) {
                    this.Trns_Inv_D_Wt_BridgField = value;
                    this.RaisePropertyChanged("Trns_Inv_D_Wt_Bridg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Itm_Id {
            get {
                return this.Trns_Itm_IdField;
            }
            set {
                if ((this.Trns_Itm_IdField.Equals(value) != true)) {
                    this.Trns_Itm_IdField = value;
                    this.RaisePropertyChanged("Trns_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Ld_Unld_Id_From {
            get {
                return this.Trns_Ld_Unld_Id_FromField;
            }
            set {
                if ((this.Trns_Ld_Unld_Id_FromField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_Id_FromField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Id_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Ld_Unld_Id_To {
            get {
                return this.Trns_Ld_Unld_Id_ToField;
            }
            set {
                if ((this.Trns_Ld_Unld_Id_ToField.Equals(value) != true)) {
                    this.Trns_Ld_Unld_Id_ToField = value;
                    this.RaisePropertyChanged("Trns_Ld_Unld_Id_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
