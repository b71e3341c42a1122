namespace RENVAREX.Silverlight.TrmTawafGroupsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmEmbassies", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public partial class TrmEmbassies : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Embs_CodeField;
        
        private System.Nullable<decimal> Embs_IdField;
        
        private string Embs_Name_AField;
        
        private string Embs_Name_EField;
        
        private System.Nullable<int> Enabled_FlagField;
        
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
        public System.Nullable<int> Embs_Code {
            get {
                return this.Embs_CodeField;
            }
            set {
                if ((this.Embs_CodeField.Equals(value) != true)) {
                    this.Embs_CodeField = value;
                    this.RaisePropertyChanged("Embs_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Embs_Id {
            get {
                return this.Embs_IdField;
            }
            set {
                if ((this.Embs_IdField.Equals(value) != true)) {
                    this.Embs_IdField = value;
                    this.RaisePropertyChanged("Embs_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Embs_Name_A {
            get {
                return this.Embs_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Embs_Name_AField, value) != true)) {
                    this.Embs_Name_AField = value;
                    this.RaisePropertyChanged("Embs_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Embs_Name_E {
            get {
                return this.Embs_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Embs_Name_EField, value) != true)) {
                    this.Embs_Name_EField = value;
                    this.RaisePropertyChanged("Embs_Name_E");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
