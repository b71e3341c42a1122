namespace RENVAREX.Silverlight.LgsLgsService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsCodAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsCodAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private System.Nullable<decimal> Lgs_Cod_IdField;
        
        private string Lgs_Cod_Name_AField;
        
        private string Lgs_Cod_Name_EField;
        
        private System.Nullable<int> Lgs_Cod_SerialField;
        
        private System.Nullable<int> Lgs_Cod_VisibleField;
        
        private string Lgs_Rep_NameField;
        
        private string Lgs_Rep_Name_ExField;
        
        private System.Nullable<decimal> Lgs_Srv_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Ex {
            get {
                return this.Acc_Name_A_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_ExField, value) != true)) {
                    this.Acc_Name_A_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Ex {
            get {
                return this.Acc_Name_E_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_ExField, value) != true)) {
                    this.Acc_Name_E_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Ex {
            get {
                return this.Acc_Num_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_ExField, value) != true)) {
                    this.Acc_Num_ExField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Cod_Id {
            get {
                return this.Lgs_Cod_IdField;
            }
            set {
                if ((this.Lgs_Cod_IdField.Equals(value) != true)) {
                    this.Lgs_Cod_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Name_A {
            get {
                return this.Lgs_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Name_AField, value) != true)) {
                    this.Lgs_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cod_Name_E {
            get {
                return this.Lgs_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cod_Name_EField, value) != true)) {
                    this.Lgs_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Cod_Serial {
            get {
                return this.Lgs_Cod_SerialField;
            }
            set {
                if ((this.Lgs_Cod_SerialField.Equals(value) != true)) {
                    this.Lgs_Cod_SerialField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Cod_Visible {
            get {
                return this.Lgs_Cod_VisibleField;
            }
            set {
                if ((this.Lgs_Cod_VisibleField.Equals(value) != true)) {
                    this.Lgs_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Lgs_Cod_Visible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Rep_Name {
            get {
                return this.Lgs_Rep_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Rep_NameField, value) != true)) {
                    this.Lgs_Rep_NameField = value;
                    this.RaisePropertyChanged("Lgs_Rep_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Rep_Name_Ex {
            get {
                return this.Lgs_Rep_Name_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Rep_Name_ExField, value) != true)) {
                    this.Lgs_Rep_Name_ExField = value;
                    this.RaisePropertyChanged("Lgs_Rep_Name_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Srv_Id {
            get {
                return this.Lgs_Srv_IdField;
            }
            set {
                if ((this.Lgs_Srv_IdField.Equals(value) != true)) {
                    this.Lgs_Srv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsLdUnldCodAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsLdUnldCodAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private bool Is_CheckField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Cod_IdField;
        
        private string Lgs_Ld_Unld_Cod_Name_AField;
        
        private string Lgs_Ld_Unld_Cod_Name_EField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Cod_SerialField;
        
        private string Lgs_Ld_Unld_Cod_TypeField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Cod_VisibleField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_IdField;
        
        private string Lgs_Ld_Unld_Name_AField;
        
        private string Lgs_Ld_Unld_Name_EField;
        
        private string Lgs_Rep_NameField;
        
        private string Lgs_Rep_Name_ExField;
        
        private System.Nullable<decimal> Lgs_Services_Type_IdField;
        
        private string Lgs_Services_Type_Name_AField;
        
        private string Lgs_Services_Type_Name_EField;
        
        private System.Nullable<decimal> Lgs_Srv_IdField;
        
        private string Lgs_Srv_Name_AField;
        
        private string Lgs_Srv_Name_EField;
        
        private System.Nullable<int> Lgs_Srv_Type_Price_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Ex {
            get {
                return this.Acc_Name_A_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_ExField, value) != true)) {
                    this.Acc_Name_A_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Ex {
            get {
                return this.Acc_Name_E_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_ExField, value) != true)) {
                    this.Acc_Name_E_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Ex {
            get {
                return this.Acc_Num_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_ExField, value) != true)) {
                    this.Acc_Num_ExField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Is_Check {
            get {
                return this.Is_CheckField;
            }
            set {
                if ((this.Is_CheckField.Equals(value) != true)) {
                    this.Is_CheckField = value;
                    this.RaisePropertyChanged("Is_Check");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Cod_Id {
            get {
                return this.Lgs_Ld_Unld_Cod_IdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Cod_IdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Cod_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Cod_Name_A {
            get {
                return this.Lgs_Ld_Unld_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Cod_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Cod_Name_E {
            get {
                return this.Lgs_Ld_Unld_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Cod_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Cod_Serial {
            get {
                return this.Lgs_Ld_Unld_Cod_SerialField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Cod_SerialField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Cod_SerialField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Cod_Type {
            get {
                return this.Lgs_Ld_Unld_Cod_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Cod_TypeField, value) != true)) {
                    this.Lgs_Ld_Unld_Cod_TypeField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Cod_Visible {
            get {
                return this.Lgs_Ld_Unld_Cod_VisibleField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Cod_VisibleField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Cod_Visible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id {
            get {
                return this.Lgs_Ld_Unld_IdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_IdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A {
            get {
                return this.Lgs_Ld_Unld_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E {
            get {
                return this.Lgs_Ld_Unld_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Rep_Name {
            get {
                return this.Lgs_Rep_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Rep_NameField, value) != true)) {
                    this.Lgs_Rep_NameField = value;
                    this.RaisePropertyChanged("Lgs_Rep_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Rep_Name_Ex {
            get {
                return this.Lgs_Rep_Name_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Rep_Name_ExField, value) != true)) {
                    this.Lgs_Rep_Name_ExField = value;
                    this.RaisePropertyChanged("Lgs_Rep_Name_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Services_Type_Id {
            get {
                return this.Lgs_Services_Type_IdField;
            }
            set {
                if ((this.Lgs_Services_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Services_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Services_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Services_Type_Name_A {
            get {
                return this.Lgs_Services_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Services_Type_Name_AField, value) != true)) {
                    this.Lgs_Services_Type_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Services_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Services_Type_Name_E {
            get {
                return this.Lgs_Services_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Services_Type_Name_EField, value) != true)) {
                    this.Lgs_Services_Type_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Services_Type_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Srv_Id {
            get {
                return this.Lgs_Srv_IdField;
            }
            set {
                if ((this.Lgs_Srv_IdField.Equals(value) != true)) {
                    this.Lgs_Srv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Name_A {
            get {
                return this.Lgs_Srv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Name_AField, value) != true)) {
                    this.Lgs_Srv_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Name_E {
            get {
                return this.Lgs_Srv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Name_EField, value) != true)) {
                    this.Lgs_Srv_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Name_E");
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
}
