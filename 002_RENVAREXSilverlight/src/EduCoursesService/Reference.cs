namespace RENVAREX.Silverlight.EduCoursesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;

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
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduCourses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduCourses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Crs_Creation_DateField;
        
        private System.Nullable<int> Crs_Discount_Final_Payment_FlagField;
        
        private System.Nullable<int> Crs_Enable_FlagField;
        
        private System.Nullable<int> Crs_From_OldField;
        
        private System.Nullable<decimal> Crs_HoursField;
        
        private System.Nullable<decimal> Crs_IdField;
        
        private System.Nullable<decimal> Crs_Id_PrvField;
        
        private System.Nullable<int> Crs_Last_Lvl_FlagField;
        
        private System.Nullable<int> Crs_LevelField;
        
        private string Crs_Level_NumField;
        
        private System.Nullable<int> Crs_Lsn_Time_HourField;
        
        private System.Nullable<int> Crs_Lsn_Time_MinuteField;
        
        private System.Nullable<int> Crs_Main_FlagField;
        
        private System.Nullable<decimal> Crs_Main_IdField;
        
        private System.Nullable<int> Crs_Max_Num_Of_StudentsField;
        
        private System.Nullable<int> Crs_Min_Num_Of_StudentsField;
        
        private string Crs_Name_AField;
        
        private string Crs_Name_EField;
        
        private string Crs_NumField;
        
        private System.Nullable<int> Crs_Num_Of_LsnField;
        
        private string Crs_OrderkeyField;
        
        private System.Nullable<decimal> Crs_PriceField;
        
        private System.Nullable<int> Crs_To_OldField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Creation_Date {
            get {
                return this.Crs_Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Creation_DateField, value) != true)) {
                    this.Crs_Creation_DateField = value;
                    this.RaisePropertyChanged("Crs_Creation_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Discount_Final_Payment_Flag {
            get {
                return this.Crs_Discount_Final_Payment_FlagField;
            }
            set {
                if ((this.Crs_Discount_Final_Payment_FlagField.Equals(value) != true)) {
                    this.Crs_Discount_Final_Payment_FlagField = value;
                    this.RaisePropertyChanged("Crs_Discount_Final_Payment_Flag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Enable_Flag {
            get {
                return this.Crs_Enable_FlagField;
            }
            set {
                if ((this.Crs_Enable_FlagField.Equals(value) != true)) {
                    this.Crs_Enable_FlagField = value;
                    this.RaisePropertyChanged("Crs_Enable_Flag");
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
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Last_Lvl_Flag {
            get {
                return this.Crs_Last_Lvl_FlagField;
            }
            set {
                if ((this.Crs_Last_Lvl_FlagField.Equals(value) != true)) {
                    this.Crs_Last_Lvl_FlagField = value;
                    this.RaisePropertyChanged("Crs_Last_Lvl_Flag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Level {
            get {
                return this.Crs_LevelField;
            }
            set {
                if ((this.Crs_LevelField.Equals(value) != true)) {
                    this.Crs_LevelField = value;
                    this.RaisePropertyChanged("Crs_Level");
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
        public System.Nullable<int> Crs_Lsn_Time_Hour {
            get {
                return this.Crs_Lsn_Time_HourField;
            }
            set {
                if ((this.Crs_Lsn_Time_HourField.Equals(value) != true)) {
                    this.Crs_Lsn_Time_HourField = value;
                    this.RaisePropertyChanged("Crs_Lsn_Time_Hour");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Lsn_Time_Minute {
            get {
                return this.Crs_Lsn_Time_MinuteField;
            }
            set {
                if ((this.Crs_Lsn_Time_MinuteField.Equals(value) != true)) {
                    this.Crs_Lsn_Time_MinuteField = value;
                    this.RaisePropertyChanged("Crs_Lsn_Time_Minute");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Main_Flag {
            get {
                return this.Crs_Main_FlagField;
            }
            set {
                if ((this.Crs_Main_FlagField.Equals(value) != true)) {
                    this.Crs_Main_FlagField = value;
                    this.RaisePropertyChanged("Crs_Main_Flag");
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
        public string Crs_Name_E {
            get {
                return this.Crs_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Name_EField, value) != true)) {
                    this.Crs_Name_EField = value;
                    this.RaisePropertyChanged("Crs_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Num {
            get {
                return this.Crs_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_NumField, value) != true)) {
                    this.Crs_NumField = value;
                    this.RaisePropertyChanged("Crs_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Crs_Num_Of_Lsn {
            get {
                return this.Crs_Num_Of_LsnField;
            }
            set {
                if ((this.Crs_Num_Of_LsnField.Equals(value) != true)) {
                    this.Crs_Num_Of_LsnField = value;
                    this.RaisePropertyChanged("Crs_Num_Of_Lsn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Orderkey {
            get {
                return this.Crs_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_OrderkeyField, value) != true)) {
                    this.Crs_OrderkeyField = value;
                    this.RaisePropertyChanged("Crs_Orderkey");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduCoursesExtraFees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduCoursesExtraFees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Crs_Extra_IdField;
        
        private System.Nullable<decimal> Crs_IdField;
        
        private System.Nullable<decimal> Extra_Fees_IdField;
        
        private System.Nullable<double> Extra_Fees_PriceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Extra_Id {
            get {
                return this.Crs_Extra_IdField;
            }
            set {
                if ((this.Crs_Extra_IdField.Equals(value) != true)) {
                    this.Crs_Extra_IdField = value;
                    this.RaisePropertyChanged("Crs_Extra_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }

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
        public System.Nullable<double> Extra_Fees_Price {
            get {
                return this.Extra_Fees_PriceField;
            }
            set {
                if ((this.Extra_Fees_PriceField.Equals(value) != true)) {
                    this.Extra_Fees_PriceField = value;
                    this.RaisePropertyChanged("Extra_Fees_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduPaymentDays", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduPaymentDays : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Crs_IdField;
        
        private System.Nullable<int> Pay_Days_AtField;
        
        private System.Nullable<int> Pay_Days_FromField;
        
        private System.Nullable<decimal> Pay_Days_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Days_At {
            get {
                return this.Pay_Days_AtField;
            }
            set {
                if ((this.Pay_Days_AtField.Equals(value) != true)) {
                    this.Pay_Days_AtField = value;
                    this.RaisePropertyChanged("Pay_Days_At");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Days_From {
            get {
                return this.Pay_Days_FromField;
            }
            set {
                if ((this.Pay_Days_FromField.Equals(value) != true)) {
                    this.Pay_Days_FromField = value;
                    this.RaisePropertyChanged("Pay_Days_From");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Days_Id {
            get {
                return this.Pay_Days_IdField;
            }
            set {
                if ((this.Pay_Days_IdField.Equals(value) != true)) {
                    this.Pay_Days_IdField = value;
                    this.RaisePropertyChanged("Pay_Days_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduCoursesAcc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduCoursesAcc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Crs_Acc_IdField;
        
        private System.Nullable<double> Crs_Acc_PercentageField;
        
        private System.Nullable<decimal> Crs_IdField;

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
        public System.Nullable<decimal> Crs_Acc_Id {
            get {
                return this.Crs_Acc_IdField;
            }
            set {
                if ((this.Crs_Acc_IdField.Equals(value) != true)) {
                    this.Crs_Acc_IdField = value;
                    this.RaisePropertyChanged("Crs_Acc_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Crs_Acc_Percentage {
            get {
                return this.Crs_Acc_PercentageField;
            }
            set {
                if ((this.Crs_Acc_PercentageField.Equals(value) != true)) {
                    this.Crs_Acc_PercentageField = value;
                    this.RaisePropertyChanged("Crs_Acc_Percentage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Courses_ExtraFees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Courses_ExtraFees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Crs_Extra_IdField;
        
        private System.Nullable<decimal> Crs_IdField;
        
        private System.Nullable<decimal> Extra_Fees_IdField;
        
        private string Extra_Fees_Name_AField;
        
        private System.Nullable<double> Extra_Fees_PriceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Extra_Id {
            get {
                return this.Crs_Extra_IdField;
            }
            set {
                if ((this.Crs_Extra_IdField.Equals(value) != true)) {
                    this.Crs_Extra_IdField = value;
                    this.RaisePropertyChanged("Crs_Extra_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }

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
        public System.Nullable<double> Extra_Fees_Price {
            get {
                return this.Extra_Fees_PriceField;
            }
            set {
                if ((this.Extra_Fees_PriceField.Equals(value) != true)) {
                    this.Extra_Fees_PriceField = value;
                    this.RaisePropertyChanged("Extra_Fees_Price");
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
