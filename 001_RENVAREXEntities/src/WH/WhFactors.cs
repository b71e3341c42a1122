namespace RENVAREX.Entities.WH {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhFactors", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.WH")]
    public class WhFactors : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Fac_FactorField;
        
        private System.Nullable<decimal> Fac_IdField;
        
        private System.Nullable<double> Fac_Insur_Per1Field;
        
        private System.Nullable<double> Fac_Insur_Per2Field;
        
        private System.Nullable<double> Fac_Insur_Per3Field;
        
        private System.Nullable<double> Fac_Minimum_FeesField;
        
        private System.Nullable<double> Fac_Minimum_InsurField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Factor {
            get {
                return this.Fac_FactorField;
            }
            set {
                if ((this.Fac_FactorField.Equals(value) != true)) {
                    this.Fac_FactorField = value;
                    this.RaisePropertyChanged("Fac_Factor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fac_Id {
            get {
                return this.Fac_IdField;
            }
            set {
                if ((this.Fac_IdField.Equals(value) != true)) {
                    this.Fac_IdField = value;
                    this.RaisePropertyChanged("Fac_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Insur_Per1 {
            get {
                return this.Fac_Insur_Per1Field;
            }
            set {
                if ((this.Fac_Insur_Per1Field.Equals(value) != true)) {
                    this.Fac_Insur_Per1Field = value;
                    this.RaisePropertyChanged("Fac_Insur_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Insur_Per2 {
            get {
                return this.Fac_Insur_Per2Field;
            }
            set {
                if ((this.Fac_Insur_Per2Field.Equals(value) != true)) {
                    this.Fac_Insur_Per2Field = value;
                    this.RaisePropertyChanged("Fac_Insur_Per2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Insur_Per3 {
            get {
                return this.Fac_Insur_Per3Field;
            }
            set {
                if ((this.Fac_Insur_Per3Field.Equals(value) != true)) {
                    this.Fac_Insur_Per3Field = value;
                    this.RaisePropertyChanged("Fac_Insur_Per3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Minimum_Fees {
            get {
                return this.Fac_Minimum_FeesField;
            }
            set {
                if ((this.Fac_Minimum_FeesField.Equals(value) != true)) {
                    this.Fac_Minimum_FeesField = value;
                    this.RaisePropertyChanged("Fac_Minimum_Fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Minimum_Insur {
            get {
                return this.Fac_Minimum_InsurField;
            }
            set {
                if ((this.Fac_Minimum_InsurField.Equals(value) != true)) {
                    this.Fac_Minimum_InsurField = value;
                    this.RaisePropertyChanged("Fac_Minimum_Insur");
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
