namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsAccRef_Accounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class InvItemsAccRef_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_2Field;
        
        private System.Nullable<decimal> Acc_Id_ExportField;
        
        private System.Nullable<decimal> Acc_Id_Export_2Field;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_2Field;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_2Field;
        
        private string Acc_Name_Export_AField;
        
        private string Acc_Name_Export_A_2Field;
        
        private string Acc_Name_Export_EField;
        
        private string Acc_Name_Export_E_2Field;
        
        private string Acc_NumField;
        
        private string Acc_Num_2Field;
        
        private string Acc_Num_ExportField;
        
        private string Acc_Num_Export_2Field;
        
        private double Itm_Acc_Ref_AmountField;
        
        private System.Nullable<decimal> Itm_Acc_Ref_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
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
        public System.Nullable<decimal> Acc_Id_2 {
            get {
                return this.Acc_Id_2Field;
            }
            set {
                if ((this.Acc_Id_2Field.Equals(value) != true)) {
                    this.Acc_Id_2Field = value;
                    this.RaisePropertyChanged("Acc_Id_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Export {
            get {
                return this.Acc_Id_ExportField;
            }
            set {
                if ((this.Acc_Id_ExportField.Equals(value) != true)) {
                    this.Acc_Id_ExportField = value;
                    this.RaisePropertyChanged("Acc_Id_Export");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Export_2 {
            get {
                return this.Acc_Id_Export_2Field;
            }
            set {
                if ((this.Acc_Id_Export_2Field.Equals(value) != true)) {
                    this.Acc_Id_Export_2Field = value;
                    this.RaisePropertyChanged("Acc_Id_Export_2");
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
        public string Acc_Name_A_2 {
            get {
                return this.Acc_Name_A_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_2Field, value) != true)) {
                    this.Acc_Name_A_2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_2");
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
        public string Acc_Name_E_2 {
            get {
                return this.Acc_Name_E_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_2Field, value) != true)) {
                    this.Acc_Name_E_2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Export_A {
            get {
                return this.Acc_Name_Export_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Export_AField, value) != true)) {
                    this.Acc_Name_Export_AField = value;
                    this.RaisePropertyChanged("Acc_Name_Export_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Export_A_2 {
            get {
                return this.Acc_Name_Export_A_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Export_A_2Field, value) != true)) {
                    this.Acc_Name_Export_A_2Field = value;
                    this.RaisePropertyChanged("Acc_Name_Export_A_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Export_E {
            get {
                return this.Acc_Name_Export_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Export_EField, value) != true)) {
                    this.Acc_Name_Export_EField = value;
                    this.RaisePropertyChanged("Acc_Name_Export_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_Export_E_2 {
            get {
                return this.Acc_Name_Export_E_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_Export_E_2Field, value) != true)) {
                    this.Acc_Name_Export_E_2Field = value;
                    this.RaisePropertyChanged("Acc_Name_Export_E_2");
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
        public string Acc_Num_2 {
            get {
                return this.Acc_Num_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_2Field, value) != true)) {
                    this.Acc_Num_2Field = value;
                    this.RaisePropertyChanged("Acc_Num_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Export {
            get {
                return this.Acc_Num_ExportField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_ExportField, value) != true)) {
                    this.Acc_Num_ExportField = value;
                    this.RaisePropertyChanged("Acc_Num_Export");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Export_2 {
            get {
                return this.Acc_Num_Export_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Export_2Field, value) != true)) {
                    this.Acc_Num_Export_2Field = value;
                    this.RaisePropertyChanged("Acc_Num_Export_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Itm_Acc_Ref_Amount {
            get {
                return this.Itm_Acc_Ref_AmountField;
            }
            set {
                if ((this.Itm_Acc_Ref_AmountField.Equals(value) != true)) {
                    this.Itm_Acc_Ref_AmountField = value;
                    this.RaisePropertyChanged("Itm_Acc_Ref_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Acc_Ref_Id {
            get {
                return this.Itm_Acc_Ref_IdField;
            }
            set {
                if ((this.Itm_Acc_Ref_IdField.Equals(value) != true)) {
                    this.Itm_Acc_Ref_IdField = value;
                    this.RaisePropertyChanged("Itm_Acc_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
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
}
