namespace RENVAREX.Silverlight.EduStudentsInformationsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduStudentsInformations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public class EduStudentsInformations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Std_BirthdayField;
        
        private string Std_Fthr_MailField;
        
        private string Std_Fthr_PhoneField;
        
        private string Std_Fthr_Work_AddressField;
        
        private string Std_Fthr_Work_PhoneField;
        
        private string Std_Home_AddressField;
        
        private string Std_Home_PhoneField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private string Std_MailField;
        
        private string Std_Mthr_MailField;
        
        private string Std_Mthr_PhoneField;
        
        private string Std_Mthr_Work_AddressField;
        
        private string Std_Mthr_Work_PhoneField;
        
        private string Std_Name_A1Field;
        
        private string Std_Name_A2Field;
        
        private string Std_Name_A3Field;
        
        private string Std_Name_A4Field;
        
        private string Std_Name_E1Field;
        
        private string Std_Name_E2Field;
        
        private string Std_Name_E3Field;
        
        private string Std_Name_E4Field;
        
        private string Std_NumField;
        
        private string Std_Rtrtng_DateField;
        
        private System.Nullable<int> Std_Rtrtng_FlagField;
        
        private string Std_SchoolField;
        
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
        public string Std_Birthday {
            get {
                return this.Std_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_BirthdayField, value) != true)) {
                    this.Std_BirthdayField = value;
                    this.RaisePropertyChanged("Std_Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Fthr_Mail {
            get {
                return this.Std_Fthr_MailField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Fthr_MailField, value) != true)) {
                    this.Std_Fthr_MailField = value;
                    this.RaisePropertyChanged("Std_Fthr_Mail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Fthr_Phone {
            get {
                return this.Std_Fthr_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Fthr_PhoneField, value) != true)) {
                    this.Std_Fthr_PhoneField = value;
                    this.RaisePropertyChanged("Std_Fthr_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Fthr_Work_Address {
            get {
                return this.Std_Fthr_Work_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Fthr_Work_AddressField, value) != true)) {
                    this.Std_Fthr_Work_AddressField = value;
                    this.RaisePropertyChanged("Std_Fthr_Work_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Fthr_Work_Phone {
            get {
                return this.Std_Fthr_Work_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Fthr_Work_PhoneField, value) != true)) {
                    this.Std_Fthr_Work_PhoneField = value;
                    this.RaisePropertyChanged("Std_Fthr_Work_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Home_Address {
            get {
                return this.Std_Home_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Home_AddressField, value) != true)) {
                    this.Std_Home_AddressField = value;
                    this.RaisePropertyChanged("Std_Home_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Home_Phone {
            get {
                return this.Std_Home_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Home_PhoneField, value) != true)) {
                    this.Std_Home_PhoneField = value;
                    this.RaisePropertyChanged("Std_Home_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Id {
            get {
                return this.Std_IdField;
            }
            set {
                if ((this.Std_IdField.Equals(value) != true)) {
                    this.Std_IdField = value;
                    this.RaisePropertyChanged("Std_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Mail {
            get {
                return this.Std_MailField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_MailField, value) != true)) {
                    this.Std_MailField = value;
                    this.RaisePropertyChanged("Std_Mail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Mthr_Mail {
            get {
                return this.Std_Mthr_MailField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Mthr_MailField, value) != true)) {
                    this.Std_Mthr_MailField = value;
                    this.RaisePropertyChanged("Std_Mthr_Mail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Mthr_Phone {
            get {
                return this.Std_Mthr_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Mthr_PhoneField, value) != true)) {
                    this.Std_Mthr_PhoneField = value;
                    this.RaisePropertyChanged("Std_Mthr_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Mthr_Work_Address {
            get {
                return this.Std_Mthr_Work_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Mthr_Work_AddressField, value) != true)) {
                    this.Std_Mthr_Work_AddressField = value;
                    this.RaisePropertyChanged("Std_Mthr_Work_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Mthr_Work_Phone {
            get {
                return this.Std_Mthr_Work_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Mthr_Work_PhoneField, value) != true)) {
                    this.Std_Mthr_Work_PhoneField = value;
                    this.RaisePropertyChanged("Std_Mthr_Work_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_A1 {
            get {
                return this.Std_Name_A1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_A1Field, value) != true)) {
                    this.Std_Name_A1Field = value;
                    this.RaisePropertyChanged("Std_Name_A1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_A2 {
            get {
                return this.Std_Name_A2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_A2Field, value) != true)) {
                    this.Std_Name_A2Field = value;
                    this.RaisePropertyChanged("Std_Name_A2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_A3 {
            get {
                return this.Std_Name_A3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_A3Field, value) != true)) {
                    this.Std_Name_A3Field = value;
                    this.RaisePropertyChanged("Std_Name_A3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_A4 {
            get {
                return this.Std_Name_A4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_A4Field, value) != true)) {
                    this.Std_Name_A4Field = value;
                    this.RaisePropertyChanged("Std_Name_A4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_E1 {
            get {
                return this.Std_Name_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_E1Field, value) != true)) {
                    this.Std_Name_E1Field = value;
                    this.RaisePropertyChanged("Std_Name_E1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_E2 {
            get {
                return this.Std_Name_E2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_E2Field, value) != true)) {
                    this.Std_Name_E2Field = value;
                    this.RaisePropertyChanged("Std_Name_E2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_E3 {
            get {
                return this.Std_Name_E3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_E3Field, value) != true)) {
                    this.Std_Name_E3Field = value;
                    this.RaisePropertyChanged("Std_Name_E3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Name_E4 {
            get {
                return this.Std_Name_E4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Name_E4Field, value) != true)) {
                    this.Std_Name_E4Field = value;
                    this.RaisePropertyChanged("Std_Name_E4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Num {
            get {
                return this.Std_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_NumField, value) != true)) {
                    this.Std_NumField = value;
                    this.RaisePropertyChanged("Std_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_Rtrtng_Date {
            get {
                return this.Std_Rtrtng_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_Rtrtng_DateField, value) != true)) {
                    this.Std_Rtrtng_DateField = value;
                    this.RaisePropertyChanged("Std_Rtrtng_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Std_Rtrtng_Flag {
            get {
                return this.Std_Rtrtng_FlagField;
            }
            set {
                if ((this.Std_Rtrtng_FlagField.Equals(value) != true)) {
                    this.Std_Rtrtng_FlagField = value;
                    this.RaisePropertyChanged("Std_Rtrtng_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Std_School {
            get {
                return this.Std_SchoolField;
            }
            set {
                if ((object.ReferenceEquals(this.Std_SchoolField, value) != true)) {
                    this.Std_SchoolField = value;
                    this.RaisePropertyChanged("Std_School");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduStdBrthrDis", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public class EduStdBrthrDis : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brthr_Dis_IdField;
        
        private System.Nullable<decimal> Crs_IdField;
        
        private System.Nullable<decimal> Std_Dis_IdField;
        
        private System.Nullable<decimal> Std_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brthr_Dis_Id {
            get {
                return this.Brthr_Dis_IdField;
            }
            set {
                if ((this.Brthr_Dis_IdField.Equals(value) != true)) {
                    this.Brthr_Dis_IdField = value;
                    this.RaisePropertyChanged("Brthr_Dis_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id {
            get {
                return this.Crs_IdField;
            }
            set {
                if ((this.Crs_IdField.Equals(value) != true)) {
                    this.Crs_IdField = value;
                    this.RaisePropertyChanged("Crs_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Dis_Id {
            get {
                return this.Std_Dis_IdField;
            }
            set {
                if ((this.Std_Dis_IdField.Equals(value) != true)) {
                    this.Std_Dis_IdField = value;
                    this.RaisePropertyChanged("Std_Dis_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Id {
            get {
                return this.Std_IdField;
            }
            set {
                if ((this.Std_IdField.Equals(value) != true)) {
                    this.Std_IdField = value;
                    this.RaisePropertyChanged("Std_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Tchr_Std_DgInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class Tchr_Std_DgInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_Name_AField;
        
        private string Crs_Name_AField;
        
        private System.Nullable<double> Std_Rgstr_TotalField;
        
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
        public string Crs_Name_A {
            get {
                return this.Crs_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Crs_Name_AField, value) != true)) {
                    this.Crs_Name_AField = value;
                    this.RaisePropertyChanged("Crs_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Std_Rgstr_Total {
            get {
                return this.Std_Rgstr_TotalField;
            }
            set {
                if ((this.Std_Rgstr_TotalField.Equals(value) != true)) {
                    this.Std_Rgstr_TotalField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Total");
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
