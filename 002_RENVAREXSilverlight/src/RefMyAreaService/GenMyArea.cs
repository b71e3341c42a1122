namespace RENVAREX.Silverlight.RefMyAreaService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenMyArea", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenMyArea : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private System.Nullable<int> My_Area_LevelField;
        
        private System.Nullable<int> My_Area_Main_FlagField;
        
        private System.Nullable<decimal> My_Area_Main_IdField;
        
        private string My_Area_Name_AField;
        
        private string My_Area_Name_EField;
        
        private string My_Area_NumField;
        
        private string My_Area_OrderkeyField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> My_Area_Level {
            get {
                return this.My_Area_LevelField;
            }
            set {
                if ((this.My_Area_LevelField.Equals(value) != true)) {
                    this.My_Area_LevelField = value;
                    this.RaisePropertyChanged("My_Area_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> My_Area_Main_Flag {
            get {
                return this.My_Area_Main_FlagField;
            }
            set {
                if ((this.My_Area_Main_FlagField.Equals(value) != true)) {
                    this.My_Area_Main_FlagField = value;
                    this.RaisePropertyChanged("My_Area_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Main_Id {
            get {
                return this.My_Area_Main_IdField;
            }
            set {
                if ((this.My_Area_Main_IdField.Equals(value) != true)) {
                    this.My_Area_Main_IdField = value;
                    this.RaisePropertyChanged("My_Area_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_A {
            get {
                return this.My_Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_AField, value) != true)) {
                    this.My_Area_Name_AField = value;
                    this.RaisePropertyChanged("My_Area_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_E {
            get {
                return this.My_Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_EField, value) != true)) {
                    this.My_Area_Name_EField = value;
                    this.RaisePropertyChanged("My_Area_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Num {
            get {
                return this.My_Area_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_NumField, value) != true)) {
                    this.My_Area_NumField = value;
                    this.RaisePropertyChanged("My_Area_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Orderkey {
            get {
                return this.My_Area_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_OrderkeyField, value) != true)) {
                    this.My_Area_OrderkeyField = value;
                    this.RaisePropertyChanged("My_Area_Orderkey");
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
