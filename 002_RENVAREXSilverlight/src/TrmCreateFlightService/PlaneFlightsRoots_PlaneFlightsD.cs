namespace RENVAREX.Silverlight.TrmCreateFlightService {


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaneFlightsRoots_PlaneFlightsD", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class PlaneFlightsRoots_PlaneFlightsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Air_Line_IdField;
        
        private System.Nullable<decimal> Air_Port_Id_FromField;
        
        private System.Nullable<decimal> Air_Port_Id_ToField;
        
        private System.Nullable<decimal> Plane_Flight_D_IdField;
        
        private System.Nullable<decimal> Plane_Flight_IdField;
        
        private System.Nullable<double> Plane_Flight_Root_Adl_CostField;
        
        private System.Nullable<double> Plane_Flight_Root_Adl_PriceField;
        
        private string Plane_Flight_Root_ArrField;
        
        private string Plane_Flight_Root_Arr_DateField;
        
        private string Plane_Flight_Root_Arr_TimeField;
        
        private string Plane_Flight_Root_DepField;
        
        private string Plane_Flight_Root_Dep_DateField;
        
        private string Plane_Flight_Root_Dep_TimeField;
        
        private string Plane_Flight_Root_DescField;
        
        private System.Nullable<decimal> Plane_Flight_Root_IdField;
        
        private System.Nullable<double> Plane_Flight_Root_Inf_CostField;
        
        private System.Nullable<double> Plane_Flight_Root_Inf_PriceField;
        
        private string Plane_Flight_Root_PeriodField;
        
        private System.Nullable<int> Plane_Flight_Root_Seats_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Air_Line_Id {
            get {
                return this.Air_Line_IdField;
            }
            set {
                if ((this.Air_Line_IdField.Equals(value) != true)) {
                    this.Air_Line_IdField = value;
                    this.RaisePropertyChanged("Air_Line_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Air_Port_Id_From {
            get {
                return this.Air_Port_Id_FromField;
            }
            set {
                if ((this.Air_Port_Id_FromField.Equals(value) != true)) {
                    this.Air_Port_Id_FromField = value;
                    this.RaisePropertyChanged("Air_Port_Id_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Air_Port_Id_To {
            get {
                return this.Air_Port_Id_ToField;
            }
            set {
                if ((this.Air_Port_Id_ToField.Equals(value) != true)) {
                    this.Air_Port_Id_ToField = value;
                    this.RaisePropertyChanged("Air_Port_Id_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Plane_Flight_D_Id {
            get {
                return this.Plane_Flight_D_IdField;
            }
            set {
                if ((this.Plane_Flight_D_IdField.Equals(value) != true)) {
                    this.Plane_Flight_D_IdField = value;
                    this.RaisePropertyChanged("Plane_Flight_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Flight_Root_Adl_Cost {
            get {
                return this.Plane_Flight_Root_Adl_CostField;
            }
            set {
                if ((this.Plane_Flight_Root_Adl_CostField.Equals(value) != true)) {
                    this.Plane_Flight_Root_Adl_CostField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Adl_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Flight_Root_Adl_Price {
            get {
                return this.Plane_Flight_Root_Adl_PriceField;
            }
            set {
                if ((this.Plane_Flight_Root_Adl_PriceField.Equals(value) != true)) {
                    this.Plane_Flight_Root_Adl_PriceField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Adl_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Arr {
            get {
                return this.Plane_Flight_Root_ArrField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_ArrField, value) != true)) {
                    this.Plane_Flight_Root_ArrField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Arr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Arr_Date {
            get {
                return this.Plane_Flight_Root_Arr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_Arr_DateField, value) != true)) {
                    this.Plane_Flight_Root_Arr_DateField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Arr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Arr_Time {
            get {
                return this.Plane_Flight_Root_Arr_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_Arr_TimeField, value) != true)) {
                    this.Plane_Flight_Root_Arr_TimeField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Arr_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Dep {
            get {
                return this.Plane_Flight_Root_DepField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_DepField, value) != true)) {
                    this.Plane_Flight_Root_DepField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Dep");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Dep_Date {
            get {
                return this.Plane_Flight_Root_Dep_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_Dep_DateField, value) != true)) {
                    this.Plane_Flight_Root_Dep_DateField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Dep_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Dep_Time {
            get {
                return this.Plane_Flight_Root_Dep_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_Dep_TimeField, value) != true)) {
                    this.Plane_Flight_Root_Dep_TimeField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Dep_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Desc {
            get {
                return this.Plane_Flight_Root_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_DescField, value) != true)) {
                    this.Plane_Flight_Root_DescField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Desc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Plane_Flight_Root_Id {
            get {
                return this.Plane_Flight_Root_IdField;
            }
            set {
                if ((this.Plane_Flight_Root_IdField.Equals(value) != true)) {
                    this.Plane_Flight_Root_IdField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Flight_Root_Inf_Cost {
            get {
                return this.Plane_Flight_Root_Inf_CostField;
            }
            set {
                if ((this.Plane_Flight_Root_Inf_CostField.Equals(value) != true)) {
                    this.Plane_Flight_Root_Inf_CostField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Inf_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Flight_Root_Inf_Price {
            get {
                return this.Plane_Flight_Root_Inf_PriceField;
            }
            set {
                if ((this.Plane_Flight_Root_Inf_PriceField.Equals(value) != true)) {
                    this.Plane_Flight_Root_Inf_PriceField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Inf_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Flight_Root_Period {
            get {
                return this.Plane_Flight_Root_PeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Flight_Root_PeriodField, value) != true)) {
                    this.Plane_Flight_Root_PeriodField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Period");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Plane_Flight_Root_Seats_Num {
            get {
                return this.Plane_Flight_Root_Seats_NumField;
            }
            set {
                if ((this.Plane_Flight_Root_Seats_NumField.Equals(value) != true)) {
                    this.Plane_Flight_Root_Seats_NumField = value;
                    this.RaisePropertyChanged("Plane_Flight_Root_Seats_Num");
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
