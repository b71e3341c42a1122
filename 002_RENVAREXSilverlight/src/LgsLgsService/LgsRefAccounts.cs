namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Cln_Id_ClientField;
        
        private System.Nullable<decimal> Cln_Id_ConsiderField;
        
        private System.Nullable<decimal> Cln_Id_ConsigneeField;
        
        private System.Nullable<decimal> Cln_Id_ForwarderField;
        
        private string Cln_Name_A_ClientField;
        
        private string Cln_Name_A_ConsiderField;
        
        private string Cln_Name_A_ConsigneeField;
        
        private string Cln_Name_A_ForwarderField;
        
        private string Cln_Name_E_ClientField;
        
        private string Cln_Name_E_ConsiderField;
        
        private string Cln_Name_E_ConsigneeField;
        
        private string Cln_Name_E_ForwarderField;
        
        private System.Nullable<int> Cln_Num_ClientField;
        
        private System.Nullable<int> Cln_Num_ConsiderField;
        
        private System.Nullable<int> Cln_Num_ConsigneeField;
        
        private System.Nullable<int> Cln_Num_ForwarderField;
        
        private string Lgs_Bl_NumField;
        
        private System.Nullable<decimal> Lgs_Dec_Cls_IdField;
        
        private string Lgs_Dec_Cls_Name_AField;
        
        private string Lgs_Dec_Cls_Name_EField;
        
        private System.Nullable<int> Lgs_Dec_Cls_NumField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_LdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private string Lgs_Ld_Unld_Name_A_LdField;
        
        private string Lgs_Ld_Unld_Name_A_UnldField;
        
        private string Lgs_Ld_Unld_Name_E_LdField;
        
        private string Lgs_Ld_Unld_Name_E_UnldField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_LdField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_UnldField;
        
        private System.Nullable<decimal> Lgs_Pac_IdField;
        
        private string Lgs_Pac_Name_AField;
        
        private string Lgs_Pac_Name_EField;
        
        private string Lgs_Pac_NumField;
        
        private string Lgs_Ref_AgreementField;
        
        private System.Nullable<double> Lgs_Ref_CarsField;
        
        private string Lgs_Ref_DateField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<double> Lgs_Ref_Ld_TimeField;
        
        private string Lgs_Ref_MissingField;
        
        private System.Nullable<double> Lgs_Ref_Net_WeightField;
        
        private string Lgs_Ref_NoteField;
        
        private string Lgs_Ref_NumField;
        
        private string Lgs_Ref_PhoneField;
        
        private string Lgs_Ref_Sign_NumField;
        
        private string Lgs_Ref_SourceField;
        
        private System.Nullable<double> Lgs_Ref_Unld_TimeField;
        
        private System.Nullable<double> Lgs_Ref_Upright_WeightField;
        
        private System.Nullable<int> Lgs_Ref_Wages_Paid_FlagField;
        
        private System.Nullable<decimal> Lgs_Trns_IdField;
        
        private string Lgs_Trns_Name_AField;
        
        private string Lgs_Trns_Name_EField;
        
        private System.Nullable<int> Lgs_Trns_NumField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefdCommon> ObsLgsRefdCommonField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefdTruk_DrvOwnerLd> ObsLgsRefdTruk_DrvOwnerLdField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_ContainerSpecs> ObsLgsRefd_ContainerSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_ItmSpecs> ObsLgsRefd_ItmSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_PalletSpecs> ObsLgsRefd_PalletSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_TruckSpecs> ObsLgsRefd_TruckSpecsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        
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
        public string Cln_Name_A_Client {
            get {
                return this.Cln_Name_A_ClientField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_A_ClientField, value) != true)) {
                    this.Cln_Name_A_ClientField = value;
                    this.RaisePropertyChanged("Cln_Name_A_Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A_Consider {
            get {
                return this.Cln_Name_A_ConsiderField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_A_ConsiderField, value) != true)) {
                    this.Cln_Name_A_ConsiderField = value;
                    this.RaisePropertyChanged("Cln_Name_A_Consider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A_Consignee {
            get {
                return this.Cln_Name_A_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_A_ConsigneeField, value) != true)) {
                    this.Cln_Name_A_ConsigneeField = value;
                    this.RaisePropertyChanged("Cln_Name_A_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A_Forwarder {
            get {
                return this.Cln_Name_A_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_A_ForwarderField, value) != true)) {
                    this.Cln_Name_A_ForwarderField = value;
                    this.RaisePropertyChanged("Cln_Name_A_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E_Client {
            get {
                return this.Cln_Name_E_ClientField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_E_ClientField, value) != true)) {
                    this.Cln_Name_E_ClientField = value;
                    this.RaisePropertyChanged("Cln_Name_E_Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E_Consider {
            get {
                return this.Cln_Name_E_ConsiderField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_E_ConsiderField, value) != true)) {
                    this.Cln_Name_E_ConsiderField = value;
                    this.RaisePropertyChanged("Cln_Name_E_Consider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E_Consignee {
            get {
                return this.Cln_Name_E_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_E_ConsigneeField, value) != true)) {
                    this.Cln_Name_E_ConsigneeField = value;
                    this.RaisePropertyChanged("Cln_Name_E_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E_Forwarder {
            get {
                return this.Cln_Name_E_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_E_ForwarderField, value) != true)) {
                    this.Cln_Name_E_ForwarderField = value;
                    this.RaisePropertyChanged("Cln_Name_E_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num_Client {
            get {
                return this.Cln_Num_ClientField;
            }
            set {
                if ((this.Cln_Num_ClientField.Equals(value) != true)) {
                    this.Cln_Num_ClientField = value;
                    this.RaisePropertyChanged("Cln_Num_Client");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num_Consider {
            get {
                return this.Cln_Num_ConsiderField;
            }
            set {
                if ((this.Cln_Num_ConsiderField.Equals(value) != true)) {
                    this.Cln_Num_ConsiderField = value;
                    this.RaisePropertyChanged("Cln_Num_Consider");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num_Consignee {
            get {
                return this.Cln_Num_ConsigneeField;
            }
            set {
                if ((this.Cln_Num_ConsigneeField.Equals(value) != true)) {
                    this.Cln_Num_ConsigneeField = value;
                    this.RaisePropertyChanged("Cln_Num_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num_Forwarder {
            get {
                return this.Cln_Num_ForwarderField;
            }
            set {
                if ((this.Cln_Num_ForwarderField.Equals(value) != true)) {
                    this.Cln_Num_ForwarderField = value;
                    this.RaisePropertyChanged("Cln_Num_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Num {
            get {
                return this.Lgs_Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_NumField, value) != true)) {
                    this.Lgs_Bl_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Num");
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
        public string Lgs_Dec_Cls_Name_A {
            get {
                return this.Lgs_Dec_Cls_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Dec_Cls_Name_AField, value) != true)) {
                    this.Lgs_Dec_Cls_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Dec_Cls_Name_E {
            get {
                return this.Lgs_Dec_Cls_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Dec_Cls_Name_EField, value) != true)) {
                    this.Lgs_Dec_Cls_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Dec_Cls_Num {
            get {
                return this.Lgs_Dec_Cls_NumField;
            }
            set {
                if ((this.Lgs_Dec_Cls_NumField.Equals(value) != true)) {
                    this.Lgs_Dec_Cls_NumField = value;
                    this.RaisePropertyChanged("Lgs_Dec_Cls_Num");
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
        public string Lgs_Ld_Unld_Name_A_Ld {
            get {
                return this.Lgs_Ld_Unld_Name_A_LdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_LdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_A_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Ld {
            get {
                return this.Lgs_Ld_Unld_Name_E_LdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_LdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_E_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Ld {
            get {
                return this.Lgs_Ld_Unld_Num_LdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_LdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Unld {
            get {
                return this.Lgs_Ld_Unld_Num_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Unld");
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
        public string Lgs_Pac_Name_A {
            get {
                return this.Lgs_Pac_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_Name_AField, value) != true)) {
                    this.Lgs_Pac_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Pac_Name_E {
            get {
                return this.Lgs_Pac_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_Name_EField, value) != true)) {
                    this.Lgs_Pac_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Pac_Num {
            get {
                return this.Lgs_Pac_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Pac_NumField, value) != true)) {
                    this.Lgs_Pac_NumField = value;
                    this.RaisePropertyChanged("Lgs_Pac_Num");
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
        public System.Nullable<double> Lgs_Ref_Net_Weight {
            get {
                return this.Lgs_Ref_Net_WeightField;
            }
            set {
                if ((this.Lgs_Ref_Net_WeightField.Equals(value) != true)) {
                    this.Lgs_Ref_Net_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Net_Weight");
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
        public System.Nullable<double> Lgs_Ref_Upright_Weight {
            get {
                return this.Lgs_Ref_Upright_WeightField;
            }
            set {
                if ((this.Lgs_Ref_Upright_WeightField.Equals(value) != true)) {
                    this.Lgs_Ref_Upright_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Upright_Weight");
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
        public string Lgs_Trns_Name_A {
            get {
                return this.Lgs_Trns_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trns_Name_AField, value) != true)) {
                    this.Lgs_Trns_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Trns_Name_E {
            get {
                return this.Lgs_Trns_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trns_Name_EField, value) != true)) {
                    this.Lgs_Trns_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Trns_Num {
            get {
                return this.Lgs_Trns_NumField;
            }
            set {
                if ((this.Lgs_Trns_NumField.Equals(value) != true)) {
                    this.Lgs_Trns_NumField = value;
                    this.RaisePropertyChanged("Lgs_Trns_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefdCommon> ObsLgsRefdCommon {
            get {
                return this.ObsLgsRefdCommonField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefdCommonField, value) != true)) {
                    this.ObsLgsRefdCommonField = value;
                    this.RaisePropertyChanged("ObsLgsRefdCommon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefdTruk_DrvOwnerLd> ObsLgsRefdTruk_DrvOwnerLd {
            get {
                return this.ObsLgsRefdTruk_DrvOwnerLdField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefdTruk_DrvOwnerLdField, value) != true)) {
                    this.ObsLgsRefdTruk_DrvOwnerLdField = value;
                    this.RaisePropertyChanged("ObsLgsRefdTruk_DrvOwnerLd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_ContainerSpecs> ObsLgsRefd_ContainerSpecs {
            get {
                return this.ObsLgsRefd_ContainerSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefd_ContainerSpecsField, value) != true)) {
                    this.ObsLgsRefd_ContainerSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsRefd_ContainerSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_ItmSpecs> ObsLgsRefd_ItmSpecs {
            get {
                return this.ObsLgsRefd_ItmSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefd_ItmSpecsField, value) != true)) {
                    this.ObsLgsRefd_ItmSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsRefd_ItmSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_PalletSpecs> ObsLgsRefd_PalletSpecs {
            get {
                return this.ObsLgsRefd_PalletSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefd_PalletSpecsField, value) != true)) {
                    this.ObsLgsRefd_PalletSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsRefd_PalletSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsRefd_TruckSpecs> ObsLgsRefd_TruckSpecs {
            get {
                return this.ObsLgsRefd_TruckSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsRefd_TruckSpecsField, value) != true)) {
                    this.ObsLgsRefd_TruckSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsRefd_TruckSpecs");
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
