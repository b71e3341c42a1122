namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpTraining", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpTraining : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        private string Train_Date_FromField;
        
        private string Train_Date_ToField;
        
        private System.Nullable<decimal> Train_IdField;
        
        private string Train_Name_AField;
        
        private string Train_Name_EField;
        
        private string Train_NotesField;
        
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
        public string Train_Date_From {
            get {
                return this.Train_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Train_Date_FromField, value) != true)) {
                    this.Train_Date_FromField = value;
                    this.RaisePropertyChanged("Train_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Date_To {
            get {
                return this.Train_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Train_Date_ToField, value) != true)) {
                    this.Train_Date_ToField = value;
                    this.RaisePropertyChanged("Train_Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Train_Id {
            get {
                return this.Train_IdField;
            }
            set {
                if ((this.Train_IdField.Equals(value) != true)) {
                    this.Train_IdField = value;
                    this.RaisePropertyChanged("Train_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Name_A {
            get {
                return this.Train_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Train_Name_AField, value) != true)) {
                    this.Train_Name_AField = value;
                    this.RaisePropertyChanged("Train_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Name_E {
            get {
                return this.Train_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Train_Name_EField, value) != true)) {
                    this.Train_Name_EField = value;
                    this.RaisePropertyChanged("Train_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Notes {
            get {
                return this.Train_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Train_NotesField, value) != true)) {
                    this.Train_NotesField = value;
                    this.RaisePropertyChanged("Train_Notes");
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

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrExperiences", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrExperiences : object, System.ComponentModel.INotifyPropertyChanged {
        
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

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrQualifications", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrQualifications : object, System.ComponentModel.INotifyPropertyChanged {
        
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

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacBalance", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrVacBalance : object, System.ComponentModel.INotifyPropertyChanged {
        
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

namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrShifts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrShifts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Att_TimeField;
        
        private System.Nullable<int> Calc_Work_Hours_FlagField;
        
        private string Calc_Work_Hours_Flag_NameField;
        
        private System.Nullable<int> Cross_DaysField;
        
        private string From_Time1Field;
        
        private string From_Time2Field;
        
        private string From_Time3Field;
        
        private System.Nullable<int> From_Time_Allowing1Field;
        
        private System.Nullable<int> From_Time_Allowing2Field;
        
        private System.Nullable<int> From_Time_Allowing3Field;
        
        private System.Nullable<int> Late_AllowingField;
        
        private System.Nullable<int> Ot_AllowingField;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_Name_AField;
        
        private string Shift_Name_EField;
        
        private string To_Time1Field;
        
        private string To_Time2Field;
        
        private string To_Time3Field;
        
        private System.Nullable<int> To_Time_Allowing1Field;
        
        private System.Nullable<int> To_Time_Allowing2Field;
        
        private System.Nullable<int> To_Time_Allowing3Field;
        
        private string Work_HoursField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Att_Time {
            get {
                return this.Att_TimeField;
            }
            set {
                if ((this.Att_TimeField.Equals(value) != true)) {
                    this.Att_TimeField = value;
                    this.RaisePropertyChanged("Att_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Calc_Work_Hours_Flag {
            get {
                return this.Calc_Work_Hours_FlagField;
            }
            set {
                if ((this.Calc_Work_Hours_FlagField.Equals(value) != true)) {
                    this.Calc_Work_Hours_FlagField = value;
                    this.RaisePropertyChanged("Calc_Work_Hours_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Calc_Work_Hours_Flag_Name {
            get {
                return this.Calc_Work_Hours_Flag_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Calc_Work_Hours_Flag_NameField, value) != true)) {
                    this.Calc_Work_Hours_Flag_NameField = value;
                    this.RaisePropertyChanged("Calc_Work_Hours_Flag_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cross_Days {
            get {
                return this.Cross_DaysField;
            }
            set {
                if ((this.Cross_DaysField.Equals(value) != true)) {
                    this.Cross_DaysField = value;
                    this.RaisePropertyChanged("Cross_Days");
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
        public System.Nullable<int> From_Time_Allowing1 {
            get {
                return this.From_Time_Allowing1Field;
            }
            set {
                if ((this.From_Time_Allowing1Field.Equals(value) != true)) {
                    this.From_Time_Allowing1Field = value;
                    this.RaisePropertyChanged("From_Time_Allowing1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> From_Time_Allowing2 {
            get {
                return this.From_Time_Allowing2Field;
            }
            set {
                if ((this.From_Time_Allowing2Field.Equals(value) != true)) {
                    this.From_Time_Allowing2Field = value;
                    this.RaisePropertyChanged("From_Time_Allowing2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> From_Time_Allowing3 {
            get {
                return this.From_Time_Allowing3Field;
            }
            set {
                if ((this.From_Time_Allowing3Field.Equals(value) != true)) {
                    this.From_Time_Allowing3Field = value;
                    this.RaisePropertyChanged("From_Time_Allowing3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Late_Allowing {
            get {
                return this.Late_AllowingField;
            }
            set {
                if ((this.Late_AllowingField.Equals(value) != true)) {
                    this.Late_AllowingField = value;
                    this.RaisePropertyChanged("Late_Allowing");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Allowing {
            get {
                return this.Ot_AllowingField;
            }
            set {
                if ((this.Ot_AllowingField.Equals(value) != true)) {
                    this.Ot_AllowingField = value;
                    this.RaisePropertyChanged("Ot_Allowing");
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
        public string Shift_Name_E {
            get {
                return this.Shift_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_Name_EField, value) != true)) {
                    this.Shift_Name_EField = value;
                    this.RaisePropertyChanged("Shift_Name_E");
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
        public System.Nullable<int> To_Time_Allowing1 {
            get {
                return this.To_Time_Allowing1Field;
            }
            set {
                if ((this.To_Time_Allowing1Field.Equals(value) != true)) {
                    this.To_Time_Allowing1Field = value;
                    this.RaisePropertyChanged("To_Time_Allowing1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> To_Time_Allowing2 {
            get {
                return this.To_Time_Allowing2Field;
            }
            set {
                if ((this.To_Time_Allowing2Field.Equals(value) != true)) {
                    this.To_Time_Allowing2Field = value;
                    this.RaisePropertyChanged("To_Time_Allowing2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> To_Time_Allowing3 {
            get {
                return this.To_Time_Allowing3Field;
            }
            set {
                if ((this.To_Time_Allowing3Field.Equals(value) != true)) {
                    this.To_Time_Allowing3Field = value;
                    this.RaisePropertyChanged("To_Time_Allowing3");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
