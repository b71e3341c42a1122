namespace RENVAREX.Silverlight.TrnsTransService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransPriceList_Ld_Itm", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TransPriceList_Ld_Itm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Trns_Itm_IdField;
        
        private string Trns_Itm_Name_AField;
        
        private string Trns_Itm_Name_EField;
        
        private System.Nullable<int> Trns_Itm_NumField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_FromField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_ToField;
        
        private string Trns_Ld_Unld_Name_A_FromField;
        
        private string Trns_Ld_Unld_Name_A_ToField;
        
        private string Trns_Ld_Unld_Name_E_FromField;
        
        private string Trns_Ld_Unld_Name_E_ToField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_FromField;
        
        private System.Nullable<int> Trns_Ld_Unld_Num_ToField;
        
        private System.Nullable<decimal> Trns_Prc_Lst_IdField;
        
        private System.Nullable<double> Trns_Prc_Lst_Less_Kilo_MaxField;
        
        private System.Nullable<double> Trns_Prc_Lst_Less_Kilo_PriceField;
        
        private System.Nullable<double> Trns_Prc_Lst_Ton_PriceField;
        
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
        public System.Nullable<decimal> Trns_Prc_Lst_Id {
            get {
                return this.Trns_Prc_Lst_IdField;
            }
            set {
                if ((this.Trns_Prc_Lst_IdField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_IdField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Less_Kilo_Max {
            get {
                return this.Trns_Prc_Lst_Less_Kilo_MaxField;
            }
            set {
                if ((this.Trns_Prc_Lst_Less_Kilo_MaxField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Less_Kilo_MaxField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Less_Kilo_Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Less_Kilo_Price {
            get {
                return this.Trns_Prc_Lst_Less_Kilo_PriceField;
            }
            set {
                if ((this.Trns_Prc_Lst_Less_Kilo_PriceField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Less_Kilo_PriceField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Less_Kilo_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Ton_Price {
            get {
                return this.Trns_Prc_Lst_Ton_PriceField;
            }
            set {
                if ((this.Trns_Prc_Lst_Ton_PriceField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Ton_PriceField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Ton_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransPriceList", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransPriceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Trns_Itm_IdField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_FromField;
        
        private System.Nullable<decimal> Trns_Ld_Unld_Id_ToField;
        
        private System.Nullable<decimal> Trns_Prc_Lst_IdField;
        
        private System.Nullable<double> Trns_Prc_Lst_Less_Kilo_MaxField;
        
        private System.Nullable<double> Trns_Prc_Lst_Less_Kilo_PriceField;
        
        private System.Nullable<double> Trns_Prc_Lst_Ton_PriceField;
        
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
        public System.Nullable<decimal> Trns_Prc_Lst_Id {
            get {
                return this.Trns_Prc_Lst_IdField;
            }
            set {
                if ((this.Trns_Prc_Lst_IdField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_IdField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Less_Kilo_Max {
            get {
                return this.Trns_Prc_Lst_Less_Kilo_MaxField;
            }
            set {
                if ((this.Trns_Prc_Lst_Less_Kilo_MaxField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Less_Kilo_MaxField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Less_Kilo_Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Less_Kilo_Price {
            get {
                return this.Trns_Prc_Lst_Less_Kilo_PriceField;
            }
            set {
                if ((this.Trns_Prc_Lst_Less_Kilo_PriceField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Less_Kilo_PriceField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Less_Kilo_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Prc_Lst_Ton_Price {
            get {
                return this.Trns_Prc_Lst_Ton_PriceField;
            }
            set {
                if ((this.Trns_Prc_Lst_Ton_PriceField.Equals(value) != true)) {
                    this.Trns_Prc_Lst_Ton_PriceField = value;
                    this.RaisePropertyChanged("Trns_Prc_Lst_Ton_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransBonExpenses_Acc_Trck", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TransBonExpenses_Acc_Trck : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_CombinedField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_CombinedField;
        
        private string Acc_NumField;
        
        private string Acc_Num_CombinedField;
        
        private RENVAREX.Silverlight.TrnsTransService.TransBonExpenses TransBonExpensesField;
        
        private string Trns_Trck_NumField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.TrnsTransService.TransBonExpenses TransBonExpenses {
            get {
                return this.TransBonExpensesField;

            }
            set {
                if ((object.ReferenceEquals(this.TransBonExpensesField, value) != true)) {
                    this.TransBonExpensesField = value;
                    this.RaisePropertyChanged("TransBonExpenses");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TransBonExpenses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRNS")]
    public partial class TransBonExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_IdField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_CombinedField;
        
        private System.Nullable<decimal> Com_Id_Trns_Exp_TypeField;
        
        private string Creation_DateField;
        
        private string Trns_Bon_Exp_DateField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_IdField;
        
        private string Trns_Bon_Exp_NoteField;
        
        private System.Nullable<int> Trns_Bon_Exp_NumField;
        
        private System.Nullable<double> Trns_Bon_Exp_TotalField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id {
            get {
                return this.Acc_Guide_IdField;
            }
            set {
                if ((this.Acc_Guide_IdField.Equals(value) != true)) {
                    this.Acc_Guide_IdField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id");
                }
            }
        }
        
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Trns_Exp_Type {
            get {
                return this.Com_Id_Trns_Exp_TypeField;
            }
            set {
                if ((this.Com_Id_Trns_Exp_TypeField.Equals(value) != true)) {
                    this.Com_Id_Trns_Exp_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Trns_Exp_Type");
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
        public string Trns_Bon_Exp_Date {
            get {
                return this.Trns_Bon_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_DateField, value) != true)) {
                    this.Trns_Bon_Exp_DateField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Date");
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
        public string Trns_Bon_Exp_Note {
            get {
                return this.Trns_Bon_Exp_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trns_Bon_Exp_NoteField, value) != true)) {
                    this.Trns_Bon_Exp_NoteField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trns_Bon_Exp_Num {
            get {
                return this.Trns_Bon_Exp_NumField;
            }
            set {
                if ((this.Trns_Bon_Exp_NumField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_NumField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trns_Bon_Exp_Total {
            get {
                return this.Trns_Bon_Exp_TotalField;
            }
            set {
                if ((this.Trns_Bon_Exp_TotalField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_TotalField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
