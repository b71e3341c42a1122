namespace RENVAREX.Silverlight.LgsLgsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBillsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsBillsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private System.Nullable<decimal> Acc_Id_Ex_CreditField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private System.Nullable<double> Lgs_Bld_AmountField;
        
        private System.Nullable<double> Lgs_Bld_Amount_TotalField;
        
        private System.Nullable<double> Lgs_Bld_BoxsField;
        
        private System.Nullable<double> Lgs_Bld_DiscountField;
        
        private System.Nullable<double> Lgs_Bld_ExpensesField;
        
        private System.Nullable<double> Lgs_Bld_F_AmountField;
        
        private System.Nullable<double> Lgs_Bld_F_Amount_TotalField;
        
        private System.Nullable<double> Lgs_Bld_F_DiscountField;
        
        private System.Nullable<double> Lgs_Bld_F_Prchs_PriceField;
        
        private System.Nullable<double> Lgs_Bld_F_Prchs_Price_TotalField;
        
        private System.Nullable<double> Lgs_Bld_F_Sales_PriceField;
        
        private decimal Lgs_Bld_IdField;
        
        private string Lgs_Bld_Inv_NumField;
        
        private string Lgs_Bld_NoteField;
        
        private string Lgs_Bld_Note_ExField;
        
        private System.Nullable<double> Lgs_Bld_Prchs_PriceField;
        
        private System.Nullable<double> Lgs_Bld_Prchs_Price_TotalField;
        
        private System.Nullable<int> Lgs_Bld_Price_FlagField;
        
        private string Lgs_Bld_Rcpt_NumField;
        
        private System.Nullable<double> Lgs_Bld_Sales_PriceField;
        
        private System.Nullable<int> Lgs_Bld_SerialField;
        
        private string Lgs_Bld_Vchr_Date_Ex_CreditField;
        
        private System.Nullable<double> Lgs_Bld_WeightField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Cod_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private System.Nullable<decimal> Lgs_Srv_Type_IdField;
        
        private System.Nullable<double> Rate_AmountField;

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
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Ex_Credit {
            get {
                return this.Acc_Id_Ex_CreditField;
            }
            set {
                if ((this.Acc_Id_Ex_CreditField.Equals(value) != true)) {
                    this.Acc_Id_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex_Credit");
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
        public System.Nullable<double> Lgs_Bld_Amount {
            get {
                return this.Lgs_Bld_AmountField;
            }
            set {
                if ((this.Lgs_Bld_AmountField.Equals(value) != true)) {
                    this.Lgs_Bld_AmountField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Amount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Amount_Total {
            get {
                return this.Lgs_Bld_Amount_TotalField;
            }
            set {
                if ((this.Lgs_Bld_Amount_TotalField.Equals(value) != true)) {
                    this.Lgs_Bld_Amount_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Amount_Total");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Boxs {
            get {
                return this.Lgs_Bld_BoxsField;
            }
            set {
                if ((this.Lgs_Bld_BoxsField.Equals(value) != true)) {
                    this.Lgs_Bld_BoxsField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Boxs");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Discount {
            get {
                return this.Lgs_Bld_DiscountField;
            }
            set {
                if ((this.Lgs_Bld_DiscountField.Equals(value) != true)) {
                    this.Lgs_Bld_DiscountField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Discount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Expenses {
            get {
                return this.Lgs_Bld_ExpensesField;
            }
            set {
                if ((this.Lgs_Bld_ExpensesField.Equals(value) != true)) {
                    this.Lgs_Bld_ExpensesField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Expenses");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Amount {
            get {
                return this.Lgs_Bld_F_AmountField;
            }
            set {
                if ((this.Lgs_Bld_F_AmountField.Equals(value) != true)) {
                    this.Lgs_Bld_F_AmountField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Amount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Amount_Total {
            get {
                return this.Lgs_Bld_F_Amount_TotalField;
            }
            set {
                if ((this.Lgs_Bld_F_Amount_TotalField.Equals(value) != true)) {
                    this.Lgs_Bld_F_Amount_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Amount_Total");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Discount {
            get {
                return this.Lgs_Bld_F_DiscountField;
            }
            set {
                if ((this.Lgs_Bld_F_DiscountField.Equals(value) != true)) {
                    this.Lgs_Bld_F_DiscountField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Discount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Prchs_Price {
            get {
                return this.Lgs_Bld_F_Prchs_PriceField;
            }
            set {
                if ((this.Lgs_Bld_F_Prchs_PriceField.Equals(value) != true)) {
                    this.Lgs_Bld_F_Prchs_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Prchs_Price");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Prchs_Price_Total {
            get {
                return this.Lgs_Bld_F_Prchs_Price_TotalField;
            }
            set {
                if ((this.Lgs_Bld_F_Prchs_Price_TotalField.Equals(value) != true)) {
                    this.Lgs_Bld_F_Prchs_Price_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Prchs_Price_Total");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_F_Sales_Price {
            get {
                return this.Lgs_Bld_F_Sales_PriceField;
            }
            set {
                if ((this.Lgs_Bld_F_Sales_PriceField.Equals(value) != true)) {
                    this.Lgs_Bld_F_Sales_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bld_F_Sales_Price");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Bld_Id {
            get {
                return this.Lgs_Bld_IdField;
            }
            set {
                if ((this.Lgs_Bld_IdField.Equals(value) != true)) {
                    this.Lgs_Bld_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bld_Inv_Num {
            get {
                return this.Lgs_Bld_Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bld_Inv_NumField, value) != true)) {
                    this.Lgs_Bld_Inv_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Inv_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bld_Note {
            get {
                return this.Lgs_Bld_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bld_NoteField, value) != true)) {
                    this.Lgs_Bld_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Note");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bld_Note_Ex {
            get {
                return this.Lgs_Bld_Note_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bld_Note_ExField, value) != true)) {
                    this.Lgs_Bld_Note_ExField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Note_Ex");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Prchs_Price {
            get {
                return this.Lgs_Bld_Prchs_PriceField;
            }
            set {
                if ((this.Lgs_Bld_Prchs_PriceField.Equals(value) != true)) {
                    this.Lgs_Bld_Prchs_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Prchs_Price");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Prchs_Price_Total {
            get {
                return this.Lgs_Bld_Prchs_Price_TotalField;
            }
            set {
                if ((this.Lgs_Bld_Prchs_Price_TotalField.Equals(value) != true)) {
                    this.Lgs_Bld_Prchs_Price_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Prchs_Price_Total");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Bld_Price_Flag {
            get {
                return this.Lgs_Bld_Price_FlagField;
            }
            set {
                if ((this.Lgs_Bld_Price_FlagField.Equals(value) != true)) {
                    this.Lgs_Bld_Price_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Price_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bld_Rcpt_Num {
            get {
                return this.Lgs_Bld_Rcpt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bld_Rcpt_NumField, value) != true)) {
                    this.Lgs_Bld_Rcpt_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Rcpt_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Sales_Price {
            get {
                return this.Lgs_Bld_Sales_PriceField;
            }
            set {
                if ((this.Lgs_Bld_Sales_PriceField.Equals(value) != true)) {
                    this.Lgs_Bld_Sales_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Sales_Price");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Bld_Serial {
            get {
                return this.Lgs_Bld_SerialField;
            }
            set {
                if ((this.Lgs_Bld_SerialField.Equals(value) != true)) {
                    this.Lgs_Bld_SerialField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Serial");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bld_Vchr_Date_Ex_Credit {
            get {
                return this.Lgs_Bld_Vchr_Date_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bld_Vchr_Date_Ex_CreditField, value) != true)) {
                    this.Lgs_Bld_Vchr_Date_Ex_CreditField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Vchr_Date_Ex_Credit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Weight {
            get {
                return this.Lgs_Bld_WeightField;
            }
            set {
                if ((this.Lgs_Bld_WeightField.Equals(value) != true)) {
                    this.Lgs_Bld_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Weight");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Cod_Id {
            get {
                return this.Lgs_Ld_Unld_Cod_IdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Cod_IdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Cod_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Unld {
            get {
                return this.Lgs_Ld_Unld_Id_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Srv_Type_Id {
            get {
                return this.Lgs_Srv_Type_IdField;
            }
            set {
                if ((this.Lgs_Srv_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Srv_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBillsLoadingUnloading", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsBillsLoadingUnloading : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private decimal Lgs_Bl_Ld_Unld_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_IdField;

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
        public decimal Lgs_Bl_Ld_Unld_Id {
            get {
                return this.Lgs_Bl_Ld_Unld_IdField;
            }
            set {
                if ((this.Lgs_Bl_Ld_Unld_IdField.Equals(value) != true)) {
                    this.Lgs_Bl_Ld_Unld_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Ld_Unld_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id {
            get {
                return this.Lgs_Ld_Unld_IdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_IdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBldContainerSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsBldContainerSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private decimal Lgs_Bld_Cnt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Bld_Cnt_Sps_QuantityField;
        
        private System.Nullable<decimal> Lgs_Cnt_Sps_IdField;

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
        public decimal Lgs_Bld_Cnt_Sps_Id {
            get {
                return this.Lgs_Bld_Cnt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Bld_Cnt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Bld_Cnt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Cnt_Sps_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Cnt_Sps_Quantity {
            get {
                return this.Lgs_Bld_Cnt_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Bld_Cnt_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Bld_Cnt_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Cnt_Sps_Quantity");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Cnt_Sps_Id {
            get {
                return this.Lgs_Cnt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Cnt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Cnt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBldTruckSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsBldTruckSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private decimal Lgs_Bld_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Bld_Trck_Sps_QuantityField;
        
        private System.Nullable<decimal> Lgs_Trck_Sps_IdField;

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
        public decimal Lgs_Bld_Trck_Sps_Id {
            get {
                return this.Lgs_Bld_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Bld_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Bld_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Trck_Sps_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Trck_Sps_Quantity {
            get {
                return this.Lgs_Bld_Trck_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Bld_Trck_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Bld_Trck_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Trck_Sps_Quantity");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Trck_Sps_Id {
            get {
                return this.Lgs_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBldPalletSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsBldPalletSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private decimal Lgs_Bld_Plt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Bld_Plt_Sps_QuantityField;
        
        private System.Nullable<decimal> Lgs_Plt_Sps_IdField;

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
        public decimal Lgs_Bld_Plt_Sps_Id {
            get {
                return this.Lgs_Bld_Plt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Bld_Plt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Bld_Plt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Plt_Sps_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Bld_Plt_Sps_Quantity {
            get {
                return this.Lgs_Bld_Plt_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Bld_Plt_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Bld_Plt_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Bld_Plt_Sps_Quantity");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Plt_Sps_Id {
            get {
                return this.Lgs_Plt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Plt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Plt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Id");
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
