namespace RENVAREX.Silverlight.RefHotelsService {
    using System.Runtime.Serialization;
    using System;
    
    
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotels", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHotels : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Hotel_Beds_Enum_TotalField;
        
        private string Hotel_EmailField;
        
        private string Hotel_FaxField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private string Hotel_Name_AField;
        
        private string Hotel_Name_EField;
        
        private System.Nullable<int> Hotel_NumField;
        
        private string Hotel_Phone1Field;
        
        private string Hotel_Phone2Field;
        
        private System.Nullable<double> Hotel_Rooms_DistributionField;
        
        private System.Nullable<int> Hotel_Rooms_Enum_TotalField;
        
        private System.Nullable<int> Hotel_StarField;
        
        private string Hotel_Web_SiteField;
        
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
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
        public System.Nullable<int> Hotel_Beds_Enum_Total {
            get {
                return this.Hotel_Beds_Enum_TotalField;
            }
            set {
                if ((this.Hotel_Beds_Enum_TotalField.Equals(value) != true)) {
                    this.Hotel_Beds_Enum_TotalField = value;
                    this.RaisePropertyChanged("Hotel_Beds_Enum_Total");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Email {
            get {
                return this.Hotel_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_EmailField, value) != true)) {
                    this.Hotel_EmailField = value;
                    this.RaisePropertyChanged("Hotel_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Fax {
            get {
                return this.Hotel_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_FaxField, value) != true)) {
                    this.Hotel_FaxField = value;
                    this.RaisePropertyChanged("Hotel_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Name_A {
            get {
                return this.Hotel_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Name_AField, value) != true)) {
                    this.Hotel_Name_AField = value;
                    this.RaisePropertyChanged("Hotel_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Name_E {
            get {
                return this.Hotel_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Name_EField, value) != true)) {
                    this.Hotel_Name_EField = value;
                    this.RaisePropertyChanged("Hotel_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Num {
            get {
                return this.Hotel_NumField;
            }
            set {
                if ((this.Hotel_NumField.Equals(value) != true)) {
                    this.Hotel_NumField = value;
                    this.RaisePropertyChanged("Hotel_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Phone1 {
            get {
                return this.Hotel_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Phone1Field, value) != true)) {
                    this.Hotel_Phone1Field = value;
                    this.RaisePropertyChanged("Hotel_Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Phone2 {
            get {
                return this.Hotel_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Phone2Field, value) != true)) {
                    this.Hotel_Phone2Field = value;
                    this.RaisePropertyChanged("Hotel_Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hotel_Rooms_Distribution {
            get {
                return this.Hotel_Rooms_DistributionField;
            }
            set {
                if ((this.Hotel_Rooms_DistributionField.Equals(value) != true)) {
                    this.Hotel_Rooms_DistributionField = value;
                    this.RaisePropertyChanged("Hotel_Rooms_Distribution");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Rooms_Enum_Total {
            get {
                return this.Hotel_Rooms_Enum_TotalField;
            }
            set {
                if ((this.Hotel_Rooms_Enum_TotalField.Equals(value) != true)) {
                    this.Hotel_Rooms_Enum_TotalField = value;
                    this.RaisePropertyChanged("Hotel_Rooms_Enum_Total");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Star {
            get {
                return this.Hotel_StarField;
            }
            set {
                if ((this.Hotel_StarField.Equals(value) != true)) {
                    this.Hotel_StarField = value;
                    this.RaisePropertyChanged("Hotel_Star");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hotel_Web_Site {
            get {
                return this.Hotel_Web_SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.Hotel_Web_SiteField, value) != true)) {
                    this.Hotel_Web_SiteField = value;
                    this.RaisePropertyChanged("Hotel_Web_Site");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelRooms", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHotelRooms : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_IdField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private System.Nullable<decimal> Hotel_Room_IdField;
        
        private System.Nullable<int> Hotel_Room_Rooms_EnumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Room_Id {
            get {
                return this.Hotel_Room_IdField;
            }
            set {
                if ((this.Hotel_Room_IdField.Equals(value) != true)) {
                    this.Hotel_Room_IdField = value;
                    this.RaisePropertyChanged("Hotel_Room_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Hotel_Room_Rooms_Enum {
            get {
                return this.Hotel_Room_Rooms_EnumField;
            }
            set {
                if ((this.Hotel_Room_Rooms_EnumField.Equals(value) != true)) {
                    this.Hotel_Room_Rooms_EnumField = value;
                    this.RaisePropertyChanged("Hotel_Room_Rooms_Enum");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelViews", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHotelViews : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_IdField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private System.Nullable<decimal> Hotel_View_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_View_Id {
            get {
                return this.Hotel_View_IdField;
            }
            set {
                if ((this.Hotel_View_IdField.Equals(value) != true)) {
                    this.Hotel_View_IdField = value;
                    this.RaisePropertyChanged("Hotel_View_Id");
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
