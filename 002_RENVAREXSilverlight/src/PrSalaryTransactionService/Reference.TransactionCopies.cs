namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrOtherAddDeducts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrOtherAddDeducts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> AmountField;
        
        private System.Nullable<double> Amount2Field;
        
        private string Data_SourceField;
        
        private string DepNameAField;
        
        private string DepNameEField;
        
        private System.Nullable<decimal> Dep_IdField;
        
        private string EmpNameAField;
        
        private string EmpNameEField;
        
        private string EmpNumField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrEmployees HrEmployeesField;
        
        private string Oad_DateField;
        
        private string Oad_Date2Field;
        
        private string Oad_NotesField;
        
        private System.Nullable<decimal> Other_Add_Deduct_IdField;
        
        private System.Nullable<double> Point_PriceField;
        
        private System.Nullable<double> Points_NumField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private string StatusField;
        
        private string UserDateField;
        
        private string UserNameField;
        
        private string UserTimeField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                if ((this.AmountField.Equals(value) != true))
                {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount2
        {
            get
            {
                return this.Amount2Field;
            }
            set
            {
                if ((this.Amount2Field.Equals(value) != true))
                {
                    this.Amount2Field = value;
                    this.RaisePropertyChanged("Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Data_Source
        {
            get
            {
                return this.Data_SourceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Data_SourceField, value) != true))
                {
                    this.Data_SourceField = value;
                    this.RaisePropertyChanged("Data_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepNameA
        {
            get
            {
                return this.DepNameAField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DepNameAField, value) != true))
                {
                    this.DepNameAField = value;
                    this.RaisePropertyChanged("DepNameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepNameE
        {
            get
            {
                return this.DepNameEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DepNameEField, value) != true))
                {
                    this.DepNameEField = value;
                    this.RaisePropertyChanged("DepNameE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Id
        {
            get
            {
                return this.Dep_IdField;
            }
            set
            {
                if ((this.Dep_IdField.Equals(value) != true))
                {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpNameA
        {
            get
            {
                return this.EmpNameAField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EmpNameAField, value) != true))
                {
                    this.EmpNameAField = value;
                    this.RaisePropertyChanged("EmpNameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpNameE
        {
            get
            {
                return this.EmpNameEField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EmpNameEField, value) != true))
                {
                    this.EmpNameEField = value;
                    this.RaisePropertyChanged("EmpNameE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpNum
        {
            get
            {
                return this.EmpNumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EmpNumField, value) != true))
                {
                    this.EmpNumField = value;
                    this.RaisePropertyChanged("EmpNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id
        {
            get
            {
                return this.Emp_IdField;
            }
            set
            {
                if ((this.Emp_IdField.Equals(value) != true))
                {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrEmployees HrEmployees
        {
            get
            {
                return this.HrEmployeesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.HrEmployeesField, value) != true))
                {
                    this.HrEmployeesField = value;
                    this.RaisePropertyChanged("HrEmployees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oad_Date
        {
            get
            {
                return this.Oad_DateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Oad_DateField, value) != true))
                {
                    this.Oad_DateField = value;
                    this.RaisePropertyChanged("Oad_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oad_Date2
        {
            get
            {
                return this.Oad_Date2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.Oad_Date2Field, value) != true))
                {
                    this.Oad_Date2Field = value;
                    this.RaisePropertyChanged("Oad_Date2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oad_Notes
        {
            get
            {
                return this.Oad_NotesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Oad_NotesField, value) != true))
                {
                    this.Oad_NotesField = value;
                    this.RaisePropertyChanged("Oad_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Other_Add_Deduct_Id
        {
            get
            {
                return this.Other_Add_Deduct_IdField;
            }
            set
            {
                if ((this.Other_Add_Deduct_IdField.Equals(value) != true))
                {
                    this.Other_Add_Deduct_IdField = value;
                    this.RaisePropertyChanged("Other_Add_Deduct_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Point_Price
        {
            get
            {
                return this.Point_PriceField;
            }
            set
            {
                if ((this.Point_PriceField.Equals(value) != true))
                {
                    this.Point_PriceField = value;
                    this.RaisePropertyChanged("Point_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Points_Num
        {
            get
            {
                return this.Points_NumField;
            }
            set
            {
                if ((this.Points_NumField.Equals(value) != true))
                {
                    this.Points_NumField = value;
                    this.RaisePropertyChanged("Points_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id
        {
            get
            {
                return this.Salary_Code_IdField;
            }
            set
            {
                if ((this.Salary_Code_IdField.Equals(value) != true))
                {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusField, value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserDate
        {
            get
            {
                return this.UserDateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserDateField, value) != true))
                {
                    this.UserDateField = value;
                    this.RaisePropertyChanged("UserDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this.UserNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserNameField, value) != true))
                {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserTime
        {
            get
            {
                return this.UserTimeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserTimeField, value) != true))
                {
                    this.UserTimeField = value;
                    this.RaisePropertyChanged("UserTime");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrEmpTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_Type_IdField;
        
        private string Emp_Type_Name_AField;
        
        private string Emp_Type_Name_EField;
        
        private string Emp_Type_NotesField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Type_Id
        {
            get
            {
                return this.Emp_Type_IdField;
            }
            set
            {
                if ((this.Emp_Type_IdField.Equals(value) != true))
                {
                    this.Emp_Type_IdField = value;
                    this.RaisePropertyChanged("Emp_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Name_A
        {
            get
            {
                return this.Emp_Type_Name_AField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Emp_Type_Name_AField, value) != true))
                {
                    this.Emp_Type_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Name_E
        {
            get
            {
                return this.Emp_Type_Name_EField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Emp_Type_Name_EField, value) != true))
                {
                    this.Emp_Type_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Type_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Notes
        {
            get
            {
                return this.Emp_Type_NotesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Emp_Type_NotesField, value) != true))
                {
                    this.Emp_Type_NotesField = value;
                    this.RaisePropertyChanged("Emp_Type_Notes");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;

        private string EntityNameField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData
        {
            get
            {
                return this.ColumnDataField;
            }
            set
            {
                if ((this.ColumnDataField.Equals(value) != true))
                {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName
        {
            get
            {
                return this.ColumnNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true))
                {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName
        {
            get
            {
                return this.EntityNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true))
                {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSocialSecurity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSocialSecurity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.HrEmployees EmployeeField;
        
        private System.Nullable<double> Social_AmountField;
        
        private System.Nullable<double> Social_Comp_PercentField;
        
        private System.Nullable<double> Social_Emp_PercentField;

        private System.Nullable<decimal> Social_IdField;

        private System.Nullable<int> Social_YearField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id
        {
            get
            {
                return this.Emp_IdField;
            }
            set
            {
                if ((this.Emp_IdField.Equals(value) != true))
                {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.HrEmployees Employee
        {
            get
            {
                return this.EmployeeField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EmployeeField, value) != true))
                {
                    this.EmployeeField = value;
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Social_Amount
        {
            get
            {
                return this.Social_AmountField;
            }
            set
            {
                if ((this.Social_AmountField.Equals(value) != true))
                {
                    this.Social_AmountField = value;
                    this.RaisePropertyChanged("Social_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Social_Comp_Percent
        {
            get
            {
                return this.Social_Comp_PercentField;
            }
            set
            {
                if ((this.Social_Comp_PercentField.Equals(value) != true))
                {
                    this.Social_Comp_PercentField = value;
                    this.RaisePropertyChanged("Social_Comp_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Social_Emp_Percent
        {
            get
            {
                return this.Social_Emp_PercentField;
            }
            set
            {
                if ((this.Social_Emp_PercentField.Equals(value) != true))
                {
                    this.Social_Emp_PercentField = value;
                    this.RaisePropertyChanged("Social_Emp_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Social_Id
        {
            get
            {
                return this.Social_IdField;
            }
            set
            {
                if ((this.Social_IdField.Equals(value) != true))
                {
                    this.Social_IdField = value;
                    this.RaisePropertyChanged("Social_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Social_Year
        {
            get
            {
                return this.Social_YearField;
            }
            set
            {
                if ((this.Social_YearField.Equals(value) != true))
                {
                    this.Social_YearField = value;
                    this.RaisePropertyChanged("Social_Year");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalariesTransactions", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalariesTransactions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> AmountField;
        
        private System.Nullable<double> Amount2Field;
        
        private System.DateTime Creation_DateField;
        
        private string Date_FromField;
        
        private string Date_ToField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string NotesField;
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes PrSalaryCodesField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private System.Nullable<decimal> Salary_Trans_IdField;
        
        private System.Nullable<decimal> Salary_Type_IdField;

        private System.Nullable<decimal> Trans_Type_IdField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount
        {
            get
            {
                return this.AmountField;
            }
            set
            {
                if ((this.AmountField.Equals(value) != true))
                {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount2
        {
            get
            {
                return this.Amount2Field;
            }
            set
            {
                if ((this.Amount2Field.Equals(value) != true))
                {
                    this.Amount2Field = value;
                    this.RaisePropertyChanged("Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Creation_Date
        {
            get
            {
                return this.Creation_DateField;
            }
            set
            {
                if ((this.Creation_DateField.Equals(value) != true))
                {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_From
        {
            get
            {
                return this.Date_FromField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Date_FromField, value) != true))
                {
                    this.Date_FromField = value;
                    this.RaisePropertyChanged("Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_To
        {
            get
            {
                return this.Date_ToField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Date_ToField, value) != true))
                {
                    this.Date_ToField = value;
                    this.RaisePropertyChanged("Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id
        {
            get
            {
                return this.Emp_IdField;
            }
            set
            {
                if ((this.Emp_IdField.Equals(value) != true))
                {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name
        {
            get
            {
                return this.Emp_NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Emp_NameField, value) != true))
                {
                    this.Emp_NameField = value;
                    this.RaisePropertyChanged("Emp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num
        {
            get
            {
                return this.Emp_NumField;
            }
            set
            {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true))
                {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                return this.Enabled_FlagField;
            }
            set
            {
                if ((this.Enabled_FlagField.Equals(value) != true))
                {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes
        {
            get
            {
                return this.NotesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NotesField, value) != true))
                {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes PrSalaryCodes
        {
            get
            {
                return this.PrSalaryCodesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PrSalaryCodesField, value) != true))
                {
                    this.PrSalaryCodesField = value;
                    this.RaisePropertyChanged("PrSalaryCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id
        {
            get
            {
                return this.Salary_Code_IdField;
            }
            set
            {
                if ((this.Salary_Code_IdField.Equals(value) != true))
                {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Trans_Id
        {
            get
            {
                return this.Salary_Trans_IdField;
            }
            set
            {
                if ((this.Salary_Trans_IdField.Equals(value) != true))
                {
                    this.Salary_Trans_IdField = value;
                    this.RaisePropertyChanged("Salary_Trans_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Type_Id
        {
            get
            {
                return this.Salary_Type_IdField;
            }
            set
            {
                if ((this.Salary_Type_IdField.Equals(value) != true))
                {
                    this.Salary_Type_IdField = value;
                    this.RaisePropertyChanged("Salary_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trans_Type_Id
        {
            get
            {
                return this.Trans_Type_IdField;
            }
            set
            {
                if ((this.Trans_Type_IdField.Equals(value) != true))
                {
                    this.Trans_Type_IdField = value;
                    this.RaisePropertyChanged("Trans_Type_Id");
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryCodeUpdateSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryCodeUpdateSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes PrSalaryCodesField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private System.Nullable<decimal> Salary_Code_Id_SubField;

        private System.Nullable<decimal> Sc_IdField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if ((eventHandler != null))
            {
                eventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.PrSalaryTransactionService.PrSalaryCodes PrSalaryCodes
        {
            get
            {
                return this.PrSalaryCodesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PrSalaryCodesField, value) != true))
                {
                    this.PrSalaryCodesField = value;
                    this.RaisePropertyChanged("PrSalaryCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id
        {
            get
            {
                return this.Salary_Code_IdField;
            }
            set
            {
                if ((this.Salary_Code_IdField.Equals(value) != true))
                {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id_Sub
        {
            get
            {
                return this.Salary_Code_Id_SubField;
            }
            set
            {
                if ((this.Salary_Code_Id_SubField.Equals(value) != true))
                {
                    this.Salary_Code_Id_SubField = value;
                    this.RaisePropertyChanged("Salary_Code_Id_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sc_Id
        {
            get
            {
                return this.Sc_IdField;
            }
            set
            {
                if ((this.Sc_IdField.Equals(value) != true))
                {
                    this.Sc_IdField = value;
                    this.RaisePropertyChanged("Sc_Id");
                }
            }
        }
    }
}
