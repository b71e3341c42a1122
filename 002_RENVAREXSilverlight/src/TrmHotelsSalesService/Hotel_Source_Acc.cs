namespace RENVAREX.Silverlight.TrmHotelsSalesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hotel_Source_Acc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Processes.TRM")]
    public partial class Hotel_Source_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Com_Id_Debit_TypeField;
        
        private System.Nullable<decimal> Com_Id_Hotel_Sale_TypeField;

        private System.Nullable<decimal> Com_Id_MealField;
        
        private string Com_Meal_Name_AField;
        
        private string Com_Meal_Name_EField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Country_Name_AField;
        
        private string Country_Name_EField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private string Cty_Name_AField;
        
        private string Cty_Name_EField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private string Hotel_Name_AField;
        
        private string Hotel_Name_EField;
        
        private System.Nullable<decimal> Hotel_Room_IdField;
        
        private string Hotel_Room_Name_AField;
        
        private string Hotel_Room_Name_EField;
        
        private System.Nullable<double> Hotel_Sale_CostField;
        
        private System.Nullable<double> Hotel_Sale_Cost_TotalField;

        private System.Nullable<int> Hotel_Sale_Extra_BedField;
        
        private System.Nullable<double> Hotel_Sale_F_CostField;
        
        private System.Nullable<double> Hotel_Sale_F_PriceField;
        
        private string Hotel_Sale_From_DateField;
        
        private System.Nullable<decimal> Hotel_Sale_IdField;
        
        private System.Nullable<double> Hotel_Sale_PriceField;
        
        private System.Nullable<double> Hotel_Sale_Price_TotalField;
        
        private int Hotel_Sale_Room_NumField;
        
        private System.Nullable<int> Hotel_Sale_SofaField;
        
        private string Hotel_Sale_To_DateField;
        
        private string Hotel_Sales_Debit_Name_AField;
        
        private string Hotel_Sales_Debit_Name_EField;
        
        private System.Nullable<decimal> Hotel_View_IdField;
        
        private string Hotel_View_Name_AField;
        
        private string Hotel_View_Name_EField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<decimal> Source_IdField;
        
        private string Source_Name_AField;
        
        private string Source_Name_EField;
        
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
        public System.Nullable<decimal> Com_Id_Debit_Type {
            get {
                return this.Com_Id_Debit_TypeField;
            }
            set {
                if ((this.Com_Id_Debit_TypeField.Equals(value) != true)) {
                    this.Com_Id_Debit_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Debit_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Hotel_Sale_Type {
            get {
                return this.Com_Id_Hotel_Sale_TypeField;
            }
            set {
                if ((this.Com_Id_Hotel_Sale_TypeField.Equals(value) != true)) {
                    this.Com_Id_Hotel_Sale_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Hotel_Sale_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Meal {
            get {
                return this.Com_Id_MealField;
            }
            set {
                if ((this.Com_Id_MealField.Equals(value) != true)) {
                    this.Com_Id_MealField = value;
                    this.RaisePropertyChanged("Com_Id_Meal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Meal_Name_A {
            get {
                return this.Com_Meal_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Meal_Name_AField, value) != true)) {
                    this.Com_Meal_Name_AField = value;
                    this.RaisePropertyChanged("Com_Meal_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Meal_Name_E {
            get {
                return this.Com_Meal_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Meal_Name_EField, value) != true)) {
                    this.Com_Meal_Name_EField = value;
                    this.RaisePropertyChanged("Com_Meal_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name_A {
            get {
                return this.Country_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Name_AField, value) != true)) {
                    this.Country_Name_AField = value;
                    this.RaisePropertyChanged("Country_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name_E {
            get {
                return this.Country_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Name_EField, value) != true)) {
                    this.Country_Name_EField = value;
                    this.RaisePropertyChanged("Country_Name_E");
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cty_Name_A {
            get {
                return this.Cty_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cty_Name_AField, value) != true)) {
                    this.Cty_Name_AField = value;
                    this.RaisePropertyChanged("Cty_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cty_Name_E {
            get {
                return this.Cty_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cty_Name_EField, value) != true)) {
                    this.Cty_Name_EField = value;
                    this.RaisePropertyChanged("Cty_Name_E");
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
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Name_A {
            get {
                return this.Hotel_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Name_AField, value) != true)) {
                    this.Hotel_Name_AField = value;
                    this.RaisePropertyChanged("Hotel_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Name_E {
            get {
                return this.Hotel_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Name_EField, value) != true)) {
                    this.Hotel_Name_EField = value;
                    this.RaisePropertyChanged("Hotel_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Room_Id {
            get {
                return this.Hotel_Room_IdField;
            }
            set {
                if ((this.Hotel_Room_IdField.Equals(value) != true)) {
                    this.Hotel_Room_IdField = value;
                    this.RaisePropertyChanged("Hotel_Room_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Room_Name_A {
            get {
                return this.Hotel_Room_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Room_Name_AField, value) != true)) {
                    this.Hotel_Room_Name_AField = value;
                    this.RaisePropertyChanged("Hotel_Room_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Room_Name_E {
            get {
                return this.Hotel_Room_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Room_Name_EField, value) != true)) {
                    this.Hotel_Room_Name_EField = value;
                    this.RaisePropertyChanged("Hotel_Room_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_Cost {
            get {
                return this.Hotel_Sale_CostField;
            }
            set {
                if ((this.Hotel_Sale_CostField.Equals(value) != true)) {
                    this.Hotel_Sale_CostField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_Cost_Total {
            get {
                return this.Hotel_Sale_Cost_TotalField;
            }
            set {
                if ((this.Hotel_Sale_Cost_TotalField.Equals(value) != true)) {
                    this.Hotel_Sale_Cost_TotalField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Cost_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Sale_Extra_Bed {
            get {
                return this.Hotel_Sale_Extra_BedField;
            }
            set {
                if ((this.Hotel_Sale_Extra_BedField.Equals(value) != true)) {
                    this.Hotel_Sale_Extra_BedField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Extra_Bed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_F_Cost {
            get {
                return this.Hotel_Sale_F_CostField;
            }
            set {
                if ((this.Hotel_Sale_F_CostField.Equals(value) != true)) {
                    this.Hotel_Sale_F_CostField = value;
                    this.RaisePropertyChanged("Hotel_Sale_F_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_F_Price {
            get {
                return this.Hotel_Sale_F_PriceField;
            }
            set {
                if ((this.Hotel_Sale_F_PriceField.Equals(value) != true)) {
                    this.Hotel_Sale_F_PriceField = value;
                    this.RaisePropertyChanged("Hotel_Sale_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Sale_From_Date {
            get {
                return this.Hotel_Sale_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Sale_From_DateField, value) != true)) {
                    this.Hotel_Sale_From_DateField = value;
                    this.RaisePropertyChanged("Hotel_Sale_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Sale_Id {
            get {
                return this.Hotel_Sale_IdField;
            }
            set {
                if ((this.Hotel_Sale_IdField.Equals(value) != true)) {
                    this.Hotel_Sale_IdField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_Price {
            get {
                return this.Hotel_Sale_PriceField;
            }
            set {
                if ((this.Hotel_Sale_PriceField.Equals(value) != true)) {
                    this.Hotel_Sale_PriceField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Sale_Price_Total {
            get {
                return this.Hotel_Sale_Price_TotalField;
            }
            set {
                if ((this.Hotel_Sale_Price_TotalField.Equals(value) != true)) {
                    this.Hotel_Sale_Price_TotalField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Price_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Hotel_Sale_Room_Num {
            get {
                return this.Hotel_Sale_Room_NumField;
            }
            set {
                if ((this.Hotel_Sale_Room_NumField.Equals(value) != true)) {
                    this.Hotel_Sale_Room_NumField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Room_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Sale_Sofa {
            get {
                return this.Hotel_Sale_SofaField;
            }
            set {
                if ((this.Hotel_Sale_SofaField.Equals(value) != true)) {
                    this.Hotel_Sale_SofaField = value;
                    this.RaisePropertyChanged("Hotel_Sale_Sofa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Sale_To_Date {
            get {
                return this.Hotel_Sale_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Sale_To_DateField, value) != true)) {
                    this.Hotel_Sale_To_DateField = value;
                    this.RaisePropertyChanged("Hotel_Sale_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Sales_Debit_Name_A {
            get {
                return this.Hotel_Sales_Debit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Sales_Debit_Name_AField, value) != true)) {
                    this.Hotel_Sales_Debit_Name_AField = value;
                    this.RaisePropertyChanged("Hotel_Sales_Debit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Sales_Debit_Name_E {
            get {
                return this.Hotel_Sales_Debit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Sales_Debit_Name_EField, value) != true)) {
                    this.Hotel_Sales_Debit_Name_EField = value;
                    this.RaisePropertyChanged("Hotel_Sales_Debit_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_View_Id {
            get {
                return this.Hotel_View_IdField;
            }
            set {
                if ((this.Hotel_View_IdField.Equals(value) != true)) {
                    this.Hotel_View_IdField = value;
                    this.RaisePropertyChanged("Hotel_View_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_View_Name_A {
            get {
                return this.Hotel_View_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_View_Name_AField, value) != true)) {
                    this.Hotel_View_Name_AField = value;
                    this.RaisePropertyChanged("Hotel_View_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_View_Name_E {
            get {
                return this.Hotel_View_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_View_Name_EField, value) != true)) {
                    this.Hotel_View_Name_EField = value;
                    this.RaisePropertyChanged("Hotel_View_Name_E");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Id {
            get {
                return this.Source_IdField;
            }
            set {
                if ((this.Source_IdField.Equals(value) != true)) {
                    this.Source_IdField = value;
                    this.RaisePropertyChanged("Source_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_A {
            get {
                return this.Source_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_AField, value) != true)) {
                    this.Source_Name_AField = value;
                    this.RaisePropertyChanged("Source_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_E {
            get {
                return this.Source_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_EField, value) != true)) {
                    this.Source_Name_EField = value;
                    this.RaisePropertyChanged("Source_Name_E");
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
