namespace RENVAREX.Silverlight.InvItemsSearchKeyService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsSearchKey", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsSearchKey : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private decimal Itm_Key_IdField;
        
        private System.Nullable<int> Itm_Key_LevelField;
        
        private System.Nullable<int> Itm_Key_Main_FlagField;
        
        private System.Nullable<decimal> Itm_Key_Main_IdField;
        
        private string Itm_Key_Name_AField;
        
        private string Itm_Key_Name_EField;
        
        private string Itm_Key_NumField;
        
        private string Itm_Key_OrderkeyField;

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
        public decimal Itm_Key_Id {
            get {
                return this.Itm_Key_IdField;
            }
            set {
                if ((this.Itm_Key_IdField.Equals(value) != true)) {
                    this.Itm_Key_IdField = value;
                    this.RaisePropertyChanged("Itm_Key_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Key_Level {
            get {
                return this.Itm_Key_LevelField;
            }
            set {
                if ((this.Itm_Key_LevelField.Equals(value) != true)) {
                    this.Itm_Key_LevelField = value;
                    this.RaisePropertyChanged("Itm_Key_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Key_Main_Flag {
            get {
                return this.Itm_Key_Main_FlagField;
            }
            set {
                if ((this.Itm_Key_Main_FlagField.Equals(value) != true)) {
                    this.Itm_Key_Main_FlagField = value;
                    this.RaisePropertyChanged("Itm_Key_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Key_Main_Id {
            get {
                return this.Itm_Key_Main_IdField;
            }
            set {
                if ((this.Itm_Key_Main_IdField.Equals(value) != true)) {
                    this.Itm_Key_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Key_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key_Name_A {
            get {
                return this.Itm_Key_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Key_Name_AField, value) != true)) {
                    this.Itm_Key_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Key_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key_Name_E {
            get {
                return this.Itm_Key_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Key_Name_EField, value) != true)) {
                    this.Itm_Key_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Key_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key_Num {
            get {
                return this.Itm_Key_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Key_NumField, value) != true)) {
                    this.Itm_Key_NumField = value;
                    this.RaisePropertyChanged("Itm_Key_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key_Orderkey {
            get {
                return this.Itm_Key_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Key_OrderkeyField, value) != true)) {
                    this.Itm_Key_OrderkeyField = value;
                    this.RaisePropertyChanged("Itm_Key_Orderkey");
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
