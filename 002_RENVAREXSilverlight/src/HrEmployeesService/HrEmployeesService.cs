namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrLateSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrLateSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Late_Equal_IdField;
        
        private string Late_Equal_Name_AField;
        
        private System.Nullable<int> Late_Equal_NumField;
        
        private System.Nullable<double> Late_Equal_ValueField;
        
        private System.Nullable<decimal> Late_IdField;
        
        private string Late_Name_AField;
        
        private System.Nullable<decimal> Late_No_Of_Time_IdField;
        
        private string Late_No_Of_Time_Name_AField;
        
        private System.Nullable<int> Late_No_Of_Time_NumField;
        
        private System.Nullable<decimal> Late_Penalty_IdField;
        
        private string Late_Penalty_Name_AField;
        
        private System.Nullable<int> Late_Penalty_NumField;
        
        private System.Nullable<decimal> Late_Type_IdField;
        
        private string Late_Type_Name_AField;
        
        private System.Nullable<int> Late_Type_NumField;
        
        private System.Nullable<decimal> Period_IdField;
        
        private string Period_Name_AField;
        
        private System.Nullable<int> Period_NumField;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_Name_AField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_Equal_Id {
            get {
                return this.Late_Equal_IdField;
            }
            set {
                if ((this.Late_Equal_IdField.Equals(value) != true)) {
                    this.Late_Equal_IdField = value;
                    this.RaisePropertyChanged("Late_Equal_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_Equal_Name_A {
            get {
                return this.Late_Equal_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_Equal_Name_AField, value) != true)) {
                    this.Late_Equal_Name_AField = value;
                    this.RaisePropertyChanged("Late_Equal_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Late_Equal_Num {
            get {
                return this.Late_Equal_NumField;
            }
            set {
                if ((this.Late_Equal_NumField.Equals(value) != true)) {
                    this.Late_Equal_NumField = value;
                    this.RaisePropertyChanged("Late_Equal_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Late_Equal_Value {
            get {
                return this.Late_Equal_ValueField;
            }
            set {
                if ((this.Late_Equal_ValueField.Equals(value) != true)) {
                    this.Late_Equal_ValueField = value;
                    this.RaisePropertyChanged("Late_Equal_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_Id {
            get {
                return this.Late_IdField;
            }
            set {
                if ((this.Late_IdField.Equals(value) != true)) {
                    this.Late_IdField = value;
                    this.RaisePropertyChanged("Late_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_Name_A {
            get {
                return this.Late_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_Name_AField, value) != true)) {
                    this.Late_Name_AField = value;
                    this.RaisePropertyChanged("Late_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_No_Of_Time_Id {
            get {
                return this.Late_No_Of_Time_IdField;
            }
            set {
                if ((this.Late_No_Of_Time_IdField.Equals(value) != true)) {
                    this.Late_No_Of_Time_IdField = value;
                    this.RaisePropertyChanged("Late_No_Of_Time_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_No_Of_Time_Name_A {
            get {
                return this.Late_No_Of_Time_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_No_Of_Time_Name_AField, value) != true)) {
                    this.Late_No_Of_Time_Name_AField = value;
                    this.RaisePropertyChanged("Late_No_Of_Time_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Late_No_Of_Time_Num {
            get {
                return this.Late_No_Of_Time_NumField;
            }
            set {
                if ((this.Late_No_Of_Time_NumField.Equals(value) != true)) {
                    this.Late_No_Of_Time_NumField = value;
                    this.RaisePropertyChanged("Late_No_Of_Time_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_Penalty_Id {
            get {
                return this.Late_Penalty_IdField;
            }
            set {
                if ((this.Late_Penalty_IdField.Equals(value) != true)) {
                    this.Late_Penalty_IdField = value;
                    this.RaisePropertyChanged("Late_Penalty_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_Penalty_Name_A {
            get {
                return this.Late_Penalty_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_Penalty_Name_AField, value) != true)) {
                    this.Late_Penalty_Name_AField = value;
                    this.RaisePropertyChanged("Late_Penalty_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Late_Penalty_Num {
            get {
                return this.Late_Penalty_NumField;
            }
            set {
                if ((this.Late_Penalty_NumField.Equals(value) != true)) {
                    this.Late_Penalty_NumField = value;
                    this.RaisePropertyChanged("Late_Penalty_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_Type_Id {
            get {
                return this.Late_Type_IdField;
            }
            set {
                if ((this.Late_Type_IdField.Equals(value) != true)) {
                    this.Late_Type_IdField = value;
                    this.RaisePropertyChanged("Late_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_Type_Name_A {
            get {
                return this.Late_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_Type_Name_AField, value) != true)) {
                    this.Late_Type_Name_AField = value;
                    this.RaisePropertyChanged("Late_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Late_Type_Num {
            get {
                return this.Late_Type_NumField;
            }
            set {
                if ((this.Late_Type_NumField.Equals(value) != true)) {
                    this.Late_Type_NumField = value;
                    this.RaisePropertyChanged("Late_Type_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Period_Id {
            get {
                return this.Period_IdField;
            }
            set {
                if ((this.Period_IdField.Equals(value) != true)) {
                    this.Period_IdField = value;
                    this.RaisePropertyChanged("Period_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Period_Name_A {
            get {
                return this.Period_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Period_Name_AField, value) != true)) {
                    this.Period_Name_AField = value;
                    this.RaisePropertyChanged("Period_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Period_Num {
            get {
                return this.Period_NumField;
            }
            set {
                if ((this.Period_NumField.Equals(value) != true)) {
                    this.Period_NumField = value;
                    this.RaisePropertyChanged("Period_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id {
            get {
                return this.Shift_IdField;
            }
            set {
                if ((this.Shift_IdField.Equals(value) != true)) {
                    this.Shift_IdField = value;
                    this.RaisePropertyChanged("Shift_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_Name_A {
            get {
                return this.Shift_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_Name_AField, value) != true)) {
                    this.Shift_Name_AField = value;
                    this.RaisePropertyChanged("Shift_Name_A");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrAbsentSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrAbsentSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Absnt_Equal_IdField;
        
        private string Absnt_Equal_Name_AField;
        
        private System.Nullable<int> Absnt_Equal_NumField;
        
        private System.Nullable<double> Absnt_Equal_ValueField;
        
        private System.Nullable<decimal> Absnt_IdField;
        
        private string Absnt_Name_AField;
        
        private System.Nullable<decimal> Absnt_No_Of_Time_IdField;
        
        private string Absnt_No_Of_Time_Name_AField;
        
        private System.Nullable<int> Absnt_No_Of_Time_NumField;
        
        private System.Nullable<decimal> Absnt_Penalty_IdField;
        
        private string Absnt_Penalty_Name_AField;
        
        private System.Nullable<int> Absnt_Penalty_NumField;
        
        private System.Nullable<decimal> Absnt_Type_IdField;
        
        private string Absnt_Type_Name_AField;
        
        private System.Nullable<int> Absnt_Type_NumField;
        
        private System.Nullable<decimal> Period_IdField;
        
        private string Period_Name_AField;
        
        private System.Nullable<int> Period_NumField;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_Name_AField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_Equal_Id {
            get {
                return this.Absnt_Equal_IdField;
            }
            set {
                if ((this.Absnt_Equal_IdField.Equals(value) != true)) {
                    this.Absnt_Equal_IdField = value;
                    this.RaisePropertyChanged("Absnt_Equal_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Absnt_Equal_Name_A {
            get {
                return this.Absnt_Equal_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Absnt_Equal_Name_AField, value) != true)) {
                    this.Absnt_Equal_Name_AField = value;
                    this.RaisePropertyChanged("Absnt_Equal_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absnt_Equal_Num {
            get {
                return this.Absnt_Equal_NumField;
            }
            set {
                if ((this.Absnt_Equal_NumField.Equals(value) != true)) {
                    this.Absnt_Equal_NumField = value;
                    this.RaisePropertyChanged("Absnt_Equal_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Absnt_Equal_Value {
            get {
                return this.Absnt_Equal_ValueField;
            }
            set {
                if ((this.Absnt_Equal_ValueField.Equals(value) != true)) {
                    this.Absnt_Equal_ValueField = value;
                    this.RaisePropertyChanged("Absnt_Equal_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_Id {
            get {
                return this.Absnt_IdField;
            }
            set {
                if ((this.Absnt_IdField.Equals(value) != true)) {
                    this.Absnt_IdField = value;
                    this.RaisePropertyChanged("Absnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Absnt_Name_A {
            get {
                return this.Absnt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Absnt_Name_AField, value) != true)) {
                    this.Absnt_Name_AField = value;
                    this.RaisePropertyChanged("Absnt_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_No_Of_Time_Id {
            get {
                return this.Absnt_No_Of_Time_IdField;
            }
            set {
                if ((this.Absnt_No_Of_Time_IdField.Equals(value) != true)) {
                    this.Absnt_No_Of_Time_IdField = value;
                    this.RaisePropertyChanged("Absnt_No_Of_Time_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Absnt_No_Of_Time_Name_A {
            get {
                return this.Absnt_No_Of_Time_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Absnt_No_Of_Time_Name_AField, value) != true)) {
                    this.Absnt_No_Of_Time_Name_AField = value;
                    this.RaisePropertyChanged("Absnt_No_Of_Time_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absnt_No_Of_Time_Num {
            get {
                return this.Absnt_No_Of_Time_NumField;
            }
            set {
                if ((this.Absnt_No_Of_Time_NumField.Equals(value) != true)) {
                    this.Absnt_No_Of_Time_NumField = value;
                    this.RaisePropertyChanged("Absnt_No_Of_Time_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_Penalty_Id {
            get {
                return this.Absnt_Penalty_IdField;
            }
            set {
                if ((this.Absnt_Penalty_IdField.Equals(value) != true)) {
                    this.Absnt_Penalty_IdField = value;
                    this.RaisePropertyChanged("Absnt_Penalty_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Absnt_Penalty_Name_A {
            get {
                return this.Absnt_Penalty_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Absnt_Penalty_Name_AField, value) != true)) {
                    this.Absnt_Penalty_Name_AField = value;
                    this.RaisePropertyChanged("Absnt_Penalty_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absnt_Penalty_Num {
            get {
                return this.Absnt_Penalty_NumField;
            }
            set {
                if ((this.Absnt_Penalty_NumField.Equals(value) != true)) {
                    this.Absnt_Penalty_NumField = value;
                    this.RaisePropertyChanged("Absnt_Penalty_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_Type_Id {
            get {
                return this.Absnt_Type_IdField;
            }
            set {
                if ((this.Absnt_Type_IdField.Equals(value) != true)) {
                    this.Absnt_Type_IdField = value;
                    this.RaisePropertyChanged("Absnt_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Absnt_Type_Name_A {
            get {
                return this.Absnt_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Absnt_Type_Name_AField, value) != true)) {
                    this.Absnt_Type_Name_AField = value;
                    this.RaisePropertyChanged("Absnt_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absnt_Type_Num {
            get {
                return this.Absnt_Type_NumField;
            }
            set {
                if ((this.Absnt_Type_NumField.Equals(value) != true)) {
                    this.Absnt_Type_NumField = value;
                    this.RaisePropertyChanged("Absnt_Type_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Period_Id {
            get {
                return this.Period_IdField;
            }
            set {
                if ((this.Period_IdField.Equals(value) != true)) {
                    this.Period_IdField = value;
                    this.RaisePropertyChanged("Period_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Period_Name_A {
            get {
                return this.Period_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Period_Name_AField, value) != true)) {
                    this.Period_Name_AField = value;
                    this.RaisePropertyChanged("Period_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Period_Num {
            get {
                return this.Period_NumField;
            }
            set {
                if ((this.Period_NumField.Equals(value) != true)) {
                    this.Period_NumField = value;
                    this.RaisePropertyChanged("Period_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id {
            get {
                return this.Shift_IdField;
            }
            set {
                if ((this.Shift_IdField.Equals(value) != true)) {
                    this.Shift_IdField = value;
                    this.RaisePropertyChanged("Shift_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_Name_A {
            get {
                return this.Shift_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_Name_AField, value) != true)) {
                    this.Shift_Name_AField = value;
                    this.RaisePropertyChanged("Shift_Name_A");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HHrEmployees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HHrEmployees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NumField;
        
        private string H_BodyField;
        
        private System.Nullable<decimal> H_IdField;
        
        private string Host_UserField;
        
        private System.Nullable<decimal> Login_IdField;
        
        private string StatusField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Body {
            get {
                return this.H_BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.H_BodyField, value) != true)) {
                    this.H_BodyField = value;
                    this.RaisePropertyChanged("H_Body");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Id {
            get {
                return this.H_IdField;
            }
            set {
                if ((this.H_IdField.Equals(value) != true)) {
                    this.H_IdField = value;
                    this.RaisePropertyChanged("H_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Host_User {
            get {
                return this.Host_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Host_UserField, value) != true)) {
                    this.Host_UserField = value;
                    this.RaisePropertyChanged("Host_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Login_Id {
            get {
                return this.Login_IdField;
            }
            set {
                if ((this.Login_IdField.Equals(value) != true)) {
                    this.Login_IdField = value;
                    this.RaisePropertyChanged("Login_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrTimeattendanceSummary", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrTimeattendanceSummary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Days_RequiredField;
        
        private string Emp_Full_NameField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NumField;
        
        private string Hours_RequiredField;
        
        private string Hours_W_OtField;
        
        private string Hours_W_Ot_VacField;
        
        private string Ot_125Field;
        
        private string Ot_150Field;
        
        private string Ot_HoursField;
        
        private string Real_HoursField;
        
        private System.Nullable<int> Ta_MonthField;
        
        private System.Nullable<decimal> Ta_Sum_IdField;
        
        private System.Nullable<int> Ta_YearField;
        
        private string Vac_HoursField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Days_Required {
            get {
                return this.Days_RequiredField;
            }
            set {
                if ((this.Days_RequiredField.Equals(value) != true)) {
                    this.Days_RequiredField = value;
                    this.RaisePropertyChanged("Days_Required");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Full_Name {
            get {
                return this.Emp_Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Full_NameField, value) != true)) {
                    this.Emp_Full_NameField = value;
                    this.RaisePropertyChanged("Emp_Full_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hours_Required {
            get {
                return this.Hours_RequiredField;
            }
            set {
                if ((object.ReferenceEquals(this.Hours_RequiredField, value) != true)) {
                    this.Hours_RequiredField = value;
                    this.RaisePropertyChanged("Hours_Required");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hours_W_Ot {
            get {
                return this.Hours_W_OtField;
            }
            set {
                if ((object.ReferenceEquals(this.Hours_W_OtField, value) != true)) {
                    this.Hours_W_OtField = value;
                    this.RaisePropertyChanged("Hours_W_Ot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hours_W_Ot_Vac {
            get {
                return this.Hours_W_Ot_VacField;
            }
            set {
                if ((object.ReferenceEquals(this.Hours_W_Ot_VacField, value) != true)) {
                    this.Hours_W_Ot_VacField = value;
                    this.RaisePropertyChanged("Hours_W_Ot_Vac");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ot_125 {
            get {
                return this.Ot_125Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ot_125Field, value) != true)) {
                    this.Ot_125Field = value;
                    this.RaisePropertyChanged("Ot_125");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ot_150 {
            get {
                return this.Ot_150Field;
            }
            set {
                if ((object.ReferenceEquals(this.Ot_150Field, value) != true)) {
                    this.Ot_150Field = value;
                    this.RaisePropertyChanged("Ot_150");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ot_Hours {
            get {
                return this.Ot_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Ot_HoursField, value) != true)) {
                    this.Ot_HoursField = value;
                    this.RaisePropertyChanged("Ot_Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Real_Hours {
            get {
                return this.Real_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Real_HoursField, value) != true)) {
                    this.Real_HoursField = value;
                    this.RaisePropertyChanged("Real_Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ta_Month {
            get {
                return this.Ta_MonthField;
            }
            set {
                if ((this.Ta_MonthField.Equals(value) != true)) {
                    this.Ta_MonthField = value;
                    this.RaisePropertyChanged("Ta_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ta_Sum_Id {
            get {
                return this.Ta_Sum_IdField;
            }
            set {
                if ((this.Ta_Sum_IdField.Equals(value) != true)) {
                    this.Ta_Sum_IdField = value;
                    this.RaisePropertyChanged("Ta_Sum_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ta_Year {
            get {
                return this.Ta_YearField;
            }
            set {
                if ((this.Ta_YearField.Equals(value) != true)) {
                    this.Ta_YearField = value;
                    this.RaisePropertyChanged("Ta_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Hours {
            get {
                return this.Vac_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_HoursField, value) != true)) {
                    this.Vac_HoursField = value;
                    this.RaisePropertyChanged("Vac_Hours");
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
