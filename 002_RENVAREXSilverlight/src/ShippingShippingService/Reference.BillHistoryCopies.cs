namespace RENVAREX.Silverlight.ShippingShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BillInfoHistory_DecCompany", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class BillInfoHistory_DecCompany : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Bl_Inf_Agreement_NumField;
        
        private System.Nullable<double> Bl_Inf_CbmField;
        
        private System.Nullable<int> Bl_Inf_Cnt_TotalField;
        
        private string Bl_Inf_ConsigneeField;
        
        private string Bl_Inf_Cont_Cons_ForwarderField;
        
        private string Bl_Inf_Contract_NumField;
        
        private string Bl_Inf_End_DateField;
        
        private string Bl_Inf_End_Date_TmpField;
        
        private string Bl_Inf_Fcl_LclField;
        
        private string Bl_Inf_FreightField;
        
        private string Bl_Inf_GoodField;
        
        private System.Nullable<double> Bl_Inf_Gross_MassField;
        
        private System.Nullable<decimal> Bl_Inf_Hitory_IdField;
        
        private System.Nullable<decimal> Bl_Inf_IdField;
        
        private string Bl_Inf_ImcoField;
        
        private System.Nullable<int> Bl_Inf_Is_Direct_DelveryField;
        
        private string Bl_Inf_LocationField;
        
        private string Bl_Inf_Mnfst_NumField;
        
        private string Bl_Inf_Modified_DateField;
        
        private string Bl_Inf_NoteField;
        
        private string Bl_Inf_NotifyField;
        
        private string Bl_Inf_NumField;
        
        private System.Nullable<int> Bl_Inf_Obl_Received_FlagField;
        
        private string Bl_Inf_Order_NumField;
        
        private string Bl_Inf_Orign_Bl_NumField;
        
        private string Bl_Inf_Orign_Port_BlField;
        
        private string Bl_Inf_P_CField;
        
        private System.Nullable<double> Bl_Inf_PackagesField;
        
        private System.Nullable<double> Bl_Inf_Packages_OriginalField;
        
        private System.Nullable<int> Bl_Inf_Paid_FlagField;
        
        private string Bl_Inf_Pk_Kind_OriginalField;
        
        private System.Nullable<int> Bl_Inf_Printing_LockedField;
        
        private string Bl_Inf_ShipperField;
        
        private System.Nullable<int> Bl_Inf_Terminal_LockedField;
        
        private string Bl_Inf_Trade_MarkField;
        
        private string Bl_Inf_UnField;
        
        private string Bl_Inf_Unloading_DeliveryField;
        
        private string Bl_Inf_Unloading_Delivery_NameField;
        
        private string Bl_Inf_Vat_NumField;
        
        private string Bl_Inf_Voyage_NameField;
        
        private System.Nullable<decimal> Com_Id_Ship_NameField;
        
        private System.Nullable<decimal> Dec_IdField;
        
        private string Dec_NameField;
        
        private string Dec_NumField;
        
        private System.Nullable<decimal> Fnl_Dest_IdField;
        
        private System.Nullable<decimal> Login_IdField;
        
        private string Login_NameField;
        
        private System.Nullable<decimal> Mnfst_IdField;
        
        private System.Nullable<decimal> Place_IdField;
        
        private System.Nullable<decimal> Prt_Id_LdField;
        
        private System.Nullable<decimal> Prt_Id_UnldField;
        
        private string StatusField;
        
        private System.Nullable<decimal> Unt_Id_Pk_KindField;
        
        private string User_DateField;
        
        private string User_TimeField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Agreement_Num {
            get {
                return this.Bl_Inf_Agreement_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Agreement_NumField, value) != true)) {
                    this.Bl_Inf_Agreement_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Agreement_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bl_Inf_Cbm {
            get {
                return this.Bl_Inf_CbmField;
            }
            set {
                if ((this.Bl_Inf_CbmField.Equals(value) != true)) {
                    this.Bl_Inf_CbmField = value;
                    this.RaisePropertyChanged("Bl_Inf_Cbm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Cnt_Total {
            get {
                return this.Bl_Inf_Cnt_TotalField;
            }
            set {
                if ((this.Bl_Inf_Cnt_TotalField.Equals(value) != true)) {
                    this.Bl_Inf_Cnt_TotalField = value;
                    this.RaisePropertyChanged("Bl_Inf_Cnt_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Consignee {
            get {
                return this.Bl_Inf_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_ConsigneeField, value) != true)) {
                    this.Bl_Inf_ConsigneeField = value;
                    this.RaisePropertyChanged("Bl_Inf_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Cont_Cons_Forwarder {
            get {
                return this.Bl_Inf_Cont_Cons_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Cont_Cons_ForwarderField, value) != true)) {
                    this.Bl_Inf_Cont_Cons_ForwarderField = value;
                    this.RaisePropertyChanged("Bl_Inf_Cont_Cons_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Contract_Num {
            get {
                return this.Bl_Inf_Contract_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Contract_NumField, value) != true)) {
                    this.Bl_Inf_Contract_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Contract_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_End_Date {
            get {
                return this.Bl_Inf_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_End_DateField, value) != true)) {
                    this.Bl_Inf_End_DateField = value;
                    this.RaisePropertyChanged("Bl_Inf_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_End_Date_Tmp {
            get {
                return this.Bl_Inf_End_Date_TmpField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_End_Date_TmpField, value) != true)) {
                    this.Bl_Inf_End_Date_TmpField = value;
                    this.RaisePropertyChanged("Bl_Inf_End_Date_Tmp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Fcl_Lcl {
            get {
                return this.Bl_Inf_Fcl_LclField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Fcl_LclField, value) != true)) {
                    this.Bl_Inf_Fcl_LclField = value;
                    this.RaisePropertyChanged("Bl_Inf_Fcl_Lcl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Freight {
            get {
                return this.Bl_Inf_FreightField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_FreightField, value) != true)) {
                    this.Bl_Inf_FreightField = value;
                    this.RaisePropertyChanged("Bl_Inf_Freight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Good {
            get {
                return this.Bl_Inf_GoodField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_GoodField, value) != true)) {
                    this.Bl_Inf_GoodField = value;
                    this.RaisePropertyChanged("Bl_Inf_Good");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bl_Inf_Gross_Mass {
            get {
                return this.Bl_Inf_Gross_MassField;
            }
            set {
                if ((this.Bl_Inf_Gross_MassField.Equals(value) != true)) {
                    this.Bl_Inf_Gross_MassField = value;
                    this.RaisePropertyChanged("Bl_Inf_Gross_Mass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Inf_Hitory_Id {
            get {
                return this.Bl_Inf_Hitory_IdField;
            }
            set {
                if ((this.Bl_Inf_Hitory_IdField.Equals(value) != true)) {
                    this.Bl_Inf_Hitory_IdField = value;
                    this.RaisePropertyChanged("Bl_Inf_Hitory_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Inf_Id {
            get {
                return this.Bl_Inf_IdField;
            }
            set {
                if ((this.Bl_Inf_IdField.Equals(value) != true)) {
                    this.Bl_Inf_IdField = value;
                    this.RaisePropertyChanged("Bl_Inf_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Imco {
            get {
                return this.Bl_Inf_ImcoField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_ImcoField, value) != true)) {
                    this.Bl_Inf_ImcoField = value;
                    this.RaisePropertyChanged("Bl_Inf_Imco");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Is_Direct_Delvery {
            get {
                return this.Bl_Inf_Is_Direct_DelveryField;
            }
            set {
                if ((this.Bl_Inf_Is_Direct_DelveryField.Equals(value) != true)) {
                    this.Bl_Inf_Is_Direct_DelveryField = value;
                    this.RaisePropertyChanged("Bl_Inf_Is_Direct_Delvery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Location {
            get {
                return this.Bl_Inf_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_LocationField, value) != true)) {
                    this.Bl_Inf_LocationField = value;
                    this.RaisePropertyChanged("Bl_Inf_Location");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Mnfst_Num {
            get {
                return this.Bl_Inf_Mnfst_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Mnfst_NumField, value) != true)) {
                    this.Bl_Inf_Mnfst_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Mnfst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Modified_Date {
            get {
                return this.Bl_Inf_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Modified_DateField, value) != true)) {
                    this.Bl_Inf_Modified_DateField = value;
                    this.RaisePropertyChanged("Bl_Inf_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Note {
            get {
                return this.Bl_Inf_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_NoteField, value) != true)) {
                    this.Bl_Inf_NoteField = value;
                    this.RaisePropertyChanged("Bl_Inf_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Notify {
            get {
                return this.Bl_Inf_NotifyField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_NotifyField, value) != true)) {
                    this.Bl_Inf_NotifyField = value;
                    this.RaisePropertyChanged("Bl_Inf_Notify");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Num {
            get {
                return this.Bl_Inf_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_NumField, value) != true)) {
                    this.Bl_Inf_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Obl_Received_Flag {
            get {
                return this.Bl_Inf_Obl_Received_FlagField;
            }
            set {
                if ((this.Bl_Inf_Obl_Received_FlagField.Equals(value) != true)) {
                    this.Bl_Inf_Obl_Received_FlagField = value;
                    this.RaisePropertyChanged("Bl_Inf_Obl_Received_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Order_Num {
            get {
                return this.Bl_Inf_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Order_NumField, value) != true)) {
                    this.Bl_Inf_Order_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Order_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Orign_Bl_Num {
            get {
                return this.Bl_Inf_Orign_Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Orign_Bl_NumField, value) != true)) {
                    this.Bl_Inf_Orign_Bl_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Orign_Bl_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Orign_Port_Bl {
            get {
                return this.Bl_Inf_Orign_Port_BlField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Orign_Port_BlField, value) != true)) {
                    this.Bl_Inf_Orign_Port_BlField = value;
                    this.RaisePropertyChanged("Bl_Inf_Orign_Port_Bl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_P_C {
            get {
                return this.Bl_Inf_P_CField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_P_CField, value) != true)) {
                    this.Bl_Inf_P_CField = value;
                    this.RaisePropertyChanged("Bl_Inf_P_C");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bl_Inf_Packages {
            get {
                return this.Bl_Inf_PackagesField;
            }
            set {
                if ((this.Bl_Inf_PackagesField.Equals(value) != true)) {
                    this.Bl_Inf_PackagesField = value;
                    this.RaisePropertyChanged("Bl_Inf_Packages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Bl_Inf_Packages_Original {
            get {
                return this.Bl_Inf_Packages_OriginalField;
            }
            set {
                if ((this.Bl_Inf_Packages_OriginalField.Equals(value) != true)) {
                    this.Bl_Inf_Packages_OriginalField = value;
                    this.RaisePropertyChanged("Bl_Inf_Packages_Original");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Paid_Flag {
            get {
                return this.Bl_Inf_Paid_FlagField;
            }
            set {
                if ((this.Bl_Inf_Paid_FlagField.Equals(value) != true)) {
                    this.Bl_Inf_Paid_FlagField = value;
                    this.RaisePropertyChanged("Bl_Inf_Paid_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Pk_Kind_Original {
            get {
                return this.Bl_Inf_Pk_Kind_OriginalField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Pk_Kind_OriginalField, value) != true)) {
                    this.Bl_Inf_Pk_Kind_OriginalField = value;
                    this.RaisePropertyChanged("Bl_Inf_Pk_Kind_Original");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Printing_Locked {
            get {
                return this.Bl_Inf_Printing_LockedField;
            }
            set {
                if ((this.Bl_Inf_Printing_LockedField.Equals(value) != true)) {
                    this.Bl_Inf_Printing_LockedField = value;
                    this.RaisePropertyChanged("Bl_Inf_Printing_Locked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Shipper {
            get {
                return this.Bl_Inf_ShipperField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_ShipperField, value) != true)) {
                    this.Bl_Inf_ShipperField = value;
                    this.RaisePropertyChanged("Bl_Inf_Shipper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Inf_Terminal_Locked {
            get {
                return this.Bl_Inf_Terminal_LockedField;
            }
            set {
                if ((this.Bl_Inf_Terminal_LockedField.Equals(value) != true)) {
                    this.Bl_Inf_Terminal_LockedField = value;
                    this.RaisePropertyChanged("Bl_Inf_Terminal_Locked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Trade_Mark {
            get {
                return this.Bl_Inf_Trade_MarkField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Trade_MarkField, value) != true)) {
                    this.Bl_Inf_Trade_MarkField = value;
                    this.RaisePropertyChanged("Bl_Inf_Trade_Mark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Un {
            get {
                return this.Bl_Inf_UnField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_UnField, value) != true)) {
                    this.Bl_Inf_UnField = value;
                    this.RaisePropertyChanged("Bl_Inf_Un");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Unloading_Delivery {
            get {
                return this.Bl_Inf_Unloading_DeliveryField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Unloading_DeliveryField, value) != true)) {
                    this.Bl_Inf_Unloading_DeliveryField = value;
                    this.RaisePropertyChanged("Bl_Inf_Unloading_Delivery");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Unloading_Delivery_Name {
            get {
                return this.Bl_Inf_Unloading_Delivery_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Unloading_Delivery_NameField, value) != true)) {
                    this.Bl_Inf_Unloading_Delivery_NameField = value;
                    this.RaisePropertyChanged("Bl_Inf_Unloading_Delivery_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Vat_Num {
            get {
                return this.Bl_Inf_Vat_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Vat_NumField, value) != true)) {
                    this.Bl_Inf_Vat_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Vat_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Voyage_Name {
            get {
                return this.Bl_Inf_Voyage_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_Voyage_NameField, value) != true)) {
                    this.Bl_Inf_Voyage_NameField = value;
                    this.RaisePropertyChanged("Bl_Inf_Voyage_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Ship_Name {
            get {
                return this.Com_Id_Ship_NameField;
            }
            set {
                if ((this.Com_Id_Ship_NameField.Equals(value) != true)) {
                    this.Com_Id_Ship_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Ship_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dec_Id {
            get {
                return this.Dec_IdField;
            }
            set {
                if ((this.Dec_IdField.Equals(value) != true)) {
                    this.Dec_IdField = value;
                    this.RaisePropertyChanged("Dec_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Name {
            get {
                return this.Dec_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_NameField, value) != true)) {
                    this.Dec_NameField = value;
                    this.RaisePropertyChanged("Dec_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dec_Num {
            get {
                return this.Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Dec_NumField, value) != true)) {
                    this.Dec_NumField = value;
                    this.RaisePropertyChanged("Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fnl_Dest_Id {
            get {
                return this.Fnl_Dest_IdField;
            }
            set {
                if ((this.Fnl_Dest_IdField.Equals(value) != true)) {
                    this.Fnl_Dest_IdField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Login_Id {
            get {
                return this.Login_IdField;
            }
            set {
                if ((this.Login_IdField.Equals(value) != true)) {
                    this.Login_IdField = value;
                    this.RaisePropertyChanged("Login_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login_Name {
            get {
                return this.Login_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Login_NameField, value) != true)) {
                    this.Login_NameField = value;
                    this.RaisePropertyChanged("Login_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnfst_Id {
            get {
                return this.Mnfst_IdField;
            }
            set {
                if ((this.Mnfst_IdField.Equals(value) != true)) {
                    this.Mnfst_IdField = value;
                    this.RaisePropertyChanged("Mnfst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Place_Id {
            get {
                return this.Place_IdField;
            }
            set {
                if ((this.Place_IdField.Equals(value) != true)) {
                    this.Place_IdField = value;
                    this.RaisePropertyChanged("Place_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prt_Id_Ld {
            get {
                return this.Prt_Id_LdField;
            }
            set {
                if ((this.Prt_Id_LdField.Equals(value) != true)) {
                    this.Prt_Id_LdField = value;
                    this.RaisePropertyChanged("Prt_Id_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prt_Id_Unld {
            get {
                return this.Prt_Id_UnldField;
            }
            set {
                if ((this.Prt_Id_UnldField.Equals(value) != true)) {
                    this.Prt_Id_UnldField = value;
                    this.RaisePropertyChanged("Prt_Id_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unt_Id_Pk_Kind {
            get {
                return this.Unt_Id_Pk_KindField;
            }
            set {
                if ((this.Unt_Id_Pk_KindField.Equals(value) != true)) {
                    this.Unt_Id_Pk_KindField = value;
                    this.RaisePropertyChanged("Unt_Id_Pk_Kind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportPrintingNumber_Manifest", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ReportPrintingNumber_Manifest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Login_NameField;
        
        private string Mnfst_Date_Of_ArrivalField;
        
        private string Mnfst_VesselField;
        
        private string Rep_Prnt_DateField;
        
        private string Rep_Prnt_TimeField;
        
        private System.Nullable<decimal> Rep_Set_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Login_Name {
            get {
                return this.Login_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Login_NameField, value) != true)) {
                    this.Login_NameField = value;
                    this.RaisePropertyChanged("Login_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Date_Of_Arrival {
            get {
                return this.Mnfst_Date_Of_ArrivalField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Date_Of_ArrivalField, value) != true)) {
                    this.Mnfst_Date_Of_ArrivalField = value;
                    this.RaisePropertyChanged("Mnfst_Date_Of_Arrival");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Vessel {
            get {
                return this.Mnfst_VesselField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_VesselField, value) != true)) {
                    this.Mnfst_VesselField = value;
                    this.RaisePropertyChanged("Mnfst_Vessel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Prnt_Date {
            get {
                return this.Rep_Prnt_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Prnt_DateField, value) != true)) {
                    this.Rep_Prnt_DateField = value;
                    this.RaisePropertyChanged("Rep_Prnt_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Prnt_Time {
            get {
                return this.Rep_Prnt_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Prnt_TimeField, value) != true)) {
                    this.Rep_Prnt_TimeField = value;
                    this.RaisePropertyChanged("Rep_Prnt_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Set_Id {
            get {
                return this.Rep_Set_IdField;
            }
            set {
                if ((this.Rep_Set_IdField.Equals(value) != true)) {
                    this.Rep_Set_IdField = value;
                    this.RaisePropertyChanged("Rep_Set_Id");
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
