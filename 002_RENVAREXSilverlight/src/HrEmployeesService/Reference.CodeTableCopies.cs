namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrEmpTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_Type_IdField;
        
        private string Emp_Type_Name_AField;
        
        private string Emp_Type_Name_EField;
        
        private string Emp_Type_NotesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Name_A {
            get {
                return this.Emp_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Type_Name_AField, value) != true)) {
                    this.Emp_Type_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Name_E {
            get {
                return this.Emp_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Type_Name_EField, value) != true)) {
                    this.Emp_Type_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Type_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Type_Notes {
            get {
                return this.Emp_Type_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Type_NotesField, value) != true)) {
                    this.Emp_Type_NotesField = value;
                    this.RaisePropertyChanged("Emp_Type_Notes");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrReportColumns", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrReportColumns : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Col_NameField;
        
        private System.Nullable<decimal> IdField;
        
        private string Inner_JoinField;
        
        private string Name_AField;
        
        private string Name_EField;
        
        private System.Nullable<int> Sel_FlgField;
        
        private System.Nullable<int> SerialField;
        
        private string Table_NameField;
        
        private System.Nullable<int> Type_NumField;
        
        private System.Nullable<decimal> Where_IdField;
        
        private string Where_StrField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Col_Name {
            get {
                return this.Col_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Col_NameField, value) != true)) {
                    this.Col_NameField = value;
                    this.RaisePropertyChanged("Col_Name");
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
        public string Inner_Join {
            get {
                return this.Inner_JoinField;
            }
            set {
                if ((object.ReferenceEquals(this.Inner_JoinField, value) != true)) {
                    this.Inner_JoinField = value;
                    this.RaisePropertyChanged("Inner_Join");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name_A {
            get {
                return this.Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Name_AField, value) != true)) {
                    this.Name_AField = value;
                    this.RaisePropertyChanged("Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name_E {
            get {
                return this.Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Name_EField, value) != true)) {
                    this.Name_EField = value;
                    this.RaisePropertyChanged("Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sel_Flg {
            get {
                return this.Sel_FlgField;
            }
            set {
                if ((this.Sel_FlgField.Equals(value) != true)) {
                    this.Sel_FlgField = value;
                    this.RaisePropertyChanged("Sel_Flg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Serial {
            get {
                return this.SerialField;
            }
            set {
                if ((this.SerialField.Equals(value) != true)) {
                    this.SerialField = value;
                    this.RaisePropertyChanged("Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Type_Num {
            get {
                return this.Type_NumField;
            }
            set {
                if ((this.Type_NumField.Equals(value) != true)) {
                    this.Type_NumField = value;
                    this.RaisePropertyChanged("Type_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Where_Id {
            get {
                return this.Where_IdField;
            }
            set {
                if ((this.Where_IdField.Equals(value) != true)) {
                    this.Where_IdField = value;
                    this.RaisePropertyChanged("Where_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Where_Str {
            get {
                return this.Where_StrField;
            }
            set {
                if ((object.ReferenceEquals(this.Where_StrField, value) != true)) {
                    this.Where_StrField = value;
                    this.RaisePropertyChanged("Where_Str");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrJobTitles", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrJobTitles : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Job_IdField;
        
        private string Job_Title_AField;
        
        private string Job_Title_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Job_Id {
            get {
                return this.Job_IdField;
            }
            set {
                if ((this.Job_IdField.Equals(value) != true)) {
                    this.Job_IdField = value;
                    this.RaisePropertyChanged("Job_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_Title_A {
            get {
                return this.Job_Title_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_Title_AField, value) != true)) {
                    this.Job_Title_AField = value;
                    this.RaisePropertyChanged("Job_Title_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_Title_E {
            get {
                return this.Job_Title_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_Title_EField, value) != true)) {
                    this.Job_Title_EField = value;
                    this.RaisePropertyChanged("Job_Title_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_CodeField;
        
        private System.Nullable<decimal> Com_IdField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Com_NumField;
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Code {
            get {
                return this.Com_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_CodeField, value) != true)) {
                    this.Com_CodeField = value;
                    this.RaisePropertyChanged("Com_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Com_Num {
            get {
                return this.Com_NumField;
            }
            set {
                if ((this.Com_NumField.Equals(value) != true)) {
                    this.Com_NumField = value;
                    this.RaisePropertyChanged("Com_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Type_Id {
            get {
                return this.Com_Type_IdField;
            }
            set {
                if ((this.Com_Type_IdField.Equals(value) != true)) {
                    this.Com_Type_IdField = value;
                    this.RaisePropertyChanged("Com_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrJobDescriptions", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrJobDescriptions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Job_Desc_IdField;
        
        private string Job_Desc_Name_AField;
        
        private string Job_Desc_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Job_Desc_Id {
            get {
                return this.Job_Desc_IdField;
            }
            set {
                if ((this.Job_Desc_IdField.Equals(value) != true)) {
                    this.Job_Desc_IdField = value;
                    this.RaisePropertyChanged("Job_Desc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_Desc_Name_A {
            get {
                return this.Job_Desc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_Desc_Name_AField, value) != true)) {
                    this.Job_Desc_Name_AField = value;
                    this.RaisePropertyChanged("Job_Desc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Job_Desc_Name_E {
            get {
                return this.Job_Desc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Job_Desc_Name_EField, value) != true)) {
                    this.Job_Desc_Name_EField = value;
                    this.RaisePropertyChanged("Job_Desc_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrBranches", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrBranches : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Branch_IdField;
        
        private string Branch_Name_AField;
        
        private string Branch_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Branch_Id {
            get {
                return this.Branch_IdField;
            }
            set {
                if ((this.Branch_IdField.Equals(value) != true)) {
                    this.Branch_IdField = value;
                    this.RaisePropertyChanged("Branch_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch_Name_A {
            get {
                return this.Branch_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Branch_Name_AField, value) != true)) {
                    this.Branch_Name_AField = value;
                    this.RaisePropertyChanged("Branch_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch_Name_E {
            get {
                return this.Branch_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Branch_Name_EField, value) != true)) {
                    this.Branch_Name_EField = value;
                    this.RaisePropertyChanged("Branch_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HrDepSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public partial class HrDepSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Dep_IdField;
        
        private System.Nullable<int> Dep_Set_FlagField;
        
        private System.Nullable<decimal> Dep_Set_IdField;
        
        private RENVAREX.Silverlight.HrEmployeesService.PrSalaryCodes PrSalaryCodesField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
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
        public System.Nullable<int> Dep_Set_Flag {
            get {
                return this.Dep_Set_FlagField;
            }
            set {
                if ((this.Dep_Set_FlagField.Equals(value) != true)) {
                    this.Dep_Set_FlagField = value;
                    this.RaisePropertyChanged("Dep_Set_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Set_Id {
            get {
                return this.Dep_Set_IdField;
            }
            set {
                if ((this.Dep_Set_IdField.Equals(value) != true)) {
                    this.Dep_Set_IdField = value;
                    this.RaisePropertyChanged("Dep_Set_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.PrSalaryCodes PrSalaryCodes {
            get {
                return this.PrSalaryCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.PrSalaryCodesField, value) != true)) {
                    this.PrSalaryCodesField = value;
                    this.RaisePropertyChanged("PrSalaryCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryCodes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryCodes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.HrEmployeesService.AccAccounts AccAccountCRField;
        
        private RENVAREX.Silverlight.HrEmployeesService.AccAccounts AccAccountDBField;
        
        private System.Nullable<decimal> Acc_Credit_IdField;
        
        private System.Nullable<decimal> Acc_Debit_IdField;
        
        private System.Nullable<int> Acc_Sum_FlagField;
        
        private RENVAREX.Silverlight.HrEmployeesService.GenCostCenters CostCentersCRField;
        
        private RENVAREX.Silverlight.HrEmployeesService.GenCostCenters CostCentersDBField;
        
        private System.Nullable<decimal> Cost_Center_Credit_IdField;
        
        private System.Nullable<decimal> Cost_Center_Debit_IdField;
        
        private RENVAREX.Silverlight.HrEmployeesService.PrSalaryType PrSalaryTypesField;
        
        private System.Nullable<decimal> Salary_Code_IdField;
        
        private System.Nullable<int> Salary_Code_NumField;
        
        private string Salary_Name_AField;
        
        private string Salary_Name_EField;
        
        private System.Nullable<decimal> Salary_Type_IdField;
        
        private System.Nullable<int> System_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.AccAccounts AccAccountCR {
            get {
                return this.AccAccountCRField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountCRField, value) != true)) {
                    this.AccAccountCRField = value;
                    this.RaisePropertyChanged("AccAccountCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.AccAccounts AccAccountDB {
            get {
                return this.AccAccountDBField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountDBField, value) != true)) {
                    this.AccAccountDBField = value;
                    this.RaisePropertyChanged("AccAccountDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Credit_Id {
            get {
                return this.Acc_Credit_IdField;
            }
            set {
                if ((this.Acc_Credit_IdField.Equals(value) != true)) {
                    this.Acc_Credit_IdField = value;
                    this.RaisePropertyChanged("Acc_Credit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Debit_Id {
            get {
                return this.Acc_Debit_IdField;
            }
            set {
                if ((this.Acc_Debit_IdField.Equals(value) != true)) {
                    this.Acc_Debit_IdField = value;
                    this.RaisePropertyChanged("Acc_Debit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Sum_Flag {
            get {
                return this.Acc_Sum_FlagField;
            }
            set {
                if ((this.Acc_Sum_FlagField.Equals(value) != true)) {
                    this.Acc_Sum_FlagField = value;
                    this.RaisePropertyChanged("Acc_Sum_Flag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.GenCostCenters CostCentersCR {
            get {
                return this.CostCentersCRField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCentersCRField, value) != true)) {
                    this.CostCentersCRField = value;
                    this.RaisePropertyChanged("CostCentersCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.GenCostCenters CostCentersDB {
            get {
                return this.CostCentersDBField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCentersDBField, value) != true)) {
                    this.CostCentersDBField = value;
                    this.RaisePropertyChanged("CostCentersDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Credit_Id {
            get {
                return this.Cost_Center_Credit_IdField;
            }
            set {
                if ((this.Cost_Center_Credit_IdField.Equals(value) != true)) {
                    this.Cost_Center_Credit_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Credit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Debit_Id {
            get {
                return this.Cost_Center_Debit_IdField;
            }
            set {
                if ((this.Cost_Center_Debit_IdField.Equals(value) != true)) {
                    this.Cost_Center_Debit_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Debit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.HrEmployeesService.PrSalaryType PrSalaryTypes {
            get {
                return this.PrSalaryTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.PrSalaryTypesField, value) != true)) {
                    this.PrSalaryTypesField = value;
                    this.RaisePropertyChanged("PrSalaryTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Code_Id {
            get {
                return this.Salary_Code_IdField;
            }
            set {
                if ((this.Salary_Code_IdField.Equals(value) != true)) {
                    this.Salary_Code_IdField = value;
                    this.RaisePropertyChanged("Salary_Code_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Code_Num {
            get {
                return this.Salary_Code_NumField;
            }
            set {
                if ((this.Salary_Code_NumField.Equals(value) != true)) {
                    this.Salary_Code_NumField = value;
                    this.RaisePropertyChanged("Salary_Code_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Name_A {
            get {
                return this.Salary_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Name_AField, value) != true)) {
                    this.Salary_Name_AField = value;
                    this.RaisePropertyChanged("Salary_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Salary_Name_E {
            get {
                return this.Salary_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Salary_Name_EField, value) != true)) {
                    this.Salary_Name_EField = value;
                    this.RaisePropertyChanged("Salary_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Salary_Type_Id {
            get {
                return this.Salary_Type_IdField;
            }
            set {
                if ((this.Salary_Type_IdField.Equals(value) != true)) {
                    this.Salary_Type_IdField = value;
                    this.RaisePropertyChanged("Salary_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> System_Flag {
            get {
                return this.System_FlagField;
            }
            set {
                if ((this.System_FlagField.Equals(value) != true)) {
                    this.System_FlagField = value;
                    this.RaisePropertyChanged("System_Flag");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCostCenters", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenCostCenters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private System.Nullable<int> Cost_Center_LevelField;
        
        private System.Nullable<int> Cost_Center_Main_FlagField;
        
        private System.Nullable<decimal> Cost_Center_Main_IdField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private string Cost_Center_NumField;
        
        private string Cost_Center_OrderkeyField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cost_Center_Level {
            get {
                return this.Cost_Center_LevelField;
            }
            set {
                if ((this.Cost_Center_LevelField.Equals(value) != true)) {
                    this.Cost_Center_LevelField = value;
                    this.RaisePropertyChanged("Cost_Center_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cost_Center_Main_Flag {
            get {
                return this.Cost_Center_Main_FlagField;
            }
            set {
                if ((this.Cost_Center_Main_FlagField.Equals(value) != true)) {
                    this.Cost_Center_Main_FlagField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Main_Id {
            get {
                return this.Cost_Center_Main_IdField;
            }
            set {
                if ((this.Cost_Center_Main_IdField.Equals(value) != true)) {
                    this.Cost_Center_Main_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Num {
            get {
                return this.Cost_Center_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_NumField, value) != true)) {
                    this.Cost_Center_NumField = value;
                    this.RaisePropertyChanged("Cost_Center_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Orderkey {
            get {
                return this.Cost_Center_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_OrderkeyField, value) != true)) {
                    this.Cost_Center_OrderkeyField = value;
                    this.RaisePropertyChanged("Cost_Center_Orderkey");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
