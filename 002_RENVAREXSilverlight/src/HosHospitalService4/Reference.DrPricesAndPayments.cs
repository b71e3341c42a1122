namespace RENVAREX.Silverlight.HosHospitalService4 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPriceListDrs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPriceListDrs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs HosPriceListMDrsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProceduresField;
        
        private System.Nullable<decimal> Lst_Mdr_IdField;
        
        private System.Nullable<decimal> Prc_Dr_IdField;
        
        private System.Nullable<double> Prc_Dr_PointField;
        
        private System.Nullable<double> Prc_Dr_PriceField;
        
        private System.Nullable<decimal> Proc_IdField;
        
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
        public RENVAREX.Silverlight.HosHospitalService4.HosPriceListMDrs HosPriceListMDrs {
            get {
                return this.HosPriceListMDrsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosPriceListMDrsField, value) != true)) {
                    this.HosPriceListMDrsField = value;
                    this.RaisePropertyChanged("HosPriceListMDrs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProcedures {
            get {
                return this.HosProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.HosProceduresField, value) != true)) {
                    this.HosProceduresField = value;
                    this.RaisePropertyChanged("HosProcedures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lst_Mdr_Id {
            get {
                return this.Lst_Mdr_IdField;
            }
            set {
                if ((this.Lst_Mdr_IdField.Equals(value) != true)) {
                    this.Lst_Mdr_IdField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prc_Dr_Id {
            get {
                return this.Prc_Dr_IdField;
            }
            set {
                if ((this.Prc_Dr_IdField.Equals(value) != true)) {
                    this.Prc_Dr_IdField = value;
                    this.RaisePropertyChanged("Prc_Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Dr_Point {
            get {
                return this.Prc_Dr_PointField;
            }
            set {
                if ((this.Prc_Dr_PointField.Equals(value) != true)) {
                    this.Prc_Dr_PointField = value;
                    this.RaisePropertyChanged("Prc_Dr_Point");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Dr_Price {
            get {
                return this.Prc_Dr_PriceField;
            }
            set {
                if ((this.Prc_Dr_PriceField.Equals(value) != true)) {
                    this.Prc_Dr_PriceField = value;
                    this.RaisePropertyChanged("Prc_Dr_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Id {
            get {
                return this.Proc_IdField;
            }
            set {
                if ((this.Proc_IdField.Equals(value) != true)) {
                    this.Proc_IdField = value;
                    this.RaisePropertyChanged("Proc_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPaymentMain", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPaymentMain : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Dr_IdField;
        
        private RENVAREX.Entities.Reference.GenBanks GenBanksField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDoctors HosDoctorsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosHospitals HosHospitalsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosInsurances HosInsurancesField;
        
        private System.Nullable<decimal> Hos_IdField;
        
        private System.Nullable<decimal> Ins_IdField;
        
        private System.Nullable<double> Pay_M_AmountField;
        
        private System.Nullable<int> Pay_M_Chequ_NumField;
        
        private string Pay_M_Collection_DateField;
        
        private string Pay_M_DateField;
        
        private System.Nullable<decimal> Pay_M_IdField;
        
        private System.Nullable<int> Pay_M_NumField;
        
        private System.Nullable<double> Pay_M_OtherField;
        
        private System.Nullable<int> Pay_M_Saved_FlagField;
        
        private System.Nullable<double> Pay_M_StampsField;
        
        private System.Nullable<double> Pay_M_Sum_Carrying_AmountField;
        
        private System.Nullable<double> Pay_M_Sum_DifferenceField;
        
        private System.Nullable<double> Pay_M_Sum_Net_AmountField;
        
        private System.Nullable<double> Pay_M_Sum_PaymentField;
        
        private System.Nullable<double> Pay_M_Sum_Total_InsField;
        
        private System.Nullable<double> Pay_M_Total_PaymentField;
        
        private System.Nullable<int> Pay_M_TypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bank_Id {
            get {
                return this.Bank_IdField;
            }
            set {
                if ((this.Bank_IdField.Equals(value) != true)) {
                    this.Bank_IdField = value;
                    this.RaisePropertyChanged("Bank_Id");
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
        public System.Nullable<decimal> Dr_Id {
            get {
                return this.Dr_IdField;
            }
            set {
                if ((this.Dr_IdField.Equals(value) != true)) {
                    this.Dr_IdField = value;
                    this.RaisePropertyChanged("Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.GenBanks GenBanks {
            get {
                return this.GenBanksField;
            }
            set {
                if ((object.ReferenceEquals(this.GenBanksField, value) != true)) {
                    this.GenBanksField = value;
                    this.RaisePropertyChanged("GenBanks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDoctors HosDoctors {
            get {
                return this.HosDoctorsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDoctorsField, value) != true)) {
                    this.HosDoctorsField = value;
                    this.RaisePropertyChanged("HosDoctors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosHospitals HosHospitals {
            get {
                return this.HosHospitalsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosHospitalsField, value) != true)) {
                    this.HosHospitalsField = value;
                    this.RaisePropertyChanged("HosHospitals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosInsurances HosInsurances {
            get {
                return this.HosInsurancesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosInsurancesField, value) != true)) {
                    this.HosInsurancesField = value;
                    this.RaisePropertyChanged("HosInsurances");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hos_Id {
            get {
                return this.Hos_IdField;
            }
            set {
                if ((this.Hos_IdField.Equals(value) != true)) {
                    this.Hos_IdField = value;
                    this.RaisePropertyChanged("Hos_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ins_Id {
            get {
                return this.Ins_IdField;
            }
            set {
                if ((this.Ins_IdField.Equals(value) != true)) {
                    this.Ins_IdField = value;
                    this.RaisePropertyChanged("Ins_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Amount {
            get {
                return this.Pay_M_AmountField;
            }
            set {
                if ((this.Pay_M_AmountField.Equals(value) != true)) {
                    this.Pay_M_AmountField = value;
                    this.RaisePropertyChanged("Pay_M_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Chequ_Num {
            get {
                return this.Pay_M_Chequ_NumField;
            }
            set {
                if ((this.Pay_M_Chequ_NumField.Equals(value) != true)) {
                    this.Pay_M_Chequ_NumField = value;
                    this.RaisePropertyChanged("Pay_M_Chequ_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_M_Collection_Date {
            get {
                return this.Pay_M_Collection_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_M_Collection_DateField, value) != true)) {
                    this.Pay_M_Collection_DateField = value;
                    this.RaisePropertyChanged("Pay_M_Collection_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_M_Date {
            get {
                return this.Pay_M_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_M_DateField, value) != true)) {
                    this.Pay_M_DateField = value;
                    this.RaisePropertyChanged("Pay_M_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_M_Id {
            get {
                return this.Pay_M_IdField;
            }
            set {
                if ((this.Pay_M_IdField.Equals(value) != true)) {
                    this.Pay_M_IdField = value;
                    this.RaisePropertyChanged("Pay_M_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Num {
            get {
                return this.Pay_M_NumField;
            }
            set {
                if ((this.Pay_M_NumField.Equals(value) != true)) {
                    this.Pay_M_NumField = value;
                    this.RaisePropertyChanged("Pay_M_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Other {
            get {
                return this.Pay_M_OtherField;
            }
            set {
                if ((this.Pay_M_OtherField.Equals(value) != true)) {
                    this.Pay_M_OtherField = value;
                    this.RaisePropertyChanged("Pay_M_Other");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Saved_Flag {
            get {
                return this.Pay_M_Saved_FlagField;
            }
            set {
                if ((this.Pay_M_Saved_FlagField.Equals(value) != true)) {
                    this.Pay_M_Saved_FlagField = value;
                    this.RaisePropertyChanged("Pay_M_Saved_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Stamps {
            get {
                return this.Pay_M_StampsField;
            }
            set {
                if ((this.Pay_M_StampsField.Equals(value) != true)) {
                    this.Pay_M_StampsField = value;
                    this.RaisePropertyChanged("Pay_M_Stamps");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Sum_Carrying_Amount {
            get {
                return this.Pay_M_Sum_Carrying_AmountField;
            }
            set {
                if ((this.Pay_M_Sum_Carrying_AmountField.Equals(value) != true)) {
                    this.Pay_M_Sum_Carrying_AmountField = value;
                    this.RaisePropertyChanged("Pay_M_Sum_Carrying_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Sum_Difference {
            get {
                return this.Pay_M_Sum_DifferenceField;
            }
            set {
                if ((this.Pay_M_Sum_DifferenceField.Equals(value) != true)) {
                    this.Pay_M_Sum_DifferenceField = value;
                    this.RaisePropertyChanged("Pay_M_Sum_Difference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Sum_Net_Amount {
            get {
                return this.Pay_M_Sum_Net_AmountField;
            }
            set {
                if ((this.Pay_M_Sum_Net_AmountField.Equals(value) != true)) {
                    this.Pay_M_Sum_Net_AmountField = value;
                    this.RaisePropertyChanged("Pay_M_Sum_Net_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Sum_Payment {
            get {
                return this.Pay_M_Sum_PaymentField;
            }
            set {
                if ((this.Pay_M_Sum_PaymentField.Equals(value) != true)) {
                    this.Pay_M_Sum_PaymentField = value;
                    this.RaisePropertyChanged("Pay_M_Sum_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Sum_Total_Ins {
            get {
                return this.Pay_M_Sum_Total_InsField;
            }
            set {
                if ((this.Pay_M_Sum_Total_InsField.Equals(value) != true)) {
                    this.Pay_M_Sum_Total_InsField = value;
                    this.RaisePropertyChanged("Pay_M_Sum_Total_Ins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_M_Total_Payment {
            get {
                return this.Pay_M_Total_PaymentField;
            }
            set {
                if ((this.Pay_M_Total_PaymentField.Equals(value) != true)) {
                    this.Pay_M_Total_PaymentField = value;
                    this.RaisePropertyChanged("Pay_M_Total_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_M_Type {
            get {
                return this.Pay_M_TypeField;
            }
            set {
                if ((this.Pay_M_TypeField.Equals(value) != true)) {
                    this.Pay_M_TypeField = value;
                    this.RaisePropertyChanged("Pay_M_Type");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPinvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPinvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Insurance_CashField;
        
        private string Creation_DateField;
        
        private RENVAREX.Entities.Reference.GenCommons GenCommonsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProceduresField;
        
        private System.Nullable<decimal> Pinv_IdField;
        
        private System.Nullable<double> Pinv_PointField;
        
        private System.Nullable<double> Pinv_PriceField;
        
        private string Pinv_Procedure_DateField;
        
        private System.Nullable<double> Pinv_QuantField;
        
        private System.Nullable<double> Pinv_TotalField;
        
        private System.Nullable<decimal> Pinvm_IdField;
        
        private System.Nullable<decimal> Proc_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Insurance_Cash {
            get {
                return this.Com_Id_Insurance_CashField;
            }
            set {
                if ((this.Com_Id_Insurance_CashField.Equals(value) != true)) {
                    this.Com_Id_Insurance_CashField = value;
                    this.RaisePropertyChanged("Com_Id_Insurance_Cash");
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
        public RENVAREX.Entities.Reference.GenCommons GenCommons {
            get {
                return this.GenCommonsField;
            }
            set {
                if ((object.ReferenceEquals(this.GenCommonsField, value) != true)) {
                    this.GenCommonsField = value;
                    this.RaisePropertyChanged("GenCommons");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProcedures {
            get {
                return this.HosProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.HosProceduresField, value) != true)) {
                    this.HosProceduresField = value;
                    this.RaisePropertyChanged("HosProcedures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pinv_Id {
            get {
                return this.Pinv_IdField;
            }
            set {
                if ((this.Pinv_IdField.Equals(value) != true)) {
                    this.Pinv_IdField = value;
                    this.RaisePropertyChanged("Pinv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinv_Point {
            get {
                return this.Pinv_PointField;
            }
            set {
                if ((this.Pinv_PointField.Equals(value) != true)) {
                    this.Pinv_PointField = value;
                    this.RaisePropertyChanged("Pinv_Point");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinv_Price {
            get {
                return this.Pinv_PriceField;
            }
            set {
                if ((this.Pinv_PriceField.Equals(value) != true)) {
                    this.Pinv_PriceField = value;
                    this.RaisePropertyChanged("Pinv_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinv_Procedure_Date {
            get {
                return this.Pinv_Procedure_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinv_Procedure_DateField, value) != true)) {
                    this.Pinv_Procedure_DateField = value;
                    this.RaisePropertyChanged("Pinv_Procedure_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinv_Quant {
            get {
                return this.Pinv_QuantField;
            }
            set {
                if ((this.Pinv_QuantField.Equals(value) != true)) {
                    this.Pinv_QuantField = value;
                    this.RaisePropertyChanged("Pinv_Quant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinv_Total {
            get {
                return this.Pinv_TotalField;
            }
            set {
                if ((this.Pinv_TotalField.Equals(value) != true)) {
                    this.Pinv_TotalField = value;
                    this.RaisePropertyChanged("Pinv_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pinvm_Id {
            get {
                return this.Pinvm_IdField;
            }
            set {
                if ((this.Pinvm_IdField.Equals(value) != true)) {
                    this.Pinvm_IdField = value;
                    this.RaisePropertyChanged("Pinvm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Id {
            get {
                return this.Proc_IdField;
            }
            set {
                if ((this.Proc_IdField.Equals(value) != true)) {
                    this.Proc_IdField = value;
                    this.RaisePropertyChanged("Proc_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderKey", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class GetOrderKey : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string OrderKeyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderKey {
            get {
                return this.OrderKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderKeyField, value) != true)) {
                    this.OrderKeyField = value;
                    this.RaisePropertyChanged("OrderKey");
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
