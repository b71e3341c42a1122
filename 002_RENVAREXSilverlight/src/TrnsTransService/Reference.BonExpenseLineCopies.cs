namespace RENVAREX.Silverlight.TrnsTransService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransBonExpensesD_LdUnld_Itm", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class TransBonExpensesD_LdUnld_Itm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Lgs_Ref_NumField;
        
        private RENVAREX.Silverlight.TrnsTransService.TransBonExpensesD TransBonExpensesDField;
        
        private string Trns_Bon_Exp_D_Bon_DateField;
        
        private string Trns_Bon_Exp_D_Ld_DateField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_D_Trck_IdField;
        
        private string Trns_Bon_Exp_D_Unld_DateField;
        
        private string Trns_Bon_Type_Name_AField;
        
        private string Trns_Itm_Name_AField;
        
        private string Trns_Itm_Name_EField;
        
        private System.Nullable<int> Trns_Itm_NumField;
        
        private string Trns_Ld_Unld_Name_A_FromField;
        
        private string Trns_Ld_Unld_Name_A_ToField;
        
        private string Trns_Ld_Unld_Name_E_FromField;
        
        private string Trns_Ld_Unld_Name_E_ToField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_FromField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_ToField;
        
        private string Trns_Trck_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Num {
            get {
                return this.Lgs_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_NumField, value) != true)) {
                    this.Lgs_Ref_NumField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrnsTransService.TransBonExpensesD TransBonExpensesD {
            get {
                return this.TransBonExpensesDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransBonExpensesDField, value) != true)) {
                    this.TransBonExpensesDField = value;
                    this.RaisePropertyChanged("TransBonExpensesD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Bon_Date {
            get {
                return this.Trns_Bon_Exp_D_Bon_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Bon_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Bon_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Bon_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Ld_Date {
            get {
                return this.Trns_Bon_Exp_D_Ld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Ld_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Ld_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Ld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Bon_Exp_D_Trck_Id {
            get {
                return this.Trns_Bon_Exp_D_Trck_IdField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Trck_IdField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Trck_IdField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Trck_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Unld_Date {
            get {
                return this.Trns_Bon_Exp_D_Unld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Unld_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Unld_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Unld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransBonExpensesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public class TransBonExpensesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_AmountField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Amount_InvField;
        
        private string Trns_Bon_Exp_D_BillField;
        
        private string Trns_Bon_Exp_D_Bon_DateField;
        
        private System.Nullable<int> Trns_Bon_Exp_D_Bon_NumField;
        
        private string Trns_Bon_Exp_D_CntField;
        
        private string Trns_Bon_Exp_D_Cnt_TypeField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_DelayField;
        
        private string Trns_Bon_Exp_D_DriverField;
        
        private string Trns_Bon_Exp_D_Driver_PhoneField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_D_IdField;
        
        private string Trns_Bon_Exp_D_Ld_DateField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Ld_WtField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Less_WtField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Less_Wt_MaxField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Less_Wt_TotalField;
        
        private System.Nullable<int> Trns_Bon_Exp_D_Mnfst_NumField;
        
        private string Trns_Bon_Exp_D_NoteField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_NuclearField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_RerouteField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_TipField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_TotalField;
        
        private string Trns_Bon_Exp_D_Unld_DateField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Unld_WtField;
        
        private System.Nullable<double> Trns_Bon_Exp_D_Wt_BridgField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_IdField;
        
        private System.Nullable<decimal> Trns_Bon_Type_IdField;
        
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
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Amount {
            get {
                return this.Trns_Bon_Exp_D_AmountField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_AmountField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_AmountField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Amount_Inv {
            get {
                return this.Trns_Bon_Exp_D_Amount_InvField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Amount_InvField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Amount_InvField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Amount_Inv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Bill {
            get {
                return this.Trns_Bon_Exp_D_BillField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_BillField, value) != true)) {
                    this.Trns_Bon_Exp_D_BillField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Bill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Bon_Date {
            get {
                return this.Trns_Bon_Exp_D_Bon_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Bon_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Bon_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Bon_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Bon_Exp_D_Bon_Num {
            get {
                return this.Trns_Bon_Exp_D_Bon_NumField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Bon_NumField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Bon_NumField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Bon_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Cnt {
            get {
                return this.Trns_Bon_Exp_D_CntField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_CntField, value) != true)) {
                    this.Trns_Bon_Exp_D_CntField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Cnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Cnt_Type {
            get {
                return this.Trns_Bon_Exp_D_Cnt_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Cnt_TypeField, value) != true)) {
                    this.Trns_Bon_Exp_D_Cnt_TypeField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Cnt_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Delay {
            get {
                return this.Trns_Bon_Exp_D_DelayField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_DelayField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_DelayField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Delay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Driver {
            get {
                return this.Trns_Bon_Exp_D_DriverField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_DriverField, value) != true)) {
                    this.Trns_Bon_Exp_D_DriverField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Driver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Driver_Phone {
            get {
                return this.Trns_Bon_Exp_D_Driver_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Driver_PhoneField, value) != true)) {
                    this.Trns_Bon_Exp_D_Driver_PhoneField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Driver_Phone");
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
        public string Trns_Bon_Exp_D_Ld_Date {
            get {
                return this.Trns_Bon_Exp_D_Ld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Ld_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Ld_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Ld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Ld_Wt {
            get {
                return this.Trns_Bon_Exp_D_Ld_WtField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Ld_WtField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Ld_WtField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Ld_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Less_Wt {
            get {
                return this.Trns_Bon_Exp_D_Less_WtField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Less_WtField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Less_WtField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Less_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Less_Wt_Max {
            get {
                return this.Trns_Bon_Exp_D_Less_Wt_MaxField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Less_Wt_MaxField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Less_Wt_MaxField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Less_Wt_Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Less_Wt_Total {
            get {
                return this.Trns_Bon_Exp_D_Less_Wt_TotalField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Less_Wt_TotalField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Less_Wt_TotalField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Less_Wt_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Bon_Exp_D_Mnfst_Num {
            get {
                return this.Trns_Bon_Exp_D_Mnfst_NumField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Mnfst_NumField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Mnfst_NumField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Mnfst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Note {
            get {
                return this.Trns_Bon_Exp_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_NoteField, value) != true)) {
                    this.Trns_Bon_Exp_D_NoteField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Nuclear {
            get {
                return this.Trns_Bon_Exp_D_NuclearField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_NuclearField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_NuclearField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Nuclear");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Reroute {
            get {
                return this.Trns_Bon_Exp_D_RerouteField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_RerouteField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_RerouteField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Reroute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Tip {
            get {
                return this.Trns_Bon_Exp_D_TipField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_TipField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_TipField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Tip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Total {
            get {
                return this.Trns_Bon_Exp_D_TotalField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_TotalField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_TotalField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trns_Bon_Exp_D_Unld_Date {
            get {
                return this.Trns_Bon_Exp_D_Unld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_D_Unld_DateField, value) != true)) {
                    this.Trns_Bon_Exp_D_Unld_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Unld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Unld_Wt {
            get {
                return this.Trns_Bon_Exp_D_Unld_WtField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Unld_WtField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Unld_WtField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Unld_Wt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_D_Wt_Bridg {
            get {
                return this.Trns_Bon_Exp_D_Wt_BridgField;
            }
            set {
                if ((this.Trns_Bon_Exp_D_Wt_BridgField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_D_Wt_BridgField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_D_Wt_Bridg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
