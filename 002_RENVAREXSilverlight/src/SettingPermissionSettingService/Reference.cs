namespace RENVAREX.Silverlight.SettingPermissionSettingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenLanguages", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class GenLanguages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Lng_1Field;
        
        private string Lng_2Field;
        
        private string Lng_Control_NameField;
        
        private System.Nullable<decimal> Lng_IdField;
        
        private string Lng_OrderkeyField;
        
        private string Lng_Screen_NameField;
        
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
        public string Lng_1 {
            get {
                return this.Lng_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_1Field, value) != true)) {
                    this.Lng_1Field = value;
                    this.RaisePropertyChanged("Lng_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_2 {
            get {
                return this.Lng_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_2Field, value) != true)) {
                    this.Lng_2Field = value;
                    this.RaisePropertyChanged("Lng_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_Control_Name {
            get {
                return this.Lng_Control_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_Control_NameField, value) != true)) {
                    this.Lng_Control_NameField = value;
                    this.RaisePropertyChanged("Lng_Control_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lng_Id {
            get {
                return this.Lng_IdField;
            }
            set {
                if ((this.Lng_IdField.Equals(value) != true)) {
                    this.Lng_IdField = value;
                    this.RaisePropertyChanged("Lng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_Orderkey {
            get {
                return this.Lng_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_OrderkeyField, value) != true)) {
                    this.Lng_OrderkeyField = value;
                    this.RaisePropertyChanged("Lng_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_Screen_Name {
            get {
                return this.Lng_Screen_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_Screen_NameField, value) != true)) {
                    this.Lng_Screen_NameField = value;
                    this.RaisePropertyChanged("Lng_Screen_Name");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenScreenSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class GenScreenSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Log_User_IdField;
        
        private string Scrn_Set_Field_NameField;
        
        private System.Nullable<int> Scrn_Set_Field_WidthField;
        
        private System.Nullable<decimal> Scrn_Set_IdField;
        
        private string Scrn_Set_Screen_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_User_Id {
            get {
                return this.Log_User_IdField;
            }
            set {
                if ((this.Log_User_IdField.Equals(value) != true)) {
                    this.Log_User_IdField = value;
                    this.RaisePropertyChanged("Log_User_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Scrn_Set_Field_Name {
            get {
                return this.Scrn_Set_Field_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Scrn_Set_Field_NameField, value) != true)) {
                    this.Scrn_Set_Field_NameField = value;
                    this.RaisePropertyChanged("Scrn_Set_Field_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Scrn_Set_Field_Width {
            get {
                return this.Scrn_Set_Field_WidthField;
            }
            set {
                if ((this.Scrn_Set_Field_WidthField.Equals(value) != true)) {
                    this.Scrn_Set_Field_WidthField = value;
                    this.RaisePropertyChanged("Scrn_Set_Field_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Scrn_Set_Id {
            get {
                return this.Scrn_Set_IdField;
            }
            set {
                if ((this.Scrn_Set_IdField.Equals(value) != true)) {
                    this.Scrn_Set_IdField = value;
                    this.RaisePropertyChanged("Scrn_Set_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Scrn_Set_Screen_Name {
            get {
                return this.Scrn_Set_Screen_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Scrn_Set_Screen_NameField, value) != true)) {
                    this.Scrn_Set_Screen_NameField = value;
                    this.RaisePropertyChanged("Scrn_Set_Screen_Name");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.SettingPermissionSettingService.OperationReValOfArrayOfKeyValueOfstringDtoPermissionSettingBnzqI_PViuHEDJ7Dj))]
    public class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<ErrorItem> LstErrorItemField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuccess {
            get {
                return this.IsSuccessField;
            }
            set {
                if ((this.IsSuccessField.Equals(value) != true)) {
                    this.IsSuccessField = value;
                    this.RaisePropertyChanged("IsSuccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<ErrorItem> LstErrorItem {
            get {
                return this.LstErrorItemField;
            }
            set {
                if ((object.ReferenceEquals(this.LstErrorItemField, value) != true)) {
                    this.LstErrorItemField = value;
                    this.RaisePropertyChanged("LstErrorItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfArrayOfKeyValueOfstringDtoPermissionSettingBnzqI_PViuHEDJ7Dj", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class OperationReValOfArrayOfKeyValueOfstringDtoPermissionSettingBnzqI_PViuHEDJ7Dj : OperationReVal {
        
        private System.Collections.Generic.Dictionary<string, DtoPermissionSetting> ValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, DtoPermissionSetting> Val {
            get {
                return this.ValField;
            }
            set {
                if ((object.ReferenceEquals(this.ValField, value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogPermSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class LogPermSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Lp_HiddenField;
        
        private System.Nullable<decimal> Lp_IdField;
        
        private System.Nullable<decimal> Lp_Main_IdField;
        
        private string Lp_Main_NameField;
        
        private System.Nullable<int> Lp_Menu_Or_ControlField;
        
        private string Lp_NameField;
        
        private string Lp_Name_AField;
        
        private string Lp_Name_EField;
        
        private System.Nullable<int> Lp_NumField;
        
        private string Lp_OrderkeyField;
        
        private System.Nullable<int> Lp_Read_OnlyField;
        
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
        public System.Nullable<int> Lp_Hidden {
            get {
                return this.Lp_HiddenField;
            }
            set {
                if ((this.Lp_HiddenField.Equals(value) != true)) {
                    this.Lp_HiddenField = value;
                    this.RaisePropertyChanged("Lp_Hidden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Id {
            get {
                return this.Lp_IdField;
            }
            set {
                if ((this.Lp_IdField.Equals(value) != true)) {
                    this.Lp_IdField = value;
                    this.RaisePropertyChanged("Lp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Main_Id {
            get {
                return this.Lp_Main_IdField;
            }
            set {
                if ((this.Lp_Main_IdField.Equals(value) != true)) {
                    this.Lp_Main_IdField = value;
                    this.RaisePropertyChanged("Lp_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Main_Name {
            get {
                return this.Lp_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Main_NameField, value) != true)) {
                    this.Lp_Main_NameField = value;
                    this.RaisePropertyChanged("Lp_Main_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Menu_Or_Control {
            get {
                return this.Lp_Menu_Or_ControlField;
            }
            set {
                if ((this.Lp_Menu_Or_ControlField.Equals(value) != true)) {
                    this.Lp_Menu_Or_ControlField = value;
                    this.RaisePropertyChanged("Lp_Menu_Or_Control");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name {
            get {
                return this.Lp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_NameField, value) != true)) {
                    this.Lp_NameField = value;
                    this.RaisePropertyChanged("Lp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name_A {
            get {
                return this.Lp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Name_AField, value) != true)) {
                    this.Lp_Name_AField = value;
                    this.RaisePropertyChanged("Lp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name_E {
            get {
                return this.Lp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Name_EField, value) != true)) {
                    this.Lp_Name_EField = value;
                    this.RaisePropertyChanged("Lp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Num {
            get {
                return this.Lp_NumField;
            }
            set {
                if ((this.Lp_NumField.Equals(value) != true)) {
                    this.Lp_NumField = value;
                    this.RaisePropertyChanged("Lp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Orderkey {
            get {
                return this.Lp_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_OrderkeyField, value) != true)) {
                    this.Lp_OrderkeyField = value;
                    this.RaisePropertyChanged("Lp_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Read_Only {
            get {
                return this.Lp_Read_OnlyField;
            }
            set {
                if ((this.Lp_Read_OnlyField.Equals(value) != true)) {
                    this.Lp_Read_OnlyField = value;
                    this.RaisePropertyChanged("Lp_Read_Only");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogAddPermSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class LogAddPermSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Lp_Add_IdField;
        
        private System.Nullable<int> Lp_HiddenField;
        
        private string Lp_Main_NameField;
        
        private string Lp_NameField;
        
        private System.Nullable<int> Lp_Read_OnlyField;
        
        private System.Nullable<int> Lp_VersionField;
        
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
        public System.Nullable<decimal> Lp_Add_Id {
            get {
                return this.Lp_Add_IdField;
            }
            set {
                if ((this.Lp_Add_IdField.Equals(value) != true)) {
                    this.Lp_Add_IdField = value;
                    this.RaisePropertyChanged("Lp_Add_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Hidden {
            get {
                return this.Lp_HiddenField;
            }
            set {
                if ((this.Lp_HiddenField.Equals(value) != true)) {
                    this.Lp_HiddenField = value;
                    this.RaisePropertyChanged("Lp_Hidden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Main_Name {
            get {
                return this.Lp_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Main_NameField, value) != true)) {
                    this.Lp_Main_NameField = value;
                    this.RaisePropertyChanged("Lp_Main_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name {
            get {
                return this.Lp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_NameField, value) != true)) {
                    this.Lp_NameField = value;
                    this.RaisePropertyChanged("Lp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Read_Only {
            get {
                return this.Lp_Read_OnlyField;
            }
            set {
                if ((this.Lp_Read_OnlyField.Equals(value) != true)) {
                    this.Lp_Read_OnlyField = value;
                    this.RaisePropertyChanged("Lp_Read_Only");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Version {
            get {
                return this.Lp_VersionField;
            }
            set {
                if ((this.Lp_VersionField.Equals(value) != true)) {
                    this.Lp_VersionField = value;
                    this.RaisePropertyChanged("Lp_Version");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogPermSettingCom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class LogPermSettingCom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Log_Group_Com_IdField;
        
        private System.Nullable<int> Lp_Admin1Field;
        
        private System.Nullable<int> Lp_Admin2Field;
        
        private System.Nullable<int> Lp_Admin3Field;
        
        private System.Nullable<decimal> Lp_Com_IdField;
        
        private System.Nullable<int> Lp_HiddenField;
        
        private System.Nullable<decimal> Lp_IdField;
        
        private string Lp_Main_NameField;
        
        private string Lp_NameField;
        
        private System.Nullable<int> Lp_Read_OnlyField;
        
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
        public System.Nullable<decimal> Log_Group_Com_Id {
            get {
                return this.Log_Group_Com_IdField;
            }
            set {
                if ((this.Log_Group_Com_IdField.Equals(value) != true)) {
                    this.Log_Group_Com_IdField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Admin1 {
            get {
                return this.Lp_Admin1Field;
            }
            set {
                if ((this.Lp_Admin1Field.Equals(value) != true)) {
                    this.Lp_Admin1Field = value;
                    this.RaisePropertyChanged("Lp_Admin1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Admin2 {
            get {
                return this.Lp_Admin2Field;
            }
            set {
                if ((this.Lp_Admin2Field.Equals(value) != true)) {
                    this.Lp_Admin2Field = value;
                    this.RaisePropertyChanged("Lp_Admin2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Admin3 {
            get {
                return this.Lp_Admin3Field;
            }
            set {
                if ((this.Lp_Admin3Field.Equals(value) != true)) {
                    this.Lp_Admin3Field = value;
                    this.RaisePropertyChanged("Lp_Admin3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Com_Id {
            get {
                return this.Lp_Com_IdField;
            }
            set {
                if ((this.Lp_Com_IdField.Equals(value) != true)) {
                    this.Lp_Com_IdField = value;
                    this.RaisePropertyChanged("Lp_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Hidden {
            get {
                return this.Lp_HiddenField;
            }
            set {
                if ((this.Lp_HiddenField.Equals(value) != true)) {
                    this.Lp_HiddenField = value;
                    this.RaisePropertyChanged("Lp_Hidden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Id {
            get {
                return this.Lp_IdField;
            }
            set {
                if ((this.Lp_IdField.Equals(value) != true)) {
                    this.Lp_IdField = value;
                    this.RaisePropertyChanged("Lp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Main_Name {
            get {
                return this.Lp_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Main_NameField, value) != true)) {
                    this.Lp_Main_NameField = value;
                    this.RaisePropertyChanged("Lp_Main_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name {
            get {
                return this.Lp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_NameField, value) != true)) {
                    this.Lp_NameField = value;
                    this.RaisePropertyChanged("Lp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Read_Only {
            get {
                return this.Lp_Read_OnlyField;
            }
            set {
                if ((this.Lp_Read_OnlyField.Equals(value) != true)) {
                    this.Lp_Read_OnlyField = value;
                    this.RaisePropertyChanged("Lp_Read_Only");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogPermSettingHit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class LogPermSettingHit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Lp_HiddenField;
        
        private System.Nullable<decimal> Lp_Hit_IdField;
        
        private System.Nullable<decimal> Lp_IdField;
        
        private string Lp_Main_NameField;
        
        private string Lp_NameField;
        
        private System.Nullable<int> Lp_Read_OnlyField;
        
        private System.Nullable<int> Lp_VersionField;
        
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
        public System.Nullable<int> Lp_Hidden {
            get {
                return this.Lp_HiddenField;
            }
            set {
                if ((this.Lp_HiddenField.Equals(value) != true)) {
                    this.Lp_HiddenField = value;
                    this.RaisePropertyChanged("Lp_Hidden");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Hit_Id {
            get {
                return this.Lp_Hit_IdField;
            }
            set {
                if ((this.Lp_Hit_IdField.Equals(value) != true)) {
                    this.Lp_Hit_IdField = value;
                    this.RaisePropertyChanged("Lp_Hit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lp_Id {
            get {
                return this.Lp_IdField;
            }
            set {
                if ((this.Lp_IdField.Equals(value) != true)) {
                    this.Lp_IdField = value;
                    this.RaisePropertyChanged("Lp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Main_Name {
            get {
                return this.Lp_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_Main_NameField, value) != true)) {
                    this.Lp_Main_NameField = value;
                    this.RaisePropertyChanged("Lp_Main_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lp_Name {
            get {
                return this.Lp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lp_NameField, value) != true)) {
                    this.Lp_NameField = value;
                    this.RaisePropertyChanged("Lp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Read_Only {
            get {
                return this.Lp_Read_OnlyField;
            }
            set {
                if ((this.Lp_Read_OnlyField.Equals(value) != true)) {
                    this.Lp_Read_OnlyField = value;
                    this.RaisePropertyChanged("Lp_Read_Only");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lp_Version {
            get {
                return this.Lp_VersionField;
            }
            set {
                if ((this.Lp_VersionField.Equals(value) != true)) {
                    this.Lp_VersionField = value;
                    this.RaisePropertyChanged("Lp_Version");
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
