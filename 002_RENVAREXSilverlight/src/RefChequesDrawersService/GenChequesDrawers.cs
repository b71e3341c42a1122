namespace RENVAREX.Silverlight.RefChequesDrawersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenChequesDrawers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenChequesDrawers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Chq_Drawer_IdField;
        
        private string Chq_Drawer_Name_AField;
        
        private string Chq_Drawer_Name_EField;
        
        private System.Nullable<int> Chq_Drawer_NumField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Chq_Drawer_Id {
            get {
                return this.Chq_Drawer_IdField;
            }
            set {
                if ((this.Chq_Drawer_IdField.Equals(value) != true)) {
                    this.Chq_Drawer_IdField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Drawer_Name_A {
            get {
                return this.Chq_Drawer_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Drawer_Name_AField, value) != true)) {
                    this.Chq_Drawer_Name_AField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Chq_Drawer_Name_E {
            get {
                return this.Chq_Drawer_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Chq_Drawer_Name_EField, value) != true)) {
                    this.Chq_Drawer_Name_EField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Chq_Drawer_Num {
            get {
                return this.Chq_Drawer_NumField;
            }
            set {
                if ((this.Chq_Drawer_NumField.Equals(value) != true)) {
                    this.Chq_Drawer_NumField = value;
                    this.RaisePropertyChanged("Chq_Drawer_Num");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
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
