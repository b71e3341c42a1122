namespace RENVAREX.Silverlight.LawLawyersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawFeesAddedDisc", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawFeesAddedDisc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<double> Fee_Add_Disc_AmountField;
        
        private string Fee_Add_Disc_DateField;
        
        private System.Nullable<decimal> Fee_Add_Disc_IdField;
        
        private System.Nullable<int> Fee_Add_Disc_NumField;
        
        private System.Nullable<double> Fee_Add_Disc_TaxField;
        
        private System.Nullable<double> Fee_Add_Disc_TotalField;
        
        private System.Nullable<int> Fee_Add_Disc_TypeField;
        
        private System.Nullable<decimal> Referance_IdField;
        
        private System.Nullable<int> Referance_Id_TypeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fee_Add_Disc_Amount {
            get {
                return this.Fee_Add_Disc_AmountField;
            }
            set {
                if ((this.Fee_Add_Disc_AmountField.Equals(value) != true)) {
                    this.Fee_Add_Disc_AmountField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fee_Add_Disc_Date {
            get {
                return this.Fee_Add_Disc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Fee_Add_Disc_DateField, value) != true)) {
                    this.Fee_Add_Disc_DateField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fee_Add_Disc_Id {
            get {
                return this.Fee_Add_Disc_IdField;
            }
            set {
                if ((this.Fee_Add_Disc_IdField.Equals(value) != true)) {
                    this.Fee_Add_Disc_IdField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Fee_Add_Disc_Num {
            get {
                return this.Fee_Add_Disc_NumField;
            }
            set {
                if ((this.Fee_Add_Disc_NumField.Equals(value) != true)) {
                    this.Fee_Add_Disc_NumField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fee_Add_Disc_Tax {
            get {
                return this.Fee_Add_Disc_TaxField;
            }
            set {
                if ((this.Fee_Add_Disc_TaxField.Equals(value) != true)) {
                    this.Fee_Add_Disc_TaxField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fee_Add_Disc_Total {
            get {
                return this.Fee_Add_Disc_TotalField;
            }
            set {
                if ((this.Fee_Add_Disc_TotalField.Equals(value) != true)) {
                    this.Fee_Add_Disc_TotalField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Fee_Add_Disc_Type {
            get {
                return this.Fee_Add_Disc_TypeField;
            }
            set {
                if ((this.Fee_Add_Disc_TypeField.Equals(value) != true)) {
                    this.Fee_Add_Disc_TypeField = value;
                    this.RaisePropertyChanged("Fee_Add_Disc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Referance_Id {
            get {
                return this.Referance_IdField;
            }
            set {
                if ((this.Referance_IdField.Equals(value) != true)) {
                    this.Referance_IdField = value;
                    this.RaisePropertyChanged("Referance_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Referance_Id_Type {
            get {
                return this.Referance_Id_TypeField;
            }
            set {
                if ((this.Referance_Id_TypeField.Equals(value) != true)) {
                    this.Referance_Id_TypeField = value;
                    this.RaisePropertyChanged("Referance_Id_Type");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawContracts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawContracts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.ACC.AccAccounts AccAccountsField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<double> Cont_AmountField;
        
        private string Cont_DateField;
        
        private string Cont_Date_FromField;
        
        private string Cont_Date_ToField;
        
        private System.Nullable<decimal> Cont_IdField;
        
        private System.Nullable<int> Cont_NumField;
        
        private System.Nullable<int> Cont_Pay_TypeField;
        
        private System.Nullable<int> Cont_Saved_FlagField;
        
        private System.Nullable<double> Cont_TaxField;
        
        private System.Nullable<double> Cont_TotalField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Law_Com_Id_Contract_TypeField;
        
        private System.Nullable<decimal> Law_Com_Id_Law_TaxField;
        
        private System.Nullable<decimal> Year_IdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.ACC.AccAccounts AccAccounts {
            get {
                return this.AccAccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.AccAccountsField, value) != true)) {
                    this.AccAccountsField = value;
                    this.RaisePropertyChanged("AccAccounts");
                }
            }
        }
        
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
        public System.Nullable<double> Cont_Amount {
            get {
                return this.Cont_AmountField;
            }
            set {
                if ((this.Cont_AmountField.Equals(value) != true)) {
                    this.Cont_AmountField = value;
                    this.RaisePropertyChanged("Cont_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Date {
            get {
                return this.Cont_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_DateField, value) != true)) {
                    this.Cont_DateField = value;
                    this.RaisePropertyChanged("Cont_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Date_From {
            get {
                return this.Cont_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_Date_FromField, value) != true)) {
                    this.Cont_Date_FromField = value;
                    this.RaisePropertyChanged("Cont_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cont_Date_To {
            get {
                return this.Cont_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Cont_Date_ToField, value) != true)) {
                    this.Cont_Date_ToField = value;
                    this.RaisePropertyChanged("Cont_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cont_Id {
            get {
                return this.Cont_IdField;
            }
            set {
                if ((this.Cont_IdField.Equals(value) != true)) {
                    this.Cont_IdField = value;
                    this.RaisePropertyChanged("Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cont_Num {
            get {
                return this.Cont_NumField;
            }
            set {
                if ((this.Cont_NumField.Equals(value) != true)) {
                    this.Cont_NumField = value;
                    this.RaisePropertyChanged("Cont_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cont_Pay_Type {
            get {
                return this.Cont_Pay_TypeField;
            }
            set {
                if ((this.Cont_Pay_TypeField.Equals(value) != true)) {
                    this.Cont_Pay_TypeField = value;
                    this.RaisePropertyChanged("Cont_Pay_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cont_Saved_Flag {
            get {
                return this.Cont_Saved_FlagField;
            }
            set {
                if ((this.Cont_Saved_FlagField.Equals(value) != true)) {
                    this.Cont_Saved_FlagField = value;
                    this.RaisePropertyChanged("Cont_Saved_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cont_Tax {
            get {
                return this.Cont_TaxField;
            }
            set {
                if ((this.Cont_TaxField.Equals(value) != true)) {
                    this.Cont_TaxField = value;
                    this.RaisePropertyChanged("Cont_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cont_Total {
            get {
                return this.Cont_TotalField;
            }
            set {
                if ((this.Cont_TotalField.Equals(value) != true)) {
                    this.Cont_TotalField = value;
                    this.RaisePropertyChanged("Cont_Total");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Contract_Type {
            get {
                return this.Law_Com_Id_Contract_TypeField;
            }
            set {
                if ((this.Law_Com_Id_Contract_TypeField.Equals(value) != true)) {
                    this.Law_Com_Id_Contract_TypeField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Contract_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Law_Tax {
            get {
                return this.Law_Com_Id_Law_TaxField;
            }
            set {
                if ((this.Law_Com_Id_Law_TaxField.Equals(value) != true)) {
                    this.Law_Com_Id_Law_TaxField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Law_Tax");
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
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseParties", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawCaseParties : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Invlvd_IdField;
        
        private System.Nullable<decimal> Cas_Prt_IdField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved LawCaseInvolvedField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonCourtCharacterField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonPartyTypeField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawParties LawPartiesField;
        
        private System.Nullable<decimal> Law_Com_Id_Court_CharacterField;
        
        private System.Nullable<decimal> Law_Com_Id_Party_TypeField;
        
        private System.Nullable<decimal> Prt_IdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Invlvd_Id {
            get {
                return this.Cas_Invlvd_IdField;
            }
            set {
                if ((this.Cas_Invlvd_IdField.Equals(value) != true)) {
                    this.Cas_Invlvd_IdField = value;
                    this.RaisePropertyChanged("Cas_Invlvd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Prt_Id {
            get {
                return this.Cas_Prt_IdField;
            }
            set {
                if ((this.Cas_Prt_IdField.Equals(value) != true)) {
                    this.Cas_Prt_IdField = value;
                    this.RaisePropertyChanged("Cas_Prt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Case_Id {
            get {
                return this.Case_IdField;
            }
            set {
                if ((this.Case_IdField.Equals(value) != true)) {
                    this.Case_IdField = value;
                    this.RaisePropertyChanged("Case_Id");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved LawCaseInvolved {
            get {
                return this.LawCaseInvolvedField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCaseInvolvedField, value) != true)) {
                    this.LawCaseInvolvedField = value;
                    this.RaisePropertyChanged("LawCaseInvolved");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommonCourtCharacter {
            get {
                return this.LawCommonCourtCharacterField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonCourtCharacterField, value) != true)) {
                    this.LawCommonCourtCharacterField = value;
                    this.RaisePropertyChanged("LawCommonCourtCharacter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommonPartyType {
            get {
                return this.LawCommonPartyTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonPartyTypeField, value) != true)) {
                    this.LawCommonPartyTypeField = value;
                    this.RaisePropertyChanged("LawCommonPartyType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawParties LawParties {
            get {
                return this.LawPartiesField;
            }
            set {
                if ((object.ReferenceEquals(this.LawPartiesField, value) != true)) {
                    this.LawPartiesField = value;
                    this.RaisePropertyChanged("LawParties");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Court_Character {
            get {
                return this.Law_Com_Id_Court_CharacterField;
            }
            set {
                if ((this.Law_Com_Id_Court_CharacterField.Equals(value) != true)) {
                    this.Law_Com_Id_Court_CharacterField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Court_Character");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Party_Type {
            get {
                return this.Law_Com_Id_Party_TypeField;
            }
            set {
                if ((this.Law_Com_Id_Party_TypeField.Equals(value) != true)) {
                    this.Law_Com_Id_Party_TypeField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Party_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prt_Id {
            get {
                return this.Prt_IdField;
            }
            set {
                if ((this.Prt_IdField.Equals(value) != true)) {
                    this.Prt_IdField = value;
                    this.RaisePropertyChanged("Prt_Id");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseInvolved", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawCaseInvolved : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Invlvd_IdField;
        
        private System.Nullable<decimal> Cas_Invlvd_MobileField;
        
        private string Cas_Invlvd_Name_AField;
        
        private string Cas_Invlvd_Name_EField;
        
        private string Creation_DateField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonField;
        
        private System.Nullable<decimal> Law_Com_Id_Invlvd_TypeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Invlvd_Id {
            get {
                return this.Cas_Invlvd_IdField;
            }
            set {
                if ((this.Cas_Invlvd_IdField.Equals(value) != true)) {
                    this.Cas_Invlvd_IdField = value;
                    this.RaisePropertyChanged("Cas_Invlvd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Invlvd_Mobile {
            get {
                return this.Cas_Invlvd_MobileField;
            }
            set {
                if ((this.Cas_Invlvd_MobileField.Equals(value) != true)) {
                    this.Cas_Invlvd_MobileField = value;
                    this.RaisePropertyChanged("Cas_Invlvd_Mobile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Invlvd_Name_A {
            get {
                return this.Cas_Invlvd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Invlvd_Name_AField, value) != true)) {
                    this.Cas_Invlvd_Name_AField = value;
                    this.RaisePropertyChanged("Cas_Invlvd_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Invlvd_Name_E {
            get {
                return this.Cas_Invlvd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Invlvd_Name_EField, value) != true)) {
                    this.Cas_Invlvd_Name_EField = value;
                    this.RaisePropertyChanged("Cas_Invlvd_Name_E");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommon {
            get {
                return this.LawCommonField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonField, value) != true)) {
                    this.LawCommonField = value;
                    this.RaisePropertyChanged("LawCommon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Invlvd_Type {
            get {
                return this.Law_Com_Id_Invlvd_TypeField;
            }
            set {
                if ((this.Law_Com_Id_Invlvd_TypeField.Equals(value) != true)) {
                    this.Law_Com_Id_Invlvd_TypeField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Invlvd_Type");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawParties", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawParties : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Prt_IdField;
        
        private string Prt_Name_AField;
        
        private string Prt_Name_EField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prt_Id {
            get {
                return this.Prt_IdField;
            }
            set {
                if ((this.Prt_IdField.Equals(value) != true)) {
                    this.Prt_IdField = value;
                    this.RaisePropertyChanged("Prt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prt_Name_A {
            get {
                return this.Prt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Prt_Name_AField, value) != true)) {
                    this.Prt_Name_AField = value;
                    this.RaisePropertyChanged("Prt_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prt_Name_E {
            get {
                return this.Prt_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Prt_Name_EField, value) != true)) {
                    this.Prt_Name_EField = value;
                    this.RaisePropertyChanged("Prt_Name_E");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseJudge", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawCaseJudge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Jdg_IdField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Jdg_IdField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawJudge LawJudgeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Jdg_Id {
            get {
                return this.Cas_Jdg_IdField;
            }
            set {
                if ((this.Cas_Jdg_IdField.Equals(value) != true)) {
                    this.Cas_Jdg_IdField = value;
                    this.RaisePropertyChanged("Cas_Jdg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Case_Id {
            get {
                return this.Case_IdField;
            }
            set {
                if ((this.Case_IdField.Equals(value) != true)) {
                    this.Case_IdField = value;
                    this.RaisePropertyChanged("Case_Id");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Jdg_Id {
            get {
                return this.Jdg_IdField;
            }
            set {
                if ((this.Jdg_IdField.Equals(value) != true)) {
                    this.Jdg_IdField = value;
                    this.RaisePropertyChanged("Jdg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawJudge LawJudge {
            get {
                return this.LawJudgeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawJudgeField, value) != true)) {
                    this.LawJudgeField = value;
                    this.RaisePropertyChanged("LawJudge");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawJudge", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public class LawJudge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Jdg_IdField;
        
        private string Jdg_Name_AField;
        
        private string Jdg_Name_EField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonCourtSiteField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonCourtTypeField;
        
        private System.Nullable<decimal> Law_Com_Id_Court_SiteField;
        
        private System.Nullable<decimal> Law_Com_Id_Court_TypeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Jdg_Id {
            get {
                return this.Jdg_IdField;
            }
            set {
                if ((this.Jdg_IdField.Equals(value) != true)) {
                    this.Jdg_IdField = value;
                    this.RaisePropertyChanged("Jdg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jdg_Name_A {
            get {
                return this.Jdg_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Jdg_Name_AField, value) != true)) {
                    this.Jdg_Name_AField = value;
                    this.RaisePropertyChanged("Jdg_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Jdg_Name_E {
            get {
                return this.Jdg_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Jdg_Name_EField, value) != true)) {
                    this.Jdg_Name_EField = value;
                    this.RaisePropertyChanged("Jdg_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommonCourtSite {
            get {
                return this.LawCommonCourtSiteField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonCourtSiteField, value) != true)) {
                    this.LawCommonCourtSiteField = value;
                    this.RaisePropertyChanged("LawCommonCourtSite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommonCourtType {
            get {
                return this.LawCommonCourtTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonCourtTypeField, value) != true)) {
                    this.LawCommonCourtTypeField = value;
                    this.RaisePropertyChanged("LawCommonCourtType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Court_Site {
            get {
                return this.Law_Com_Id_Court_SiteField;
            }
            set {
                if ((this.Law_Com_Id_Court_SiteField.Equals(value) != true)) {
                    this.Law_Com_Id_Court_SiteField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Court_Site");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Court_Type {
            get {
                return this.Law_Com_Id_Court_TypeField;
            }
            set {
                if ((this.Law_Com_Id_Court_TypeField.Equals(value) != true)) {
                    this.Law_Com_Id_Court_TypeField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Court_Type");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
