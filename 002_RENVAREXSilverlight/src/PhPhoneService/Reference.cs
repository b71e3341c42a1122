namespace RENVAREX.Silverlight.PhPhoneService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneCellExpenses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PH")]
    public partial class PhoneCellExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Ph_Cell_Exp_DateField;
        
        private System.Nullable<decimal> Ph_Cell_Exp_IdField;

        private System.Nullable<double> Ph_Cell_Exp_PriceField;

        private System.Nullable<double> Ph_Cell_Exp_QtyField;

        private System.Nullable<decimal> Ph_Loc_IdField;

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
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Cell_Exp_Date {
            get {
                return this.Ph_Cell_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Cell_Exp_DateField, value) != true)) {
                    this.Ph_Cell_Exp_DateField = value;
                    this.RaisePropertyChanged("Ph_Cell_Exp_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Cell_Exp_Id {
            get {
                return this.Ph_Cell_Exp_IdField;
            }
            set {
                if ((this.Ph_Cell_Exp_IdField.Equals(value) != true)) {
                    this.Ph_Cell_Exp_IdField = value;
                    this.RaisePropertyChanged("Ph_Cell_Exp_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Cell_Exp_Price {
            get {
                return this.Ph_Cell_Exp_PriceField;
            }
            set {
                if ((this.Ph_Cell_Exp_PriceField.Equals(value) != true)) {
                    this.Ph_Cell_Exp_PriceField = value;
                    this.RaisePropertyChanged("Ph_Cell_Exp_Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Cell_Exp_Qty {
            get {
                return this.Ph_Cell_Exp_QtyField;
            }
            set {
                if ((this.Ph_Cell_Exp_QtyField.Equals(value) != true)) {
                    this.Ph_Cell_Exp_QtyField = value;
                    this.RaisePropertyChanged("Ph_Cell_Exp_Qty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Loc_Id {
            get {
                return this.Ph_Loc_IdField;
            }
            set {
                if ((this.Ph_Loc_IdField.Equals(value) != true)) {
                    this.Ph_Loc_IdField = value;
                    this.RaisePropertyChanged("Ph_Loc_Id");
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
namespace RENVAREX.Silverlight.PhPhoneService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneCellRevenue_Acc_Code_Rt", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class PhoneCellRevenue_Acc_Code_Rt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Creation_DateField;
        
        private string Ph_Cell_Rev_DateField;
        
        private System.Nullable<decimal> Ph_Cell_Rev_Duration_MField;

        private System.Nullable<int> Ph_Cell_Rev_Duration_SField;

        private System.Nullable<decimal> Ph_Cell_Rev_IdField;

        private System.Nullable<double> Ph_Cell_Rev_PriceField;

        private System.Nullable<double> Ph_Cell_Rev_RevenueField;

        private string Ph_Cod_DescField;

        private System.Nullable<decimal> Ph_Cod_IdField;

        private string Ph_Opr_Cust_Excel_DescField;

        private string Ph_Rt_Desc_In_ExcelField;

        private System.Nullable<decimal> Ph_Rt_IdField;
        
        private System.Nullable<decimal> Year_IdField;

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
        public string Ph_Cell_Rev_Date {
            get {
                return this.Ph_Cell_Rev_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Cell_Rev_DateField, value) != true)) {
                    this.Ph_Cell_Rev_DateField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Cell_Rev_Duration_M {
            get {
                return this.Ph_Cell_Rev_Duration_MField;
            }
            set {
                if ((this.Ph_Cell_Rev_Duration_MField.Equals(value) != true)) {
                    this.Ph_Cell_Rev_Duration_MField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Duration_M");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ph_Cell_Rev_Duration_S {
            get {
                return this.Ph_Cell_Rev_Duration_SField;
            }
            set {
                if ((this.Ph_Cell_Rev_Duration_SField.Equals(value) != true)) {
                    this.Ph_Cell_Rev_Duration_SField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Duration_S");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Cell_Rev_Id {
            get {
                return this.Ph_Cell_Rev_IdField;
            }
            set {
                if ((this.Ph_Cell_Rev_IdField.Equals(value) != true)) {
                    this.Ph_Cell_Rev_IdField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Cell_Rev_Price {
            get {
                return this.Ph_Cell_Rev_PriceField;
            }
            set {
                if ((this.Ph_Cell_Rev_PriceField.Equals(value) != true)) {
                    this.Ph_Cell_Rev_PriceField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Cell_Rev_Revenue {
            get {
                return this.Ph_Cell_Rev_RevenueField;
            }
            set {
                if ((this.Ph_Cell_Rev_RevenueField.Equals(value) != true)) {
                    this.Ph_Cell_Rev_RevenueField = value;
                    this.RaisePropertyChanged("Ph_Cell_Rev_Revenue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Cod_Desc {
            get {
                return this.Ph_Cod_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Cod_DescField, value) != true)) {
                    this.Ph_Cod_DescField = value;
                    this.RaisePropertyChanged("Ph_Cod_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Cod_Id {
            get {
                return this.Ph_Cod_IdField;
            }
            set {
                if ((this.Ph_Cod_IdField.Equals(value) != true)) {
                    this.Ph_Cod_IdField = value;
                    this.RaisePropertyChanged("Ph_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Opr_Cust_Excel_Desc {
            get {
                return this.Ph_Opr_Cust_Excel_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Opr_Cust_Excel_DescField, value) != true)) {
                    this.Ph_Opr_Cust_Excel_DescField = value;
                    this.RaisePropertyChanged("Ph_Opr_Cust_Excel_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Rt_Desc_In_Excel {
            get {
                return this.Ph_Rt_Desc_In_ExcelField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Rt_Desc_In_ExcelField, value) != true)) {
                    this.Ph_Rt_Desc_In_ExcelField = value;
                    this.RaisePropertyChanged("Ph_Rt_Desc_In_Excel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Rt_Id {
            get {
                return this.Ph_Rt_IdField;
            }
            set {
                if ((this.Ph_Rt_IdField.Equals(value) != true)) {
                    this.Ph_Rt_IdField = value;
                    this.RaisePropertyChanged("Ph_Rt_Id");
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
namespace RENVAREX.Silverlight.PhPhoneService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneLocation", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PH")]
    public partial class PhoneLocation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Ph_Loc_IdField;

        private System.Nullable<double> Ph_Loc_Max_AmountField;

        private string Ph_Loc_Name_AField;
        
        private string Ph_Loc_Name_EField;

        private System.Nullable<int> Ph_Loc_NumField;

        private System.Nullable<double> Ph_Loc_Profit_PrcField;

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
        public System.Nullable<decimal> Ph_Loc_Id {
            get {
                return this.Ph_Loc_IdField;
            }
            set {
                if ((this.Ph_Loc_IdField.Equals(value) != true)) {
                    this.Ph_Loc_IdField = value;
                    this.RaisePropertyChanged("Ph_Loc_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Loc_Max_Amount {
            get {
                return this.Ph_Loc_Max_AmountField;
            }
            set {
                if ((this.Ph_Loc_Max_AmountField.Equals(value) != true)) {
                    this.Ph_Loc_Max_AmountField = value;
                    this.RaisePropertyChanged("Ph_Loc_Max_Amount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Loc_Name_A {
            get {
                return this.Ph_Loc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Loc_Name_AField, value) != true)) {
                    this.Ph_Loc_Name_AField = value;
                    this.RaisePropertyChanged("Ph_Loc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Loc_Name_E {
            get {
                return this.Ph_Loc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Loc_Name_EField, value) != true)) {
                    this.Ph_Loc_Name_EField = value;
                    this.RaisePropertyChanged("Ph_Loc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ph_Loc_Num {
            get {
                return this.Ph_Loc_NumField;
            }
            set {
                if ((this.Ph_Loc_NumField.Equals(value) != true)) {
                    this.Ph_Loc_NumField = value;
                    this.RaisePropertyChanged("Ph_Loc_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Loc_Profit_Prc {
            get {
                return this.Ph_Loc_Profit_PrcField;
            }
            set {
                if ((this.Ph_Loc_Profit_PrcField.Equals(value) != true)) {
                    this.Ph_Loc_Profit_PrcField = value;
                    this.RaisePropertyChanged("Ph_Loc_Profit_Prc");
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
namespace RENVAREX.Silverlight.PhPhoneService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneRoutes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PH")]
    public partial class PhoneRoutes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Ph_Loc_IdField;

        private string Ph_Rt_DescField;

        private string Ph_Rt_Desc_In_ExcelField;

        private System.Nullable<decimal> Ph_Rt_IdField;
        
        private System.Nullable<int> Ph_Rt_NumField;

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
        public System.Nullable<decimal> Ph_Loc_Id {
            get {
                return this.Ph_Loc_IdField;
            }
            set {
                if ((this.Ph_Loc_IdField.Equals(value) != true)) {
                    this.Ph_Loc_IdField = value;
                    this.RaisePropertyChanged("Ph_Loc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Rt_Desc {
            get {
                return this.Ph_Rt_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Rt_DescField, value) != true)) {
                    this.Ph_Rt_DescField = value;
                    this.RaisePropertyChanged("Ph_Rt_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Rt_Desc_In_Excel {
            get {
                return this.Ph_Rt_Desc_In_ExcelField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Rt_Desc_In_ExcelField, value) != true)) {
                    this.Ph_Rt_Desc_In_ExcelField = value;
                    this.RaisePropertyChanged("Ph_Rt_Desc_In_Excel");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ph_Rt_Id {
            get {
                return this.Ph_Rt_IdField;
            }
            set {
                if ((this.Ph_Rt_IdField.Equals(value) != true)) {
                    this.Ph_Rt_IdField = value;
                    this.RaisePropertyChanged("Ph_Rt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ph_Rt_Num {
            get {
                return this.Ph_Rt_NumField;
            }
            set {
                if ((this.Ph_Rt_NumField.Equals(value) != true)) {
                    this.Ph_Rt_NumField = value;
                    this.RaisePropertyChanged("Ph_Rt_Num");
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
namespace RENVAREX.Silverlight.PhPhoneService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneLocation_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class PhoneLocation_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;

        private string Acc_NumField;

        private string Creation_DateField;

        private System.Nullable<decimal> Ph_Loc_IdField;

        private System.Nullable<double> Ph_Loc_Max_AmountField;

        private string Ph_Loc_Name_AField;
        
        private string Ph_Loc_Name_EField;

        private System.Nullable<int> Ph_Loc_NumField;

        private System.Nullable<double> Ph_Loc_Profit_PrcField;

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
        public System.Nullable<decimal> Ph_Loc_Id {
            get {
                return this.Ph_Loc_IdField;
            }
            set {
                if ((this.Ph_Loc_IdField.Equals(value) != true)) {
                    this.Ph_Loc_IdField = value;
                    this.RaisePropertyChanged("Ph_Loc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Loc_Max_Amount {
            get {
                return this.Ph_Loc_Max_AmountField;
            }
            set {
                if ((this.Ph_Loc_Max_AmountField.Equals(value) != true)) {
                    this.Ph_Loc_Max_AmountField = value;
                    this.RaisePropertyChanged("Ph_Loc_Max_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Loc_Name_A {
            get {
                return this.Ph_Loc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Loc_Name_AField, value) != true)) {
                    this.Ph_Loc_Name_AField = value;
                    this.RaisePropertyChanged("Ph_Loc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ph_Loc_Name_E {
            get {
                return this.Ph_Loc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ph_Loc_Name_EField, value) != true)) {
                    this.Ph_Loc_Name_EField = value;
                    this.RaisePropertyChanged("Ph_Loc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ph_Loc_Num {
            get {
                return this.Ph_Loc_NumField;
            }
            set {
                if ((this.Ph_Loc_NumField.Equals(value) != true)) {
                    this.Ph_Loc_NumField = value;
                    this.RaisePropertyChanged("Ph_Loc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ph_Loc_Profit_Prc {
            get {
                return this.Ph_Loc_Profit_PrcField;
            }
            set {
                if ((this.Ph_Loc_Profit_PrcField.Equals(value) != true)) {
                    this.Ph_Loc_Profit_PrcField = value;
                    this.RaisePropertyChanged("Ph_Loc_Profit_Prc");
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
