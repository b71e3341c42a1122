namespace RENVAREX.Silverlight.TrmHotelReservationPeriodsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HRsrv_HRsrvPer", Namespace="http://schemas.datacontract.org/2004/07/HIT.Processes.TRM")]
    public class HRsrv_HRsrvPer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Country_idField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private string H_Rsrv_ContractField;
        
        private System.Nullable<decimal> H_Rsrv_IdField;
        
        private System.Nullable<int> H_Rsrv_NumField;
        
        private string H_Rsrv_Per_From_DateField;
        
        private string H_Rsrv_Per_From_Date_HField;
        
        private System.Nullable<decimal> H_Rsrv_Per_IdField;
        
        private string H_Rsrv_Per_To_DateField;
        
        private string H_Rsrv_Per_To_Date_HField;
        
        private System.Nullable<int> H_Rsrv_StarField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_id {
            get {
                return this.Country_idField;
            }
            set {
                if ((this.Country_idField.Equals(value) != true)) {
                    this.Country_idField = value;
                    this.RaisePropertyChanged("Country_id");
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
        public string H_Rsrv_Contract {
            get {
                return this.H_Rsrv_ContractField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_ContractField, value) != true)) {
                    this.H_Rsrv_ContractField = value;
                    this.RaisePropertyChanged("H_Rsrv_Contract");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Rsrv_Id {
            get {
                return this.H_Rsrv_IdField;
            }
            set {
                if ((this.H_Rsrv_IdField.Equals(value) != true)) {
                    this.H_Rsrv_IdField = value;
                    this.RaisePropertyChanged("H_Rsrv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Num {
            get {
                return this.H_Rsrv_NumField;
            }
            set {
                if ((this.H_Rsrv_NumField.Equals(value) != true)) {
                    this.H_Rsrv_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_From_Date {
            get {
                return this.H_Rsrv_Per_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_From_DateField, value) != true)) {
                    this.H_Rsrv_Per_From_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_From_Date_H {
            get {
                return this.H_Rsrv_Per_From_Date_HField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_From_Date_HField, value) != true)) {
                    this.H_Rsrv_Per_From_Date_HField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_From_Date_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Rsrv_Per_Id {
            get {
                return this.H_Rsrv_Per_IdField;
            }
            set {
                if ((this.H_Rsrv_Per_IdField.Equals(value) != true)) {
                    this.H_Rsrv_Per_IdField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_To_Date {
            get {
                return this.H_Rsrv_Per_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_To_DateField, value) != true)) {
                    this.H_Rsrv_Per_To_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_To_Date_H {
            get {
                return this.H_Rsrv_Per_To_Date_HField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_To_Date_HField, value) != true)) {
                    this.H_Rsrv_Per_To_Date_HField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_To_Date_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Star {
            get {
                return this.H_Rsrv_StarField;
            }
            set {
                if ((this.H_Rsrv_StarField.Equals(value) != true)) {
                    this.H_Rsrv_StarField = value;
                    this.RaisePropertyChanged("H_Rsrv_Star");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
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
