namespace RENVAREX.Silverlight.LgsLgsService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsReferences", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsReferences : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cln_Id_ClientField;
        
        private System.Nullable<decimal> Cln_Id_ConsiderField;
        
        private System.Nullable<decimal> Cln_Id_ConsigneeField;
        
        private System.Nullable<decimal> Cln_Id_ForwarderField;
        
        private string Creation_UserField;
        
        private string Creation_User_DateField;
        
        private string Last_Modified_DateField;
        
        private string Last_Modified_UserField;
        
        private System.Nullable<decimal> Lgs_Dec_Cls_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_LdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private System.Nullable<decimal> Lgs_Pac_IdField;
        
        private string Lgs_Ref_AgreementField;
        
        private System.Nullable<double> Lgs_Ref_CarsField;
        
        private string Lgs_Ref_DateField;
        
        private decimal Lgs_Ref_IdField;
        
        private System.Nullable<double> Lgs_Ref_Ld_TimeField;
        
        private string Lgs_Ref_MissingField;
        
        private string Lgs_Ref_NoteField;
        
        private string Lgs_Ref_NumField;
        
        private string Lgs_Ref_PhoneField;
        
        private string Lgs_Ref_Sign_NumField;
        
        private string Lgs_Ref_SourceField;
        
        private System.Nullable<double> Lgs_Ref_Unld_TimeField;
        
        private System.Nullable<int> Lgs_Ref_Wages_Paid_FlagField;
        
        private System.Nullable<decimal> Lgs_Trns_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id_Client {
            get {
                return this.Cln_Id_ClientField;
            }
            set {
                if ((this.Cln_Id_ClientField.Equals(value) != true)) {
                    this.Cln_Id_ClientField = value;
                    this.RaisePropertyChanged("Cln_Id_Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id_Consider {
            get {
                return this.Cln_Id_ConsiderField;
            }
            set {
                if ((this.Cln_Id_ConsiderField.Equals(value) != true)) {
                    this.Cln_Id_ConsiderField = value;
                    this.RaisePropertyChanged("Cln_Id_Consider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id_Consignee {
            get {
                return this.Cln_Id_ConsigneeField;
            }
            set {
                if ((this.Cln_Id_ConsigneeField.Equals(value) != true)) {
                    this.Cln_Id_ConsigneeField = value;
                    this.RaisePropertyChanged("Cln_Id_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id_Forwarder {
            get {
                return this.Cln_Id_ForwarderField;
            }
            set {
                if ((this.Cln_Id_ForwarderField.Equals(value) != true)) {
                    this.Cln_Id_ForwarderField = value;
                    this.RaisePropertyChanged("Cln_Id_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User {
            get {
                return this.Creation_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_UserField, value) != true)) {
                    this.Creation_UserField = value;
                    this.RaisePropertyChanged("Creation_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User_Date {
            get {
                return this.Creation_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_User_DateField, value) != true)) {
                    this.Creation_User_DateField = value;
                    this.RaisePropertyChanged("Creation_User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_User {
            get {
                return this.Last_Modified_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_UserField, value) != true)) {
                    this.Last_Modified_UserField = value;
                    this.RaisePropertyChanged("Last_Modified_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Dec_Cls_Id {
            get {
                return this.Lgs_Dec_Cls_IdField;
            }
            set {
                if ((this.Lgs_Dec_Cls_IdField.Equals(value) != true)) {
                    this.Lgs_Dec_Cls_IdField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Ld {
            get {
                return this.Lgs_Ld_Unld_Id_LdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_LdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Unld {
            get {
                return this.Lgs_Ld_Unld_Id_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Pac_Id {
            get {
                return this.Lgs_Pac_IdField;
            }
            set {
                if ((this.Lgs_Pac_IdField.Equals(value) != true)) {
                    this.Lgs_Pac_IdField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Agreement {
            get {
                return this.Lgs_Ref_AgreementField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_AgreementField, value) != true)) {
                    this.Lgs_Ref_AgreementField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Agreement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Ref_Cars {
            get {
                return this.Lgs_Ref_CarsField;
            }
            set {
                if ((this.Lgs_Ref_CarsField.Equals(value) != true)) {
                    this.Lgs_Ref_CarsField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Cars");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Date {
            get {
                return this.Lgs_Ref_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_DateField, value) != true)) {
                    this.Lgs_Ref_DateField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Ref_Ld_Time {
            get {
                return this.Lgs_Ref_Ld_TimeField;
            }
            set {
                if ((this.Lgs_Ref_Ld_TimeField.Equals(value) != true)) {
                    this.Lgs_Ref_Ld_TimeField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Ld_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Missing {
            get {
                return this.Lgs_Ref_MissingField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_MissingField, value) != true)) {
                    this.Lgs_Ref_MissingField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Missing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Note {
            get {
                return this.Lgs_Ref_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_NoteField, value) != true)) {
                    this.Lgs_Ref_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Num {
            get {
                return this.Lgs_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_NumField, value) != true)) {
                    this.Lgs_Ref_NumField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Phone {
            get {
                return this.Lgs_Ref_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_PhoneField, value) != true)) {
                    this.Lgs_Ref_PhoneField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Sign_Num {
            get {
                return this.Lgs_Ref_Sign_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_Sign_NumField, value) != true)) {
                    this.Lgs_Ref_Sign_NumField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Sign_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ref_Source {
            get {
                return this.Lgs_Ref_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ref_SourceField, value) != true)) {
                    this.Lgs_Ref_SourceField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Ref_Unld_Time {
            get {
                return this.Lgs_Ref_Unld_TimeField;
            }
            set {
                if ((this.Lgs_Ref_Unld_TimeField.Equals(value) != true)) {
                    this.Lgs_Ref_Unld_TimeField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Unld_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ref_Wages_Paid_Flag {
            get {
                return this.Lgs_Ref_Wages_Paid_FlagField;
            }
            set {
                if ((this.Lgs_Ref_Wages_Paid_FlagField.Equals(value) != true)) {
                    this.Lgs_Ref_Wages_Paid_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Wages_Paid_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Trns_Id {
            get {
                return this.Lgs_Trns_IdField;
            }
            set {
                if ((this.Lgs_Trns_IdField.Equals(value) != true)) {
                    this.Lgs_Trns_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Id");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsReferencesD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsReferencesD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private string Lgs_Refd_Bill_Of_LadingField;
        
        private string Lgs_Refd_Bill_Of_Lading_SubField;
        
        private string Lgs_Refd_Crtfct_OrgnField;
        
        private string Lgs_Refd_Dec_DateField;
        
        private string Lgs_Refd_Dec_NumField;
        
        private string Lgs_Refd_Exprt_InvField;
        
        private decimal Lgs_Refd_IdField;
        
        private System.Nullable<double> Lgs_Refd_Net_WeightField;
        
        private System.Nullable<double> Lgs_Refd_QuantityField;
        
        private System.Nullable<double> Lgs_Refd_Upright_WeightField;
        
        private System.Nullable<decimal> Unit_Id_QuantityField;
        
        private System.Nullable<decimal> Unit_Id_WeightField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Bill_Of_Lading {
            get {
                return this.Lgs_Refd_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Bill_Of_LadingField, value) != true)) {
                    this.Lgs_Refd_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Bill_Of_Lading_Sub {
            get {
                return this.Lgs_Refd_Bill_Of_Lading_SubField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Bill_Of_Lading_SubField, value) != true)) {
                    this.Lgs_Refd_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Bill_Of_Lading_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Crtfct_Orgn {
            get {
                return this.Lgs_Refd_Crtfct_OrgnField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Crtfct_OrgnField, value) != true)) {
                    this.Lgs_Refd_Crtfct_OrgnField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Crtfct_Orgn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Dec_Date {
            get {
                return this.Lgs_Refd_Dec_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Dec_DateField, value) != true)) {
                    this.Lgs_Refd_Dec_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Dec_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Dec_Num {
            get {
                return this.Lgs_Refd_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Dec_NumField, value) != true)) {
                    this.Lgs_Refd_Dec_NumField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Exprt_Inv {
            get {
                return this.Lgs_Refd_Exprt_InvField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Exprt_InvField, value) != true)) {
                    this.Lgs_Refd_Exprt_InvField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Exprt_Inv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Id {
            get {
                return this.Lgs_Refd_IdField;
            }
            set {
                if ((this.Lgs_Refd_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Net_Weight {
            get {
                return this.Lgs_Refd_Net_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Net_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Net_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Net_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Quantity {
            get {
                return this.Lgs_Refd_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Upright_Weight {
            get {
                return this.Lgs_Refd_Upright_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Upright_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Upright_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Upright_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Quantity {
            get {
                return this.Unit_Id_QuantityField;
            }
            set {
                if ((this.Unit_Id_QuantityField.Equals(value) != true)) {
                    this.Unit_Id_QuantityField = value;
                    this.RaisePropertyChanged("Unit_Id_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Weight {
            get {
                return this.Unit_Id_WeightField;
            }
            set {
                if ((this.Unit_Id_WeightField.Equals(value) != true)) {
                    this.Unit_Id_WeightField = value;
                    this.RaisePropertyChanged("Unit_Id_Weight");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdTrucks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsRefdTrucks : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cln_IdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_ArvdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_GoodsField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_LdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_TrukField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private System.Nullable<decimal> Lgs_Owner_IdField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private string Lgs_Refd_Truk_Arvd_DateField;
        
        private string Lgs_Refd_Truk_Bill_Of_LadingField;
        
        private string Lgs_Refd_Truk_Cnt_NumField;
        
        private string Lgs_Refd_Truk_Crdntn_DateField;
        
        private decimal Lgs_Refd_Truk_IdField;
        
        private string Lgs_Refd_Truk_Ld_DateField;
        
        private string Lgs_Refd_Truk_Unld_DateField;
        
        private System.Nullable<decimal> Lgs_Truk_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Arvd {
            get {
                return this.Lgs_Ld_Unld_Id_ArvdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_ArvdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_ArvdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Arvd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Goods {
            get {
                return this.Lgs_Ld_Unld_Id_GoodsField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_GoodsField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_GoodsField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Ld {
            get {
                return this.Lgs_Ld_Unld_Id_LdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_LdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Truk {
            get {
                return this.Lgs_Ld_Unld_Id_TrukField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_TrukField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_TrukField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Truk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Unld {
            get {
                return this.Lgs_Ld_Unld_Id_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Owner_Id {
            get {
                return this.Lgs_Owner_IdField;
            }
            set {
                if ((this.Lgs_Owner_IdField.Equals(value) != true)) {
                    this.Lgs_Owner_IdField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Arvd_Date {
            get {
                return this.Lgs_Refd_Truk_Arvd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Arvd_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Arvd_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Arvd_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Bill_Of_Lading {
            get {
                return this.Lgs_Refd_Truk_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Bill_Of_LadingField, value) != true)) {
                    this.Lgs_Refd_Truk_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Cnt_Num {
            get {
                return this.Lgs_Refd_Truk_Cnt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Cnt_NumField, value) != true)) {
                    this.Lgs_Refd_Truk_Cnt_NumField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Cnt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Crdntn_Date {
            get {
                return this.Lgs_Refd_Truk_Crdntn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Crdntn_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Crdntn_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Crdntn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Truk_Id {
            get {
                return this.Lgs_Refd_Truk_IdField;
            }
            set {
                if ((this.Lgs_Refd_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Ld_Date {
            get {
                return this.Lgs_Refd_Truk_Ld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Ld_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Ld_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Ld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Unld_Date {
            get {
                return this.Lgs_Refd_Truk_Unld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Unld_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Unld_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Unld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Truk_Id {
            get {
                return this.Lgs_Truk_IdField;
            }
            set {
                if ((this.Lgs_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdTruckSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsRefdTruckSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private decimal Lgs_Refd_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Trck_Sps_QuantityField;
        
        private System.Nullable<decimal> Lgs_Trck_Sps_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Trck_Sps_Id {
            get {
                return this.Lgs_Refd_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Refd_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Trck_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Trck_Sps_Quantity {
            get {
                return this.Lgs_Refd_Trck_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_Trck_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_Trck_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Trck_Sps_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Trck_Sps_Id {
            get {
                return this.Lgs_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Id");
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
