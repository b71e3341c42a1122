namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosAdmissionTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosAdmissionTypes : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Adm_IdField;
        private string Adm_Name_AField;
        private string Adm_Name_EField;
        private System.Nullable<int> Adm_NumField;
        private string Creation_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Adm_Id {
            get {
                return this.Adm_IdField;
            }
            set {
                if ((this.Adm_IdField.Equals(value) != true)) {
                    this.Adm_IdField = value;
                    this.RaisePropertyChanged("Adm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adm_Name_A {
            get {
                return this.Adm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Adm_Name_AField, value) != true)) {
                    this.Adm_Name_AField = value;
                    this.RaisePropertyChanged("Adm_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Adm_Name_E {
            get {
                return this.Adm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Adm_Name_EField, value) != true)) {
                    this.Adm_Name_EField = value;
                    this.RaisePropertyChanged("Adm_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Adm_Num {
            get {
                return this.Adm_NumField;
            }
            set {
                if ((this.Adm_NumField.Equals(value) != true)) {
                    this.Adm_NumField = value;
                    this.RaisePropertyChanged("Adm_Num");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
