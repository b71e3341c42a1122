namespace RENVAREX.Silverlight.FamFamilyServices {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamFamilies", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamFamilies : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AmountField;
        
        private System.Nullable<decimal> Beneficiary_IdField;
        
        private string BenefitField;
        
        private string Birth_PlaceField;
        
        private System.Nullable<int> Birth_YearField;
        
        private string BirthdayField;
        
        private string Country_NameField;
        
        private System.Nullable<decimal> Donor_IdField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamBeneficiaries FamBeneficiariesField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamHealths FamHealthsField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamRecomendationTypes FamRecomendationTypesField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamRelates FamRelatesField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamSearchers FamSearchersField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamWorks FamWorksField;
        
        private System.Nullable<decimal> Fam_IdField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private string Full_NameField;
        
        private RENVAREX.Silverlight.FamFamilyServices.GenCommons GenCommonsField;
        
        private System.Nullable<decimal> Gender_IdField;
        
        private System.Nullable<decimal> Health_IdField;
        
        private System.Nullable<decimal> Img_IdField;
        
        private System.Nullable<decimal> IncomeField;
        
        private string Nat_NumField;
        
        private string Nationality_DocField;
        
        private System.Nullable<decimal> Nationality_IdField;
        
        private string NicknameField;
        
        private string NotesField;
        
        private System.Nullable<decimal> Recomendation_IdField;
        
        private System.Nullable<decimal> Relate_IdField;
        
        private System.Nullable<decimal> Researcher_IdField;
        
        private string Residence_PlaceField;

        private System.Nullable<decimal> Society_Status_IdField;

        private System.Nullable<decimal> Status_IdField;
        
        private System.Nullable<decimal> User_IdField;
        
        private System.Nullable<decimal> Work_IdField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Beneficiary_Id {
            get {
                return this.Beneficiary_IdField;
            }
            set {
                if ((this.Beneficiary_IdField.Equals(value) != true)) {
                    this.Beneficiary_IdField = value;
                    this.RaisePropertyChanged("Beneficiary_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Benefit {
            get {
                return this.BenefitField;
            }
            set {
                if ((object.ReferenceEquals(this.BenefitField, value) != true)) {
                    this.BenefitField = value;
                    this.RaisePropertyChanged("Benefit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birth_Place {
            get {
                return this.Birth_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Birth_PlaceField, value) != true)) {
                    this.Birth_PlaceField = value;
                    this.RaisePropertyChanged("Birth_Place");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Birth_Year {
            get {
                return this.Birth_YearField;
            }
            set {
                if ((this.Birth_YearField.Equals(value) != true)) {
                    this.Birth_YearField = value;
                    this.RaisePropertyChanged("Birth_Year");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.BirthdayField, value) != true)) {
                    this.BirthdayField = value;
                    this.RaisePropertyChanged("Birthday");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name {
            get {
                return this.Country_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Country_NameField, value) != true)) {
                    this.Country_NameField = value;
                    this.RaisePropertyChanged("Country_Name");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Donor_Id {
            get {
                return this.Donor_IdField;
            }
            set {
                if ((this.Donor_IdField.Equals(value) != true)) {
                    this.Donor_IdField = value;
                    this.RaisePropertyChanged("Donor_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamBeneficiaries FamBeneficiaries {
            get {
                return this.FamBeneficiariesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamBeneficiariesField, value) != true)) {
                    this.FamBeneficiariesField = value;
                    this.RaisePropertyChanged("FamBeneficiaries");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamHealths FamHealths {
            get {
                return this.FamHealthsField;
            }
            set {
                if ((object.ReferenceEquals(this.FamHealthsField, value) != true)) {
                    this.FamHealthsField = value;
                    this.RaisePropertyChanged("FamHealths");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamRecomendationTypes FamRecomendationTypes {
            get {
                return this.FamRecomendationTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamRecomendationTypesField, value) != true)) {
                    this.FamRecomendationTypesField = value;
                    this.RaisePropertyChanged("FamRecomendationTypes");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamRelates FamRelates {
            get {
                return this.FamRelatesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamRelatesField, value) != true)) {
                    this.FamRelatesField = value;
                    this.RaisePropertyChanged("FamRelates");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamSearchers FamSearchers {
            get {
                return this.FamSearchersField;
            }
            set {
                if ((object.ReferenceEquals(this.FamSearchersField, value) != true)) {
                    this.FamSearchersField = value;
                    this.RaisePropertyChanged("FamSearchers");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamWorks FamWorks {
            get {
                return this.FamWorksField;
            }
            set {
                if ((object.ReferenceEquals(this.FamWorksField, value) != true)) {
                    this.FamWorksField = value;
                    this.RaisePropertyChanged("FamWorks");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Id {
            get {
                return this.Fam_IdField;
            }
            set {
                if ((this.Fam_IdField.Equals(value) != true)) {
                    this.Fam_IdField = value;
                    this.RaisePropertyChanged("Fam_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Full_Name {
            get {
                return this.Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Full_NameField, value) != true)) {
                    this.Full_NameField = value;
                    this.RaisePropertyChanged("Full_Name");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.GenCommons GenCommons {
            get {
                return this.GenCommonsField;
            }
            set {
                if ((object.ReferenceEquals(this.GenCommonsField, value) != true)) {
                    this.GenCommonsField = value;
                    this.RaisePropertyChanged("GenCommons");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gender_Id {
            get {
                return this.Gender_IdField;
            }
            set {
                if ((this.Gender_IdField.Equals(value) != true)) {
                    this.Gender_IdField = value;
                    this.RaisePropertyChanged("Gender_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Health_Id {
            get {
                return this.Health_IdField;
            }
            set {
                if ((this.Health_IdField.Equals(value) != true)) {
                    this.Health_IdField = value;
                    this.RaisePropertyChanged("Health_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Img_Id {
            get {
                return this.Img_IdField;
            }
            set {
                if ((this.Img_IdField.Equals(value) != true)) {
                    this.Img_IdField = value;
                    this.RaisePropertyChanged("Img_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Income {
            get {
                return this.IncomeField;
            }
            set {
                if ((this.IncomeField.Equals(value) != true)) {
                    this.IncomeField = value;
                    this.RaisePropertyChanged("Income");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nat_Num {
            get {
                return this.Nat_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Nat_NumField, value) != true)) {
                    this.Nat_NumField = value;
                    this.RaisePropertyChanged("Nat_Num");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nationality_Doc {
            get {
                return this.Nationality_DocField;
            }
            set {
                if ((object.ReferenceEquals(this.Nationality_DocField, value) != true)) {
                    this.Nationality_DocField = value;
                    this.RaisePropertyChanged("Nationality_Doc");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Nationality_Id {
            get {
                return this.Nationality_IdField;
            }
            set {
                if ((this.Nationality_IdField.Equals(value) != true)) {
                    this.Nationality_IdField = value;
                    this.RaisePropertyChanged("Nationality_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nickname {
            get {
                return this.NicknameField;
            }
            set {
                if ((object.ReferenceEquals(this.NicknameField, value) != true)) {
                    this.NicknameField = value;
                    this.RaisePropertyChanged("Nickname");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Recomendation_Id {
            get {
                return this.Recomendation_IdField;
            }
            set {
                if ((this.Recomendation_IdField.Equals(value) != true)) {
                    this.Recomendation_IdField = value;
                    this.RaisePropertyChanged("Recomendation_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Relate_Id {
            get {
                return this.Relate_IdField;
            }
            set {
                if ((this.Relate_IdField.Equals(value) != true)) {
                    this.Relate_IdField = value;
                    this.RaisePropertyChanged("Relate_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Researcher_Id {
            get {
                return this.Researcher_IdField;
            }
            set {
                if ((this.Researcher_IdField.Equals(value) != true)) {
                    this.Researcher_IdField = value;
                    this.RaisePropertyChanged("Researcher_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Residence_Place {
            get {
                return this.Residence_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Residence_PlaceField, value) != true)) {
                    this.Residence_PlaceField = value;
                    this.RaisePropertyChanged("Residence_Place");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Society_Status_Id {
            get {
                return this.Society_Status_IdField;
            }
            set {
                if ((this.Society_Status_IdField.Equals(value) != true)) {
                    this.Society_Status_IdField = value;
                    this.RaisePropertyChanged("Society_Status_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Status_Id {
            get {
                return this.Status_IdField;
            }
            set {
                if ((this.Status_IdField.Equals(value) != true)) {
                    this.Status_IdField = value;
                    this.RaisePropertyChanged("Status_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Work_Id {
            get {
                return this.Work_IdField;
            }
            set {
                if ((this.Work_IdField.Equals(value) != true)) {
                    this.Work_IdField = value;
                    this.RaisePropertyChanged("Work_Id");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamBeneficiaries", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamBeneficiaries : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Beneficiary_IdField;
        
        private string Beneficiary_NameField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Beneficiary_Id {
            get {
                return this.Beneficiary_IdField;
            }
            set {
                if ((this.Beneficiary_IdField.Equals(value) != true)) {
                    this.Beneficiary_IdField = value;
                    this.RaisePropertyChanged("Beneficiary_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Beneficiary_Name {
            get {
                return this.Beneficiary_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Beneficiary_NameField, value) != true)) {
                    this.Beneficiary_NameField = value;
                    this.RaisePropertyChanged("Beneficiary_Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamHealths", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamHealths : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Health_IdField;
        
        private string Health_NameField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Health_Id {
            get {
                return this.Health_IdField;
            }
            set {
                if ((this.Health_IdField.Equals(value) != true)) {
                    this.Health_IdField = value;
                    this.RaisePropertyChanged("Health_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Health_Name {
            get {
                return this.Health_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Health_NameField, value) != true)) {
                    this.Health_NameField = value;
                    this.RaisePropertyChanged("Health_Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamRecomendationTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamRecomendationTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> IdField;
        
        private string NameField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamRelates", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamRelates : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Relate_IdField;
        
        private string Relate_NameField;
        
        private System.Nullable<decimal> User_IdField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Relate_Id {
            get {
                return this.Relate_IdField;
            }
            set {
                if ((this.Relate_IdField.Equals(value) != true)) {
                    this.Relate_IdField = value;
                    this.RaisePropertyChanged("Relate_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Relate_Name {
            get {
                return this.Relate_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Relate_NameField, value) != true)) {
                    this.Relate_NameField = value;
                    this.RaisePropertyChanged("Relate_Name");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamSearchers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamSearchers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Searcher_IdField;
        
        private string Searcher_NameField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Searcher_Id {
            get {
                return this.Searcher_IdField;
            }
            set {
                if ((this.Searcher_IdField.Equals(value) != true)) {
                    this.Searcher_IdField = value;
                    this.RaisePropertyChanged("Searcher_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Searcher_Name {
            get {
                return this.Searcher_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Searcher_NameField, value) != true)) {
                    this.Searcher_NameField = value;
                    this.RaisePropertyChanged("Searcher_Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamWorks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamWorks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Work_IdField;
        
        private string Work_NameField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Work_Id {
            get {
                return this.Work_IdField;
            }
            set {
                if ((this.Work_IdField.Equals(value) != true)) {
                    this.Work_IdField = value;
                    this.RaisePropertyChanged("Work_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Work_Name {
            get {
                return this.Work_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Work_NameField, value) != true)) {
                    this.Work_NameField = value;
                    this.RaisePropertyChanged("Work_Name");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Com_CodeField;
        
        private System.Nullable<decimal> Com_IdField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Com_NumField;
        
        private System.Nullable<decimal> Com_Type_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Code {
            get {
                return this.Com_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_CodeField, value) != true)) {
                    this.Com_CodeField = value;
                    this.RaisePropertyChanged("Com_Code");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E {
            get {
                return this.Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_EField, value) != true)) {
                    this.Com_Name_EField = value;
                    this.RaisePropertyChanged("Com_Name_E");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Com_Num {
            get {
                return this.Com_NumField;
            }
            set {
                if ((this.Com_NumField.Equals(value) != true)) {
                    this.Com_NumField = value;
                    this.RaisePropertyChanged("Com_Num");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Type_Id {
            get {
                return this.Com_Type_IdField;
            }
            set {
                if ((this.Com_Type_IdField.Equals(value) != true)) {
                    this.Com_Type_IdField = value;
                    this.RaisePropertyChanged("Com_Type_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamFamilyIncomes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamFamilyIncomes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> AmountField;
        
        private RENVAREX.Silverlight.FamFamilyServices.FamIncomeTypes FamIncomeTypesField;
        
        private System.Nullable<decimal> Fam_Income_IdField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private System.Nullable<decimal> Income_IdField;
        
        private string NotesField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.FamFamilyServices.FamIncomeTypes FamIncomeTypes {
            get {
                return this.FamIncomeTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.FamIncomeTypesField, value) != true)) {
                    this.FamIncomeTypesField = value;
                    this.RaisePropertyChanged("FamIncomeTypes");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Income_Id {
            get {
                return this.Fam_Income_IdField;
            }
            set {
                if ((this.Fam_Income_IdField.Equals(value) != true)) {
                    this.Fam_Income_IdField = value;
                    this.RaisePropertyChanged("Fam_Income_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Income_Id {
            get {
                return this.Income_IdField;
            }
            set {
                if ((this.Income_IdField.Equals(value) != true)) {
                    this.Income_IdField = value;
                    this.RaisePropertyChanged("Income_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FamIncomeTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.FAM")]
    public partial class FamIncomeTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Income_IdField;
        
        private string Income_NameField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Income_Id {
            get {
                return this.Income_IdField;
            }
            set {
                if ((this.Income_IdField.Equals(value) != true)) {
                    this.Income_IdField = value;
                    this.RaisePropertyChanged("Income_Id");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Income_Name {
            get {
                return this.Income_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Income_NameField, value) != true)) {
                    this.Income_NameField = value;
                    this.RaisePropertyChanged("Income_Name");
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
