namespace RENVAREX.Silverlight.SettingCompanyInfoService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Companies", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Setting")]
    public partial class Companies : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Company_ActiveField;
        
        private string Company_Address1_AField;
        
        private string Company_Address1_EField;
        
        private string Company_Address2_AField;
        
        private string Company_Address2_EField;
        
        private string Company_BoxField;
        
        private string Company_CityField;
        
        private string Company_Cost_Digital_FormatField;
        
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
        
        private string Company_Price_Digital_FormatField;
        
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Cost_Digital_Format {
            get {
                return this.Company_Cost_Digital_FormatField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Cost_Digital_FormatField, value) != true)) {
                    this.Company_Cost_Digital_FormatField = value;
                    this.RaisePropertyChanged("Company_Cost_Digital_Format");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Price_Digital_Format {
            get {
                return this.Company_Price_Digital_FormatField;
            }
            set {
                if ((object.ReferenceEquals(this.Company_Price_Digital_FormatField, value) != true)) {
                    this.Company_Price_Digital_FormatField = value;
                    this.RaisePropertyChanged("Company_Price_Digital_Format");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogUsersEnters", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Setting")]
    public partial class LogUsersEnters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private string Log_User_Enter_DateField;
        
        private System.Nullable<decimal> Log_User_Enter_IdField;
        
        private string Log_User_Enter_TimeField;
        
        private string User_NameField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_User_Enter_Date {
            get {
                return this.Log_User_Enter_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_User_Enter_DateField, value) != true)) {
                    this.Log_User_Enter_DateField = value;
                    this.RaisePropertyChanged("Log_User_Enter_Date");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_User_Enter_Id {
            get {
                return this.Log_User_Enter_IdField;
            }
            set {
                if ((this.Log_User_Enter_IdField.Equals(value) != true)) {
                    this.Log_User_Enter_IdField = value;
                    this.RaisePropertyChanged("Log_User_Enter_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_User_Enter_Time {
            get {
                return this.Log_User_Enter_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_User_Enter_TimeField, value) != true)) {
                    this.Log_User_Enter_TimeField = value;
                    this.RaisePropertyChanged("Log_User_Enter_Time");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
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
namespace RENVAREX.Silverlight.SettingAccountDefaultSettingService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string,string> OtherField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> Other {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RepSettingService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string,string> OtherField;

        /// <remarks/>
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string,string> Other {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
