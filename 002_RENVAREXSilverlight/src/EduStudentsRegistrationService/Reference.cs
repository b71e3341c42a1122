namespace RENVAREX.Silverlight.EduStudentsRegistrationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduStudentsRegistration", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public partial class EduStudentsRegistration : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private System.Nullable<double> Std_Rgstr_Class_AmountField;
        
        private System.Nullable<double> Std_Rgstr_Dis_PercentField;
        
        private System.Nullable<double> Std_Rgstr_Dis_TotalField;
        
        private System.Nullable<double> Std_Rgstr_Extra_Fees_TotalField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        private string Std_Rgstr_NumField;
        
        private System.Nullable<double> Std_Rgstr_TotalField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduStudentsRegistrationExtraFees", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public partial class EduStudentsRegistrationExtraFees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Extra_Fees_IdField;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduRgstrAccDiscount", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public partial class EduRgstrAccDiscount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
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
