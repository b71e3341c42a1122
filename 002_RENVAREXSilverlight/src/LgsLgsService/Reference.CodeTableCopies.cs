namespace RENVAREX.Silverlight.LgsLgsService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsServicesType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsServicesType : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Brnch_IdField;
        private decimal Lgs_Srv_Type_IdField;
        private string Lgs_Srv_Type_Name_AField;
        private string Lgs_Srv_Type_Name_EField;
        private System.Nullable<int> Lgs_Srv_Type_NumField;
        private System.Nullable<int> Lgs_Srv_Type_OrderField;
        private System.Nullable<int> Lgs_Srv_Type_Price_FlagField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Srv_Type_Id {
            get {
                return this.Lgs_Srv_Type_IdField;
            }
            set {
                if ((this.Lgs_Srv_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Srv_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Type_Name_A {
            get {
                return this.Lgs_Srv_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Type_Name_AField, value) != true)) {
                    this.Lgs_Srv_Type_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Type_Name_E {
            get {
                return this.Lgs_Srv_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Type_Name_EField, value) != true)) {
                    this.Lgs_Srv_Type_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Srv_Type_Num {
            get {
                return this.Lgs_Srv_Type_NumField;
            }
            set {
                if ((this.Lgs_Srv_Type_NumField.Equals(value) != true)) {
                    this.Lgs_Srv_Type_NumField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Num");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Srv_Type_Order {
            get {
                return this.Lgs_Srv_Type_OrderField;
            }
            set {
                if ((this.Lgs_Srv_Type_OrderField.Equals(value) != true)) {
                    this.Lgs_Srv_Type_OrderField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Order");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Srv_Type_Price_Flag {
            get {
                return this.Lgs_Srv_Type_Price_FlagField;
            }
            set {
                if ((this.Lgs_Srv_Type_Price_FlagField.Equals(value) != true)) {
                    this.Lgs_Srv_Type_Price_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Type_Price_Flag");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsItemsSub", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsItemsSub : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Lgs_Itm_IdField;
        private decimal Lgs_Itm_Sub_IdField;
        private string Lgs_Itm_Sub_Name_AField;
        private string Lgs_Itm_Sub_Name_EField;
        private System.Nullable<int> Lgs_Itm_Sub_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Itm_Id {
            get {
                return this.Lgs_Itm_IdField;
            }
            set {
                if ((this.Lgs_Itm_IdField.Equals(value) != true)) {
                    this.Lgs_Itm_IdField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Itm_Sub_Id {
            get {
                return this.Lgs_Itm_Sub_IdField;
            }
            set {
                if ((this.Lgs_Itm_Sub_IdField.Equals(value) != true)) {
                    this.Lgs_Itm_Sub_IdField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Sub_Name_A {
            get {
                return this.Lgs_Itm_Sub_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Sub_Name_AField, value) != true)) {
                    this.Lgs_Itm_Sub_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Sub_Name_E {
            get {
                return this.Lgs_Itm_Sub_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Sub_Name_EField, value) != true)) {
                    this.Lgs_Itm_Sub_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Itm_Sub_Num {
            get {
                return this.Lgs_Itm_Sub_NumField;
            }
            set {
                if ((this.Lgs_Itm_Sub_NumField.Equals(value) != true)) {
                    this.Lgs_Itm_Sub_NumField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsItems : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private decimal Lgs_Itm_IdField;
        private string Lgs_Itm_Name_AField;
        private string Lgs_Itm_Name_EField;
        private System.Nullable<int> Lgs_Itm_NumField;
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
        public decimal Lgs_Itm_Id {
            get {
                return this.Lgs_Itm_IdField;
            }
            set {
                if ((this.Lgs_Itm_IdField.Equals(value) != true)) {
                    this.Lgs_Itm_IdField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Name_A {
            get {
                return this.Lgs_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Name_AField, value) != true)) {
                    this.Lgs_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Name_E {
            get {
                return this.Lgs_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Name_EField, value) != true)) {
                    this.Lgs_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Itm_Num {
            get {
                return this.Lgs_Itm_NumField;
            }
            set {
                if ((this.Lgs_Itm_NumField.Equals(value) != true)) {
                    this.Lgs_Itm_NumField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsTransferType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsTransferType : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Trns_IdField;
        private string Lgs_Trns_Name_AField;
        private string Lgs_Trns_Name_EField;
        private System.Nullable<int> Lgs_Trns_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Trns_Id {
            get {
                return this.Lgs_Trns_IdField;
            }
            set {
                if ((this.Lgs_Trns_IdField.Equals(value) != true)) {
                    this.Lgs_Trns_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Trns_Name_A {
            get {
                return this.Lgs_Trns_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trns_Name_AField, value) != true)) {
                    this.Lgs_Trns_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Trns_Name_E {
            get {
                return this.Lgs_Trns_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trns_Name_EField, value) != true)) {
                    this.Lgs_Trns_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Trns_Num {
            get {
                return this.Lgs_Trns_NumField;
            }
            set {
                if ((this.Lgs_Trns_NumField.Equals(value) != true)) {
                    this.Lgs_Trns_NumField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsDeclarationClose", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsDeclarationClose : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Dec_Cls_IdField;
        private string Lgs_Dec_Cls_Name_AField;
        private string Lgs_Dec_Cls_Name_EField;
        private System.Nullable<int> Lgs_Dec_Cls_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Dec_Cls_Id {
            get {
                return this.Lgs_Dec_Cls_IdField;
            }
            set {
                if ((this.Lgs_Dec_Cls_IdField.Equals(value) != true)) {
                    this.Lgs_Dec_Cls_IdField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Dec_Cls_Name_A {
            get {
                return this.Lgs_Dec_Cls_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Dec_Cls_Name_AField, value) != true)) {
                    this.Lgs_Dec_Cls_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Dec_Cls_Name_E {
            get {
                return this.Lgs_Dec_Cls_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Dec_Cls_Name_EField, value) != true)) {
                    this.Lgs_Dec_Cls_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Dec_Cls_Num {
            get {
                return this.Lgs_Dec_Cls_NumField;
            }
            set {
                if ((this.Lgs_Dec_Cls_NumField.Equals(value) != true)) {
                    this.Lgs_Dec_Cls_NumField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsLocation", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsLocation : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Lctn_IdField;
        private string Lgs_Lctn_Name_AField;
        private string Lgs_Lctn_Name_EField;
        private System.Nullable<int> Lgs_Lctn_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Lctn_Id {
            get {
                return this.Lgs_Lctn_IdField;
            }
            set {
                if ((this.Lgs_Lctn_IdField.Equals(value) != true)) {
                    this.Lgs_Lctn_IdField = value;
                    this.RaisePropertyChanged("Lgs_Lctn_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Lctn_Name_A {
            get {
                return this.Lgs_Lctn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Lctn_Name_AField, value) != true)) {
                    this.Lgs_Lctn_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Lctn_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Lctn_Name_E {
            get {
                return this.Lgs_Lctn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Lctn_Name_EField, value) != true)) {
                    this.Lgs_Lctn_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Lctn_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Lctn_Num {
            get {
                return this.Lgs_Lctn_NumField;
            }
            set {
                if ((this.Lgs_Lctn_NumField.Equals(value) != true)) {
                    this.Lgs_Lctn_NumField = value;
                    this.RaisePropertyChanged("Lgs_Lctn_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsConsolidator", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsConsolidator : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Cnsdr_IdField;
        private string Lgs_Cnsdr_Name_AField;
        private string Lgs_Cnsdr_Name_EField;
        private string Lgs_Cnsdr_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Cnsdr_Id {
            get {
                return this.Lgs_Cnsdr_IdField;
            }
            set {
                if ((this.Lgs_Cnsdr_IdField.Equals(value) != true)) {
                    this.Lgs_Cnsdr_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cnsdr_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnsdr_Name_A {
            get {
                return this.Lgs_Cnsdr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnsdr_Name_AField, value) != true)) {
                    this.Lgs_Cnsdr_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cnsdr_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnsdr_Name_E {
            get {
                return this.Lgs_Cnsdr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnsdr_Name_EField, value) != true)) {
                    this.Lgs_Cnsdr_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cnsdr_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnsdr_Num {
            get {
                return this.Lgs_Cnsdr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnsdr_NumField, value) != true)) {
                    this.Lgs_Cnsdr_NumField = value;
                    this.RaisePropertyChanged("Lgs_Cnsdr_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsPacking", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsPacking : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Pac_IdField;
        private string Lgs_Pac_Name_AField;
        private string Lgs_Pac_Name_EField;
        private string Lgs_Pac_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Pac_Id {
            get {
                return this.Lgs_Pac_IdField;
            }
            set {
                if ((this.Lgs_Pac_IdField.Equals(value) != true)) {
                    this.Lgs_Pac_IdField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Pac_Name_A {
            get {
                return this.Lgs_Pac_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_Name_AField, value) != true)) {
                    this.Lgs_Pac_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Pac_Name_E {
            get {
                return this.Lgs_Pac_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_Name_EField, value) != true)) {
                    this.Lgs_Pac_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Pac_Num {
            get {
                return this.Lgs_Pac_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_NumField, value) != true)) {
                    this.Lgs_Pac_NumField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsOwner", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsOwner : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Owner_IdField;
        private string Lgs_Owner_Name_AField;
        private string Lgs_Owner_Name_EField;
        private string Lgs_Owner_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Owner_Id {
            get {
                return this.Lgs_Owner_IdField;
            }
            set {
                if ((this.Lgs_Owner_IdField.Equals(value) != true)) {
                    this.Lgs_Owner_IdField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Name_A {
            get {
                return this.Lgs_Owner_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_Name_AField, value) != true)) {
                    this.Lgs_Owner_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Name_E {
            get {
                return this.Lgs_Owner_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_Name_EField, value) != true)) {
                    this.Lgs_Owner_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Num {
            get {
                return this.Lgs_Owner_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_NumField, value) != true)) {
                    this.Lgs_Owner_NumField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Num");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsTruckType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsTruckType : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal Lgs_Truk_Type_IdField;
        private string Lgs_Truk_Type_Name_AField;
        private string Lgs_Truk_Type_Name_EField;
        private string Lgs_Truk_Type_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Truk_Type_Id {
            get {
                return this.Lgs_Truk_Type_IdField;
            }
            set {
                if ((this.Lgs_Truk_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Type_Name_A {
            get {
                return this.Lgs_Truk_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_Type_Name_AField, value) != true)) {
                    this.Lgs_Truk_Type_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Type_Name_E {
            get {
                return this.Lgs_Truk_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_Type_Name_EField, value) != true)) {
                    this.Lgs_Truk_Type_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Type_Num {
            get {
                return this.Lgs_Truk_Type_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_Type_NumField, value) != true)) {
                    this.Lgs_Truk_Type_NumField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Num");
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
