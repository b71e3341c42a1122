namespace RENVAREX.Silverlight.CarShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipCars", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.CarShipping")]
    public class CarShipCars : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_Local_AmountField;
        
        private System.Nullable<decimal> Car_Ship_Actn_IdField;
        
        private string Car_Ship_Car_Car_Bay_DateField;
        
        private string Car_Ship_Car_ChassisField;
        
        private string Car_Ship_Car_CityField;
        
        private string Car_Ship_Car_Complet_Expens_DateField;
        
        private System.Nullable<int> Car_Ship_Car_Complet_Expens_FlagField;
        
        private string Car_Ship_Car_Cont_Arv_DateField;
        
        private string Car_Ship_Car_DateField;
        
        private System.Nullable<double> Car_Ship_Car_Expense_TotalField;
        
        private decimal Car_Ship_Car_IdField;
        
        private string Car_Ship_Car_LotField;
        
        private string Car_Ship_Car_ModelField;
        
        private string Car_Ship_Car_NumField;
        
        private string Car_Ship_Car_Pay_Inv_DateField;
        
        private string Car_Ship_Car_Pay_Inv_NumField;
        
        private string Car_Ship_Car_PortField;
        
        private string Car_Ship_Car_ProvinceField;
        
        private System.Nullable<double> Car_Ship_Car_Transfer_PriceField;
        
        private System.Nullable<double> Car_Ship_Car_Trnsf_ComisField;
        
        private string Car_Ship_Car_Trnsfr_Crry_Price_DateField;
        
        private System.Nullable<int> Car_Ship_Car_Trnsfr_Crry_Price_FlagField;
        
        private string Car_Ship_Car_TypeField;
        
        private string Car_Ship_Car_ValuesField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private System.Nullable<decimal> Country_IdField;
        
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
        public System.Nullable<decimal> Acc_Id_Local_Amount {
            get {
                return this.Acc_Id_Local_AmountField;
            }
            set {
                if ((this.Acc_Id_Local_AmountField.Equals(value) != true)) {
                    this.Acc_Id_Local_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id_Local_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Actn_Id {
            get {
                return this.Car_Ship_Actn_IdField;
            }
            set {
                if ((this.Car_Ship_Actn_IdField.Equals(value) != true)) {
                    this.Car_Ship_Actn_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Car_Bay_Date {
            get {
                return this.Car_Ship_Car_Car_Bay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Car_Bay_DateField, value) != true)) {
                    this.Car_Ship_Car_Car_Bay_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Car_Bay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Chassis {
            get {
                return this.Car_Ship_Car_ChassisField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_ChassisField, value) != true)) {
                    this.Car_Ship_Car_ChassisField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Chassis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_City {
            get {
                return this.Car_Ship_Car_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_CityField, value) != true)) {
                    this.Car_Ship_Car_CityField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Complet_Expens_Date {
            get {
                return this.Car_Ship_Car_Complet_Expens_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Complet_Expens_DateField, value) != true)) {
                    this.Car_Ship_Car_Complet_Expens_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Complet_Expens_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Ship_Car_Complet_Expens_Flag {
            get {
                return this.Car_Ship_Car_Complet_Expens_FlagField;
            }
            set {
                if ((this.Car_Ship_Car_Complet_Expens_FlagField.Equals(value) != true)) {
                    this.Car_Ship_Car_Complet_Expens_FlagField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Complet_Expens_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Cont_Arv_Date {
            get {
                return this.Car_Ship_Car_Cont_Arv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Cont_Arv_DateField, value) != true)) {
                    this.Car_Ship_Car_Cont_Arv_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Cont_Arv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Date {
            get {
                return this.Car_Ship_Car_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_DateField, value) != true)) {
                    this.Car_Ship_Car_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Car_Expense_Total {
            get {
                return this.Car_Ship_Car_Expense_TotalField;
            }
            set {
                if ((this.Car_Ship_Car_Expense_TotalField.Equals(value) != true)) {
                    this.Car_Ship_Car_Expense_TotalField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Expense_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Car_Id {
            get {
                return this.Car_Ship_Car_IdField;
            }
            set {
                if ((this.Car_Ship_Car_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Lot {
            get {
                return this.Car_Ship_Car_LotField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_LotField, value) != true)) {
                    this.Car_Ship_Car_LotField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Lot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Model {
            get {
                return this.Car_Ship_Car_ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_ModelField, value) != true)) {
                    this.Car_Ship_Car_ModelField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Num {
            get {
                return this.Car_Ship_Car_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_NumField, value) != true)) {
                    this.Car_Ship_Car_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Pay_Inv_Date {
            get {
                return this.Car_Ship_Car_Pay_Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Pay_Inv_DateField, value) != true)) {
                    this.Car_Ship_Car_Pay_Inv_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Pay_Inv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Pay_Inv_Num {
            get {
                return this.Car_Ship_Car_Pay_Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Pay_Inv_NumField, value) != true)) {
                    this.Car_Ship_Car_Pay_Inv_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Pay_Inv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Port {
            get {
                return this.Car_Ship_Car_PortField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_PortField, value) != true)) {
                    this.Car_Ship_Car_PortField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Port");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Province {
            get {
                return this.Car_Ship_Car_ProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_ProvinceField, value) != true)) {
                    this.Car_Ship_Car_ProvinceField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Province");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Car_Transfer_Price {
            get {
                return this.Car_Ship_Car_Transfer_PriceField;
            }
            set {
                if ((this.Car_Ship_Car_Transfer_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Car_Transfer_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Transfer_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Car_Trnsf_Comis {
            get {
                return this.Car_Ship_Car_Trnsf_ComisField;
            }
            set {
                if ((this.Car_Ship_Car_Trnsf_ComisField.Equals(value) != true)) {
                    this.Car_Ship_Car_Trnsf_ComisField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Trnsf_Comis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Trnsfr_Crry_Price_Date {
            get {
                return this.Car_Ship_Car_Trnsfr_Crry_Price_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Trnsfr_Crry_Price_DateField, value) != true)) {
                    this.Car_Ship_Car_Trnsfr_Crry_Price_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Ship_Car_Trnsfr_Crry_Price_Flag {
            get {
                return this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField;
            }
            set {
                if ((this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField.Equals(value) != true)) {
                    this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Type {
            get {
                return this.Car_Ship_Car_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_TypeField, value) != true)) {
                    this.Car_Ship_Car_TypeField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Values {
            get {
                return this.Car_Ship_Car_ValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_ValuesField, value) != true)) {
                    this.Car_Ship_Car_ValuesField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Values");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Id {
            get {
                return this.Car_Ship_Cont_Exp_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipCarsd", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.CarShipping")]
    public class CarShipCarsd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
        private string Car_Ship_Card_DateField;
        
        private System.Nullable<double> Car_Ship_Card_F_PriceField;
        
        private decimal Car_Ship_Card_IdField;
        
        private System.Nullable<double> Car_Ship_Card_PriceField;
        
        private string Car_Ship_Card_SpecsField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<int> Show_In_Cont_FlagField;
        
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
        public System.Nullable<decimal> Car_Ship_Car_Id {
            get {
                return this.Car_Ship_Car_IdField;
            }
            set {
                if ((this.Car_Ship_Car_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Card_Date {
            get {
                return this.Car_Ship_Card_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Card_DateField, value) != true)) {
                    this.Car_Ship_Card_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Card_F_Price {
            get {
                return this.Car_Ship_Card_F_PriceField;
            }
            set {
                if ((this.Car_Ship_Card_F_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Card_F_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Card_Id {
            get {
                return this.Car_Ship_Card_IdField;
            }
            set {
                if ((this.Car_Ship_Card_IdField.Equals(value) != true)) {
                    this.Car_Ship_Card_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Card_Price {
            get {
                return this.Car_Ship_Card_PriceField;
            }
            set {
                if ((this.Car_Ship_Card_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Card_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Card_Specs {
            get {
                return this.Car_Ship_Card_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Card_SpecsField, value) != true)) {
                    this.Car_Ship_Card_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Specs");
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
        public System.Nullable<int> Show_In_Cont_Flag {
            get {
                return this.Show_In_Cont_FlagField;
            }
            set {
                if ((this.Show_In_Cont_FlagField.Equals(value) != true)) {
                    this.Show_In_Cont_FlagField = value;
                    this.RaisePropertyChanged("Show_In_Cont_Flag");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CShCarsRepEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class CShCarsRepEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> EarningsField;
        
        private System.Nullable<double> ExpenseField;
        
        private System.Nullable<double> Transfer_CommissionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Earnings {
            get {
                return this.EarningsField;
            }
            set {
                if ((this.EarningsField.Equals(value) != true)) {
                    this.EarningsField = value;
                    this.RaisePropertyChanged("Earnings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Expense {
            get {
                return this.ExpenseField;
            }
            set {
                if ((this.ExpenseField.Equals(value) != true)) {
                    this.ExpenseField = value;
                    this.RaisePropertyChanged("Expense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Transfer_Commission {
            get {
                return this.Transfer_CommissionField;
            }
            set {
                if ((this.Transfer_CommissionField.Equals(value) != true)) {
                    this.Transfer_CommissionField = value;
                    this.RaisePropertyChanged("Transfer_Commission");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShCarsExpStng", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class CShCarsExpStng : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private System.Nullable<decimal> Car_Ship_Car_Exp_Stng_IdField;
        
        private string Car_Ship_Car_Exp_Stng_SpecsField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<int> Show_In_Cont_FlagField;
        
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
        public string Acc_Name_A_Ex {
            get {
                return this.Acc_Name_A_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_ExField, value) != true)) {
                    this.Acc_Name_A_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex");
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
        public string Acc_Name_E_Ex {
            get {
                return this.Acc_Name_E_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_ExField, value) != true)) {
                    this.Acc_Name_E_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex");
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
        public string Acc_Num_Ex {
            get {
                return this.Acc_Num_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_ExField, value) != true)) {
                    this.Acc_Num_ExField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Exp_Stng_Id {
            get {
                return this.Car_Ship_Car_Exp_Stng_IdField;
            }
            set {
                if ((this.Car_Ship_Car_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Exp_Stng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Exp_Stng_Specs {
            get {
                return this.Car_Ship_Car_Exp_Stng_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Exp_Stng_SpecsField, value) != true)) {
                    this.Car_Ship_Car_Exp_Stng_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Exp_Stng_Specs");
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
        public System.Nullable<int> Show_In_Cont_Flag {
            get {
                return this.Show_In_Cont_FlagField;
            }
            set {
                if ((this.Show_In_Cont_FlagField.Equals(value) != true)) {
                    this.Show_In_Cont_FlagField = value;
                    this.RaisePropertyChanged("Show_In_Cont_Flag");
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
