namespace RENVAREX.Silverlight.LgsLgsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsTruck", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsTruck : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cln_IdField;

        private System.Nullable<decimal> Lgs_Owner_IdField;

        private System.Nullable<decimal> Lgs_Trck_Sps_IdField;

        private string Lgs_Truk_ConsolidatorField;

        private System.Nullable<double> Lgs_Truk_HeightField;
        
        private decimal Lgs_Truk_IdField;
        
        private System.Nullable<double> Lgs_Truk_LengthField;
        
        private string Lgs_Truk_NoteField;
        
        private string Lgs_Truk_NumField;
        
        private System.Nullable<decimal> Lgs_Truk_Type_IdField;
        
        private System.Nullable<double> Lgs_Truk_WeightField;
        
        private System.Nullable<double> Lgs_Truk_WidthField;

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
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Owner_Id {
            get {
                return this.Lgs_Owner_IdField;
            }
            set {
                if ((this.Lgs_Owner_IdField.Equals(value) != true)) {
                    this.Lgs_Owner_IdField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Trck_Sps_Id {
            get {
                return this.Lgs_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Consolidator {
            get {
                return this.Lgs_Truk_ConsolidatorField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_ConsolidatorField, value) != true)) {
                    this.Lgs_Truk_ConsolidatorField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Consolidator");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Height {
            get {
                return this.Lgs_Truk_HeightField;
            }
            set {
                if ((this.Lgs_Truk_HeightField.Equals(value) != true)) {
                    this.Lgs_Truk_HeightField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Truk_Id {
            get {
                return this.Lgs_Truk_IdField;
            }
            set {
                if ((this.Lgs_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Length {
            get {
                return this.Lgs_Truk_LengthField;
            }
            set {
                if ((this.Lgs_Truk_LengthField.Equals(value) != true)) {
                    this.Lgs_Truk_LengthField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Note {
            get {
                return this.Lgs_Truk_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_NoteField, value) != true)) {
                    this.Lgs_Truk_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Num {
            get {
                return this.Lgs_Truk_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_NumField, value) != true)) {
                    this.Lgs_Truk_NumField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Truk_Type_Id {
            get {
                return this.Lgs_Truk_Type_IdField;
            }
            set {
                if ((this.Lgs_Truk_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Weight {
            get {
                return this.Lgs_Truk_WeightField;
            }
            set {
                if ((this.Lgs_Truk_WeightField.Equals(value) != true)) {
                    this.Lgs_Truk_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Width {
            get {
                return this.Lgs_Truk_WidthField;
            }
            set {
                if ((this.Lgs_Truk_WidthField.Equals(value) != true)) {
                    this.Lgs_Truk_WidthField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Width");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsDriversPhone", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsDriversPhone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Drv_IdField;
        
        private decimal Lgs_Drv_Phn_IdField;
        
        private string Lgs_Drv_Phn_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Drv_Id {
            get {
                return this.Lgs_Drv_IdField;
            }
            set {
                if ((this.Lgs_Drv_IdField.Equals(value) != true)) {
                    this.Lgs_Drv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Drv_Phn_Id {
            get {
                return this.Lgs_Drv_Phn_IdField;
            }
            set {
                if ((this.Lgs_Drv_Phn_IdField.Equals(value) != true)) {
                    this.Lgs_Drv_Phn_IdField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Phn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Phn_Num {
            get {
                return this.Lgs_Drv_Phn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Phn_NumField, value) != true)) {
                    this.Lgs_Drv_Phn_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Phn_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsDrivers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsDrivers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Lgs_Drv_Expiry_Icn_DateField;
        
        private decimal Lgs_Drv_IdField;
        
        private string Lgs_Drv_License_NumField;
        
        private string Lgs_Drv_Name_AField;
        
        private string Lgs_Drv_Name_EField;
        
        private string Lgs_Drv_Nt_NumField;
        
        private string Lgs_Drv_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Expiry_Icn_Date {
            get {
                return this.Lgs_Drv_Expiry_Icn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Expiry_Icn_DateField, value) != true)) {
                    this.Lgs_Drv_Expiry_Icn_DateField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Expiry_Icn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Drv_Id {
            get {
                return this.Lgs_Drv_IdField;
            }
            set {
                if ((this.Lgs_Drv_IdField.Equals(value) != true)) {
                    this.Lgs_Drv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_License_Num {
            get {
                return this.Lgs_Drv_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_License_NumField, value) != true)) {
                    this.Lgs_Drv_License_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_License_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Name_A {
            get {
                return this.Lgs_Drv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Name_AField, value) != true)) {
                    this.Lgs_Drv_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Name_E {
            get {
                return this.Lgs_Drv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Name_EField, value) != true)) {
                    this.Lgs_Drv_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Nt_Num {
            get {
                return this.Lgs_Drv_Nt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Nt_NumField, value) != true)) {
                    this.Lgs_Drv_Nt_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Nt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Num {
            get {
                return this.Lgs_Drv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_NumField, value) != true)) {
                    this.Lgs_Drv_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsPalletSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsPalletSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Lgs_Plt_Sps_IdField;
        
        private string Lgs_Plt_Sps_Name_AField;
        
        private string Lgs_Plt_Sps_Name_EField;
        
        private System.Nullable<int> Lgs_Plt_Sps_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Plt_Sps_Id {
            get {
                return this.Lgs_Plt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Plt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Plt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Plt_Sps_Name_A {
            get {
                return this.Lgs_Plt_Sps_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Plt_Sps_Name_AField, value) != true)) {
                    this.Lgs_Plt_Sps_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Plt_Sps_Name_E {
            get {
                return this.Lgs_Plt_Sps_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Plt_Sps_Name_EField, value) != true)) {
                    this.Lgs_Plt_Sps_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Plt_Sps_Num {
            get {
                return this.Lgs_Plt_Sps_NumField;
            }
            set {
                if ((this.Lgs_Plt_Sps_NumField.Equals(value) != true)) {
                    this.Lgs_Plt_Sps_NumField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Num");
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
