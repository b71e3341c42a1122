namespace RENVAREX.Silverlight.LawLawyersService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseLinked", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawCaseLinked : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Lnk_IdField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private System.Nullable<decimal> Case_Id_LinkedField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCases LawCasesLinkedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Lnk_Id {
            get {
                return this.Cas_Lnk_IdField;
            }
            set {
                if ((this.Cas_Lnk_IdField.Equals(value) != true)) {
                    this.Cas_Lnk_IdField = value;
                    this.RaisePropertyChanged("Cas_Lnk_Id");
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
        public System.Nullable<decimal> Case_Id_Linked {
            get {
                return this.Case_Id_LinkedField;
            }
            set {
                if ((this.Case_Id_LinkedField.Equals(value) != true)) {
                    this.Case_Id_LinkedField = value;
                    this.RaisePropertyChanged("Case_Id_Linked");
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
        public RENVAREX.Silverlight.LawLawyersService.LawCases LawCasesLinked {
            get {
                return this.LawCasesLinkedField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCasesLinkedField, value) != true)) {
                    this.LawCasesLinkedField = value;
                    this.RaisePropertyChanged("LawCasesLinked");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCases", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawCases : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Entities.ACC.AccAccounts AccAccountsField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Case_Admission_DateField;
        
        private System.Nullable<double> Case_AmountField;
        
        private string Case_DateField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private System.Nullable<int> Case_Is_By_Contract_FlagField;
        
        private string Case_My_NumField;
        
        private System.Nullable<int> Case_NumField;
        
        private System.Nullable<int> Case_Pay_TypeField;
        
        private System.Nullable<int> Case_Saved_FlagField;
        
        private System.Nullable<int> Case_YearField;
        
        private System.Nullable<decimal> Cont_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonCaseStateField;
        
        private RENVAREX.Entities.Reference.LawCommon LawCommonCaseTypeField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawContracts LawContractsField;
        
        private System.Nullable<decimal> Law_Com_Id_Case_StateField;
        
        private System.Nullable<decimal> Law_Com_Id_Case_TypeField;
        
        private System.Nullable<decimal> Law_Com_Id_Court_SiteField;
        
        private System.Nullable<decimal> Law_Com_Id_Court_TypeField;
        
        private System.Nullable<decimal> Year_IdField;
        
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
        public string Case_Admission_Date {
            get {
                return this.Case_Admission_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Case_Admission_DateField, value) != true)) {
                    this.Case_Admission_DateField = value;
                    this.RaisePropertyChanged("Case_Admission_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Case_Amount {
            get {
                return this.Case_AmountField;
            }
            set {
                if ((this.Case_AmountField.Equals(value) != true)) {
                    this.Case_AmountField = value;
                    this.RaisePropertyChanged("Case_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Case_Date {
            get {
                return this.Case_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Case_DateField, value) != true)) {
                    this.Case_DateField = value;
                    this.RaisePropertyChanged("Case_Date");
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
        public System.Nullable<int> Case_Is_By_Contract_Flag {
            get {
                return this.Case_Is_By_Contract_FlagField;
            }
            set {
                if ((this.Case_Is_By_Contract_FlagField.Equals(value) != true)) {
                    this.Case_Is_By_Contract_FlagField = value;
                    this.RaisePropertyChanged("Case_Is_By_Contract_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Case_My_Num {
            get {
                return this.Case_My_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Case_My_NumField, value) != true)) {
                    this.Case_My_NumField = value;
                    this.RaisePropertyChanged("Case_My_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Case_Num {
            get {
                return this.Case_NumField;
            }
            set {
                if ((this.Case_NumField.Equals(value) != true)) {
                    this.Case_NumField = value;
                    this.RaisePropertyChanged("Case_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Case_Pay_Type {
            get {
                return this.Case_Pay_TypeField;
            }
            set {
                if ((this.Case_Pay_TypeField.Equals(value) != true)) {
                    this.Case_Pay_TypeField = value;
                    this.RaisePropertyChanged("Case_Pay_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Case_Saved_Flag {
            get {
                return this.Case_Saved_FlagField;
            }
            set {
                if ((this.Case_Saved_FlagField.Equals(value) != true)) {
                    this.Case_Saved_FlagField = value;
                    this.RaisePropertyChanged("Case_Saved_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Case_Year {
            get {
                return this.Case_YearField;
            }
            set {
                if ((this.Case_YearField.Equals(value) != true)) {
                    this.Case_YearField = value;
                    this.RaisePropertyChanged("Case_Year");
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
        public RENVAREX.Entities.Reference.LawCommon LawCommonCaseState {
            get {
                return this.LawCommonCaseStateField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonCaseStateField, value) != true)) {
                    this.LawCommonCaseStateField = value;
                    this.RaisePropertyChanged("LawCommonCaseState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.LawCommon LawCommonCaseType {
            get {
                return this.LawCommonCaseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonCaseTypeField, value) != true)) {
                    this.LawCommonCaseTypeField = value;
                    this.RaisePropertyChanged("LawCommonCaseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.LawLawyersService.LawContracts LawContracts {
            get {
                return this.LawContractsField;
            }
            set {
                if ((object.ReferenceEquals(this.LawContractsField, value) != true)) {
                    this.LawContractsField = value;
                    this.RaisePropertyChanged("LawContracts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Case_State {
            get {
                return this.Law_Com_Id_Case_StateField;
            }
            set {
                if ((this.Law_Com_Id_Case_StateField.Equals(value) != true)) {
                    this.Law_Com_Id_Case_StateField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Case_State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Case_Type {
            get {
                return this.Law_Com_Id_Case_TypeField;
            }
            set {
                if ((this.Law_Com_Id_Case_TypeField.Equals(value) != true)) {
                    this.Law_Com_Id_Case_TypeField = value;
                    this.RaisePropertyChanged("Law_Com_Id_Case_Type");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseWarning", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawCaseWarning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Cas_Wrng_Alarm_DaysField;
        
        private string Cas_Wrng_DateField;
        
        private string Cas_Wrng_DescriptionField;
        
        private System.Nullable<decimal> Cas_Wrng_IdField;
        
        private string Cas_Wrng_NoteField;
        
        private string Cas_Wrng_Notification_DateField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Wrng_Alarm_Days {
            get {
                return this.Cas_Wrng_Alarm_DaysField;
            }
            set {
                if ((this.Cas_Wrng_Alarm_DaysField.Equals(value) != true)) {
                    this.Cas_Wrng_Alarm_DaysField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Alarm_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Wrng_Date {
            get {
                return this.Cas_Wrng_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Wrng_DateField, value) != true)) {
                    this.Cas_Wrng_DateField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Wrng_Description {
            get {
                return this.Cas_Wrng_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Wrng_DescriptionField, value) != true)) {
                    this.Cas_Wrng_DescriptionField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Wrng_Id {
            get {
                return this.Cas_Wrng_IdField;
            }
            set {
                if ((this.Cas_Wrng_IdField.Equals(value) != true)) {
                    this.Cas_Wrng_IdField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Wrng_Note {
            get {
                return this.Cas_Wrng_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Wrng_NoteField, value) != true)) {
                    this.Cas_Wrng_NoteField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Wrng_Notification_Date {
            get {
                return this.Cas_Wrng_Notification_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Wrng_Notification_DateField, value) != true)) {
                    this.Cas_Wrng_Notification_DateField = value;
                    this.RaisePropertyChanged("Cas_Wrng_Notification_Date");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseSitting", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawCaseSitting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cas_Invlvd_IdField;
        
        private System.Nullable<decimal> Cas_Jdg_IdField;
        
        private string Cas_Sttng_Alarm_DateField;
        
        private System.Nullable<int> Cas_Sttng_Alarm_DaysField;
        
        private string Cas_Sttng_DateField;
        
        private System.Nullable<decimal> Cas_Sttng_IdField;
        
        private string Cas_Sttng_ReasonField;
        
        private string Cas_Sttng_TimeField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCaseInvolved LawCaseInvolvedField;
        
        private RENVAREX.Silverlight.LawLawyersService.LawCaseJudge LawCaseJudgeField;
        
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
        public string Cas_Sttng_Alarm_Date {
            get {
                return this.Cas_Sttng_Alarm_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Sttng_Alarm_DateField, value) != true)) {
                    this.Cas_Sttng_Alarm_DateField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Alarm_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cas_Sttng_Alarm_Days {
            get {
                return this.Cas_Sttng_Alarm_DaysField;
            }
            set {
                if ((this.Cas_Sttng_Alarm_DaysField.Equals(value) != true)) {
                    this.Cas_Sttng_Alarm_DaysField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Alarm_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Sttng_Date {
            get {
                return this.Cas_Sttng_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Sttng_DateField, value) != true)) {
                    this.Cas_Sttng_DateField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Sttng_Id {
            get {
                return this.Cas_Sttng_IdField;
            }
            set {
                if ((this.Cas_Sttng_IdField.Equals(value) != true)) {
                    this.Cas_Sttng_IdField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Sttng_Reason {
            get {
                return this.Cas_Sttng_ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Sttng_ReasonField, value) != true)) {
                    this.Cas_Sttng_ReasonField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Reason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Sttng_Time {
            get {
                return this.Cas_Sttng_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Sttng_TimeField, value) != true)) {
                    this.Cas_Sttng_TimeField = value;
                    this.RaisePropertyChanged("Cas_Sttng_Time");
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
        public RENVAREX.Silverlight.LawLawyersService.LawCaseJudge LawCaseJudge {
            get {
                return this.LawCaseJudgeField;
            }
            set {
                if ((object.ReferenceEquals(this.LawCaseJudgeField, value) != true)) {
                    this.LawCaseJudgeField = value;
                    this.RaisePropertyChanged("LawCaseJudge");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCaseResult", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawCaseResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Cas_Rslt_DateField;
        
        private System.Nullable<decimal> Cas_Rslt_IdField;
        
        private string Cas_Rslt_NoteField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private string Creation_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Rslt_Date {
            get {
                return this.Cas_Rslt_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Rslt_DateField, value) != true)) {
                    this.Cas_Rslt_DateField = value;
                    this.RaisePropertyChanged("Cas_Rslt_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cas_Rslt_Id {
            get {
                return this.Cas_Rslt_IdField;
            }
            set {
                if ((this.Cas_Rslt_IdField.Equals(value) != true)) {
                    this.Cas_Rslt_IdField = value;
                    this.RaisePropertyChanged("Cas_Rslt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cas_Rslt_Note {
            get {
                return this.Cas_Rslt_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Cas_Rslt_NoteField, value) != true)) {
                    this.Cas_Rslt_NoteField = value;
                    this.RaisePropertyChanged("Cas_Rslt_Note");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LawPayment", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.LAW")]
    public partial class LawPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<double> Pay_DifferenceField;
        
        private System.Nullable<decimal> Pay_IdField;
        
        private System.Nullable<decimal> Pay_M_IdField;
        
        private System.Nullable<double> Pay_PaymentField;
        
        private System.Nullable<decimal> Reference_IdField;
        
        private System.Nullable<int> Reference_Id_TypeField;
        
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
        public System.Nullable<double> Pay_Difference {
            get {
                return this.Pay_DifferenceField;
            }
            set {
                if ((this.Pay_DifferenceField.Equals(value) != true)) {
                    this.Pay_DifferenceField = value;
                    this.RaisePropertyChanged("Pay_Difference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Id {
            get {
                return this.Pay_IdField;
            }
            set {
                if ((this.Pay_IdField.Equals(value) != true)) {
                    this.Pay_IdField = value;
                    this.RaisePropertyChanged("Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_M_Id {
            get {
                return this.Pay_M_IdField;
            }
            set {
                if ((this.Pay_M_IdField.Equals(value) != true)) {
                    this.Pay_M_IdField = value;
                    this.RaisePropertyChanged("Pay_M_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_Payment {
            get {
                return this.Pay_PaymentField;
            }
            set {
                if ((this.Pay_PaymentField.Equals(value) != true)) {
                    this.Pay_PaymentField = value;
                    this.RaisePropertyChanged("Pay_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Reference_Id {
            get {
                return this.Reference_IdField;
            }
            set {
                if ((this.Reference_IdField.Equals(value) != true)) {
                    this.Reference_IdField = value;
                    this.RaisePropertyChanged("Reference_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Reference_Id_Type {
            get {
                return this.Reference_Id_TypeField;
            }
            set {
                if ((this.Reference_Id_TypeField.Equals(value) != true)) {
                    this.Reference_Id_TypeField = value;
                    this.RaisePropertyChanged("Reference_Id_Type");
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
