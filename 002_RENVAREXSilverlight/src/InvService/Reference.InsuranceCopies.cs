namespace RENVAREX.Silverlight.InvService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInsurancesEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvInsurancesEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Insrnc_Dis_PercentField;
        
        private System.Nullable<decimal> Insrnc_IdField;
        
        private System.Nullable<double> Insrnc_Income_Tax_PercentField;
        
        private string Insrnc_Name_AField;
        
        private string Insrnc_Name_EField;
        
        private string Insrnc_NumField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvService.InvInsurancesD> ObsInvInsurancesDField;
        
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
        public System.Nullable<double> Insrnc_Dis_Percent {
            get {
                return this.Insrnc_Dis_PercentField;
            }
            set {
                if ((this.Insrnc_Dis_PercentField.Equals(value) != true)) {
                    this.Insrnc_Dis_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Insrnc_Id {
            get {
                return this.Insrnc_IdField;
            }
            set {
                if ((this.Insrnc_IdField.Equals(value) != true)) {
                    this.Insrnc_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Income_Tax_Percent {
            get {
                return this.Insrnc_Income_Tax_PercentField;
            }
            set {
                if ((this.Insrnc_Income_Tax_PercentField.Equals(value) != true)) {
                    this.Insrnc_Income_Tax_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Income_Tax_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_A {
            get {
                return this.Insrnc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_AField, value) != true)) {
                    this.Insrnc_Name_AField = value;
                    this.RaisePropertyChanged("Insrnc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_E {
            get {
                return this.Insrnc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_EField, value) != true)) {
                    this.Insrnc_Name_EField = value;
                    this.RaisePropertyChanged("Insrnc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Num {
            get {
                return this.Insrnc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_NumField, value) != true)) {
                    this.Insrnc_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvService.InvInsurancesD> ObsInvInsurancesD {
            get {
                return this.ObsInvInsurancesDField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvInsurancesDField, value) != true)) {
                    this.ObsInvInsurancesDField = value;
                    this.RaisePropertyChanged("ObsInvInsurancesD");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInsurancesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvInsurancesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_DegreeField;
        
        private System.Nullable<decimal> Insrnc_IdField;
        
        private System.Nullable<double> Insrncd_Clnc_PercentField;
        
        private System.Nullable<double> Insrncd_Hos_PercentField;
        
        private decimal Insrncd_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Degree {
            get {
                return this.Com_Id_DegreeField;
            }
            set {
                if ((this.Com_Id_DegreeField.Equals(value) != true)) {
                    this.Com_Id_DegreeField = value;
                    this.RaisePropertyChanged("Com_Id_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Insrnc_Id {
            get {
                return this.Insrnc_IdField;
            }
            set {
                if ((this.Insrnc_IdField.Equals(value) != true)) {
                    this.Insrnc_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrncd_Clnc_Percent {
            get {
                return this.Insrncd_Clnc_PercentField;
            }
            set {
                if ((this.Insrncd_Clnc_PercentField.Equals(value) != true)) {
                    this.Insrncd_Clnc_PercentField = value;
                    this.RaisePropertyChanged("Insrncd_Clnc_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrncd_Hos_Percent {
            get {
                return this.Insrncd_Hos_PercentField;
            }
            set {
                if ((this.Insrncd_Hos_PercentField.Equals(value) != true)) {
                    this.Insrncd_Hos_PercentField = value;
                    this.RaisePropertyChanged("Insrncd_Hos_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Insrncd_Id {
            get {
                return this.Insrncd_IdField;
            }
            set {
                if ((this.Insrncd_IdField.Equals(value) != true)) {
                    this.Insrncd_IdField = value;
                    this.RaisePropertyChanged("Insrncd_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInsurances", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvInsurances : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Insrnc_Dis_PercentField;
        
        private decimal Insrnc_IdField;
        
        private System.Nullable<double> Insrnc_Income_Tax_PercentField;
        
        private string Insrnc_Name_AField;
        
        private string Insrnc_Name_EField;
        
        private string Insrnc_NumField;
        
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
        public System.Nullable<double> Insrnc_Dis_Percent {
            get {
                return this.Insrnc_Dis_PercentField;
            }
            set {
                if ((this.Insrnc_Dis_PercentField.Equals(value) != true)) {
                    this.Insrnc_Dis_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Insrnc_Id {
            get {
                return this.Insrnc_IdField;
            }
            set {
                if ((this.Insrnc_IdField.Equals(value) != true)) {
                    this.Insrnc_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Income_Tax_Percent {
            get {
                return this.Insrnc_Income_Tax_PercentField;
            }
            set {
                if ((this.Insrnc_Income_Tax_PercentField.Equals(value) != true)) {
                    this.Insrnc_Income_Tax_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Income_Tax_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_A {
            get {
                return this.Insrnc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_AField, value) != true)) {
                    this.Insrnc_Name_AField = value;
                    this.RaisePropertyChanged("Insrnc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_E {
            get {
                return this.Insrnc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_EField, value) != true)) {
                    this.Insrnc_Name_EField = value;
                    this.RaisePropertyChanged("Insrnc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Num {
            get {
                return this.Insrnc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_NumField, value) != true)) {
                    this.Insrnc_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInsuranceBillEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvInsuranceBillEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_DegreeField;
        
        private string Insrnc_Bill_Card_NumField;
        
        private System.Nullable<double> Insrnc_Bill_Clnc_PercentField;
        
        private System.Nullable<double> Insrnc_Bill_Dis_PercentField;
        
        private string Insrnc_Bill_Expiry_DateField;
        
        private System.Nullable<decimal> Insrnc_Bill_IdField;
        
        private System.Nullable<double> Insrnc_Bill_Income_Tax_PercentField;
        
        private string Insrnc_Bill_NumField;
        
        private string Insrnc_Bill_Prdctn_DateField;
        
        private System.Nullable<decimal> Insrnc_IdField;
        
        private string Insrnc_Name_AField;
        
        private string Insrnc_Name_EField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Degree {
            get {
                return this.Com_Id_DegreeField;
            }
            set {
                if ((this.Com_Id_DegreeField.Equals(value) != true)) {
                    this.Com_Id_DegreeField = value;
                    this.RaisePropertyChanged("Com_Id_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Card_Num {
            get {
                return this.Insrnc_Bill_Card_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Card_NumField, value) != true)) {
                    this.Insrnc_Bill_Card_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Card_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Clnc_Percent {
            get {
                return this.Insrnc_Bill_Clnc_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Clnc_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Clnc_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Clnc_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Dis_Percent {
            get {
                return this.Insrnc_Bill_Dis_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Dis_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Dis_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Expiry_Date {
            get {
                return this.Insrnc_Bill_Expiry_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Expiry_DateField, value) != true)) {
                    this.Insrnc_Bill_Expiry_DateField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Expiry_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Insrnc_Bill_Id {
            get {
                return this.Insrnc_Bill_IdField;
            }
            set {
                if ((this.Insrnc_Bill_IdField.Equals(value) != true)) {
                    this.Insrnc_Bill_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Income_Tax_Percent {
            get {
                return this.Insrnc_Bill_Income_Tax_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Income_Tax_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Income_Tax_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Income_Tax_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Num {
            get {
                return this.Insrnc_Bill_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_NumField, value) != true)) {
                    this.Insrnc_Bill_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Prdctn_Date {
            get {
                return this.Insrnc_Bill_Prdctn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Prdctn_DateField, value) != true)) {
                    this.Insrnc_Bill_Prdctn_DateField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Prdctn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Insrnc_Id {
            get {
                return this.Insrnc_IdField;
            }
            set {
                if ((this.Insrnc_IdField.Equals(value) != true)) {
                    this.Insrnc_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_A {
            get {
                return this.Insrnc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_AField, value) != true)) {
                    this.Insrnc_Name_AField = value;
                    this.RaisePropertyChanged("Insrnc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Name_E {
            get {
                return this.Insrnc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Name_EField, value) != true)) {
                    this.Insrnc_Name_EField = value;
                    this.RaisePropertyChanged("Insrnc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInsuranceBill", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvInsuranceBill : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_DegreeField;
        
        private string Insrnc_Bill_Card_NumField;
        
        private System.Nullable<double> Insrnc_Bill_Clnc_PercentField;
        
        private System.Nullable<double> Insrnc_Bill_Dis_PercentField;
        
        private string Insrnc_Bill_Expiry_DateField;
        
        private decimal Insrnc_Bill_IdField;
        
        private System.Nullable<double> Insrnc_Bill_Income_Tax_PercentField;
        
        private string Insrnc_Bill_NumField;
        
        private string Insrnc_Bill_Prdctn_DateField;
        
        private System.Nullable<decimal> Insrnc_IdField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Degree {
            get {
                return this.Com_Id_DegreeField;
            }
            set {
                if ((this.Com_Id_DegreeField.Equals(value) != true)) {
                    this.Com_Id_DegreeField = value;
                    this.RaisePropertyChanged("Com_Id_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Card_Num {
            get {
                return this.Insrnc_Bill_Card_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Card_NumField, value) != true)) {
                    this.Insrnc_Bill_Card_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Card_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Clnc_Percent {
            get {
                return this.Insrnc_Bill_Clnc_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Clnc_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Clnc_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Clnc_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Dis_Percent {
            get {
                return this.Insrnc_Bill_Dis_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Dis_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Dis_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Expiry_Date {
            get {
                return this.Insrnc_Bill_Expiry_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Expiry_DateField, value) != true)) {
                    this.Insrnc_Bill_Expiry_DateField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Expiry_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Insrnc_Bill_Id {
            get {
                return this.Insrnc_Bill_IdField;
            }
            set {
                if ((this.Insrnc_Bill_IdField.Equals(value) != true)) {
                    this.Insrnc_Bill_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Insrnc_Bill_Income_Tax_Percent {
            get {
                return this.Insrnc_Bill_Income_Tax_PercentField;
            }
            set {
                if ((this.Insrnc_Bill_Income_Tax_PercentField.Equals(value) != true)) {
                    this.Insrnc_Bill_Income_Tax_PercentField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Income_Tax_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Num {
            get {
                return this.Insrnc_Bill_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_NumField, value) != true)) {
                    this.Insrnc_Bill_NumField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insrnc_Bill_Prdctn_Date {
            get {
                return this.Insrnc_Bill_Prdctn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Insrnc_Bill_Prdctn_DateField, value) != true)) {
                    this.Insrnc_Bill_Prdctn_DateField = value;
                    this.RaisePropertyChanged("Insrnc_Bill_Prdctn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Insrnc_Id {
            get {
                return this.Insrnc_IdField;
            }
            set {
                if ((this.Insrnc_IdField.Equals(value) != true)) {
                    this.Insrnc_IdField = value;
                    this.RaisePropertyChanged("Insrnc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InwardTransferredVouchersEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InwardTransferredVouchersEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inv_IdField;
        
        private string Inv_Vchr_DateField;
        
        private string Inv_Vchr_NumField;
        
        private System.Nullable<int> Reverse_FlageField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_EField;
        
        private System.Nullable<int> Transferred_FlageField;
        
        private string Vchr_Type_Name_AField;
        
        private string Vchr_Type_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Date {
            get {
                return this.Inv_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_DateField, value) != true)) {
                    this.Inv_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Num {
            get {
                return this.Inv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_NumField, value) != true)) {
                    this.Inv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Reverse_Flage {
            get {
                return this.Reverse_FlageField;
            }
            set {
                if ((this.Reverse_FlageField.Equals(value) != true)) {
                    this.Reverse_FlageField = value;
                    this.RaisePropertyChanged("Reverse_Flage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_A {
            get {
                return this.Stor_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E {
            get {
                return this.Stor_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Transferred_Flage {
            get {
                return this.Transferred_FlageField;
            }
            set {
                if ((this.Transferred_FlageField.Equals(value) != true)) {
                    this.Transferred_FlageField = value;
                    this.RaisePropertyChanged("Transferred_Flage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Name_A {
            get {
                return this.Vchr_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_AField, value) != true)) {
                    this.Vchr_Type_Name_AField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Name_E {
            get {
                return this.Vchr_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_EField, value) != true)) {
                    this.Vchr_Type_Name_EField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_E");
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
