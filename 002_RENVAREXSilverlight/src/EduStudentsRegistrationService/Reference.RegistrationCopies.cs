namespace RENVAREX.Silverlight.EduStudentsRegistrationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Registration_Students_Classes_Courses_Locations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class Registration_Students_Classes_Courses_Locations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Cls_Days_And_TimeField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private string Cls_Lsn_TimeField;
        
        private System.Nullable<int> Cls_Num_Of_LsnField;
        
        private System.Nullable<int> Crs_From_OldField;
        
        private System.Nullable<decimal> Crs_HoursField;
        
        private System.Nullable<decimal> Crs_Id_L1Field;
        
        private System.Nullable<decimal> Crs_Id_L2Field;
        
        private string Crs_Level_NumField;
        
        private System.Nullable<decimal> Crs_Main_IdField;
        
        private System.Nullable<int> Crs_Max_Num_Of_StudentsField;
        
        private System.Nullable<int> Crs_Min_Num_Of_StudentsField;
        
        private string Crs_Name_AField;
        
        private System.Nullable<decimal> Crs_PriceField;
        
        private System.Nullable<int> Crs_To_OldField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private string Lctn_Name_AField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private string Std_Name_AField;
        
        private System.Nullable<double> Std_Rgstr_Class_AmountField;
        
        private System.Nullable<double> Std_Rgstr_Dis_PercentField;
        
        private System.Nullable<double> Std_Rgstr_Dis_TotalField;
        
        private System.Nullable<double> Std_Rgstr_Extra_Fees_TotalField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        private string Std_Rgstr_NumField;
        
        private System.Nullable<double> Std_Rgstr_TotalField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_And_Time {
            get {
                return this.Cls_Days_And_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_And_TimeField, value) != true)) {
                    this.Cls_Days_And_TimeField = value;
                    this.RaisePropertyChanged("Cls_Days_And_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Lsn_Time {
            get {
                return this.Cls_Lsn_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Lsn_TimeField, value) != true)) {
                    this.Cls_Lsn_TimeField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Main_Id {
            get {
                return this.Crs_Main_IdField;
            }
            set {
                if ((this.Crs_Main_IdField.Equals(value) != true)) {
                    this.Crs_Main_IdField = value;
                    this.RaisePropertyChanged("Crs_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Price {
            get {
                return this.Crs_PriceField;
            }
            set {
                if ((this.Crs_PriceField.Equals(value) != true)) {
                    this.Crs_PriceField = value;
                    this.RaisePropertyChanged("Crs_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Class_Amount {
            get {
                return this.Std_Rgstr_Class_AmountField;
            }
            set {
                if ((this.Std_Rgstr_Class_AmountField.Equals(value) != true)) {
                    this.Std_Rgstr_Class_AmountField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Class_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Dis_Percent {
            get {
                return this.Std_Rgstr_Dis_PercentField;
            }
            set {
                if ((this.Std_Rgstr_Dis_PercentField.Equals(value) != true)) {
                    this.Std_Rgstr_Dis_PercentField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Dis_Total {
            get {
                return this.Std_Rgstr_Dis_TotalField;
            }
            set {
                if ((this.Std_Rgstr_Dis_TotalField.Equals(value) != true)) {
                    this.Std_Rgstr_Dis_TotalField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Dis_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Extra_Fees_Total {
            get {
                return this.Std_Rgstr_Extra_Fees_TotalField;
            }
            set {
                if ((this.Std_Rgstr_Extra_Fees_TotalField.Equals(value) != true)) {
                    this.Std_Rgstr_Extra_Fees_TotalField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Extra_Fees_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Rgstr_Num {
            get {
                return this.Std_Rgstr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Rgstr_NumField, value) != true)) {
                    this.Std_Rgstr_NumField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Total {
            get {
                return this.Std_Rgstr_TotalField;
            }
            set {
                if ((this.Std_Rgstr_TotalField.Equals(value) != true)) {
                    this.Std_Rgstr_TotalField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    public partial class Registration_Students : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Std_IdField;
        
        private string Std_Name_AField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Classes_Courses_Locations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class Classes_Courses_Locations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Cls_Days_And_TimeField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private string Cls_Lsn_TimeField;
        
        private System.Nullable<int> Cls_Num_Of_LsnField;
        
        private System.Nullable<int> Crs_From_OldField;
        
        private System.Nullable<decimal> Crs_Id_L1Field;
        
        private System.Nullable<decimal> Crs_Id_L2Field;
        
        private string Crs_Level_NumField;
        
        private System.Nullable<decimal> Crs_Main_IdField;
        
        private System.Nullable<int> Crs_Max_Num_Of_StudentsField;
        
        private System.Nullable<int> Crs_Min_Num_Of_StudentsField;
        
        private string Crs_Name_AField;
        
        private System.Nullable<decimal> Crs_PriceField;
        
        private System.Nullable<int> Crs_To_OldField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private string Lctn_Name_AField;
        
        private string Std_Rgstr_NumField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_And_Time {
            get {
                return this.Cls_Days_And_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_And_TimeField, value) != true)) {
                    this.Cls_Days_And_TimeField = value;
                    this.RaisePropertyChanged("Cls_Days_And_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Lsn_Time {
            get {
                return this.Cls_Lsn_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Lsn_TimeField, value) != true)) {
                    this.Cls_Lsn_TimeField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Main_Id {
            get {
                return this.Crs_Main_IdField;
            }
            set {
                if ((this.Crs_Main_IdField.Equals(value) != true)) {
                    this.Crs_Main_IdField = value;
                    this.RaisePropertyChanged("Crs_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Price {
            get {
                return this.Crs_PriceField;
            }
            set {
                if ((this.Crs_PriceField.Equals(value) != true)) {
                    this.Crs_PriceField = value;
                    this.RaisePropertyChanged("Crs_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Rgstr_Num {
            get {
                return this.Std_Rgstr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Rgstr_NumField, value) != true)) {
                    this.Std_Rgstr_NumField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StdRegistration_ExtraFees", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class StdRegistration_ExtraFees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Extra_Fees_IdField;
        
        private string Extra_Fees_Name_AField;
        
        private bool Is_CheckedField;
        
        private System.Nullable<double> Std_Rgstr_Extra_Fees_PriceField;
        
        private System.Nullable<decimal> Std_Rgstr_Extra_IdField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Extra_Fees_Id {
            get {
                return this.Extra_Fees_IdField;
            }
            set {
                if ((this.Extra_Fees_IdField.Equals(value) != true)) {
                    this.Extra_Fees_IdField = value;
                    this.RaisePropertyChanged("Extra_Fees_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extra_Fees_Name_A {
            get {
                return this.Extra_Fees_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Fees_Name_AField, value) != true)) {
                    this.Extra_Fees_Name_AField = value;
                    this.RaisePropertyChanged("Extra_Fees_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Checked {
            get {
                return this.Is_CheckedField;
            }
            set {
                if ((this.Is_CheckedField.Equals(value) != true)) {
                    this.Is_CheckedField = value;
                    this.RaisePropertyChanged("Is_Checked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Extra_Fees_Price {
            get {
                return this.Std_Rgstr_Extra_Fees_PriceField;
            }
            set {
                if ((this.Std_Rgstr_Extra_Fees_PriceField.Equals(value) != true)) {
                    this.Std_Rgstr_Extra_Fees_PriceField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Extra_Fees_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Rgstr_Extra_Id {
            get {
                return this.Std_Rgstr_Extra_IdField;
            }
            set {
                if ((this.Std_Rgstr_Extra_IdField.Equals(value) != true)) {
                    this.Std_Rgstr_Extra_IdField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Extra_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegAcc_Acc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class RegAcc_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private System.Nullable<double> Cls_Acc_PercentageField;
        
        private bool Is_CheckedField;
        
        private System.Nullable<double> Rgstr_Acc_Dis_PercentField;
        
        private System.Nullable<decimal> Rgstr_Acc_IdField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Checked {
            get {
                return this.Is_CheckedField;
            }
            set {
                if ((this.Is_CheckedField.Equals(value) != true)) {
                    this.Is_CheckedField = value;
                    this.RaisePropertyChanged("Is_Checked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rgstr_Acc_Dis_Percent {
            get {
                return this.Rgstr_Acc_Dis_PercentField;
            }
            set {
                if ((this.Rgstr_Acc_Dis_PercentField.Equals(value) != true)) {
                    this.Rgstr_Acc_Dis_PercentField = value;
                    this.RaisePropertyChanged("Rgstr_Acc_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rgstr_Acc_Id {
            get {
                return this.Rgstr_Acc_IdField;
            }
            set {
                if ((this.Rgstr_Acc_IdField.Equals(value) != true)) {
                    this.Rgstr_Acc_IdField = value;
                    this.RaisePropertyChanged("Rgstr_Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
