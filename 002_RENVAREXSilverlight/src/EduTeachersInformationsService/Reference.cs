namespace RENVAREX.Silverlight.EduTeachersInformationsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduTeachersInformations", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public partial class EduTeachersInformations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Tchr_Car_FlagField;
        
        private string Tchr_DegreeField;
        
        private string Tchr_EmailField;
        
        private System.Nullable<int> Tchr_Enable_FlagField;
        
        private System.Nullable<double> Tchr_Fees_Per_HourField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        private string Tchr_Name_AField;
        
        private string Tchr_Name_EField;
        
        private string Tchr_NumField;
        
        private string Tchr_Phone1Field;
        
        private string Tchr_Phone2Field;
        
        private string Tchr_SpecializationField;
        
        private string Tchr_Years_Of_ExperienceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tchr_Car_Flag {
            get {
                return this.Tchr_Car_FlagField;
            }
            set {
                if ((this.Tchr_Car_FlagField.Equals(value) != true)) {
                    this.Tchr_Car_FlagField = value;
                    this.RaisePropertyChanged("Tchr_Car_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Degree {
            get {
                return this.Tchr_DegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_DegreeField, value) != true)) {
                    this.Tchr_DegreeField = value;
                    this.RaisePropertyChanged("Tchr_Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Email {
            get {
                return this.Tchr_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_EmailField, value) != true)) {
                    this.Tchr_EmailField = value;
                    this.RaisePropertyChanged("Tchr_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tchr_Enable_Flag {
            get {
                return this.Tchr_Enable_FlagField;
            }
            set {
                if ((this.Tchr_Enable_FlagField.Equals(value) != true)) {
                    this.Tchr_Enable_FlagField = value;
                    this.RaisePropertyChanged("Tchr_Enable_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tchr_Fees_Per_Hour {
            get {
                return this.Tchr_Fees_Per_HourField;
            }
            set {
                if ((this.Tchr_Fees_Per_HourField.Equals(value) != true)) {
                    this.Tchr_Fees_Per_HourField = value;
                    this.RaisePropertyChanged("Tchr_Fees_Per_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Id {
            get {
                return this.Tchr_IdField;
            }
            set {
                if ((this.Tchr_IdField.Equals(value) != true)) {
                    this.Tchr_IdField = value;
                    this.RaisePropertyChanged("Tchr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Name_A {
            get {
                return this.Tchr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Name_AField, value) != true)) {
                    this.Tchr_Name_AField = value;
                    this.RaisePropertyChanged("Tchr_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Name_E {
            get {
                return this.Tchr_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Name_EField, value) != true)) {
                    this.Tchr_Name_EField = value;
                    this.RaisePropertyChanged("Tchr_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Num {
            get {
                return this.Tchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_NumField, value) != true)) {
                    this.Tchr_NumField = value;
                    this.RaisePropertyChanged("Tchr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Phone1 {
            get {
                return this.Tchr_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Phone1Field, value) != true)) {
                    this.Tchr_Phone1Field = value;
                    this.RaisePropertyChanged("Tchr_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Phone2 {
            get {
                return this.Tchr_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Phone2Field, value) != true)) {
                    this.Tchr_Phone2Field = value;
                    this.RaisePropertyChanged("Tchr_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Specialization {
            get {
                return this.Tchr_SpecializationField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_SpecializationField, value) != true)) {
                    this.Tchr_SpecializationField = value;
                    this.RaisePropertyChanged("Tchr_Specialization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tchr_Years_Of_Experience {
            get {
                return this.Tchr_Years_Of_ExperienceField;
            }
            set {
                if ((object.ReferenceEquals(this.Tchr_Years_Of_ExperienceField, value) != true)) {
                    this.Tchr_Years_Of_ExperienceField = value;
                    this.RaisePropertyChanged("Tchr_Years_Of_Experience");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="EduTeachersAcc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.EDU")]
    public partial class EduTeachersAcc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Tchr_Acc_CreditField;
        
        private System.Nullable<double> Tchr_Acc_DebitField;
        
        private System.Nullable<decimal> Tchr_Acc_IdField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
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
        public System.Nullable<double> Tchr_Acc_Credit {
            get {
                return this.Tchr_Acc_CreditField;
            }
            set {
                if ((this.Tchr_Acc_CreditField.Equals(value) != true)) {
                    this.Tchr_Acc_CreditField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tchr_Acc_Debit {
            get {
                return this.Tchr_Acc_DebitField;
            }
            set {
                if ((this.Tchr_Acc_DebitField.Equals(value) != true)) {
                    this.Tchr_Acc_DebitField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Acc_Id {
            get {
                return this.Tchr_Acc_IdField;
            }
            set {
                if ((this.Tchr_Acc_IdField.Equals(value) != true)) {
                    this.Tchr_Acc_IdField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Id {
            get {
                return this.Tchr_IdField;
            }
            set {
                if ((this.Tchr_IdField.Equals(value) != true)) {
                    this.Tchr_IdField = value;
                    this.RaisePropertyChanged("Tchr_Id");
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
    public partial class Tchr_Std_DgInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TchrAcc_Accounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class TchrAcc_Accounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Tchr_Acc_CreditField;
        
        private System.Nullable<double> Tchr_Acc_DebitField;
        
        private System.Nullable<decimal> Tchr_Acc_IdField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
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
        public System.Nullable<double> Tchr_Acc_Credit {
            get {
                return this.Tchr_Acc_CreditField;
            }
            set {
                if ((this.Tchr_Acc_CreditField.Equals(value) != true)) {
                    this.Tchr_Acc_CreditField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tchr_Acc_Debit {
            get {
                return this.Tchr_Acc_DebitField;
            }
            set {
                if ((this.Tchr_Acc_DebitField.Equals(value) != true)) {
                    this.Tchr_Acc_DebitField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Acc_Id {
            get {
                return this.Tchr_Acc_IdField;
            }
            set {
                if ((this.Tchr_Acc_IdField.Equals(value) != true)) {
                    this.Tchr_Acc_IdField = value;
                    this.RaisePropertyChanged("Tchr_Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Id {
            get {
                return this.Tchr_IdField;
            }
            set {
                if ((this.Tchr_IdField.Equals(value) != true)) {
                    this.Tchr_IdField = value;
                    this.RaisePropertyChanged("Tchr_Id");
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
