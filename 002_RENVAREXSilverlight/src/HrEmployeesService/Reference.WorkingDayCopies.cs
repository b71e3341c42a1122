namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrExperiences", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrExperiences : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        private string Xp_From_DateField;
        
        private System.Nullable<decimal> Xp_IdField;
        
        private string Xp_LocationField;
        
        private string Xp_Name_AField;
        
        private string Xp_Name_EField;
        
        private string Xp_NotesField;
        
        private System.Nullable<int> Xp_NumField;
        
        private string Xp_To_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_From_Date {
            get {
                return this.Xp_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_From_DateField, value) != true)) {
                    this.Xp_From_DateField = value;
                    this.RaisePropertyChanged("Xp_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Xp_Id {
            get {
                return this.Xp_IdField;
            }
            set {
                if ((this.Xp_IdField.Equals(value) != true)) {
                    this.Xp_IdField = value;
                    this.RaisePropertyChanged("Xp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_Location {
            get {
                return this.Xp_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_LocationField, value) != true)) {
                    this.Xp_LocationField = value;
                    this.RaisePropertyChanged("Xp_Location");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_Name_A {
            get {
                return this.Xp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_Name_AField, value) != true)) {
                    this.Xp_Name_AField = value;
                    this.RaisePropertyChanged("Xp_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_Name_E {
            get {
                return this.Xp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_Name_EField, value) != true)) {
                    this.Xp_Name_EField = value;
                    this.RaisePropertyChanged("Xp_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_Notes {
            get {
                return this.Xp_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_NotesField, value) != true)) {
                    this.Xp_NotesField = value;
                    this.RaisePropertyChanged("Xp_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Xp_Num {
            get {
                return this.Xp_NumField;
            }
            set {
                if ((this.Xp_NumField.Equals(value) != true)) {
                    this.Xp_NumField = value;
                    this.RaisePropertyChanged("Xp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Xp_To_Date {
            get {
                return this.Xp_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Xp_To_DateField, value) != true)) {
                    this.Xp_To_DateField = value;
                    this.RaisePropertyChanged("Xp_To_Date");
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


namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrQualifications", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrQualifications : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        private string Q_From_DateField;
        
        private System.Nullable<decimal> Q_IdField;
        
        private string Q_NotesField;
        
        private string Q_To_DateField;
        
        private System.Nullable<decimal> Qf_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Q_From_Date {
            get {
                return this.Q_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Q_From_DateField, value) != true)) {
                    this.Q_From_DateField = value;
                    this.RaisePropertyChanged("Q_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Q_Id {
            get {
                return this.Q_IdField;
            }
            set {
                if ((this.Q_IdField.Equals(value) != true)) {
                    this.Q_IdField = value;
                    this.RaisePropertyChanged("Q_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Q_Notes {
            get {
                return this.Q_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Q_NotesField, value) != true)) {
                    this.Q_NotesField = value;
                    this.RaisePropertyChanged("Q_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Q_To_Date {
            get {
                return this.Q_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Q_To_DateField, value) != true)) {
                    this.Q_To_DateField = value;
                    this.RaisePropertyChanged("Q_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Qf_Id {
            get {
                return this.Qf_IdField;
            }
            set {
                if ((this.Qf_IdField.Equals(value) != true)) {
                    this.Qf_IdField = value;
                    this.RaisePropertyChanged("Qf_Id");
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


namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacBalance", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrVacBalance : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        private System.Nullable<double> Vac_Annual_BalanceField;
        
        private System.Nullable<double> Vac_Annual_Sick_BalanceField;
        
        private System.Nullable<decimal> Vac_Bal_IdField;
        
        private System.Nullable<double> Vac_BalanceField;
        
        private System.Nullable<double> Vac_Hospital_BalanceField;
        
        private System.Nullable<double> Vac_Prev_BalanceField;
        
        private System.Nullable<double> Vac_Prev_Sick_BalanceField;
        
        private System.Nullable<double> Vac_Sick_BalanceField;
        
        private System.Nullable<int> Vac_YearField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Annual_Balance {
            get {
                return this.Vac_Annual_BalanceField;
            }
            set {
                if ((this.Vac_Annual_BalanceField.Equals(value) != true)) {
                    this.Vac_Annual_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Annual_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Annual_Sick_Balance {
            get {
                return this.Vac_Annual_Sick_BalanceField;
            }
            set {
                if ((this.Vac_Annual_Sick_BalanceField.Equals(value) != true)) {
                    this.Vac_Annual_Sick_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Annual_Sick_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Bal_Id {
            get {
                return this.Vac_Bal_IdField;
            }
            set {
                if ((this.Vac_Bal_IdField.Equals(value) != true)) {
                    this.Vac_Bal_IdField = value;
                    this.RaisePropertyChanged("Vac_Bal_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Balance {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Hospital_Balance {
            get {
                return this.Vac_Hospital_BalanceField;
            }
            set {
                if ((this.Vac_Hospital_BalanceField.Equals(value) != true)) {
                    this.Vac_Hospital_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Hospital_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Prev_Balance {
            get {
                return this.Vac_Prev_BalanceField;
            }
            set {
                if ((this.Vac_Prev_BalanceField.Equals(value) != true)) {
                    this.Vac_Prev_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Prev_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Prev_Sick_Balance {
            get {
                return this.Vac_Prev_Sick_BalanceField;
            }
            set {
                if ((this.Vac_Prev_Sick_BalanceField.Equals(value) != true)) {
                    this.Vac_Prev_Sick_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Prev_Sick_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Sick_Balance {
            get {
                return this.Vac_Sick_BalanceField;
            }
            set {
                if ((this.Vac_Sick_BalanceField.Equals(value) != true)) {
                    this.Vac_Sick_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Sick_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_Year {
            get {
                return this.Vac_YearField;
            }
            set {
                if ((this.Vac_YearField.Equals(value) != true)) {
                    this.Vac_YearField = value;
                    this.RaisePropertyChanged("Vac_Year");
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


namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrWorkingDays", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrWorkingDays : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Attendance_FlagField;
        
        private System.Nullable<double> Basic_SalaryField;
        
        private System.Nullable<double> Basic_Salary_CalcField;
        
        private System.DateTime Created_DateField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_Name_AField;
        
        private string Emp_NumField;
        
        private System.Nullable<decimal> Emp_Type_IdField;
        
        private string Exit_DateField;
        
        private string From_Time1Field;
        
        private string From_Time2Field;
        
        private string From_Time3Field;
        
        private string His_StatusField;
        
        private RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShiftsField;
        
        private string Late_HoursField;
        
        private string MarksField;
        
        private string NotesField;
        
        private string Notes2Field;
        
        private string Ot_HoursField;
        
        private string Ot_Hours_CalcField;
        
        private System.Nullable<double> Ot_RateField;
        
        private System.Nullable<double> Ot_SalaryField;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_Name_AField;
        
        private string StatusField;
        
        private string To_Time1Field;
        
        private string To_Time2Field;
        
        private string To_Time3Field;
        
        private System.Nullable<double> Total_SalaryField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        private string Work_DateField;

        private System.Nullable<decimal> Work_Day_IdField;

        private string Work_HoursField;

        private string Work_Hours_CalcField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attendance_Flag {
            get {
                return this.Attendance_FlagField;
            }
            set {
                if ((this.Attendance_FlagField.Equals(value) != true)) {
                    this.Attendance_FlagField = value;
                    this.RaisePropertyChanged("Attendance_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Basic_Salary {
            get {
                return this.Basic_SalaryField;
            }
            set {
                if ((this.Basic_SalaryField.Equals(value) != true)) {
                    this.Basic_SalaryField = value;
                    this.RaisePropertyChanged("Basic_Salary");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Basic_Salary_Calc {
            get {
                return this.Basic_Salary_CalcField;
            }
            set {
                if ((this.Basic_Salary_CalcField.Equals(value) != true)) {
                    this.Basic_Salary_CalcField = value;
                    this.RaisePropertyChanged("Basic_Salary_Calc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created_Date {
            get {
                return this.Created_DateField;
            }
            set {
                if ((this.Created_DateField.Equals(value) != true)) {
                    this.Created_DateField = value;
                    this.RaisePropertyChanged("Created_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_A {
            get {
                return this.Emp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_AField, value) != true)) {
                    this.Emp_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Type_Id {
            get {
                return this.Emp_Type_IdField;
            }
            set {
                if ((this.Emp_Type_IdField.Equals(value) != true)) {
                    this.Emp_Type_IdField = value;
                    this.RaisePropertyChanged("Emp_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Exit_Date {
            get {
                return this.Exit_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Exit_DateField, value) != true)) {
                    this.Exit_DateField = value;
                    this.RaisePropertyChanged("Exit_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Time1 {
            get {
                return this.From_Time1Field;
            }
            set {
                if ((object.ReferenceEquals(this.From_Time1Field, value) != true)) {
                    this.From_Time1Field = value;
                    this.RaisePropertyChanged("From_Time1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Time2 {
            get {
                return this.From_Time2Field;
            }
            set {
                if ((object.ReferenceEquals(this.From_Time2Field, value) != true)) {
                    this.From_Time2Field = value;
                    this.RaisePropertyChanged("From_Time2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Time3 {
            get {
                return this.From_Time3Field;
            }
            set {
                if ((object.ReferenceEquals(this.From_Time3Field, value) != true)) {
                    this.From_Time3Field = value;
                    this.RaisePropertyChanged("From_Time3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShifts {
            get {
                return this.HrShiftsField;
            }
            set {
                if ((object.ReferenceEquals(this.HrShiftsField, value) != true)) {
                    this.HrShiftsField = value;
                    this.RaisePropertyChanged("HrShifts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Late_Hours {
            get {
                return this.Late_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Late_HoursField, value) != true)) {
                    this.Late_HoursField = value;
                    this.RaisePropertyChanged("Late_Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Marks {
            get {
                return this.MarksField;
            }
            set {
                if ((object.ReferenceEquals(this.MarksField, value) != true)) {
                    this.MarksField = value;
                    this.RaisePropertyChanged("Marks");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes2 {
            get {
                return this.Notes2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Notes2Field, value) != true)) {
                    this.Notes2Field = value;
                    this.RaisePropertyChanged("Notes2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ot_Hours_Calc {
            get {
                return this.Ot_Hours_CalcField;
            }
            set {
                if ((object.ReferenceEquals(this.Ot_Hours_CalcField, value) != true)) {
                    this.Ot_Hours_CalcField = value;
                    this.RaisePropertyChanged("Ot_Hours_Calc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ot_Salary {
            get {
                return this.Ot_SalaryField;
            }
            set {
                if ((this.Ot_SalaryField.Equals(value) != true)) {
                    this.Ot_SalaryField = value;
                    this.RaisePropertyChanged("Ot_Salary");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To_Time1 {
            get {
                return this.To_Time1Field;
            }
            set {
                if ((object.ReferenceEquals(this.To_Time1Field, value) != true)) {
                    this.To_Time1Field = value;
                    this.RaisePropertyChanged("To_Time1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To_Time2 {
            get {
                return this.To_Time2Field;
            }
            set {
                if ((object.ReferenceEquals(this.To_Time2Field, value) != true)) {
                    this.To_Time2Field = value;
                    this.RaisePropertyChanged("To_Time2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To_Time3 {
            get {
                return this.To_Time3Field;
            }
            set {
                if ((object.ReferenceEquals(this.To_Time3Field, value) != true)) {
                    this.To_Time3Field = value;
                    this.RaisePropertyChanged("To_Time3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Salary {
            get {
                return this.Total_SalaryField;
            }
            set {
                if ((this.Total_SalaryField.Equals(value) != true)) {
                    this.Total_SalaryField = value;
                    this.RaisePropertyChanged("Total_Salary");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Date {
            get {
                return this.Work_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Work_DateField, value) != true)) {
                    this.Work_DateField = value;
                    this.RaisePropertyChanged("Work_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Work_Day_Id {
            get {
                return this.Work_Day_IdField;
            }
            set {
                if ((this.Work_Day_IdField.Equals(value) != true)) {
                    this.Work_Day_IdField = value;
                    this.RaisePropertyChanged("Work_Day_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Hours {
            get {
                return this.Work_HoursField;
            }
            set {
                if ((object.ReferenceEquals(this.Work_HoursField, value) != true)) {
                    this.Work_HoursField = value;
                    this.RaisePropertyChanged("Work_Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Hours_Calc {
            get {
                return this.Work_Hours_CalcField;
            }
            set {
                if ((object.ReferenceEquals(this.Work_Hours_CalcField, value) != true)) {
                    this.Work_Hours_CalcField = value;
                    this.RaisePropertyChanged("Work_Hours_Calc");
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


namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacClasses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrVacClasses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Annual_VacField;
        
        private System.Nullable<double> Hospital_VacField;
        
        private System.Nullable<double> Leaving_HoursField;
        
        private System.Nullable<double> Sick_VacField;
        
        private decimal Vac_Class_IdField;
        
        private string Vac_Class_Name_AField;
        
        private string Vac_Class_Name_EField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Annual_Vac {
            get {
                return this.Annual_VacField;
            }
            set {
                if ((this.Annual_VacField.Equals(value) != true)) {
                    this.Annual_VacField = value;
                    this.RaisePropertyChanged("Annual_Vac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Hospital_Vac {
            get {
                return this.Hospital_VacField;
            }
            set {
                if ((this.Hospital_VacField.Equals(value) != true)) {
                    this.Hospital_VacField = value;
                    this.RaisePropertyChanged("Hospital_Vac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Leaving_Hours {
            get {
                return this.Leaving_HoursField;
            }
            set {
                if ((this.Leaving_HoursField.Equals(value) != true)) {
                    this.Leaving_HoursField = value;
                    this.RaisePropertyChanged("Leaving_Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Sick_Vac {
            get {
                return this.Sick_VacField;
            }
            set {
                if ((this.Sick_VacField.Equals(value) != true)) {
                    this.Sick_VacField = value;
                    this.RaisePropertyChanged("Sick_Vac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Vac_Class_Id {
            get {
                return this.Vac_Class_IdField;
            }
            set {
                if ((this.Vac_Class_IdField.Equals(value) != true)) {
                    this.Vac_Class_IdField = value;
                    this.RaisePropertyChanged("Vac_Class_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Class_Name_A {
            get {
                return this.Vac_Class_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Class_Name_AField, value) != true)) {
                    this.Vac_Class_Name_AField = value;
                    this.RaisePropertyChanged("Vac_Class_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vac_Class_Name_E {
            get {
                return this.Vac_Class_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vac_Class_Name_EField, value) != true)) {
                    this.Vac_Class_Name_EField = value;
                    this.RaisePropertyChanged("Vac_Class_Name_E");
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
