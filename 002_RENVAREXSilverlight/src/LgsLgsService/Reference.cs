namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsCodeExpensesAcc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class LgsCodeExpensesAcc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Lgs_Cod_Exp_IdField;
        
        private string Lgs_Cod_Exp_Name_AField;
        
        private string Lgs_Cod_Exp_Name_EField;
        
        private string Lgs_Cod_Exp_NumField;
        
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
        public System.Nullable<decimal> Lgs_Cod_Exp_Id {
            get {
                return this.Lgs_Cod_Exp_IdField;
            }
            set {
                if ((this.Lgs_Cod_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Cod_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_A {
            get {
                return this.Lgs_Cod_Exp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_AField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_E {
            get {
                return this.Lgs_Cod_Exp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_EField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Num {
            get {
                return this.Lgs_Cod_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_NumField, value) != true)) {
                    this.Lgs_Cod_Exp_NumField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsCodeExpenses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LGS")]
    public partial class LgsCodeExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private decimal Lgs_Cod_Exp_IdField;
        
        private string Lgs_Cod_Exp_Name_AField;
        
        private string Lgs_Cod_Exp_Name_EField;
        
        private string Lgs_Cod_Exp_NumField;
        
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
        public decimal Lgs_Cod_Exp_Id {
            get {
                return this.Lgs_Cod_Exp_IdField;
            }
            set {
                if ((this.Lgs_Cod_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Cod_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_A {
            get {
                return this.Lgs_Cod_Exp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_AField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_E {
            get {
                return this.Lgs_Cod_Exp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_EField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Num {
            get {
                return this.Lgs_Cod_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_NumField, value) != true)) {
                    this.Lgs_Cod_Exp_NumField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsExpensesAcc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class LgsExpensesAcc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cln_IdField;
        
        private string Cln_Name_AField;
        
        private string Cln_Name_EField;
        
        private System.Nullable<int> Cln_NumField;
        
        private string Lgs_Exp_DateField;
        
        private System.Nullable<decimal> Lgs_Exp_IdField;
        
        private string Lgs_Exp_NumField;

        private System.Nullable<double> Lgs_Exp_Total_AmountField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<decimal> Lgs_Refd_Truk_IdField;
        
        private System.Collections.ObjectModel.ObservableCollection<LgsExpensesDCodEx> ObsLgsExpensesDCodExField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A {
            get {
                return this.Cln_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_AField, value) != true)) {
                    this.Cln_Name_AField = value;
                    this.RaisePropertyChanged("Cln_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E {
            get {
                return this.Cln_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_EField, value) != true)) {
                    this.Cln_Name_EField = value;
                    this.RaisePropertyChanged("Cln_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num {
            get {
                return this.Cln_NumField;
            }
            set {
                if ((this.Cln_NumField.Equals(value) != true)) {
                    this.Cln_NumField = value;
                    this.RaisePropertyChanged("Cln_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Exp_Date {
            get {
                return this.Lgs_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Exp_DateField, value) != true)) {
                    this.Lgs_Exp_DateField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Exp_Id {
            get {
                return this.Lgs_Exp_IdField;
            }
            set {
                if ((this.Lgs_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Exp_Num {
            get {
                return this.Lgs_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Exp_NumField, value) != true)) {
                    this.Lgs_Exp_NumField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Exp_Total_Amount {
            get {
                return this.Lgs_Exp_Total_AmountField;
            }
            set {
                if ((this.Lgs_Exp_Total_AmountField.Equals(value) != true)) {
                    this.Lgs_Exp_Total_AmountField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Total_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Truk_Id {
            get {
                return this.Lgs_Refd_Truk_IdField;
            }
            set {
                if ((this.Lgs_Refd_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<LgsExpensesDCodEx> ObsLgsExpensesDCodEx {
            get {
                return this.ObsLgsExpensesDCodExField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsExpensesDCodExField, value) != true)) {
                    this.ObsLgsExpensesDCodExField = value;
                    this.RaisePropertyChanged("ObsLgsExpensesDCodEx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsExpensesDCodEx", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class LgsExpensesDCodEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Cod_Exp_IdField;
        
        private string Lgs_Cod_Exp_Name_AField;
        
        private string Lgs_Cod_Exp_Name_EField;
        
        private string Lgs_Cod_Exp_NumField;
        
        private System.Nullable<decimal> Lgs_Exp_IdField;
        
        private System.Nullable<double> Lgs_Expd_AmountField;
        
        private System.Nullable<decimal> Lgs_Expd_IdField;
        
        private string Lgs_Expd_NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Cod_Exp_Id {
            get {
                return this.Lgs_Cod_Exp_IdField;
            }
            set {
                if ((this.Lgs_Cod_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Cod_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_A {
            get {
                return this.Lgs_Cod_Exp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_AField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Name_E {
            get {
                return this.Lgs_Cod_Exp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_Name_EField, value) != true)) {
                    this.Lgs_Cod_Exp_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Exp_Num {
            get {
                return this.Lgs_Cod_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Exp_NumField, value) != true)) {
                    this.Lgs_Cod_Exp_NumField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Exp_Id {
            get {
                return this.Lgs_Exp_IdField;
            }
            set {
                if ((this.Lgs_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Expd_Amount {
            get {
                return this.Lgs_Expd_AmountField;
            }
            set {
                if ((this.Lgs_Expd_AmountField.Equals(value) != true)) {
                    this.Lgs_Expd_AmountField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Expd_Id {
            get {
                return this.Lgs_Expd_IdField;
            }
            set {
                if ((this.Lgs_Expd_IdField.Equals(value) != true)) {
                    this.Lgs_Expd_IdField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Expd_Note {
            get {
                return this.Lgs_Expd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Expd_NoteField, value) != true)) {
                    this.Lgs_Expd_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Note");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsExpenses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LGS")]
    public partial class LgsExpenses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cln_IdField;
        
        private string Lgs_Exp_DateField;
        
        private decimal Lgs_Exp_IdField;
        
        private string Lgs_Exp_NumField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<decimal> Lgs_Refd_Truk_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Exp_Date {
            get {
                return this.Lgs_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Exp_DateField, value) != true)) {
                    this.Lgs_Exp_DateField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Exp_Id {
            get {
                return this.Lgs_Exp_IdField;
            }
            set {
                if ((this.Lgs_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Exp_Num {
            get {
                return this.Lgs_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Exp_NumField, value) != true)) {
                    this.Lgs_Exp_NumField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Truk_Id {
            get {
                return this.Lgs_Refd_Truk_IdField;
            }
            set {
                if ((this.Lgs_Refd_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsExpensesD", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LGS")]
    public partial class LgsExpensesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Cod_Exp_IdField;
        
        private System.Nullable<decimal> Lgs_Exp_IdField;
        
        private System.Nullable<double> Lgs_Expd_AmountField;
        
        private decimal Lgs_Expd_IdField;
        
        private string Lgs_Expd_NoteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Cod_Exp_Id {
            get {
                return this.Lgs_Cod_Exp_IdField;
            }
            set {
                if ((this.Lgs_Cod_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Cod_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Exp_Id {
            get {
                return this.Lgs_Exp_IdField;
            }
            set {
                if ((this.Lgs_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Expd_Amount {
            get {
                return this.Lgs_Expd_AmountField;
            }
            set {
                if ((this.Lgs_Expd_AmountField.Equals(value) != true)) {
                    this.Lgs_Expd_AmountField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Expd_Id {
            get {
                return this.Lgs_Expd_IdField;
            }
            set {
                if ((this.Lgs_Expd_IdField.Equals(value) != true)) {
                    this.Lgs_Expd_IdField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Expd_Note {
            get {
                return this.Lgs_Expd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Expd_NoteField, value) != true)) {
                    this.Lgs_Expd_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Expd_Note");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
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
}
