namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsBillAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsBillAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Acc_Guide_Id_Cash_AccField;
        
        private decimal? Brnch_IdField;
        
        private decimal? Cln_Id_ClientField;
        
        private decimal? Cln_Id_ConsigneeField;
        
        private decimal? Cln_Id_ForwarderField;
        
        private string Cln_Name_A_ClientField;
        
        private string Cln_Name_A_ConsigneeField;
        
        private string Cln_Name_A_ForwarderField;
        
        private string Cln_Name_E_ClientField;
        
        private string Cln_Name_E_ConsigneeField;
        
        private string Cln_Name_E_ForwarderField;
        
        private int? Cln_Num_ClientField;
        
        private int? Cln_Num_ConsigneeField;
        
        private int? Cln_Num_ForwarderField;
        
        private string Lgs_Bl_AttachedField;
        
        private int? Lgs_Bl_Cur_FlagField;
        
        private string Lgs_Bl_DateField;
        
        private double? Lgs_Bl_DiscountField;
        
        private double? Lgs_Bl_Ex_NetField;
        
        private string Lgs_Bl_Footer_Note1Field;
        
        private decimal? Lgs_Bl_IdField;
        
        private decimal? Lgs_Bl_Id_RefField;
        
        private string Lgs_Bl_In_CareField;
        
        private string Lgs_Bl_LetterheadField;
        
        private double? Lgs_Bl_NetField;
        
        private string Lgs_Bl_NoteField;
        
        private string Lgs_Bl_NumField;
        
        private string Lgs_Bl_Num_RefField;
        
        private string Lgs_Bl_PhoneField;
        
        private double? Lgs_Bl_PriceField;
        
        private string Lgs_Bl_SourceField;
        
        private int? Lgs_Bl_Sub_NumField;
        
        private double? Lgs_Bl_TotalField;
        
        private int? Lgs_Bl_Trans_FlagField;
        
        private string Lgs_Bl_TypeField;
        
        private decimal? Lgs_Ld_Unld_Id_LdField;
        
        private decimal? Lgs_Ld_Unld_Id_UnldField;
        
        private string Lgs_Ld_Unld_Name_A_LdField;
        
        private string Lgs_Ld_Unld_Name_A_UnldField;
        
        private string Lgs_Ld_Unld_Name_E_LdField;
        
        private string Lgs_Ld_Unld_Name_E_UnldField;
        
        private int? Lgs_Ld_Unld_Num_LdField;
        
        private int? Lgs_Ld_Unld_Num_UnldField;
        
        private decimal? Lgs_Pac_IdField;
        
        private string Lgs_Pac_Name_AField;
        
        private string Lgs_Pac_Name_EField;
        
        private string Lgs_Pac_NumField;
        
        private string Lgs_Ref_DateField;
        
        private decimal? Lgs_Ref_IdField;
        
        private double? Lgs_Ref_Net_WeightField;
        
        private string Lgs_Ref_NumField;
        
        private double? Lgs_Ref_Upright_WeightField;
        
        private decimal? Lgs_Trns_IdField;
        
        private string Lgs_Trns_Name_AField;
        
        private string Lgs_Trns_Name_EField;
        
        private int? Lgs_Trns_NumField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBillDAccounts> ObsLgsBillDAccountsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBillsLdUnld> ObsLgsBillsLdUnldField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_ContainerSpecs> ObsLgsBld_ContainerSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_ItmSpecs> ObsLgsBld_ItmSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_PalletSpecs> ObsLgsBld_PalletSpecsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_TruckSpecs> ObsLgsBld_TruckSpecsField;
        
        private decimal? Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Guide_Id_Cash_Acc {
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Brnch_Id {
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
        public decimal? Cln_Id_Client {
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
        public decimal? Cln_Id_Consignee {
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
        public decimal? Cln_Id_Forwarder {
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
        public int? Cln_Num_Client {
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
        public int? Cln_Num_Consignee {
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
        public int? Cln_Num_Forwarder {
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
        public string Lgs_Bl_Attached {
            get {
                return this.Lgs_Bl_AttachedField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_AttachedField, value) != true)) {
                    this.Lgs_Bl_AttachedField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Attached");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Lgs_Bl_Cur_Flag {
            get {
                return this.Lgs_Bl_Cur_FlagField;
            }
            set {
                if ((this.Lgs_Bl_Cur_FlagField.Equals(value) != true)) {
                    this.Lgs_Bl_Cur_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Cur_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Date {
            get {
                return this.Lgs_Bl_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_DateField, value) != true)) {
                    this.Lgs_Bl_DateField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Lgs_Bl_Discount {
            get {
                return this.Lgs_Bl_DiscountField;
            }
            set {
                if ((this.Lgs_Bl_DiscountField.Equals(value) != true)) {
                    this.Lgs_Bl_DiscountField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Lgs_Bl_Ex_Net {
            get {
                return this.Lgs_Bl_Ex_NetField;
            }
            set {
                if ((this.Lgs_Bl_Ex_NetField.Equals(value) != true)) {
                    this.Lgs_Bl_Ex_NetField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Ex_Net");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Footer_Note1 {
            get {
                return this.Lgs_Bl_Footer_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_Footer_Note1Field, value) != true)) {
                    this.Lgs_Bl_Footer_Note1Field = value;
                    this.RaisePropertyChanged("Lgs_Bl_Footer_Note1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Lgs_Bl_Id {
            get {
                return this.Lgs_Bl_IdField;
            }
            set {
                if ((this.Lgs_Bl_IdField.Equals(value) != true)) {
                    this.Lgs_Bl_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Lgs_Bl_Id_Ref {
            get {
                return this.Lgs_Bl_Id_RefField;
            }
            set {
                if ((this.Lgs_Bl_Id_RefField.Equals(value) != true)) {
                    this.Lgs_Bl_Id_RefField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_In_Care {
            get {
                return this.Lgs_Bl_In_CareField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_In_CareField, value) != true)) {
                    this.Lgs_Bl_In_CareField = value;
                    this.RaisePropertyChanged("Lgs_Bl_In_Care");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Letterhead {
            get {
                return this.Lgs_Bl_LetterheadField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_LetterheadField, value) != true)) {
                    this.Lgs_Bl_LetterheadField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Letterhead");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Lgs_Bl_Net {
            get {
                return this.Lgs_Bl_NetField;
            }
            set {
                if ((this.Lgs_Bl_NetField.Equals(value) != true)) {
                    this.Lgs_Bl_NetField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Net");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Note {
            get {
                return this.Lgs_Bl_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_NoteField, value) != true)) {
                    this.Lgs_Bl_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Note");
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
        public string Lgs_Bl_Num_Ref {
            get {
                return this.Lgs_Bl_Num_RefField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_Num_RefField, value) != true)) {
                    this.Lgs_Bl_Num_RefField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Num_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Phone {
            get {
                return this.Lgs_Bl_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_PhoneField, value) != true)) {
                    this.Lgs_Bl_PhoneField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Lgs_Bl_Price {
            get {
                return this.Lgs_Bl_PriceField;
            }
            set {
                if ((this.Lgs_Bl_PriceField.Equals(value) != true)) {
                    this.Lgs_Bl_PriceField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Source {
            get {
                return this.Lgs_Bl_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_SourceField, value) != true)) {
                    this.Lgs_Bl_SourceField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Lgs_Bl_Sub_Num {
            get {
                return this.Lgs_Bl_Sub_NumField;
            }
            set {
                if ((this.Lgs_Bl_Sub_NumField.Equals(value) != true)) {
                    this.Lgs_Bl_Sub_NumField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Sub_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Lgs_Bl_Total {
            get {
                return this.Lgs_Bl_TotalField;
            }
            set {
                if ((this.Lgs_Bl_TotalField.Equals(value) != true)) {
                    this.Lgs_Bl_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Lgs_Bl_Trans_Flag {
            get {
                return this.Lgs_Bl_Trans_FlagField;
            }
            set {
                if ((this.Lgs_Bl_Trans_FlagField.Equals(value) != true)) {
                    this.Lgs_Bl_Trans_FlagField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Trans_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Bl_Type {
            get {
                return this.Lgs_Bl_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Bl_TypeField, value) != true)) {
                    this.Lgs_Bl_TypeField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Lgs_Ld_Unld_Id_Ld {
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
        public decimal? Lgs_Ld_Unld_Id_Unld {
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
        public int? Lgs_Ld_Unld_Num_Ld {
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
        public int? Lgs_Ld_Unld_Num_Unld {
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
        public decimal? Lgs_Pac_Id {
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
        public decimal? Lgs_Ref_Id {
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
        public double? Lgs_Ref_Net_Weight {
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
        public double? Lgs_Ref_Upright_Weight {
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
        public decimal? Lgs_Trns_Id {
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
        public int? Lgs_Trns_Num {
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBillDAccounts> ObsLgsBillDAccounts {
            get {
                return this.ObsLgsBillDAccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBillDAccountsField, value) != true)) {
                    this.ObsLgsBillDAccountsField = value;
                    this.RaisePropertyChanged("ObsLgsBillDAccounts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBillsLdUnld> ObsLgsBillsLdUnld {
            get {
                return this.ObsLgsBillsLdUnldField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBillsLdUnldField, value) != true)) {
                    this.ObsLgsBillsLdUnldField = value;
                    this.RaisePropertyChanged("ObsLgsBillsLdUnld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_ContainerSpecs> ObsLgsBld_ContainerSpecs {
            get {
                return this.ObsLgsBld_ContainerSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBld_ContainerSpecsField, value) != true)) {
                    this.ObsLgsBld_ContainerSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsBld_ContainerSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_ItmSpecs> ObsLgsBld_ItmSpecs {
            get {
                return this.ObsLgsBld_ItmSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBld_ItmSpecsField, value) != true)) {
                    this.ObsLgsBld_ItmSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsBld_ItmSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_PalletSpecs> ObsLgsBld_PalletSpecs {
            get {
                return this.ObsLgsBld_PalletSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBld_PalletSpecsField, value) != true)) {
                    this.ObsLgsBld_PalletSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsBld_PalletSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsBld_TruckSpecs> ObsLgsBld_TruckSpecs {
            get {
                return this.ObsLgsBld_TruckSpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsBld_TruckSpecsField, value) != true)) {
                    this.ObsLgsBld_TruckSpecsField = value;
                    this.RaisePropertyChanged("ObsLgsBld_TruckSpecs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Year_Id {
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
