namespace RENVAREX.Silverlight.InvInvoicesService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceExcelItem", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InvoiceExcelItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.InvInvoicesService.InvoicesD_Items InvoicesD_ItemField;
        
        private System.Collections.Generic.Dictionary<string, object> ItemDetailsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.InvInvoicesService.InvoicesD_Items InvoicesD_Item {
            get {
                return this.InvoicesD_ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoicesD_ItemField, value) != true)) {
                    this.InvoicesD_ItemField = value;
                    this.RaisePropertyChanged("InvoicesD_Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, object> ItemDetails {
            get {
                return this.ItemDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemDetailsField, value) != true)) {
                    this.ItemDetailsField = value;
                    this.RaisePropertyChanged("ItemDetails");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemCustomDMade_Items", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ItemCustomDMade_Items : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private string Com_Id_Cutter_Type_NameField;
        
        private System.Nullable<decimal> Custm_Mad_IdField;
        
        private System.Nullable<double> Custmd_Mad_HeightField;
        
        private System.Nullable<decimal> Custmd_Mad_IdField;
        
        private System.Nullable<int> Custmd_Mad_Itm_Face_NumField;
        
        private System.Nullable<double> Custmd_Mad_Itm_LengthField;
        
        private System.Nullable<double> Custmd_Mad_Itm_Lost_PercentField;
        
        private System.Nullable<double> Custmd_Mad_Itm_WidthField;
        
        private System.Nullable<double> Custmd_Mad_Last_LengthField;
        
        private System.Nullable<double> Custmd_Mad_Last_WidthField;
        
        private System.Nullable<double> Custmd_Mad_LengthField;
        
        private System.Nullable<double> Custmd_Mad_Length_CmField;
        
        private System.Nullable<int> Custmd_Mad_Pieces_In_LengthField;
        
        private System.Nullable<int> Custmd_Mad_Pieces_In_WidthField;
        
        private System.Nullable<int> Custmd_Mad_Pieces_NumField;
        
        private System.Nullable<double> Custmd_Mad_Plus_WidthField;
        
        private System.Nullable<double> Custmd_Mad_Price_Of_MeterField;
        
        private System.Nullable<double> Custmd_Mad_Total_PriceField;
        
        private System.Nullable<double> Custmd_Mad_WidthField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Id_Cutter_Type_Name {
            get {
                return this.Com_Id_Cutter_Type_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Id_Cutter_Type_NameField, value) != true)) {
                    this.Com_Id_Cutter_Type_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Cutter_Type_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Custm_Mad_Id {
            get {
                return this.Custm_Mad_IdField;
            }
            set {
                if ((this.Custm_Mad_IdField.Equals(value) != true)) {
                    this.Custm_Mad_IdField = value;
                    this.RaisePropertyChanged("Custm_Mad_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Height {
            get {
                return this.Custmd_Mad_HeightField;
            }
            set {
                if ((this.Custmd_Mad_HeightField.Equals(value) != true)) {
                    this.Custmd_Mad_HeightField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Custmd_Mad_Id {
            get {
                return this.Custmd_Mad_IdField;
            }
            set {
                if ((this.Custmd_Mad_IdField.Equals(value) != true)) {
                    this.Custmd_Mad_IdField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custmd_Mad_Itm_Face_Num {
            get {
                return this.Custmd_Mad_Itm_Face_NumField;
            }
            set {
                if ((this.Custmd_Mad_Itm_Face_NumField.Equals(value) != true)) {
                    this.Custmd_Mad_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Itm_Face_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Itm_Length {
            get {
                return this.Custmd_Mad_Itm_LengthField;
            }
            set {
                if ((this.Custmd_Mad_Itm_LengthField.Equals(value) != true)) {
                    this.Custmd_Mad_Itm_LengthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Itm_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Itm_Lost_Percent {
            get {
                return this.Custmd_Mad_Itm_Lost_PercentField;
            }
            set {
                if ((this.Custmd_Mad_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Custmd_Mad_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Itm_Lost_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Itm_Width {
            get {
                return this.Custmd_Mad_Itm_WidthField;
            }
            set {
                if ((this.Custmd_Mad_Itm_WidthField.Equals(value) != true)) {
                    this.Custmd_Mad_Itm_WidthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Itm_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Last_Length {
            get {
                return this.Custmd_Mad_Last_LengthField;
            }
            set {
                if ((this.Custmd_Mad_Last_LengthField.Equals(value) != true)) {
                    this.Custmd_Mad_Last_LengthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Last_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Last_Width {
            get {
                return this.Custmd_Mad_Last_WidthField;
            }
            set {
                if ((this.Custmd_Mad_Last_WidthField.Equals(value) != true)) {
                    this.Custmd_Mad_Last_WidthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Last_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Length {
            get {
                return this.Custmd_Mad_LengthField;
            }
            set {
                if ((this.Custmd_Mad_LengthField.Equals(value) != true)) {
                    this.Custmd_Mad_LengthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Length_Cm {
            get {
                return this.Custmd_Mad_Length_CmField;
            }
            set {
                if ((this.Custmd_Mad_Length_CmField.Equals(value) != true)) {
                    this.Custmd_Mad_Length_CmField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Length_Cm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custmd_Mad_Pieces_In_Length {
            get {
                return this.Custmd_Mad_Pieces_In_LengthField;
            }
            set {
                if ((this.Custmd_Mad_Pieces_In_LengthField.Equals(value) != true)) {
                    this.Custmd_Mad_Pieces_In_LengthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Pieces_In_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custmd_Mad_Pieces_In_Width {
            get {
                return this.Custmd_Mad_Pieces_In_WidthField;
            }
            set {
                if ((this.Custmd_Mad_Pieces_In_WidthField.Equals(value) != true)) {
                    this.Custmd_Mad_Pieces_In_WidthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Pieces_In_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custmd_Mad_Pieces_Num {
            get {
                return this.Custmd_Mad_Pieces_NumField;
            }
            set {
                if ((this.Custmd_Mad_Pieces_NumField.Equals(value) != true)) {
                    this.Custmd_Mad_Pieces_NumField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Pieces_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Plus_Width {
            get {
                return this.Custmd_Mad_Plus_WidthField;
            }
            set {
                if ((this.Custmd_Mad_Plus_WidthField.Equals(value) != true)) {
                    this.Custmd_Mad_Plus_WidthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Plus_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Price_Of_Meter {
            get {
                return this.Custmd_Mad_Price_Of_MeterField;
            }
            set {
                if ((this.Custmd_Mad_Price_Of_MeterField.Equals(value) != true)) {
                    this.Custmd_Mad_Price_Of_MeterField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Price_Of_Meter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Total_Price {
            get {
                return this.Custmd_Mad_Total_PriceField;
            }
            set {
                if ((this.Custmd_Mad_Total_PriceField.Equals(value) != true)) {
                    this.Custmd_Mad_Total_PriceField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Total_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custmd_Mad_Width {
            get {
                return this.Custmd_Mad_WidthField;
            }
            set {
                if ((this.Custmd_Mad_WidthField.Equals(value) != true)) {
                    this.Custmd_Mad_WidthField = value;
                    this.RaisePropertyChanged("Custmd_Mad_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemCustomMade_Items", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ItemCustomMade_Items : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private System.Nullable<double> Custm_Mad_HeightField;
        
        private System.Nullable<decimal> Custm_Mad_IdField;
        
        private System.Nullable<int> Custm_Mad_Itm_Face_NumField;
        
        private System.Nullable<double> Custm_Mad_Itm_Lost_PercentField;
        
        private System.Nullable<double> Custm_Mad_Itm_WidthField;
        
        private System.Nullable<double> Custm_Mad_Last_LengthField;
        
        private System.Nullable<double> Custm_Mad_Last_WidthField;
        
        private System.Nullable<double> Custm_Mad_LengthField;
        
        private System.Nullable<double> Custm_Mad_Length_CmField;
        
        private System.Nullable<int> Custm_Mad_Pieces_In_LengthField;
        
        private System.Nullable<int> Custm_Mad_Pieces_In_WidthField;
        
        private System.Nullable<int> Custm_Mad_Pieces_NumField;
        
        private System.Nullable<double> Custm_Mad_Plus_WidthField;
        
        private System.Nullable<double> Custm_Mad_Price_Of_MeterField;
        
        private System.Nullable<double> Custm_Mad_Total_PriceField;
        
        private System.Nullable<double> Custm_Mad_WidthField;
        
        private System.Nullable<decimal> Invd_IdField;
        
        private System.Nullable<decimal> Itm_Id1Field;
        
        private System.Nullable<decimal> Itm_Id2Field;
        
        private string Itm_Name_A1Field;
        
        private string Itm_Name_A2Field;
        
        private string Itm_Name_E1Field;
        
        private string Itm_Name_E2Field;
        
        private string Itm_Num1Field;
        
        private string Itm_Num2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Height {
            get {
                return this.Custm_Mad_HeightField;
            }
            set {
                if ((this.Custm_Mad_HeightField.Equals(value) != true)) {
                    this.Custm_Mad_HeightField = value;
                    this.RaisePropertyChanged("Custm_Mad_Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Custm_Mad_Id {
            get {
                return this.Custm_Mad_IdField;
            }
            set {
                if ((this.Custm_Mad_IdField.Equals(value) != true)) {
                    this.Custm_Mad_IdField = value;
                    this.RaisePropertyChanged("Custm_Mad_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custm_Mad_Itm_Face_Num {
            get {
                return this.Custm_Mad_Itm_Face_NumField;
            }
            set {
                if ((this.Custm_Mad_Itm_Face_NumField.Equals(value) != true)) {
                    this.Custm_Mad_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Custm_Mad_Itm_Face_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Itm_Lost_Percent {
            get {
                return this.Custm_Mad_Itm_Lost_PercentField;
            }
            set {
                if ((this.Custm_Mad_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Custm_Mad_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Custm_Mad_Itm_Lost_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Itm_Width {
            get {
                return this.Custm_Mad_Itm_WidthField;
            }
            set {
                if ((this.Custm_Mad_Itm_WidthField.Equals(value) != true)) {
                    this.Custm_Mad_Itm_WidthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Itm_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Last_Length {
            get {
                return this.Custm_Mad_Last_LengthField;
            }
            set {
                if ((this.Custm_Mad_Last_LengthField.Equals(value) != true)) {
                    this.Custm_Mad_Last_LengthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Last_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Last_Width {
            get {
                return this.Custm_Mad_Last_WidthField;
            }
            set {
                if ((this.Custm_Mad_Last_WidthField.Equals(value) != true)) {
                    this.Custm_Mad_Last_WidthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Last_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Length {
            get {
                return this.Custm_Mad_LengthField;
            }
            set {
                if ((this.Custm_Mad_LengthField.Equals(value) != true)) {
                    this.Custm_Mad_LengthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Length_Cm {
            get {
                return this.Custm_Mad_Length_CmField;
            }
            set {
                if ((this.Custm_Mad_Length_CmField.Equals(value) != true)) {
                    this.Custm_Mad_Length_CmField = value;
                    this.RaisePropertyChanged("Custm_Mad_Length_Cm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custm_Mad_Pieces_In_Length {
            get {
                return this.Custm_Mad_Pieces_In_LengthField;
            }
            set {
                if ((this.Custm_Mad_Pieces_In_LengthField.Equals(value) != true)) {
                    this.Custm_Mad_Pieces_In_LengthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Pieces_In_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custm_Mad_Pieces_In_Width {
            get {
                return this.Custm_Mad_Pieces_In_WidthField;
            }
            set {
                if ((this.Custm_Mad_Pieces_In_WidthField.Equals(value) != true)) {
                    this.Custm_Mad_Pieces_In_WidthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Pieces_In_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Custm_Mad_Pieces_Num {
            get {
                return this.Custm_Mad_Pieces_NumField;
            }
            set {
                if ((this.Custm_Mad_Pieces_NumField.Equals(value) != true)) {
                    this.Custm_Mad_Pieces_NumField = value;
                    this.RaisePropertyChanged("Custm_Mad_Pieces_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Plus_Width {
            get {
                return this.Custm_Mad_Plus_WidthField;
            }
            set {
                if ((this.Custm_Mad_Plus_WidthField.Equals(value) != true)) {
                    this.Custm_Mad_Plus_WidthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Plus_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Price_Of_Meter {
            get {
                return this.Custm_Mad_Price_Of_MeterField;
            }
            set {
                if ((this.Custm_Mad_Price_Of_MeterField.Equals(value) != true)) {
                    this.Custm_Mad_Price_Of_MeterField = value;
                    this.RaisePropertyChanged("Custm_Mad_Price_Of_Meter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Total_Price {
            get {
                return this.Custm_Mad_Total_PriceField;
            }
            set {
                if ((this.Custm_Mad_Total_PriceField.Equals(value) != true)) {
                    this.Custm_Mad_Total_PriceField = value;
                    this.RaisePropertyChanged("Custm_Mad_Total_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Custm_Mad_Width {
            get {
                return this.Custm_Mad_WidthField;
            }
            set {
                if ((this.Custm_Mad_WidthField.Equals(value) != true)) {
                    this.Custm_Mad_WidthField = value;
                    this.RaisePropertyChanged("Custm_Mad_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id {
            get {
                return this.Invd_IdField;
            }
            set {
                if ((this.Invd_IdField.Equals(value) != true)) {
                    this.Invd_IdField = value;
                    this.RaisePropertyChanged("Invd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id1 {
            get {
                return this.Itm_Id1Field;
            }
            set {
                if ((this.Itm_Id1Field.Equals(value) != true)) {
                    this.Itm_Id1Field = value;
                    this.RaisePropertyChanged("Itm_Id1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id2 {
            get {
                return this.Itm_Id2Field;
            }
            set {
                if ((this.Itm_Id2Field.Equals(value) != true)) {
                    this.Itm_Id2Field = value;
                    this.RaisePropertyChanged("Itm_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A1 {
            get {
                return this.Itm_Name_A1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_A1Field, value) != true)) {
                    this.Itm_Name_A1Field = value;
                    this.RaisePropertyChanged("Itm_Name_A1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A2 {
            get {
                return this.Itm_Name_A2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_A2Field, value) != true)) {
                    this.Itm_Name_A2Field = value;
                    this.RaisePropertyChanged("Itm_Name_A2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E1 {
            get {
                return this.Itm_Name_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_E1Field, value) != true)) {
                    this.Itm_Name_E1Field = value;
                    this.RaisePropertyChanged("Itm_Name_E1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E2 {
            get {
                return this.Itm_Name_E2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_E2Field, value) != true)) {
                    this.Itm_Name_E2Field = value;
                    this.RaisePropertyChanged("Itm_Name_E2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num1 {
            get {
                return this.Itm_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num1Field, value) != true)) {
                    this.Itm_Num1Field = value;
                    this.RaisePropertyChanged("Itm_Num1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num2 {
            get {
                return this.Itm_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num2Field, value) != true)) {
                    this.Itm_Num2Field = value;
                    this.RaisePropertyChanged("Itm_Num2");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvOrderStatus_StatusCommon", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InvOrderStatus_StatusCommon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Ordr_Com_IdField;
        
        private string Ordr_Com_Name_AField;
        
        private string Ordr_DateField;
        
        private System.Nullable<decimal> Ordr_IdField;
        
        private string Ordr_NoteField;
        
        private string Ordr_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ordr_Com_Id {
            get {
                return this.Ordr_Com_IdField;
            }
            set {
                if ((this.Ordr_Com_IdField.Equals(value) != true)) {
                    this.Ordr_Com_IdField = value;
                    this.RaisePropertyChanged("Ordr_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Com_Name_A {
            get {
                return this.Ordr_Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_Com_Name_AField, value) != true)) {
                    this.Ordr_Com_Name_AField = value;
                    this.RaisePropertyChanged("Ordr_Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Date {
            get {
                return this.Ordr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_DateField, value) != true)) {
                    this.Ordr_DateField = value;
                    this.RaisePropertyChanged("Ordr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ordr_Id {
            get {
                return this.Ordr_IdField;
            }
            set {
                if ((this.Ordr_IdField.Equals(value) != true)) {
                    this.Ordr_IdField = value;
                    this.RaisePropertyChanged("Ordr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Note {
            get {
                return this.Ordr_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_NoteField, value) != true)) {
                    this.Ordr_NoteField = value;
                    this.RaisePropertyChanged("Ordr_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ordr_Time {
            get {
                return this.Ordr_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ordr_TimeField, value) != true)) {
                    this.Ordr_TimeField = value;
                    this.RaisePropertyChanged("Ordr_Time");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ComboEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class ComboEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal idField;
        
        private string nameAField;
        
        private string tableNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nameA {
            get {
                return this.nameAField;
            }
            set {
                if ((object.ReferenceEquals(this.nameAField, value) != true)) {
                    this.nameAField = value;
                    this.RaisePropertyChanged("nameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tableName {
            get {
                return this.tableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.tableNameField, value) != true)) {
                    this.tableNameField = value;
                    this.RaisePropertyChanged("tableName");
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
