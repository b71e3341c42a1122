#pragma warning disable 1591

namespace RENVAREX.Silverlight.RefGenImages {
    
    
    /// <summary>
    /// Companies
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Companies", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Setting")]
    public partial class Companies : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Company_ActiveField;
        
        private string Company_Address1_AField;
        
        private string Company_Address1_EField;
        
        private string Company_Address2_AField;
        
        private string Company_Address2_EField;
        
        private string Company_BoxField;
        
        private string Company_CityField;

        private string Company_CountryField;

        private string Company_Data_CategoryField;

        private string Company_Data_Img_NameField;

        private string Company_Data_NameField;

        private System.Nullable<int> Company_Date_Left_To_RightField;

        private string Company_DbField;

        private string Company_Digital_FormatField;

        private System.Nullable<int> Company_Doc_Max_SizeField;

        private string Company_EmailField;

        private string Company_Email_PasswordField;

        private string Company_End_DateField;

        private string Company_FaxField;

        private System.Nullable<decimal> Company_IdField;

        private string Company_Name_AField;

        private string Company_Name_EField;

        private string Company_Note1Field;

        private string Company_Note2Field;

        private string Company_NumField;

        private System.Nullable<int> Company_Orderkey_LenField;

        private System.Nullable<double> Company_PriceField;

        private string Company_Price_DescField;

        private string Company_Quant_Digital_FormatField;

        private string Company_ShipperField;

        private string Company_Tax_NumField;
        
        private string Company_Tel1Field;
        
        private string Company_Tel2Field;
        
        private string Company_Time_ZoonField;
        
        private System.Nullable<int> Company_Vchr_Num_LenField;

        private string Company_WebsiteField;
        
        private string Company_Zip_CodeField;
        
        private System.Nullable<int> Max_Page_Print_LimitField;
        
        private System.Nullable<int> Quota_SizeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Company_Active {
            get {
                return this.Company_ActiveField;
            }
            set {
                if ((this.Company_ActiveField.Equals(value) != true)) {
                    this.Company_ActiveField = value;
                    this.RaisePropertyChanged("Company_Active");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Address1_A {
            get {
                return this.Company_Address1_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Address1_AField, value) != true)) {
                    this.Company_Address1_AField = value;
                    this.RaisePropertyChanged("Company_Address1_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Address1_E {
            get {
                return this.Company_Address1_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Address1_EField, value) != true)) {
                    this.Company_Address1_EField = value;
                    this.RaisePropertyChanged("Company_Address1_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Address2_A {
            get {
                return this.Company_Address2_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Address2_AField, value) != true)) {
                    this.Company_Address2_AField = value;
                    this.RaisePropertyChanged("Company_Address2_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Address2_E {
            get {
                return this.Company_Address2_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Address2_EField, value) != true)) {
                    this.Company_Address2_EField = value;
                    this.RaisePropertyChanged("Company_Address2_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Box {
            get {
                return this.Company_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_BoxField, value) != true)) {
                    this.Company_BoxField = value;
                    this.RaisePropertyChanged("Company_Box");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_City {
            get {
                return this.Company_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_CityField, value) != true)) {
                    this.Company_CityField = value;
                    this.RaisePropertyChanged("Company_City");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Country {
            get {
                return this.Company_CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_CountryField, value) != true)) {
                    this.Company_CountryField = value;
                    this.RaisePropertyChanged("Company_Country");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Data_Category {
            get {
                return this.Company_Data_CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Data_CategoryField, value) != true)) {
                    this.Company_Data_CategoryField = value;
                    this.RaisePropertyChanged("Company_Data_Category");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Data_Img_Name {
            get {
                return this.Company_Data_Img_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Data_Img_NameField, value) != true)) {
                    this.Company_Data_Img_NameField = value;
                    this.RaisePropertyChanged("Company_Data_Img_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Data_Name {
            get {
                return this.Company_Data_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Data_NameField, value) != true)) {
                    this.Company_Data_NameField = value;
                    this.RaisePropertyChanged("Company_Data_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Company_Date_Left_To_Right {
            get {
                return this.Company_Date_Left_To_RightField;
            }
            set {
                if ((this.Company_Date_Left_To_RightField.Equals(value) != true)) {
                    this.Company_Date_Left_To_RightField = value;
                    this.RaisePropertyChanged("Company_Date_Left_To_Right");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Db {
            get {
                return this.Company_DbField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_DbField, value) != true)) {
                    this.Company_DbField = value;
                    this.RaisePropertyChanged("Company_Db");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Digital_Format {
            get {
                return this.Company_Digital_FormatField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Digital_FormatField, value) != true)) {
                    this.Company_Digital_FormatField = value;
                    this.RaisePropertyChanged("Company_Digital_Format");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Company_Doc_Max_Size {
            get {
                return this.Company_Doc_Max_SizeField;
            }
            set {
                if ((this.Company_Doc_Max_SizeField.Equals(value) != true)) {
                    this.Company_Doc_Max_SizeField = value;
                    this.RaisePropertyChanged("Company_Doc_Max_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Email {
            get {
                return this.Company_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_EmailField, value) != true)) {
                    this.Company_EmailField = value;
                    this.RaisePropertyChanged("Company_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Email_Password {
            get {
                return this.Company_Email_PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Email_PasswordField, value) != true)) {
                    this.Company_Email_PasswordField = value;
                    this.RaisePropertyChanged("Company_Email_Password");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_End_Date {
            get {
                return this.Company_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_End_DateField, value) != true)) {
                    this.Company_End_DateField = value;
                    this.RaisePropertyChanged("Company_End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Fax {
            get {
                return this.Company_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_FaxField, value) != true)) {
                    this.Company_FaxField = value;
                    this.RaisePropertyChanged("Company_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Company_Id {
            get {
                return this.Company_IdField;
            }
            set {
                if ((this.Company_IdField.Equals(value) != true)) {
                    this.Company_IdField = value;
                    this.RaisePropertyChanged("Company_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Name_A {
            get {
                return this.Company_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Name_AField, value) != true)) {
                    this.Company_Name_AField = value;
                    this.RaisePropertyChanged("Company_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Name_E {
            get {
                return this.Company_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Name_EField, value) != true)) {
                    this.Company_Name_EField = value;
                    this.RaisePropertyChanged("Company_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Note1 {
            get {
                return this.Company_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Note1Field, value) != true)) {
                    this.Company_Note1Field = value;
                    this.RaisePropertyChanged("Company_Note1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Note2 {
            get {
                return this.Company_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Note2Field, value) != true)) {
                    this.Company_Note2Field = value;
                    this.RaisePropertyChanged("Company_Note2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Num {
            get {
                return this.Company_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_NumField, value) != true)) {
                    this.Company_NumField = value;
                    this.RaisePropertyChanged("Company_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Company_Orderkey_Len {
            get {
                return this.Company_Orderkey_LenField;
            }
            set {
                if ((this.Company_Orderkey_LenField.Equals(value) != true)) {
                    this.Company_Orderkey_LenField = value;
                    this.RaisePropertyChanged("Company_Orderkey_Len");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Company_Price {
            get {
                return this.Company_PriceField;
            }
            set {
                if ((this.Company_PriceField.Equals(value) != true)) {
                    this.Company_PriceField = value;
                    this.RaisePropertyChanged("Company_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Price_Desc {
            get {
                return this.Company_Price_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Price_DescField, value) != true)) {
                    this.Company_Price_DescField = value;
                    this.RaisePropertyChanged("Company_Price_Desc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Quant_Digital_Format {
            get {
                return this.Company_Quant_Digital_FormatField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Quant_Digital_FormatField, value) != true)) {
                    this.Company_Quant_Digital_FormatField = value;
                    this.RaisePropertyChanged("Company_Quant_Digital_Format");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Shipper {
            get {
                return this.Company_ShipperField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_ShipperField, value) != true)) {
                    this.Company_ShipperField = value;
                    this.RaisePropertyChanged("Company_Shipper");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Tax_Num {
            get {
                return this.Company_Tax_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Tax_NumField, value) != true)) {
                    this.Company_Tax_NumField = value;
                    this.RaisePropertyChanged("Company_Tax_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Tel1 {
            get {
                return this.Company_Tel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Tel1Field, value) != true)) {
                    this.Company_Tel1Field = value;
                    this.RaisePropertyChanged("Company_Tel1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Tel2 {
            get {
                return this.Company_Tel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Tel2Field, value) != true)) {
                    this.Company_Tel2Field = value;
                    this.RaisePropertyChanged("Company_Tel2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Time_Zoon {
            get {
                return this.Company_Time_ZoonField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Time_ZoonField, value) != true)) {
                    this.Company_Time_ZoonField = value;
                    this.RaisePropertyChanged("Company_Time_Zoon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Company_Vchr_Num_Len {
            get {
                return this.Company_Vchr_Num_LenField;
            }
            set {
                if ((this.Company_Vchr_Num_LenField.Equals(value) != true)) {
                    this.Company_Vchr_Num_LenField = value;
                    this.RaisePropertyChanged("Company_Vchr_Num_Len");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Website {
            get {
                return this.Company_WebsiteField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_WebsiteField, value) != true)) {
                    this.Company_WebsiteField = value;
                    this.RaisePropertyChanged("Company_Website");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Zip_Code {
            get {
                return this.Company_Zip_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Zip_CodeField, value) != true)) {
                    this.Company_Zip_CodeField = value;
                    this.RaisePropertyChanged("Company_Zip_Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Max_Page_Print_Limit {
            get {
                return this.Max_Page_Print_LimitField;
            }
            set {
                if ((this.Max_Page_Print_LimitField.Equals(value) != true)) {
                    this.Max_Page_Print_LimitField = value;
                    this.RaisePropertyChanged("Max_Page_Print_Limit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Quota_Size {
            get {
                return this.Quota_SizeField;
            }
            set {
                if ((this.Quota_SizeField.Equals(value) != true)) {
                    this.Quota_SizeField = value;
                    this.RaisePropertyChanged("Quota_Size");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefGenDriversService {

	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name = "GenDrivers", Namespace = "http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
	public partial class GenDrivers : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Driver_AddressField;
        
        private string Driver_Driving_PermitField;
        
        private string Driver_Expiry_Icn_DateField;
        
        private System.Nullable<decimal> Driver_IdField;
        
        private string Driver_License_NumField;
        
        private string Driver_Name_AField;
        
        private string Driver_Name_EField;
        
        private string Driver_Nt_NumField;
        
        private System.Nullable<int> Driver_NumField;
        
        private string Driver_Phon1Field;
        
        private string Driver_Phone2Field;
        
        private System.Nullable<decimal> Trck_IdField;
        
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
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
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
        public string Driver_Address {
            get {
                return this.Driver_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_AddressField, value) != true)) {
                    this.Driver_AddressField = value;
                    this.RaisePropertyChanged("Driver_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Driving_Permit {
            get {
                return this.Driver_Driving_PermitField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Driving_PermitField, value) != true)) {
                    this.Driver_Driving_PermitField = value;
                    this.RaisePropertyChanged("Driver_Driving_Permit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Expiry_Icn_Date {
            get {
                return this.Driver_Expiry_Icn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Expiry_Icn_DateField, value) != true)) {
                    this.Driver_Expiry_Icn_DateField = value;
                    this.RaisePropertyChanged("Driver_Expiry_Icn_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Driver_Id {
            get {
                return this.Driver_IdField;
            }
            set {
                if ((this.Driver_IdField.Equals(value) != true)) {
                    this.Driver_IdField = value;
                    this.RaisePropertyChanged("Driver_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_License_Num {
            get {
                return this.Driver_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_License_NumField, value) != true)) {
                    this.Driver_License_NumField = value;
                    this.RaisePropertyChanged("Driver_License_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Name_A {
            get {
                return this.Driver_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Name_AField, value) != true)) {
                    this.Driver_Name_AField = value;
                    this.RaisePropertyChanged("Driver_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Name_E {
            get {
                return this.Driver_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Name_EField, value) != true)) {
                    this.Driver_Name_EField = value;
                    this.RaisePropertyChanged("Driver_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Nt_Num {
            get {
                return this.Driver_Nt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Nt_NumField, value) != true)) {
                    this.Driver_Nt_NumField = value;
                    this.RaisePropertyChanged("Driver_Nt_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Driver_Num {
            get {
                return this.Driver_NumField;
            }
            set {
                if ((this.Driver_NumField.Equals(value) != true)) {
                    this.Driver_NumField = value;
                    this.RaisePropertyChanged("Driver_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Phon1 {
            get {
                return this.Driver_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Phon1Field, value) != true)) {
                    this.Driver_Phon1Field = value;
                    this.RaisePropertyChanged("Driver_Phon1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Phone2 {
            get {
                return this.Driver_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Phone2Field, value) != true)) {
                    this.Driver_Phone2Field = value;
                    this.RaisePropertyChanged("Driver_Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Id {
            get {
                return this.Trck_IdField;
            }
            set {
                if ((this.Trck_IdField.Equals(value) != true)) {
                    this.Trck_IdField = value;
                    this.RaisePropertyChanged("Trck_Id");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefGenDriversService {

	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[global::System.Runtime.Serialization.DataContractAttribute(Name = "GenDriversPayment", Namespace = "http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
	public partial class GenDriversPayment : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Driver_IdField;
        
        private string Drv_Pay_From_DateField;
        
        private System.Nullable<decimal> Drv_Pay_IdField;
        
        private string Drv_Pay_NumField;
        
        private System.Nullable<double> Drv_Pay_PaymentField;

        private string Drv_Pay_To_DateField;

        private System.Nullable<decimal> Vchr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Driver_Id {
            get {
                return this.Driver_IdField;
            }
            set {
                if ((this.Driver_IdField.Equals(value) != true)) {
                    this.Driver_IdField = value;
                    this.RaisePropertyChanged("Driver_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drv_Pay_From_Date {
            get {
                return this.Drv_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_From_DateField, value) != true)) {
                    this.Drv_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Drv_Pay_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Drv_Pay_Id {
            get {
                return this.Drv_Pay_IdField;
            }
            set {
                if ((this.Drv_Pay_IdField.Equals(value) != true)) {
                    this.Drv_Pay_IdField = value;
                    this.RaisePropertyChanged("Drv_Pay_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drv_Pay_Num {
            get {
                return this.Drv_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_NumField, value) != true)) {
                    this.Drv_Pay_NumField = value;
                    this.RaisePropertyChanged("Drv_Pay_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Drv_Pay_Payment {
            get {
                return this.Drv_Pay_PaymentField;
            }
            set {
                if ((this.Drv_Pay_PaymentField.Equals(value) != true)) {
                    this.Drv_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Drv_Pay_Payment");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drv_Pay_To_Date {
            get {
                return this.Drv_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_To_DateField, value) != true)) {
                    this.Drv_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Drv_Pay_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefGenDriversService {
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class ListOfCombo : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefGenDriversService {
    
    
    /// <summary>
    /// DeletedEntityInfo
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public partial class DeletedEntityInfo : object, global::System.ComponentModel.INotifyPropertyChanged {
        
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
