namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryStair", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryStair : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double? Stair_BasicField;
        
        private decimal? Stair_Class_IdField;
        
        private decimal? Stair_Degree_IdField;
        
        private decimal? Stair_IdField;
        
        private decimal? Stair_Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Stair_Basic {
            get {
                return this.Stair_BasicField;
            }
            set {
                if ((this.Stair_BasicField.Equals(value) != true)) {
                    this.Stair_BasicField = value;
                    this.RaisePropertyChanged("Stair_Basic");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Class_Id {
            get {
                return this.Stair_Class_IdField;
            }
            set {
                if ((this.Stair_Class_IdField.Equals(value) != true)) {
                    this.Stair_Class_IdField = value;
                    this.RaisePropertyChanged("Stair_Class_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Degree_Id {
            get {
                return this.Stair_Degree_IdField;
            }
            set {
                if ((this.Stair_Degree_IdField.Equals(value) != true)) {
                    this.Stair_Degree_IdField = value;
                    this.RaisePropertyChanged("Stair_Degree_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Id {
            get {
                return this.Stair_IdField;
            }
            set {
                if ((this.Stair_IdField.Equals(value) != true)) {
                    this.Stair_IdField = value;
                    this.RaisePropertyChanged("Stair_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Year_Id {
            get {
                return this.Stair_Year_IdField;
            }
            set {
                if ((this.Stair_Year_IdField.Equals(value) != true)) {
                    this.Stair_Year_IdField = value;
                    this.RaisePropertyChanged("Stair_Year_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryStairD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryStairD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? PerValue_IdField;
        
        private decimal? Salary_Code_IdField;
        
        private double? Stair_D_AmountField;
        
        private decimal? Stair_D_IdField;
        
        private decimal? Stair_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? PerValue_Id {
            get {
                return this.PerValue_IdField;
            }
            set {
                if ((this.PerValue_IdField.Equals(value) != true)) {
                    this.PerValue_IdField = value;
                    this.RaisePropertyChanged("PerValue_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Stair_D_Amount {
            get {
                return this.Stair_D_AmountField;
            }
            set {
                if ((this.Stair_D_AmountField.Equals(value) != true)) {
                    this.Stair_D_AmountField = value;
                    this.RaisePropertyChanged("Stair_D_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_D_Id {
            get {
                return this.Stair_D_IdField;
            }
            set {
                if ((this.Stair_D_IdField.Equals(value) != true)) {
                    this.Stair_D_IdField = value;
                    this.RaisePropertyChanged("Stair_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Id {
            get {
                return this.Stair_IdField;
            }
            set {
                if ((this.Stair_IdField.Equals(value) != true)) {
                    this.Stair_IdField = value;
                    this.RaisePropertyChanged("Stair_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryStairDD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryStairDD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Salary_Code_IdField;
        
        private bool? Salary_Dd_CheckField;
        
        private decimal? Stair_D_IdField;
        
        private decimal? Stair_Dd_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Salary_Dd_Check {
            get {
                return this.Salary_Dd_CheckField;
            }
            set {
                if ((this.Salary_Dd_CheckField.Equals(value) != true)) {
                    this.Salary_Dd_CheckField = value;
                    this.RaisePropertyChanged("Salary_Dd_Check");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_D_Id {
            get {
                return this.Stair_D_IdField;
            }
            set {
                if ((this.Stair_D_IdField.Equals(value) != true)) {
                    this.Stair_D_IdField = value;
                    this.RaisePropertyChanged("Stair_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Dd_Id {
            get {
                return this.Stair_Dd_IdField;
            }
            set {
                if ((this.Stair_Dd_IdField.Equals(value) != true)) {
                    this.Stair_Dd_IdField = value;
                    this.RaisePropertyChanged("Stair_Dd_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrStairClasss", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrStairClasss : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Stair_Class_IdField;
        
        private string Stair_Class_Name_AField;
        
        private string Stair_Class_Name_EField;
        
        private int Stair_Class_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Class_Id {
            get {
                return this.Stair_Class_IdField;
            }
            set {
                if ((this.Stair_Class_IdField.Equals(value) != true)) {
                    this.Stair_Class_IdField = value;
                    this.RaisePropertyChanged("Stair_Class_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stair_Class_Name_A {
            get {
                return this.Stair_Class_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stair_Class_Name_AField, value) != true)) {
                    this.Stair_Class_Name_AField = value;
                    this.RaisePropertyChanged("Stair_Class_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stair_Class_Name_E {
            get {
                return this.Stair_Class_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stair_Class_Name_EField, value) != true)) {
                    this.Stair_Class_Name_EField = value;
                    this.RaisePropertyChanged("Stair_Class_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Stair_Class_Num {
            get {
                return this.Stair_Class_NumField;
            }
            set {
                if ((this.Stair_Class_NumField.Equals(value) != true)) {
                    this.Stair_Class_NumField = value;
                    this.RaisePropertyChanged("Stair_Class_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrStairDegree", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrStairDegree : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Stair_Degree_IdField;
        
        private string Stair_Degree_Name_AField;
        
        private string Stair_Degree_Name_EField;
        
        private int Stair_Degree_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Stair_Degree_Id {
            get {
                return this.Stair_Degree_IdField;
            }
            set {
                if ((this.Stair_Degree_IdField.Equals(value) != true)) {
                    this.Stair_Degree_IdField = value;
                    this.RaisePropertyChanged("Stair_Degree_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stair_Degree_Name_A {
            get {
                return this.Stair_Degree_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stair_Degree_Name_AField, value) != true)) {
                    this.Stair_Degree_Name_AField = value;
                    this.RaisePropertyChanged("Stair_Degree_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stair_Degree_Name_E {
            get {
                return this.Stair_Degree_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stair_Degree_Name_EField, value) != true)) {
                    this.Stair_Degree_Name_EField = value;
                    this.RaisePropertyChanged("Stair_Degree_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Stair_Degree_Num {
            get {
                return this.Stair_Degree_NumField;
            }
            set {
                if ((this.Stair_Degree_NumField.Equals(value) != true)) {
                    this.Stair_Degree_NumField = value;
                    this.RaisePropertyChanged("Stair_Degree_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrTaxSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrTaxSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Tax_IdField;
        
        private double? Tax_MaxField;
        
        private double? Tax_MinField;
        
        private double? Tax_PercentField;
        
        private double? Tax_Service_PercentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Tax_Max {
            get {
                return this.Tax_MaxField;
            }
            set {
                if ((this.Tax_MaxField.Equals(value) != true)) {
                    this.Tax_MaxField = value;
                    this.RaisePropertyChanged("Tax_Max");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Tax_Min {
            get {
                return this.Tax_MinField;
            }
            set {
                if ((this.Tax_MinField.Equals(value) != true)) {
                    this.Tax_MinField = value;
                    this.RaisePropertyChanged("Tax_Min");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Tax_Percent {
            get {
                return this.Tax_PercentField;
            }
            set {
                if ((this.Tax_PercentField.Equals(value) != true)) {
                    this.Tax_PercentField = value;
                    this.RaisePropertyChanged("Tax_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Tax_Service_Percent {
            get {
                return this.Tax_Service_PercentField;
            }
            set {
                if ((this.Tax_Service_PercentField.Equals(value) != true)) {
                    this.Tax_Service_PercentField = value;
                    this.RaisePropertyChanged("Tax_Service_Percent");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrTaxSalaryAmount", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrTaxSalaryAmount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double? AmountField;
        
        private decimal? IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryVoucherSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryVoucherSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AccAccounts AccAccountField;
        
        private decimal? Acc_IdField;
        
        private GenCostCenters CostCentersField;
        
        private decimal? Cost_Center_IdField;
        
        private decimal? IdField;
        
        private decimal? Vchr_Type_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AccAccounts AccAccount {
            get {
                return this.AccAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountField, value) != true)) {
                    this.AccAccountField = value;
                    this.RaisePropertyChanged("AccAccount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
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
        public GenCostCenters CostCenters {
            get {
                return this.CostCentersField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCentersField, value) != true)) {
                    this.CostCentersField = value;
                    this.RaisePropertyChanged("CostCenters");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cost_Center_Id {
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
        public decimal? Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrCloseMonth", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrCloseMonth : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Close_Date_FromField;
        
        private string Close_Date_ToField;
        
        private string Close_Entry_DateField;
        
        private int? Close_FlagField;
        
        private decimal? Close_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Close_Date_From {
            get {
                return this.Close_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Close_Date_FromField, value) != true)) {
                    this.Close_Date_FromField = value;
                    this.RaisePropertyChanged("Close_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Close_Date_To {
            get {
                return this.Close_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Close_Date_ToField, value) != true)) {
                    this.Close_Date_ToField = value;
                    this.RaisePropertyChanged("Close_Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Close_Entry_Date {
            get {
                return this.Close_Entry_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Close_Entry_DateField, value) != true)) {
                    this.Close_Entry_DateField = value;
                    this.RaisePropertyChanged("Close_Entry_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Close_Flag {
            get {
                return this.Close_FlagField;
            }
            set {
                if ((this.Close_FlagField.Equals(value) != true)) {
                    this.Close_FlagField = value;
                    this.RaisePropertyChanged("Close_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Close_Id {
            get {
                return this.Close_IdField;
            }
            set {
                if ((this.Close_IdField.Equals(value) != true)) {
                    this.Close_IdField = value;
                    this.RaisePropertyChanged("Close_Id");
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
