namespace RENVAREX.Silverlight.CarShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CShCars", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class CShCars : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_Local_AmountField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_Local_AmountField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_Local_AmountField;
        
        private string Acc_NumField;
        
        private string Acc_Num_Local_AmountField;
        
        private System.Nullable<decimal> Car_Ship_Actn_IdField;
        
        private string Car_Ship_Actn_Name_AField;
        
        private string Car_Ship_Actn_Name_EField;
        
        private string Car_Ship_Actn_NumField;
        
        private string Car_Ship_Car_Car_Bay_DateField;
        
        private string Car_Ship_Car_ChassisField;
        
        private string Car_Ship_Car_CityField;
        
        private string Car_Ship_Car_Complet_Expens_DateField;
        
        private System.Nullable<decimal> Car_Ship_Car_Complet_Expens_FlagField;
        
        private string Car_Ship_Car_Cont_Arv_DateField;
        
        private string Car_Ship_Car_DateField;
        
        private System.Nullable<double> Car_Ship_Car_Expense_TotalField;
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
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
        
        private System.Nullable<decimal> Car_Ship_Car_Trnsfr_Crry_Price_FlagField;
        
        private string Car_Ship_Car_TypeField;
        
        private string Car_Ship_Car_ValuesField;
        
        private string Car_Ship_Cont_Exp_Cont_NumField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private System.Nullable<double> Car_Ship_Cont_Exp_Prt_AmountField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.CarShippingService.CShCarsd> ObsCShCarsdField;
        
        private System.Nullable<decimal> Year_IdField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Local_Amount {
            get {
                return this.Acc_Name_A_Local_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Local_AmountField, value) != true)) {
                    this.Acc_Name_A_Local_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Local_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Local_Amount {
            get {
                return this.Acc_Name_E_Local_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Local_AmountField, value) != true)) {
                    this.Acc_Name_E_Local_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Local_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Local_Amount {
            get {
                return this.Acc_Num_Local_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Local_AmountField, value) != true)) {
                    this.Acc_Num_Local_AmountField = value;
                    this.RaisePropertyChanged("Acc_Num_Local_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_A {
            get {
                return this.Car_Ship_Actn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_AField, value) != true)) {
                    this.Car_Ship_Actn_Name_AField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_E {
            get {
                return this.Car_Ship_Actn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_EField, value) != true)) {
                    this.Car_Ship_Actn_Name_EField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Num {
            get {
                return this.Car_Ship_Actn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_NumField, value) != true)) {
                    this.Car_Ship_Actn_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Complet_Expens_Flag {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Trnsfr_Crry_Price_Flag {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Cont_Num {
            get {
                return this.Car_Ship_Cont_Exp_Cont_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_Cont_NumField, value) != true)) {
                    this.Car_Ship_Cont_Exp_Cont_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Cont_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Exp_Prt_Amount {
            get {
                return this.Car_Ship_Cont_Exp_Prt_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Prt_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Prt_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Prt_Amount");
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.CarShippingService.CShCarsd> ObsCShCarsd {
            get {
                return this.ObsCShCarsdField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsCShCarsdField, value) != true)) {
                    this.ObsCShCarsdField = value;
                    this.RaisePropertyChanged("ObsCShCarsd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShCarsd", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class CShCarsd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
        private string Car_Ship_Card_DateField;
        
        private System.Nullable<double> Car_Ship_Card_F_PriceField;
        
        private System.Nullable<decimal> Car_Ship_Card_IdField;
        
        private System.Nullable<double> Car_Ship_Card_PriceField;
        
        private string Car_Ship_Card_SpecsField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<int> Show_In_Cont_FlagField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Card_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
