using System;
using System.Windows;
using System.Windows.Controls;
namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    
    
    /// <summary>
    /// كيان يمثل الأصناف بالمستودعات
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItems", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnd_IdField;
        
        private System.Nullable<decimal> Com_Id_ClassificationField;
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
        private System.Nullable<decimal> Com_Id_Item_LevelField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Itm_Balance_FlagField;
        
        private string Itm_Canceled_DateField;
        
        private System.Nullable<int> Itm_Canceled_FlagField;
        
        private System.Nullable<int> Itm_Collecting_ItemField;
        
        private System.Nullable<int> Itm_Collecting_Item_DirectField;
        
        private System.Nullable<double> Itm_Discount_PercentField;
        
        private System.Nullable<decimal> Itm_Grp_IdField;
        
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
        
        private System.Nullable<double> Itm_Profit_PercentField;
        
        private System.Nullable<double> Itm_Profit_Percent1Field;
        
        private string Itm_ShelfField;
        
        private System.Nullable<int> Itm_TypeField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private System.Nullable<double> Itm_WidthField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_StorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnd_Id {
            get {
                return this.Brnd_IdField;
            }
            set {
                if ((Brnd_IdField.Equals(value) != true)) {
                    this.Brnd_IdField = value;
                    this.RaisePropertyChanged("Brnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Classification {
            get {
                return this.Com_Id_ClassificationField;
            }
            set {
                if ((Com_Id_ClassificationField.Equals(value) != true)) {
                    this.Com_Id_ClassificationField = value;
                    this.RaisePropertyChanged("Com_Id_Classification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Cutter_Type {
            get {
                return this.Com_Id_Cutter_TypeField;
            }
            set {
                if ((Com_Id_Cutter_TypeField.Equals(value) != true)) {
                    this.Com_Id_Cutter_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Cutter_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Class {
            get {
                return this.Com_Id_Item_ClassField;
            }
            set {
                if ((Com_Id_Item_ClassField.Equals(value) != true)) {
                    this.Com_Id_Item_ClassField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Class");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Level {
            get {
                return this.Com_Id_Item_LevelField;
            }
            set {
                if ((Com_Id_Item_LevelField.Equals(value) != true)) {
                    this.Com_Id_Item_LevelField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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
                if ((Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Balance_Flag {
            get {
                return this.Itm_Balance_FlagField;
            }
            set {
                if ((Itm_Balance_FlagField.Equals(value) != true)) {
                    this.Itm_Balance_FlagField = value;
                    this.RaisePropertyChanged("Itm_Balance_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Canceled_Flag {
            get {
                return this.Itm_Canceled_FlagField;
            }
            set {
                if ((Itm_Canceled_FlagField.Equals(value) != true)) {
                    this.Itm_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item {
            get {
                return this.Itm_Collecting_ItemField;
            }
            set {
                if ((Itm_Collecting_ItemField.Equals(value) != true)) {
                    this.Itm_Collecting_ItemField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item_Direct {
            get {
                return this.Itm_Collecting_Item_DirectField;
            }
            set {
                if ((Itm_Collecting_Item_DirectField.Equals(value) != true)) {
                    this.Itm_Collecting_Item_DirectField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item_Direct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Discount_Percent {
            get {
                return this.Itm_Discount_PercentField;
            }
            set {
                if ((Itm_Discount_PercentField.Equals(value) != true)) {
                    this.Itm_Discount_PercentField = value;
                    this.RaisePropertyChanged("Itm_Discount_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Grp_Id {
            get {
                return this.Itm_Grp_IdField;
            }
            set {
                if ((Itm_Grp_IdField.Equals(value) != true)) {
                    this.Itm_Grp_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Face_Num {
            get {
                return this.Itm_Itm_Face_NumField;
            }
            set {
                if ((Itm_Itm_Face_NumField.Equals(value) != true)) {
                    this.Itm_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Itm_Itm_Face_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Lost_Percent {
            get {
                return this.Itm_Itm_Lost_PercentField;
            }
            set {
                if ((Itm_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Itm_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Itm_Itm_Lost_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Length {
            get {
                return this.Itm_LengthField;
            }
            set {
                if ((Itm_LengthField.Equals(value) != true)) {
                    this.Itm_LengthField = value;
                    this.RaisePropertyChanged("Itm_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Level {
            get {
                return this.Itm_LevelField;
            }
            set {
                if ((Itm_LevelField.Equals(value) != true)) {
                    this.Itm_LevelField = value;
                    this.RaisePropertyChanged("Itm_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Main_Flag {
            get {
                return this.Itm_Main_FlagField;
            }
            set {
                if ((Itm_Main_FlagField.Equals(value) != true)) {
                    this.Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Itm_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                if ((Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Order_Limit {
            get {
                return this.Itm_Order_LimitField;
            }
            set {
                if ((Itm_Order_LimitField.Equals(value) != true)) {
                    this.Itm_Order_LimitField = value;
                    this.RaisePropertyChanged("Itm_Order_Limit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent {
            get {
                return this.Itm_Profit_PercentField;
            }
            set {
                if ((Itm_Profit_PercentField.Equals(value) != true)) {
                    this.Itm_Profit_PercentField = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent1 {
            get {
                return this.Itm_Profit_Percent1Field;
            }
            set {
                if ((Itm_Profit_Percent1Field.Equals(value) != true)) {
                    this.Itm_Profit_Percent1Field = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Type {
            get {
                return this.Itm_TypeField;
            }
            set {
                if ((Itm_TypeField.Equals(value) != true)) {
                    this.Itm_TypeField = value;
                    this.RaisePropertyChanged("Itm_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Unit_Bcd_Id {
            get {
                return this.Itm_Unit_Bcd_IdField;
            }
            set {
                if ((Itm_Unit_Bcd_IdField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_IdField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Width {
            get {
                return this.Itm_WidthField;
            }
            set {
                if ((Itm_WidthField.Equals(value) != true)) {
                    this.Itm_WidthField = value;
                    this.RaisePropertyChanged("Itm_Width");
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
        public System.Nullable<decimal> Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Stor {
            get {
                return this.Unit_Id_StorField;
            }
            set {
                if ((Unit_Id_StorField.Equals(value) != true)) {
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
}
