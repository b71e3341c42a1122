namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosSpecialtyDrs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosSpecialtyDrs : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private System.Nullable<decimal> Dr_IdField;
        private HosProcedures HosProceduresField;
        private System.Nullable<decimal> Proc_IdField;
        private System.Nullable<decimal> Splt_Dr_IdField;
        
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
        public System.Nullable<decimal> Dr_Id {
            get {
                return this.Dr_IdField;
            }
            set {
                if ((this.Dr_IdField.Equals(value) != true)) {
                    this.Dr_IdField = value;
                    this.RaisePropertyChanged("Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public HosProcedures HosProcedures {
            get {
                return this.HosProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.HosProceduresField, value) != true)) {
                    this.HosProceduresField = value;
                    this.RaisePropertyChanged("HosProcedures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Id {
            get {
                return this.Proc_IdField;
            }
            set {
                if ((this.Proc_IdField.Equals(value) != true)) {
                    this.Proc_IdField = value;
                    this.RaisePropertyChanged("Proc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Splt_Dr_Id {
            get {
                return this.Splt_Dr_IdField;
            }
            set {
                if ((this.Splt_Dr_IdField.Equals(value) != true)) {
                    this.Splt_Dr_IdField = value;
                    this.RaisePropertyChanged("Splt_Dr_Id");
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
