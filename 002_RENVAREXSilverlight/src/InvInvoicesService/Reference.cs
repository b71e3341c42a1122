namespace RENVAREX.Silverlight.InvInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicesD_Items", Namespace="HIT.Entities.OtherEntities")]
    [System.SerializableAttribute()]
    public partial class InvoicesD_Items : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AccPeriodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BatchNoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNo_ADD_FIELD2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BoxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CR_TaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CR_TaxPrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CostDetIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CostTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DscPrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DscValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpDateStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FreeExpDateStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsItmBonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsPromoItmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsPromoItmGradeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmBonusTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmId8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmReceivingTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmReceivingTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcBonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcBonusDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcPrice62Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId2RField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcQtyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcQtyName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcSpecialPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcTotalQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcVal2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcVal62Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal StatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public decimal AccPeriods {
            get {
                return this.AccPeriodsField;
            }
            set {
                if ((this.AccPeriodsField.Equals(value) != true)) {
                    this.AccPeriodsField = value;
                    this.RaisePropertyChanged("AccPeriods");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public decimal BatchNoId {
            get {
                return this.BatchNoIdField;
            }
            set {
                if ((this.BatchNoIdField.Equals(value) != true)) {
                    this.BatchNoIdField = value;
                    this.RaisePropertyChanged("BatchNoId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string BatchNoName {
            get {
                return this.BatchNoNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoNameField, value) != true)) {
                    this.BatchNoNameField = value;
                    this.RaisePropertyChanged("BatchNoName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string BatchNo_ADD_FIELD2 {
            get {
                return this.BatchNo_ADD_FIELD2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNo_ADD_FIELD2Field, value) != true)) {
                    this.BatchNo_ADD_FIELD2Field = value;
                    this.RaisePropertyChanged("BatchNo_ADD_FIELD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string BoxCode {
            get {
                return this.BoxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BoxCodeField, value) != true)) {
                    this.BoxCodeField = value;
                    this.RaisePropertyChanged("BoxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal CR_Tax {
            get {
                return this.CR_TaxField;
            }
            set {
                if ((this.CR_TaxField.Equals(value) != true)) {
                    this.CR_TaxField = value;
                    this.RaisePropertyChanged("CR_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public decimal CR_TaxPrc {
            get {
                return this.CR_TaxPrcField;
            }
            set {
                if ((this.CR_TaxPrcField.Equals(value) != true)) {
                    this.CR_TaxPrcField = value;
                    this.RaisePropertyChanged("CR_TaxPrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public decimal CostDetId {
            get {
                return this.CostDetIdField;
            }
            set {
                if ((this.CostDetIdField.Equals(value) != true)) {
                    this.CostDetIdField = value;
                    this.RaisePropertyChanged("CostDetId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal CostTypeId {
            get {
                return this.CostTypeIdField;
            }
            set {
                if ((this.CostTypeIdField.Equals(value) != true)) {
                    this.CostTypeIdField = value;
                    this.RaisePropertyChanged("CostTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                if ((object.ReferenceEquals(this.DescField, value) != true)) {
                    this.DescField = value;
                    this.RaisePropertyChanged("Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Nullable<decimal> DscPrc {
            get {
                return this.DscPrcField;
            }
            set {
                if ((this.DscPrcField.Equals(value) != true)) {
                    this.DscPrcField = value;
                    this.RaisePropertyChanged("DscPrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal DscVal {
            get {
                return this.DscValField;
            }
            set {
                if ((this.DscValField.Equals(value) != true)) {
                    this.DscValField = value;
                    this.RaisePropertyChanged("DscVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ExpDateStr {
            get {
                return this.ExpDateStrField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpDateStrField, value) != true)) {
                    this.ExpDateStrField = value;
                    this.RaisePropertyChanged("ExpDateStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string FreeExpDateStr {
            get {
                return this.FreeExpDateStrField;
            }
            set {
                if ((object.ReferenceEquals(this.FreeExpDateStrField, value) != true)) {
                    this.FreeExpDateStrField = value;
                    this.RaisePropertyChanged("FreeExpDateStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public decimal IsItmBonus {
            get {
                return this.IsItmBonusField;
            }
            set {
                if ((this.IsItmBonusField.Equals(value) != true)) {
                    this.IsItmBonusField = value;
                    this.RaisePropertyChanged("IsItmBonus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public decimal IsPromoItm {
            get {
                return this.IsPromoItmField;
            }
            set {
                if ((this.IsPromoItmField.Equals(value) != true)) {
                    this.IsPromoItmField = value;
                    this.RaisePropertyChanged("IsPromoItm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public decimal IsPromoItmGrade {
            get {
                return this.IsPromoItmGradeField;
            }
            set {
                if ((this.IsPromoItmGradeField.Equals(value) != true)) {
                    this.IsPromoItmGradeField = value;
                    this.RaisePropertyChanged("IsPromoItmGrade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public decimal ItmBonusTypeId {
            get {
                return this.ItmBonusTypeIdField;
            }
            set {
                if ((this.ItmBonusTypeIdField.Equals(value) != true)) {
                    this.ItmBonusTypeIdField = value;
                    this.RaisePropertyChanged("ItmBonusTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public decimal ItmExpiry {
            get {
                return this.ItmExpiryField;
            }
            set {
                if ((this.ItmExpiryField.Equals(value) != true)) {
                    this.ItmExpiryField = value;
                    this.RaisePropertyChanged("ItmExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public decimal ItmId8 {
            get {
                return this.ItmId8Field;
            }
            set {
                if ((this.ItmId8Field.Equals(value) != true)) {
                    this.ItmId8Field = value;
                    this.RaisePropertyChanged("ItmId8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public decimal ItmId {
            get {
                return this.ItmIdField;
            }
            set {
                if ((this.ItmIdField.Equals(value) != true)) {
                    this.ItmIdField = value;
                    this.RaisePropertyChanged("ItmId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string ItmName {
            get {
                return this.ItmNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmNameField, value) != true)) {
                    this.ItmNameField = value;
                    this.RaisePropertyChanged("ItmName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ItmNo {
            get {
                return this.ItmNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmNoField, value) != true)) {
                    this.ItmNoField = value;
                    this.RaisePropertyChanged("ItmNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public decimal ItmReceivingTypeId {
            get {
                return this.ItmReceivingTypeIdField;
            }
            set {
                if ((this.ItmReceivingTypeIdField.Equals(value) != true)) {
                    this.ItmReceivingTypeIdField = value;
                    this.RaisePropertyChanged("ItmReceivingTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string ItmReceivingTypeName {
            get {
                return this.ItmReceivingTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmReceivingTypeNameField, value) != true)) {
                    this.ItmReceivingTypeNameField = value;
                    this.RaisePropertyChanged("ItmReceivingTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public decimal ItmTypeId {
            get {
                return this.ItmTypeIdField;
            }
            set {
                if ((this.ItmTypeIdField.Equals(value) != true)) {
                    this.ItmTypeIdField = value;
                    this.RaisePropertyChanged("ItmTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public decimal IvcBonus {
            get {
                return this.IvcBonusField;
            }
            set {
                if ((this.IvcBonusField.Equals(value) != true)) {
                    this.IvcBonusField = value;
                    this.RaisePropertyChanged("IvcBonus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string IvcBonusD {
            get {
                return this.IvcBonusDField;
            }
            set {
                if ((object.ReferenceEquals(this.IvcBonusDField, value) != true)) {
                    this.IvcBonusDField = value;
                    this.RaisePropertyChanged("IvcBonusD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public decimal IvcPrice {
            get {
                return this.IvcPriceField;
            }
            set {
                if ((this.IvcPriceField.Equals(value) != true)) {
                    this.IvcPriceField = value;
                    this.RaisePropertyChanged("IvcPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public decimal IvcPrice62 {
            get {
                return this.IvcPrice62Field;
            }
            set {
                if ((this.IvcPrice62Field.Equals(value) != true)) {
                    this.IvcPrice62Field = value;
                    this.RaisePropertyChanged("IvcPrice62");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public decimal IvcQtyId {
            get {
                return this.IvcQtyIdField;
            }
            set {
                if ((this.IvcQtyIdField.Equals(value) != true)) {
                    this.IvcQtyIdField = value;
                    this.RaisePropertyChanged("IvcQtyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public decimal IvcQtyId2 {
            get {
                return this.IvcQtyId2Field;
            }
            set {
                if ((this.IvcQtyId2Field.Equals(value) != true)) {
                    this.IvcQtyId2Field = value;
                    this.RaisePropertyChanged("IvcQtyId2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public decimal IvcQtyId3 {
            get {
                return this.IvcQtyId3Field;
            }
            set {
                if ((this.IvcQtyId3Field.Equals(value) != true)) {
                    this.IvcQtyId3Field = value;
                    this.RaisePropertyChanged("IvcQtyId3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public decimal IvcQtyId2R {
            get {
                return this.IvcQtyId2RField;
            }
            set {
                if ((this.IvcQtyId2RField.Equals(value) != true)) {
                    this.IvcQtyId2RField = value;
                    this.RaisePropertyChanged("IvcQtyId2R");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string IvcQtyName {
            get {
                return this.IvcQtyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IvcQtyNameField, value) != true)) {
                    this.IvcQtyNameField = value;
                    this.RaisePropertyChanged("IvcQtyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string IvcQtyName2 {
            get {
                return this.IvcQtyName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.IvcQtyName2Field, value) != true)) {
                    this.IvcQtyName2Field = value;
                    this.RaisePropertyChanged("IvcQtyName2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public decimal IvcSpecialPrice {
            get {
                return this.IvcSpecialPriceField;
            }
            set {
                if ((this.IvcSpecialPriceField.Equals(value) != true)) {
                    this.IvcSpecialPriceField = value;
                    this.RaisePropertyChanged("IvcSpecialPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public decimal IvcTotalQty {
            get {
                return this.IvcTotalQtyField;
            }
            set {
                if ((this.IvcTotalQtyField.Equals(value) != true)) {
                    this.IvcTotalQtyField = value;
                    this.RaisePropertyChanged("IvcTotalQty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public decimal IvcVal {
            get {
                return this.IvcValField;
            }
            set {
                if ((this.IvcValField.Equals(value) != true)) {
                    this.IvcValField = value;
                    this.RaisePropertyChanged("IvcVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal IvcVal2 {
            get {
                return this.IvcVal2Field;
            }
            set {
                if ((this.IvcVal2Field.Equals(value) != true)) {
                    this.IvcVal2Field = value;
                    this.RaisePropertyChanged("IvcVal2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal IvcVal62 {
            get {
                return this.IvcVal62Field;
            }
            set {
                if ((this.IvcVal62Field.Equals(value) != true)) {
                    this.IvcVal62Field = value;
                    this.RaisePropertyChanged("IvcVal62");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public decimal IvcWeight {
            get {
                return this.IvcWeightField;
            }
            set {
                if ((this.IvcWeightField.Equals(value) != true)) {
                    this.IvcWeightField = value;
                    this.RaisePropertyChanged("IvcWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceExcelItem", Namespace="HIT.Entities.OtherEntities")]
    [System.SerializableAttribute()]
    public partial class InvoiceExcelItem : RENVAREX.Silverlight.InvInvoicesService.InvoicesD_Items {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ExcelLineNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RENVAREX.Entities.OtherEntities.ExcelRowError ExcelRowErrPropField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoMsgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public new System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public decimal ExcelLineNum {
            get {
                return this.ExcelLineNumField;
            }
            set {
                if ((this.ExcelLineNumField.Equals(value) != true)) {
                    this.ExcelLineNumField = value;
                    this.RaisePropertyChanged("ExcelLineNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public RENVAREX.Entities.OtherEntities.ExcelRowError ExcelRowErrProp {
            get {
                return this.ExcelRowErrPropField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcelRowErrPropField, value) != true)) {
                    this.ExcelRowErrPropField = value;
                    this.RaisePropertyChanged("ExcelRowErrProp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string No {
            get {
                return this.NoField;
            }
            set {
                if ((object.ReferenceEquals(this.NoField, value) != true)) {
                    this.NoField = value;
                    this.RaisePropertyChanged("No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NoMsg {
            get {
                return this.NoMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.NoMsgField, value) != true)) {
                    this.NoMsgField = value;
                    this.RaisePropertyChanged("NoMsg");
                }
            }
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcInvoicesChannel : RENVAREX.Silverlight.InvInvoicesService.svcInvoices, System.ServiceModel.IClientChannel {
    }
    
    public partial class svcInvoicesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>, RENVAREX.Silverlight.InvInvoicesService.svcInvoices {
        
        private System.IAsyncResult OnBeginGetInvFooterNote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            int vType = ((int)(inValues[1]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvFooterNote(vInvId, vType, callback, asyncState);
        }
        
        private object[] OnEndGetInvFooterNote(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvFooterNote(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvFooterNoteCompleted(object state) {
            if ((this.GetInvFooterNoteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvFooterNoteCompleted(this, new GetInvFooterNoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvFooterNoteAsync(decimal vInvId, int vType) {
            this.GetInvFooterNoteAsync(vInvId, vType, null);
        }
        
        public void GetInvFooterNoteAsync(decimal vInvId, int vType, object userState) {
            if ((this.onBeginGetInvFooterNoteDelegate == null)) {
                this.onBeginGetInvFooterNoteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvFooterNote);
            }
            if ((this.onEndGetInvFooterNoteDelegate == null)) {
                this.onEndGetInvFooterNoteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvFooterNote);
            }
            if ((this.onGetInvFooterNoteCompletedDelegate == null)) {
                this.onGetInvFooterNoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvFooterNoteCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvFooterNoteDelegate, new object[] {
                        vInvId,
                        vType}, this.onEndGetInvFooterNoteDelegate, this.onGetInvFooterNoteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetVchrInOutEdit(decimal vInvId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVchrInOutEdit(vInvId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetVchrInOutEdit(System.IAsyncResult result) {
            return base.Channel.EndGetVchrInOutEdit(result);
        }
        
        private System.IAsyncResult OnBeginGetVchrInOutEdit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vInvId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetVchrInOutEdit(vInvId, callback, asyncState);
        }
        
        private object[] OnEndGetVchrInOutEdit(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetVchrInOutEdit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVchrInOutEditCompleted(object state) {
            if ((this.GetVchrInOutEditCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVchrInOutEditCompleted(this, new GetVchrInOutEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetVchrInOutEditAsync(decimal vInvId) {
            this.GetVchrInOutEditAsync(vInvId, null);
        }
        
        public void GetVchrInOutEditAsync(decimal vInvId, object userState) {
            if ((this.onBeginGetVchrInOutEditDelegate == null)) {
                this.onBeginGetVchrInOutEditDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetVchrInOutEdit);
            }
            if ((this.onEndGetVchrInOutEditDelegate == null)) {
                this.onEndGetVchrInOutEditDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetVchrInOutEdit);
            }
            if ((this.onGetVchrInOutEditCompletedDelegate == null)) {
                this.onGetVchrInOutEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVchrInOutEditCompleted);
            }
            base.InvokeAsync(this.onBeginGetVchrInOutEditDelegate, new object[] {
                        vInvId}, this.onEndGetVchrInOutEditDelegate, this.onGetVchrInOutEditCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetItemDetails(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetItemDetails(System.IAsyncResult result) {
            return base.Channel.EndGetItemDetails(result);
        }
        
        private System.IAsyncResult OnBeginGetItemDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vItmId = ((decimal)(inValues[0]));
            decimal vUnitId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetItemDetails(vItmId, vUnitId, vGetOption, callback, asyncState);
        }
        
        private object[] OnEndGetItemDetails(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetItemDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemDetailsCompleted(object state) {
            if ((this.GetItemDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetItemDetailsCompleted(this, new GetItemDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption) {
            this.GetItemDetailsAsync(vItmId, vUnitId, vGetOption, null);
        }
        
        public void GetItemDetailsAsync(decimal vItmId, decimal vUnitId, System.Collections.Generic.Dictionary<string, string> vGetOption, object userState) {
            if ((this.onBeginGetItemDetailsDelegate == null)) {
                this.onBeginGetItemDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetItemDetails);
            }
            if ((this.onEndGetItemDetailsDelegate == null)) {
                this.onEndGetItemDetailsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetItemDetails);
            }
            if ((this.onGetItemDetailsCompletedDelegate == null)) {
                this.onGetItemDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemDetailsDelegate, new object[] {
                        vItmId,
                        vUnitId,
                        vGetOption}, this.onEndGetItemDetailsDelegate, this.onGetItemDetailsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginCalculateCost(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCalculateCost(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndCalculateCost(System.IAsyncResult result) {
            return base.Channel.EndCalculateCost(result);
        }
        
        private System.IAsyncResult OnBeginCalculateCost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vInvIds = ((string)(inValues[0]));
            int vInOutInWordAutoFillPrice = ((int)(inValues[1]));
            int vInOutInWordAutoFillPrice62 = ((int)(inValues[2]));
            int vActiveCollectDirect = ((int)(inValues[3]));
            int vExpDateFlage = ((int)(inValues[4]));
            string vCalCostType = ((string)(inValues[5]));
            decimal costCaltId = ((decimal)(inValues[6]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginCalculateCost(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, callback, asyncState);
        }
        
        private object[] OnEndCalculateCost(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndCalculateCost(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCalculateCostCompleted(object state) {
            if ((this.CalculateCostCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.CalculateCostCompleted(this, new CalculateCostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CalculateCostAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId) {
            this.CalculateCostAsync(vInvIds, vInOutInWordAutoFillPrice, vInOutInWordAutoFillPrice62, vActiveCollectDirect, vExpDateFlage, vCalCostType, costCaltId, null);
        }
        
        public void CalculateCostAsync(string vInvIds, int vInOutInWordAutoFillPrice, int vInOutInWordAutoFillPrice62, int vActiveCollectDirect, int vExpDateFlage, string vCalCostType, decimal costCaltId, object userState) {
            if ((this.onBeginCalculateCostDelegate == null)) {
                this.onBeginCalculateCostDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginCalculateCost);
            }
            if ((this.onEndCalculateCostDelegate == null)) {
                this.onEndCalculateCostDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndCalculateCost);
            }
            if ((this.onCalculateCostCompletedDelegate == null)) {
                this.onCalculateCostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCalculateCostCompleted);
            }
            base.InvokeAsync(this.onBeginCalculateCostDelegate, new object[] {
                        vInvIds,
                        vInOutInWordAutoFillPrice,
                        vInOutInWordAutoFillPrice62,
                        vActiveCollectDirect,
                        vExpDateFlage,
                        vCalCostType,
                        costCaltId}, this.onEndCalculateCostDelegate, this.onCalculateCostCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromGetOrder(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromGetOrder(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromGetOrder(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromGetOrder(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromGetOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromGetOrder(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromGetOrder(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromGetOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromGetOrderCompleted(object state) {
            if ((this.GetInvoiceDFromGetOrderCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromGetOrderCompleted(this, new GetInvoiceDFromGetOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromGetOrderAsync(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromGetOrderAsync(vStorId, vTaxId, vObsGetOrder, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromGetOrderAsync(decimal vStorId, decimal vTaxId, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> vObsGetOrder, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromGetOrderDelegate == null)) {
                this.onBeginGetInvoiceDFromGetOrderDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromGetOrder);
            }
            if ((this.onEndGetInvoiceDFromGetOrderDelegate == null)) {
                this.onEndGetInvoiceDFromGetOrderDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromGetOrder);
            }
            if ((this.onGetInvoiceDFromGetOrderCompletedDelegate == null)) {
                this.onGetInvoiceDFromGetOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromGetOrderCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromGetOrderDelegate, new object[] {
                        vStorId,
                        vTaxId,
                        vObsGetOrder,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromGetOrderDelegate, this.onGetInvoiceDFromGetOrderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromExcel2(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromExcel2(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromExcel2(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromExcel2(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromExcel2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromExcel2(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromExcel2(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoicesD_Items> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromExcel2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromExcel2Completed(object state) {
            if ((this.GetInvoiceDFromExcel2Completed != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromExcel2Completed(this, new GetInvoiceDFromExcel2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromExcel2Async(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromExcel2Async(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromExcel2Async(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromExcel2Delegate == null)) {
                this.onBeginGetInvoiceDFromExcel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromExcel2);
            }
            if ((this.onEndGetInvoiceDFromExcel2Delegate == null)) {
                this.onEndGetInvoiceDFromExcel2Delegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromExcel2);
            }
            if ((this.onGetInvoiceDFromExcel2CompletedDelegate == null)) {
                this.onGetInvoiceDFromExcel2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromExcel2Completed);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromExcel2Delegate, new object[] {
                        vStorId,
                        vTaxId,
                        vGetExcelOption,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromExcel2Delegate, this.onGetInvoiceDFromExcel2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromExcel(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromExcel(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromExcel(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromExcel(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromExcel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vStorId = ((decimal)(inValues[0]));
            decimal vTaxId = ((decimal)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> vGetExcelOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromExcel(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromExcel(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromExcel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromExcelCompleted(object state) {
            if ((this.GetInvoiceDFromExcelCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromExcelCompleted(this, new GetInvoiceDFromExcelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromExcelAsync(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption) {
            this.GetInvoiceDFromExcelAsync(vStorId, vTaxId, vGetExcelOption, vDicGetItemsOption, null);
        }
        
        public void GetInvoiceDFromExcelAsync(decimal vStorId, decimal vTaxId, System.Collections.Generic.Dictionary<string, string> vGetExcelOption, System.Collections.Generic.Dictionary<string, string> vDicGetItemsOption, object userState) {
            if ((this.onBeginGetInvoiceDFromExcelDelegate == null)) {
                this.onBeginGetInvoiceDFromExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromExcel);
            }
            if ((this.onEndGetInvoiceDFromExcelDelegate == null)) {
                this.onEndGetInvoiceDFromExcelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromExcel);
            }
            if ((this.onGetInvoiceDFromExcelCompletedDelegate == null)) {
                this.onGetInvoiceDFromExcelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromExcelCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromExcelDelegate, new object[] {
                        vStorId,
                        vTaxId,
                        vGetExcelOption,
                        vDicGetItemsOption}, this.onEndGetInvoiceDFromExcelDelegate, this.onGetInvoiceDFromExcelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromCollections(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromCollections(taxId, dicGetOption, dicGetItemsOption, itmId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromCollections(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromCollections(result);
        }
        
        private System.IAsyncResult OnBeginGetInvoiceDFromCollections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal taxId = ((decimal)(inValues[0]));
            System.Collections.Generic.Dictionary<string, string> dicGetOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[1]));
            System.Collections.Generic.Dictionary<string, string> dicGetItemsOption = ((System.Collections.Generic.Dictionary<string, string>)(inValues[2]));
            decimal itmId = ((decimal)(inValues[3]));
            return ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).BeginGetInvoiceDFromCollections(taxId, dicGetOption, dicGetItemsOption, itmId, callback, asyncState);
        }
        
        private object[] OnEndGetInvoiceDFromCollections(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> retVal = ((RENVAREX.Silverlight.InvInvoicesService.svcInvoices)(this)).EndGetInvoiceDFromCollections(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvoiceDFromCollectionsCompleted(object state) {
            if ((this.GetInvoiceDFromCollectionsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvoiceDFromCollectionsCompleted(this, new GetInvoiceDFromCollectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvoiceDFromCollectionsAsync(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId) {
            this.GetInvoiceDFromCollectionsAsync(taxId, dicGetOption, dicGetItemsOption, itmId, null);
        }
        
        public void GetInvoiceDFromCollectionsAsync(decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetOption, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, decimal itmId, object userState) {
            if ((this.onBeginGetInvoiceDFromCollectionsDelegate == null)) {
                this.onBeginGetInvoiceDFromCollectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.BeginOperationDelegate(this.OnBeginGetInvoiceDFromCollections);
            }
            if ((this.onEndGetInvoiceDFromCollectionsDelegate == null)) {
                this.onEndGetInvoiceDFromCollectionsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvInvoicesService.svcInvoices>.EndOperationDelegate(this.OnEndGetInvoiceDFromCollections);
            }
            if ((this.onGetInvoiceDFromCollectionsCompletedDelegate == null)) {
                this.onGetInvoiceDFromCollectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvoiceDFromCollectionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvoiceDFromCollectionsDelegate, new object[] {
                        taxId,
                        dicGetOption,
                        dicGetItemsOption,
                        itmId}, this.onEndGetInvoiceDFromCollectionsDelegate, this.onGetInvoiceDFromCollectionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvInvoicesService.svcInvoices.BeginGetInvoiceDFromMainItm(decimal itmMainId, decimal taxId, System.Collections.Generic.Dictionary<string, string> dicGetItemsOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvoiceDFromMainItm(itmMainId, taxId, dicGetItemsOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.InvoiceExcelItem> RENVAREX.Silverlight.InvInvoicesService.svcInvoices.EndGetInvoiceDFromMainItm(System.IAsyncResult result) {
            return base.Channel.EndGetInvoiceDFromMainItm(result);
        }
    }
}
