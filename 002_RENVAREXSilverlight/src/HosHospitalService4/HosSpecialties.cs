namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosSpecialties", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosSpecialties : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private System.Nullable<decimal> Splt_IdField;
        private string Splt_Name_AField;
        private string Splt_Name_EField;
        private System.Nullable<int> Splt_NumField;
        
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
        public System.Nullable<decimal> Splt_Id {
            get {
                return this.Splt_IdField;
            }
            set {
                if ((this.Splt_IdField.Equals(value) != true)) {
                    this.Splt_IdField = value;
                    this.RaisePropertyChanged("Splt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Splt_Name_A {
            get {
                return this.Splt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Splt_Name_AField, value) != true)) {
                    this.Splt_Name_AField = value;
                    this.RaisePropertyChanged("Splt_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Splt_Name_E {
            get {
                return this.Splt_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Splt_Name_EField, value) != true)) {
                    this.Splt_Name_EField = value;
                    this.RaisePropertyChanged("Splt_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Splt_Num {
            get {
                return this.Splt_NumField;
            }
            set {
                if ((this.Splt_NumField.Equals(value) != true)) {
                    this.Splt_NumField = value;
                    this.RaisePropertyChanged("Splt_Num");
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
