namespace RENVAREX.Silverlight.EduClassesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduLessonsTime", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduLessonsTime : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Com_Id_Lsn_DayField;
        
        private System.Nullable<decimal> Lsn_IdField;
        
        private string Lsn_TimeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClassesAcc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduClassesAcc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cls_Acc_IdField;
        
        private System.Nullable<double> Cls_Acc_PercentageField;
        
        private System.Nullable<decimal> Cls_IdField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClassesAccTchr", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduClassesAccTchr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Cls_Acc_Tchr_CreditField;
        
        private System.Nullable<double> Cls_Acc_Tchr_DebitField;
        
        private System.Nullable<decimal> Cls_Acc_Tchr_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<int> Tchr_Acc_Fees_FlagField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClsPaymentDays", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduClsPaymentDays : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<int> Cls_Pay_Days_AtField;
        
        private System.Nullable<int> Cls_Pay_Days_FromField;
        
        private System.Nullable<decimal> Cls_Pay_Days_IdField;
        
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
        public System.Nullable<int> Cls_Pay_Days_At {
            get {
                return this.Cls_Pay_Days_AtField;
            }
            set {
                if ((this.Cls_Pay_Days_AtField.Equals(value) != true)) {
                    this.Cls_Pay_Days_AtField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_At");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Pay_Days_From {
            get {
                return this.Cls_Pay_Days_FromField;
            }
            set {
                if ((this.Cls_Pay_Days_FromField.Equals(value) != true)) {
                    this.Cls_Pay_Days_FromField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Pay_Days_Id {
            get {
                return this.Cls_Pay_Days_IdField;
            }
            set {
                if ((this.Cls_Pay_Days_IdField.Equals(value) != true)) {
                    this.Cls_Pay_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClassesDays", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduClassesDays : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Cls_Days_DateField;
        
        private string Cls_Days_DayField;
        
        private System.Nullable<decimal> Cls_Days_IdField;
        
        private System.Nullable<int> Cls_Days_Inst_FlagField;
        
        private string Cls_Days_TimeField;
        
        private string Cls_Days_Time_FromField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Cls_Pay_Days_IdField;
        
        private System.Nullable<decimal> Lsn_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Date {
            get {
                return this.Cls_Days_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_DateField, value) != true)) {
                    this.Cls_Days_DateField = value;
                    this.RaisePropertyChanged("Cls_Days_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Day {
            get {
                return this.Cls_Days_DayField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_DayField, value) != true)) {
                    this.Cls_Days_DayField = value;
                    this.RaisePropertyChanged("Cls_Days_Day");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Days_Id {
            get {
                return this.Cls_Days_IdField;
            }
            set {
                if ((this.Cls_Days_IdField.Equals(value) != true)) {
                    this.Cls_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Days_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Days_Inst_Flag {
            get {
                return this.Cls_Days_Inst_FlagField;
            }
            set {
                if ((this.Cls_Days_Inst_FlagField.Equals(value) != true)) {
                    this.Cls_Days_Inst_FlagField = value;
                    this.RaisePropertyChanged("Cls_Days_Inst_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Time {
            get {
                return this.Cls_Days_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_TimeField, value) != true)) {
                    this.Cls_Days_TimeField = value;
                    this.RaisePropertyChanged("Cls_Days_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Time_From {
            get {
                return this.Cls_Days_Time_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_Time_FromField, value) != true)) {
                    this.Cls_Days_Time_FromField = value;
                    this.RaisePropertyChanged("Cls_Days_Time_From");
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
        public System.Nullable<decimal> Cls_Pay_Days_Id {
            get {
                return this.Cls_Pay_Days_IdField;
            }
            set {
                if ((this.Cls_Pay_Days_IdField.Equals(value) != true)) {
                    this.Cls_Pay_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
