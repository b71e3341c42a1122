namespace RENVAREX.Silverlight.AccChartOfAccountsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccount_GenMyArea", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class AccAccount_GenMyArea : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_AddressField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_FlagField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_FlagField;
        
        private string Acc_Canceled_DateField;
        
        private System.Nullable<int> Acc_Canceled_FlagField;
        
        private System.Nullable<double> Acc_Company_PercentField;
        
        private System.Nullable<int> Acc_Credit_FlagField;
        
        private System.Nullable<double> Acc_Credit_LimitField;
        
        private System.Nullable<int> Acc_Credit_With_Cheque_FlagField;
        
        private string Acc_EmailField;
        
        private string Acc_FaxField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_KeratField;
        
        private System.Nullable<int> Acc_LevelField;
        
        private System.Nullable<int> Acc_Main_FlagField;
        
        private System.Nullable<decimal> Acc_Main_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_National_IdField;
        
        private string Acc_NoteField;
        
        private string Acc_NumField;
        
        private string Acc_OrderkeyField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Phone2Field;
        
        private string Acc_Phone3Field;

        private string Acc_Po_BoxField;
        
        private string Acc_Responsible_NameField;
        
        private System.Nullable<int> Acc_TypeField;
        
        private string Acc_Vat_TaxField;
        
        private System.Nullable<decimal> Com_Id_Acc_TypeField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private string My_Area_Name_AField;
        
        private string My_Area_Name_EField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Days {
            get {
                return this.Acc_Allow_Debit_Period_Chq_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Flag {
            get {
                return this.Acc_Allow_Debit_Period_Chq_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Days {
            get {
                return this.Acc_Allow_Debit_Period_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Flag {
            get {
                return this.Acc_Allow_Debit_Period_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Canceled_Date {
            get {
                return this.Acc_Canceled_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Canceled_DateField, value) != true)) {
                    this.Acc_Canceled_DateField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Canceled_Flag {
            get {
                return this.Acc_Canceled_FlagField;
            }
            set {
                if ((this.Acc_Canceled_FlagField.Equals(value) != true)) {
                    this.Acc_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Company_Percent {
            get {
                return this.Acc_Company_PercentField;
            }
            set {
                if ((this.Acc_Company_PercentField.Equals(value) != true)) {
                    this.Acc_Company_PercentField = value;
                    this.RaisePropertyChanged("Acc_Company_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_Flag {
            get {
                return this.Acc_Credit_FlagField;
            }
            set {
                if ((this.Acc_Credit_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Credit_Limit {
            get {
                return this.Acc_Credit_LimitField;
            }
            set {
                if ((this.Acc_Credit_LimitField.Equals(value) != true)) {
                    this.Acc_Credit_LimitField = value;
                    this.RaisePropertyChanged("Acc_Credit_Limit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_With_Cheque_Flag {
            get {
                return this.Acc_Credit_With_Cheque_FlagField;
            }
            set {
                if ((this.Acc_Credit_With_Cheque_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_With_Cheque_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_With_Cheque_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Email {
            get {
                return this.Acc_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_EmailField, value) != true)) {
                    this.Acc_EmailField = value;
                    this.RaisePropertyChanged("Acc_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Fax {
            get {
                return this.Acc_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_FaxField, value) != true)) {
                    this.Acc_FaxField = value;
                    this.RaisePropertyChanged("Acc_Fax");
                }
            }
        }
        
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
        public System.Nullable<decimal> Acc_Kerat {
            get {
                return this.Acc_KeratField;
            }
            set {
                if ((this.Acc_KeratField.Equals(value) != true)) {
                    this.Acc_KeratField = value;
                    this.RaisePropertyChanged("Acc_Kerat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Level {
            get {
                return this.Acc_LevelField;
            }
            set {
                if ((this.Acc_LevelField.Equals(value) != true)) {
                    this.Acc_LevelField = value;
                    this.RaisePropertyChanged("Acc_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Main_Flag {
            get {
                return this.Acc_Main_FlagField;
            }
            set {
                if ((this.Acc_Main_FlagField.Equals(value) != true)) {
                    this.Acc_Main_FlagField = value;
                    this.RaisePropertyChanged("Acc_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Main_Id {
            get {
                return this.Acc_Main_IdField;
            }
            set {
                if ((this.Acc_Main_IdField.Equals(value) != true)) {
                    this.Acc_Main_IdField = value;
                    this.RaisePropertyChanged("Acc_Main_Id");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_National_Id {
            get {
                return this.Acc_National_IdField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_National_IdField, value) != true)) {
                    this.Acc_National_IdField = value;
                    this.RaisePropertyChanged("Acc_National_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Note {
            get {
                return this.Acc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NoteField, value) != true)) {
                    this.Acc_NoteField = value;
                    this.RaisePropertyChanged("Acc_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey {
            get {
                return this.Acc_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_OrderkeyField, value) != true)) {
                    this.Acc_OrderkeyField = value;
                    this.RaisePropertyChanged("Acc_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Po_Box {
            get {
                return this.Acc_Po_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Po_BoxField, value) != true)) {
                    this.Acc_Po_BoxField = value;
                    this.RaisePropertyChanged("Acc_Po_Box");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Responsible_Name {
            get {
                return this.Acc_Responsible_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Responsible_NameField, value) != true)) {
                    this.Acc_Responsible_NameField = value;
                    this.RaisePropertyChanged("Acc_Responsible_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Type {
            get {
                return this.Acc_TypeField;
            }
            set {
                if ((this.Acc_TypeField.Equals(value) != true)) {
                    this.Acc_TypeField = value;
                    this.RaisePropertyChanged("Acc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Vat_Tax {
            get {
                return this.Acc_Vat_TaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Vat_TaxField, value) != true)) {
                    this.Acc_Vat_TaxField = value;
                    this.RaisePropertyChanged("Acc_Vat_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Acc_Type {
            get {
                return this.Com_Id_Acc_TypeField;
            }
            set {
                if ((this.Com_Id_Acc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Acc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Acc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_A {
            get {
                return this.My_Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_AField, value) != true)) {
                    this.My_Area_Name_AField = value;
                    this.RaisePropertyChanged("My_Area_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_E {
            get {
                return this.My_Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_EField, value) != true)) {
                    this.My_Area_Name_EField = value;
                    this.RaisePropertyChanged("My_Area_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccRounds", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public partial class AccRounds : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Rnd_IdField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        public System.Nullable<decimal> Acc_Rnd_Id {
            get {
                return this.Acc_Rnd_IdField;
            }
            set {
                if ((this.Acc_Rnd_IdField.Equals(value) != true)) {
                    this.Acc_Rnd_IdField = value;
                    this.RaisePropertyChanged("Acc_Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccRounds_Com", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class AccRounds_Com : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Rnd_IdField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private string Com_Id_Days_NameField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        public System.Nullable<decimal> Acc_Rnd_Id {
            get {
                return this.Acc_Rnd_IdField;
            }
            set {
                if ((this.Acc_Rnd_IdField.Equals(value) != true)) {
                    this.Acc_Rnd_IdField = value;
                    this.RaisePropertyChanged("Acc_Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Id_Days_Name {
            get {
                return this.Com_Id_Days_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Id_Days_NameField, value) != true)) {
                    this.Com_Id_Days_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Days_Name");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesManRounds_Account", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class SalesManRounds_Account : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Responsible_NameField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private double Inv_TotalField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Rnd_DateField;
        
        private System.Nullable<decimal> Sales_Rnd_IdField;
        
        private string Sales_Rnd_NoteField;
        
        private double Sales_Rnd_RequiredField;
        
        private double Vchrd_CreditField;
        
        private double Vchrd_Credit_DcmntField;

        private double Vchrd_Debit_DcmntField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Responsible_Name {
            get {
                return this.Acc_Responsible_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Responsible_NameField, value) != true)) {
                    this.Acc_Responsible_NameField = value;
                    this.RaisePropertyChanged("Acc_Responsible_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Inv_Total {
            get {
                return this.Inv_TotalField;
            }
            set {
                if ((this.Inv_TotalField.Equals(value) != true)) {
                    this.Inv_TotalField = value;
                    this.RaisePropertyChanged("Inv_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Rnd_Date {
            get {
                return this.Sales_Rnd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Rnd_DateField, value) != true)) {
                    this.Sales_Rnd_DateField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Rnd_Id {
            get {
                return this.Sales_Rnd_IdField;
            }
            set {
                if ((this.Sales_Rnd_IdField.Equals(value) != true)) {
                    this.Sales_Rnd_IdField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Rnd_Note {
            get {
                return this.Sales_Rnd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Rnd_NoteField, value) != true)) {
                    this.Sales_Rnd_NoteField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Sales_Rnd_Required {
            get {
                return this.Sales_Rnd_RequiredField;
            }
            set {
                if ((this.Sales_Rnd_RequiredField.Equals(value) != true)) {
                    this.Sales_Rnd_RequiredField = value;
                    this.RaisePropertyChanged("Sales_Rnd_Required");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Vchrd_Credit {
            get {
                return this.Vchrd_CreditField;
            }
            set {
                if ((this.Vchrd_CreditField.Equals(value) != true)) {
                    this.Vchrd_CreditField = value;
                    this.RaisePropertyChanged("Vchrd_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Vchrd_Credit_Dcmnt {
            get {
                return this.Vchrd_Credit_DcmntField;
            }
            set {
                if ((this.Vchrd_Credit_DcmntField.Equals(value) != true)) {
                    this.Vchrd_Credit_DcmntField = value;
                    this.RaisePropertyChanged("Vchrd_Credit_Dcmnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Vchrd_Debit_Dcmnt {
            get {
                return this.Vchrd_Debit_DcmntField;
            }
            set {
                if ((this.Vchrd_Debit_DcmntField.Equals(value) != true)) {
                    this.Vchrd_Debit_DcmntField = value;
                    this.RaisePropertyChanged("Vchrd_Debit_Dcmnt");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
