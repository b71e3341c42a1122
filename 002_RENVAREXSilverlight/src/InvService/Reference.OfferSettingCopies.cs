namespace RENVAREX.Silverlight.InvService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvItemStorePricesAllEntity", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvItemStorePricesAllEntity : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Nullable<decimal> Itm_IdField;
        private System.Nullable<decimal> Itm_Main_IdField;
        private string Itm_Name_AField;
        private string Itm_Name_EField;
        private string Itm_NumField;
        private string Itm_OrderkeyField;
        private string Last_Modified_DateField;
        private System.Nullable<decimal> Prc_Stor_All_IdField;
        private string Prc_Stor_All_NoteField;
        private System.Nullable<double> Prc_Stor_All_PacketField;
        private System.Nullable<double> Prc_Stor_All_Price1Field;
        private System.Nullable<decimal> Stor_IdField;
        private string Stor_Name_AField;
        private string Stor_Name_EField;
        private System.Nullable<int> Stor_NumField;
        private System.Nullable<decimal> Unit_IdField;
        private string Unit_Name_AField;
        private string Unit_Name_EField;
        private System.Nullable<int> Unit_NumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id
        {
            get { return this.Itm_IdField; }
            set
            {
                if ((this.Itm_IdField.Equals(value) != true))
                {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id
        {
            get { return this.Itm_Main_IdField; }
            set
            {
                if ((this.Itm_Main_IdField.Equals(value) != true))
                {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A
        {
            get { return this.Itm_Name_AField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true))
                {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E
        {
            get { return this.Itm_Name_EField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true))
                {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num
        {
            get { return this.Itm_NumField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true))
                {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Orderkey
        {
            get { return this.Itm_OrderkeyField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_OrderkeyField, value) != true))
                {
                    this.Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Itm_Orderkey");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date
        {
            get { return this.Last_Modified_DateField; }
            set
            {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true))
                {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prc_Stor_All_Id
        {
            get { return this.Prc_Stor_All_IdField; }
            set
            {
                if ((this.Prc_Stor_All_IdField.Equals(value) != true))
                {
                    this.Prc_Stor_All_IdField = value;
                    this.RaisePropertyChanged("Prc_Stor_All_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prc_Stor_All_Note
        {
            get { return this.Prc_Stor_All_NoteField; }
            set
            {
                if ((object.ReferenceEquals(this.Prc_Stor_All_NoteField, value) != true))
                {
                    this.Prc_Stor_All_NoteField = value;
                    this.RaisePropertyChanged("Prc_Stor_All_Note");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Stor_All_Packet
        {
            get { return this.Prc_Stor_All_PacketField; }
            set
            {
                if ((this.Prc_Stor_All_PacketField.Equals(value) != true))
                {
                    this.Prc_Stor_All_PacketField = value;
                    this.RaisePropertyChanged("Prc_Stor_All_Packet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prc_Stor_All_Price1
        {
            get { return this.Prc_Stor_All_Price1Field; }
            set
            {
                if ((this.Prc_Stor_All_Price1Field.Equals(value) != true))
                {
                    this.Prc_Stor_All_Price1Field = value;
                    this.RaisePropertyChanged("Prc_Stor_All_Price1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id
        {
            get { return this.Stor_IdField; }
            set
            {
                if ((this.Stor_IdField.Equals(value) != true))
                {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_A
        {
            get { return this.Stor_Name_AField; }
            set
            {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true))
                {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E
        {
            get { return this.Stor_Name_EField; }
            set
            {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true))
                {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Num
        {
            get { return this.Stor_NumField; }
            set
            {
                if ((this.Stor_NumField.Equals(value) != true))
                {
                    this.Stor_NumField = value;
                    this.RaisePropertyChanged("Stor_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id
        {
            get { return this.Unit_IdField; }
            set
            {
                if ((this.Unit_IdField.Equals(value) != true))
                {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A
        {
            get { return this.Unit_Name_AField; }
            set
            {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true))
                {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E
        {
            get { return this.Unit_Name_EField; }
            set
            {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true))
                {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Unit_Num
        {
            get { return this.Unit_NumField; }
            set
            {
                if ((this.Unit_NumField.Equals(value) != true))
                {
                    this.Unit_NumField = value;
                    this.RaisePropertyChanged("Unit_Num");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvOfferSettingsAll", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvOfferSettingsAll : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Nullable<double> Offer_All_DiscountField;
        private string Offer_All_From_BarcodeField;
        private string Offer_All_From_DateField;
        private decimal Offer_All_IdField;
        private System.Nullable<double> Offer_All_PriceField;
        private System.Nullable<double> Offer_All_QuantityField;
        private string Offer_All_To_BarcodeField;
        private string Offer_All_To_DateField;
        private System.Nullable<double> Offer_All_TotalField;
        private System.Nullable<decimal> Stor_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Discount
        {
            get { return this.Offer_All_DiscountField; }
            set
            {
                if ((this.Offer_All_DiscountField.Equals(value) != true))
                {
                    this.Offer_All_DiscountField = value;
                    this.RaisePropertyChanged("Offer_All_Discount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_From_Barcode
        {
            get { return this.Offer_All_From_BarcodeField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_From_BarcodeField, value) != true))
                {
                    this.Offer_All_From_BarcodeField = value;
                    this.RaisePropertyChanged("Offer_All_From_Barcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_From_Date
        {
            get { return this.Offer_All_From_DateField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_From_DateField, value) != true))
                {
                    this.Offer_All_From_DateField = value;
                    this.RaisePropertyChanged("Offer_All_From_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Offer_All_Id
        {
            get { return this.Offer_All_IdField; }
            set
            {
                if ((this.Offer_All_IdField.Equals(value) != true))
                {
                    this.Offer_All_IdField = value;
                    this.RaisePropertyChanged("Offer_All_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Price
        {
            get { return this.Offer_All_PriceField; }
            set
            {
                if ((this.Offer_All_PriceField.Equals(value) != true))
                {
                    this.Offer_All_PriceField = value;
                    this.RaisePropertyChanged("Offer_All_Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Quantity
        {
            get { return this.Offer_All_QuantityField; }
            set
            {
                if ((this.Offer_All_QuantityField.Equals(value) != true))
                {
                    this.Offer_All_QuantityField = value;
                    this.RaisePropertyChanged("Offer_All_Quantity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_To_Barcode
        {
            get { return this.Offer_All_To_BarcodeField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_To_BarcodeField, value) != true))
                {
                    this.Offer_All_To_BarcodeField = value;
                    this.RaisePropertyChanged("Offer_All_To_Barcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_To_Date
        {
            get { return this.Offer_All_To_DateField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_To_DateField, value) != true))
                {
                    this.Offer_All_To_DateField = value;
                    this.RaisePropertyChanged("Offer_All_To_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Total
        {
            get { return this.Offer_All_TotalField; }
            set
            {
                if ((this.Offer_All_TotalField.Equals(value) != true))
                {
                    this.Offer_All_TotalField = value;
                    this.RaisePropertyChanged("Offer_All_Total");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id
        {
            get { return this.Stor_IdField; }
            set
            {
                if ((this.Stor_IdField.Equals(value) != true))
                {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvOfferSettingsAllD", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvOfferSettingsAllD : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Nullable<decimal> Itm_IdField;
        private decimal Offer_All_D_IdField;
        private System.Nullable<decimal> Offer_All_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id
        {
            get { return this.Itm_IdField; }
            set
            {
                if ((this.Itm_IdField.Equals(value) != true))
                {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Offer_All_D_Id
        {
            get { return this.Offer_All_D_IdField; }
            set
            {
                if ((this.Offer_All_D_IdField.Equals(value) != true))
                {
                    this.Offer_All_D_IdField = value;
                    this.RaisePropertyChanged("Offer_All_D_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_All_Id
        {
            get { return this.Offer_All_IdField; }
            set
            {
                if ((this.Offer_All_IdField.Equals(value) != true))
                {
                    this.Offer_All_IdField = value;
                    this.RaisePropertyChanged("Offer_All_Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DeletedEntityInfo", Namespace = "http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged
    {
        private decimal ColumnDataField;
        private string ColumnNameField;
        private string EntityNameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData
        {
            get { return this.ColumnDataField; }
            set
            {
                if ((this.ColumnDataField.Equals(value) != true))
                {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName
        {
            get { return this.ColumnNameField; }
            set
            {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true))
                {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName
        {
            get { return this.EntityNameField; }
            set
            {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true))
                {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvOfferSettingsAllEntity", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvOfferSettingsAllEntity : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.ObservableCollection<InvOfferSettingsAllDEntity> ObsInvOfferSettingsAllDEntityField;
        private System.Nullable<double> Offer_All_DiscountField;
        private string Offer_All_From_BarcodeField;
        private string Offer_All_From_DateField;
        private System.Nullable<decimal> Offer_All_IdField;
        private System.Nullable<double> Offer_All_PriceField;
        private System.Nullable<double> Offer_All_QuantityField;
        private string Offer_All_To_BarcodeField;
        private string Offer_All_To_DateField;
        private System.Nullable<double> Offer_All_TotalField;
        private System.Nullable<decimal> Stor_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<InvOfferSettingsAllDEntity> ObsInvOfferSettingsAllDEntity
        {
            get { return this.ObsInvOfferSettingsAllDEntityField; }
            set
            {
                if ((object.ReferenceEquals(this.ObsInvOfferSettingsAllDEntityField, value) != true))
                {
                    this.ObsInvOfferSettingsAllDEntityField = value;
                    this.RaisePropertyChanged("ObsInvOfferSettingsAllDEntity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Discount
        {
            get { return this.Offer_All_DiscountField; }
            set
            {
                if ((this.Offer_All_DiscountField.Equals(value) != true))
                {
                    this.Offer_All_DiscountField = value;
                    this.RaisePropertyChanged("Offer_All_Discount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_From_Barcode
        {
            get { return this.Offer_All_From_BarcodeField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_From_BarcodeField, value) != true))
                {
                    this.Offer_All_From_BarcodeField = value;
                    this.RaisePropertyChanged("Offer_All_From_Barcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_From_Date
        {
            get { return this.Offer_All_From_DateField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_From_DateField, value) != true))
                {
                    this.Offer_All_From_DateField = value;
                    this.RaisePropertyChanged("Offer_All_From_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_All_Id
        {
            get { return this.Offer_All_IdField; }
            set
            {
                if ((this.Offer_All_IdField.Equals(value) != true))
                {
                    this.Offer_All_IdField = value;
                    this.RaisePropertyChanged("Offer_All_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Price
        {
            get { return this.Offer_All_PriceField; }
            set
            {
                if ((this.Offer_All_PriceField.Equals(value) != true))
                {
                    this.Offer_All_PriceField = value;
                    this.RaisePropertyChanged("Offer_All_Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Quantity
        {
            get { return this.Offer_All_QuantityField; }
            set
            {
                if ((this.Offer_All_QuantityField.Equals(value) != true))
                {
                    this.Offer_All_QuantityField = value;
                    this.RaisePropertyChanged("Offer_All_Quantity");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_To_Barcode
        {
            get { return this.Offer_All_To_BarcodeField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_To_BarcodeField, value) != true))
                {
                    this.Offer_All_To_BarcodeField = value;
                    this.RaisePropertyChanged("Offer_All_To_Barcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_All_To_Date
        {
            get { return this.Offer_All_To_DateField; }
            set
            {
                if ((object.ReferenceEquals(this.Offer_All_To_DateField, value) != true))
                {
                    this.Offer_All_To_DateField = value;
                    this.RaisePropertyChanged("Offer_All_To_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_All_Total
        {
            get { return this.Offer_All_TotalField; }
            set
            {
                if ((this.Offer_All_TotalField.Equals(value) != true))
                {
                    this.Offer_All_TotalField = value;
                    this.RaisePropertyChanged("Offer_All_Total");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id
        {
            get { return this.Stor_IdField; }
            set
            {
                if ((this.Stor_IdField.Equals(value) != true))
                {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvOfferSettingsAllDEntity", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvOfferSettingsAllDEntity : object, System.ComponentModel.INotifyPropertyChanged
    {
        private System.Nullable<decimal> Itm_IdField;
        private string Itm_Name_AField;
        private string Itm_Name_EField;
        private string Itm_NumField;
        private System.Nullable<decimal> Offer_All_D_IdField;
        private System.Nullable<decimal> Offer_All_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id
        {
            get { return this.Itm_IdField; }
            set
            {
                if ((this.Itm_IdField.Equals(value) != true))
                {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A
        {
            get { return this.Itm_Name_AField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true))
                {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E
        {
            get { return this.Itm_Name_EField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true))
                {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num
        {
            get { return this.Itm_NumField; }
            set
            {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true))
                {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_All_D_Id
        {
            get { return this.Offer_All_D_IdField; }
            set
            {
                if ((this.Offer_All_D_IdField.Equals(value) != true))
                {
                    this.Offer_All_D_IdField = value;
                    this.RaisePropertyChanged("Offer_All_D_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_All_Id
        {
            get { return this.Offer_All_IdField; }
            set
            {
                if ((this.Offer_All_IdField.Equals(value) != true))
                {
                    this.Offer_All_IdField = value;
                    this.RaisePropertyChanged("Offer_All_Id");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvEmployees", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvEmployees : object, System.ComponentModel.INotifyPropertyChanged
    {
        private decimal Inv_Emp_IdField;
        private string Inv_Emp_Name_AField;
        private string Inv_Emp_Name_EField;
        private string Inv_Emp_NumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inv_Emp_Id
        {
            get { return this.Inv_Emp_IdField; }
            set
            {
                if ((this.Inv_Emp_IdField.Equals(value) != true))
                {
                    this.Inv_Emp_IdField = value;
                    this.RaisePropertyChanged("Inv_Emp_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Emp_Name_A
        {
            get { return this.Inv_Emp_Name_AField; }
            set
            {
                if ((object.ReferenceEquals(this.Inv_Emp_Name_AField, value) != true))
                {
                    this.Inv_Emp_Name_AField = value;
                    this.RaisePropertyChanged("Inv_Emp_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Emp_Name_E
        {
            get { return this.Inv_Emp_Name_EField; }
            set
            {
                if ((object.ReferenceEquals(this.Inv_Emp_Name_EField, value) != true))
                {
                    this.Inv_Emp_Name_EField = value;
                    this.RaisePropertyChanged("Inv_Emp_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Emp_Num
        {
            get { return this.Inv_Emp_NumField; }
            set
            {
                if ((object.ReferenceEquals(this.Inv_Emp_NumField, value) != true))
                {
                    this.Inv_Emp_NumField = value;
                    this.RaisePropertyChanged("Inv_Emp_Num");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
