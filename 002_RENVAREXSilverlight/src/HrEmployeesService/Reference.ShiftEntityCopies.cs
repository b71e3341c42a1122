namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSpecialSetting", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.PR")]
    public partial class PrSpecialSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Absent_Calc_FlagField;
        
        private System.Nullable<int> Attendance_SummaryField;
        
        private System.Nullable<int> Basic_Salary0Field;
        
        private System.Nullable<int> Basic_Salary_FlagField;
        
        private System.Nullable<int> Calc_Vac_Random_FlagField;
        
        private System.Nullable<int> Calculat_OT_DetField;
        
        private System.Nullable<int> Comp_Claim_FlagField;
        
        private System.Nullable<int> Dep_Sec_FlagField;
        
        private System.Nullable<decimal> Discount_Days_IdField;
        
        private System.Nullable<int> From_Time_To_DateField;
        
        private System.Nullable<decimal> IdField;
        
        private System.Nullable<int> Ot_Calc_FlagField;
        
        private System.Nullable<int> Ot_SectionField;
        
        private System.Nullable<int> Ot_SplitField;
        
        private System.Nullable<int> Overtime_FlagField;
        
        private System.Nullable<int> Overtime_RepeatField;
        
        private System.Nullable<int> Passport_Insur_DaysField;
        
        private System.Nullable<int> Rate_FlagField;
        
        private System.Nullable<int> Salary_Month_Rep_FlagField;
        
        private System.Nullable<int> Salary_Month_SectionField;
        
        private System.Nullable<int> Tax_FlagField;
        
        private System.Nullable<int> Tax_Serve_FlagField;
        
        private System.Nullable<int> Time_Att_AbsentField;
        
        private System.Nullable<int> Time_Att_LateField;
        
        private System.Nullable<int> Time_Att_OtField;
        
        private System.Nullable<int> Vac_PlaceField;
        
        private System.Nullable<double> Vac_Prev_BalanceField;
        
        private System.Nullable<int> Vac_Tick_NotesField;
        
        private System.Nullable<int> Vacation_Repeat_FlagField;
        
        private System.Nullable<double> Work_Injure_Free_DaysField;
        
        private System.Nullable<double> Work_Injure_PercField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absent_Calc_Flag {
            get {
                return this.Absent_Calc_FlagField;
            }
            set {
                if ((this.Absent_Calc_FlagField.Equals(value) != true)) {
                    this.Absent_Calc_FlagField = value;
                    this.RaisePropertyChanged("Absent_Calc_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attendance_Summary {
            get {
                return this.Attendance_SummaryField;
            }
            set {
                if ((this.Attendance_SummaryField.Equals(value) != true)) {
                    this.Attendance_SummaryField = value;
                    this.RaisePropertyChanged("Attendance_Summary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Basic_Salary0 {
            get {
                return this.Basic_Salary0Field;
            }
            set {
                if ((this.Basic_Salary0Field.Equals(value) != true)) {
                    this.Basic_Salary0Field = value;
                    this.RaisePropertyChanged("Basic_Salary0");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Basic_Salary_Flag {
            get {
                return this.Basic_Salary_FlagField;
            }
            set {
                if ((this.Basic_Salary_FlagField.Equals(value) != true)) {
                    this.Basic_Salary_FlagField = value;
                    this.RaisePropertyChanged("Basic_Salary_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Calc_Vac_Random_Flag {
            get {
                return this.Calc_Vac_Random_FlagField;
            }
            set {
                if ((this.Calc_Vac_Random_FlagField.Equals(value) != true)) {
                    this.Calc_Vac_Random_FlagField = value;
                    this.RaisePropertyChanged("Calc_Vac_Random_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Calculat_OT_Det {
            get {
                return this.Calculat_OT_DetField;
            }
            set {
                if ((this.Calculat_OT_DetField.Equals(value) != true)) {
                    this.Calculat_OT_DetField = value;
                    this.RaisePropertyChanged("Calculat_OT_Det");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Comp_Claim_Flag {
            get {
                return this.Comp_Claim_FlagField;
            }
            set {
                if ((this.Comp_Claim_FlagField.Equals(value) != true)) {
                    this.Comp_Claim_FlagField = value;
                    this.RaisePropertyChanged("Comp_Claim_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dep_Sec_Flag {
            get {
                return this.Dep_Sec_FlagField;
            }
            set {
                if ((this.Dep_Sec_FlagField.Equals(value) != true)) {
                    this.Dep_Sec_FlagField = value;
                    this.RaisePropertyChanged("Dep_Sec_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Discount_Days_Id {
            get {
                return this.Discount_Days_IdField;
            }
            set {
                if ((this.Discount_Days_IdField.Equals(value) != true)) {
                    this.Discount_Days_IdField = value;
                    this.RaisePropertyChanged("Discount_Days_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> From_Time_To_Date {
            get {
                return this.From_Time_To_DateField;
            }
            set {
                if ((this.From_Time_To_DateField.Equals(value) != true)) {
                    this.From_Time_To_DateField = value;
                    this.RaisePropertyChanged("From_Time_To_Date");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Calc_Flag {
            get {
                return this.Ot_Calc_FlagField;
            }
            set {
                if ((this.Ot_Calc_FlagField.Equals(value) != true)) {
                    this.Ot_Calc_FlagField = value;
                    this.RaisePropertyChanged("Ot_Calc_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Section {
            get {
                return this.Ot_SectionField;
            }
            set {
                if ((this.Ot_SectionField.Equals(value) != true)) {
                    this.Ot_SectionField = value;
                    this.RaisePropertyChanged("Ot_Section");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Split {
            get {
                return this.Ot_SplitField;
            }
            set {
                if ((this.Ot_SplitField.Equals(value) != true)) {
                    this.Ot_SplitField = value;
                    this.RaisePropertyChanged("Ot_Split");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Overtime_Flag {
            get {
                return this.Overtime_FlagField;
            }
            set {
                if ((this.Overtime_FlagField.Equals(value) != true)) {
                    this.Overtime_FlagField = value;
                    this.RaisePropertyChanged("Overtime_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Overtime_Repeat {
            get {
                return this.Overtime_RepeatField;
            }
            set {
                if ((this.Overtime_RepeatField.Equals(value) != true)) {
                    this.Overtime_RepeatField = value;
                    this.RaisePropertyChanged("Overtime_Repeat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Passport_Insur_Days {
            get {
                return this.Passport_Insur_DaysField;
            }
            set {
                if ((this.Passport_Insur_DaysField.Equals(value) != true)) {
                    this.Passport_Insur_DaysField = value;
                    this.RaisePropertyChanged("Passport_Insur_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rate_Flag {
            get {
                return this.Rate_FlagField;
            }
            set {
                if ((this.Rate_FlagField.Equals(value) != true)) {
                    this.Rate_FlagField = value;
                    this.RaisePropertyChanged("Rate_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Month_Rep_Flag {
            get {
                return this.Salary_Month_Rep_FlagField;
            }
            set {
                if ((this.Salary_Month_Rep_FlagField.Equals(value) != true)) {
                    this.Salary_Month_Rep_FlagField = value;
                    this.RaisePropertyChanged("Salary_Month_Rep_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Month_Section {
            get {
                return this.Salary_Month_SectionField;
            }
            set {
                if ((this.Salary_Month_SectionField.Equals(value) != true)) {
                    this.Salary_Month_SectionField = value;
                    this.RaisePropertyChanged("Salary_Month_Section");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tax_Flag {
            get {
                return this.Tax_FlagField;
            }
            set {
                if ((this.Tax_FlagField.Equals(value) != true)) {
                    this.Tax_FlagField = value;
                    this.RaisePropertyChanged("Tax_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tax_Serve_Flag {
            get {
                return this.Tax_Serve_FlagField;
            }
            set {
                if ((this.Tax_Serve_FlagField.Equals(value) != true)) {
                    this.Tax_Serve_FlagField = value;
                    this.RaisePropertyChanged("Tax_Serve_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Absent {
            get {
                return this.Time_Att_AbsentField;
            }
            set {
                if ((this.Time_Att_AbsentField.Equals(value) != true)) {
                    this.Time_Att_AbsentField = value;
                    this.RaisePropertyChanged("Time_Att_Absent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Late {
            get {
                return this.Time_Att_LateField;
            }
            set {
                if ((this.Time_Att_LateField.Equals(value) != true)) {
                    this.Time_Att_LateField = value;
                    this.RaisePropertyChanged("Time_Att_Late");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Ot {
            get {
                return this.Time_Att_OtField;
            }
            set {
                if ((this.Time_Att_OtField.Equals(value) != true)) {
                    this.Time_Att_OtField = value;
                    this.RaisePropertyChanged("Time_Att_Ot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_Place {
            get {
                return this.Vac_PlaceField;
            }
            set {
                if ((this.Vac_PlaceField.Equals(value) != true)) {
                    this.Vac_PlaceField = value;
                    this.RaisePropertyChanged("Vac_Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_Tick_Notes {
            get {
                return this.Vac_Tick_NotesField;
            }
            set {
                if ((this.Vac_Tick_NotesField.Equals(value) != true)) {
                    this.Vac_Tick_NotesField = value;
                    this.RaisePropertyChanged("Vac_Tick_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vacation_Repeat_Flag {
            get {
                return this.Vacation_Repeat_FlagField;
            }
            set {
                if ((this.Vacation_Repeat_FlagField.Equals(value) != true)) {
                    this.Vacation_Repeat_FlagField = value;
                    this.RaisePropertyChanged("Vacation_Repeat_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Work_Injure_Free_Days {
            get {
                return this.Work_Injure_Free_DaysField;
            }
            set {
                if ((this.Work_Injure_Free_DaysField.Equals(value) != true)) {
                    this.Work_Injure_Free_DaysField = value;
                    this.RaisePropertyChanged("Work_Injure_Free_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Work_Injure_Perc {
            get {
                return this.Work_Injure_PercField;
            }
            set {
                if ((this.Work_Injure_PercField.Equals(value) != true)) {
                    this.Work_Injure_PercField = value;
                    this.RaisePropertyChanged("Work_Injure_Perc");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpShifts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrEmpShifts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Auto_Shift_FlagField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private System.Nullable<decimal> Emp_Shift_IdField;
        
        private string End_DateField;
        
        private string His_StatusField;
        
        private RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShiftsField;
        
        private RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShifts2Field;
        
        private RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShifts3Field;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private System.Nullable<decimal> Shift_Id2Field;
        
        private System.Nullable<decimal> Shift_Id3Field;
        
        private string Start_DateField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Auto_Shift_Flag {
            get {
                return this.Auto_Shift_FlagField;
            }
            set {
                if ((this.Auto_Shift_FlagField.Equals(value) != true)) {
                    this.Auto_Shift_FlagField = value;
                    this.RaisePropertyChanged("Auto_Shift_Flag");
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
        public string Emp_Name {
            get {
                return this.Emp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NameField, value) != true)) {
                    this.Emp_NameField = value;
                    this.RaisePropertyChanged("Emp_Name");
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
        public System.Nullable<decimal> Emp_Shift_Id {
            get {
                return this.Emp_Shift_IdField;
            }
            set {
                if ((this.Emp_Shift_IdField.Equals(value) != true)) {
                    this.Emp_Shift_IdField = value;
                    this.RaisePropertyChanged("Emp_Shift_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string End_Date {
            get {
                return this.End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.End_DateField, value) != true)) {
                    this.End_DateField = value;
                    this.RaisePropertyChanged("End_Date");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShifts2 {
            get {
                return this.HrShifts2Field;
            }
            set {
                if ((object.ReferenceEquals(this.HrShifts2Field, value) != true)) {
                    this.HrShifts2Field = value;
                    this.RaisePropertyChanged("HrShifts2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.HrShifts HrShifts3 {
            get {
                return this.HrShifts3Field;
            }
            set {
                if ((object.ReferenceEquals(this.HrShifts3Field, value) != true)) {
                    this.HrShifts3Field = value;
                    this.RaisePropertyChanged("HrShifts3");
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
        public System.Nullable<decimal> Shift_Id2 {
            get {
                return this.Shift_Id2Field;
            }
            set {
                if ((this.Shift_Id2Field.Equals(value) != true)) {
                    this.Shift_Id2Field = value;
                    this.RaisePropertyChanged("Shift_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id3 {
            get {
                return this.Shift_Id3Field;
            }
            set {
                if ((this.Shift_Id3Field.Equals(value) != true)) {
                    this.Shift_Id3Field = value;
                    this.RaisePropertyChanged("Shift_Id3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Start_Date {
            get {
                return this.Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Start_DateField, value) != true)) {
                    this.Start_DateField = value;
                    this.RaisePropertyChanged("Start_Date");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrShifts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public partial class HrShifts : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
