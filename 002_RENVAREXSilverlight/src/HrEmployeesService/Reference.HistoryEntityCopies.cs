namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HHistory", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class HHistory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Date_FromField;
        
        private string Date_ToField;
        
        private string H_BodyField;
        
        private byte[] H_Body_CField;
        
        private System.Nullable<decimal> H_IdField;
        
        private string H_VersionField;
        
        private string Host_UserField;
        
        private System.Nullable<decimal> IdField;
        
        private System.Nullable<decimal> Login_IdField;
        
        private string NumField;
        
        private string Old_NumField;
        
        private string StatusField;
        
        private string Table_NameField;
        
        private System.Nullable<decimal> Type_IdField;
        
        private string Type_NameField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        private int YearField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_From {
            get {
                return this.Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_FromField, value) != true)) {
                    this.Date_FromField = value;
                    this.RaisePropertyChanged("Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_To {
            get {
                return this.Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_ToField, value) != true)) {
                    this.Date_ToField = value;
                    this.RaisePropertyChanged("Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] H_Body_C {
            get {
                return this.H_Body_CField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Body_CField, value) != true)) {
                    this.H_Body_CField = value;
                    this.RaisePropertyChanged("H_Body_C");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Version {
            get {
                return this.H_VersionField;
            }
            set {
                if ((object.ReferenceEquals(this.H_VersionField, value) != true)) {
                    this.H_VersionField = value;
                    this.RaisePropertyChanged("H_Version");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Num {
            get {
                return this.NumField;
            }
            set {
                if ((object.ReferenceEquals(this.NumField, value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Old_Num {
            get {
                return this.Old_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Old_NumField, value) != true)) {
                    this.Old_NumField = value;
                    this.RaisePropertyChanged("Old_Num");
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
        public string Table_Name {
            get {
                return this.Table_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Table_NameField, value) != true)) {
                    this.Table_NameField = value;
                    this.RaisePropertyChanged("Table_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Type_Id {
            get {
                return this.Type_IdField;
            }
            set {
                if ((this.Type_IdField.Equals(value) != true)) {
                    this.Type_IdField = value;
                    this.RaisePropertyChanged("Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type_Name {
            get {
                return this.Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Type_NameField, value) != true)) {
                    this.Type_NameField = value;
                    this.RaisePropertyChanged("Type_Name");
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
        public int Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrRepNotes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrRepNotes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private System.Nullable<decimal> IdField;
        
        private System.Nullable<int> Rep_MonthField;
        
        private string Rep_NotesField;
        
        private System.Nullable<int> Rep_YearField;
        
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
        public System.Nullable<int> Rep_Month {
            get {
                return this.Rep_MonthField;
            }
            set {
                if ((this.Rep_MonthField.Equals(value) != true)) {
                    this.Rep_MonthField = value;
                    this.RaisePropertyChanged("Rep_Month");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Notes {
            get {
                return this.Rep_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_NotesField, value) != true)) {
                    this.Rep_NotesField = value;
                    this.RaisePropertyChanged("Rep_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Year {
            get {
                return this.Rep_YearField;
            }
            set {
                if ((this.Rep_YearField.Equals(value) != true)) {
                    this.Rep_YearField = value;
                    this.RaisePropertyChanged("Rep_Year");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrMedicalResidentPassportEndV", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class HrMedicalResidentPassportEndV : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Date1Field;
        
        private string Emp_Name_AField;
        
        private string Emp_Name_EField;
        
        private string Emp_NumField;
        
        private string Type_NameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Date1 {
            get {
                return this.Date1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Date1Field, value) != true)) {
                    this.Date1Field = value;
                    this.RaisePropertyChanged("Date1");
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
        public string Emp_Name_E {
            get {
                return this.Emp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_EField, value) != true)) {
                    this.Emp_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Name_E");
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
        public string Type_Name {
            get {
                return this.Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Type_NameField, value) != true)) {
                    this.Type_NameField = value;
                    this.RaisePropertyChanged("Type_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrCalcWorkSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrCalcWorkSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Calc_Name_AField;
        
        private string Calc_Name_EField;
        
        private string Calc_NotesField;
        
        private System.Nullable<decimal> IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Calc_Name_A {
            get {
                return this.Calc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Calc_Name_AField, value) != true)) {
                    this.Calc_Name_AField = value;
                    this.RaisePropertyChanged("Calc_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Calc_Name_E {
            get {
                return this.Calc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Calc_Name_EField, value) != true)) {
                    this.Calc_Name_EField = value;
                    this.RaisePropertyChanged("Calc_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Calc_Notes {
            get {
                return this.Calc_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Calc_NotesField, value) != true)) {
                    this.Calc_NotesField = value;
                    this.RaisePropertyChanged("Calc_Notes");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrHolyday", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrHolyday : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Hd_DateField;
        
        private string Hd_Date_DField;
        
        private System.Nullable<decimal> Hd_IdField;
        
        private string Hd_Name_AField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Date {
            get {
                return this.Hd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Hd_DateField, value) != true)) {
                    this.Hd_DateField = value;
                    this.RaisePropertyChanged("Hd_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Date_D {
            get {
                return this.Hd_Date_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Hd_Date_DField, value) != true)) {
                    this.Hd_Date_DField = value;
                    this.RaisePropertyChanged("Hd_Date_D");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hd_Id {
            get {
                return this.Hd_IdField;
            }
            set {
                if ((this.Hd_IdField.Equals(value) != true)) {
                    this.Hd_IdField = value;
                    this.RaisePropertyChanged("Hd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Name_A {
            get {
                return this.Hd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Hd_Name_AField, value) != true)) {
                    this.Hd_Name_AField = value;
                    this.RaisePropertyChanged("Hd_Name_A");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrVacationWeek", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrVacationWeek : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Am_Pm_CellField;
        
        private System.Nullable<decimal> Am_Pm_Format_IdField;
        
        private string Date_CellField;
        
        private System.Nullable<decimal> Date_Format_IdField;
        
        private string Emp_Num_CellField;
        
        private bool FridayField;
        
        private bool Friday2Field;
        
        private bool MondayField;
        
        private bool Monday2Field;
        
        private System.Nullable<double> Point_Price_NormalField;
        
        private System.Nullable<double> Point_Price_VacField;
        
        private System.Nullable<double> Price1Field;
        
        private System.Nullable<double> Price2Field;
        
        private System.Nullable<double> Rate_HolydayField;
        
        private System.Nullable<double> Rate_Holyday2Field;
        
        private System.Nullable<double> Rate_NormalField;
        
        private System.Nullable<double> Rate_Normal2Field;
        
        private bool SaturdayField;
        
        private bool Saturday2Field;
        
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_InField;
        
        private string Shift_In_Out_CellField;
        
        private string Shift_OutField;
        
        private bool SundayField;
        
        private bool Sunday2Field;
        
        private bool ThursdayField;
        
        private bool Thursday2Field;
        
        private string Time_CellField;
        
        private System.Nullable<decimal> Time_Format_IdField;
        
        private bool TuesdayField;
        
        private bool Tuesday2Field;
        
        private System.Nullable<decimal> Vac_W_IdField;
        
        private bool WednesdayField;
        
        private bool Wednesday2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Am_Pm_Cell {
            get {
                return this.Am_Pm_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Am_Pm_CellField, value) != true)) {
                    this.Am_Pm_CellField = value;
                    this.RaisePropertyChanged("Am_Pm_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Am_Pm_Format_Id {
            get {
                return this.Am_Pm_Format_IdField;
            }
            set {
                if ((this.Am_Pm_Format_IdField.Equals(value) != true)) {
                    this.Am_Pm_Format_IdField = value;
                    this.RaisePropertyChanged("Am_Pm_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_Cell {
            get {
                return this.Date_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_CellField, value) != true)) {
                    this.Date_CellField = value;
                    this.RaisePropertyChanged("Date_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Date_Format_Id {
            get {
                return this.Date_Format_IdField;
            }
            set {
                if ((this.Date_Format_IdField.Equals(value) != true)) {
                    this.Date_Format_IdField = value;
                    this.RaisePropertyChanged("Date_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num_Cell {
            get {
                return this.Emp_Num_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Num_CellField, value) != true)) {
                    this.Emp_Num_CellField = value;
                    this.RaisePropertyChanged("Emp_Num_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday {
            get {
                return this.FridayField;
            }
            set {
                if ((this.FridayField.Equals(value) != true)) {
                    this.FridayField = value;
                    this.RaisePropertyChanged("Friday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday2 {
            get {
                return this.Friday2Field;
            }
            set {
                if ((this.Friday2Field.Equals(value) != true)) {
                    this.Friday2Field = value;
                    this.RaisePropertyChanged("Friday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday {
            get {
                return this.MondayField;
            }
            set {
                if ((this.MondayField.Equals(value) != true)) {
                    this.MondayField = value;
                    this.RaisePropertyChanged("Monday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday2 {
            get {
                return this.Monday2Field;
            }
            set {
                if ((this.Monday2Field.Equals(value) != true)) {
                    this.Monday2Field = value;
                    this.RaisePropertyChanged("Monday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Point_Price_Normal {
            get {
                return this.Point_Price_NormalField;
            }
            set {
                if ((this.Point_Price_NormalField.Equals(value) != true)) {
                    this.Point_Price_NormalField = value;
                    this.RaisePropertyChanged("Point_Price_Normal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Point_Price_Vac {
            get {
                return this.Point_Price_VacField;
            }
            set {
                if ((this.Point_Price_VacField.Equals(value) != true)) {
                    this.Point_Price_VacField = value;
                    this.RaisePropertyChanged("Point_Price_Vac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Price1 {
            get {
                return this.Price1Field;
            }
            set {
                if ((this.Price1Field.Equals(value) != true)) {
                    this.Price1Field = value;
                    this.RaisePropertyChanged("Price1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Price2 {
            get {
                return this.Price2Field;
            }
            set {
                if ((this.Price2Field.Equals(value) != true)) {
                    this.Price2Field = value;
                    this.RaisePropertyChanged("Price2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Holyday {
            get {
                return this.Rate_HolydayField;
            }
            set {
                if ((this.Rate_HolydayField.Equals(value) != true)) {
                    this.Rate_HolydayField = value;
                    this.RaisePropertyChanged("Rate_Holyday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Holyday2 {
            get {
                return this.Rate_Holyday2Field;
            }
            set {
                if ((this.Rate_Holyday2Field.Equals(value) != true)) {
                    this.Rate_Holyday2Field = value;
                    this.RaisePropertyChanged("Rate_Holyday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Normal {
            get {
                return this.Rate_NormalField;
            }
            set {
                if ((this.Rate_NormalField.Equals(value) != true)) {
                    this.Rate_NormalField = value;
                    this.RaisePropertyChanged("Rate_Normal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Normal2 {
            get {
                return this.Rate_Normal2Field;
            }
            set {
                if ((this.Rate_Normal2Field.Equals(value) != true)) {
                    this.Rate_Normal2Field = value;
                    this.RaisePropertyChanged("Rate_Normal2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday {
            get {
                return this.SaturdayField;
            }
            set {
                if ((this.SaturdayField.Equals(value) != true)) {
                    this.SaturdayField = value;
                    this.RaisePropertyChanged("Saturday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday2 {
            get {
                return this.Saturday2Field;
            }
            set {
                if ((this.Saturday2Field.Equals(value) != true)) {
                    this.Saturday2Field = value;
                    this.RaisePropertyChanged("Saturday2");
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
        public string Shift_In {
            get {
                return this.Shift_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_InField, value) != true)) {
                    this.Shift_InField = value;
                    this.RaisePropertyChanged("Shift_In");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_In_Out_Cell {
            get {
                return this.Shift_In_Out_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_In_Out_CellField, value) != true)) {
                    this.Shift_In_Out_CellField = value;
                    this.RaisePropertyChanged("Shift_In_Out_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_Out {
            get {
                return this.Shift_OutField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_OutField, value) != true)) {
                    this.Shift_OutField = value;
                    this.RaisePropertyChanged("Shift_Out");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday {
            get {
                return this.SundayField;
            }
            set {
                if ((this.SundayField.Equals(value) != true)) {
                    this.SundayField = value;
                    this.RaisePropertyChanged("Sunday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday2 {
            get {
                return this.Sunday2Field;
            }
            set {
                if ((this.Sunday2Field.Equals(value) != true)) {
                    this.Sunday2Field = value;
                    this.RaisePropertyChanged("Sunday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday {
            get {
                return this.ThursdayField;
            }
            set {
                if ((this.ThursdayField.Equals(value) != true)) {
                    this.ThursdayField = value;
                    this.RaisePropertyChanged("Thursday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday2 {
            get {
                return this.Thursday2Field;
            }
            set {
                if ((this.Thursday2Field.Equals(value) != true)) {
                    this.Thursday2Field = value;
                    this.RaisePropertyChanged("Thursday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Time_Cell {
            get {
                return this.Time_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Time_CellField, value) != true)) {
                    this.Time_CellField = value;
                    this.RaisePropertyChanged("Time_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Time_Format_Id {
            get {
                return this.Time_Format_IdField;
            }
            set {
                if ((this.Time_Format_IdField.Equals(value) != true)) {
                    this.Time_Format_IdField = value;
                    this.RaisePropertyChanged("Time_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday {
            get {
                return this.TuesdayField;
            }
            set {
                if ((this.TuesdayField.Equals(value) != true)) {
                    this.TuesdayField = value;
                    this.RaisePropertyChanged("Tuesday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday2 {
            get {
                return this.Tuesday2Field;
            }
            set {
                if ((this.Tuesday2Field.Equals(value) != true)) {
                    this.Tuesday2Field = value;
                    this.RaisePropertyChanged("Tuesday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_W_Id {
            get {
                return this.Vac_W_IdField;
            }
            set {
                if ((this.Vac_W_IdField.Equals(value) != true)) {
                    this.Vac_W_IdField = value;
                    this.RaisePropertyChanged("Vac_W_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday {
            get {
                return this.WednesdayField;
            }
            set {
                if ((this.WednesdayField.Equals(value) != true)) {
                    this.WednesdayField = value;
                    this.RaisePropertyChanged("Wednesday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday2 {
            get {
                return this.Wednesday2Field;
            }
            set {
                if ((this.Wednesday2Field.Equals(value) != true)) {
                    this.Wednesday2Field = value;
                    this.RaisePropertyChanged("Wednesday2");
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
