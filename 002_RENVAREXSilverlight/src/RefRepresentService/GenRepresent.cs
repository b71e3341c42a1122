namespace RENVAREX.Silverlight.RefRepresentService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenRepresent", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenRepresent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Rsnt_IdField;
        
        private string Rsnt_Name_AField;
        
        private string Rsnt_Name_EField;
        
        private string Rsnt_NumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rsnt_Id {
            get {
                return this.Rsnt_IdField;
            }
            set {
                if ((this.Rsnt_IdField.Equals(value) != true)) {
                    this.Rsnt_IdField = value;
                    this.RaisePropertyChanged("Rsnt_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rsnt_Name_A {
            get {
                return this.Rsnt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rsnt_Name_AField, value) != true)) {
                    this.Rsnt_Name_AField = value;
                    this.RaisePropertyChanged("Rsnt_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rsnt_Name_E {
            get {
                return this.Rsnt_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rsnt_Name_EField, value) != true)) {
                    this.Rsnt_Name_EField = value;
                    this.RaisePropertyChanged("Rsnt_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rsnt_Num {
            get {
                return this.Rsnt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Rsnt_NumField, value) != true)) {
                    this.Rsnt_NumField = value;
                    this.RaisePropertyChanged("Rsnt_Num");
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
