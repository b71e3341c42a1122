namespace RENVAREX.Silverlight.AccAccBlncShtMapSettingService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name="AccBalanceShtMapAccounts", 
        Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class AccBalanceShtMapAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        private string Acc_Blnc_Acc_NatureField;
        private string Acc_Blnc_Acc_Nature_Desc_AField;
        private string Acc_Blnc_Acc_Nature_Desc_EField;
        private string Acc_Blnc_Credit_Debit_FlagField;
        private string Acc_Blnc_Credit_Debit_Flag_Name_AField;
        private string Acc_Blnc_Credit_Debit_Flag_Name_EField;
        private string Acc_Blnc_Desc_AField;
        private string Acc_Blnc_Desc_EField;
        private System.Nullable<int> Acc_Blnc_Font_SizeField;
        private System.Nullable<decimal> Acc_Blnc_IdField;
        private System.Nullable<decimal> Acc_Blnc_Id_Ref_SumField;
        private string Acc_Blnc_Id_Ref_Sum_Desc_AField;
        private string Acc_Blnc_Id_Ref_Sum_Desc_EField;
        private string Acc_Blnc_Receivables_Cash_FlagField;
        private string Acc_Blnc_Receivables_Cash_Flag_Name_AField;
        private string Acc_Blnc_Receivables_Cash_Flag_Name_EField;
        private System.Nullable<int> Acc_Blnc_Sum_OrderField;
        private System.Nullable<int> Acc_Blnc_TypeField;
        private System.Nullable<decimal> Acc_IdField;
        private string Acc_Name_AField;
        private string Acc_Name_EField;
        private string Acc_NumField;
        private System.Nullable<decimal> Cost_Center_IdField;
        private string Cost_Center_Name_AField;
        private string Cost_Center_Name_EField;
        private System.Nullable<decimal> Vchr_Type_IdField;
        private string Vchr_Type_Id_Name_AField;
        private string Vchr_Type_Id_Name_EField;
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Acc_Nature {
            get {
                return this.Acc_Blnc_Acc_NatureField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Acc_NatureField, value) != true)) {
                    this.Acc_Blnc_Acc_NatureField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Acc_Nature");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Acc_Nature_Desc_A {
            get {
                return this.Acc_Blnc_Acc_Nature_Desc_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Acc_Nature_Desc_AField, value) != true)) {
                    this.Acc_Blnc_Acc_Nature_Desc_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Acc_Nature_Desc_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Acc_Nature_Desc_E {
            get {
                return this.Acc_Blnc_Acc_Nature_Desc_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Acc_Nature_Desc_EField, value) != true)) {
                    this.Acc_Blnc_Acc_Nature_Desc_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Acc_Nature_Desc_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Credit_Debit_Flag {
            get {
                return this.Acc_Blnc_Credit_Debit_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Credit_Debit_FlagField, value) != true)) {
                    this.Acc_Blnc_Credit_Debit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Credit_Debit_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Credit_Debit_Flag_Name_A {
            get {
                return this.Acc_Blnc_Credit_Debit_Flag_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Credit_Debit_Flag_Name_AField, value) != true)) {
                    this.Acc_Blnc_Credit_Debit_Flag_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Credit_Debit_Flag_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Credit_Debit_Flag_Name_E {
            get {
                return this.Acc_Blnc_Credit_Debit_Flag_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Credit_Debit_Flag_Name_EField, value) != true)) {
                    this.Acc_Blnc_Credit_Debit_Flag_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Credit_Debit_Flag_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Desc_A {
            get {
                return this.Acc_Blnc_Desc_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Desc_AField, value) != true)) {
                    this.Acc_Blnc_Desc_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Desc_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Desc_E {
            get {
                return this.Acc_Blnc_Desc_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Desc_EField, value) != true)) {
                    this.Acc_Blnc_Desc_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Desc_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Font_Size {
            get {
                return this.Acc_Blnc_Font_SizeField;
            }
            set {
                if ((this.Acc_Blnc_Font_SizeField.Equals(value) != true)) {
                    this.Acc_Blnc_Font_SizeField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Font_Size");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Blnc_Id {
            get {
                return this.Acc_Blnc_IdField;
            }
            set {
                if ((this.Acc_Blnc_IdField.Equals(value) != true)) {
                    this.Acc_Blnc_IdField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Blnc_Id_Ref_Sum {
            get {
                return this.Acc_Blnc_Id_Ref_SumField;
            }
            set {
                if ((this.Acc_Blnc_Id_Ref_SumField.Equals(value) != true)) {
                    this.Acc_Blnc_Id_Ref_SumField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id_Ref_Sum");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Id_Ref_Sum_Desc_A {
            get {
                return this.Acc_Blnc_Id_Ref_Sum_Desc_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Id_Ref_Sum_Desc_AField, value) != true)) {
                    this.Acc_Blnc_Id_Ref_Sum_Desc_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id_Ref_Sum_Desc_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Id_Ref_Sum_Desc_E {
            get {
                return this.Acc_Blnc_Id_Ref_Sum_Desc_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Id_Ref_Sum_Desc_EField, value) != true)) {
                    this.Acc_Blnc_Id_Ref_Sum_Desc_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id_Ref_Sum_Desc_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Receivables_Cash_Flag {
            get {
                return this.Acc_Blnc_Receivables_Cash_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Receivables_Cash_FlagField, value) != true)) {
                    this.Acc_Blnc_Receivables_Cash_FlagField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Receivables_Cash_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Receivables_Cash_Flag_Name_A {
            get {
                return this.Acc_Blnc_Receivables_Cash_Flag_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Receivables_Cash_Flag_Name_AField, value) != true)) {
                    this.Acc_Blnc_Receivables_Cash_Flag_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Receivables_Cash_Flag_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Receivables_Cash_Flag_Name_E {
            get {
                return this.Acc_Blnc_Receivables_Cash_Flag_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Receivables_Cash_Flag_Name_EField, value) != true)) {
                    this.Acc_Blnc_Receivables_Cash_Flag_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Receivables_Cash_Flag_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Sum_Order {
            get {
                return this.Acc_Blnc_Sum_OrderField;
            }
            set {
                if ((this.Acc_Blnc_Sum_OrderField.Equals(value) != true)) {
                    this.Acc_Blnc_Sum_OrderField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Sum_Order");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Type {
            get {
                return this.Acc_Blnc_TypeField;
            }
            set {
                if ((this.Acc_Blnc_TypeField.Equals(value) != true)) {
                    this.Acc_Blnc_TypeField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Type");
                }
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Id_Name_A {
            get {
                return this.Vchr_Type_Id_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Id_Name_AField, value) != true)) {
                    this.Vchr_Type_Id_Name_AField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Id_Name_E {
            get {
                return this.Vchr_Type_Id_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Id_Name_EField, value) != true)) {
                    this.Vchr_Type_Id_Name_EField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id_Name_E");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name="AccBalanceShtMapValues", 
        Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccBalanceShtMapValues : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<int> Acc_Blnc_NumField;
        private System.Nullable<double> Blnc_Values_End_PeriodField;
        private System.Nullable<double> Blnc_Values_End_Period_ProcessedField;
        private System.Nullable<double> Blnc_Values_End_Period_RawField;
        private System.Nullable<double> Blnc_Values_End_Period_Under_ProcField;
        private System.Nullable<decimal> Blnc_Values_IdField;
        private System.Nullable<double> Blnc_Values_Profit_CreditField;
        private System.Nullable<double> Blnc_Values_Profit_DebitField;
        private System.Nullable<decimal> Year_IdField;
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Num {
            get {
                return this.Acc_Blnc_NumField;
            }
            set {
                if ((this.Acc_Blnc_NumField.Equals(value) != true)) {
                    this.Acc_Blnc_NumField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Num");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_End_Period {
            get {
                return this.Blnc_Values_End_PeriodField;
            }
            set {
                if ((this.Blnc_Values_End_PeriodField.Equals(value) != true)) {
                    this.Blnc_Values_End_PeriodField = value;
                    this.RaisePropertyChanged("Blnc_Values_End_Period");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_End_Period_Processed {
            get {
                return this.Blnc_Values_End_Period_ProcessedField;
            }
            set {
                if ((this.Blnc_Values_End_Period_ProcessedField.Equals(value) != true)) {
                    this.Blnc_Values_End_Period_ProcessedField = value;
                    this.RaisePropertyChanged("Blnc_Values_End_Period_Processed");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_End_Period_Raw {
            get {
                return this.Blnc_Values_End_Period_RawField;
            }
            set {
                if ((this.Blnc_Values_End_Period_RawField.Equals(value) != true)) {
                    this.Blnc_Values_End_Period_RawField = value;
                    this.RaisePropertyChanged("Blnc_Values_End_Period_Raw");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_End_Period_Under_Proc {
            get {
                return this.Blnc_Values_End_Period_Under_ProcField;
            }
            set {
                if ((this.Blnc_Values_End_Period_Under_ProcField.Equals(value) != true)) {
                    this.Blnc_Values_End_Period_Under_ProcField = value;
                    this.RaisePropertyChanged("Blnc_Values_End_Period_Under_Proc");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Blnc_Values_Id {
            get {
                return this.Blnc_Values_IdField;
            }
            set {
                if ((this.Blnc_Values_IdField.Equals(value) != true)) {
                    this.Blnc_Values_IdField = value;
                    this.RaisePropertyChanged("Blnc_Values_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_Profit_Credit {
            get {
                return this.Blnc_Values_Profit_CreditField;
            }
            set {
                if ((this.Blnc_Values_Profit_CreditField.Equals(value) != true)) {
                    this.Blnc_Values_Profit_CreditField = value;
                    this.RaisePropertyChanged("Blnc_Values_Profit_Credit");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Blnc_Values_Profit_Debit {
            get {
                return this.Blnc_Values_Profit_DebitField;
            }
            set {
                if ((this.Blnc_Values_Profit_DebitField.Equals(value) != true)) {
                    this.Blnc_Values_Profit_DebitField = value;
                    this.RaisePropertyChanged("Blnc_Values_Profit_Debit");
                }
            }
        }

        /// <remarks/>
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name="AccBalanceShtMap", 
        Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccBalanceShtMap : object, System.ComponentModel.INotifyPropertyChanged {
        private string Acc_Blnc_Acc_NatureField;
        private string Acc_Blnc_Credit_Debit_FlagField;
        private string Acc_Blnc_Desc_AField;
        private string Acc_Blnc_Desc_EField;
        private System.Nullable<int> Acc_Blnc_Font_SizeField;
        private System.Nullable<decimal> Acc_Blnc_IdField;
        private System.Nullable<decimal> Acc_Blnc_Id_Ref_SumField;
        private string Acc_Blnc_Name_AField;
        private string Acc_Blnc_Name_EField;
        private System.Nullable<int> Acc_Blnc_NumField;
        private System.Nullable<int> Acc_Blnc_OrderField;
        private string Acc_Blnc_Receivables_Cash_FlagField;
        private System.Nullable<int> Acc_Blnc_Sum_OrderField;
        private System.Nullable<int> Acc_Blnc_TypeField;
        private System.Nullable<decimal> Acc_IdField;
        private System.Nullable<decimal> Cost_Center_IdField;
        private System.Nullable<decimal> Vchr_Type_IdField;
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Acc_Nature {
            get {
                return this.Acc_Blnc_Acc_NatureField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Acc_NatureField, value) != true)) {
                    this.Acc_Blnc_Acc_NatureField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Acc_Nature");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Credit_Debit_Flag {
            get {
                return this.Acc_Blnc_Credit_Debit_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Credit_Debit_FlagField, value) != true)) {
                    this.Acc_Blnc_Credit_Debit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Credit_Debit_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Desc_A {
            get {
                return this.Acc_Blnc_Desc_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Desc_AField, value) != true)) {
                    this.Acc_Blnc_Desc_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Desc_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Desc_E {
            get {
                return this.Acc_Blnc_Desc_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Desc_EField, value) != true)) {
                    this.Acc_Blnc_Desc_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Desc_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Font_Size {
            get {
                return this.Acc_Blnc_Font_SizeField;
            }
            set {
                if ((this.Acc_Blnc_Font_SizeField.Equals(value) != true)) {
                    this.Acc_Blnc_Font_SizeField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Font_Size");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Blnc_Id {
            get {
                return this.Acc_Blnc_IdField;
            }
            set {
                if ((this.Acc_Blnc_IdField.Equals(value) != true)) {
                    this.Acc_Blnc_IdField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Blnc_Id_Ref_Sum {
            get {
                return this.Acc_Blnc_Id_Ref_SumField;
            }
            set {
                if ((this.Acc_Blnc_Id_Ref_SumField.Equals(value) != true)) {
                    this.Acc_Blnc_Id_Ref_SumField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Id_Ref_Sum");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Name_A {
            get {
                return this.Acc_Blnc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Name_AField, value) != true)) {
                    this.Acc_Blnc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Name_E {
            get {
                return this.Acc_Blnc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Name_EField, value) != true)) {
                    this.Acc_Blnc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Num {
            get {
                return this.Acc_Blnc_NumField;
            }
            set {
                if ((this.Acc_Blnc_NumField.Equals(value) != true)) {
                    this.Acc_Blnc_NumField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Num");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Order {
            get {
                return this.Acc_Blnc_OrderField;
            }
            set {
                if ((this.Acc_Blnc_OrderField.Equals(value) != true)) {
                    this.Acc_Blnc_OrderField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Order");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Blnc_Receivables_Cash_Flag {
            get {
                return this.Acc_Blnc_Receivables_Cash_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Blnc_Receivables_Cash_FlagField, value) != true)) {
                    this.Acc_Blnc_Receivables_Cash_FlagField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Receivables_Cash_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Sum_Order {
            get {
                return this.Acc_Blnc_Sum_OrderField;
            }
            set {
                if ((this.Acc_Blnc_Sum_OrderField.Equals(value) != true)) {
                    this.Acc_Blnc_Sum_OrderField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Sum_Order");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Blnc_Type {
            get {
                return this.Acc_Blnc_TypeField;
            }
            set {
                if ((this.Acc_Blnc_TypeField.Equals(value) != true)) {
                    this.Acc_Blnc_TypeField = value;
                    this.RaisePropertyChanged("Acc_Blnc_Type");
                }
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute(
        "System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(
        Name="DeletedEntityInfo", 
        Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal ColumnDataField;
        private string ColumnNameField;
        private string EntityNameField;
        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
