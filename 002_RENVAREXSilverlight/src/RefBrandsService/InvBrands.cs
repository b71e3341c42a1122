namespace RENVAREX.Silverlight.RefBrandsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvBrands", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvBrands : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnd_IdField;
        
        private string Brnd_KeyField;
        
        private string Brnd_Name_AField;
        
        private string Brnd_Name_EField;
        
        private System.Nullable<int> Brnd_NumField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnd_Id {
            get {
                return this.Brnd_IdField;
            }
            set {
                if ((this.Brnd_IdField.Equals(value) != true)) {
                    this.Brnd_IdField = value;
                    this.RaisePropertyChanged("Brnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brnd_Key {
            get {
                return this.Brnd_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Brnd_KeyField, value) != true)) {
                    this.Brnd_KeyField = value;
                    this.RaisePropertyChanged("Brnd_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brnd_Name_A {
            get {
                return this.Brnd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Brnd_Name_AField, value) != true)) {
                    this.Brnd_Name_AField = value;
                    this.RaisePropertyChanged("Brnd_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Brnd_Name_E {
            get {
                return this.Brnd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Brnd_Name_EField, value) != true)) {
                    this.Brnd_Name_EField = value;
                    this.RaisePropertyChanged("Brnd_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Brnd_Num {
            get {
                return this.Brnd_NumField;
            }
            set {
                if ((this.Brnd_NumField.Equals(value) != true)) {
                    this.Brnd_NumField = value;
                    this.RaisePropertyChanged("Brnd_Num");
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
