namespace RENVAREX.Silverlight.InvInvoicesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvOrderStatus", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvOrderStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Ordr_Com_IdField;
        
        private string Ordr_DateField;
        
        private System.Nullable<decimal> Ordr_IdField;
        
        private string Ordr_NoteField;
        
        private string Ordr_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ordr_Com_Id {
            get {
                return this.Ordr_Com_IdField;
            }
            set {
                if ((this.Ordr_Com_IdField.Equals(value) != true)) {
                    this.Ordr_Com_IdField = value;
                    this.RaisePropertyChanged("Ordr_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Date {
            get {
                return this.Ordr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_DateField, value) != true)) {
                    this.Ordr_DateField = value;
                    this.RaisePropertyChanged("Ordr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ordr_Id {
            get {
                return this.Ordr_IdField;
            }
            set {
                if ((this.Ordr_IdField.Equals(value) != true)) {
                    this.Ordr_IdField = value;
                    this.RaisePropertyChanged("Ordr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Note {
            get {
                return this.Ordr_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_NoteField, value) != true)) {
                    this.Ordr_NoteField = value;
                    this.RaisePropertyChanged("Ordr_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Time {
            get {
                return this.Ordr_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_TimeField, value) != true)) {
                    this.Ordr_TimeField = value;
                    this.RaisePropertyChanged("Ordr_Time");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvOrderStatusCommon", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvOrderStatusCommon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Ordr_Com_IdField;
        
        private string Ordr_Com_Name_AField;
        
        private string Ordr_Com_Name_EField;
        
        private string Ordr_Com_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ordr_Com_Id {
            get {
                return this.Ordr_Com_IdField;
            }
            set {
                if ((this.Ordr_Com_IdField.Equals(value) != true)) {
                    this.Ordr_Com_IdField = value;
                    this.RaisePropertyChanged("Ordr_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Com_Name_A {
            get {
                return this.Ordr_Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_Com_Name_AField, value) != true)) {
                    this.Ordr_Com_Name_AField = value;
                    this.RaisePropertyChanged("Ordr_Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Com_Name_E {
            get {
                return this.Ordr_Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_Com_Name_EField, value) != true)) {
                    this.Ordr_Com_Name_EField = value;
                    this.RaisePropertyChanged("Ordr_Com_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Com_Num {
            get {
                return this.Ordr_Com_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_Com_NumField, value) != true)) {
                    this.Ordr_Com_NumField = value;
                    this.RaisePropertyChanged("Ordr_Com_Num");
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
