namespace RENVAREX.Silverlight.RefReferenceService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountsUser", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class AccountsUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Acc_User_AmountField;
        
        private System.Nullable<double> Acc_User_From_AmountField;
        
        private System.Nullable<decimal> Acc_User_IdField;
        
        private System.Nullable<double> Acc_User_To_AmountField;
        
        private string Acc_User_TypeField;
        
        private System.Nullable<decimal> User_IdField;
        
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
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_User_Amount {
            get {
                return this.Acc_User_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_User_AmountField, value) != true)) {
                    this.Acc_User_AmountField = value;
                    this.RaisePropertyChanged("Acc_User_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_User_From_Amount {
            get {
                return this.Acc_User_From_AmountField;
            }
            set {
                if ((this.Acc_User_From_AmountField.Equals(value) != true)) {
                    this.Acc_User_From_AmountField = value;
                    this.RaisePropertyChanged("Acc_User_From_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_User_Id {
            get {
                return this.Acc_User_IdField;
            }
            set {
                if ((this.Acc_User_IdField.Equals(value) != true)) {
                    this.Acc_User_IdField = value;
                    this.RaisePropertyChanged("Acc_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_User_To_Amount {
            get {
                return this.Acc_User_To_AmountField;
            }
            set {
                if ((this.Acc_User_To_AmountField.Equals(value) != true)) {
                    this.Acc_User_To_AmountField = value;
                    this.RaisePropertyChanged("Acc_User_To_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_User_Type {
            get {
                return this.Acc_User_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_User_TypeField, value) != true)) {
                    this.Acc_User_TypeField = value;
                    this.RaisePropertyChanged("Acc_User_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CostCentersUser", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class CostCentersUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private string Cost_Center_NumField;
        
        private System.Nullable<decimal> Cost_Center_User_IdField;
        
        private System.Nullable<decimal> User_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_User_Id {
            get {
                return this.Cost_Center_User_IdField;
            }
            set {
                if ((this.Cost_Center_User_IdField.Equals(value) != true)) {
                    this.Cost_Center_User_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesManUser", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class SalesManUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Name_AField;
        
        private string Sales_Man_Name_EField;
        
        private System.Nullable<int> Sales_Man_NumField;
        
        private System.Nullable<decimal> Sales_Man_User_IdField;
        
        private System.Nullable<decimal> User_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_A {
            get {
                return this.Sales_Man_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Name_AField, value) != true)) {
                    this.Sales_Man_Name_AField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_E {
            get {
                return this.Sales_Man_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Name_EField, value) != true)) {
                    this.Sales_Man_Name_EField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sales_Man_Num {
            get {
                return this.Sales_Man_NumField;
            }
            set {
                if ((this.Sales_Man_NumField.Equals(value) != true)) {
                    this.Sales_Man_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_User_Id {
            get {
                return this.Sales_Man_User_IdField;
            }
            set {
                if ((this.Sales_Man_User_IdField.Equals(value) != true)) {
                    this.Sales_Man_User_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SettingUserDeffintion", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class SettingUserDeffintion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Is_CheckField;
        
        private string Set_User_Def_Field_Description_AField;
        
        private string Set_User_Def_Field_Description_EField;
        
        private string Set_User_Def_Field_NameField;
        
        private System.Nullable<decimal> Set_User_Def_IdField;
        
        private System.Nullable<decimal> Set_User_IdField;
        
        private string Set_User_ValueField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((this.Creation_DateField.Equals(value) != true)) {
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
        public System.Nullable<int> Is_Check {
            get {
                return this.Is_CheckField;
            }
            set {
                if ((this.Is_CheckField.Equals(value) != true)) {
                    this.Is_CheckField = value;
                    this.RaisePropertyChanged("Is_Check");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Set_User_Def_Field_Description_A {
            get {
                return this.Set_User_Def_Field_Description_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Set_User_Def_Field_Description_AField, value) != true)) {
                    this.Set_User_Def_Field_Description_AField = value;
                    this.RaisePropertyChanged("Set_User_Def_Field_Description_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Set_User_Def_Field_Description_E {
            get {
                return this.Set_User_Def_Field_Description_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Set_User_Def_Field_Description_EField, value) != true)) {
                    this.Set_User_Def_Field_Description_EField = value;
                    this.RaisePropertyChanged("Set_User_Def_Field_Description_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Set_User_Def_Field_Name {
            get {
                return this.Set_User_Def_Field_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Set_User_Def_Field_NameField, value) != true)) {
                    this.Set_User_Def_Field_NameField = value;
                    this.RaisePropertyChanged("Set_User_Def_Field_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Set_User_Def_Id {
            get {
                return this.Set_User_Def_IdField;
            }
            set {
                if ((this.Set_User_Def_IdField.Equals(value) != true)) {
                    this.Set_User_Def_IdField = value;
                    this.RaisePropertyChanged("Set_User_Def_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Set_User_Id {
            get {
                return this.Set_User_IdField;
            }
            set {
                if ((this.Set_User_IdField.Equals(value) != true)) {
                    this.Set_User_IdField = value;
                    this.RaisePropertyChanged("Set_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Set_User_Value {
            get {
                return this.Set_User_ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.Set_User_ValueField, value) != true)) {
                    this.Set_User_ValueField = value;
                    this.RaisePropertyChanged("Set_User_Value");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StorUser", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class StorUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Stor_IdField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_EField;
        
        private System.Nullable<int> Stor_NumField;
        
        private System.Nullable<decimal> Stor_User_IdField;
        
        private System.Nullable<decimal> User_IdField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_User_Id {
            get {
                return this.Stor_User_IdField;
            }
            set {
                if ((this.Stor_User_IdField.Equals(value) != true)) {
                    this.Stor_User_IdField = value;
                    this.RaisePropertyChanged("Stor_User_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvAdditionalAmount", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvAdditionalAmount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private decimal Inv_Add_Amnt_IdField;
        
        private string Inv_Add_Amnt_KeyField;
        
        private string Inv_Add_Amnt_Name_AField;
        
        private string Inv_Add_Amnt_Name_EField;
        
        private string Inv_Add_Amnt_NoteField;
        
        private System.Nullable<int> Inv_Add_Amnt_NumField;
        
        private System.Nullable<decimal> Inv_Add_Amnt_PercentField;
        
        private System.Nullable<int> Inv_Add_Amnt_Priority_FlagField;
        
        private System.Nullable<int> Inv_Add_Amnt_TypeField;
        
        private string Last_Modified_DateField;
        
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
        public decimal Inv_Add_Amnt_Id {
            get {
                return this.Inv_Add_Amnt_IdField;
            }
            set {
                if ((this.Inv_Add_Amnt_IdField.Equals(value) != true)) {
                    this.Inv_Add_Amnt_IdField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Add_Amnt_Key {
            get {
                return this.Inv_Add_Amnt_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Add_Amnt_KeyField, value) != true)) {
                    this.Inv_Add_Amnt_KeyField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Key");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Add_Amnt_Name_A {
            get {
                return this.Inv_Add_Amnt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Add_Amnt_Name_AField, value) != true)) {
                    this.Inv_Add_Amnt_Name_AField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Add_Amnt_Name_E {
            get {
                return this.Inv_Add_Amnt_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Add_Amnt_Name_EField, value) != true)) {
                    this.Inv_Add_Amnt_Name_EField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Add_Amnt_Note {
            get {
                return this.Inv_Add_Amnt_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Add_Amnt_NoteField, value) != true)) {
                    this.Inv_Add_Amnt_NoteField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Add_Amnt_Num {
            get {
                return this.Inv_Add_Amnt_NumField;
            }
            set {
                if ((this.Inv_Add_Amnt_NumField.Equals(value) != true)) {
                    this.Inv_Add_Amnt_NumField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Add_Amnt_Percent {
            get {
                return this.Inv_Add_Amnt_PercentField;
            }
            set {
                if ((this.Inv_Add_Amnt_PercentField.Equals(value) != true)) {
                    this.Inv_Add_Amnt_PercentField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Add_Amnt_Priority_Flag {
            get {
                return this.Inv_Add_Amnt_Priority_FlagField;
            }
            set {
                if ((this.Inv_Add_Amnt_Priority_FlagField.Equals(value) != true)) {
                    this.Inv_Add_Amnt_Priority_FlagField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Priority_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Add_Amnt_Type {
            get {
                return this.Inv_Add_Amnt_TypeField;
            }
            set {
                if ((this.Inv_Add_Amnt_TypeField.Equals(value) != true)) {
                    this.Inv_Add_Amnt_TypeField = value;
                    this.RaisePropertyChanged("Inv_Add_Amnt_Type");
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
}
