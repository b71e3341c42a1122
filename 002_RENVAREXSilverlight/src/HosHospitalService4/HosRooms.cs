namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosRooms", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosRooms : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private System.Nullable<decimal> Deg_IdField;
        private System.Nullable<int> Enabled_FlagField;
        private HosDegrees HosDegreesField;
        private HosHospitals HosHospitalsField;
        private System.Nullable<decimal> Hos_IdField;
        private System.Nullable<decimal> Rom_IdField;
        private string Rom_Name_AField;
        private string Rom_Name_EField;
        private System.Nullable<int> Rom_NumField;
        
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
        public System.Nullable<decimal> Deg_Id {
            get {
                return this.Deg_IdField;
            }
            set {
                if ((this.Deg_IdField.Equals(value) != true)) {
                    this.Deg_IdField = value;
                    this.RaisePropertyChanged("Deg_Id");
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
        public HosDegrees HosDegrees {
            get {
                return this.HosDegreesField;
            }
            set {
                if ((object.ReferenceEquals(this.HosDegreesField, value) != true)) {
                    this.HosDegreesField = value;
                    this.RaisePropertyChanged("HosDegrees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HosHospitals HosHospitals {
            get {
                return this.HosHospitalsField;
            }
            set {
                if ((object.ReferenceEquals(this.HosHospitalsField, value) != true)) {
                    this.HosHospitalsField = value;
                    this.RaisePropertyChanged("HosHospitals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hos_Id {
            get {
                return this.Hos_IdField;
            }
            set {
                if ((this.Hos_IdField.Equals(value) != true)) {
                    this.Hos_IdField = value;
                    this.RaisePropertyChanged("Hos_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rom_Id {
            get {
                return this.Rom_IdField;
            }
            set {
                if ((this.Rom_IdField.Equals(value) != true)) {
                    this.Rom_IdField = value;
                    this.RaisePropertyChanged("Rom_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rom_Name_A {
            get {
                return this.Rom_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rom_Name_AField, value) != true)) {
                    this.Rom_Name_AField = value;
                    this.RaisePropertyChanged("Rom_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rom_Name_E {
            get {
                return this.Rom_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rom_Name_EField, value) != true)) {
                    this.Rom_Name_EField = value;
                    this.RaisePropertyChanged("Rom_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rom_Num {
            get {
                return this.Rom_NumField;
            }
            set {
                if ((this.Rom_NumField.Equals(value) != true)) {
                    this.Rom_NumField = value;
                    this.RaisePropertyChanged("Rom_Num");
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
