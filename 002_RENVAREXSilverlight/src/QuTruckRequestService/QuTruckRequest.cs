namespace RENVAREX.Silverlight.QuTruckRequestService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuTruckRequest", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class QuTruckRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private System.Nullable<decimal> Com_Id_Truck_Req_ClassField;
        
        private System.Nullable<decimal> Com_Id_Truck_TypeField;
        
        private System.Nullable<decimal> Trck_Qu_IdField;
        
        private string Trck_Req_DateField;
        
        private string Trck_Req_DealerField;
        
        private string Trck_Req_DischrField;
        
        private System.Nullable<decimal> Trck_Req_IdField;
        
        private string Trck_Req_NoteField;
        
        private System.Nullable<decimal> Trck_Req_NumField;
        
        private string Trck_Req_Phon1Field;
        
        private string Trck_Req_TimeField;
        
        private System.Nullable<decimal> Trck_Req_Trck_LengthField;
        
        private System.Nullable<decimal> Trck_Req_Trck_WeightField;
        
        private System.Nullable<decimal> Trck_Req_Trck_WidthField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Truck_Req_Class {
            get {
                return this.Com_Id_Truck_Req_ClassField;
            }
            set {
                if ((this.Com_Id_Truck_Req_ClassField.Equals(value) != true)) {
                    this.Com_Id_Truck_Req_ClassField = value;
                    this.RaisePropertyChanged("Com_Id_Truck_Req_Class");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Truck_Type {
            get {
                return this.Com_Id_Truck_TypeField;
            }
            set {
                if ((this.Com_Id_Truck_TypeField.Equals(value) != true)) {
                    this.Com_Id_Truck_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Truck_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Qu_Id {
            get {
                return this.Trck_Qu_IdField;
            }
            set {
                if ((this.Trck_Qu_IdField.Equals(value) != true)) {
                    this.Trck_Qu_IdField = value;
                    this.RaisePropertyChanged("Trck_Qu_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Date {
            get {
                return this.Trck_Req_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_DateField, value) != true)) {
                    this.Trck_Req_DateField = value;
                    this.RaisePropertyChanged("Trck_Req_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Dealer {
            get {
                return this.Trck_Req_DealerField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_DealerField, value) != true)) {
                    this.Trck_Req_DealerField = value;
                    this.RaisePropertyChanged("Trck_Req_Dealer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Dischr {
            get {
                return this.Trck_Req_DischrField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_DischrField, value) != true)) {
                    this.Trck_Req_DischrField = value;
                    this.RaisePropertyChanged("Trck_Req_Dischr");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Note {
            get {
                return this.Trck_Req_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_NoteField, value) != true)) {
                    this.Trck_Req_NoteField = value;
                    this.RaisePropertyChanged("Trck_Req_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_Num {
            get {
                return this.Trck_Req_NumField;
            }
            set {
                if ((this.Trck_Req_NumField.Equals(value) != true)) {
                    this.Trck_Req_NumField = value;
                    this.RaisePropertyChanged("Trck_Req_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Phon1 {
            get {
                return this.Trck_Req_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_Phon1Field, value) != true)) {
                    this.Trck_Req_Phon1Field = value;
                    this.RaisePropertyChanged("Trck_Req_Phon1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Req_Time {
            get {
                return this.Trck_Req_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Req_TimeField, value) != true)) {
                    this.Trck_Req_TimeField = value;
                    this.RaisePropertyChanged("Trck_Req_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_Trck_Length {
            get {
                return this.Trck_Req_Trck_LengthField;
            }
            set {
                if ((this.Trck_Req_Trck_LengthField.Equals(value) != true)) {
                    this.Trck_Req_Trck_LengthField = value;
                    this.RaisePropertyChanged("Trck_Req_Trck_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_Trck_Weight {
            get {
                return this.Trck_Req_Trck_WeightField;
            }
            set {
                if ((this.Trck_Req_Trck_WeightField.Equals(value) != true)) {
                    this.Trck_Req_Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Req_Trck_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Req_Trck_Width {
            get {
                return this.Trck_Req_Trck_WidthField;
            }
            set {
                if ((this.Trck_Req_Trck_WidthField.Equals(value) != true)) {
                    this.Trck_Req_Trck_WidthField = value;
                    this.RaisePropertyChanged("Trck_Req_Trck_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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
