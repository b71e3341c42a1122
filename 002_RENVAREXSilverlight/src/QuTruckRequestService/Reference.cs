namespace RENVAREX.Silverlight.QuTruckRequestService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClearances", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClearances : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Clr_AddressField;
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Name_AField;
        
        private string Clr_Name_EField;
        
        private System.Nullable<int> Clr_NumField;
        
        private string Clr_Phon1Field;
        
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
        public string Clr_Address {
            get {
                return this.Clr_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_AddressField, value) != true)) {
                    this.Clr_AddressField = value;
                    this.RaisePropertyChanged("Clr_Address");
                }
            }
        }
        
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
        public string Clr_Name_A {
            get {
                return this.Clr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_AField, value) != true)) {
                    this.Clr_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Name_E {
            get {
                return this.Clr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_EField, value) != true)) {
                    this.Clr_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Num {
            get {
                return this.Clr_NumField;
            }
            set {
                if ((this.Clr_NumField.Equals(value) != true)) {
                    this.Clr_NumField = value;
                    this.RaisePropertyChanged("Clr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Phon1 {
            get {
                return this.Clr_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Phon1Field, value) != true)) {
                    this.Clr_Phon1Field = value;
                    this.RaisePropertyChanged("Clr_Phon1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrckQu_Drv_Trck", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TrckQu_Drv_Trck : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Driver_IdField;
        
        private string Driver_Name_AField;
        
        private string Driver_Phon1Field;
        
        private System.Nullable<decimal> Trck_IdField;
        
        private string Trck_NumField;
        
        private System.Nullable<decimal> Trck_Qu_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Driver_Id {
            get {
                return this.Driver_IdField;
            }
            set {
                if ((this.Driver_IdField.Equals(value) != true)) {
                    this.Driver_IdField = value;
                    this.RaisePropertyChanged("Driver_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Name_A {
            get {
                return this.Driver_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Name_AField, value) != true)) {
                    this.Driver_Name_AField = value;
                    this.RaisePropertyChanged("Driver_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Phon1 {
            get {
                return this.Driver_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Phon1Field, value) != true)) {
                    this.Driver_Phon1Field = value;
                    this.RaisePropertyChanged("Driver_Phon1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Id {
            get {
                return this.Trck_IdField;
            }
            set {
                if ((this.Trck_IdField.Equals(value) != true)) {
                    this.Trck_IdField = value;
                    this.RaisePropertyChanged("Trck_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Num {
            get {
                return this.Trck_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_NumField, value) != true)) {
                    this.Trck_NumField = value;
                    this.RaisePropertyChanged("Trck_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrckReq_Qu_Clr_Clrd", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TrckReq_Qu_Clr_Clrd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Name_AField;
        
        private string Clr_Name_EField;
        
        private System.Nullable<int> Clr_NumField;
        
        private System.Nullable<decimal> Com_Id_Trck_Qu_StatusField;
        
        private System.Nullable<decimal> Com_Id_Truck_Req_ClassField;
        
        private System.Nullable<decimal> Com_Id_Truck_TypeField;
        
        private System.Nullable<decimal> Trck_Qu_IdField;
        
        private string Trck_Req_DateField;
        
        private string Trck_Req_DealerField;
        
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
        public string Clr_Name_A {
            get {
                return this.Clr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_AField, value) != true)) {
                    this.Clr_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Name_E {
            get {
                return this.Clr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_EField, value) != true)) {
                    this.Clr_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Num {
            get {
                return this.Clr_NumField;
            }
            set {
                if ((this.Clr_NumField.Equals(value) != true)) {
                    this.Clr_NumField = value;
                    this.RaisePropertyChanged("Clr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Trck_Qu_Status {
            get {
                return this.Com_Id_Trck_Qu_StatusField;
            }
            set {
                if ((this.Com_Id_Trck_Qu_StatusField.Equals(value) != true)) {
                    this.Com_Id_Trck_Qu_StatusField = value;
                    this.RaisePropertyChanged("Com_Id_Trck_Qu_Status");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenClearancesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenClearancesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private System.Nullable<decimal> Clrd_IdField;
        
        private string Clrd_Name_AField;
        
        private string Clrd_Name_EField;
        
        private System.Nullable<int> Clrd_NumField;
        
        private string Clrd_Phon1Field;
        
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
        public System.Nullable<decimal> Clrd_Id {
            get {
                return this.Clrd_IdField;
            }
            set {
                if ((this.Clrd_IdField.Equals(value) != true)) {
                    this.Clrd_IdField = value;
                    this.RaisePropertyChanged("Clrd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Name_A {
            get {
                return this.Clrd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Name_AField, value) != true)) {
                    this.Clrd_Name_AField = value;
                    this.RaisePropertyChanged("Clrd_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Name_E {
            get {
                return this.Clrd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Name_EField, value) != true)) {
                    this.Clrd_Name_EField = value;
                    this.RaisePropertyChanged("Clrd_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clrd_Num {
            get {
                return this.Clrd_NumField;
            }
            set {
                if ((this.Clrd_NumField.Equals(value) != true)) {
                    this.Clrd_NumField = value;
                    this.RaisePropertyChanged("Clrd_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clrd_Phon1 {
            get {
                return this.Clrd_Phon1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Clrd_Phon1Field, value) != true)) {
                    this.Clrd_Phon1Field = value;
                    this.RaisePropertyChanged("Clrd_Phon1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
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
