namespace RENVAREX.Silverlight.InvInvoicesService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptFromCashier", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class ReceiptFromCashier : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Nullable<decimal> Acc_Id_Other_Amount1Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount10Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount2Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount3Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount4Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount5Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount6Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount7Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount8Field;

        private System.Nullable<decimal> Acc_Id_Other_Amount9Field;
        
        private string Acc_Name_A_Other_Amount1Field;
        
        private string Acc_Name_A_Other_Amount10Field;
        
        private string Acc_Name_A_Other_Amount2Field;
        
        private string Acc_Name_A_Other_Amount3Field;
        
        private string Acc_Name_A_Other_Amount4Field;
        
        private string Acc_Name_A_Other_Amount5Field;
        
        private string Acc_Name_A_Other_Amount6Field;
        
        private string Acc_Name_A_Other_Amount7Field;
        
        private string Acc_Name_A_Other_Amount8Field;
        
        private string Acc_Name_A_Other_Amount9Field;
        
        private string Acc_Name_E_Other_Amount1Field;
        
        private string Acc_Name_E_Other_Amount10Field;
        
        private string Acc_Name_E_Other_Amount2Field;
        
        private string Acc_Name_E_Other_Amount3Field;
        
        private string Acc_Name_E_Other_Amount4Field;
        
        private string Acc_Name_E_Other_Amount5Field;
        
        private string Acc_Name_E_Other_Amount6Field;
        
        private string Acc_Name_E_Other_Amount7Field;
        
        private string Acc_Name_E_Other_Amount8Field;
        
        private string Acc_Name_E_Other_Amount9Field;

        private System.Nullable<double> Csh_Box_Close_AmountField;

        private System.Nullable<double> Csh_Box_Close_MasterField;

        private System.Nullable<double> Csh_Box_Close_VisaField;

        private System.Nullable<decimal> Csh_Box_IdField;

        private System.Nullable<double> Csh_Box_Open_AmountField;

        private System.Nullable<double> Difference_AmountField;

        private System.Nullable<double> Difference_MasterField;

        private System.Nullable<double> Difference_Total_AmountField;

        private System.Nullable<double> Difference_VisaField;

        private System.Nullable<double> DrtrnsField;

        private System.Nullable<double> DtrnsField;

        private System.Nullable<double> In_AmountField;
        
        private string Inv_DateField;

        private System.Nullable<double> Inv_Delivery_AmountField;

        private System.Nullable<double> Inv_Master_AmountField;

        private System.Nullable<double> Inv_Other_Amount1Field;

        private System.Nullable<double> Inv_Other_Amount10Field;

        private System.Nullable<double> Inv_Other_Amount2Field;

        private System.Nullable<double> Inv_Other_Amount3Field;

        private System.Nullable<double> Inv_Other_Amount4Field;

        private System.Nullable<double> Inv_Other_Amount5Field;

        private System.Nullable<double> Inv_Other_Amount6Field;

        private System.Nullable<double> Inv_Other_Amount7Field;

        private System.Nullable<double> Inv_Other_Amount8Field;

        private System.Nullable<double> Inv_Other_Amount9Field;

        private System.Nullable<double> Inv_Total_DiscountField;

        private System.Nullable<double> Inv_Visa_AmountField;

        private System.Nullable<double> Out_AmountField;

        private System.Nullable<double> Required_AmountField;

        private System.Nullable<double> RtrnsField;

        private System.Nullable<double> SalesField;

        private System.Nullable<double> Total_SalesField;

        private System.Nullable<double> Totat_Close_AmountField;
        
        private string UsernameField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount1 {
            get {
                return this.Acc_Id_Other_Amount1Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount1Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount1");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount10 {
            get {
                return this.Acc_Id_Other_Amount10Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount10Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount10Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount10");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount2 {
            get {
                return this.Acc_Id_Other_Amount2Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount2Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount3 {
            get {
                return this.Acc_Id_Other_Amount3Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount3Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount3");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount4 {
            get {
                return this.Acc_Id_Other_Amount4Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount4Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount4Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount4");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount5 {
            get {
                return this.Acc_Id_Other_Amount5Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount5Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount5Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount5");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount6 {
            get {
                return this.Acc_Id_Other_Amount6Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount6Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount6Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount6");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount7 {
            get {
                return this.Acc_Id_Other_Amount7Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount7Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount7Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount7");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount8 {
            get {
                return this.Acc_Id_Other_Amount8Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount8Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount8Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount8");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount9 {
            get {
                return this.Acc_Id_Other_Amount9Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount9Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount9Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount9");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount1 {
            get {
                return this.Acc_Name_A_Other_Amount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount1Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount10 {
            get {
                return this.Acc_Name_A_Other_Amount10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount10Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount10Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount10");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount2 {
            get {
                return this.Acc_Name_A_Other_Amount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount2Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount3 {
            get {
                return this.Acc_Name_A_Other_Amount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount3Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount3");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount4 {
            get {
                return this.Acc_Name_A_Other_Amount4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount4Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount4Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount4");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount5 {
            get {
                return this.Acc_Name_A_Other_Amount5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount5Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount5Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount5");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount6 {
            get {
                return this.Acc_Name_A_Other_Amount6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount6Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount6Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount6");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount7 {
            get {
                return this.Acc_Name_A_Other_Amount7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount7Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount7Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount7");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount8 {
            get {
                return this.Acc_Name_A_Other_Amount8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount8Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount8Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount8");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount9 {
            get {
                return this.Acc_Name_A_Other_Amount9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount9Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount9Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount9");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount1 {
            get {
                return this.Acc_Name_E_Other_Amount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount1Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount10 {
            get {
                return this.Acc_Name_E_Other_Amount10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount10Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount10Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount10");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount2 {
            get {
                return this.Acc_Name_E_Other_Amount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount2Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount3 {
            get {
                return this.Acc_Name_E_Other_Amount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount3Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount3");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount4 {
            get {
                return this.Acc_Name_E_Other_Amount4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount4Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount4Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount4");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount5 {
            get {
                return this.Acc_Name_E_Other_Amount5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount5Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount5Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount5");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount6 {
            get {
                return this.Acc_Name_E_Other_Amount6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount6Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount6Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount6");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount7 {
            get {
                return this.Acc_Name_E_Other_Amount7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount7Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount7Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount7");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount8 {
            get {
                return this.Acc_Name_E_Other_Amount8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount8Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount8Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount8");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount9 {
            get {
                return this.Acc_Name_E_Other_Amount9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount9Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount9Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount9");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Csh_Box_Close_Amount {
            get {
                return this.Csh_Box_Close_AmountField;
            }
            set {
                if ((this.Csh_Box_Close_AmountField.Equals(value) != true)) {
                    this.Csh_Box_Close_AmountField = value;
                    this.RaisePropertyChanged("Csh_Box_Close_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Csh_Box_Close_Master {
            get {
                return this.Csh_Box_Close_MasterField;
            }
            set {
                if ((this.Csh_Box_Close_MasterField.Equals(value) != true)) {
                    this.Csh_Box_Close_MasterField = value;
                    this.RaisePropertyChanged("Csh_Box_Close_Master");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Csh_Box_Close_Visa {
            get {
                return this.Csh_Box_Close_VisaField;
            }
            set {
                if ((this.Csh_Box_Close_VisaField.Equals(value) != true)) {
                    this.Csh_Box_Close_VisaField = value;
                    this.RaisePropertyChanged("Csh_Box_Close_Visa");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Csh_Box_Id {
            get {
                return this.Csh_Box_IdField;
            }
            set {
                if ((this.Csh_Box_IdField.Equals(value) != true)) {
                    this.Csh_Box_IdField = value;
                    this.RaisePropertyChanged("Csh_Box_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Csh_Box_Open_Amount {
            get {
                return this.Csh_Box_Open_AmountField;
            }
            set {
                if ((this.Csh_Box_Open_AmountField.Equals(value) != true)) {
                    this.Csh_Box_Open_AmountField = value;
                    this.RaisePropertyChanged("Csh_Box_Open_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Difference_Amount {
            get {
                return this.Difference_AmountField;
            }
            set {
                if ((this.Difference_AmountField.Equals(value) != true)) {
                    this.Difference_AmountField = value;
                    this.RaisePropertyChanged("Difference_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Difference_Master {
            get {
                return this.Difference_MasterField;
            }
            set {
                if ((this.Difference_MasterField.Equals(value) != true)) {
                    this.Difference_MasterField = value;
                    this.RaisePropertyChanged("Difference_Master");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Difference_Total_Amount {
            get {
                return this.Difference_Total_AmountField;
            }
            set {
                if ((this.Difference_Total_AmountField.Equals(value) != true)) {
                    this.Difference_Total_AmountField = value;
                    this.RaisePropertyChanged("Difference_Total_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Difference_Visa {
            get {
                return this.Difference_VisaField;
            }
            set {
                if ((this.Difference_VisaField.Equals(value) != true)) {
                    this.Difference_VisaField = value;
                    this.RaisePropertyChanged("Difference_Visa");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Drtrns {
            get {
                return this.DrtrnsField;
            }
            set {
                if ((this.DrtrnsField.Equals(value) != true)) {
                    this.DrtrnsField = value;
                    this.RaisePropertyChanged("Drtrns");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Dtrns {
            get {
                return this.DtrnsField;
            }
            set {
                if ((this.DtrnsField.Equals(value) != true)) {
                    this.DtrnsField = value;
                    this.RaisePropertyChanged("Dtrns");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> In_Amount {
            get {
                return this.In_AmountField;
            }
            set {
                if ((this.In_AmountField.Equals(value) != true)) {
                    this.In_AmountField = value;
                    this.RaisePropertyChanged("In_Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date {
            get {
                return this.Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_DateField, value) != true)) {
                    this.Inv_DateField = value;
                    this.RaisePropertyChanged("Inv_Date");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Delivery_Amount {
            get {
                return this.Inv_Delivery_AmountField;
            }
            set {
                if ((this.Inv_Delivery_AmountField.Equals(value) != true)) {
                    this.Inv_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Inv_Delivery_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Master_Amount {
            get {
                return this.Inv_Master_AmountField;
            }
            set {
                if ((this.Inv_Master_AmountField.Equals(value) != true)) {
                    this.Inv_Master_AmountField = value;
                    this.RaisePropertyChanged("Inv_Master_Amount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount1 {
            get {
                return this.Inv_Other_Amount1Field;
            }
            set {
                if ((this.Inv_Other_Amount1Field.Equals(value) != true)) {
                    this.Inv_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount1");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount10 {
            get {
                return this.Inv_Other_Amount10Field;
            }
            set {
                if ((this.Inv_Other_Amount10Field.Equals(value) != true)) {
                    this.Inv_Other_Amount10Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount10");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount2 {
            get {
                return this.Inv_Other_Amount2Field;
            }
            set {
                if ((this.Inv_Other_Amount2Field.Equals(value) != true)) {
                    this.Inv_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount2");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount3 {
            get {
                return this.Inv_Other_Amount3Field;
            }
            set {
                if ((this.Inv_Other_Amount3Field.Equals(value) != true)) {
                    this.Inv_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount3");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount4 {
            get {
                return this.Inv_Other_Amount4Field;
            }
            set {
                if ((this.Inv_Other_Amount4Field.Equals(value) != true)) {
                    this.Inv_Other_Amount4Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount4");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount5 {
            get {
                return this.Inv_Other_Amount5Field;
            }
            set {
                if ((this.Inv_Other_Amount5Field.Equals(value) != true)) {
                    this.Inv_Other_Amount5Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount5");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount6 {
            get {
                return this.Inv_Other_Amount6Field;
            }
            set {
                if ((this.Inv_Other_Amount6Field.Equals(value) != true)) {
                    this.Inv_Other_Amount6Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount6");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount7 {
            get {
                return this.Inv_Other_Amount7Field;
            }
            set {
                if ((this.Inv_Other_Amount7Field.Equals(value) != true)) {
                    this.Inv_Other_Amount7Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount7");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount8 {
            get {
                return this.Inv_Other_Amount8Field;
            }
            set {
                if ((this.Inv_Other_Amount8Field.Equals(value) != true)) {
                    this.Inv_Other_Amount8Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount8");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount9 {
            get {
                return this.Inv_Other_Amount9Field;
            }
            set {
                if ((this.Inv_Other_Amount9Field.Equals(value) != true)) {
                    this.Inv_Other_Amount9Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount9");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Discount {
            get {
                return this.Inv_Total_DiscountField;
            }
            set {
                if ((this.Inv_Total_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_Discount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Visa_Amount {
            get {
                return this.Inv_Visa_AmountField;
            }
            set {
                if ((this.Inv_Visa_AmountField.Equals(value) != true)) {
                    this.Inv_Visa_AmountField = value;
                    this.RaisePropertyChanged("Inv_Visa_Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Out_Amount {
            get {
                return this.Out_AmountField;
            }
            set {
                if ((this.Out_AmountField.Equals(value) != true)) {
                    this.Out_AmountField = value;
                    this.RaisePropertyChanged("Out_Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Required_Amount {
            get {
                return this.Required_AmountField;
            }
            set {
                if ((this.Required_AmountField.Equals(value) != true)) {
                    this.Required_AmountField = value;
                    this.RaisePropertyChanged("Required_Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rtrns {
            get {
                return this.RtrnsField;
            }
            set {
                if ((this.RtrnsField.Equals(value) != true)) {
                    this.RtrnsField = value;
                    this.RaisePropertyChanged("Rtrns");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Sales {
            get {
                return this.SalesField;
            }
            set {
                if ((this.SalesField.Equals(value) != true)) {
                    this.SalesField = value;
                    this.RaisePropertyChanged("Sales");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Sales {
            get {
                return this.Total_SalesField;
            }
            set {
                if ((this.Total_SalesField.Equals(value) != true)) {
                    this.Total_SalesField = value;
                    this.RaisePropertyChanged("Total_Sales");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Totat_Close_Amount {
            get {
                return this.Totat_Close_AmountField;
            }
            set {
                if ((this.Totat_Close_AmountField.Equals(value) != true)) {
                    this.Totat_Close_AmountField = value;
                    this.RaisePropertyChanged("Totat_Close_Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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
