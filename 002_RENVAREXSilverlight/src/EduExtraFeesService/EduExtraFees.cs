namespace RENVAREX.Silverlight.EduExtraFeesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduExtraFees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduExtraFees : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Extra_Fees_Enable_FlagField;
        
        private System.Nullable<decimal> Extra_Fees_IdField;
        
        private string Extra_Fees_Name_AField;
        
        private string Extra_Fees_Name_EField;
        
        private string Extra_Fees_NumField;
        
        private System.Nullable<double> Extra_Fees_PriceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Extra_Fees_Enable_Flag {
            get {
                return this.Extra_Fees_Enable_FlagField;
            }
            set {
                if ((this.Extra_Fees_Enable_FlagField.Equals(value) != true)) {
                    this.Extra_Fees_Enable_FlagField = value;
                    this.RaisePropertyChanged("Extra_Fees_Enable_Flag");
                }
            }
        }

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
        public string Extra_Fees_Name_A {
            get {
                return this.Extra_Fees_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Fees_Name_AField, value) != true)) {
                    this.Extra_Fees_Name_AField = value;
                    this.RaisePropertyChanged("Extra_Fees_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extra_Fees_Name_E {
            get {
                return this.Extra_Fees_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Fees_Name_EField, value) != true)) {
                    this.Extra_Fees_Name_EField = value;
                    this.RaisePropertyChanged("Extra_Fees_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Extra_Fees_Num {
            get {
                return this.Extra_Fees_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Extra_Fees_NumField, value) != true)) {
                    this.Extra_Fees_NumField = value;
                    this.RaisePropertyChanged("Extra_Fees_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Extra_Fees_Price {
            get {
                return this.Extra_Fees_PriceField;
            }
            set {
                if ((this.Extra_Fees_PriceField.Equals(value) != true)) {
                    this.Extra_Fees_PriceField = value;
                    this.RaisePropertyChanged("Extra_Fees_Price");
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
