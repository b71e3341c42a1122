namespace RENVAREX.Silverlight.RefTaxsService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvTaxs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvTaxs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;

        private int? Enabled_FlagField;

        private string Last_Modified_DateField;

        private decimal? Tax_IdField;

        private string Tax_KeyField;

        private string Tax_Name_AField;

        private string Tax_Name_EField;

        private string Tax_NoteField;

        private int? Tax_NumField;

        private double? Tax_PercentField;

        private int? Tax_Priority_FlagField;

        private int? Tax_TypeField;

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
        public int? Enabled_Flag {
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
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax_Key {
            get {
                return this.Tax_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Tax_KeyField, value) != true)) {
                    this.Tax_KeyField = value;
                    this.RaisePropertyChanged("Tax_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax_Name_A {
            get {
                return this.Tax_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Tax_Name_AField, value) != true)) {
                    this.Tax_Name_AField = value;
                    this.RaisePropertyChanged("Tax_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax_Name_E {
            get {
                return this.Tax_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Tax_Name_EField, value) != true)) {
                    this.Tax_Name_EField = value;
                    this.RaisePropertyChanged("Tax_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax_Note {
            get {
                return this.Tax_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Tax_NoteField, value) != true)) {
                    this.Tax_NoteField = value;
                    this.RaisePropertyChanged("Tax_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Tax_Num {
            get {
                return this.Tax_NumField;
            }
            set {
                if ((this.Tax_NumField.Equals(value) != true)) {
                    this.Tax_NumField = value;
                    this.RaisePropertyChanged("Tax_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Tax_Percent {
            get {
                return this.Tax_PercentField;
            }
            set {
                if ((this.Tax_PercentField.Equals(value) != true)) {
                    this.Tax_PercentField = value;
                    this.RaisePropertyChanged("Tax_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Tax_Priority_Flag {
            get {
                return this.Tax_Priority_FlagField;
            }
            set {
                if ((this.Tax_Priority_FlagField.Equals(value) != true)) {
                    this.Tax_Priority_FlagField = value;
                    this.RaisePropertyChanged("Tax_Priority_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Tax_Type {
            get {
                return this.Tax_TypeField;
            }
            set {
                if ((this.Tax_TypeField.Equals(value) != true)) {
                    this.Tax_TypeField = value;
                    this.RaisePropertyChanged("Tax_Type");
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
