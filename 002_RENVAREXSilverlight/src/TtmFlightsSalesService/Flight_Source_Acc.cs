namespace RENVAREX.Silverlight.TtmFlightsSalesService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Flight_Source_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Processes.TRM")]
    public class Flight_Source_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Com_Id_Debit_TypeField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Flight_Sales_Debit_Name_AField;
        
        private string Flight_Sales_Debit_Name_EField;
        
        private string Flight_Sales_Debit_NumField;
        
        private System.Nullable<decimal> Flight_Sales_IdField;
        
        private System.Nullable<int> Flight_Sales_Seats_NumField;
        
        private System.Nullable<double> Flight_Sales_Seats_PriceField;
        
        private System.Nullable<double> Flight_Sales_Seats_TotalsField;
        
        private System.Nullable<decimal> Plane_Flight_IdField;
        
        private System.Nullable<decimal> Source_IdField;
        
        private string Source_Name_AField;
        
        private string Source_Name_EField;
        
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
        public System.Nullable<decimal> Com_Id_Debit_Type {
            get {
                return this.Com_Id_Debit_TypeField;
            }
            set {
                if ((this.Com_Id_Debit_TypeField.Equals(value) != true)) {
                    this.Com_Id_Debit_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Debit_Type");
                }
            }
        }
        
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
        public string Flight_Sales_Debit_Name_A {
            get {
                return this.Flight_Sales_Debit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Flight_Sales_Debit_Name_AField, value) != true)) {
                    this.Flight_Sales_Debit_Name_AField = value;
                    this.RaisePropertyChanged("Flight_Sales_Debit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flight_Sales_Debit_Name_E {
            get {
                return this.Flight_Sales_Debit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Flight_Sales_Debit_Name_EField, value) != true)) {
                    this.Flight_Sales_Debit_Name_EField = value;
                    this.RaisePropertyChanged("Flight_Sales_Debit_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Flight_Sales_Debit_Num {
            get {
                return this.Flight_Sales_Debit_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Flight_Sales_Debit_NumField, value) != true)) {
                    this.Flight_Sales_Debit_NumField = value;
                    this.RaisePropertyChanged("Flight_Sales_Debit_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Flight_Sales_Id {
            get {
                return this.Flight_Sales_IdField;
            }
            set {
                if ((this.Flight_Sales_IdField.Equals(value) != true)) {
                    this.Flight_Sales_IdField = value;
                    this.RaisePropertyChanged("Flight_Sales_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Flight_Sales_Seats_Num {
            get {
                return this.Flight_Sales_Seats_NumField;
            }
            set {
                if ((this.Flight_Sales_Seats_NumField.Equals(value) != true)) {
                    this.Flight_Sales_Seats_NumField = value;
                    this.RaisePropertyChanged("Flight_Sales_Seats_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Flight_Sales_Seats_Price {
            get {
                return this.Flight_Sales_Seats_PriceField;
            }
            set {
                if ((this.Flight_Sales_Seats_PriceField.Equals(value) != true)) {
                    this.Flight_Sales_Seats_PriceField = value;
                    this.RaisePropertyChanged("Flight_Sales_Seats_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Flight_Sales_Seats_Totals {
            get {
                return this.Flight_Sales_Seats_TotalsField;
            }
            set {
                if ((this.Flight_Sales_Seats_TotalsField.Equals(value) != true)) {
                    this.Flight_Sales_Seats_TotalsField = value;
                    this.RaisePropertyChanged("Flight_Sales_Seats_Totals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Plane_Flight_Id {
            get {
                return this.Plane_Flight_IdField;
            }
            set {
                if ((this.Plane_Flight_IdField.Equals(value) != true)) {
                    this.Plane_Flight_IdField = value;
                    this.RaisePropertyChanged("Plane_Flight_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Id {
            get {
                return this.Source_IdField;
            }
            set {
                if ((this.Source_IdField.Equals(value) != true)) {
                    this.Source_IdField = value;
                    this.RaisePropertyChanged("Source_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_A {
            get {
                return this.Source_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_AField, value) != true)) {
                    this.Source_Name_AField = value;
                    this.RaisePropertyChanged("Source_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source_Name_E {
            get {
                return this.Source_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Source_Name_EField, value) != true)) {
                    this.Source_Name_EField = value;
                    this.RaisePropertyChanged("Source_Name_E");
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
