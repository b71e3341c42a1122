namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosBeds", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosBeds : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Bed_IdField;
        private string Bed_Name_AField;
        private string Bed_Name_EField;
        private System.Nullable<int> Bed_NumField;
        private string Creation_DateField;
        private System.Nullable<decimal> Deg_IdField;
        private System.Nullable<decimal> Rom_IdField;
        private System.Nullable<decimal> Sctn_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bed_Id {
            get {
                return this.Bed_IdField;
            }
            set {
                if ((this.Bed_IdField.Equals(value) != true)) {
                    this.Bed_IdField = value;
                    this.RaisePropertyChanged("Bed_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bed_Name_A {
            get {
                return this.Bed_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Bed_Name_AField, value) != true)) {
                    this.Bed_Name_AField = value;
                    this.RaisePropertyChanged("Bed_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bed_Name_E {
            get {
                return this.Bed_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Bed_Name_EField, value) != true)) {
                    this.Bed_Name_EField = value;
                    this.RaisePropertyChanged("Bed_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bed_Num {
            get {
                return this.Bed_NumField;
            }
            set {
                if ((this.Bed_NumField.Equals(value) != true)) {
                    this.Bed_NumField = value;
                    this.RaisePropertyChanged("Bed_Num");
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
        public System.Nullable<decimal> Sctn_Id {
            get {
                return this.Sctn_IdField;
            }
            set {
                if ((this.Sctn_IdField.Equals(value) != true)) {
                    this.Sctn_IdField = value;
                    this.RaisePropertyChanged("Sctn_Id");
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
