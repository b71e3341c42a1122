namespace RENVAREX.Silverlight.InvInvoicesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesManChequesApprove", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvSalesManChequesApprove : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Inv_Chq_Aprv_Chq_DateField;
        
        private string Sales_Man_Inv_Chq_Aprv_Chq_NumField;
        
        private string Sales_Man_Inv_Chq_Aprv_DateField;
        
        private System.Nullable<decimal> Sales_Man_Inv_Chq_Aprv_IdField;
        
        private string Sales_Man_Inv_Chq_Aprv_Vchr_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Inv_Chq_Aprv_Chq_Date {
            get {
                return this.Sales_Man_Inv_Chq_Aprv_Chq_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Inv_Chq_Aprv_Chq_DateField, value) != true)) {
                    this.Sales_Man_Inv_Chq_Aprv_Chq_DateField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Chq_Aprv_Chq_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Inv_Chq_Aprv_Chq_Num {
            get {
                return this.Sales_Man_Inv_Chq_Aprv_Chq_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Inv_Chq_Aprv_Chq_NumField, value) != true)) {
                    this.Sales_Man_Inv_Chq_Aprv_Chq_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Chq_Aprv_Chq_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Inv_Chq_Aprv_Date {
            get {
                return this.Sales_Man_Inv_Chq_Aprv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Inv_Chq_Aprv_DateField, value) != true)) {
                    this.Sales_Man_Inv_Chq_Aprv_DateField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Chq_Aprv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Inv_Chq_Aprv_Id {
            get {
                return this.Sales_Man_Inv_Chq_Aprv_IdField;
            }
            set {
                if ((this.Sales_Man_Inv_Chq_Aprv_IdField.Equals(value) != true)) {
                    this.Sales_Man_Inv_Chq_Aprv_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Chq_Aprv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Inv_Chq_Aprv_Vchr_Num {
            get {
                return this.Sales_Man_Inv_Chq_Aprv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Inv_Chq_Aprv_Vchr_NumField, value) != true)) {
                    this.Sales_Man_Inv_Chq_Aprv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Chq_Aprv_Vchr_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesManInvoicesApprove", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvSalesManInvoicesApprove : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private string Sales_Man_Aprv_Inv_Vchr_NumField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Inv_Aprv_DateField;
        
        private System.Nullable<decimal> Sales_Man_Inv_Aprv_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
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
        public string Sales_Man_Aprv_Inv_Vchr_Num {
            get {
                return this.Sales_Man_Aprv_Inv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Aprv_Inv_Vchr_NumField, value) != true)) {
                    this.Sales_Man_Aprv_Inv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Aprv_Inv_Vchr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Inv_Aprv_Date {
            get {
                return this.Sales_Man_Inv_Aprv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Inv_Aprv_DateField, value) != true)) {
                    this.Sales_Man_Inv_Aprv_DateField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Aprv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Inv_Aprv_Id {
            get {
                return this.Sales_Man_Inv_Aprv_IdField;
            }
            set {
                if ((this.Sales_Man_Inv_Aprv_IdField.Equals(value) != true)) {
                    this.Sales_Man_Inv_Aprv_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Inv_Aprv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvCommission", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvCommission : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Cmsn_Cmsn_AmountField;
        
        private System.Nullable<double> Cmsn_Cmsn_PrcntField;
        
        private System.Nullable<decimal> Cmsn_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmsn_Cmsn_Amount {
            get {
                return this.Cmsn_Cmsn_AmountField;
            }
            set {
                if ((this.Cmsn_Cmsn_AmountField.Equals(value) != true)) {
                    this.Cmsn_Cmsn_AmountField = value;
                    this.RaisePropertyChanged("Cmsn_Cmsn_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmsn_Cmsn_Prcnt {
            get {
                return this.Cmsn_Cmsn_PrcntField;
            }
            set {
                if ((this.Cmsn_Cmsn_PrcntField.Equals(value) != true)) {
                    this.Cmsn_Cmsn_PrcntField = value;
                    this.RaisePropertyChanged("Cmsn_Cmsn_Prcnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmsn_Id {
            get {
                return this.Cmsn_IdField;
            }
            set {
                if ((this.Cmsn_IdField.Equals(value) != true)) {
                    this.Cmsn_IdField = value;
                    this.RaisePropertyChanged("Cmsn_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCustomMade", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvItemCustomMade : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCustomDMade", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvItemCustomDMade : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
