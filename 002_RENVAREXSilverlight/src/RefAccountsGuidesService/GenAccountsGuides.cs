namespace RENVAREX.Silverlight.RefAccountsGuidesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenAccountsGuides", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class GenAccountsGuides : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Acc_Guide_FlagField;
        
        private System.Nullable<decimal> Acc_Guide_IdField;
        
        private string Acc_Guide_Name_AField;
        
        private string Acc_Guide_Name_EField;
        
        private System.Nullable<int> Acc_Guide_Not_Active_FlagField;
        
        private System.Nullable<int> Acc_Guide_SerialField;
        
        private System.Nullable<int> Acc_Guide_TypeField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<decimal> Acc_Id2_PercentField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Sym_SerialField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Guide_Flag {
            get {
                return this.Acc_Guide_FlagField;
            }
            set {
                if ((this.Acc_Guide_FlagField.Equals(value) != true)) {
                    this.Acc_Guide_FlagField = value;
                    this.RaisePropertyChanged("Acc_Guide_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
