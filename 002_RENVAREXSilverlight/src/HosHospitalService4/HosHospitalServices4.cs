using System;

namespace RENVAREX.Silverlight.HosHospitalService4 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosInsPatient", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosInsPatient : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// com_id_gender.
        /// </summary>
        private System.Nullable<decimal> Com_Id_GenderField;
        /// <summary>
        /// country_id_Nat.
        /// </summary>
        private System.Nullable<decimal> Country_Id_NatField;
        /// <summary>
        /// creation_date.
        /// </summary>
        private string Creation_DateField;
        /// <summary>
        /// dis_id.
        /// </summary>
        private System.Nullable<decimal> Dis_IdField;
        /// <summary>
        /// 疾病=HosDiseases
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosDiseases DiseaseField;
        /// <summary>
        /// 医生=HosDoctors
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosDoctors DoctorField;
        /// <summary>
        /// dr_id医生id
        /// </summary>
        private System.Nullable<decimal> Dr_IdField;
        /// <summary>
        /// INS_P_ADDRESS住址
        /// </summary>
        private string Ins_P_AddressField;
        /// <summary>
        /// INS_P_BIRTHDAY生日
        /// </summary>
        private string Ins_P_BirthdayField;
        /// <summary>
        /// INS_P_CITY城市
        /// </summary>
        private string Ins_P_CityField;
        /// <summary>
        /// INS_P_COUNTRY国家
        /// </summary>
        private string Ins_P_CountryField;
        /// <summary>
        /// INS_P_FILE_NUM档案编号
        /// </summary>
        private string Ins_P_File_NumField;
        /// <summary>
        /// INS_P_FULL_NAME_A阿拉伯文名字
        /// </summary>
        private string Ins_P_Full_Name_AField;
        /// <summary>
        /// INS_P_ID病人ID
        /// </summary>
        private System.Nullable<decimal> Ins_P_IdField;
        /// <summary>
        /// INS_P_MOBILE手机
        /// </summary>
        private string Ins_P_MobileField;
        /// <summary>
        /// INS_P_MOTHER_NAME_A母亲姓名|阿拉伯文
        /// </summary>
        private string Ins_P_Mother_Name_AField;
        /// <summary>
        /// INS_P_MOTHER_NAME_E母亲姓名|英文
        /// </summary>
        private string Ins_P_Mother_Name_EField;
        /// <summary>
        /// INS_P_NAME_A_1患者姓1|阿拉伯文
        /// </summary>
        private string Ins_P_Name_A_1Field;
        /// <summary>
        /// INS_P_NAME_A_2患者姓2|阿拉伯文
        /// </summary>
        private string Ins_P_Name_A_2Field;
        /// <summary>
        /// INS_P_NAME_A_3患者姓3|阿拉伯文
        /// </summary>
        private string Ins_P_Name_A_3Field;
        /// <summary>
        /// INS_P_NAME_A_4患者姓4|阿拉伯文
        /// </summary>
        private string Ins_P_Name_A_4Field;
        /// <summary>
        /// INS_P_NAME_E_1患者姓1|英文
        /// </summary>
        private string Ins_P_Name_E_1Field;
        /// <summary>
        /// INS_P_NAME_E_2患者姓2|英文
        /// </summary>
        private string Ins_P_Name_E_2Field;
        /// <summary>
        /// INS_P_NAME_E_3患者姓3|英文
        /// </summary>
        private string Ins_P_Name_E_3Field;
        /// <summary>
        /// INS_P_NAME_E_4患者姓4|英文
        /// </summary>
        private string Ins_P_Name_E_4Field;
        /// <summary>
        /// INS_P_NAT_NUM身份证号
        /// </summary>
        private string Ins_P_Nat_NumField;
        /// <summary>
        /// INS_P_NUM患者编号
        /// </summary>
        private string Ins_P_NumField;
        /// <summary>
        /// INS_P_PASSPORT_END护照有限期
        /// </summary>
        private string Ins_P_Passport_EndField;
        /// <summary>
        /// INS_P_PASSPORT_NUM护照号 
        /// </summary>
        private string Ins_P_Passport_NumField;
        /// <summary>
        /// INS_P_PHONE座机号码
        /// </summary>
        private string Ins_P_PhoneField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Gender {
            get {
                return this.Com_Id_GenderField;
            }
            set {
                if ((this.Com_Id_GenderField.Equals(value) != true)) {
                    this.Com_Id_GenderField = value;
                    this.RaisePropertyChanged("Com_Id_Gender");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Nat {
            get {
                return this.Country_Id_NatField;
            }
            set {
                if ((this.Country_Id_NatField.Equals(value) != true)) {
                    this.Country_Id_NatField = value;
                    this.RaisePropertyChanged("Country_Id_Nat");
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
        public System.Nullable<decimal> Dis_Id {
            get {
                return this.Dis_IdField;
            }
            set {
                if ((this.Dis_IdField.Equals(value) != true)) {
                    this.Dis_IdField = value;
                    this.RaisePropertyChanged("Dis_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDiseases Disease {
            get {
                return this.DiseaseField;
            }
            set {
                if ((object.ReferenceEquals(this.DiseaseField, value) != true)) {
                    this.DiseaseField = value;
                    this.RaisePropertyChanged("Disease");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDoctors Doctor {
            get {
                return this.DoctorField;
            }
            set {
                if ((object.ReferenceEquals(this.DoctorField, value) != true)) {
                    this.DoctorField = value;
                    this.RaisePropertyChanged("Doctor");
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
        public string Ins_P_Address {
            get {
                return this.Ins_P_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_AddressField, value) != true)) {
                    this.Ins_P_AddressField = value;
                    this.RaisePropertyChanged("Ins_P_Address");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Birthday {
            get {
                return this.Ins_P_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_BirthdayField, value) != true)) {
                    this.Ins_P_BirthdayField = value;
                    this.RaisePropertyChanged("Ins_P_Birthday");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_City {
            get {
                return this.Ins_P_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_CityField, value) != true)) {
                    this.Ins_P_CityField = value;
                    this.RaisePropertyChanged("Ins_P_City");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Country {
            get {
                return this.Ins_P_CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_CountryField, value) != true)) {
                    this.Ins_P_CountryField = value;
                    this.RaisePropertyChanged("Ins_P_Country");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_File_Num {
            get {
                return this.Ins_P_File_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_File_NumField, value) != true)) {
                    this.Ins_P_File_NumField = value;
                    this.RaisePropertyChanged("Ins_P_File_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Full_Name_A {
            get {
                return this.Ins_P_Full_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Full_Name_AField, value) != true)) {
                    this.Ins_P_Full_Name_AField = value;
                    this.RaisePropertyChanged("Ins_P_Full_Name_A");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Mobile {
            get {
                return this.Ins_P_MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_MobileField, value) != true)) {
                    this.Ins_P_MobileField = value;
                    this.RaisePropertyChanged("Ins_P_Mobile");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Mother_Name_A {
            get {
                return this.Ins_P_Mother_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Mother_Name_AField, value) != true)) {
                    this.Ins_P_Mother_Name_AField = value;
                    this.RaisePropertyChanged("Ins_P_Mother_Name_A");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Mother_Name_E {
            get {
                return this.Ins_P_Mother_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Mother_Name_EField, value) != true)) {
                    this.Ins_P_Mother_Name_EField = value;
                    this.RaisePropertyChanged("Ins_P_Mother_Name_E");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_A_1 {
            get {
                return this.Ins_P_Name_A_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_A_1Field, value) != true)) {
                    this.Ins_P_Name_A_1Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_A_1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_A_2 {
            get {
                return this.Ins_P_Name_A_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_A_2Field, value) != true)) {
                    this.Ins_P_Name_A_2Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_A_2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_A_3 {
            get {
                return this.Ins_P_Name_A_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_A_3Field, value) != true)) {
                    this.Ins_P_Name_A_3Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_A_3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_A_4 {
            get {
                return this.Ins_P_Name_A_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_A_4Field, value) != true)) {
                    this.Ins_P_Name_A_4Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_A_4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_E_1 {
            get {
                return this.Ins_P_Name_E_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_E_1Field, value) != true)) {
                    this.Ins_P_Name_E_1Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_E_1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_E_2 {
            get {
                return this.Ins_P_Name_E_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_E_2Field, value) != true)) {
                    this.Ins_P_Name_E_2Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_E_2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_E_3 {
            get {
                return this.Ins_P_Name_E_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_E_3Field, value) != true)) {
                    this.Ins_P_Name_E_3Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_E_3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Name_E_4 {
            get {
                return this.Ins_P_Name_E_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Name_E_4Field, value) != true)) {
                    this.Ins_P_Name_E_4Field = value;
                    this.RaisePropertyChanged("Ins_P_Name_E_4");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Num {
            get {
                return this.Ins_P_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_NumField, value) != true)) {
                    this.Ins_P_NumField = value;
                    this.RaisePropertyChanged("Ins_P_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Passport_End {
            get {
                return this.Ins_P_Passport_EndField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Passport_EndField, value) != true)) {
                    this.Ins_P_Passport_EndField = value;
                    this.RaisePropertyChanged("Ins_P_Passport_End");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Passport_Num {
            get {
                return this.Ins_P_Passport_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Passport_NumField, value) != true)) {
                    this.Ins_P_Passport_NumField = value;
                    this.RaisePropertyChanged("Ins_P_Passport_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Phone {
            get {
                return this.Ins_P_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_PhoneField, value) != true)) {
                    this.Ins_P_PhoneField = value;
                    this.RaisePropertyChanged("Ins_P_Phone");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosInsPatientContract", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosInsPatientContract : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// CREATION_DATE
        /// </summary>
        private string Creation_DateField;
        /// <summary>
        /// DEG_ID
        /// </summary>
        private System.Nullable<decimal> Deg_IdField;
        /// <summary>
        /// HOS_DEGREES
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegreesField;
        /// <summary>
        /// HOS_INSURANCES
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosInsurances HosInsurancesField;
        /// <summary>
        /// INS_ID
        /// </summary>
        private System.Nullable<decimal> Ins_IdField;
        /// <summary>
        /// INS_P_CONT_CARRYING_CLINIC
        /// </summary>
        private string Ins_P_Cont_Carrying_ClinicField;
        /// <summary>
        /// Ins_P_Cont_Carrying_Hos
        /// </summary>
        private string Ins_P_Cont_Carrying_HosField;
        /// <summary>
        /// Ins_P_Cont_End_date
        /// </summary>
        private string Ins_P_Cont_End_DateField;
        /// <summary>
        /// Ins_P_Cont_ID
        /// </summary>
        private System.Nullable<decimal> Ins_P_Cont_IdField;
        /// <summary>
        /// Ins_P_Cont_NUM
        /// </summary>
        private string Ins_P_Cont_NumField;
        /// <summary>
        /// Ins_P_Cont_Release_date
        /// </summary>
        private string Ins_P_Cont_Release_DateField;
        /// <summary>
        /// Ins_P_ID
        /// </summary>
        private System.Nullable<decimal> Ins_P_IdField;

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
        public string Ins_P_Cont_Carrying_Clinic {
            get {
                return this.Ins_P_Cont_Carrying_ClinicField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Cont_Carrying_ClinicField, value) != true)) {
                    this.Ins_P_Cont_Carrying_ClinicField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_Carrying_Clinic");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Cont_Carrying_Hos {
            get {
                return this.Ins_P_Cont_Carrying_HosField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Cont_Carrying_HosField, value) != true)) {
                    this.Ins_P_Cont_Carrying_HosField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_Carrying_Hos");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Cont_End_Date {
            get {
                return this.Ins_P_Cont_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Cont_End_DateField, value) != true)) {
                    this.Ins_P_Cont_End_DateField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_End_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ins_P_Cont_Release_Date {
            get {
                return this.Ins_P_Cont_Release_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ins_P_Cont_Release_DateField, value) != true)) {
                    this.Ins_P_Cont_Release_DateField = value;
                    this.RaisePropertyChanged("Ins_P_Cont_Release_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosDiseases", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosDiseases : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// creation_date.
        /// </summary>
        private string Creation_DateField;
        /// <summary>
        /// dis_id.
        /// </summary>
        private System.Nullable<decimal> Dis_IdField;
        /// <summary>
        /// dis_name_a.
        /// </summary>
        private string Dis_Name_AField;
        /// <summary>
        /// dis_name_e.
        /// </summary>
        private string Dis_Name_EField;
        /// <summary>
        /// dis_num.
        /// </summary>
        private System.Nullable<int> Dis_NumField;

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
        public System.Nullable<decimal> Dis_Id {
            get {
                return this.Dis_IdField;
            }
            set {
                if ((this.Dis_IdField.Equals(value) != true)) {
                    this.Dis_IdField = value;
                    this.RaisePropertyChanged("Dis_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dis_Name_A {
            get {
                return this.Dis_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dis_Name_AField, value) != true)) {
                    this.Dis_Name_AField = value;
                    this.RaisePropertyChanged("Dis_Name_A");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Dis_Name_E {
            get {
                return this.Dis_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dis_Name_EField, value) != true)) {
                    this.Dis_Name_EField = value;
                    this.RaisePropertyChanged("Dis_Name_E");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dis_Num {
            get {
                return this.Dis_NumField;
            }
            set {
                if ((this.Dis_NumField.Equals(value) != true)) {
                    this.Dis_NumField = value;
                    this.RaisePropertyChanged("Dis_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosDegrees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosDegrees : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// creation_date.
        /// </summary>
        private string Creation_DateField;
        /// <summary>
        /// deg_companion_price
        /// </summary>
        private System.Nullable<double> Deg_Companion_PriceField;
        /// <summary>
        /// deg_id
        /// </summary>
        private System.Nullable<decimal> Deg_IdField;
        /// <summary>
        /// deg_name_a
        /// </summary>
        private string Deg_Name_AField;
        /// <summary>
        /// deg_name_e
        /// </summary>
        private string Deg_Name_EField;
        /// <summary>
        /// deg_num
        /// </summary>
        private System.Nullable<int> Deg_NumField;
        /// <summary>
        /// deg_price
        /// </summary>
        private System.Nullable<double> Deg_PriceField;
        /// <summary>
        /// enabled_flag.
        /// </summary>
        private System.Nullable<int> Enabled_FlagField;
        /// <summary>
        /// hos_hospitals.
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosHospitals HosHospitalsField;
        /// <summary>
        /// hos_id
        /// </summary>
        private System.Nullable<decimal> Hos_IdField;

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
        public System.Nullable<double> Deg_Companion_Price {
            get {
                return this.Deg_Companion_PriceField;
            }
            set {
                if ((this.Deg_Companion_PriceField.Equals(value) != true)) {
                    this.Deg_Companion_PriceField = value;
                    this.RaisePropertyChanged("Deg_Companion_Price");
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
        public string Deg_Name_A {
            get {
                return this.Deg_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Deg_Name_AField, value) != true)) {
                    this.Deg_Name_AField = value;
                    this.RaisePropertyChanged("Deg_Name_A");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Deg_Name_E {
            get {
                return this.Deg_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Deg_Name_EField, value) != true)) {
                    this.Deg_Name_EField = value;
                    this.RaisePropertyChanged("Deg_Name_E");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Deg_Num {
            get {
                return this.Deg_NumField;
            }
            set {
                if ((this.Deg_NumField.Equals(value) != true)) {
                    this.Deg_NumField = value;
                    this.RaisePropertyChanged("Deg_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Deg_Price {
            get {
                return this.Deg_PriceField;
            }
            set {
                if ((this.Deg_PriceField.Equals(value) != true)) {
                    this.Deg_PriceField = value;
                    this.RaisePropertyChanged("Deg_Price");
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosProcedureDrs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public class HosProcedureDrs : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// 是否选择
        /// </summary>
        private bool Check_FlagField;
        /// <summary>
        /// creation_date.
        /// </summary>
        private string Creation_DateField;
        /// <summary>
        /// dr_id医生id
        /// </summary>
        private System.Nullable<decimal> Dr_IdField;
        /// <summary>
        /// hos_procedures服务项目=HosProcedures 
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosProcedures HosProceduresField;
        /// <summary>
        /// hos_specialty_drs专业=HosSpecialtyDrs 
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosSpecialtyDrs HosSpecialtyDrsField;
        /// <summary>
        /// p_id
        /// </summary>
        private System.Nullable<decimal> P_IdField;
        /// <summary>
        /// price
        /// </summary>
        private System.Nullable<double> PriceField;
        /// <summary>
        /// proc_dr_id
        /// </summary>
        private System.Nullable<decimal> Proc_Dr_IdField;
        /// <summary>
        /// proc_fast_get_flag
        /// </summary>
        private System.Nullable<int> Proc_Fast_Get_FlagField;
        /// <summary>
        /// proc_id
        /// </summary>
        private System.Nullable<decimal> Proc_IdField;
        /// <summary>
        /// quantity
        /// </summary>
        private System.Nullable<double> QuantityField;
        /// <summary>
        /// 序号
        /// </summary>
        private int SerialField;
        /// <summary>
        /// splt_dr_id
        /// </summary>
        private System.Nullable<decimal> Splt_Dr_IdField;
        /// <summary>
        /// total
        /// </summary>
        private System.Nullable<double> TotalField;
        /// <summary>
        /// 医生=HosDoctors 
        /// </summary>
        private RENVAREX.Silverlight.HosHospitalService4.HosDoctors doctorField;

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
        public RENVAREX.Silverlight.HosHospitalService4.HosSpecialtyDrs HosSpecialtyDrs {
            get {
                return this.HosSpecialtyDrsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosSpecialtyDrsField, value) != true)) {
                    this.HosSpecialtyDrsField = value;
                    this.RaisePropertyChanged("HosSpecialtyDrs");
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
        public System.Nullable<double> Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Dr_Id {
            get {
                return this.Proc_Dr_IdField;
            }
            set {
                if ((this.Proc_Dr_IdField.Equals(value) != true)) {
                    this.Proc_Dr_IdField = value;
                    this.RaisePropertyChanged("Proc_Dr_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Proc_Fast_Get_Flag {
            get {
                return this.Proc_Fast_Get_FlagField;
            }
            set {
                if ((this.Proc_Fast_Get_FlagField.Equals(value) != true)) {
                    this.Proc_Fast_Get_FlagField = value;
                    this.RaisePropertyChanged("Proc_Fast_Get_Flag");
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Serial {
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Splt_Dr_Id {
            get {
                return this.Splt_Dr_IdField;
            }
            set {
                if ((this.Splt_Dr_IdField.Equals(value) != true)) {
                    this.Splt_Dr_IdField = value;
                    this.RaisePropertyChanged("Splt_Dr_Id");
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDoctors doctor {
            get {
                return this.doctorField;
            }
            set {
                if ((object.ReferenceEquals(this.doctorField, value) != true)) {
                    this.doctorField = value;
                    this.RaisePropertyChanged("doctor");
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
