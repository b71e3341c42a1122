namespace RENVAREX.Silverlight.QuTruckQueueService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenTrucks : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucks_Validat_Count", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class GenTrucks_Validat_Count : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Truck_TypeField;
        
        private string Trck_DoorField;
        
        private string Trck_FloorField;
        
        private System.Nullable<double> Trck_HightField;
        
        private System.Nullable<decimal> Trck_IdField;
        
        private string Trck_Insurance_DateField;
        
        private string Trck_Insurance_TypeField;
        
        private System.Nullable<decimal> Trck_LengthField;
        
        private string Trck_License_DateField;
        
        private System.Nullable<int> Trck_Mnfctur_YearField;
        
        private string Trck_ModelField;
        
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
        
        private System.Nullable<int> Valid24HField;
        
        private System.Nullable<int> Valid6DField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Valid24H {
            get {
                return this.Valid24HField;
            }
            set {
                if ((this.Valid24HField.Equals(value) != true)) {
                    this.Valid24HField = value;
                    this.RaisePropertyChanged("Valid24H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Valid6D {
            get {
                return this.Valid6DField;
            }
            set {
                if ((this.Valid6DField.Equals(value) != true)) {
                    this.Valid6DField = value;
                    this.RaisePropertyChanged("Valid6D");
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
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrckReq_TrckQu_Clr_Com", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class TrckReq_TrckQu_Clr_Com : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Name_AField;
        
        private System.Nullable<decimal> Clrd_IdField;
        
        private System.Nullable<decimal> Com_Id_Trck_Qu_StatusField;
        
        private System.Nullable<decimal> Com_Id_Truck_Req_ClassField;
        
        private System.Nullable<decimal> Com_Id_Truck_TypeField;
        
        private string Com_Name_AField;
        
        private System.Nullable<decimal> Trck_Qu_IdField;
        
        private System.Nullable<decimal> Trck_Qu_NumField;
        
        private string Trck_Qu_Receipt_NumField;
        
        private string Trck_Req_DateField;
        
        private System.Nullable<decimal> Trck_Req_IdField;
        
        private System.Nullable<decimal> Trck_Req_NumField;
        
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
        public string Com_Name_A {
            get {
                return this.Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_AField, value) != true)) {
                    this.Com_Name_AField = value;
                    this.RaisePropertyChanged("Com_Name_A");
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
        public System.Nullable<decimal> Trck_Qu_Num {
            get {
                return this.Trck_Qu_NumField;
            }
            set {
                if ((this.Trck_Qu_NumField.Equals(value) != true)) {
                    this.Trck_Qu_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Receipt_Num {
            get {
                return this.Trck_Qu_Receipt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Receipt_NumField, value) != true)) {
                    this.Trck_Qu_Receipt_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Receipt_Num");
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
