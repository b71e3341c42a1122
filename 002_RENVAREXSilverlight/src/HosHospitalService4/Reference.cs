namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosRemittanceDoctor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosRemittanceDoctor : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Bank_IdField;

        private System.Nullable<decimal> Bank_Id_ChequeField;

        private string Creation_DateField;

        private System.Nullable<decimal> Dr_IdField;

        private RENVAREX.Entities.Reference.GenBanks GenBanksField;

        private RENVAREX.Entities.Reference.GenBanks GenBanksChequeField;

        private HosDoctors HosDoctorsField;

        private System.Nullable<double> Rmnc_AmountField;

        private string Rmnc_Cheque_Collection_DateField;

        private System.Nullable<int> Rmnc_Cheque_NumField;

        private string Rmnc_DateField;

        private System.Nullable<decimal> Rmnc_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bank_Id_Cheque {
            get {
                return this.Bank_Id_ChequeField;
            }
            set {
                if ((this.Bank_Id_ChequeField.Equals(value) != true)) {
                    this.Bank_Id_ChequeField = value;
                    this.RaisePropertyChanged("Bank_Id_Cheque");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.GenBanks GenBanksCheque {
            get {
                return this.GenBanksChequeField;
            }
            set {
                if ((object.ReferenceEquals(this.GenBanksChequeField, value) != true)) {
                    this.GenBanksChequeField = value;
                    this.RaisePropertyChanged("GenBanksCheque");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rmnc_Amount {
            get {
                return this.Rmnc_AmountField;
            }
            set {
                if ((this.Rmnc_AmountField.Equals(value) != true)) {
                    this.Rmnc_AmountField = value;
                    this.RaisePropertyChanged("Rmnc_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rmnc_Cheque_Collection_Date {
            get {
                return this.Rmnc_Cheque_Collection_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Rmnc_Cheque_Collection_DateField, value) != true)) {
                    this.Rmnc_Cheque_Collection_DateField = value;
                    this.RaisePropertyChanged("Rmnc_Cheque_Collection_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rmnc_Cheque_Num {
            get {
                return this.Rmnc_Cheque_NumField;
            }
            set {
                if ((this.Rmnc_Cheque_NumField.Equals(value) != true)) {
                    this.Rmnc_Cheque_NumField = value;
                    this.RaisePropertyChanged("Rmnc_Cheque_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rmnc_Date {
            get {
                return this.Rmnc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Rmnc_DateField, value) != true)) {
                    this.Rmnc_DateField = value;
                    this.RaisePropertyChanged("Rmnc_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rmnc_Id {
            get {
                return this.Rmnc_IdField;
            }
            set {
                if ((this.Rmnc_IdField.Equals(value) != true)) {
                    this.Rmnc_IdField = value;
                    this.RaisePropertyChanged("Rmnc_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosDoctors", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosDoctors : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;

        private string Dr_Clinic_AddressField;

        private string Dr_Clinic_PhoneField;

        private string Dr_EmailField;

        private string Dr_FaxField;

        private string Dr_Home_AddressField;

        private string Dr_Home_PhoneField;

        private System.Nullable<decimal> Dr_IdField;

        private string Dr_Mobile1Field;

        private string Dr_Name_AField;

        private string Dr_Name_EField;

        private string Dr_National_NumField;

        private System.Nullable<int> Dr_NumField;

        private string Dr_On_Charge_NameField;

        private string Dr_Point_PriceField;

        private string Dr_Tax_NumField;

        private System.Nullable<decimal> Splt_IdField;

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
        public string Dr_Clinic_Address {
            get {
                return this.Dr_Clinic_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Clinic_AddressField, value) != true)) {
                    this.Dr_Clinic_AddressField = value;
                    this.RaisePropertyChanged("Dr_Clinic_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Clinic_Phone {
            get {
                return this.Dr_Clinic_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Clinic_PhoneField, value) != true)) {
                    this.Dr_Clinic_PhoneField = value;
                    this.RaisePropertyChanged("Dr_Clinic_Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Email {
            get {
                return this.Dr_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_EmailField, value) != true)) {
                    this.Dr_EmailField = value;
                    this.RaisePropertyChanged("Dr_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Fax {
            get {
                return this.Dr_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_FaxField, value) != true)) {
                    this.Dr_FaxField = value;
                    this.RaisePropertyChanged("Dr_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Home_Address {
            get {
                return this.Dr_Home_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Home_AddressField, value) != true)) {
                    this.Dr_Home_AddressField = value;
                    this.RaisePropertyChanged("Dr_Home_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Home_Phone {
            get {
                return this.Dr_Home_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Home_PhoneField, value) != true)) {
                    this.Dr_Home_PhoneField = value;
                    this.RaisePropertyChanged("Dr_Home_Phone");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Mobile1 {
            get {
                return this.Dr_Mobile1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Mobile1Field, value) != true)) {
                    this.Dr_Mobile1Field = value;
                    this.RaisePropertyChanged("Dr_Mobile1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Name_A {
            get {
                return this.Dr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Name_AField, value) != true)) {
                    this.Dr_Name_AField = value;
                    this.RaisePropertyChanged("Dr_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Name_E {
            get {
                return this.Dr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Name_EField, value) != true)) {
                    this.Dr_Name_EField = value;
                    this.RaisePropertyChanged("Dr_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_National_Num {
            get {
                return this.Dr_National_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_National_NumField, value) != true)) {
                    this.Dr_National_NumField = value;
                    this.RaisePropertyChanged("Dr_National_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dr_Num {
            get {
                return this.Dr_NumField;
            }
            set {
                if ((this.Dr_NumField.Equals(value) != true)) {
                    this.Dr_NumField = value;
                    this.RaisePropertyChanged("Dr_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_On_Charge_Name {
            get {
                return this.Dr_On_Charge_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_On_Charge_NameField, value) != true)) {
                    this.Dr_On_Charge_NameField = value;
                    this.RaisePropertyChanged("Dr_On_Charge_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Point_Price {
            get {
                return this.Dr_Point_PriceField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Point_PriceField, value) != true)) {
                    this.Dr_Point_PriceField = value;
                    this.RaisePropertyChanged("Dr_Point_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Tax_Num {
            get {
                return this.Dr_Tax_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Tax_NumField, value) != true)) {
                    this.Dr_Tax_NumField = value;
                    this.RaisePropertyChanged("Dr_Tax_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Splt_Id {
            get {
                return this.Splt_IdField;
            }
            set {
                if ((this.Splt_IdField.Equals(value) != true)) {
                    this.Splt_IdField = value;
                    this.RaisePropertyChanged("Splt_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPriceListMDrs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPriceListMDrs : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;

        private System.Nullable<decimal> Dr_IdField;

        private HosDoctors HosDoctorsField;

        private HosInsurances HosInsurancesField;

        private HosPriceListM HosPriceListMField;

        private System.Nullable<decimal> Ins_IdField;

        private System.Nullable<decimal> Lst_IdField;

        private string Lst_Mdr_Date_FromField;

        private string Lst_Mdr_Date_ToField;

        private System.Nullable<decimal> Lst_Mdr_IdField;

        private string Lst_Mdr_Name_AField;

        private string Lst_Mdr_Name_EField;

        private System.Nullable<int> Lst_Mdr_NumField;

        private System.Nullable<double> Lst_Mdr_Point_PriceField;

        private string Lst_Mdr_User_Host_NameField;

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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HosPriceListM HosPriceListM {
            get {
                return this.HosPriceListMField;
            }
            set {
                if ((object.ReferenceEquals(this.HosPriceListMField, value) != true)) {
                    this.HosPriceListMField = value;
                    this.RaisePropertyChanged("HosPriceListM");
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
        public string Lst_Mdr_Date_From {
            get {
                return this.Lst_Mdr_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Mdr_Date_FromField, value) != true)) {
                    this.Lst_Mdr_Date_FromField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lst_Mdr_Date_To {
            get {
                return this.Lst_Mdr_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Mdr_Date_ToField, value) != true)) {
                    this.Lst_Mdr_Date_ToField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lst_Mdr_Name_A {
            get {
                return this.Lst_Mdr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Mdr_Name_AField, value) != true)) {
                    this.Lst_Mdr_Name_AField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lst_Mdr_Name_E {
            get {
                return this.Lst_Mdr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Mdr_Name_EField, value) != true)) {
                    this.Lst_Mdr_Name_EField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lst_Mdr_Num {
            get {
                return this.Lst_Mdr_NumField;
            }
            set {
                if ((this.Lst_Mdr_NumField.Equals(value) != true)) {
                    this.Lst_Mdr_NumField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lst_Mdr_Point_Price {
            get {
                return this.Lst_Mdr_Point_PriceField;
            }
            set {
                if ((this.Lst_Mdr_Point_PriceField.Equals(value) != true)) {
                    this.Lst_Mdr_Point_PriceField = value;
                    this.RaisePropertyChanged("Lst_Mdr_Point_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lst_Mdr_User_Host_Name {
            get {
                return this.Lst_Mdr_User_Host_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Mdr_User_Host_NameField, value) != true)) {
                    this.Lst_Mdr_User_Host_NameField = value;
                    this.RaisePropertyChanged("Lst_Mdr_User_Host_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosInsurances", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosInsurances : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;

        private string Ins_AddressField;

        private string Ins_FaxField;

        private System.Nullable<int> Ins_Fund_FlagField;

        private System.Nullable<decimal> Ins_IdField;

        private string Ins_Mobile1Field;

        private string Ins_Name_AField;

        private string Ins_Name_EField;

        private string Ins_NotesField;

        private System.Nullable<int> Ins_NumField;

        private string Ins_Phone1Field;

        private System.Nullable<decimal> Prc_Dr_IdField;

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
        public string Ins_Address {
            get {
                return this.Ins_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_AddressField, value) != true)) {
                    this.Ins_AddressField = value;
                    this.RaisePropertyChanged("Ins_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_Fax {
            get {
                return this.Ins_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_FaxField, value) != true)) {
                    this.Ins_FaxField = value;
                    this.RaisePropertyChanged("Ins_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ins_Fund_Flag {
            get {
                return this.Ins_Fund_FlagField;
            }
            set {
                if ((this.Ins_Fund_FlagField.Equals(value) != true)) {
                    this.Ins_Fund_FlagField = value;
                    this.RaisePropertyChanged("Ins_Fund_Flag");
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
        public string Ins_Mobile1 {
            get {
                return this.Ins_Mobile1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_Mobile1Field, value) != true)) {
                    this.Ins_Mobile1Field = value;
                    this.RaisePropertyChanged("Ins_Mobile1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_Name_A {
            get {
                return this.Ins_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_Name_AField, value) != true)) {
                    this.Ins_Name_AField = value;
                    this.RaisePropertyChanged("Ins_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_Name_E {
            get {
                return this.Ins_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_Name_EField, value) != true)) {
                    this.Ins_Name_EField = value;
                    this.RaisePropertyChanged("Ins_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_Notes {
            get {
                return this.Ins_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_NotesField, value) != true)) {
                    this.Ins_NotesField = value;
                    this.RaisePropertyChanged("Ins_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ins_Num {
            get {
                return this.Ins_NumField;
            }
            set {
                if ((this.Ins_NumField.Equals(value) != true)) {
                    this.Ins_NumField = value;
                    this.RaisePropertyChanged("Ins_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_Phone1 {
            get {
                return this.Ins_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_Phone1Field, value) != true)) {
                    this.Ins_Phone1Field = value;
                    this.RaisePropertyChanged("Ins_Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPriceListM", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosPriceListM : object, System.ComponentModel.INotifyPropertyChanged {
        private bool Check_FlagField;

        private string Creation_DateField;

        private System.Nullable<decimal> Lst_IdField;

        private string Lst_Name_AField;

        private string Lst_Name_EField;

        private System.Nullable<int> Lst_NumField;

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
        public string Lst_Name_A {
            get {
                return this.Lst_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Name_AField, value) != true)) {
                    this.Lst_Name_AField = value;
                    this.RaisePropertyChanged("Lst_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lst_Name_E {
            get {
                return this.Lst_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lst_Name_EField, value) != true)) {
                    this.Lst_Name_EField = value;
                    this.RaisePropertyChanged("Lst_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lst_Num {
            get {
                return this.Lst_NumField;
            }
            set {
                if ((this.Lst_NumField.Equals(value) != true)) {
                    this.Lst_NumField = value;
                    this.RaisePropertyChanged("Lst_Num");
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
