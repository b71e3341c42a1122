namespace RENVAREX.Silverlight.QuTruckRequestService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuTruckRequestD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class QuTruckRequestD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Trck_Req_D_Alv_NumField;
        
        private string Trck_Req_D_Bl_NumField;
        
        private string Trck_Req_D_Dec_NumField;
        
        private string Trck_Req_D_DischrField;
        
        private string Trck_Req_D_Good_DesField;
        
        private System.Nullable<decimal> Trck_Req_D_IdField;
        
        private System.Nullable<int> Trck_Req_D_NumField;
        
        private System.Nullable<decimal> Trck_Req_D_Pck_NumField;
        
        private string Trck_Req_D_Rls_NumField;
        
        private System.Nullable<decimal> Trck_Req_D_WeightField;
        
        private System.Nullable<decimal> Trck_Req_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Alv_Num {
            get {
                return this.Trck_Req_D_Alv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_Alv_NumField, value) != true)) {
                    this.Trck_Req_D_Alv_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Alv_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Bl_Num {
            get {
                return this.Trck_Req_D_Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_Bl_NumField, value) != true)) {
                    this.Trck_Req_D_Bl_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Bl_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Dec_Num {
            get {
                return this.Trck_Req_D_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_Dec_NumField, value) != true)) {
                    this.Trck_Req_D_Dec_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Dec_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Dischr {
            get {
                return this.Trck_Req_D_DischrField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_DischrField, value) != true)) {
                    this.Trck_Req_D_DischrField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Dischr");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Good_Des {
            get {
                return this.Trck_Req_D_Good_DesField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_Good_DesField, value) != true)) {
                    this.Trck_Req_D_Good_DesField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Good_Des");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_D_Id {
            get {
                return this.Trck_Req_D_IdField;
            }
            set {
                if ((this.Trck_Req_D_IdField.Equals(value) != true)) {
                    this.Trck_Req_D_IdField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trck_Req_D_Num {
            get {
                return this.Trck_Req_D_NumField;
            }
            set {
                if ((this.Trck_Req_D_NumField.Equals(value) != true)) {
                    this.Trck_Req_D_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_D_Pck_Num {
            get {
                return this.Trck_Req_D_Pck_NumField;
            }
            set {
                if ((this.Trck_Req_D_Pck_NumField.Equals(value) != true)) {
                    this.Trck_Req_D_Pck_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Pck_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_D_Rls_Num {
            get {
                return this.Trck_Req_D_Rls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_D_Rls_NumField, value) != true)) {
                    this.Trck_Req_D_Rls_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Rls_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_D_Weight {
            get {
                return this.Trck_Req_D_WeightField;
            }
            set {
                if ((this.Trck_Req_D_WeightField.Equals(value) != true)) {
                    this.Trck_Req_D_WeightField = value;
                    this.RaisePropertyChanged("Trck_Req_D_Weight");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_Id {
            get {
                return this.Trck_Req_IdField;
            }
            set {
                if ((this.Trck_Req_IdField.Equals(value) != true)) {
                    this.Trck_Req_IdField = value;
                    this.RaisePropertyChanged("Trck_Req_Id");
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
