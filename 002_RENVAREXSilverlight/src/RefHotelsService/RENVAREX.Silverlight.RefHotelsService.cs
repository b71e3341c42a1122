#pragma warning disable 1591

namespace RENVAREX.Silverlight.RefHotelsService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefExtraServicesService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmExtraServices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmExtraServices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Extra_Service_IdField;
        
        private string Extra_Service_Name_AField;
        
        private string Extra_Service_Name_EField;
        
        private System.Nullable<int> Extra_Service_NumField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Extra_Service_Id {
            get {
                return this.Extra_Service_IdField;
            }
            set {
                if ((this.Extra_Service_IdField.Equals(value) != true)) {
                    this.Extra_Service_IdField = value;
                    this.RaisePropertyChanged("Extra_Service_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extra_Service_Name_A {
            get {
                return this.Extra_Service_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Service_Name_AField, value) != true)) {
                    this.Extra_Service_Name_AField = value;
                    this.RaisePropertyChanged("Extra_Service_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extra_Service_Name_E {
            get {
                return this.Extra_Service_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Service_Name_EField, value) != true)) {
                    this.Extra_Service_Name_EField = value;
                    this.RaisePropertyChanged("Extra_Service_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Extra_Service_Num {
            get {
                return this.Extra_Service_NumField;
            }
            set {
                if ((this.Extra_Service_NumField.Equals(value) != true)) {
                    this.Extra_Service_NumField = value;
                    this.RaisePropertyChanged("Extra_Service_Num");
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
namespace RENVAREX.Silverlight.RefDriversService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmDrivers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmDrivers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Driver_IdField;
        
        private string Driver_Name_AField;
        
        private string Driver_Name_EField;
        
        private System.Nullable<int> Driver_NumField;
        
        private System.Nullable<int> Enabled_FlagField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefCurrenciesService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCurrencies", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCurrencies : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private string Cur_Name_Sub_AField;
        
        private string Cur_Name_Sub_EField;
        
        private System.Nullable<int> Cur_NumField;
        
        private System.Nullable<int> Enabled_FlagField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_Sub_A {
            get {
                return this.Cur_Name_Sub_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_Sub_AField, value) != true)) {
                    this.Cur_Name_Sub_AField = value;
                    this.RaisePropertyChanged("Cur_Name_Sub_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_Sub_E {
            get {
                return this.Cur_Name_Sub_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_Sub_EField, value) != true)) {
                    this.Cur_Name_Sub_EField = value;
                    this.RaisePropertyChanged("Cur_Name_Sub_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cur_Num {
            get {
                return this.Cur_NumField;
            }
            set {
                if ((this.Cur_NumField.Equals(value) != true)) {
                    this.Cur_NumField = value;
                    this.RaisePropertyChanged("Cur_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefCountriesService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCountries", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCountries : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Country_CodeField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Country_KeyField;
        
        private string Country_Name_AField;
        
        private string Country_Name_EField;
        
        private string Country_Nationality_Name_AField;
        
        private string Country_Nationality_Name_EField;
        
        private System.Nullable<int> Country_NumField;
        
        private System.Nullable<int> Country_Passport_ExpField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Code {
            get {
                return this.Country_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_CodeField, value) != true)) {
                    this.Country_CodeField = value;
                    this.RaisePropertyChanged("Country_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Key {
            get {
                return this.Country_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_KeyField, value) != true)) {
                    this.Country_KeyField = value;
                    this.RaisePropertyChanged("Country_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name_A {
            get {
                return this.Country_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Name_AField, value) != true)) {
                    this.Country_Name_AField = value;
                    this.RaisePropertyChanged("Country_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name_E {
            get {
                return this.Country_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Name_EField, value) != true)) {
                    this.Country_Name_EField = value;
                    this.RaisePropertyChanged("Country_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Nationality_Name_A {
            get {
                return this.Country_Nationality_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Nationality_Name_AField, value) != true)) {
                    this.Country_Nationality_Name_AField = value;
                    this.RaisePropertyChanged("Country_Nationality_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Nationality_Name_E {
            get {
                return this.Country_Nationality_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_Nationality_Name_EField, value) != true)) {
                    this.Country_Nationality_Name_EField = value;
                    this.RaisePropertyChanged("Country_Nationality_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Country_Num {
            get {
                return this.Country_NumField;
            }
            set {
                if ((this.Country_NumField.Equals(value) != true)) {
                    this.Country_NumField = value;
                    this.RaisePropertyChanged("Country_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Country_Passport_Exp {
            get {
                return this.Country_Passport_ExpField;
            }
            set {
                if ((this.Country_Passport_ExpField.Equals(value) != true)) {
                    this.Country_Passport_ExpField = value;
                    this.RaisePropertyChanged("Country_Passport_Exp");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefCostCentersService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCostCenters", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCostCenters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<int> Cost_Center_LevelField;
        
        private System.Nullable<int> Cost_Center_Main_FlagField;
        
        private System.Nullable<decimal> Cost_Center_Main_IdField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private string Cost_Center_NumField;
        
        private string Cost_Center_OrderkeyField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cost_Center_Level {
            get {
                return this.Cost_Center_LevelField;
            }
            set {
                if ((this.Cost_Center_LevelField.Equals(value) != true)) {
                    this.Cost_Center_LevelField = value;
                    this.RaisePropertyChanged("Cost_Center_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cost_Center_Main_Flag {
            get {
                return this.Cost_Center_Main_FlagField;
            }
            set {
                if ((this.Cost_Center_Main_FlagField.Equals(value) != true)) {
                    this.Cost_Center_Main_FlagField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Main_Id {
            get {
                return this.Cost_Center_Main_IdField;
            }
            set {
                if ((this.Cost_Center_Main_IdField.Equals(value) != true)) {
                    this.Cost_Center_Main_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Num {
            get {
                return this.Cost_Center_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_NumField, value) != true)) {
                    this.Cost_Center_NumField = value;
                    this.RaisePropertyChanged("Cost_Center_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Orderkey {
            get {
                return this.Cost_Center_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_OrderkeyField, value) != true)) {
                    this.Cost_Center_OrderkeyField = value;
                    this.RaisePropertyChanged("Cost_Center_Orderkey");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefCommonTypesService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommonTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCommonTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Com_Type_NameField;
        
        private System.Nullable<int> Com_Type_NumField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Type_Id {
            get {
                return this.Com_Type_IdField;
            }
            set {
                if ((this.Com_Type_IdField.Equals(value) != true)) {
                    this.Com_Type_IdField = value;
                    this.RaisePropertyChanged("Com_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Type_Name {
            get {
                return this.Com_Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Type_NameField, value) != true)) {
                    this.Com_Type_NameField = value;
                    this.RaisePropertyChanged("Com_Type_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Com_Type_Num {
            get {
                return this.Com_Type_NumField;
            }
            set {
                if ((this.Com_Type_NumField.Equals(value) != true)) {
                    this.Com_Type_NumField = value;
                    this.RaisePropertyChanged("Com_Type_Num");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.RefCommonsService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_CodeField;
        
        private System.Nullable<decimal> Com_IdField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Com_NumField;
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Code {
            get {
                return this.Com_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_CodeField, value) != true)) {
                    this.Com_CodeField = value;
                    this.RaisePropertyChanged("Com_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_A {
            get {
                return this.Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_AField, value) != true)) {
                    this.Com_Name_AField = value;
                    this.RaisePropertyChanged("Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E {
            get {
                return this.Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_EField, value) != true)) {
                    this.Com_Name_EField = value;
                    this.RaisePropertyChanged("Com_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Com_Num {
            get {
                return this.Com_NumField;
            }
            set {
                if ((this.Com_NumField.Equals(value) != true)) {
                    this.Com_NumField = value;
                    this.RaisePropertyChanged("Com_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Type_Id {
            get {
                return this.Com_Type_IdField;
            }
            set {
                if ((this.Com_Type_IdField.Equals(value) != true)) {
                    this.Com_Type_IdField = value;
                    this.RaisePropertyChanged("Com_Type_Id");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
