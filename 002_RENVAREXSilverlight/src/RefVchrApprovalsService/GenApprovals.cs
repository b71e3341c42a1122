namespace RENVAREX.Silverlight.RefVchrApprovalsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenApprovals", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenApprovals : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Approv_Chq_Due_DateField;
        
        private string Approv_Chq_NumField;
        
        private System.Nullable<decimal> Approv_IdField;
        
        private string Approv_NoteField;
        
        private string Approv_Vchr_DateField;
        
        private string Approv_Vchr_NumField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Approv_Chq_Due_Date {
            get {
                return this.Approv_Chq_Due_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Approv_Chq_Due_DateField, value) != true)) {
                    this.Approv_Chq_Due_DateField = value;
                    this.RaisePropertyChanged("Approv_Chq_Due_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Approv_Chq_Num {
            get {
                return this.Approv_Chq_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Approv_Chq_NumField, value) != true)) {
                    this.Approv_Chq_NumField = value;
                    this.RaisePropertyChanged("Approv_Chq_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Approv_Id {
            get {
                return this.Approv_IdField;
            }
            set {
                if ((this.Approv_IdField.Equals(value) != true)) {
                    this.Approv_IdField = value;
                    this.RaisePropertyChanged("Approv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Approv_Note {
            get {
                return this.Approv_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Approv_NoteField, value) != true)) {
                    this.Approv_NoteField = value;
                    this.RaisePropertyChanged("Approv_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Approv_Vchr_Date {
            get {
                return this.Approv_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Approv_Vchr_DateField, value) != true)) {
                    this.Approv_Vchr_DateField = value;
                    this.RaisePropertyChanged("Approv_Vchr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Approv_Vchr_Num {
            get {
                return this.Approv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Approv_Vchr_NumField, value) != true)) {
                    this.Approv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Approv_Vchr_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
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
