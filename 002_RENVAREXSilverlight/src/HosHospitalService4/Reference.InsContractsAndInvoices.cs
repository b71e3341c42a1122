namespace RENVAREX.Silverlight.HosHospitalService4 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosInsContract", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosInsContract : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Agreement_NumField;
        
        private string Cont_End_DateField;
        
        private string Cont_End_Date_DField;
        
        private System.Nullable<decimal> Cont_IdField;
        
        private string Cont_NumField;
        
        private string Cont_Release_DateField;
        
        private string Cont_Release_Date_DField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Deg_IdField;
        
        private string Form_NumField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegreesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosInsurances HosInsurancesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosPatients HosPatientsField;
        
        private System.Nullable<double> Ins_CarringField;
        
        private System.Nullable<double> Ins_Detect_CarringField;
        
        private System.Nullable<double> Ins_Detect_Carring_ValueField;
        
        private System.Nullable<decimal> Ins_IdField;
        
        private System.Nullable<double> Ins_Pharmacy_CarringField;
        
        private System.Nullable<double> Ins_Procedures_CarringField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosInsurances OnbehalfcomField;
        
        private System.Nullable<decimal> Onbehalfcom_IdField;
        
        private System.Nullable<double> P_CarringField;
        
        private System.Nullable<double> P_Detect_CarringField;
        
        private System.Nullable<double> P_Detect_Carring_ValueField;
        
        private System.Nullable<decimal> P_IdField;
        
        private System.Nullable<double> P_Pharmacy_CarringField;
        
        private System.Nullable<double> P_Procedures_CarringField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Agreement_Num {
            get {
                return this.Agreement_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Agreement_NumField, value) != true)) {
                    this.Agreement_NumField = value;
                    this.RaisePropertyChanged("Agreement_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_End_Date {
            get {
                return this.Cont_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_End_DateField, value) != true)) {
                    this.Cont_End_DateField = value;
                    this.RaisePropertyChanged("Cont_End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_End_Date_D {
            get {
                return this.Cont_End_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_End_Date_DField, value) != true)) {
                    this.Cont_End_Date_DField = value;
                    this.RaisePropertyChanged("Cont_End_Date_D");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cont_Id {
            get {
                return this.Cont_IdField;
            }
            set {
                if ((this.Cont_IdField.Equals(value) != true)) {
                    this.Cont_IdField = value;
                    this.RaisePropertyChanged("Cont_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Num {
            get {
                return this.Cont_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_NumField, value) != true)) {
                    this.Cont_NumField = value;
                    this.RaisePropertyChanged("Cont_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Release_Date {
            get {
                return this.Cont_Release_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_Release_DateField, value) != true)) {
                    this.Cont_Release_DateField = value;
                    this.RaisePropertyChanged("Cont_Release_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Release_Date_D {
            get {
                return this.Cont_Release_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_Release_Date_DField, value) != true)) {
                    this.Cont_Release_Date_DField = value;
                    this.RaisePropertyChanged("Cont_Release_Date_D");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Form_Num {
            get {
                return this.Form_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Form_NumField, value) != true)) {
                    this.Form_NumField = value;
                    this.RaisePropertyChanged("Form_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegrees {
            get {
                return this.HosDegreesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDegreesField, value) != true)) {
                    this.HosDegreesField = value;
                    this.RaisePropertyChanged("HosDegrees");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosPatients HosPatients {
            get {
                return this.HosPatientsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosPatientsField, value) != true)) {
                    this.HosPatientsField = value;
                    this.RaisePropertyChanged("HosPatients");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ins_Carring {
            get {
                return this.Ins_CarringField;
            }
            set {
                if ((this.Ins_CarringField.Equals(value) != true)) {
                    this.Ins_CarringField = value;
                    this.RaisePropertyChanged("Ins_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ins_Detect_Carring {
            get {
                return this.Ins_Detect_CarringField;
            }
            set {
                if ((this.Ins_Detect_CarringField.Equals(value) != true)) {
                    this.Ins_Detect_CarringField = value;
                    this.RaisePropertyChanged("Ins_Detect_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ins_Detect_Carring_Value {
            get {
                return this.Ins_Detect_Carring_ValueField;
            }
            set {
                if ((this.Ins_Detect_Carring_ValueField.Equals(value) != true)) {
                    this.Ins_Detect_Carring_ValueField = value;
                    this.RaisePropertyChanged("Ins_Detect_Carring_Value");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ins_Pharmacy_Carring {
            get {
                return this.Ins_Pharmacy_CarringField;
            }
            set {
                if ((this.Ins_Pharmacy_CarringField.Equals(value) != true)) {
                    this.Ins_Pharmacy_CarringField = value;
                    this.RaisePropertyChanged("Ins_Pharmacy_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ins_Procedures_Carring {
            get {
                return this.Ins_Procedures_CarringField;
            }
            set {
                if ((this.Ins_Procedures_CarringField.Equals(value) != true)) {
                    this.Ins_Procedures_CarringField = value;
                    this.RaisePropertyChanged("Ins_Procedures_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosInsurances Onbehalfcom {
            get {
                return this.OnbehalfcomField;
            }
            set {
                if ((object.ReferenceEquals(this.OnbehalfcomField, value) != true)) {
                    this.OnbehalfcomField = value;
                    this.RaisePropertyChanged("Onbehalfcom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Onbehalfcom_Id {
            get {
                return this.Onbehalfcom_IdField;
            }
            set {
                if ((this.Onbehalfcom_IdField.Equals(value) != true)) {
                    this.Onbehalfcom_IdField = value;
                    this.RaisePropertyChanged("Onbehalfcom_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Carring {
            get {
                return this.P_CarringField;
            }
            set {
                if ((this.P_CarringField.Equals(value) != true)) {
                    this.P_CarringField = value;
                    this.RaisePropertyChanged("P_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Detect_Carring {
            get {
                return this.P_Detect_CarringField;
            }
            set {
                if ((this.P_Detect_CarringField.Equals(value) != true)) {
                    this.P_Detect_CarringField = value;
                    this.RaisePropertyChanged("P_Detect_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Detect_Carring_Value {
            get {
                return this.P_Detect_Carring_ValueField;
            }
            set {
                if ((this.P_Detect_Carring_ValueField.Equals(value) != true)) {
                    this.P_Detect_Carring_ValueField = value;
                    this.RaisePropertyChanged("P_Detect_Carring_Value");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Id {
            get {
                return this.P_IdField;
            }
            set {
                if ((this.P_IdField.Equals(value) != true)) {
                    this.P_IdField = value;
                    this.RaisePropertyChanged("P_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Pharmacy_Carring {
            get {
                return this.P_Pharmacy_CarringField;
            }
            set {
                if ((this.P_Pharmacy_CarringField.Equals(value) != true)) {
                    this.P_Pharmacy_CarringField = value;
                    this.RaisePropertyChanged("P_Pharmacy_Carring");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Procedures_Carring {
            get {
                return this.P_Procedures_CarringField;
            }
            set {
                if ((this.P_Procedures_CarringField.Equals(value) != true)) {
                    this.P_Procedures_CarringField = value;
                    this.RaisePropertyChanged("P_Procedures_Carring");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPatientInvoice", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPatientInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> P_IdField;
        
        private string P_NameField;
        
        private string Pinv_DateField;
        
        private System.Nullable<decimal> Pinv_IdField;
        
        private int Pinv_NumField;
        
        private System.Nullable<double> TotalField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Id {
            get {
                return this.P_IdField;
            }
            set {
                if ((this.P_IdField.Equals(value) != true)) {
                    this.P_IdField = value;
                    this.RaisePropertyChanged("P_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Name {
            get {
                return this.P_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.P_NameField, value) != true)) {
                    this.P_NameField = value;
                    this.RaisePropertyChanged("P_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinv_Date {
            get {
                return this.Pinv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinv_DateField, value) != true)) {
                    this.Pinv_DateField = value;
                    this.RaisePropertyChanged("Pinv_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Pinv_Num {
            get {
                return this.Pinv_NumField;
            }
            set {
                if ((this.Pinv_NumField.Equals(value) != true)) {
                    this.Pinv_NumField = value;
                    this.RaisePropertyChanged("Pinv_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPatientInvoiceD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPatientInvoiceD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> AmountField;
        
        private System.Nullable<decimal> P_IdField;
        
        private System.Nullable<decimal> Pinv_IdField;
        
        private string Pinv_NameField;
        
        private System.Nullable<decimal> Pinvd_IdField;
        
        private System.Nullable<int> SerialField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Id {
            get {
                return this.P_IdField;
            }
            set {
                if ((this.P_IdField.Equals(value) != true)) {
                    this.P_IdField = value;
                    this.RaisePropertyChanged("P_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pinv_Name {
            get {
                return this.Pinv_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Pinv_NameField, value) != true)) {
                    this.Pinv_NameField = value;
                    this.RaisePropertyChanged("Pinv_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pinvd_Id {
            get {
                return this.Pinvd_IdField;
            }
            set {
                if ((this.Pinvd_IdField.Equals(value) != true)) {
                    this.Pinvd_IdField = value;
                    this.RaisePropertyChanged("Pinvd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Serial {
            get {
                return this.SerialField;
            }
            set {
                if ((this.SerialField.Equals(value) != true)) {
                    this.SerialField = value;
                    this.RaisePropertyChanged("Serial");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosAppointments", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosAppointments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string App_DateField;
        
        private System.Nullable<decimal> App_IdField;
        
        private string App_Ins_P_NameField;
        
        private System.Nullable<int> App_Is_Booking_ConfirmationField;
        
        private string App_NoteField;
        
        private System.Nullable<int> App_NumField;
        
        private System.Nullable<int> App_Time_HourField;
        
        private System.Nullable<int> App_Time_MinuteField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Dr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Date {
            get {
                return this.App_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.App_DateField, value) != true)) {
                    this.App_DateField = value;
                    this.RaisePropertyChanged("App_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> App_Id {
            get {
                return this.App_IdField;
            }
            set {
                if ((this.App_IdField.Equals(value) != true)) {
                    this.App_IdField = value;
                    this.RaisePropertyChanged("App_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Ins_P_Name {
            get {
                return this.App_Ins_P_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.App_Ins_P_NameField, value) != true)) {
                    this.App_Ins_P_NameField = value;
                    this.RaisePropertyChanged("App_Ins_P_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> App_Is_Booking_Confirmation {
            get {
                return this.App_Is_Booking_ConfirmationField;
            }
            set {
                if ((this.App_Is_Booking_ConfirmationField.Equals(value) != true)) {
                    this.App_Is_Booking_ConfirmationField = value;
                    this.RaisePropertyChanged("App_Is_Booking_Confirmation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Note {
            get {
                return this.App_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.App_NoteField, value) != true)) {
                    this.App_NoteField = value;
                    this.RaisePropertyChanged("App_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> App_Num {
            get {
                return this.App_NumField;
            }
            set {
                if ((this.App_NumField.Equals(value) != true)) {
                    this.App_NumField = value;
                    this.RaisePropertyChanged("App_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> App_Time_Hour {
            get {
                return this.App_Time_HourField;
            }
            set {
                if ((this.App_Time_HourField.Equals(value) != true)) {
                    this.App_Time_HourField = value;
                    this.RaisePropertyChanged("App_Time_Hour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> App_Time_Minute {
            get {
                return this.App_Time_MinuteField;
            }
            set {
                if ((this.App_Time_MinuteField.Equals(value) != true)) {
                    this.App_Time_MinuteField = value;
                    this.RaisePropertyChanged("App_Time_Minute");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices HosPmInvoicesField;
        
        private System.Nullable<decimal> Pay_IdField;
        
        private System.Nullable<decimal> Pay_M_IdField;
        
        private System.Nullable<double> Pay_PaymentField;
        
        private System.Nullable<int> Pay_TypeField;
        
        private System.Nullable<decimal> Pinvm_IdField;
        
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
        public RENVAREX.Silverlight.HosHospitalService4.HosPmInvoices HosPmInvoices {
            get {
                return this.HosPmInvoicesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosPmInvoicesField, value) != true)) {
                    this.HosPmInvoicesField = value;
                    this.RaisePropertyChanged("HosPmInvoices");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Id {
            get {
                return this.Pay_IdField;
            }
            set {
                if ((this.Pay_IdField.Equals(value) != true)) {
                    this.Pay_IdField = value;
                    this.RaisePropertyChanged("Pay_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_Payment {
            get {
                return this.Pay_PaymentField;
            }
            set {
                if ((this.Pay_PaymentField.Equals(value) != true)) {
                    this.Pay_PaymentField = value;
                    this.RaisePropertyChanged("Pay_Payment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Type {
            get {
                return this.Pay_TypeField;
            }
            set {
                if ((this.Pay_TypeField.Equals(value) != true)) {
                    this.Pay_TypeField = value;
                    this.RaisePropertyChanged("Pay_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPriceLists", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPriceLists : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool Check_FlagField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProceduresField;
        
        private System.Nullable<decimal> Lst_IdField;
        
        private System.Nullable<decimal> Prc_IdField;
        
        private System.Nullable<double> Prc_PointField;
        
        private System.Nullable<double> Prc_PriceField;
        
        private System.Nullable<decimal> Proc_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Check_Flag {
            get {
                return this.Check_FlagField;
            }
            set {
                if ((this.Check_FlagField.Equals(value) != true)) {
                    this.Check_FlagField = value;
                    this.RaisePropertyChanged("Check_Flag");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lst_Id {
            get {
                return this.Lst_IdField;
            }
            set {
                if ((this.Lst_IdField.Equals(value) != true)) {
                    this.Lst_IdField = value;
                    this.RaisePropertyChanged("Lst_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prc_Id {
            get {
                return this.Prc_IdField;
            }
            set {
                if ((this.Prc_IdField.Equals(value) != true)) {
                    this.Prc_IdField = value;
                    this.RaisePropertyChanged("Prc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Point {
            get {
                return this.Prc_PointField;
            }
            set {
                if ((this.Prc_PointField.Equals(value) != true)) {
                    this.Prc_PointField = value;
                    this.RaisePropertyChanged("Prc_Point");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Price {
            get {
                return this.Prc_PriceField;
            }
            set {
                if ((this.Prc_PriceField.Equals(value) != true)) {
                    this.Prc_PriceField = value;
                    this.RaisePropertyChanged("Prc_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}
