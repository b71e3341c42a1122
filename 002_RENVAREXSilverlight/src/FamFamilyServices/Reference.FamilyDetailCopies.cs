namespace RENVAREX.Silverlight.FamFamilyServices {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamEquipmentTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamEquipmentTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Equipment_IdField;
        
        private string Equipment_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Equipment_Id {
            get {
                return this.Equipment_IdField;
            }
            set {
                if ((this.Equipment_IdField.Equals(value) != true)) {
                    this.Equipment_IdField = value;
                    this.RaisePropertyChanged("Equipment_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Equipment_Name {
            get {
                return this.Equipment_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Equipment_NameField, value) != true)) {
                    this.Equipment_NameField = value;
                    this.RaisePropertyChanged("Equipment_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamExpenseTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamExpenseTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Expense_IdField;
        
        private string Expense_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Expense_Id {
            get {
                return this.Expense_IdField;
            }
            set {
                if ((this.Expense_IdField.Equals(value) != true)) {
                    this.Expense_IdField = value;
                    this.RaisePropertyChanged("Expense_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Expense_Name {
            get {
                return this.Expense_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Expense_NameField, value) != true)) {
                    this.Expense_NameField = value;
                    this.RaisePropertyChanged("Expense_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamFamilyStatus", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamFamilyStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> IdField;
        
        private string NameField;
        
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamFamilyEquipments", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamFamilyEquipments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Equipment_IdField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamEquipmentTypes FamEquipmentTypesField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private System.Nullable<decimal> IdField;
        
        private string NotesField;
        
        private System.Nullable<int> NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Equipment_Id {
            get {
                return this.Equipment_IdField;
            }
            set {
                if ((this.Equipment_IdField.Equals(value) != true)) {
                    this.Equipment_IdField = value;
                    this.RaisePropertyChanged("Equipment_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamEquipmentTypes FamEquipmentTypes {
            get {
                return this.FamEquipmentTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamEquipmentTypesField, value) != true)) {
                    this.FamEquipmentTypesField = value;
                    this.RaisePropertyChanged("FamEquipmentTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamFamilyExpenses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamFamilyExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AmountField;
        
        private System.Nullable<decimal> Expense_IdField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamExpenseTypes FamExpenseTypesField;
        
        private System.Nullable<decimal> Fam_Expense_IdField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private string NotesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Expense_Id {
            get {
                return this.Expense_IdField;
            }
            set {
                if ((this.Expense_IdField.Equals(value) != true)) {
                    this.Expense_IdField = value;
                    this.RaisePropertyChanged("Expense_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamExpenseTypes FamExpenseTypes {
            get {
                return this.FamExpenseTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamExpenseTypesField, value) != true)) {
                    this.FamExpenseTypesField = value;
                    this.RaisePropertyChanged("FamExpenseTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Expense_Id {
            get {
                return this.Fam_Expense_IdField;
            }
            set {
                if ((this.Fam_Expense_IdField.Equals(value) != true)) {
                    this.Fam_Expense_IdField = value;
                    this.RaisePropertyChanged("Fam_Expense_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamProcedures", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamProcedures : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.FamFamilyServices.FamFamilyStatus FamFamilyStatusField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamRecomendationTypes FamRecomendationTypesField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamSearchers FamSearchersField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private string Proc_DateField;
        
        private System.Nullable<decimal> Proc_IdField;
        
        private string Proc_Note1Field;
        
        private string Proc_Note2Field;
        
        private string Proc_Note3Field;
        
        private System.Nullable<decimal> Recomend_IdField;
        
        private System.Nullable<decimal> Searcher_IdField;
        
        private System.Nullable<decimal> Status_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamFamilyStatus FamFamilyStatus {
            get {
                return this.FamFamilyStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.FamFamilyStatusField, value) != true)) {
                    this.FamFamilyStatusField = value;
                    this.RaisePropertyChanged("FamFamilyStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamRecomendationTypes FamRecomendationTypes {
            get {
                return this.FamRecomendationTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamRecomendationTypesField, value) != true)) {
                    this.FamRecomendationTypesField = value;
                    this.RaisePropertyChanged("FamRecomendationTypes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamSearchers FamSearchers {
            get {
                return this.FamSearchersField;
            }
            set {
                if ((object.ReferenceEquals(this.FamSearchersField, value) != true)) {
                    this.FamSearchersField = value;
                    this.RaisePropertyChanged("FamSearchers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Date {
            get {
                return this.Proc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_DateField, value) != true)) {
                    this.Proc_DateField = value;
                    this.RaisePropertyChanged("Proc_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Id {
            get {
                return this.Proc_IdField;
            }
            set {
                if ((this.Proc_IdField.Equals(value) != true)) {
                    this.Proc_IdField = value;
                    this.RaisePropertyChanged("Proc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Note1 {
            get {
                return this.Proc_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_Note1Field, value) != true)) {
                    this.Proc_Note1Field = value;
                    this.RaisePropertyChanged("Proc_Note1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Note2 {
            get {
                return this.Proc_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_Note2Field, value) != true)) {
                    this.Proc_Note2Field = value;
                    this.RaisePropertyChanged("Proc_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Note3 {
            get {
                return this.Proc_Note3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_Note3Field, value) != true)) {
                    this.Proc_Note3Field = value;
                    this.RaisePropertyChanged("Proc_Note3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Recomend_Id {
            get {
                return this.Recomend_IdField;
            }
            set {
                if ((this.Recomend_IdField.Equals(value) != true)) {
                    this.Recomend_IdField = value;
                    this.RaisePropertyChanged("Recomend_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Searcher_Id {
            get {
                return this.Searcher_IdField;
            }
            set {
                if ((this.Searcher_IdField.Equals(value) != true)) {
                    this.Searcher_IdField = value;
                    this.RaisePropertyChanged("Searcher_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Status_Id {
            get {
                return this.Status_IdField;
            }
            set {
                if ((this.Status_IdField.Equals(value) != true)) {
                    this.Status_IdField = value;
                    this.RaisePropertyChanged("Status_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamPaymentHis", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamPaymentHis : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AmountField;
        
        private System.Nullable<decimal> Donor_IdField;
        
        private string Donor_NameField;
        
        private System.Nullable<decimal> Family_IdField;
        
        private string Full_NameField;
        
        private string Pay_DateField;
        
        private System.Nullable<decimal> Pay_IdField;
        
        private System.Nullable<decimal> Pay_Main_IdField;
        
        private System.Nullable<int> Pay_MonthField;
        
        private System.Nullable<int> Pay_YearField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Donor_Id {
            get {
                return this.Donor_IdField;
            }
            set {
                if ((this.Donor_IdField.Equals(value) != true)) {
                    this.Donor_IdField = value;
                    this.RaisePropertyChanged("Donor_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Donor_Name {
            get {
                return this.Donor_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Donor_NameField, value) != true)) {
                    this.Donor_NameField = value;
                    this.RaisePropertyChanged("Donor_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Family_Id {
            get {
                return this.Family_IdField;
            }
            set {
                if ((this.Family_IdField.Equals(value) != true)) {
                    this.Family_IdField = value;
                    this.RaisePropertyChanged("Family_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Full_Name {
            get {
                return this.Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Full_NameField, value) != true)) {
                    this.Full_NameField = value;
                    this.RaisePropertyChanged("Full_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pay_Date {
            get {
                return this.Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Pay_DateField, value) != true)) {
                    this.Pay_DateField = value;
                    this.RaisePropertyChanged("Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Id {
            get {
                return this.Pay_IdField;
            }
            set {
                if ((this.Pay_IdField.Equals(value) != true)) {
                    this.Pay_IdField = value;
                    this.RaisePropertyChanged("Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Main_Id {
            get {
                return this.Pay_Main_IdField;
            }
            set {
                if ((this.Pay_Main_IdField.Equals(value) != true)) {
                    this.Pay_Main_IdField = value;
                    this.RaisePropertyChanged("Pay_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Month {
            get {
                return this.Pay_MonthField;
            }
            set {
                if ((this.Pay_MonthField.Equals(value) != true)) {
                    this.Pay_MonthField = value;
                    this.RaisePropertyChanged("Pay_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Year {
            get {
                return this.Pay_YearField;
            }
            set {
                if ((this.Pay_YearField.Equals(value) != true)) {
                    this.Pay_YearField = value;
                    this.RaisePropertyChanged("Pay_Year");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FamPaymentSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamPaymentSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AmountField;
        
        private string BenefitField;
        
        private System.Nullable<decimal> Donor_IdField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamDonors FamDonorsField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamFamilies FamFamiliesField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private System.Nullable<decimal> Family_IdField;
        
        private System.Nullable<int> Pay_From_MonthField;
        
        private System.Nullable<int> Pay_From_YearField;
        
        private System.Nullable<decimal> Pay_IdField;
        
        private System.Nullable<int> Pay_To_MonthField;
        
        private System.Nullable<int> Pay_To_YearField;
        
        private System.Nullable<decimal> User_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Benefit {
            get {
                return this.BenefitField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitField, value) != true)) {
                    this.BenefitField = value;
                    this.RaisePropertyChanged("Benefit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Donor_Id {
            get {
                return this.Donor_IdField;
            }
            set {
                if ((this.Donor_IdField.Equals(value) != true)) {
                    this.Donor_IdField = value;
                    this.RaisePropertyChanged("Donor_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamDonors FamDonors {
            get {
                return this.FamDonorsField;
            }
            set {
                if ((object.ReferenceEquals(this.FamDonorsField, value) != true)) {
                    this.FamDonorsField = value;
                    this.RaisePropertyChanged("FamDonors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamFamilies FamFamilies {
            get {
                return this.FamFamiliesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamFamiliesField, value) != true)) {
                    this.FamFamiliesField = value;
                    this.RaisePropertyChanged("FamFamilies");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Family_Id {
            get {
                return this.Family_IdField;
            }
            set {
                if ((this.Family_IdField.Equals(value) != true)) {
                    this.Family_IdField = value;
                    this.RaisePropertyChanged("Family_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_From_Month {
            get {
                return this.Pay_From_MonthField;
            }
            set {
                if ((this.Pay_From_MonthField.Equals(value) != true)) {
                    this.Pay_From_MonthField = value;
                    this.RaisePropertyChanged("Pay_From_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_From_Year {
            get {
                return this.Pay_From_YearField;
            }
            set {
                if ((this.Pay_From_YearField.Equals(value) != true)) {
                    this.Pay_From_YearField = value;
                    this.RaisePropertyChanged("Pay_From_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Id {
            get {
                return this.Pay_IdField;
            }
            set {
                if ((this.Pay_IdField.Equals(value) != true)) {
                    this.Pay_IdField = value;
                    this.RaisePropertyChanged("Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_To_Month {
            get {
                return this.Pay_To_MonthField;
            }
            set {
                if ((this.Pay_To_MonthField.Equals(value) != true)) {
                    this.Pay_To_MonthField = value;
                    this.RaisePropertyChanged("Pay_To_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_To_Year {
            get {
                return this.Pay_To_YearField;
            }
            set {
                if ((this.Pay_To_YearField.Equals(value) != true)) {
                    this.Pay_To_YearField = value;
                    this.RaisePropertyChanged("Pay_To_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
