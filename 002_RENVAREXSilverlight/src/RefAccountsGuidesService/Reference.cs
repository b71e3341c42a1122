namespace RENVAREX.Silverlight.RefAccountsGuidesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenSymbols", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenSymbols : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Sym_DescriptionField;
        
        private System.Nullable<int> Sym_FlagField;
        
        private System.Nullable<decimal> Sym_IdField;
        
        private string Sym_Name_AField;
        
        private string Sym_Name_EField;
        
        private System.Nullable<int> Sym_SerialField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sym_Description {
            get {
                return this.Sym_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Sym_DescriptionField, value) != true)) {
                    this.Sym_DescriptionField = value;
                    this.RaisePropertyChanged("Sym_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sym_Flag {
            get {
                return this.Sym_FlagField;
            }
            set {
                if ((this.Sym_FlagField.Equals(value) != true)) {
                    this.Sym_FlagField = value;
                    this.RaisePropertyChanged("Sym_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sym_Id {
            get {
                return this.Sym_IdField;
            }
            set {
                if ((this.Sym_IdField.Equals(value) != true)) {
                    this.Sym_IdField = value;
                    this.RaisePropertyChanged("Sym_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sym_Name_A {
            get {
                return this.Sym_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Sym_Name_AField, value) != true)) {
                    this.Sym_Name_AField = value;
                    this.RaisePropertyChanged("Sym_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sym_Name_E {
            get {
                return this.Sym_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sym_Name_EField, value) != true)) {
                    this.Sym_Name_EField = value;
                    this.RaisePropertyChanged("Sym_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sym_Serial {
            get {
                return this.Sym_SerialField;
            }
            set {
                if ((this.Sym_SerialField.Equals(value) != true)) {
                    this.Sym_SerialField = value;
                    this.RaisePropertyChanged("Sym_Serial");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountsGuidesAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class AccountsGuidesAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_IdField;
        
        private string Acc_Guide_Name_AField;
        
        private string Acc_Guide_Name_EField;
        
        private System.Nullable<int> Acc_Guide_Not_Active_FlagField;
        
        private System.Nullable<int> Acc_Guide_SerialField;
        
        private System.Nullable<int> Acc_Guide_TypeField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<decimal> Acc_Id2_PercentField;
        
        private string Acc_Name2_AField;
        
        private string Acc_Name2_EField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Acc_Num2Field;
        
        private System.Nullable<int> Sym_SerialField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id {
            get {
                return this.Acc_Guide_IdField;
            }
            set {
                if ((this.Acc_Guide_IdField.Equals(value) != true)) {
                    this.Acc_Guide_IdField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Guide_Name_A {
            get {
                return this.Acc_Guide_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Guide_Name_AField, value) != true)) {
                    this.Acc_Guide_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Guide_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Guide_Name_E {
            get {
                return this.Acc_Guide_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Guide_Name_EField, value) != true)) {
                    this.Acc_Guide_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Guide_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Guide_Not_Active_Flag {
            get {
                return this.Acc_Guide_Not_Active_FlagField;
            }
            set {
                if ((this.Acc_Guide_Not_Active_FlagField.Equals(value) != true)) {
                    this.Acc_Guide_Not_Active_FlagField = value;
                    this.RaisePropertyChanged("Acc_Guide_Not_Active_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Guide_Serial {
            get {
                return this.Acc_Guide_SerialField;
            }
            set {
                if ((this.Acc_Guide_SerialField.Equals(value) != true)) {
                    this.Acc_Guide_SerialField = value;
                    this.RaisePropertyChanged("Acc_Guide_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Guide_Type {
            get {
                return this.Acc_Guide_TypeField;
            }
            set {
                if ((this.Acc_Guide_TypeField.Equals(value) != true)) {
                    this.Acc_Guide_TypeField = value;
                    this.RaisePropertyChanged("Acc_Guide_Type");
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
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Percent {
            get {
                return this.Acc_Id2_PercentField;
            }
            set {
                if ((this.Acc_Id2_PercentField.Equals(value) != true)) {
                    this.Acc_Id2_PercentField = value;
                    this.RaisePropertyChanged("Acc_Id2_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name2_A {
            get {
                return this.Acc_Name2_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name2_AField, value) != true)) {
                    this.Acc_Name2_AField = value;
                    this.RaisePropertyChanged("Acc_Name2_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name2_E {
            get {
                return this.Acc_Name2_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name2_EField, value) != true)) {
                    this.Acc_Name2_EField = value;
                    this.RaisePropertyChanged("Acc_Name2_E");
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
        public string Acc_Num2 {
            get {
                return this.Acc_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num2Field, value) != true)) {
                    this.Acc_Num2Field = value;
                    this.RaisePropertyChanged("Acc_Num2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sym_Serial {
            get {
                return this.Sym_SerialField;
            }
            set {
                if ((this.Sym_SerialField.Equals(value) != true)) {
                    this.Sym_SerialField = value;
                    this.RaisePropertyChanged("Sym_Serial");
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
