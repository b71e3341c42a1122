namespace RENVAREX.Silverlight.RefGenDriversService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenDrivers_GenTrucks", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class GenDrivers_GenTrucks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Country_IdField;
        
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
        
        private string Trck_NumField;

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
    [System.Runtime.Serialization.DataContractAttribute(Name="DriversPayment_Vchr", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class DriversPayment_Vchr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Driver_IdField;
        
        private string Drv_Pay_From_DateField;
        
        private System.Nullable<decimal> Drv_Pay_IdField;
        
        private string Drv_Pay_NumField;
        
        private System.Nullable<double> Drv_Pay_PaymentField;
        
        private string Drv_Pay_To_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private string Vchr_NumField;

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
        public string Drv_Pay_From_Date {
            get {
                return this.Drv_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_From_DateField, value) != true)) {
                    this.Drv_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Drv_Pay_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Drv_Pay_Id {
            get {
                return this.Drv_Pay_IdField;
            }
            set {
                if ((this.Drv_Pay_IdField.Equals(value) != true)) {
                    this.Drv_Pay_IdField = value;
                    this.RaisePropertyChanged("Drv_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Drv_Pay_Num {
            get {
                return this.Drv_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_NumField, value) != true)) {
                    this.Drv_Pay_NumField = value;
                    this.RaisePropertyChanged("Drv_Pay_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Drv_Pay_Payment {
            get {
                return this.Drv_Pay_PaymentField;
            }
            set {
                if ((this.Drv_Pay_PaymentField.Equals(value) != true)) {
                    this.Drv_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Drv_Pay_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Drv_Pay_To_Date {
            get {
                return this.Drv_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drv_Pay_To_DateField, value) != true)) {
                    this.Drv_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Drv_Pay_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Num {
            get {
                return this.Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_NumField, value) != true)) {
                    this.Vchr_NumField = value;
                    this.RaisePropertyChanged("Vchr_Num");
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
