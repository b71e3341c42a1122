namespace RENVAREX.Silverlight.QuTruckQueueService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuTruckQueue", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public class QuTruckQueue : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Com_Id_Trck_Qu_StatusField;

        private System.Nullable<decimal> Com_Id_Trck_Qu_TypeField;

        private System.Nullable<decimal> Com_Id_Truck_Req_ClassField;

        private System.Nullable<decimal> Com_Id_Truck_TypeField;

        private System.Nullable<decimal> Country_IdField;

        private System.Nullable<decimal> Driver_IdField;

        private System.Nullable<decimal> Trck_IdField;

        private string Trck_Qu_DateField;
        
        private string Trck_Qu_Drv_License_NumField;
        
        private string Trck_Qu_Drv_Name_AField;
        
        private string Trck_Qu_Drv_Nt_NumField;
        
        private System.Nullable<int> Trck_Qu_Drv_NumField;
        
        private string Trck_Qu_Drv_Phone1Field;
        
        private string Trck_Qu_Expiry_Icn_Date_DrvField;
        
        private System.Nullable<decimal> Trck_Qu_IdField;
        
        private string Trck_Qu_License_Date_TrkField;
        
        private System.Nullable<int> Trck_Qu_Mnfctur_YearField;
        
        private System.Nullable<decimal> Trck_Qu_NumField;
        
        private string Trck_Qu_Receipt_NumField;
        
        private string Trck_Qu_TimeField;
        
        private string Trck_Qu_Trck_DoorField;
        
        private string Trck_Qu_Trck_FloorField;
        
        private System.Nullable<double> Trck_Qu_Trck_HightField;
        
        private string Trck_Qu_Trck_Insurance_DateField;
        
        private string Trck_Qu_Trck_Insurance_TypeField;
        
        private System.Nullable<decimal> Trck_Qu_Trck_LengthField;
        
        private string Trck_Qu_Trck_ModelField;
        
        private string Trck_Qu_Trck_NumField;
        
        private string Trck_Qu_Trck_OwnerField;
        
        private string Trck_Qu_Trck_Owner_PhoneField;
        
        private string Trck_Qu_Trck_RoofField;
        
        private System.Nullable<double> Trck_Qu_Trck_SizeField;
        
        private System.Nullable<double> Trck_Qu_Trck_Trck_WeightField;
        
        private System.Nullable<double> Trck_Qu_Trck_Upright_WeightField;
        
        private System.Nullable<decimal> Trck_Qu_Trck_WeightField;
        
        private System.Nullable<decimal> Trck_Qu_Trck_WidthField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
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
        public System.Nullable<decimal> Com_Id_Trck_Qu_Type {
            get {
                return this.Com_Id_Trck_Qu_TypeField;
            }
            set {
                if ((this.Com_Id_Trck_Qu_TypeField.Equals(value) != true)) {
                    this.Com_Id_Trck_Qu_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Trck_Qu_Type");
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
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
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
        public string Trck_Qu_Date {
            get {
                return this.Trck_Qu_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_DateField, value) != true)) {
                    this.Trck_Qu_DateField = value;
                    this.RaisePropertyChanged("Trck_Qu_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Drv_License_Num {
            get {
                return this.Trck_Qu_Drv_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Drv_License_NumField, value) != true)) {
                    this.Trck_Qu_Drv_License_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Drv_License_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Drv_Name_A {
            get {
                return this.Trck_Qu_Drv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Drv_Name_AField, value) != true)) {
                    this.Trck_Qu_Drv_Name_AField = value;
                    this.RaisePropertyChanged("Trck_Qu_Drv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Drv_Nt_Num {
            get {
                return this.Trck_Qu_Drv_Nt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Drv_Nt_NumField, value) != true)) {
                    this.Trck_Qu_Drv_Nt_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Drv_Nt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trck_Qu_Drv_Num {
            get {
                return this.Trck_Qu_Drv_NumField;
            }
            set {
                if ((this.Trck_Qu_Drv_NumField.Equals(value) != true)) {
                    this.Trck_Qu_Drv_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Drv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Drv_Phone1 {
            get {
                return this.Trck_Qu_Drv_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Drv_Phone1Field, value) != true)) {
                    this.Trck_Qu_Drv_Phone1Field = value;
                    this.RaisePropertyChanged("Trck_Qu_Drv_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Expiry_Icn_Date_Drv {
            get {
                return this.Trck_Qu_Expiry_Icn_Date_DrvField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Expiry_Icn_Date_DrvField, value) != true)) {
                    this.Trck_Qu_Expiry_Icn_Date_DrvField = value;
                    this.RaisePropertyChanged("Trck_Qu_Expiry_Icn_Date_Drv");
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
        public string Trck_Qu_License_Date_Trk {
            get {
                return this.Trck_Qu_License_Date_TrkField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_License_Date_TrkField, value) != true)) {
                    this.Trck_Qu_License_Date_TrkField = value;
                    this.RaisePropertyChanged("Trck_Qu_License_Date_Trk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trck_Qu_Mnfctur_Year {
            get {
                return this.Trck_Qu_Mnfctur_YearField;
            }
            set {
                if ((this.Trck_Qu_Mnfctur_YearField.Equals(value) != true)) {
                    this.Trck_Qu_Mnfctur_YearField = value;
                    this.RaisePropertyChanged("Trck_Qu_Mnfctur_Year");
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
        public string Trck_Qu_Time {
            get {
                return this.Trck_Qu_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_TimeField, value) != true)) {
                    this.Trck_Qu_TimeField = value;
                    this.RaisePropertyChanged("Trck_Qu_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Door {
            get {
                return this.Trck_Qu_Trck_DoorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_DoorField, value) != true)) {
                    this.Trck_Qu_Trck_DoorField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Door");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Floor {
            get {
                return this.Trck_Qu_Trck_FloorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_FloorField, value) != true)) {
                    this.Trck_Qu_Trck_FloorField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Floor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Qu_Trck_Hight {
            get {
                return this.Trck_Qu_Trck_HightField;
            }
            set {
                if ((this.Trck_Qu_Trck_HightField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_HightField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Hight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Insurance_Date {
            get {
                return this.Trck_Qu_Trck_Insurance_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_Insurance_DateField, value) != true)) {
                    this.Trck_Qu_Trck_Insurance_DateField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Insurance_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Insurance_Type {
            get {
                return this.Trck_Qu_Trck_Insurance_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_Insurance_TypeField, value) != true)) {
                    this.Trck_Qu_Trck_Insurance_TypeField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Insurance_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Qu_Trck_Length {
            get {
                return this.Trck_Qu_Trck_LengthField;
            }
            set {
                if ((this.Trck_Qu_Trck_LengthField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_LengthField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Model {
            get {
                return this.Trck_Qu_Trck_ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_ModelField, value) != true)) {
                    this.Trck_Qu_Trck_ModelField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Num {
            get {
                return this.Trck_Qu_Trck_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_NumField, value) != true)) {
                    this.Trck_Qu_Trck_NumField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Owner {
            get {
                return this.Trck_Qu_Trck_OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_OwnerField, value) != true)) {
                    this.Trck_Qu_Trck_OwnerField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Owner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Owner_Phone {
            get {
                return this.Trck_Qu_Trck_Owner_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_Owner_PhoneField, value) != true)) {
                    this.Trck_Qu_Trck_Owner_PhoneField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Owner_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Qu_Trck_Roof {
            get {
                return this.Trck_Qu_Trck_RoofField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Qu_Trck_RoofField, value) != true)) {
                    this.Trck_Qu_Trck_RoofField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Roof");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Qu_Trck_Size {
            get {
                return this.Trck_Qu_Trck_SizeField;
            }
            set {
                if ((this.Trck_Qu_Trck_SizeField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_SizeField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Qu_Trck_Trck_Weight {
            get {
                return this.Trck_Qu_Trck_Trck_WeightField;
            }
            set {
                if ((this.Trck_Qu_Trck_Trck_WeightField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Trck_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Trck_Qu_Trck_Upright_Weight {
            get {
                return this.Trck_Qu_Trck_Upright_WeightField;
            }
            set {
                if ((this.Trck_Qu_Trck_Upright_WeightField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_Upright_WeightField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Upright_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Qu_Trck_Weight {
            get {
                return this.Trck_Qu_Trck_WeightField;
            }
            set {
                if ((this.Trck_Qu_Trck_WeightField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trck_Qu_Trck_Width {
            get {
                return this.Trck_Qu_Trck_WidthField;
            }
            set {
                if ((this.Trck_Qu_Trck_WidthField.Equals(value) != true)) {
                    this.Trck_Qu_Trck_WidthField = value;
                    this.RaisePropertyChanged("Trck_Qu_Trck_Width");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenDrivers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class GenDrivers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;

        private System.Nullable<decimal> Com_Id_LicenseField;

        private System.Nullable<decimal> Country_IdField;

        private string Driver_AddressField;

        private string Driver_Driving_PermitField;

        private string Driver_Expiry_Icn_DateField;

        private System.Nullable<decimal> Driver_IdField;

        private string Driver_License_NumField;
        
        private string Driver_Name_AField;
        
        private string Driver_Name_EField;
        
        private string Driver_Nt_NumField;
        
        private System.Nullable<int> Driver_NumField;
        
        private string Driver_Phon1Field;
        
        private string Driver_Phone2Field;
        
        private System.Nullable<decimal> Trck_IdField;
        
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
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Address {
            get {
                return this.Driver_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_AddressField, value) != true)) {
                    this.Driver_AddressField = value;
                    this.RaisePropertyChanged("Driver_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Driving_Permit {
            get {
                return this.Driver_Driving_PermitField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Driving_PermitField, value) != true)) {
                    this.Driver_Driving_PermitField = value;
                    this.RaisePropertyChanged("Driver_Driving_Permit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Expiry_Icn_Date {
            get {
                return this.Driver_Expiry_Icn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Expiry_Icn_DateField, value) != true)) {
                    this.Driver_Expiry_Icn_DateField = value;
                    this.RaisePropertyChanged("Driver_Expiry_Icn_Date");
                }
            }
        }
        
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
        public string Driver_License_Num {
            get {
                return this.Driver_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_License_NumField, value) != true)) {
                    this.Driver_License_NumField = value;
                    this.RaisePropertyChanged("Driver_License_Num");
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
        public string Driver_Name_E {
            get {
                return this.Driver_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Name_EField, value) != true)) {
                    this.Driver_Name_EField = value;
                    this.RaisePropertyChanged("Driver_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Driver_Nt_Num {
            get {
                return this.Driver_Nt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Nt_NumField, value) != true)) {
                    this.Driver_Nt_NumField = value;
                    this.RaisePropertyChanged("Driver_Nt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Driver_Num {
            get {
                return this.Driver_NumField;
            }
            set {
                if ((this.Driver_NumField.Equals(value) != true)) {
                    this.Driver_NumField = value;
                    this.RaisePropertyChanged("Driver_Num");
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
        public string Driver_Phone2 {
            get {
                return this.Driver_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Driver_Phone2Field, value) != true)) {
                    this.Driver_Phone2Field = value;
                    this.RaisePropertyChanged("Driver_Phone2");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
