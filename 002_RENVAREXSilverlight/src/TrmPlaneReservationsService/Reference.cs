namespace RENVAREX.Silverlight.TrmPlaneReservationsService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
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

namespace RENVAREX.Silverlight.TrmPlaneReservationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmPlaneReservations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.TRM")]
    public class TrmPlaneReservations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Agent_IdField;
        
        private System.Nullable<decimal> Air_Line_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Plane_Rsrv_Contract_DateField;
        
        private string Plane_Rsrv_Contract_NumField;
        
        private System.Nullable<double> Plane_Rsrv_Cost_TotalField;
        
        private string Plane_Rsrv_From_DateField;
        
        private System.Nullable<double> Plane_Rsrv_Hour_CostField;
        
        private System.Nullable<double> Plane_Rsrv_Hours_NumField;
        
        private System.Nullable<decimal> Plane_Rsrv_IdField;
        
        private System.Nullable<int> Plane_Rsrv_NumField;
        
        private string Plane_Rsrv_Plane_Name_AField;
        
        private string Plane_Rsrv_Plane_Name_EField;
        
        private System.Nullable<int> Plane_Rsrv_Seat_NumField;
        
        private string Plane_Rsrv_To_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id {
            get {
                return this.Agent_IdField;
            }
            set {
                if ((this.Agent_IdField.Equals(value) != true)) {
                    this.Agent_IdField = value;
                    this.RaisePropertyChanged("Agent_Id");
                }
            }
        }
        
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
        public string Plane_Rsrv_Contract_Date {
            get {
                return this.Plane_Rsrv_Contract_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_Contract_DateField, value) != true)) {
                    this.Plane_Rsrv_Contract_DateField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Contract_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Rsrv_Contract_Num {
            get {
                return this.Plane_Rsrv_Contract_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_Contract_NumField, value) != true)) {
                    this.Plane_Rsrv_Contract_NumField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Contract_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Rsrv_Cost_Total {
            get {
                return this.Plane_Rsrv_Cost_TotalField;
            }
            set {
                if ((this.Plane_Rsrv_Cost_TotalField.Equals(value) != true)) {
                    this.Plane_Rsrv_Cost_TotalField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Cost_Total");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Rsrv_From_Date {
            get {
                return this.Plane_Rsrv_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_From_DateField, value) != true)) {
                    this.Plane_Rsrv_From_DateField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Rsrv_Hour_Cost {
            get {
                return this.Plane_Rsrv_Hour_CostField;
            }
            set {
                if ((this.Plane_Rsrv_Hour_CostField.Equals(value) != true)) {
                    this.Plane_Rsrv_Hour_CostField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Hour_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Plane_Rsrv_Hours_Num {
            get {
                return this.Plane_Rsrv_Hours_NumField;
            }
            set {
                if ((this.Plane_Rsrv_Hours_NumField.Equals(value) != true)) {
                    this.Plane_Rsrv_Hours_NumField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Hours_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Plane_Rsrv_Id {
            get {
                return this.Plane_Rsrv_IdField;
            }
            set {
                if ((this.Plane_Rsrv_IdField.Equals(value) != true)) {
                    this.Plane_Rsrv_IdField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Plane_Rsrv_Num {
            get {
                return this.Plane_Rsrv_NumField;
            }
            set {
                if ((this.Plane_Rsrv_NumField.Equals(value) != true)) {
                    this.Plane_Rsrv_NumField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Rsrv_Plane_Name_A {
            get {
                return this.Plane_Rsrv_Plane_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_Plane_Name_AField, value) != true)) {
                    this.Plane_Rsrv_Plane_Name_AField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Plane_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Rsrv_Plane_Name_E {
            get {
                return this.Plane_Rsrv_Plane_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_Plane_Name_EField, value) != true)) {
                    this.Plane_Rsrv_Plane_Name_EField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Plane_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Plane_Rsrv_Seat_Num {
            get {
                return this.Plane_Rsrv_Seat_NumField;
            }
            set {
                if ((this.Plane_Rsrv_Seat_NumField.Equals(value) != true)) {
                    this.Plane_Rsrv_Seat_NumField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_Seat_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Plane_Rsrv_To_Date {
            get {
                return this.Plane_Rsrv_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Plane_Rsrv_To_DateField, value) != true)) {
                    this.Plane_Rsrv_To_DateField = value;
                    this.RaisePropertyChanged("Plane_Rsrv_To_Date");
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
