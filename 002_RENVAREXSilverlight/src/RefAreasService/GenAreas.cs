namespace RENVAREX.Silverlight.RefAreasService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenAreas", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenAreas : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Area_IdField;
        
        private string Area_Name_AField;
        
        private string Area_Name_EField;
        
        private System.Nullable<int> Area_NumField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id {
            get {
                return this.Area_IdField;
            }
            set {
                if ((this.Area_IdField.Equals(value) != true)) {
                    this.Area_IdField = value;
                    this.RaisePropertyChanged("Area_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_A {
            get {
                return this.Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_AField, value) != true)) {
                    this.Area_Name_AField = value;
                    this.RaisePropertyChanged("Area_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_E {
            get {
                return this.Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_EField, value) != true)) {
                    this.Area_Name_EField = value;
                    this.RaisePropertyChanged("Area_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Area_Num {
            get {
                return this.Area_NumField;
            }
            set {
                if ((this.Area_NumField.Equals(value) != true)) {
                    this.Area_NumField = value;
                    this.RaisePropertyChanged("Area_Num");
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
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
