namespace RENVAREX.Silverlight.CarCarInvService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarInvd_Drv_Com", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class CarInvd_Drv_Com : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Car_Drv_IdField;
        
        private string Car_Drv_Name_AField;
        
        private string Car_Drv_Name_EField;
        
        private System.Nullable<int> Car_Drv_NumField;
        
        private string Car_Inv_D_ClientField;
        
        private System.Nullable<decimal> Car_Inv_D_CommissionField;
        
        private System.Nullable<double> Car_Inv_D_Comsn_AmountField;
        
        private System.Nullable<double> Car_Inv_D_Comsn_F_AmountField;
        
        private System.Nullable<double> Car_Inv_D_CostField;
        
        private string Car_Inv_D_DateField;
        
        private System.Nullable<double> Car_Inv_D_F_CostField;
        
        private System.Nullable<double> Car_Inv_D_F_PaymentField;
        
        private System.Nullable<double> Car_Inv_D_F_PriceField;
        
        private string Car_Inv_D_File_NumField;
        
        private string Car_Inv_D_HoursField;
        
        private System.Nullable<decimal> Car_Inv_D_IdField;
        
        private string Car_Inv_D_MinutesField;
        
        private System.Nullable<double> Car_Inv_D_PaymentField;
        
        private string Car_Inv_D_PhoneField;
        
        private System.Nullable<double> Car_Inv_D_PriceField;
        
        private System.Nullable<double> Car_Inv_D_Price_Before_CmsnField;
        
        private System.Nullable<double> Car_Inv_D_Price_F_Before_CmsnField;
        
        private string Car_Inv_D_RouteField;
        
        private string Car_Inv_D_Transfer_TypeField;
        
        private string Car_Inv_D_Trip_NumField;
        
        private string Car_Inv_D_Trip_TimeField;
        
        private System.Nullable<decimal> Car_Inv_IdField;
        
        private System.Nullable<decimal> Com_Id_TypeField;
        
        private string Com_Name_A_TypeField;
        
        private string Com_Name_E_TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Drv_Id {
            get {
                return this.Car_Drv_IdField;
            }
            set {
                if ((this.Car_Drv_IdField.Equals(value) != true)) {
                    this.Car_Drv_IdField = value;
                    this.RaisePropertyChanged("Car_Drv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Drv_Name_A {
            get {
                return this.Car_Drv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Drv_Name_AField, value) != true)) {
                    this.Car_Drv_Name_AField = value;
                    this.RaisePropertyChanged("Car_Drv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Drv_Name_E {
            get {
                return this.Car_Drv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Drv_Name_EField, value) != true)) {
                    this.Car_Drv_Name_EField = value;
                    this.RaisePropertyChanged("Car_Drv_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Drv_Num {
            get {
                return this.Car_Drv_NumField;
            }
            set {
                if ((this.Car_Drv_NumField.Equals(value) != true)) {
                    this.Car_Drv_NumField = value;
                    this.RaisePropertyChanged("Car_Drv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Client {
            get {
                return this.Car_Inv_D_ClientField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_ClientField, value) != true)) {
                    this.Car_Inv_D_ClientField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_D_Commission {
            get {
                return this.Car_Inv_D_CommissionField;
            }
            set {
                if ((this.Car_Inv_D_CommissionField.Equals(value) != true)) {
                    this.Car_Inv_D_CommissionField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Commission");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Comsn_Amount {
            get {
                return this.Car_Inv_D_Comsn_AmountField;
            }
            set {
                if ((this.Car_Inv_D_Comsn_AmountField.Equals(value) != true)) {
                    this.Car_Inv_D_Comsn_AmountField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Comsn_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Comsn_F_Amount {
            get {
                return this.Car_Inv_D_Comsn_F_AmountField;
            }
            set {
                if ((this.Car_Inv_D_Comsn_F_AmountField.Equals(value) != true)) {
                    this.Car_Inv_D_Comsn_F_AmountField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Comsn_F_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Cost {
            get {
                return this.Car_Inv_D_CostField;
            }
            set {
                if ((this.Car_Inv_D_CostField.Equals(value) != true)) {
                    this.Car_Inv_D_CostField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Date {
            get {
                return this.Car_Inv_D_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_DateField, value) != true)) {
                    this.Car_Inv_D_DateField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_F_Cost {
            get {
                return this.Car_Inv_D_F_CostField;
            }
            set {
                if ((this.Car_Inv_D_F_CostField.Equals(value) != true)) {
                    this.Car_Inv_D_F_CostField = value;
                    this.RaisePropertyChanged("Car_Inv_D_F_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_F_Payment {
            get {
                return this.Car_Inv_D_F_PaymentField;
            }
            set {
                if ((this.Car_Inv_D_F_PaymentField.Equals(value) != true)) {
                    this.Car_Inv_D_F_PaymentField = value;
                    this.RaisePropertyChanged("Car_Inv_D_F_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_F_Price {
            get {
                return this.Car_Inv_D_F_PriceField;
            }
            set {
                if ((this.Car_Inv_D_F_PriceField.Equals(value) != true)) {
                    this.Car_Inv_D_F_PriceField = value;
                    this.RaisePropertyChanged("Car_Inv_D_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_File_Num {
            get {
                return this.Car_Inv_D_File_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_File_NumField, value) != true)) {
                    this.Car_Inv_D_File_NumField = value;
                    this.RaisePropertyChanged("Car_Inv_D_File_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Hours {
            get {
                return this.Car_Inv_D_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_HoursField, value) != true)) {
                    this.Car_Inv_D_HoursField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_D_Id {
            get {
                return this.Car_Inv_D_IdField;
            }
            set {
                if ((this.Car_Inv_D_IdField.Equals(value) != true)) {
                    this.Car_Inv_D_IdField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Minutes {
            get {
                return this.Car_Inv_D_MinutesField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_MinutesField, value) != true)) {
                    this.Car_Inv_D_MinutesField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Minutes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Payment {
            get {
                return this.Car_Inv_D_PaymentField;
            }
            set {
                if ((this.Car_Inv_D_PaymentField.Equals(value) != true)) {
                    this.Car_Inv_D_PaymentField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Phone {
            get {
                return this.Car_Inv_D_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_PhoneField, value) != true)) {
                    this.Car_Inv_D_PhoneField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Price {
            get {
                return this.Car_Inv_D_PriceField;
            }
            set {
                if ((this.Car_Inv_D_PriceField.Equals(value) != true)) {
                    this.Car_Inv_D_PriceField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Price_Before_Cmsn {
            get {
                return this.Car_Inv_D_Price_Before_CmsnField;
            }
            set {
                if ((this.Car_Inv_D_Price_Before_CmsnField.Equals(value) != true)) {
                    this.Car_Inv_D_Price_Before_CmsnField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Price_Before_Cmsn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_D_Price_F_Before_Cmsn {
            get {
                return this.Car_Inv_D_Price_F_Before_CmsnField;
            }
            set {
                if ((this.Car_Inv_D_Price_F_Before_CmsnField.Equals(value) != true)) {
                    this.Car_Inv_D_Price_F_Before_CmsnField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Price_F_Before_Cmsn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Route {
            get {
                return this.Car_Inv_D_RouteField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_RouteField, value) != true)) {
                    this.Car_Inv_D_RouteField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Route");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Transfer_Type {
            get {
                return this.Car_Inv_D_Transfer_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_Transfer_TypeField, value) != true)) {
                    this.Car_Inv_D_Transfer_TypeField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Transfer_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Trip_Num {
            get {
                return this.Car_Inv_D_Trip_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_Trip_NumField, value) != true)) {
                    this.Car_Inv_D_Trip_NumField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Trip_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_D_Trip_Time {
            get {
                return this.Car_Inv_D_Trip_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_D_Trip_TimeField, value) != true)) {
                    this.Car_Inv_D_Trip_TimeField = value;
                    this.RaisePropertyChanged("Car_Inv_D_Trip_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_Id {
            get {
                return this.Car_Inv_IdField;
            }
            set {
                if ((this.Car_Inv_IdField.Equals(value) != true)) {
                    this.Car_Inv_IdField = value;
                    this.RaisePropertyChanged("Car_Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Type {
            get {
                return this.Com_Id_TypeField;
            }
            set {
                if ((this.Com_Id_TypeField.Equals(value) != true)) {
                    this.Com_Id_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_A_Type {
            get {
                return this.Com_Name_A_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_A_TypeField, value) != true)) {
                    this.Com_Name_A_TypeField = value;
                    this.RaisePropertyChanged("Com_Name_A_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E_Type {
            get {
                return this.Com_Name_E_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_E_TypeField, value) != true)) {
                    this.Com_Name_E_TypeField = value;
                    this.RaisePropertyChanged("Com_Name_E_Type");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Car")]
    public partial class CarInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<int> Car_Inv_Cur_FlagField;
        
        private string Car_Inv_DateField;
        
        private decimal Car_Inv_IdField;
        
        private System.Nullable<decimal> Car_Inv_Id_RefField;
        
        private string Car_Inv_NumField;
        
        private System.Nullable<int> Car_Inv_Printed_FlagField;
        
        private System.Nullable<double> Car_Inv_Rate_AmountField;
        
        private string Car_Inv_Transfer_TypeField;
        
        private System.Nullable<decimal> Com_Id_Car_Inv_TypeField;
        
        private System.Nullable<decimal> Cur_IdField;
        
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
        public System.Nullable<int> Car_Inv_Cur_Flag {
            get {
                return this.Car_Inv_Cur_FlagField;
            }
            set {
                if ((this.Car_Inv_Cur_FlagField.Equals(value) != true)) {
                    this.Car_Inv_Cur_FlagField = value;
                    this.RaisePropertyChanged("Car_Inv_Cur_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Date {
            get {
                return this.Car_Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_DateField, value) != true)) {
                    this.Car_Inv_DateField = value;
                    this.RaisePropertyChanged("Car_Inv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Inv_Id {
            get {
                return this.Car_Inv_IdField;
            }
            set {
                if ((this.Car_Inv_IdField.Equals(value) != true)) {
                    this.Car_Inv_IdField = value;
                    this.RaisePropertyChanged("Car_Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_Id_Ref {
            get {
                return this.Car_Inv_Id_RefField;
            }
            set {
                if ((this.Car_Inv_Id_RefField.Equals(value) != true)) {
                    this.Car_Inv_Id_RefField = value;
                    this.RaisePropertyChanged("Car_Inv_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Num {
            get {
                return this.Car_Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_NumField, value) != true)) {
                    this.Car_Inv_NumField = value;
                    this.RaisePropertyChanged("Car_Inv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Inv_Printed_Flag {
            get {
                return this.Car_Inv_Printed_FlagField;
            }
            set {
                if ((this.Car_Inv_Printed_FlagField.Equals(value) != true)) {
                    this.Car_Inv_Printed_FlagField = value;
                    this.RaisePropertyChanged("Car_Inv_Printed_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_Rate_Amount {
            get {
                return this.Car_Inv_Rate_AmountField;
            }
            set {
                if ((this.Car_Inv_Rate_AmountField.Equals(value) != true)) {
                    this.Car_Inv_Rate_AmountField = value;
                    this.RaisePropertyChanged("Car_Inv_Rate_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Transfer_Type {
            get {
                return this.Car_Inv_Transfer_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_Transfer_TypeField, value) != true)) {
                    this.Car_Inv_Transfer_TypeField = value;
                    this.RaisePropertyChanged("Car_Inv_Transfer_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Car_Inv_Type {
            get {
                return this.Com_Id_Car_Inv_TypeField;
            }
            set {
                if ((this.Com_Id_Car_Inv_TypeField.Equals(value) != true)) {
                    this.Com_Id_Car_Inv_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Car_Inv_Type");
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
