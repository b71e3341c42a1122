namespace RENVAREX.Silverlight.HosHospitalService4
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenBanks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenBanks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Bank_AddressField;
        
        private string Bank_CommentsField;
        
        private string Bank_DescriptionField;
        
        private System.Nullable<decimal> Bank_IdField;
        
        private string Bank_Main_BranchField;
        
        private string Bank_Name_AField;
        
        private string Bank_Name_EField;
        
        private System.Nullable<int> Bank_NumField;
        
        private string Bank_PhoneField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Address {
            get {
                return this.Bank_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_AddressField, value) != true)) {
                    this.Bank_AddressField = value;
                    this.RaisePropertyChanged("Bank_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Comments {
            get {
                return this.Bank_CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_CommentsField, value) != true)) {
                    this.Bank_CommentsField = value;
                    this.RaisePropertyChanged("Bank_Comments");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Description {
            get {
                return this.Bank_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_DescriptionField, value) != true)) {
                    this.Bank_DescriptionField = value;
                    this.RaisePropertyChanged("Bank_Description");
                }
            }
        }
        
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
        public string Bank_Main_Branch {
            get {
                return this.Bank_Main_BranchField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Main_BranchField, value) != true)) {
                    this.Bank_Main_BranchField = value;
                    this.RaisePropertyChanged("Bank_Main_Branch");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Name_A {
            get {
                return this.Bank_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_AField, value) != true)) {
                    this.Bank_Name_AField = value;
                    this.RaisePropertyChanged("Bank_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Name_E {
            get {
                return this.Bank_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_Name_EField, value) != true)) {
                    this.Bank_Name_EField = value;
                    this.RaisePropertyChanged("Bank_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bank_Num {
            get {
                return this.Bank_NumField;
            }
            set {
                if ((this.Bank_NumField.Equals(value) != true)) {
                    this.Bank_NumField = value;
                    this.RaisePropertyChanged("Bank_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Phone {
            get {
                return this.Bank_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Bank_PhoneField, value) != true)) {
                    this.Bank_PhoneField = value;
                    this.RaisePropertyChanged("Bank_Phone");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStores", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvStores : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<int> Stor_Is_Main_FlagField;
        
        private string Stor_Itm_LocationField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_EField;
        
        private string Stor_NoteField;
        
        private System.Nullable<int> Stor_NumField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Is_Main_Flag {
            get {
                return this.Stor_Is_Main_FlagField;
            }
            set {
                if ((this.Stor_Is_Main_FlagField.Equals(value) != true)) {
                    this.Stor_Is_Main_FlagField = value;
                    this.RaisePropertyChanged("Stor_Is_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Itm_Location {
            get {
                return this.Stor_Itm_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Itm_LocationField, value) != true)) {
                    this.Stor_Itm_LocationField = value;
                    this.RaisePropertyChanged("Stor_Itm_Location");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_A {
            get {
                return this.Stor_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E {
            get {
                return this.Stor_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Note {
            get {
                return this.Stor_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_NoteField, value) != true)) {
                    this.Stor_NoteField = value;
                    this.RaisePropertyChanged("Stor_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Num {
            get {
                return this.Stor_NumField;
            }
            set {
                if ((this.Stor_NumField.Equals(value) != true)) {
                    this.Stor_NumField = value;
                    this.RaisePropertyChanged("Stor_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvUnits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvUnits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_KeyField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_EField;
        
        private string Unit_NoteField;
        
        private System.Nullable<int> Unit_NumField;
        
        private System.Nullable<double> Unit_PacketField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Key {
            get {
                return this.Unit_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_KeyField, value) != true)) {
                    this.Unit_KeyField = value;
                    this.RaisePropertyChanged("Unit_Key");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E {
            get {
                return this.Unit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true)) {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Note {
            get {
                return this.Unit_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_NoteField, value) != true)) {
                    this.Unit_NoteField = value;
                    this.RaisePropertyChanged("Unit_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Unit_Num {
            get {
                return this.Unit_NumField;
            }
            set {
                if ((this.Unit_NumField.Equals(value) != true)) {
                    this.Unit_NumField = value;
                    this.RaisePropertyChanged("Unit_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet {
            get {
                return this.Unit_PacketField;
            }
            set {
                if ((this.Unit_PacketField.Equals(value) != true)) {
                    this.Unit_PacketField = value;
                    this.RaisePropertyChanged("Unit_Packet");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_CodeField;
        
        private System.Nullable<decimal> Com_IdField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Com_NumField;
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCountries", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenCountries : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}
