namespace RENVAREX.Silverlight.RefTrucksService {
    using System.Runtime.Serialization;
    using System;
    
    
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenTrucks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Truck_TypeField;
        
        private string Trck_DoorField;
        
        private string Trck_EditionField;
        
        private string Trck_FloorField;
        
        private System.Nullable<double> Trck_HightField;
        
        private System.Nullable<decimal> Trck_IdField;
        
        private string Trck_Insurance_DateField;
        
        private string Trck_Insurance_TypeField;
        
        private System.Nullable<decimal> Trck_LengthField;
        
        private string Trck_License_DateField;
        
        private System.Nullable<int> Trck_Mnfctur_YearField;
        
        private string Trck_ModelField;
        
        private string Trck_NoteField;
        
        private string Trck_NumField;
        
        private string Trck_OwnerField;
        
        private string Trck_Owner_PhoneField;
        
        private string Trck_RoofField;
        
        private System.Nullable<double> Trck_SizeField;
        
        private System.Nullable<int> Trck_Stop_FlagField;
        
        private System.Nullable<double> Trck_Trck_WeightField;
        
        private System.Nullable<double> Trck_Upright_WeightField;
        
        private System.Nullable<decimal> Trck_WeightField;
        
        private System.Nullable<decimal> Trck_WidthField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Door {
            get {
                return this.Trck_DoorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_DoorField, value) != true)) {
                    this.Trck_DoorField = value;
                    this.RaisePropertyChanged("Trck_Door");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Edition {
            get {
                return this.Trck_EditionField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_EditionField, value) != true)) {
                    this.Trck_EditionField = value;
                    this.RaisePropertyChanged("Trck_Edition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Floor {
            get {
                return this.Trck_FloorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_FloorField, value) != true)) {
                    this.Trck_FloorField = value;
                    this.RaisePropertyChanged("Trck_Floor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Hight {
            get {
                return this.Trck_HightField;
            }
            set {
                if ((this.Trck_HightField.Equals(value) != true)) {
                    this.Trck_HightField = value;
                    this.RaisePropertyChanged("Trck_Hight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Insurance_Date {
            get {
                return this.Trck_Insurance_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Insurance_DateField, value) != true)) {
                    this.Trck_Insurance_DateField = value;
                    this.RaisePropertyChanged("Trck_Insurance_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Insurance_Type {
            get {
                return this.Trck_Insurance_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Insurance_TypeField, value) != true)) {
                    this.Trck_Insurance_TypeField = value;
                    this.RaisePropertyChanged("Trck_Insurance_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Length {
            get {
                return this.Trck_LengthField;
            }
            set {
                if ((this.Trck_LengthField.Equals(value) != true)) {
                    this.Trck_LengthField = value;
                    this.RaisePropertyChanged("Trck_Length");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_License_Date {
            get {
                return this.Trck_License_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_License_DateField, value) != true)) {
                    this.Trck_License_DateField = value;
                    this.RaisePropertyChanged("Trck_License_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trck_Mnfctur_Year {
            get {
                return this.Trck_Mnfctur_YearField;
            }
            set {
                if ((this.Trck_Mnfctur_YearField.Equals(value) != true)) {
                    this.Trck_Mnfctur_YearField = value;
                    this.RaisePropertyChanged("Trck_Mnfctur_Year");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Model {
            get {
                return this.Trck_ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_ModelField, value) != true)) {
                    this.Trck_ModelField = value;
                    this.RaisePropertyChanged("Trck_Model");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Note {
            get {
                return this.Trck_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_NoteField, value) != true)) {
                    this.Trck_NoteField = value;
                    this.RaisePropertyChanged("Trck_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Owner {
            get {
                return this.Trck_OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_OwnerField, value) != true)) {
                    this.Trck_OwnerField = value;
                    this.RaisePropertyChanged("Trck_Owner");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Owner_Phone {
            get {
                return this.Trck_Owner_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Owner_PhoneField, value) != true)) {
                    this.Trck_Owner_PhoneField = value;
                    this.RaisePropertyChanged("Trck_Owner_Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Roof {
            get {
                return this.Trck_RoofField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_RoofField, value) != true)) {
                    this.Trck_RoofField = value;
                    this.RaisePropertyChanged("Trck_Roof");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Size {
            get {
                return this.Trck_SizeField;
            }
            set {
                if ((this.Trck_SizeField.Equals(value) != true)) {
                    this.Trck_SizeField = value;
                    this.RaisePropertyChanged("Trck_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trck_Stop_Flag {
            get {
                return this.Trck_Stop_FlagField;
            }
            set {
                if ((this.Trck_Stop_FlagField.Equals(value) != true)) {
                    this.Trck_Stop_FlagField = value;
                    this.RaisePropertyChanged("Trck_Stop_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Trck_Weight {
            get {
                return this.Trck_Trck_WeightField;
            }
            set {
                if ((this.Trck_Trck_WeightField.Equals(value) != true)) {
                    this.Trck_Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Trck_Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Upright_Weight {
            get {
                return this.Trck_Upright_WeightField;
            }
            set {
                if ((this.Trck_Upright_WeightField.Equals(value) != true)) {
                    this.Trck_Upright_WeightField = value;
                    this.RaisePropertyChanged("Trck_Upright_Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Weight {
            get {
                return this.Trck_WeightField;
            }
            set {
                if ((this.Trck_WeightField.Equals(value) != true)) {
                    this.Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Width {
            get {
                return this.Trck_WidthField;
            }
            set {
                if ((this.Trck_WidthField.Equals(value) != true)) {
                    this.Trck_WidthField = value;
                    this.RaisePropertyChanged("Trck_Width");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucksPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenTrucksPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Trck_IdField;
        
        private string Trk_Pay_From_DateField;
        
        private System.Nullable<decimal> Trk_Pay_IdField;
        
        private string Trk_Pay_NumField;
        
        private System.Nullable<double> Trk_Pay_PaymentField;
        
        private string Trk_Pay_To_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_From_Date {
            get {
                return this.Trk_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_From_DateField, value) != true)) {
                    this.Trk_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Trk_Pay_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trk_Pay_Id {
            get {
                return this.Trk_Pay_IdField;
            }
            set {
                if ((this.Trk_Pay_IdField.Equals(value) != true)) {
                    this.Trk_Pay_IdField = value;
                    this.RaisePropertyChanged("Trk_Pay_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_Num {
            get {
                return this.Trk_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_NumField, value) != true)) {
                    this.Trk_Pay_NumField = value;
                    this.RaisePropertyChanged("Trk_Pay_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trk_Pay_Payment {
            get {
                return this.Trk_Pay_PaymentField;
            }
            set {
                if ((this.Trk_Pay_PaymentField.Equals(value) != true)) {
                    this.Trk_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Trk_Pay_Payment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_To_Date {
            get {
                return this.Trk_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_To_DateField, value) != true)) {
                    this.Trk_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Trk_Pay_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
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
