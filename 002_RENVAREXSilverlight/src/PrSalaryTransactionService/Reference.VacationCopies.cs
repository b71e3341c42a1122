namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacations", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrVacations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime Creation_DateField;
        
        private System.Nullable<int> Del_FlagField;
        
        private System.Nullable<decimal> Dep_IdField;
        
        private string Emp_Full_NameField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NumField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string His_StatusField;
        
        private System.Nullable<int> Holyday_FlagField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrDepartments HrDepartmentsField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrSections HrSectionsField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrVacationsTypes HrVacationsTypesField;
        
        private System.Nullable<double> Ot_RateField;
        
        private System.Nullable<decimal> Sec_IdField;
        
        private string StatusField;
        
        private string Tick_NotesField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        private System.Nullable<decimal> Vac_BalanceField;
        
        private string Vac_DateField;
        
        private string Vac_Date_FromField;
        
        private string Vac_Date_ToField;
        
        private System.Nullable<decimal> Vac_DaysField;
        
        private System.Nullable<int> Vac_From_HourField;
        
        private System.Nullable<int> Vac_From_MinuteField;
        
        private string Vac_From_TimeField;
        
        private string Vac_HourField;
        
        private System.Nullable<decimal> Vac_IdField;
        
        private string Vac_MinuteField;
        
        private string Vac_NotesField;
        
        private string Vac_PlaceField;
        
        private string Vac_SourceField;
        
        private System.Nullable<decimal> Vac_State_IdField;
        
        private string Vac_State_NameField;
        
        private System.Nullable<int> Vac_To_HourField;
        
        private System.Nullable<int> Vac_To_MinuteField;
        
        private string Vac_To_TimeField;
        
        private System.Nullable<decimal> Vac_Type_IdField;
        
        private string Vac_Type_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Creation_Date {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Del_Flag {
            get {
                return this.Del_FlagField;
            }
            set {
                if ((this.Del_FlagField.Equals(value) != true)) {
                    this.Del_FlagField = value;
                    this.RaisePropertyChanged("Del_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Id {
            get {
                return this.Dep_IdField;
            }
            set {
                if ((this.Dep_IdField.Equals(value) != true)) {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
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
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Holyday_Flag {
            get {
                return this.Holyday_FlagField;
            }
            set {
                if ((this.Holyday_FlagField.Equals(value) != true)) {
                    this.Holyday_FlagField = value;
                    this.RaisePropertyChanged("Holyday_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrDepartments HrDepartments {
            get {
                return this.HrDepartmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.HrDepartmentsField, value) != true)) {
                    this.HrDepartmentsField = value;
                    this.RaisePropertyChanged("HrDepartments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrSections HrSections {
            get {
                return this.HrSectionsField;
            }
            set {
                if ((object.ReferenceEquals(this.HrSectionsField, value) != true)) {
                    this.HrSectionsField = value;
                    this.RaisePropertyChanged("HrSections");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrVacationsTypes HrVacationsTypes {
            get {
                return this.HrVacationsTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.HrVacationsTypesField, value) != true)) {
                    this.HrVacationsTypesField = value;
                    this.RaisePropertyChanged("HrVacationsTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ot_Rate {
            get {
                return this.Ot_RateField;
            }
            set {
                if ((this.Ot_RateField.Equals(value) != true)) {
                    this.Ot_RateField = value;
                    this.RaisePropertyChanged("Ot_Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sec_Id {
            get {
                return this.Sec_IdField;
            }
            set {
                if ((this.Sec_IdField.Equals(value) != true)) {
                    this.Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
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
        public string Tick_Notes {
            get {
                return this.Tick_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Tick_NotesField, value) != true)) {
                    this.Tick_NotesField = value;
                    this.RaisePropertyChanged("Tick_Notes");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Balance {
            get {
                return this.Vac_BalanceField;
            }
            set {
                if ((this.Vac_BalanceField.Equals(value) != true)) {
                    this.Vac_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Date {
            get {
                return this.Vac_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_DateField, value) != true)) {
                    this.Vac_DateField = value;
                    this.RaisePropertyChanged("Vac_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Date_From {
            get {
                return this.Vac_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Date_FromField, value) != true)) {
                    this.Vac_Date_FromField = value;
                    this.RaisePropertyChanged("Vac_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Date_To {
            get {
                return this.Vac_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Date_ToField, value) != true)) {
                    this.Vac_Date_ToField = value;
                    this.RaisePropertyChanged("Vac_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Days {
            get {
                return this.Vac_DaysField;
            }
            set {
                if ((this.Vac_DaysField.Equals(value) != true)) {
                    this.Vac_DaysField = value;
                    this.RaisePropertyChanged("Vac_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_From_Hour {
            get {
                return this.Vac_From_HourField;
            }
            set {
                if ((this.Vac_From_HourField.Equals(value) != true)) {
                    this.Vac_From_HourField = value;
                    this.RaisePropertyChanged("Vac_From_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_From_Minute {
            get {
                return this.Vac_From_MinuteField;
            }
            set {
                if ((this.Vac_From_MinuteField.Equals(value) != true)) {
                    this.Vac_From_MinuteField = value;
                    this.RaisePropertyChanged("Vac_From_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_From_Time {
            get {
                return this.Vac_From_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_From_TimeField, value) != true)) {
                    this.Vac_From_TimeField = value;
                    this.RaisePropertyChanged("Vac_From_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Hour {
            get {
                return this.Vac_HourField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_HourField, value) != true)) {
                    this.Vac_HourField = value;
                    this.RaisePropertyChanged("Vac_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Id {
            get {
                return this.Vac_IdField;
            }
            set {
                if ((this.Vac_IdField.Equals(value) != true)) {
                    this.Vac_IdField = value;
                    this.RaisePropertyChanged("Vac_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Minute {
            get {
                return this.Vac_MinuteField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_MinuteField, value) != true)) {
                    this.Vac_MinuteField = value;
                    this.RaisePropertyChanged("Vac_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Notes {
            get {
                return this.Vac_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_NotesField, value) != true)) {
                    this.Vac_NotesField = value;
                    this.RaisePropertyChanged("Vac_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Place {
            get {
                return this.Vac_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_PlaceField, value) != true)) {
                    this.Vac_PlaceField = value;
                    this.RaisePropertyChanged("Vac_Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Source {
            get {
                return this.Vac_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_SourceField, value) != true)) {
                    this.Vac_SourceField = value;
                    this.RaisePropertyChanged("Vac_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_State_Id {
            get {
                return this.Vac_State_IdField;
            }
            set {
                if ((this.Vac_State_IdField.Equals(value) != true)) {
                    this.Vac_State_IdField = value;
                    this.RaisePropertyChanged("Vac_State_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_State_Name {
            get {
                return this.Vac_State_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_State_NameField, value) != true)) {
                    this.Vac_State_NameField = value;
                    this.RaisePropertyChanged("Vac_State_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_To_Hour {
            get {
                return this.Vac_To_HourField;
            }
            set {
                if ((this.Vac_To_HourField.Equals(value) != true)) {
                    this.Vac_To_HourField = value;
                    this.RaisePropertyChanged("Vac_To_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_To_Minute {
            get {
                return this.Vac_To_MinuteField;
            }
            set {
                if ((this.Vac_To_MinuteField.Equals(value) != true)) {
                    this.Vac_To_MinuteField = value;
                    this.RaisePropertyChanged("Vac_To_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_To_Time {
            get {
                return this.Vac_To_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_To_TimeField, value) != true)) {
                    this.Vac_To_TimeField = value;
                    this.RaisePropertyChanged("Vac_To_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Type_Id {
            get {
                return this.Vac_Type_IdField;
            }
            set {
                if ((this.Vac_Type_IdField.Equals(value) != true)) {
                    this.Vac_Type_IdField = value;
                    this.RaisePropertyChanged("Vac_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Type_Name {
            get {
                return this.Vac_Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Type_NameField, value) != true)) {
                    this.Vac_Type_NameField = value;
                    this.RaisePropertyChanged("Vac_Type_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacationsTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrVacationsTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Vac_Type_IdField;
        
        private string Vac_Type_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Creation_Date {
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
        public System.Nullable<decimal> Vac_Type_Id {
            get {
                return this.Vac_Type_IdField;
            }
            set {
                if ((this.Vac_Type_IdField.Equals(value) != true)) {
                    this.Vac_Type_IdField = value;
                    this.RaisePropertyChanged("Vac_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Type_Name {
            get {
                return this.Vac_Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Type_NameField, value) != true)) {
                    this.Vac_Type_NameField = value;
                    this.RaisePropertyChanged("Vac_Type_Name");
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
