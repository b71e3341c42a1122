namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPatients", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPatients : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Adm_IdField;
        
        private System.Nullable<decimal> Com_Id_GenderField;
        
        private System.Nullable<decimal> Country_Id_NatField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Deg_Calc_IdField;
        
        private System.Nullable<decimal> Deg_Requir_IdField;
        
        private System.Nullable<decimal> Dis_IdField;
        
        private System.Nullable<decimal> Dr_IdField;
        
        private RENVAREX.Entities.Reference.GenCommons GenCommonsField;
        
        private RENVAREX.Entities.Reference.GenCountries GenCountriesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosAdmissionTypes HosAdmissionTypesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegreeReqField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegreesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDiseases HosDiseasesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDoctors HosDoctorsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosInsurances HosInsurancesField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosRooms HosRoomsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosSections HosSectionsField;
        
        private System.Nullable<decimal> Ins_IdField;
        
        private string P_AddressField;
        
        private System.Nullable<double> P_Age_MonthField;
        
        private System.Nullable<int> P_Age_YearField;
        
        private string P_BirthdayField;
        
        private string P_Birthday_DField;
        
        private string P_CityField;
        
        private string P_CountryField;
        
        private System.Nullable<double> P_Cover_CellingField;
        
        private System.Nullable<int> P_Cover_DaysField;
        
        private string P_Cover_LetterField;
        
        private string P_Cover_Letter_DateField;
        
        private System.Nullable<double> P_Cover_RatioField;
        
        private string P_Entry_DateField;
        
        private string P_Entry_Date_DField;
        
        private System.Nullable<int> P_Entry_Time_HField;
        
        private System.Nullable<int> P_Entry_Time_MField;
        
        private string P_File_NumField;
        
        private System.Nullable<decimal> P_IdField;
        
        private string P_Leave_DateField;
        
        private string P_Leave_Date_DField;
        
        private System.Nullable<int> P_Leave_Time_HField;
        
        private System.Nullable<int> P_Leave_Time_MField;
        
        private string P_Mobile1Field;
        
        private string P_Name_AField;
        
        private string P_National_NumField;
        
        private string P_NumField;
        
        private string P_Passport_EndField;
        
        private string P_Passport_NumField;
        
        private string P_Phone1Field;
        
        private string P_Rlt_Address1Field;
        
        private string P_Rlt_Address2Field;
        
        private string P_Rlt_Name1Field;
        
        private string P_Rlt_Name2Field;
        
        private string P_Rlt_Phone11Field;
        
        private string P_Rlt_Phone12Field;
        
        private string P_Rlt_Phone21Field;
        
        private string P_Rlt_Phone22Field;
        
        private string P_Rlt_Type1Field;
        
        private string P_Rlt_Type2Field;
        
        private System.Nullable<decimal> Rom_IdField;
        
        private System.Nullable<decimal> Sctn_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Adm_Id {
            get {
                return this.Adm_IdField;
            }
            set {
                if ((this.Adm_IdField.Equals(value) != true)) {
                    this.Adm_IdField = value;
                    this.RaisePropertyChanged("Adm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<decimal> Deg_Calc_Id {
            get {
                return this.Deg_Calc_IdField;
            }
            set {
                if ((this.Deg_Calc_IdField.Equals(value) != true)) {
                    this.Deg_Calc_IdField = value;
                    this.RaisePropertyChanged("Deg_Calc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Deg_Requir_Id {
            get {
                return this.Deg_Requir_IdField;
            }
            set {
                if ((this.Deg_Requir_IdField.Equals(value) != true)) {
                    this.Deg_Requir_IdField = value;
                    this.RaisePropertyChanged("Deg_Requir_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public RENVAREX.Entities.Reference.GenCountries GenCountries {
            get {
                return this.GenCountriesField;
            }
            set {
                if ((object.ReferenceEquals(this.GenCountriesField, value) != true)) {
                    this.GenCountriesField = value;
                    this.RaisePropertyChanged("GenCountries");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosAdmissionTypes HosAdmissionTypes {
            get {
                return this.HosAdmissionTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosAdmissionTypesField, value) != true)) {
                    this.HosAdmissionTypesField = value;
                    this.RaisePropertyChanged("HosAdmissionTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDegrees HosDegreeReq {
            get {
                return this.HosDegreeReqField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDegreeReqField, value) != true)) {
                    this.HosDegreeReqField = value;
                    this.RaisePropertyChanged("HosDegreeReq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosDiseases HosDiseases {
            get {
                return this.HosDiseasesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDiseasesField, value) != true)) {
                    this.HosDiseasesField = value;
                    this.RaisePropertyChanged("HosDiseases");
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
        public RENVAREX.Silverlight.HosHospitalService4.HosRooms HosRooms {
            get {
                return this.HosRoomsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosRoomsField, value) != true)) {
                    this.HosRoomsField = value;
                    this.RaisePropertyChanged("HosRooms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HosHospitalService4.HosSections HosSections {
            get {
                return this.HosSectionsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosSectionsField, value) != true)) {
                    this.HosSectionsField = value;
                    this.RaisePropertyChanged("HosSections");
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
        public string P_Address {
            get {
                return this.P_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.P_AddressField, value) != true)) {
                    this.P_AddressField = value;
                    this.RaisePropertyChanged("P_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Age_Month {
            get {
                return this.P_Age_MonthField;
            }
            set {
                if ((this.P_Age_MonthField.Equals(value) != true)) {
                    this.P_Age_MonthField = value;
                    this.RaisePropertyChanged("P_Age_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Age_Year {
            get {
                return this.P_Age_YearField;
            }
            set {
                if ((this.P_Age_YearField.Equals(value) != true)) {
                    this.P_Age_YearField = value;
                    this.RaisePropertyChanged("P_Age_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Birthday {
            get {
                return this.P_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.P_BirthdayField, value) != true)) {
                    this.P_BirthdayField = value;
                    this.RaisePropertyChanged("P_Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Birthday_D {
            get {
                return this.P_Birthday_DField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Birthday_DField, value) != true)) {
                    this.P_Birthday_DField = value;
                    this.RaisePropertyChanged("P_Birthday_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_City {
            get {
                return this.P_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.P_CityField, value) != true)) {
                    this.P_CityField = value;
                    this.RaisePropertyChanged("P_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Country {
            get {
                return this.P_CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.P_CountryField, value) != true)) {
                    this.P_CountryField = value;
                    this.RaisePropertyChanged("P_Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Cover_Celling {
            get {
                return this.P_Cover_CellingField;
            }
            set {
                if ((this.P_Cover_CellingField.Equals(value) != true)) {
                    this.P_Cover_CellingField = value;
                    this.RaisePropertyChanged("P_Cover_Celling");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Cover_Days {
            get {
                return this.P_Cover_DaysField;
            }
            set {
                if ((this.P_Cover_DaysField.Equals(value) != true)) {
                    this.P_Cover_DaysField = value;
                    this.RaisePropertyChanged("P_Cover_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Cover_Letter {
            get {
                return this.P_Cover_LetterField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Cover_LetterField, value) != true)) {
                    this.P_Cover_LetterField = value;
                    this.RaisePropertyChanged("P_Cover_Letter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Cover_Letter_Date {
            get {
                return this.P_Cover_Letter_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Cover_Letter_DateField, value) != true)) {
                    this.P_Cover_Letter_DateField = value;
                    this.RaisePropertyChanged("P_Cover_Letter_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> P_Cover_Ratio {
            get {
                return this.P_Cover_RatioField;
            }
            set {
                if ((this.P_Cover_RatioField.Equals(value) != true)) {
                    this.P_Cover_RatioField = value;
                    this.RaisePropertyChanged("P_Cover_Ratio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Entry_Date {
            get {
                return this.P_Entry_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Entry_DateField, value) != true)) {
                    this.P_Entry_DateField = value;
                    this.RaisePropertyChanged("P_Entry_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Entry_Date_D {
            get {
                return this.P_Entry_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Entry_Date_DField, value) != true)) {
                    this.P_Entry_Date_DField = value;
                    this.RaisePropertyChanged("P_Entry_Date_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Entry_Time_H {
            get {
                return this.P_Entry_Time_HField;
            }
            set {
                if ((this.P_Entry_Time_HField.Equals(value) != true)) {
                    this.P_Entry_Time_HField = value;
                    this.RaisePropertyChanged("P_Entry_Time_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Entry_Time_M {
            get {
                return this.P_Entry_Time_MField;
            }
            set {
                if ((this.P_Entry_Time_MField.Equals(value) != true)) {
                    this.P_Entry_Time_MField = value;
                    this.RaisePropertyChanged("P_Entry_Time_M");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_File_Num {
            get {
                return this.P_File_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.P_File_NumField, value) != true)) {
                    this.P_File_NumField = value;
                    this.RaisePropertyChanged("P_File_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Leave_Date {
            get {
                return this.P_Leave_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Leave_DateField, value) != true)) {
                    this.P_Leave_DateField = value;
                    this.RaisePropertyChanged("P_Leave_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Leave_Date_D {
            get {
                return this.P_Leave_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Leave_Date_DField, value) != true)) {
                    this.P_Leave_Date_DField = value;
                    this.RaisePropertyChanged("P_Leave_Date_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Leave_Time_H {
            get {
                return this.P_Leave_Time_HField;
            }
            set {
                if ((this.P_Leave_Time_HField.Equals(value) != true)) {
                    this.P_Leave_Time_HField = value;
                    this.RaisePropertyChanged("P_Leave_Time_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> P_Leave_Time_M {
            get {
                return this.P_Leave_Time_MField;
            }
            set {
                if ((this.P_Leave_Time_MField.Equals(value) != true)) {
                    this.P_Leave_Time_MField = value;
                    this.RaisePropertyChanged("P_Leave_Time_M");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Mobile1 {
            get {
                return this.P_Mobile1Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Mobile1Field, value) != true)) {
                    this.P_Mobile1Field = value;
                    this.RaisePropertyChanged("P_Mobile1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Name_A {
            get {
                return this.P_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Name_AField, value) != true)) {
                    this.P_Name_AField = value;
                    this.RaisePropertyChanged("P_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_National_Num {
            get {
                return this.P_National_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.P_National_NumField, value) != true)) {
                    this.P_National_NumField = value;
                    this.RaisePropertyChanged("P_National_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Num {
            get {
                return this.P_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.P_NumField, value) != true)) {
                    this.P_NumField = value;
                    this.RaisePropertyChanged("P_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Passport_End {
            get {
                return this.P_Passport_EndField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Passport_EndField, value) != true)) {
                    this.P_Passport_EndField = value;
                    this.RaisePropertyChanged("P_Passport_End");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Passport_Num {
            get {
                return this.P_Passport_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.P_Passport_NumField, value) != true)) {
                    this.P_Passport_NumField = value;
                    this.RaisePropertyChanged("P_Passport_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Phone1 {
            get {
                return this.P_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Phone1Field, value) != true)) {
                    this.P_Phone1Field = value;
                    this.RaisePropertyChanged("P_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Address1 {
            get {
                return this.P_Rlt_Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Address1Field, value) != true)) {
                    this.P_Rlt_Address1Field = value;
                    this.RaisePropertyChanged("P_Rlt_Address1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Address2 {
            get {
                return this.P_Rlt_Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Address2Field, value) != true)) {
                    this.P_Rlt_Address2Field = value;
                    this.RaisePropertyChanged("P_Rlt_Address2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Name1 {
            get {
                return this.P_Rlt_Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Name1Field, value) != true)) {
                    this.P_Rlt_Name1Field = value;
                    this.RaisePropertyChanged("P_Rlt_Name1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Name2 {
            get {
                return this.P_Rlt_Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Name2Field, value) != true)) {
                    this.P_Rlt_Name2Field = value;
                    this.RaisePropertyChanged("P_Rlt_Name2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Phone11 {
            get {
                return this.P_Rlt_Phone11Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Phone11Field, value) != true)) {
                    this.P_Rlt_Phone11Field = value;
                    this.RaisePropertyChanged("P_Rlt_Phone11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Phone12 {
            get {
                return this.P_Rlt_Phone12Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Phone12Field, value) != true)) {
                    this.P_Rlt_Phone12Field = value;
                    this.RaisePropertyChanged("P_Rlt_Phone12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Phone21 {
            get {
                return this.P_Rlt_Phone21Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Phone21Field, value) != true)) {
                    this.P_Rlt_Phone21Field = value;
                    this.RaisePropertyChanged("P_Rlt_Phone21");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Phone22 {
            get {
                return this.P_Rlt_Phone22Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Phone22Field, value) != true)) {
                    this.P_Rlt_Phone22Field = value;
                    this.RaisePropertyChanged("P_Rlt_Phone22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Type1 {
            get {
                return this.P_Rlt_Type1Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Type1Field, value) != true)) {
                    this.P_Rlt_Type1Field = value;
                    this.RaisePropertyChanged("P_Rlt_Type1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string P_Rlt_Type2 {
            get {
                return this.P_Rlt_Type2Field;
            }
            set {
                if ((object.ReferenceEquals(this.P_Rlt_Type2Field, value) != true)) {
                    this.P_Rlt_Type2Field = value;
                    this.RaisePropertyChanged("P_Rlt_Type2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rom_Id {
            get {
                return this.Rom_IdField;
            }
            set {
                if ((this.Rom_IdField.Equals(value) != true)) {
                    this.Rom_IdField = value;
                    this.RaisePropertyChanged("Rom_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sctn_Id {
            get {
                return this.Sctn_IdField;
            }
            set {
                if ((this.Sctn_IdField.Equals(value) != true)) {
                    this.Sctn_IdField = value;
                    this.RaisePropertyChanged("Sctn_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosPatientDoctores", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosPatientDoctores : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Dr_IdField;
        
        private System.Nullable<decimal> Dr_Type_IdField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDoctors HosDoctorsField;
        
        private RENVAREX.Silverlight.HosHospitalService4.HosDrTypes HosDrTypesField;
        
        private System.Nullable<decimal> P_Dr_IdField;
        
        private System.Nullable<decimal> P_IdField;
        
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
        public System.Nullable<decimal> Dr_Type_Id {
            get {
                return this.Dr_Type_IdField;
            }
            set {
                if ((this.Dr_Type_IdField.Equals(value) != true)) {
                    this.Dr_Type_IdField = value;
                    this.RaisePropertyChanged("Dr_Type_Id");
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
        public RENVAREX.Silverlight.HosHospitalService4.HosDrTypes HosDrTypes {
            get {
                return this.HosDrTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDrTypesField, value) != true)) {
                    this.HosDrTypesField = value;
                    this.RaisePropertyChanged("HosDrTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Dr_Id {
            get {
                return this.P_Dr_IdField;
            }
            set {
                if ((this.P_Dr_IdField.Equals(value) != true)) {
                    this.P_Dr_IdField = value;
                    this.RaisePropertyChanged("P_Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosDrTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosDrTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Dr_Type_IdField;
        
        private string Dr_Type_Name_AField;
        
        private string Dr_Type_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dr_Type_Id {
            get {
                return this.Dr_Type_IdField;
            }
            set {
                if ((this.Dr_Type_IdField.Equals(value) != true)) {
                    this.Dr_Type_IdField = value;
                    this.RaisePropertyChanged("Dr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Type_Name_A {
            get {
                return this.Dr_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Type_Name_AField, value) != true)) {
                    this.Dr_Type_Name_AField = value;
                    this.RaisePropertyChanged("Dr_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dr_Type_Name_E {
            get {
                return this.Dr_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Dr_Type_Name_EField, value) != true)) {
                    this.Dr_Type_Name_EField = value;
                    this.RaisePropertyChanged("Dr_Type_Name_E");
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
