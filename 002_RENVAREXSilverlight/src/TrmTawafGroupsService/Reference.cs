namespace RENVAREX.Silverlight.TrmTawafGroupsService {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TawafGroupCheck", Namespace="http://schemas.datacontract.org/2004/07/HIT.ASP")]
    public partial class TawafGroupCheck : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string eaCodeField;
        
        private string groupCodeField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string eaCode {
            get {
                return this.eaCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.eaCodeField, value) != true)) {
                    this.eaCodeField = value;
                    this.RaisePropertyChanged("eaCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string groupCode {
            get {
                return this.groupCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.groupCodeField, value) != true)) {
                    this.groupCodeField = value;
                    this.RaisePropertyChanged("groupCode");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TawafGroup", Namespace="http://schemas.datacontract.org/2004/07/HIT.ASP")]
    public partial class TawafGroup : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string GROUP_CODEField;
        
        private string GRP_ARRIVALField;
        
        private string GRP_CITYField;
        
        private string GRP_CNTRYField;
        
        private string GRP_CREATE_DATEField;
        
        private string GRP_DEPARTUREField;
        
        private string GRP_EA_BRANCHField;
        
        private string GRP_EA_CODEField;
        
        private string GRP_EMBField;
        
        private string GRP_NAMEField;
        
        private string GRP_PACKAGEField;
        
        private string GRP_STATUSField;
        
        private string GRP_UO_CODEField;
        
        private string GRP_UPDATEDField;
        
        private string passwordField;
        
        private string userNameField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GROUP_CODE {
            get {
                return this.GROUP_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.GROUP_CODEField, value) != true)) {
                    this.GROUP_CODEField = value;
                    this.RaisePropertyChanged("GROUP_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_ARRIVAL {
            get {
                return this.GRP_ARRIVALField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_ARRIVALField, value) != true)) {
                    this.GRP_ARRIVALField = value;
                    this.RaisePropertyChanged("GRP_ARRIVAL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_CITY {
            get {
                return this.GRP_CITYField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_CITYField, value) != true)) {
                    this.GRP_CITYField = value;
                    this.RaisePropertyChanged("GRP_CITY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_CNTRY {
            get {
                return this.GRP_CNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_CNTRYField, value) != true)) {
                    this.GRP_CNTRYField = value;
                    this.RaisePropertyChanged("GRP_CNTRY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_CREATE_DATE {
            get {
                return this.GRP_CREATE_DATEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_CREATE_DATEField, value) != true)) {
                    this.GRP_CREATE_DATEField = value;
                    this.RaisePropertyChanged("GRP_CREATE_DATE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_DEPARTURE {
            get {
                return this.GRP_DEPARTUREField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_DEPARTUREField, value) != true)) {
                    this.GRP_DEPARTUREField = value;
                    this.RaisePropertyChanged("GRP_DEPARTURE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_EA_BRANCH {
            get {
                return this.GRP_EA_BRANCHField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_EA_BRANCHField, value) != true)) {
                    this.GRP_EA_BRANCHField = value;
                    this.RaisePropertyChanged("GRP_EA_BRANCH");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_EA_CODE {
            get {
                return this.GRP_EA_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_EA_CODEField, value) != true)) {
                    this.GRP_EA_CODEField = value;
                    this.RaisePropertyChanged("GRP_EA_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_EMB {
            get {
                return this.GRP_EMBField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_EMBField, value) != true)) {
                    this.GRP_EMBField = value;
                    this.RaisePropertyChanged("GRP_EMB");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_NAME {
            get {
                return this.GRP_NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_NAMEField, value) != true)) {
                    this.GRP_NAMEField = value;
                    this.RaisePropertyChanged("GRP_NAME");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_PACKAGE {
            get {
                return this.GRP_PACKAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_PACKAGEField, value) != true)) {
                    this.GRP_PACKAGEField = value;
                    this.RaisePropertyChanged("GRP_PACKAGE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_STATUS {
            get {
                return this.GRP_STATUSField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_STATUSField, value) != true)) {
                    this.GRP_STATUSField = value;
                    this.RaisePropertyChanged("GRP_STATUS");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_UO_CODE {
            get {
                return this.GRP_UO_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_UO_CODEField, value) != true)) {
                    this.GRP_UO_CODEField = value;
                    this.RaisePropertyChanged("GRP_UO_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_UPDATED {
            get {
                return this.GRP_UPDATEDField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_UPDATEDField, value) != true)) {
                    this.GRP_UPDATEDField = value;
                    this.RaisePropertyChanged("GRP_UPDATED");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                if ((object.ReferenceEquals(this.passwordField, value) != true)) {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                if ((object.ReferenceEquals(this.userNameField, value) != true)) {
                    this.userNameField = value;
                    this.RaisePropertyChanged("userName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TawafMutamer", Namespace="http://schemas.datacontract.org/2004/07/HIT.ASP")]
    public partial class TawafMutamer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ADDRESS_ARField;
        
        private string ADDRESS_LAField;
        
        private string AREA_ARField;
        
        private string AREA_LAField;
        
        private string BIRTH_CITYField;
        
        private string BIRTH_COUNTRYField;
        
        private string BIRTH_DATEField;
        
        private string CURR_CITYField;
        
        private string CURR_COUNTRYField;
        
        private string DEPEND_NOField;
        
        private string EA_BRANCHField;
        
        private string EA_CODEField;
        
        private string EDUCATIONField;
        
        private string FAMILYField;
        
        private string FATHER_NAME_ARField;
        
        private string FATHER_NAME_LAField;
        
        private string FAX_NOField;
        
        private string FIRST_NAME_ARField;
        
        private string FIRST_NAME_LAField;
        
        private string GENDERField;
        
        private string GRP_ONLINEField;
        
        private string HEALTH_DESCField;
        
        private string HEALTH_STATUSField;
        
        private byte[] ImageDataField;
        
        private string LAST_NAME_ARField;
        
        private string LAST_NAME_LAField;
        
        private string MAHRAM_CODEField;
        
        private string MARITAL_STATUSField;
        
        private string MHR_ONLINEField;
        
        private string MIDDLE_NAME_ARField;
        
        private string MIDDLE_NAME_LAField;
        
        private string MOBILEField;
        
        private string MUTAGEField;
        
        private string MUT_CODEField;
        
        private string MUT_EMBField;
        
        private string MUT_GRP_CODEField;
        
        private string MUT_JOBField;
        
        private string MUT_OFFLINEField;
        
        private string MUT_PACKAGEField;
        
        private string MUT_TITLEField;
        
        private string MUT_TYPEField;
        
        private string MUT_UPDATEDField;
        
        private string NATIONALITYField;
        
        private string PASS_CITYField;
        
        private string PASS_COUNTRYField;
        
        private string PASS_EXPIRYField;
        
        private string PASS_ISSUEField;
        
        private string PASS_NOField;
        
        private string PASS_TYPEField;
        
        private string PHONE_NOField;
        
        private string RELATIONField;
        
        private string UO_CODEField;
        
        private string USERIDField;
        
        private string passwordField;
        
        private string userNameField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ADDRESS_AR {
            get {
                return this.ADDRESS_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.ADDRESS_ARField, value) != true)) {
                    this.ADDRESS_ARField = value;
                    this.RaisePropertyChanged("ADDRESS_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ADDRESS_LA {
            get {
                return this.ADDRESS_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.ADDRESS_LAField, value) != true)) {
                    this.ADDRESS_LAField = value;
                    this.RaisePropertyChanged("ADDRESS_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AREA_AR {
            get {
                return this.AREA_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.AREA_ARField, value) != true)) {
                    this.AREA_ARField = value;
                    this.RaisePropertyChanged("AREA_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AREA_LA {
            get {
                return this.AREA_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.AREA_LAField, value) != true)) {
                    this.AREA_LAField = value;
                    this.RaisePropertyChanged("AREA_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BIRTH_CITY {
            get {
                return this.BIRTH_CITYField;
            }
            set {
                if ((object.ReferenceEquals(this.BIRTH_CITYField, value) != true)) {
                    this.BIRTH_CITYField = value;
                    this.RaisePropertyChanged("BIRTH_CITY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BIRTH_COUNTRY {
            get {
                return this.BIRTH_COUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.BIRTH_COUNTRYField, value) != true)) {
                    this.BIRTH_COUNTRYField = value;
                    this.RaisePropertyChanged("BIRTH_COUNTRY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BIRTH_DATE {
            get {
                return this.BIRTH_DATEField;
            }
            set {
                if ((object.ReferenceEquals(this.BIRTH_DATEField, value) != true)) {
                    this.BIRTH_DATEField = value;
                    this.RaisePropertyChanged("BIRTH_DATE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CURR_CITY {
            get {
                return this.CURR_CITYField;
            }
            set {
                if ((object.ReferenceEquals(this.CURR_CITYField, value) != true)) {
                    this.CURR_CITYField = value;
                    this.RaisePropertyChanged("CURR_CITY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CURR_COUNTRY {
            get {
                return this.CURR_COUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.CURR_COUNTRYField, value) != true)) {
                    this.CURR_COUNTRYField = value;
                    this.RaisePropertyChanged("CURR_COUNTRY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEPEND_NO {
            get {
                return this.DEPEND_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPEND_NOField, value) != true)) {
                    this.DEPEND_NOField = value;
                    this.RaisePropertyChanged("DEPEND_NO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EA_BRANCH {
            get {
                return this.EA_BRANCHField;
            }
            set {
                if ((object.ReferenceEquals(this.EA_BRANCHField, value) != true)) {
                    this.EA_BRANCHField = value;
                    this.RaisePropertyChanged("EA_BRANCH");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EA_CODE {
            get {
                return this.EA_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.EA_CODEField, value) != true)) {
                    this.EA_CODEField = value;
                    this.RaisePropertyChanged("EA_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EDUCATION {
            get {
                return this.EDUCATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.EDUCATIONField, value) != true)) {
                    this.EDUCATIONField = value;
                    this.RaisePropertyChanged("EDUCATION");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FAMILY {
            get {
                return this.FAMILYField;
            }
            set {
                if ((object.ReferenceEquals(this.FAMILYField, value) != true)) {
                    this.FAMILYField = value;
                    this.RaisePropertyChanged("FAMILY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FATHER_NAME_AR {
            get {
                return this.FATHER_NAME_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.FATHER_NAME_ARField, value) != true)) {
                    this.FATHER_NAME_ARField = value;
                    this.RaisePropertyChanged("FATHER_NAME_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FATHER_NAME_LA {
            get {
                return this.FATHER_NAME_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.FATHER_NAME_LAField, value) != true)) {
                    this.FATHER_NAME_LAField = value;
                    this.RaisePropertyChanged("FATHER_NAME_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FAX_NO {
            get {
                return this.FAX_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.FAX_NOField, value) != true)) {
                    this.FAX_NOField = value;
                    this.RaisePropertyChanged("FAX_NO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FIRST_NAME_AR {
            get {
                return this.FIRST_NAME_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.FIRST_NAME_ARField, value) != true)) {
                    this.FIRST_NAME_ARField = value;
                    this.RaisePropertyChanged("FIRST_NAME_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FIRST_NAME_LA {
            get {
                return this.FIRST_NAME_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.FIRST_NAME_LAField, value) != true)) {
                    this.FIRST_NAME_LAField = value;
                    this.RaisePropertyChanged("FIRST_NAME_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GENDER {
            get {
                return this.GENDERField;
            }
            set {
                if ((object.ReferenceEquals(this.GENDERField, value) != true)) {
                    this.GENDERField = value;
                    this.RaisePropertyChanged("GENDER");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_ONLINE {
            get {
                return this.GRP_ONLINEField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_ONLINEField, value) != true)) {
                    this.GRP_ONLINEField = value;
                    this.RaisePropertyChanged("GRP_ONLINE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HEALTH_DESC {
            get {
                return this.HEALTH_DESCField;
            }
            set {
                if ((object.ReferenceEquals(this.HEALTH_DESCField, value) != true)) {
                    this.HEALTH_DESCField = value;
                    this.RaisePropertyChanged("HEALTH_DESC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HEALTH_STATUS {
            get {
                return this.HEALTH_STATUSField;
            }
            set {
                if ((object.ReferenceEquals(this.HEALTH_STATUSField, value) != true)) {
                    this.HEALTH_STATUSField = value;
                    this.RaisePropertyChanged("HEALTH_STATUS");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] ImageData {
            get {
                return this.ImageDataField;
            }
            set {
                if ((object.ReferenceEquals(this.ImageDataField, value) != true)) {
                    this.ImageDataField = value;
                    this.RaisePropertyChanged("ImageData");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LAST_NAME_AR {
            get {
                return this.LAST_NAME_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.LAST_NAME_ARField, value) != true)) {
                    this.LAST_NAME_ARField = value;
                    this.RaisePropertyChanged("LAST_NAME_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LAST_NAME_LA {
            get {
                return this.LAST_NAME_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.LAST_NAME_LAField, value) != true)) {
                    this.LAST_NAME_LAField = value;
                    this.RaisePropertyChanged("LAST_NAME_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MAHRAM_CODE {
            get {
                return this.MAHRAM_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.MAHRAM_CODEField, value) != true)) {
                    this.MAHRAM_CODEField = value;
                    this.RaisePropertyChanged("MAHRAM_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MARITAL_STATUS {
            get {
                return this.MARITAL_STATUSField;
            }
            set {
                if ((object.ReferenceEquals(this.MARITAL_STATUSField, value) != true)) {
                    this.MARITAL_STATUSField = value;
                    this.RaisePropertyChanged("MARITAL_STATUS");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MHR_ONLINE {
            get {
                return this.MHR_ONLINEField;
            }
            set {
                if ((object.ReferenceEquals(this.MHR_ONLINEField, value) != true)) {
                    this.MHR_ONLINEField = value;
                    this.RaisePropertyChanged("MHR_ONLINE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MIDDLE_NAME_AR {
            get {
                return this.MIDDLE_NAME_ARField;
            }
            set {
                if ((object.ReferenceEquals(this.MIDDLE_NAME_ARField, value) != true)) {
                    this.MIDDLE_NAME_ARField = value;
                    this.RaisePropertyChanged("MIDDLE_NAME_AR");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MIDDLE_NAME_LA {
            get {
                return this.MIDDLE_NAME_LAField;
            }
            set {
                if ((object.ReferenceEquals(this.MIDDLE_NAME_LAField, value) != true)) {
                    this.MIDDLE_NAME_LAField = value;
                    this.RaisePropertyChanged("MIDDLE_NAME_LA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MOBILE {
            get {
                return this.MOBILEField;
            }
            set {
                if ((object.ReferenceEquals(this.MOBILEField, value) != true)) {
                    this.MOBILEField = value;
                    this.RaisePropertyChanged("MOBILE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUTAGE {
            get {
                return this.MUTAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUTAGEField, value) != true)) {
                    this.MUTAGEField = value;
                    this.RaisePropertyChanged("MUTAGE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_CODE {
            get {
                return this.MUT_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_CODEField, value) != true)) {
                    this.MUT_CODEField = value;
                    this.RaisePropertyChanged("MUT_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_EMB {
            get {
                return this.MUT_EMBField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_EMBField, value) != true)) {
                    this.MUT_EMBField = value;
                    this.RaisePropertyChanged("MUT_EMB");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_GRP_CODE {
            get {
                return this.MUT_GRP_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_GRP_CODEField, value) != true)) {
                    this.MUT_GRP_CODEField = value;
                    this.RaisePropertyChanged("MUT_GRP_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_JOB {
            get {
                return this.MUT_JOBField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_JOBField, value) != true)) {
                    this.MUT_JOBField = value;
                    this.RaisePropertyChanged("MUT_JOB");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_OFFLINE {
            get {
                return this.MUT_OFFLINEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_OFFLINEField, value) != true)) {
                    this.MUT_OFFLINEField = value;
                    this.RaisePropertyChanged("MUT_OFFLINE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_PACKAGE {
            get {
                return this.MUT_PACKAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_PACKAGEField, value) != true)) {
                    this.MUT_PACKAGEField = value;
                    this.RaisePropertyChanged("MUT_PACKAGE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_TITLE {
            get {
                return this.MUT_TITLEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_TITLEField, value) != true)) {
                    this.MUT_TITLEField = value;
                    this.RaisePropertyChanged("MUT_TITLE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_TYPE {
            get {
                return this.MUT_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_TYPEField, value) != true)) {
                    this.MUT_TYPEField = value;
                    this.RaisePropertyChanged("MUT_TYPE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MUT_UPDATED {
            get {
                return this.MUT_UPDATEDField;
            }
            set {
                if ((object.ReferenceEquals(this.MUT_UPDATEDField, value) != true)) {
                    this.MUT_UPDATEDField = value;
                    this.RaisePropertyChanged("MUT_UPDATED");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NATIONALITY {
            get {
                return this.NATIONALITYField;
            }
            set {
                if ((object.ReferenceEquals(this.NATIONALITYField, value) != true)) {
                    this.NATIONALITYField = value;
                    this.RaisePropertyChanged("NATIONALITY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_CITY {
            get {
                return this.PASS_CITYField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_CITYField, value) != true)) {
                    this.PASS_CITYField = value;
                    this.RaisePropertyChanged("PASS_CITY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_COUNTRY {
            get {
                return this.PASS_COUNTRYField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_COUNTRYField, value) != true)) {
                    this.PASS_COUNTRYField = value;
                    this.RaisePropertyChanged("PASS_COUNTRY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_EXPIRY {
            get {
                return this.PASS_EXPIRYField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_EXPIRYField, value) != true)) {
                    this.PASS_EXPIRYField = value;
                    this.RaisePropertyChanged("PASS_EXPIRY");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_ISSUE {
            get {
                return this.PASS_ISSUEField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_ISSUEField, value) != true)) {
                    this.PASS_ISSUEField = value;
                    this.RaisePropertyChanged("PASS_ISSUE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_NO {
            get {
                return this.PASS_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_NOField, value) != true)) {
                    this.PASS_NOField = value;
                    this.RaisePropertyChanged("PASS_NO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASS_TYPE {
            get {
                return this.PASS_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.PASS_TYPEField, value) != true)) {
                    this.PASS_TYPEField = value;
                    this.RaisePropertyChanged("PASS_TYPE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PHONE_NO {
            get {
                return this.PHONE_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.PHONE_NOField, value) != true)) {
                    this.PHONE_NOField = value;
                    this.RaisePropertyChanged("PHONE_NO");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RELATION {
            get {
                return this.RELATIONField;
            }
            set {
                if ((object.ReferenceEquals(this.RELATIONField, value) != true)) {
                    this.RELATIONField = value;
                    this.RaisePropertyChanged("RELATION");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UO_CODE {
            get {
                return this.UO_CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.UO_CODEField, value) != true)) {
                    this.UO_CODEField = value;
                    this.RaisePropertyChanged("UO_CODE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USERID {
            get {
                return this.USERIDField;
            }
            set {
                if ((object.ReferenceEquals(this.USERIDField, value) != true)) {
                    this.USERIDField = value;
                    this.RaisePropertyChanged("USERID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                if ((object.ReferenceEquals(this.passwordField, value) != true)) {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                if ((object.ReferenceEquals(this.userNameField, value) != true)) {
                    this.userNameField = value;
                    this.RaisePropertyChanged("userName");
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
