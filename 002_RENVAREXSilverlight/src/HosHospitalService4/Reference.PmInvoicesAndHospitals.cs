namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPmInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPmInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_InsuranceField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Day_Dr_IdField;
        
        private System.Nullable<decimal> Deg_IdField;
        
        private System.Nullable<decimal> Dr_IdField;
        
        private HosDoctors HosDoctorsField;
        
        private HosHospitals HosHospitalsField;
        
        private HosInsPatient HosInsPatientField;
        
        private HosInsPatientContract HosInsPatientContractField;
        
        private HosInsurances HosInsurancesField;
        
        private System.Nullable<decimal> Hos_IdField;
        
        private System.Nullable<decimal> Ins_IdField;
        
        private System.Nullable<decimal> Ins_P_Cont_IdField;
        
        private string Ins_P_Cont_NumField;
        
        private System.Nullable<decimal> Ins_P_IdField;
        
        private string Ins_P_Name_A_FullField;
        
        private string Ins_P_Name_E_FullField;
        
        private string Ins_P_Nat_NumField;
        
        private string Pinvm_Admission_NumField;
        
        private System.Nullable<double> Pinvm_Carrying_AmountField;
        
        private string Pinvm_DateField;
        
        private string Pinvm_Date_DField;
        
        private string Pinvm_Date_InField;
        
        private string Pinvm_Date_OutField;
        
        private System.Nullable<double> Pinvm_DiscountField;
        
        private System.Nullable<double> Pinvm_Hos_PaymentField;
        
        private string Pinvm_Hos_Payment_DateField;
        
        private System.Nullable<decimal> Pinvm_IdField;
        
        private System.Nullable<double> Pinvm_Ins_P_Cont_CarryingField;
        
        private string Pinvm_Ins_Payment_DateField;
        
        private string Pinvm_Insurance_FormField;
        
        private System.Nullable<double> Pinvm_Net_AmountField;
        
        private System.Nullable<int> Pinvm_NumField;
        
        private string Pinvm_RoomField;
        
        private System.Nullable<int> Pinvm_Saved_FlagField;
        
        private System.Nullable<double> Pinvm_Total_CashField;
        
        private System.Nullable<double> Pinvm_Total_InsField;
        
        private System.Nullable<int> Pinvm_TypeField;
        
        private System.Nullable<int> Pinvm_YearField;
        
        private string TreatmentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Insurance {
            get {
                return this.Com_Id_InsuranceField;
            }
            set {
                if ((this.Com_Id_InsuranceField.Equals(value) != true)) {
                    this.Com_Id_InsuranceField = value;
                    this.RaisePropertyChanged("Com_Id_Insurance");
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
        public System.Nullable<decimal> Day_Dr_Id {
            get {
                return this.Day_Dr_IdField;
            }
            set {
                if ((this.Day_Dr_IdField.Equals(value) != true)) {
                    this.Day_Dr_IdField = value;
                    this.RaisePropertyChanged("Day_Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Deg_Id {
            get {
                return this.Deg_IdField;
            }
            set {
                if ((this.Deg_IdField.Equals(value) != true)) {
                    this.Deg_IdField = value;
                    this.RaisePropertyChanged("Deg_Id");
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
        public HosDoctors HosDoctors {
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
        public HosHospitals HosHospitals {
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
        public HosInsPatient HosInsPatient {
            get {
                return this.HosInsPatientField;
            }
            set {
                if ((object.ReferenceEquals(this.HosInsPatientField, value) != true)) {
                    this.HosInsPatientField = value;
                    this.RaisePropertyChanged("HosInsPatient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HosInsPatientContract HosInsPatientContract {
            get {
                return this.HosInsPatientContractField;
            }
            set {
                if ((object.ReferenceEquals(this.HosInsPatientContractField, value) != true)) {
                    this.HosInsPatientContractField = value;
                    this.RaisePropertyChanged("HosInsPatientContract");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HosInsurances HosInsurances {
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
        public System.Nullable<decimal> Ins_P_Cont_Id {
            get {
                return this.Ins_P_Cont_IdField;
            }
            set {
                if ((this.Ins_P_Cont_IdField.Equals(value) != true)) {
                    this.Ins_P_Cont_IdField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Cont_Num {
            get {
                return this.Ins_P_Cont_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Cont_NumField, value) != true)) {
                    this.Ins_P_Cont_NumField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ins_P_Id {
            get {
                return this.Ins_P_IdField;
            }
            set {
                if ((this.Ins_P_IdField.Equals(value) != true)) {
                    this.Ins_P_IdField = value;
                    this.RaisePropertyChanged("Ins_P_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_A_Full {
            get {
                return this.Ins_P_Name_A_FullField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_A_FullField, value) != true)) {
                    this.Ins_P_Name_A_FullField = value;
                    this.RaisePropertyChanged("Ins_P_Name_A_Full");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_E_Full {
            get {
                return this.Ins_P_Name_E_FullField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_E_FullField, value) != true)) {
                    this.Ins_P_Name_E_FullField = value;
                    this.RaisePropertyChanged("Ins_P_Name_E_Full");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Nat_Num {
            get {
                return this.Ins_P_Nat_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Nat_NumField, value) != true)) {
                    this.Ins_P_Nat_NumField = value;
                    this.RaisePropertyChanged("Ins_P_Nat_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Admission_Num {
            get {
                return this.Pinvm_Admission_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Admission_NumField, value) != true)) {
                    this.Pinvm_Admission_NumField = value;
                    this.RaisePropertyChanged("Pinvm_Admission_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Carrying_Amount {
            get {
                return this.Pinvm_Carrying_AmountField;
            }
            set {
                if ((this.Pinvm_Carrying_AmountField.Equals(value) != true)) {
                    this.Pinvm_Carrying_AmountField = value;
                    this.RaisePropertyChanged("Pinvm_Carrying_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Date {
            get {
                return this.Pinvm_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_DateField, value) != true)) {
                    this.Pinvm_DateField = value;
                    this.RaisePropertyChanged("Pinvm_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Date_D {
            get {
                return this.Pinvm_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Date_DField, value) != true)) {
                    this.Pinvm_Date_DField = value;
                    this.RaisePropertyChanged("Pinvm_Date_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Date_In {
            get {
                return this.Pinvm_Date_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Date_InField, value) != true)) {
                    this.Pinvm_Date_InField = value;
                    this.RaisePropertyChanged("Pinvm_Date_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Date_Out {
            get {
                return this.Pinvm_Date_OutField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Date_OutField, value) != true)) {
                    this.Pinvm_Date_OutField = value;
                    this.RaisePropertyChanged("Pinvm_Date_Out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Discount {
            get {
                return this.Pinvm_DiscountField;
            }
            set {
                if ((this.Pinvm_DiscountField.Equals(value) != true)) {
                    this.Pinvm_DiscountField = value;
                    this.RaisePropertyChanged("Pinvm_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Hos_Payment {
            get {
                return this.Pinvm_Hos_PaymentField;
            }
            set {
                if ((this.Pinvm_Hos_PaymentField.Equals(value) != true)) {
                    this.Pinvm_Hos_PaymentField = value;
                    this.RaisePropertyChanged("Pinvm_Hos_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Hos_Payment_Date {
            get {
                return this.Pinvm_Hos_Payment_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Hos_Payment_DateField, value) != true)) {
                    this.Pinvm_Hos_Payment_DateField = value;
                    this.RaisePropertyChanged("Pinvm_Hos_Payment_Date");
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
        public System.Nullable<double> Pinvm_Ins_P_Cont_Carrying {
            get {
                return this.Pinvm_Ins_P_Cont_CarryingField;
            }
            set {
                if ((this.Pinvm_Ins_P_Cont_CarryingField.Equals(value) != true)) {
                    this.Pinvm_Ins_P_Cont_CarryingField = value;
                    this.RaisePropertyChanged("Pinvm_Ins_P_Cont_Carrying");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Ins_Payment_Date {
            get {
                return this.Pinvm_Ins_Payment_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Ins_Payment_DateField, value) != true)) {
                    this.Pinvm_Ins_Payment_DateField = value;
                    this.RaisePropertyChanged("Pinvm_Ins_Payment_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Insurance_Form {
            get {
                return this.Pinvm_Insurance_FormField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_Insurance_FormField, value) != true)) {
                    this.Pinvm_Insurance_FormField = value;
                    this.RaisePropertyChanged("Pinvm_Insurance_Form");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Net_Amount {
            get {
                return this.Pinvm_Net_AmountField;
            }
            set {
                if ((this.Pinvm_Net_AmountField.Equals(value) != true)) {
                    this.Pinvm_Net_AmountField = value;
                    this.RaisePropertyChanged("Pinvm_Net_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pinvm_Num {
            get {
                return this.Pinvm_NumField;
            }
            set {
                if ((this.Pinvm_NumField.Equals(value) != true)) {
                    this.Pinvm_NumField = value;
                    this.RaisePropertyChanged("Pinvm_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinvm_Room {
            get {
                return this.Pinvm_RoomField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinvm_RoomField, value) != true)) {
                    this.Pinvm_RoomField = value;
                    this.RaisePropertyChanged("Pinvm_Room");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pinvm_Saved_Flag {
            get {
                return this.Pinvm_Saved_FlagField;
            }
            set {
                if ((this.Pinvm_Saved_FlagField.Equals(value) != true)) {
                    this.Pinvm_Saved_FlagField = value;
                    this.RaisePropertyChanged("Pinvm_Saved_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Total_Cash {
            get {
                return this.Pinvm_Total_CashField;
            }
            set {
                if ((this.Pinvm_Total_CashField.Equals(value) != true)) {
                    this.Pinvm_Total_CashField = value;
                    this.RaisePropertyChanged("Pinvm_Total_Cash");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pinvm_Total_Ins {
            get {
                return this.Pinvm_Total_InsField;
            }
            set {
                if ((this.Pinvm_Total_InsField.Equals(value) != true)) {
                    this.Pinvm_Total_InsField = value;
                    this.RaisePropertyChanged("Pinvm_Total_Ins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pinvm_Type {
            get {
                return this.Pinvm_TypeField;
            }
            set {
                if ((this.Pinvm_TypeField.Equals(value) != true)) {
                    this.Pinvm_TypeField = value;
                    this.RaisePropertyChanged("Pinvm_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pinvm_Year {
            get {
                return this.Pinvm_YearField;
            }
            set {
                if ((this.Pinvm_YearField.Equals(value) != true)) {
                    this.Pinvm_YearField = value;
                    this.RaisePropertyChanged("Pinvm_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Treatment {
            get {
                return this.TreatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.TreatmentField, value) != true)) {
                    this.TreatmentField = value;
                    this.RaisePropertyChanged("Treatment");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosHospitals", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosHospitals : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Craetion_DateField;
        
        private System.Nullable<decimal> Hos_IdField;
        
        private string Hos_Name_AField;
        
        private string Hos_Name_EField;
        
        private System.Nullable<int> Hos_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Craetion_Date {
            get {
                return this.Craetion_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Craetion_DateField, value) != true)) {
                    this.Craetion_DateField = value;
                    this.RaisePropertyChanged("Craetion_Date");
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
        public string Hos_Name_A {
            get {
                return this.Hos_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hos_Name_AField, value) != true)) {
                    this.Hos_Name_AField = value;
                    this.RaisePropertyChanged("Hos_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hos_Name_E {
            get {
                return this.Hos_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hos_Name_EField, value) != true)) {
                    this.Hos_Name_EField = value;
                    this.RaisePropertyChanged("Hos_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hos_Num {
            get {
                return this.Hos_NumField;
            }
            set {
                if ((this.Hos_NumField.Equals(value) != true)) {
                    this.Hos_NumField = value;
                    this.RaisePropertyChanged("Hos_Num");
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
