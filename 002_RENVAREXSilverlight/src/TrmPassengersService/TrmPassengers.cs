namespace RENVAREX.Silverlight.TrmPassengersService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmPassengers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmPassengers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Agent_Id_KsaField;
        
        private System.Nullable<decimal> Agent_Id_OutField;
        
        private System.Nullable<decimal> Com_Id_Destination_HajjField;
        
        private System.Nullable<decimal> Com_Id_GenderField;
        
        private System.Nullable<decimal> Com_Id_Internet_Web_KsaField;
        
        private System.Nullable<decimal> Com_Id_Passport_TypeField;
        
        private System.Nullable<decimal> Com_Id_RelationField;
        
        private System.Nullable<decimal> Com_Id_SocietyField;
        
        private System.Nullable<decimal> Com_Id_TitleField;
        
        private System.Nullable<decimal> Com_Id_Tours_TypeField;
        
        private System.Nullable<decimal> Com_Id_TransportationField;
        
        private System.Nullable<decimal> Com_Id_Travel_Method_HajjField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Country_Id_BirthField;
        
        private System.Nullable<decimal> Country_Id_NationaliltyField;
        
        private System.Nullable<decimal> Country_Id_PassportField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Group_IdField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private string Psg_AddressField;
        
        private string Psg_Approval_DateField;
        
        private string Psg_Approval_Main_SenderField;
        
        private string Psg_Approval_NumField;
        
        private string Psg_Approval_Order_DateField;
        
        private string Psg_Approval_Order_NumField;
        
        private string Psg_Approval_Order_Num_NameField;
        
        private string Psg_Approval_Sub_SenderField;
        
        private string Psg_BirthdayField;
        
        private string Psg_CtyField;
        
        private string Psg_Cty_BirthField;
        
        private string Psg_Cty_PassportField;
        
        private string Psg_E_Order_DateField;
        
        private string Psg_E_Order_NumField;
        
        private string Psg_Enter_DateField;
        
        private System.Nullable<int> Psg_Group_FlagField;
        
        private System.Nullable<decimal> Psg_IdField;
        
        private string Psg_JobField;
        
        private string Psg_Mother_Name_AField;
        
        private string Psg_Mother_Name_EField;
        
        private string Psg_MrzField;
        
        private string Psg_Name1_AField;
        
        private string Psg_Name1_EField;
        
        private string Psg_Name2_AField;
        
        private string Psg_Name2_EField;
        
        private string Psg_Name3_AField;
        
        private string Psg_Name3_EField;
        
        private string Psg_Name4_AField;
        
        private string Psg_Name4_EField;
        
        private string Psg_National_NumField;
        
        private System.Nullable<int> Psg_NumField;
        
        private string Psg_Passport_ExpiredField;
        
        private string Psg_Passport_IssueField;
        
        private string Psg_Passport_NumField;
        
        private System.Nullable<decimal> Psg_Sub_Group_NumField;
        
        private string Psg_Tel1Field;
        
        private string Psg_Tel2Field;
        
        private System.Nullable<decimal> Psg_Unmarriageable_IdField;
        
        private string Psg_Visa_DateField;
        
        private string Psg_Visa_NumField;
        
        private string Psg_Visa_Order_DateField;
        
        private string Psg_Visa_Order_NumField;
        
        private string Psg_YearField;
        
        private System.Nullable<decimal> Source_Attach_IdField;
        
        private System.Nullable<decimal> Source_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id_Ksa {
            get {
                return this.Agent_Id_KsaField;
            }
            set {
                if ((this.Agent_Id_KsaField.Equals(value) != true)) {
                    this.Agent_Id_KsaField = value;
                    this.RaisePropertyChanged("Agent_Id_Ksa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id_Out {
            get {
                return this.Agent_Id_OutField;
            }
            set {
                if ((this.Agent_Id_OutField.Equals(value) != true)) {
                    this.Agent_Id_OutField = value;
                    this.RaisePropertyChanged("Agent_Id_Out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Destination_Hajj {
            get {
                return this.Com_Id_Destination_HajjField;
            }
            set {
                if ((this.Com_Id_Destination_HajjField.Equals(value) != true)) {
                    this.Com_Id_Destination_HajjField = value;
                    this.RaisePropertyChanged("Com_Id_Destination_Hajj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Gender {
            get {
                return this.Com_Id_GenderField;
            }
            set {
                if ((this.Com_Id_GenderField.Equals(value) != true)) {
                    this.Com_Id_GenderField = value;
                    this.RaisePropertyChanged("Com_Id_Gender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Internet_Web_Ksa {
            get {
                return this.Com_Id_Internet_Web_KsaField;
            }
            set {
                if ((this.Com_Id_Internet_Web_KsaField.Equals(value) != true)) {
                    this.Com_Id_Internet_Web_KsaField = value;
                    this.RaisePropertyChanged("Com_Id_Internet_Web_Ksa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Passport_Type {
            get {
                return this.Com_Id_Passport_TypeField;
            }
            set {
                if ((this.Com_Id_Passport_TypeField.Equals(value) != true)) {
                    this.Com_Id_Passport_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Passport_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Relation {
            get {
                return this.Com_Id_RelationField;
            }
            set {
                if ((this.Com_Id_RelationField.Equals(value) != true)) {
                    this.Com_Id_RelationField = value;
                    this.RaisePropertyChanged("Com_Id_Relation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Society {
            get {
                return this.Com_Id_SocietyField;
            }
            set {
                if ((this.Com_Id_SocietyField.Equals(value) != true)) {
                    this.Com_Id_SocietyField = value;
                    this.RaisePropertyChanged("Com_Id_Society");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Title {
            get {
                return this.Com_Id_TitleField;
            }
            set {
                if ((this.Com_Id_TitleField.Equals(value) != true)) {
                    this.Com_Id_TitleField = value;
                    this.RaisePropertyChanged("Com_Id_Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Tours_Type {
            get {
                return this.Com_Id_Tours_TypeField;
            }
            set {
                if ((this.Com_Id_Tours_TypeField.Equals(value) != true)) {
                    this.Com_Id_Tours_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Tours_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Transportation {
            get {
                return this.Com_Id_TransportationField;
            }
            set {
                if ((this.Com_Id_TransportationField.Equals(value) != true)) {
                    this.Com_Id_TransportationField = value;
                    this.RaisePropertyChanged("Com_Id_Transportation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Travel_Method_Hajj {
            get {
                return this.Com_Id_Travel_Method_HajjField;
            }
            set {
                if ((this.Com_Id_Travel_Method_HajjField.Equals(value) != true)) {
                    this.Com_Id_Travel_Method_HajjField = value;
                    this.RaisePropertyChanged("Com_Id_Travel_Method_Hajj");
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
        public System.Nullable<decimal> Country_Id_Birth {
            get {
                return this.Country_Id_BirthField;
            }
            set {
                if ((this.Country_Id_BirthField.Equals(value) != true)) {
                    this.Country_Id_BirthField = value;
                    this.RaisePropertyChanged("Country_Id_Birth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Nationalilty {
            get {
                return this.Country_Id_NationaliltyField;
            }
            set {
                if ((this.Country_Id_NationaliltyField.Equals(value) != true)) {
                    this.Country_Id_NationaliltyField = value;
                    this.RaisePropertyChanged("Country_Id_Nationalilty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Passport {
            get {
                return this.Country_Id_PassportField;
            }
            set {
                if ((this.Country_Id_PassportField.Equals(value) != true)) {
                    this.Country_Id_PassportField = value;
                    this.RaisePropertyChanged("Country_Id_Passport");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Group_Id {
            get {
                return this.Group_IdField;
            }
            set {
                if ((this.Group_IdField.Equals(value) != true)) {
                    this.Group_IdField = value;
                    this.RaisePropertyChanged("Group_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Id {
            get {
                return this.Prg_IdField;
            }
            set {
                if ((this.Prg_IdField.Equals(value) != true)) {
                    this.Prg_IdField = value;
                    this.RaisePropertyChanged("Prg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Address {
            get {
                return this.Psg_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_AddressField, value) != true)) {
                    this.Psg_AddressField = value;
                    this.RaisePropertyChanged("Psg_Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Date {
            get {
                return this.Psg_Approval_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_DateField, value) != true)) {
                    this.Psg_Approval_DateField = value;
                    this.RaisePropertyChanged("Psg_Approval_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Main_Sender {
            get {
                return this.Psg_Approval_Main_SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_Main_SenderField, value) != true)) {
                    this.Psg_Approval_Main_SenderField = value;
                    this.RaisePropertyChanged("Psg_Approval_Main_Sender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Num {
            get {
                return this.Psg_Approval_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_NumField, value) != true)) {
                    this.Psg_Approval_NumField = value;
                    this.RaisePropertyChanged("Psg_Approval_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Order_Date {
            get {
                return this.Psg_Approval_Order_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_Order_DateField, value) != true)) {
                    this.Psg_Approval_Order_DateField = value;
                    this.RaisePropertyChanged("Psg_Approval_Order_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Order_Num {
            get {
                return this.Psg_Approval_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_Order_NumField, value) != true)) {
                    this.Psg_Approval_Order_NumField = value;
                    this.RaisePropertyChanged("Psg_Approval_Order_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Order_Num_Name {
            get {
                return this.Psg_Approval_Order_Num_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_Order_Num_NameField, value) != true)) {
                    this.Psg_Approval_Order_Num_NameField = value;
                    this.RaisePropertyChanged("Psg_Approval_Order_Num_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Approval_Sub_Sender {
            get {
                return this.Psg_Approval_Sub_SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Approval_Sub_SenderField, value) != true)) {
                    this.Psg_Approval_Sub_SenderField = value;
                    this.RaisePropertyChanged("Psg_Approval_Sub_Sender");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Birthday {
            get {
                return this.Psg_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_BirthdayField, value) != true)) {
                    this.Psg_BirthdayField = value;
                    this.RaisePropertyChanged("Psg_Birthday");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Cty {
            get {
                return this.Psg_CtyField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_CtyField, value) != true)) {
                    this.Psg_CtyField = value;
                    this.RaisePropertyChanged("Psg_Cty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Cty_Birth {
            get {
                return this.Psg_Cty_BirthField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Cty_BirthField, value) != true)) {
                    this.Psg_Cty_BirthField = value;
                    this.RaisePropertyChanged("Psg_Cty_Birth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Cty_Passport {
            get {
                return this.Psg_Cty_PassportField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Cty_PassportField, value) != true)) {
                    this.Psg_Cty_PassportField = value;
                    this.RaisePropertyChanged("Psg_Cty_Passport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_E_Order_Date {
            get {
                return this.Psg_E_Order_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_E_Order_DateField, value) != true)) {
                    this.Psg_E_Order_DateField = value;
                    this.RaisePropertyChanged("Psg_E_Order_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_E_Order_Num {
            get {
                return this.Psg_E_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_E_Order_NumField, value) != true)) {
                    this.Psg_E_Order_NumField = value;
                    this.RaisePropertyChanged("Psg_E_Order_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Enter_Date {
            get {
                return this.Psg_Enter_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Enter_DateField, value) != true)) {
                    this.Psg_Enter_DateField = value;
                    this.RaisePropertyChanged("Psg_Enter_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Group_Flag {
            get {
                return this.Psg_Group_FlagField;
            }
            set {
                if ((this.Psg_Group_FlagField.Equals(value) != true)) {
                    this.Psg_Group_FlagField = value;
                    this.RaisePropertyChanged("Psg_Group_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Psg_Id {
            get {
                return this.Psg_IdField;
            }
            set {
                if ((this.Psg_IdField.Equals(value) != true)) {
                    this.Psg_IdField = value;
                    this.RaisePropertyChanged("Psg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Job {
            get {
                return this.Psg_JobField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_JobField, value) != true)) {
                    this.Psg_JobField = value;
                    this.RaisePropertyChanged("Psg_Job");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Mother_Name_A {
            get {
                return this.Psg_Mother_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Mother_Name_AField, value) != true)) {
                    this.Psg_Mother_Name_AField = value;
                    this.RaisePropertyChanged("Psg_Mother_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Mother_Name_E {
            get {
                return this.Psg_Mother_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Mother_Name_EField, value) != true)) {
                    this.Psg_Mother_Name_EField = value;
                    this.RaisePropertyChanged("Psg_Mother_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Mrz {
            get {
                return this.Psg_MrzField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_MrzField, value) != true)) {
                    this.Psg_MrzField = value;
                    this.RaisePropertyChanged("Psg_Mrz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name1_A {
            get {
                return this.Psg_Name1_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name1_AField, value) != true)) {
                    this.Psg_Name1_AField = value;
                    this.RaisePropertyChanged("Psg_Name1_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name1_E {
            get {
                return this.Psg_Name1_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name1_EField, value) != true)) {
                    this.Psg_Name1_EField = value;
                    this.RaisePropertyChanged("Psg_Name1_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name2_A {
            get {
                return this.Psg_Name2_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name2_AField, value) != true)) {
                    this.Psg_Name2_AField = value;
                    this.RaisePropertyChanged("Psg_Name2_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name2_E {
            get {
                return this.Psg_Name2_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name2_EField, value) != true)) {
                    this.Psg_Name2_EField = value;
                    this.RaisePropertyChanged("Psg_Name2_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name3_A {
            get {
                return this.Psg_Name3_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name3_AField, value) != true)) {
                    this.Psg_Name3_AField = value;
                    this.RaisePropertyChanged("Psg_Name3_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name3_E {
            get {
                return this.Psg_Name3_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name3_EField, value) != true)) {
                    this.Psg_Name3_EField = value;
                    this.RaisePropertyChanged("Psg_Name3_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name4_A {
            get {
                return this.Psg_Name4_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name4_AField, value) != true)) {
                    this.Psg_Name4_AField = value;
                    this.RaisePropertyChanged("Psg_Name4_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Name4_E {
            get {
                return this.Psg_Name4_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Name4_EField, value) != true)) {
                    this.Psg_Name4_EField = value;
                    this.RaisePropertyChanged("Psg_Name4_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_National_Num {
            get {
                return this.Psg_National_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_National_NumField, value) != true)) {
                    this.Psg_National_NumField = value;
                    this.RaisePropertyChanged("Psg_National_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Psg_Num {
            get {
                return this.Psg_NumField;
            }
            set {
                if ((this.Psg_NumField.Equals(value) != true)) {
                    this.Psg_NumField = value;
                    this.RaisePropertyChanged("Psg_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Passport_Expired {
            get {
                return this.Psg_Passport_ExpiredField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Passport_ExpiredField, value) != true)) {
                    this.Psg_Passport_ExpiredField = value;
                    this.RaisePropertyChanged("Psg_Passport_Expired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Passport_Issue {
            get {
                return this.Psg_Passport_IssueField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Passport_IssueField, value) != true)) {
                    this.Psg_Passport_IssueField = value;
                    this.RaisePropertyChanged("Psg_Passport_Issue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Passport_Num {
            get {
                return this.Psg_Passport_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Passport_NumField, value) != true)) {
                    this.Psg_Passport_NumField = value;
                    this.RaisePropertyChanged("Psg_Passport_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Psg_Sub_Group_Num {
            get {
                return this.Psg_Sub_Group_NumField;
            }
            set {
                if ((this.Psg_Sub_Group_NumField.Equals(value) != true)) {
                    this.Psg_Sub_Group_NumField = value;
                    this.RaisePropertyChanged("Psg_Sub_Group_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Tel1 {
            get {
                return this.Psg_Tel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Tel1Field, value) != true)) {
                    this.Psg_Tel1Field = value;
                    this.RaisePropertyChanged("Psg_Tel1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Tel2 {
            get {
                return this.Psg_Tel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Tel2Field, value) != true)) {
                    this.Psg_Tel2Field = value;
                    this.RaisePropertyChanged("Psg_Tel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Psg_Unmarriageable_Id {
            get {
                return this.Psg_Unmarriageable_IdField;
            }
            set {
                if ((this.Psg_Unmarriageable_IdField.Equals(value) != true)) {
                    this.Psg_Unmarriageable_IdField = value;
                    this.RaisePropertyChanged("Psg_Unmarriageable_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Visa_Date {
            get {
                return this.Psg_Visa_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Visa_DateField, value) != true)) {
                    this.Psg_Visa_DateField = value;
                    this.RaisePropertyChanged("Psg_Visa_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Visa_Num {
            get {
                return this.Psg_Visa_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Visa_NumField, value) != true)) {
                    this.Psg_Visa_NumField = value;
                    this.RaisePropertyChanged("Psg_Visa_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Visa_Order_Date {
            get {
                return this.Psg_Visa_Order_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Visa_Order_DateField, value) != true)) {
                    this.Psg_Visa_Order_DateField = value;
                    this.RaisePropertyChanged("Psg_Visa_Order_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Visa_Order_Num {
            get {
                return this.Psg_Visa_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_Visa_Order_NumField, value) != true)) {
                    this.Psg_Visa_Order_NumField = value;
                    this.RaisePropertyChanged("Psg_Visa_Order_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Psg_Year {
            get {
                return this.Psg_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Psg_YearField, value) != true)) {
                    this.Psg_YearField = value;
                    this.RaisePropertyChanged("Psg_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Attach_Id {
            get {
                return this.Source_Attach_IdField;
            }
            set {
                if ((this.Source_Attach_IdField.Equals(value) != true)) {
                    this.Source_Attach_IdField = value;
                    this.RaisePropertyChanged("Source_Attach_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Source_Id {
            get {
                return this.Source_IdField;
            }
            set {
                if ((this.Source_IdField.Equals(value) != true)) {
                    this.Source_IdField = value;
                    this.RaisePropertyChanged("Source_Id");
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
