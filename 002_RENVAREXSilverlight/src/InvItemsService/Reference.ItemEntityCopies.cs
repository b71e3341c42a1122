namespace RENVAREX.Silverlight.InvItemsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsEntity", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class InvItemsEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnd_IdField;
        
        private System.Nullable<decimal> Com_Id_ClassificationField;
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
        private System.Nullable<decimal> Com_Id_Item_LevelField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private System.Nullable<double> Itm_Add_Amnt_PercentField;
        
        private System.Nullable<int> Itm_Balance_FlagField;
        
        private string Itm_Canceled_DateField;
        
        private System.Nullable<int> Itm_Canceled_FlagField;
        
        private System.Nullable<int> Itm_Collecting_ItemField;
        
        private System.Nullable<int> Itm_Collecting_Item_DirectField;
        
        private System.Nullable<double> Itm_Discount_PercentField;
        
        private System.Nullable<decimal> Itm_Grp_IdField;
        
        private System.Nullable<double> Itm_HeightField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> Itm_Itm_Face_NumField;
        
        private System.Nullable<double> Itm_Itm_Lost_PercentField;
        
        private string Itm_KeyField;
        
        private System.Nullable<double> Itm_LengthField;
        
        private System.Nullable<int> Itm_LevelField;
        
        private System.Nullable<int> Itm_Main_FlagField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NoteField;
        
        private string Itm_NumField;
        
        private string Itm_Num_OrginalField;
        
        private System.Nullable<double> Itm_Order_LimitField;
        
        private string Itm_OrderkeyField;
        
        private System.Nullable<int> Itm_PrintField;
        
        private string Itm_Printers_NumField;
        
        private System.Nullable<double> Itm_Profit_PercentField;
        
        private System.Nullable<double> Itm_Profit_Percent1Field;
        
        private string Itm_ShelfField;
        
        private System.Nullable<int> Itm_Special_Search_FlagField;
        
        private System.Nullable<int> Itm_TypeField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private System.Nullable<int> Itm_Use_Its_Printer_OnlyField;
        
        private System.Nullable<double> Itm_WidthField;
        
        private string Last_Modified_DateField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvAdditional_Items> ObsInvAdditional_ItemsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsAccRef_Accounts> ObsInvItemsAccRef_AccountsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsOffer> ObsInvItemsOfferField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsOfferUnits_Units> ObsInvItemsOfferUnits_UnitsField;
        
        private System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> ObsInvItemsStoresQuantityVField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsUnits> ObsInvItemsUnitsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.ItemsUnitsBarcode_Units> ObsItemsUnitsBarcode_UnitsField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.OrderLimit_Stor> ObsOrderLimit_StorField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_StorField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnd_Id {
            get {
                return this.Brnd_IdField;
            }
            set {
                if ((this.Brnd_IdField.Equals(value) != true)) {
                    this.Brnd_IdField = value;
                    this.RaisePropertyChanged("Brnd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Classification {
            get {
                return this.Com_Id_ClassificationField;
            }
            set {
                if ((this.Com_Id_ClassificationField.Equals(value) != true)) {
                    this.Com_Id_ClassificationField = value;
                    this.RaisePropertyChanged("Com_Id_Classification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Cutter_Type {
            get {
                return this.Com_Id_Cutter_TypeField;
            }
            set {
                if ((this.Com_Id_Cutter_TypeField.Equals(value) != true)) {
                    this.Com_Id_Cutter_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Cutter_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Class {
            get {
                return this.Com_Id_Item_ClassField;
            }
            set {
                if ((this.Com_Id_Item_ClassField.Equals(value) != true)) {
                    this.Com_Id_Item_ClassField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Class");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Level {
            get {
                return this.Com_Id_Item_LevelField;
            }
            set {
                if ((this.Com_Id_Item_LevelField.Equals(value) != true)) {
                    this.Com_Id_Item_LevelField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Stor_Ref_Id {
            get {
                return this.Inv_Stor_Ref_IdField;
            }
            set {
                if ((this.Inv_Stor_Ref_IdField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_IdField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Add_Amnt_Percent {
            get {
                return this.Itm_Add_Amnt_PercentField;
            }
            set {
                if ((this.Itm_Add_Amnt_PercentField.Equals(value) != true)) {
                    this.Itm_Add_Amnt_PercentField = value;
                    this.RaisePropertyChanged("Itm_Add_Amnt_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Balance_Flag {
            get {
                return this.Itm_Balance_FlagField;
            }
            set {
                if ((this.Itm_Balance_FlagField.Equals(value) != true)) {
                    this.Itm_Balance_FlagField = value;
                    this.RaisePropertyChanged("Itm_Balance_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Canceled_Date {
            get {
                return this.Itm_Canceled_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Canceled_DateField, value) != true)) {
                    this.Itm_Canceled_DateField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Canceled_Flag {
            get {
                return this.Itm_Canceled_FlagField;
            }
            set {
                if ((this.Itm_Canceled_FlagField.Equals(value) != true)) {
                    this.Itm_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item {
            get {
                return this.Itm_Collecting_ItemField;
            }
            set {
                if ((this.Itm_Collecting_ItemField.Equals(value) != true)) {
                    this.Itm_Collecting_ItemField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item_Direct {
            get {
                return this.Itm_Collecting_Item_DirectField;
            }
            set {
                if ((this.Itm_Collecting_Item_DirectField.Equals(value) != true)) {
                    this.Itm_Collecting_Item_DirectField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item_Direct");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Discount_Percent {
            get {
                return this.Itm_Discount_PercentField;
            }
            set {
                if ((this.Itm_Discount_PercentField.Equals(value) != true)) {
                    this.Itm_Discount_PercentField = value;
                    this.RaisePropertyChanged("Itm_Discount_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Grp_Id {
            get {
                return this.Itm_Grp_IdField;
            }
            set {
                if ((this.Itm_Grp_IdField.Equals(value) != true)) {
                    this.Itm_Grp_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Height {
            get {
                return this.Itm_HeightField;
            }
            set {
                if ((this.Itm_HeightField.Equals(value) != true)) {
                    this.Itm_HeightField = value;
                    this.RaisePropertyChanged("Itm_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Face_Num {
            get {
                return this.Itm_Itm_Face_NumField;
            }
            set {
                if ((this.Itm_Itm_Face_NumField.Equals(value) != true)) {
                    this.Itm_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Itm_Itm_Face_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Lost_Percent {
            get {
                return this.Itm_Itm_Lost_PercentField;
            }
            set {
                if ((this.Itm_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Itm_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Itm_Itm_Lost_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key {
            get {
                return this.Itm_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_KeyField, value) != true)) {
                    this.Itm_KeyField = value;
                    this.RaisePropertyChanged("Itm_Key");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Length {
            get {
                return this.Itm_LengthField;
            }
            set {
                if ((this.Itm_LengthField.Equals(value) != true)) {
                    this.Itm_LengthField = value;
                    this.RaisePropertyChanged("Itm_Length");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Level {
            get {
                return this.Itm_LevelField;
            }
            set {
                if ((this.Itm_LevelField.Equals(value) != true)) {
                    this.Itm_LevelField = value;
                    this.RaisePropertyChanged("Itm_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Main_Flag {
            get {
                return this.Itm_Main_FlagField;
            }
            set {
                if ((this.Itm_Main_FlagField.Equals(value) != true)) {
                    this.Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Itm_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                if ((this.Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A {
            get {
                return this.Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true)) {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E {
            get {
                return this.Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true)) {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Note {
            get {
                return this.Itm_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NoteField, value) != true)) {
                    this.Itm_NoteField = value;
                    this.RaisePropertyChanged("Itm_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num_Orginal {
            get {
                return this.Itm_Num_OrginalField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num_OrginalField, value) != true)) {
                    this.Itm_Num_OrginalField = value;
                    this.RaisePropertyChanged("Itm_Num_Orginal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Order_Limit {
            get {
                return this.Itm_Order_LimitField;
            }
            set {
                if ((this.Itm_Order_LimitField.Equals(value) != true)) {
                    this.Itm_Order_LimitField = value;
                    this.RaisePropertyChanged("Itm_Order_Limit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Orderkey {
            get {
                return this.Itm_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_OrderkeyField, value) != true)) {
                    this.Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Itm_Orderkey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Print {
            get {
                return this.Itm_PrintField;
            }
            set {
                if ((this.Itm_PrintField.Equals(value) != true)) {
                    this.Itm_PrintField = value;
                    this.RaisePropertyChanged("Itm_Print");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Printers_Num {
            get {
                return this.Itm_Printers_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Printers_NumField, value) != true)) {
                    this.Itm_Printers_NumField = value;
                    this.RaisePropertyChanged("Itm_Printers_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent {
            get {
                return this.Itm_Profit_PercentField;
            }
            set {
                if ((this.Itm_Profit_PercentField.Equals(value) != true)) {
                    this.Itm_Profit_PercentField = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent1 {
            get {
                return this.Itm_Profit_Percent1Field;
            }
            set {
                if ((this.Itm_Profit_Percent1Field.Equals(value) != true)) {
                    this.Itm_Profit_Percent1Field = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Shelf {
            get {
                return this.Itm_ShelfField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_ShelfField, value) != true)) {
                    this.Itm_ShelfField = value;
                    this.RaisePropertyChanged("Itm_Shelf");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Special_Search_Flag {
            get {
                return this.Itm_Special_Search_FlagField;
            }
            set {
                if ((this.Itm_Special_Search_FlagField.Equals(value) != true)) {
                    this.Itm_Special_Search_FlagField = value;
                    this.RaisePropertyChanged("Itm_Special_Search_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Type {
            get {
                return this.Itm_TypeField;
            }
            set {
                if ((this.Itm_TypeField.Equals(value) != true)) {
                    this.Itm_TypeField = value;
                    this.RaisePropertyChanged("Itm_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Unit_Bcd_Id {
            get {
                return this.Itm_Unit_Bcd_IdField;
            }
            set {
                if ((this.Itm_Unit_Bcd_IdField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_IdField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Use_Its_Printer_Only {
            get {
                return this.Itm_Use_Its_Printer_OnlyField;
            }
            set {
                if ((this.Itm_Use_Its_Printer_OnlyField.Equals(value) != true)) {
                    this.Itm_Use_Its_Printer_OnlyField = value;
                    this.RaisePropertyChanged("Itm_Use_Its_Printer_Only");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Width {
            get {
                return this.Itm_WidthField;
            }
            set {
                if ((this.Itm_WidthField.Equals(value) != true)) {
                    this.Itm_WidthField = value;
                    this.RaisePropertyChanged("Itm_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvAdditional_Items> ObsInvAdditional_Items {
            get {
                return this.ObsInvAdditional_ItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvAdditional_ItemsField, value) != true)) {
                    this.ObsInvAdditional_ItemsField = value;
                    this.RaisePropertyChanged("ObsInvAdditional_Items");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsAccRef_Accounts> ObsInvItemsAccRef_Accounts {
            get {
                return this.ObsInvItemsAccRef_AccountsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvItemsAccRef_AccountsField, value) != true)) {
                    this.ObsInvItemsAccRef_AccountsField = value;
                    this.RaisePropertyChanged("ObsInvItemsAccRef_Accounts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsOffer> ObsInvItemsOffer {
            get {
                return this.ObsInvItemsOfferField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvItemsOfferField, value) != true)) {
                    this.ObsInvItemsOfferField = value;
                    this.RaisePropertyChanged("ObsInvItemsOffer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsOfferUnits_Units> ObsInvItemsOfferUnits_Units {
            get {
                return this.ObsInvItemsOfferUnits_UnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvItemsOfferUnits_UnitsField, value) != true)) {
                    this.ObsInvItemsOfferUnits_UnitsField = value;
                    this.RaisePropertyChanged("ObsInvItemsOfferUnits_Units");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> ObsInvItemsStoresQuantityV {
            get {
                return this.ObsInvItemsStoresQuantityVField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvItemsStoresQuantityVField, value) != true)) {
                    this.ObsInvItemsStoresQuantityVField = value;
                    this.RaisePropertyChanged("ObsInvItemsStoresQuantityV");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.InvItemsUnits> ObsInvItemsUnits {
            get {
                return this.ObsInvItemsUnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsInvItemsUnitsField, value) != true)) {
                    this.ObsInvItemsUnitsField = value;
                    this.RaisePropertyChanged("ObsInvItemsUnits");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.ItemsUnitsBarcode_Units> ObsItemsUnitsBarcode_Units {
            get {
                return this.ObsItemsUnitsBarcode_UnitsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsItemsUnitsBarcode_UnitsField, value) != true)) {
                    this.ObsItemsUnitsBarcode_UnitsField = value;
                    this.RaisePropertyChanged("ObsItemsUnitsBarcode_Units");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.OrderLimit_Stor> ObsOrderLimit_Stor {
            get {
                return this.ObsOrderLimit_StorField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsOrderLimit_StorField, value) != true)) {
                    this.ObsOrderLimit_StorField = value;
                    this.RaisePropertyChanged("ObsOrderLimit_Stor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Stor {
            get {
                return this.Unit_Id_StorField;
            }
            set {
                if ((this.Unit_Id_StorField.Equals(value) != true)) {
                    this.Unit_Id_StorField = value;
                    this.RaisePropertyChanged("Unit_Id_Stor");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvAdditional_Items", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class InvAdditional_Items : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Add_Itm_AdjectiveField;
        
        private string Add_Itm_Adjective_EField;
        
        private System.Nullable<decimal> Add_Itm_IdField;
        
        private string Add_Itm_Name_AField;
        
        private string Add_Itm_Name_EField;
        
        private string Add_Itm_NumField;
        
        private System.Nullable<double> Add_Itm_PriceField;
        
        private System.Nullable<double> Add_Itm_QuantityField;
        
        private System.Nullable<decimal> Com_Id_Additional_TypeField;
        
        private string Com_Id_Additional_Type_NameField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Adjective {
            get {
                return this.Add_Itm_AdjectiveField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_AdjectiveField, value) != true)) {
                    this.Add_Itm_AdjectiveField = value;
                    this.RaisePropertyChanged("Add_Itm_Adjective");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Adjective_E {
            get {
                return this.Add_Itm_Adjective_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_Adjective_EField, value) != true)) {
                    this.Add_Itm_Adjective_EField = value;
                    this.RaisePropertyChanged("Add_Itm_Adjective_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Add_Itm_Id {
            get {
                return this.Add_Itm_IdField;
            }
            set {
                if ((this.Add_Itm_IdField.Equals(value) != true)) {
                    this.Add_Itm_IdField = value;
                    this.RaisePropertyChanged("Add_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Name_A {
            get {
                return this.Add_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_Name_AField, value) != true)) {
                    this.Add_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Add_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Name_E {
            get {
                return this.Add_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_Name_EField, value) != true)) {
                    this.Add_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Add_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Num {
            get {
                return this.Add_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_NumField, value) != true)) {
                    this.Add_Itm_NumField = value;
                    this.RaisePropertyChanged("Add_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Add_Itm_Price {
            get {
                return this.Add_Itm_PriceField;
            }
            set {
                if ((this.Add_Itm_PriceField.Equals(value) != true)) {
                    this.Add_Itm_PriceField = value;
                    this.RaisePropertyChanged("Add_Itm_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Add_Itm_Quantity {
            get {
                return this.Add_Itm_QuantityField;
            }
            set {
                if ((this.Add_Itm_QuantityField.Equals(value) != true)) {
                    this.Add_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Add_Itm_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Additional_Type {
            get {
                return this.Com_Id_Additional_TypeField;
            }
            set {
                if ((this.Com_Id_Additional_TypeField.Equals(value) != true)) {
                    this.Com_Id_Additional_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Additional_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Id_Additional_Type_Name {
            get {
                return this.Com_Id_Additional_Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Id_Additional_Type_NameField, value) != true)) {
                    this.Com_Id_Additional_Type_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Additional_Type_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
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
