namespace RENVAREX.Silverlight.TrmHotelsSalesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelsSales", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.TRM")]
    public partial class TrmHotelsSales : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Debit_TypeField;
        
        private System.Nullable<decimal> Com_Id_Hotel_Sale_TypeField;
        
        private System.Nullable<decimal> Com_Id_MealField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private System.Nullable<decimal> Hotel_Room_IdField;
        
        private System.Nullable<double> Hotel_Sale_CostField;
        
        private System.Nullable<double> Hotel_Sale_Cost_TotalField;
        
        private System.Nullable<int> Hotel_Sale_Extra_BedField;
        
        private System.Nullable<double> Hotel_Sale_F_CostField;
        
        private System.Nullable<double> Hotel_Sale_F_PriceField;
        
        private string Hotel_Sale_From_DateField;
        
        private System.Nullable<decimal> Hotel_Sale_IdField;
        
        private System.Nullable<double> Hotel_Sale_PriceField;
        
        private System.Nullable<double> Hotel_Sale_Price_TotalField;
        
        private System.Nullable<int> Hotel_Sale_Room_NumField;
        
        private System.Nullable<int> Hotel_Sale_SofaField;
        
        private string Hotel_Sale_To_DateField;
        
        private string Hotel_Sales_Debit_Name_AField;
        
        private string Hotel_Sales_Debit_Name_EField;
        
        private string Hotel_Sales_Debit_NumField;
        
        private System.Nullable<decimal> Hotel_View_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<decimal> Source_IdField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Sale_Room_Num {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Sales_Debit_Num {
            get {
                return this.Hotel_Sales_Debit_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Sales_Debit_NumField, value) != true)) {
                    this.Hotel_Sales_Debit_NumField = value;
                    this.RaisePropertyChanged("Hotel_Sales_Debit_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
