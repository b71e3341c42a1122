namespace RENVAREX.Silverlight.EduClassesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Classes_Courses_Locations_Teachers_Commons", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class Classes_Courses_Locations_Teachers_Commons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Cls_Bay_At_LsnField;
        
        private string Cls_DateField;
        
        private System.Nullable<int> Cls_From_LsnField;
        
        private string Cls_Hall_NumField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<double> Cls_Lctn_DedectionField;
        
        private System.Nullable<double> Cls_Lctn_PercentageField;
        
        private System.Nullable<int> Cls_Lsn_Time_HourField;
        
        private System.Nullable<int> Cls_Lsn_Time_MinuteField;
        
        private string Cls_NumField;
        
        private System.Nullable<int> Cls_Num_Of_LsnField;
        
        private string Cls_Start_DateField;
        
        private System.Nullable<double> Cls_Tchr_AllowancesField;
        
        private System.Nullable<double> Cls_Tchr_Fees_Per_ClsField;
        
        private System.Nullable<double> Cls_Tchr_Fees_Per_HourField;
        
        private System.Nullable<decimal> Com_Id_Class_StateField;
        
        private System.Nullable<decimal> Com_Id_Edu_Lctn_TypeField;
        
        private string Com_Name_AField;
        
        private System.Nullable<int> Crs_From_OldField;
        
        private System.Nullable<decimal> Crs_HoursField;
        
        private System.Nullable<decimal> Crs_Id_L1Field;
        
        private System.Nullable<decimal> Crs_Id_L2Field;
        
        private System.Nullable<decimal> Crs_Id_PrvField;
        
        private string Crs_Id_Prv_Name_AField;
        
        private string Crs_Id_Prv_Name_EField;
        
        private string Crs_Level_NumField;
        
        private System.Nullable<int> Crs_Max_Num_Of_StudentsField;
        
        private System.Nullable<int> Crs_Min_Num_Of_StudentsField;
        
        private string Crs_Name_AField;
        
        private System.Nullable<int> Crs_To_OldField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private string Lctn_Name_AField;
        
        private System.Nullable<decimal> Lctn_PercentageField;
        
        private System.Nullable<decimal> Main_Cls_IdField;
        
        private string Main_Cls_Name_AField;
        
        private System.Nullable<double> Tchr_Fees_Per_HourField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        private string Tchr_Name_AField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Bay_At_Lsn {
            get {
                return this.Cls_Bay_At_LsnField;
            }
            set {
                if ((this.Cls_Bay_At_LsnField.Equals(value) != true)) {
                    this.Cls_Bay_At_LsnField = value;
                    this.RaisePropertyChanged("Cls_Bay_At_Lsn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Date {
            get {
                return this.Cls_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_DateField, value) != true)) {
                    this.Cls_DateField = value;
                    this.RaisePropertyChanged("Cls_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_From_Lsn {
            get {
                return this.Cls_From_LsnField;
            }
            set {
                if ((this.Cls_From_LsnField.Equals(value) != true)) {
                    this.Cls_From_LsnField = value;
                    this.RaisePropertyChanged("Cls_From_Lsn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Hall_Num {
            get {
                return this.Cls_Hall_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Hall_NumField, value) != true)) {
                    this.Cls_Hall_NumField = value;
                    this.RaisePropertyChanged("Cls_Hall_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Lctn_Dedection {
            get {
                return this.Cls_Lctn_DedectionField;
            }
            set {
                if ((this.Cls_Lctn_DedectionField.Equals(value) != true)) {
                    this.Cls_Lctn_DedectionField = value;
                    this.RaisePropertyChanged("Cls_Lctn_Dedection");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Lctn_Percentage {
            get {
                return this.Cls_Lctn_PercentageField;
            }
            set {
                if ((this.Cls_Lctn_PercentageField.Equals(value) != true)) {
                    this.Cls_Lctn_PercentageField = value;
                    this.RaisePropertyChanged("Cls_Lctn_Percentage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Lsn_Time_Hour {
            get {
                return this.Cls_Lsn_Time_HourField;
            }
            set {
                if ((this.Cls_Lsn_Time_HourField.Equals(value) != true)) {
                    this.Cls_Lsn_Time_HourField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time_Hour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Lsn_Time_Minute {
            get {
                return this.Cls_Lsn_Time_MinuteField;
            }
            set {
                if ((this.Cls_Lsn_Time_MinuteField.Equals(value) != true)) {
                    this.Cls_Lsn_Time_MinuteField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time_Minute");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Num {
            get {
                return this.Cls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_NumField, value) != true)) {
                    this.Cls_NumField = value;
                    this.RaisePropertyChanged("Cls_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Num_Of_Lsn {
            get {
                return this.Cls_Num_Of_LsnField;
            }
            set {
                if ((this.Cls_Num_Of_LsnField.Equals(value) != true)) {
                    this.Cls_Num_Of_LsnField = value;
                    this.RaisePropertyChanged("Cls_Num_Of_Lsn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Start_Date {
            get {
                return this.Cls_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Start_DateField, value) != true)) {
                    this.Cls_Start_DateField = value;
                    this.RaisePropertyChanged("Cls_Start_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Allowances {
            get {
                return this.Cls_Tchr_AllowancesField;
            }
            set {
                if ((this.Cls_Tchr_AllowancesField.Equals(value) != true)) {
                    this.Cls_Tchr_AllowancesField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Allowances");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Fees_Per_Cls {
            get {
                return this.Cls_Tchr_Fees_Per_ClsField;
            }
            set {
                if ((this.Cls_Tchr_Fees_Per_ClsField.Equals(value) != true)) {
                    this.Cls_Tchr_Fees_Per_ClsField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Fees_Per_Cls");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Fees_Per_Hour {
            get {
                return this.Cls_Tchr_Fees_Per_HourField;
            }
            set {
                if ((this.Cls_Tchr_Fees_Per_HourField.Equals(value) != true)) {
                    this.Cls_Tchr_Fees_Per_HourField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Fees_Per_Hour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Class_State {
            get {
                return this.Com_Id_Class_StateField;
            }
            set {
                if ((this.Com_Id_Class_StateField.Equals(value) != true)) {
                    this.Com_Id_Class_StateField = value;
                    this.RaisePropertyChanged("Com_Id_Class_State");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Edu_Lctn_Type {
            get {
                return this.Com_Id_Edu_Lctn_TypeField;
            }
            set {
                if ((this.Com_Id_Edu_Lctn_TypeField.Equals(value) != true)) {
                    this.Com_Id_Edu_Lctn_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Edu_Lctn_Type");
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
        public System.Nullable<int> Crs_From_Old {
            get {
                return this.Crs_From_OldField;
            }
            set {
                if ((this.Crs_From_OldField.Equals(value) != true)) {
                    this.Crs_From_OldField = value;
                    this.RaisePropertyChanged("Crs_From_Old");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Hours {
            get {
                return this.Crs_HoursField;
            }
            set {
                if ((this.Crs_HoursField.Equals(value) != true)) {
                    this.Crs_HoursField = value;
                    this.RaisePropertyChanged("Crs_Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id_L1 {
            get {
                return this.Crs_Id_L1Field;
            }
            set {
                if ((this.Crs_Id_L1Field.Equals(value) != true)) {
                    this.Crs_Id_L1Field = value;
                    this.RaisePropertyChanged("Crs_Id_L1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id_L2 {
            get {
                return this.Crs_Id_L2Field;
            }
            set {
                if ((this.Crs_Id_L2Field.Equals(value) != true)) {
                    this.Crs_Id_L2Field = value;
                    this.RaisePropertyChanged("Crs_Id_L2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id_Prv {
            get {
                return this.Crs_Id_PrvField;
            }
            set {
                if ((this.Crs_Id_PrvField.Equals(value) != true)) {
                    this.Crs_Id_PrvField = value;
                    this.RaisePropertyChanged("Crs_Id_Prv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Id_Prv_Name_A {
            get {
                return this.Crs_Id_Prv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Id_Prv_Name_AField, value) != true)) {
                    this.Crs_Id_Prv_Name_AField = value;
                    this.RaisePropertyChanged("Crs_Id_Prv_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Id_Prv_Name_E {
            get {
                return this.Crs_Id_Prv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Id_Prv_Name_EField, value) != true)) {
                    this.Crs_Id_Prv_Name_EField = value;
                    this.RaisePropertyChanged("Crs_Id_Prv_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Level_Num {
            get {
                return this.Crs_Level_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Level_NumField, value) != true)) {
                    this.Crs_Level_NumField = value;
                    this.RaisePropertyChanged("Crs_Level_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Max_Num_Of_Students {
            get {
                return this.Crs_Max_Num_Of_StudentsField;
            }
            set {
                if ((this.Crs_Max_Num_Of_StudentsField.Equals(value) != true)) {
                    this.Crs_Max_Num_Of_StudentsField = value;
                    this.RaisePropertyChanged("Crs_Max_Num_Of_Students");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Min_Num_Of_Students {
            get {
                return this.Crs_Min_Num_Of_StudentsField;
            }
            set {
                if ((this.Crs_Min_Num_Of_StudentsField.Equals(value) != true)) {
                    this.Crs_Min_Num_Of_StudentsField = value;
                    this.RaisePropertyChanged("Crs_Min_Num_Of_Students");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Name_A {
            get {
                return this.Crs_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Name_AField, value) != true)) {
                    this.Crs_Name_AField = value;
                    this.RaisePropertyChanged("Crs_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_To_Old {
            get {
                return this.Crs_To_OldField;
            }
            set {
                if ((this.Crs_To_OldField.Equals(value) != true)) {
                    this.Crs_To_OldField = value;
                    this.RaisePropertyChanged("Crs_To_Old");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Id {
            get {
                return this.Lctn_IdField;
            }
            set {
                if ((this.Lctn_IdField.Equals(value) != true)) {
                    this.Lctn_IdField = value;
                    this.RaisePropertyChanged("Lctn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Name_A {
            get {
                return this.Lctn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_Name_AField, value) != true)) {
                    this.Lctn_Name_AField = value;
                    this.RaisePropertyChanged("Lctn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Percentage {
            get {
                return this.Lctn_PercentageField;
            }
            set {
                if ((this.Lctn_PercentageField.Equals(value) != true)) {
                    this.Lctn_PercentageField = value;
                    this.RaisePropertyChanged("Lctn_Percentage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Main_Cls_Id {
            get {
                return this.Main_Cls_IdField;
            }
            set {
                if ((this.Main_Cls_IdField.Equals(value) != true)) {
                    this.Main_Cls_IdField = value;
                    this.RaisePropertyChanged("Main_Cls_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Main_Cls_Name_A {
            get {
                return this.Main_Cls_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Main_Cls_Name_AField, value) != true)) {
                    this.Main_Cls_Name_AField = value;
                    this.RaisePropertyChanged("Main_Cls_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tchr_Fees_Per_Hour {
            get {
                return this.Tchr_Fees_Per_HourField;
            }
            set {
                if ((this.Tchr_Fees_Per_HourField.Equals(value) != true)) {
                    this.Tchr_Fees_Per_HourField = value;
                    this.RaisePropertyChanged("Tchr_Fees_Per_Hour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Id {
            get {
                return this.Tchr_IdField;
            }
            set {
                if ((this.Tchr_IdField.Equals(value) != true)) {
                    this.Tchr_IdField = value;
                    this.RaisePropertyChanged("Tchr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Name_A {
            get {
                return this.Tchr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Name_AField, value) != true)) {
                    this.Tchr_Name_AField = value;
                    this.RaisePropertyChanged("Tchr_Name_A");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClsAcc_Accounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ClsAcc_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Cls_Acc_IdField;
        
        private System.Nullable<double> Cls_Acc_PercentageField;
        
        private System.Nullable<decimal> Cls_IdField;
        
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
        public System.Nullable<decimal> Cls_Acc_Id {
            get {
                return this.Cls_Acc_IdField;
            }
            set {
                if ((this.Cls_Acc_IdField.Equals(value) != true)) {
                    this.Cls_Acc_IdField = value;
                    this.RaisePropertyChanged("Cls_Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Acc_Percentage {
            get {
                return this.Cls_Acc_PercentageField;
            }
            set {
                if ((this.Cls_Acc_PercentageField.Equals(value) != true)) {
                    this.Cls_Acc_PercentageField = value;
                    this.RaisePropertyChanged("Cls_Acc_Percentage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClsAccTchr_Accounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ClsAccTchr_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Cls_Acc_Tchr_CreditField;
        
        private System.Nullable<double> Cls_Acc_Tchr_DebitField;
        
        private System.Nullable<decimal> Cls_Acc_Tchr_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<int> Tchr_Acc_Fees_FlagField;
        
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
        public System.Nullable<double> Cls_Acc_Tchr_Credit {
            get {
                return this.Cls_Acc_Tchr_CreditField;
            }
            set {
                if ((this.Cls_Acc_Tchr_CreditField.Equals(value) != true)) {
                    this.Cls_Acc_Tchr_CreditField = value;
                    this.RaisePropertyChanged("Cls_Acc_Tchr_Credit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Acc_Tchr_Debit {
            get {
                return this.Cls_Acc_Tchr_DebitField;
            }
            set {
                if ((this.Cls_Acc_Tchr_DebitField.Equals(value) != true)) {
                    this.Cls_Acc_Tchr_DebitField = value;
                    this.RaisePropertyChanged("Cls_Acc_Tchr_Debit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Acc_Tchr_Id {
            get {
                return this.Cls_Acc_Tchr_IdField;
            }
            set {
                if ((this.Cls_Acc_Tchr_IdField.Equals(value) != true)) {
                    this.Cls_Acc_Tchr_IdField = value;
                    this.RaisePropertyChanged("Cls_Acc_Tchr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tchr_Acc_Fees_Flag {
            get {
                return this.Tchr_Acc_Fees_FlagField;
            }
            set {
                if ((this.Tchr_Acc_Fees_FlagField.Equals(value) != true)) {
                    this.Tchr_Acc_Fees_FlagField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Fees_Flag");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Lessons_Commons", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class Lessons_Commons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Com_Id_Lsn_DayField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<decimal> Lsn_IdField;
        
        private string Lsn_TimeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Lsn_Day {
            get {
                return this.Com_Id_Lsn_DayField;
            }
            set {
                if ((this.Com_Id_Lsn_DayField.Equals(value) != true)) {
                    this.Com_Id_Lsn_DayField = value;
                    this.RaisePropertyChanged("Com_Id_Lsn_Day");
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
        public System.Nullable<decimal> Lsn_Id {
            get {
                return this.Lsn_IdField;
            }
            set {
                if ((this.Lsn_IdField.Equals(value) != true)) {
                    this.Lsn_IdField = value;
                    this.RaisePropertyChanged("Lsn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lsn_Time {
            get {
                return this.Lsn_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Lsn_TimeField, value) != true)) {
                    this.Lsn_TimeField = value;
                    this.RaisePropertyChanged("Lsn_Time");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Registration_Students", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class Registration_Students : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Std_IdField;
        
        private string Std_Name_AField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Id {
            get {
                return this.Std_IdField;
            }
            set {
                if ((this.Std_IdField.Equals(value) != true)) {
                    this.Std_IdField = value;
                    this.RaisePropertyChanged("Std_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_A {
            get {
                return this.Std_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_AField, value) != true)) {
                    this.Std_Name_AField = value;
                    this.RaisePropertyChanged("Std_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Rgstr_Id {
            get {
                return this.Std_Rgstr_IdField;
            }
            set {
                if ((this.Std_Rgstr_IdField.Equals(value) != true)) {
                    this.Std_Rgstr_IdField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Id");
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
