namespace RENVAREX.Silverlight.EduCoursesBrothersDiscountService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduCoursesBrothersDiscount", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public class EduCoursesBrothersDiscount : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brthr_Dis_IdField;
        
        private System.Nullable<double> Brthr_Dis_PercentField;
        
        private System.Nullable<double> Brthr_Dis_TotalField;
        
        private System.Nullable<decimal> Com_Id_Brthr_CensusField;
        
        private System.Nullable<decimal> Crs_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brthr_Dis_Id {
            get {
                return this.Brthr_Dis_IdField;
            }
            set {
                if ((this.Brthr_Dis_IdField.Equals(value) != true)) {
                    this.Brthr_Dis_IdField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Brthr_Dis_Percent {
            get {
                return this.Brthr_Dis_PercentField;
            }
            set {
                if ((this.Brthr_Dis_PercentField.Equals(value) != true)) {
                    this.Brthr_Dis_PercentField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Brthr_Dis_Total {
            get {
                return this.Brthr_Dis_TotalField;
            }
            set {
                if ((this.Brthr_Dis_TotalField.Equals(value) != true)) {
                    this.Brthr_Dis_TotalField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Brthr_Census {
            get {
                return this.Com_Id_Brthr_CensusField;
            }
            set {
                if ((this.Com_Id_Brthr_CensusField.Equals(value) != true)) {
                    this.Com_Id_Brthr_CensusField = value;
                    this.RaisePropertyChanged("Com_Id_Brthr_Census");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BrthrDis_Crs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class BrthrDis_Crs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brthr_Dis_IdField;
        
        private System.Nullable<double> Brthr_Dis_PercentField;
        
        private System.Nullable<double> Brthr_Dis_TotalField;
        
        private System.Nullable<decimal> Com_Id_Brthr_CensusField;
        
        private string Com_Id_Brthr_Census_NameField;
        
        private System.Nullable<decimal> Crs_IdField;
        
        private string Crs_Name_AField;
        
        private System.Nullable<decimal> Crs_PriceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brthr_Dis_Id {
            get {
                return this.Brthr_Dis_IdField;
            }
            set {
                if ((this.Brthr_Dis_IdField.Equals(value) != true)) {
                    this.Brthr_Dis_IdField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Brthr_Dis_Percent {
            get {
                return this.Brthr_Dis_PercentField;
            }
            set {
                if ((this.Brthr_Dis_PercentField.Equals(value) != true)) {
                    this.Brthr_Dis_PercentField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Brthr_Dis_Total {
            get {
                return this.Brthr_Dis_TotalField;
            }
            set {
                if ((this.Brthr_Dis_TotalField.Equals(value) != true)) {
                    this.Brthr_Dis_TotalField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Brthr_Census {
            get {
                return this.Com_Id_Brthr_CensusField;
            }
            set {
                if ((this.Com_Id_Brthr_CensusField.Equals(value) != true)) {
                    this.Com_Id_Brthr_CensusField = value;
                    this.RaisePropertyChanged("Com_Id_Brthr_Census");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Id_Brthr_Census_Name {
            get {
                return this.Com_Id_Brthr_Census_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Id_Brthr_Census_NameField, value) != true)) {
                    this.Com_Id_Brthr_Census_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Brthr_Census_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Crs_Name_A {
            get {
                return this.Crs_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Name_AField, value) != true)) {
                    this.Crs_Name_AField = value;
                    this.RaisePropertyChanged("Crs_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Price {
            get {
                return this.Crs_PriceField;
            }
            set {
                if ((this.Crs_PriceField.Equals(value) != true)) {
                    this.Crs_PriceField = value;
                    this.RaisePropertyChanged("Crs_Price");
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
