namespace RENVAREX.Silverlight.LgsLgsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBillDAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsBillDAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private System.Nullable<decimal> Acc_Id_Ex_CreditField;
        
        private string Acc_Name_A_Ex_CreditField;
        
        private string Acc_Name_E_Ex_CreditField;
        
        private string Acc_Num_Ex_CreditField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private System.Nullable<int> IndexField;
        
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
        
        private System.Nullable<decimal> Lgs_Bld_IdField;
        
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
        
        private string Lgs_Ld_Unld_Cod_Name_AField;
        
        private string Lgs_Ld_Unld_Cod_Name_EField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Cod_SerialField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private System.Nullable<int> Lgs_Ld_Unld_IndexField;
        
        private string Lgs_Ld_Unld_Name_AField;
        
        private string Lgs_Ld_Unld_Name_A_UnldField;
        
        private string Lgs_Ld_Unld_Name_EField;
        
        private string Lgs_Ld_Unld_Name_E_UnldField;
        
        private System.Nullable<decimal> Lgs_Srv_Type_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Ex_Credit {
            get {
                return this.Acc_Name_A_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Ex_CreditField, value) != true)) {
                    this.Acc_Name_A_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Ex_Credit {
            get {
                return this.Acc_Name_E_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Ex_CreditField, value) != true)) {
                    this.Acc_Name_E_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Ex_Credit {
            get {
                return this.Acc_Num_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Ex_CreditField, value) != true)) {
                    this.Acc_Num_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_A {
            get {
                return this.Cur_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_AField, value) != true)) {
                    this.Cur_Name_AField = value;
                    this.RaisePropertyChanged("Cur_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_E {
            get {
                return this.Cur_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_EField, value) != true)) {
                    this.Cur_Name_EField = value;
                    this.RaisePropertyChanged("Cur_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bld_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Cod_Name_A {
            get {
                return this.Lgs_Ld_Unld_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Cod_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Cod_Name_E {
            get {
                return this.Lgs_Ld_Unld_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Cod_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Cod_Serial {
            get {
                return this.Lgs_Ld_Unld_Cod_SerialField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Cod_SerialField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Cod_SerialField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Index {
            get {
                return this.Lgs_Ld_Unld_IndexField;
            }
            set {
                if ((this.Lgs_Ld_Unld_IndexField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_IndexField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Index");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A {
            get {
                return this.Lgs_Ld_Unld_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_A_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E {
            get {
                return this.Lgs_Ld_Unld_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_E_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBillsLdUnld", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsBillsLdUnld : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private System.Nullable<decimal> Lgs_Bl_Ld_Unld_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_IdField;
        
        private string Lgs_Ld_Unld_Name_AField;
        
        private string Lgs_Ld_Unld_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bl_Ld_Unld_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A {
            get {
                return this.Lgs_Ld_Unld_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E {
            get {
                return this.Lgs_Ld_Unld_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBld_ContainerSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsBld_ContainerSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private System.Nullable<decimal> Lgs_Bld_Cnt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Bld_Cnt_Sps_QuantityField;
        
        private System.Nullable<decimal> Lgs_Cnt_Sps_IdField;
        
        private string Lgs_Cnt_Sps_Name_AField;
        
        private string Lgs_Cnt_Sps_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bld_Cnt_Sps_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnt_Sps_Name_A {
            get {
                return this.Lgs_Cnt_Sps_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnt_Sps_Name_AField, value) != true)) {
                    this.Lgs_Cnt_Sps_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnt_Sps_Name_E {
            get {
                return this.Lgs_Cnt_Sps_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnt_Sps_Name_EField, value) != true)) {
                    this.Lgs_Cnt_Sps_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Name_E");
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
