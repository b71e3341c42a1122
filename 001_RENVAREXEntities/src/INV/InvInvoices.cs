/*
 * Holds one invoice record as a bindable bag of values. Each value lives in a private nullable
 * field and is exposed through a public property whose setter calls SetProperty from
 * BaseNotifyPropertyChanged, so every write takes that one path. Every double? getter, and most
 * int? getters, return ToolsShare.Nvl of the field with a zero default rather than the raw field;
 * identifiers, strings and a few int? values come back exactly as stored. One read-only property,
 * Acc_Name, is computed from this instance by ToolsShare.GetNameTrans. The class has no
 * constructor, validation or derived totals, so callers may fill and read values in any order.
 */
#region

using System.Xml.Serialization;
using RENVAREX.BaseClasses;

#endregion

namespace RENVAREX.Entities.INV {
    /// <summary>
    /// Each setter passes its backing field by ref to the inherited SetProperty, which does the
    /// assignment. Public names use underscores while fields use PascalCase, and each pair is wired
    /// by hand. A new property must name its own field in both the getter and the ref argument, or
    /// it will silently read or write a neighbour's value.
    /// </summary>
    public class InvInvoices : BaseNotifyPropertyChanged {
        #region Normal Attributes

        /// <summary>
        /// No initializers or constructor touch these fields, and nullable value types and strings
        /// default to null. A freshly constructed instance therefore holds null in every field, and
        /// reads null from every identifier and string property until something assigns it.
        /// </summary>
        private decimal? _AccGuideIdCashAcc;
        private decimal? _AccGuideIdInv;
        private decimal? _AccId;
        private decimal? _ComOrderStatus;
        private decimal? _CshBoxId;
        private decimal? _SalesManCshBoxId;
        private decimal? _InvDriverId;
        private decimal? _ClnId;
        private decimal? _InvIdOn;
        /// <summary>
        /// The three name strings sit beside the numeric account id, but nothing here keeps
        /// Acc_Name_A, Acc_Name_A_Desc or Acc_Name_E in step with _AccId. Whoever loads or edits
        /// the record must set them together, or the names can describe a different account than
        /// the id.
        /// </summary>
        private string _AccNameA;
        private string _AccNameADesc;
        private string _AccNameE;
        private decimal? _EmpId;
        private decimal? _BrnchId;
        private decimal? _ClctPrcId;
        private decimal? _ComIdInvPriceOption;
        private decimal? _CostCenterId;
        /// <summary>
        /// Dates and times throughout the class are plain strings, not DateTime, so no parsing,
        /// format or range check happens here. Comparing two of them compares text: under ordinal
        /// order "9" sorts after "10".
        /// </summary>
        private string _CreationDate;
        private decimal? _CurId;
        private string _InvKey;
        private string _AccXcKey;
        private decimal? _CurId2;
        /// <summary>
        /// Flags are int?, not bool, so values other than 0 and 1 can be stored. The class itself
        /// restricts none of them.
        /// </summary>
        private int? _EnabledFlag;
        private string _InvDateFrom;
        private string _InvDateTo;
        private string _InvDlvrDate;
        private string _InvDlvrTime;
        /// <summary>
        /// Totals, amounts, rates and percents use double?, while identifiers use decimal?, so
        /// arithmetic mixing the two needs an explicit cast. double cannot hold most decimal
        /// fractions exactly: 0.1 + 0.2 evaluates to 0.30000000000000004, not 0.3.
        /// </summary>
        private double? _InvFTotal;
        private double? _InvFTotalAfterDiscount;
        private double? _InvFTotalBeforDiscount;
        private double? _InvFTotalCost;
        private double? _InvFTotalDiscount;
        private double? _InvFTotalTax;
        private string _InvFooterNote1;
        private string _InvFooterNote2;
        private string _InvGetFromVchrDate;
        private string _InvGetToVchrDate;
        private decimal? _InvGetVchrTypeId;
        private decimal? _InvId;
        private decimal? _InvIdClctDir;
        private decimal? _InvIdInOutEdit;
        private string _InvImgNum;
        private int? _InvIsExportInvFlag;
        private int? _InvIsTaxIncludedFlag;
        private int? _InvIsWithForeignCurrencyFlag;
        private string _InvNote;
        private int? _InvOfferFlag;
        private int? _InvToAndroidFlag;
        private double? _InvPercentDiscount;
        private string _InvPurchasesOrderNum;
        private int? _InvSavedFlag;
        /// <summary>
        /// _InvTotal and its siblings mirror the _InvFTotal group name for name: total, after
        /// discount, before discount, cost, discount and tax. None is computed from another, so
        /// keeping the before-discount, discount and after-discount totals consistent is left to
        /// the caller.
        /// </summary>
        private double? _InvTotal;
        private double? _InvHousekeeperIncome;
        private double? _InvFHousekeeperIncome;
        private double? _InvReceivedAmount;
        private double? _InvRemainingAmount;
        private double? _InvTotalAfterDiscount;
        private double? _InvTotalBeforDiscount;
        private double? _InvTotalCost;
        private double? _InvTotalDiscount;
        private double? _InvTotalTax;
        private double? _InvDownpayment;
        private double? _InvFDownpayment;
        private string _InvVchrDate;
        private string _InvVchrNum;
        private decimal? _InvVchrSubNum;
        private decimal? _PId;
        private double? _RateAmount;
        private double? _RateAmount2;
        private decimal? _SalesManId;
        private decimal? _StorId;
        private decimal? _StorId2;
        private decimal? _TaxId;
        private decimal? _VchrTypeId;
        private decimal? _YearId;
        private string _LastModifiedDate;
        private string _LastModifiedUser;
        private string _CreationUserDate;
        private string _InvPaybackDate;
        private string _CreationUser;
        /// <summary>
        /// Commission, visa, master and delivery amounts are stored as given. The class never adds
        /// them into _InvTotal or _InvReceivedAmount.
        /// </summary>
        private double? _InvCmsnAmount;
        private double? _InvVisaAmount;
        private double? _InvMasterAmount;
        private double? _InvDeliveryAmount;
        private double? _InvCmsnPrcnt;
        private string _InvNote2;
        private string _CshBoxKey;
        private string _SalesManCshBoxKey;
        private decimal? _AccIdHousekeeper;
        private string _InvInvdXml;
        private int? _InvTotalFlag;
        private decimal? _AccIdSupplier;
        private double? _InvPurchasExp;
        private decimal? _RstTblId;
        private int? _InvRstFlag;
        private string _LastModifiedSubUserDate;
        private string _LastModifiedSubUser;
        private string _CreationSubUserDate;
        private string _CreationSubUser;
        private string _InvCloseSubUserDate;
        private string _InvCloseSubUser;
        /// <summary>
        /// The three numbered other amounts, plus visa, master and delivery, each appear as four
        /// fields: an amount, a percent, an AccId account and an AccId2 account. That makes six
        /// groups of four. Adding a seventh kind of amount means adding all four fields and their
        /// properties in the same pattern.
        /// </summary>
        private double? _InvOtherAmount1;
        private double? _InvOtherAmount2;
        private double? _InvOtherAmount3;
        private decimal? _AccIdOtherAmount1;
        private decimal? _AccIdOtherAmount2;
        private decimal? _AccIdOtherAmount3;
        private decimal? _AccIdVisaAmount;
        private decimal? _AccIdDeliveryAmount;
        private decimal? _AccIdMasterAmount;
        private double? _InvVisaPercent;
        private double? _InvDeliveryPercent;
        private double? _InvMasterPercent;
        private double? _InvOtherAmount1Percent;
        private double? _InvOtherAmount2Percent;
        private double? _InvOtherAmount3Percent;
        private decimal? _AccId2OtherAmount1;
        private decimal? _AccId2OtherAmount2;
        private decimal? _AccId2OtherAmount3;
        private decimal? _AccId2VisaAmount;
        private decimal? _AccId2DeliveryAmount;
        private decimal? _AccId2MasterAmount;
        private decimal? _VchrTypeIdOriginal;
        /// <summary>
        /// The getters for _InvNumOfCustomer, _InvTransferredFlag and _InvUploadToGovFlag return
        /// the raw field, unlike the other int? fields here, so these three can read back as null.
        /// </summary>
        private int? _InvNumOfCustomer;
        private int? _InvTransferredFlag;
        private int? _InvPrintedCount;
        private string _InvSpclNote1;
        private string _InvSpclNote2;
        private string _InvSpclNote3;
        private string _InvSpclNote4;
        private string _InvSpclNote5;
        private int? _InvInvoicedFlag;
        private int? _InvPosPaymentMethodNotSelectedFlag;
        private string _InvCashPhon;
        private string _InvOpenCashDate;
        private string _InvRestaurantNote;
        private string _InvKeyPrime;
        private string _InvKey63;
        private decimal? _VchrdIdReceipt;
        private int? _InvUploadToGovFlag;
        /// <summary>
        /// Identifier properties of type decimal? return the field unchanged, so callers must
        /// handle null for every id. A freshly built instance has Acc_Guide_Id_Cash_Acc equal to
        /// null, not zero.
        /// </summary>
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get { return _AccGuideIdCashAcc; }
            set { SetProperty(ref _AccGuideIdCashAcc, value); }
        }
        public decimal? Acc_Guide_Id_Inv
        {
            get { return _AccGuideIdInv; }
            set { SetProperty(ref _AccGuideIdInv, value); }
        }
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }
        public decimal? Com_Order_Status
        {
            get { return _ComOrderStatus; }
            set { SetProperty(ref _ComOrderStatus, value); }
        }
        public decimal? Csh_Box_Id
        {
            get { return _CshBoxId; }
            set { SetProperty(ref _CshBoxId, value); }
        }
        public decimal? Sales_Man_Csh_Box_Id
        {
            get { return _SalesManCshBoxId; }
            set { SetProperty(ref _SalesManCshBoxId, value); }
        }
        public decimal? Inv_Driver_Id
        {
            get { return _InvDriverId; }
            set { SetProperty(ref _InvDriverId, value); }
        }
        public decimal? Cln_Id
        {
            get { return _ClnId; }
            set { SetProperty(ref _ClnId, value); }
        }
        public decimal? Inv_Id_On
        {
            get { return _InvIdOn; }
            set { SetProperty(ref _InvIdOn, value); }
        }
        /// <summary>
        /// Strings are returned as stored, so null and empty text stay distinct. Nothing trims or
        /// defaults them.
        /// </summary>
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }
        public string Acc_Name_A_Desc
        {
            get { return _AccNameADesc; }
            set { SetProperty(ref _AccNameADesc, value); }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value); }
        }
        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value); }
        }
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value); }
        }
        public decimal? Clct_Prc_Id
        {
            get { return _ClctPrcId; }
            set { SetProperty(ref _ClctPrcId, value); }
        }
        public decimal? Com_Id_Inv_Price_Option
        {
            get { return _ComIdInvPriceOption; }
            set { SetProperty(ref _ComIdInvPriceOption, value); }
        }
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value); }
        }
        /// <summary>
        /// Creation_Date is free text. Whatever format the loader writes is exactly what a reader
        /// gets back.
        /// </summary>
        public string Creation_Date
        {
            get { return _CreationDate; }
            set { SetProperty(ref _CreationDate, value); }
        }
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value); }
        }
        public string Inv_Key
        {
            get { return _InvKey; }
            set { SetProperty(ref _InvKey, value); }
        }
        public string Acc_Xc_Key
        {
            get { return _AccXcKey; }
            set { SetProperty(ref _AccXcKey, value); }
        }
        public decimal? Cur_Id2
        {
            get { return _CurId2; }
            set { SetProperty(ref _CurId2, value); }
        }
        /// <summary>
        /// The getter returns ToolsShare.Nvl(_EnabledFlag, 0) instead of the field, so the value a
        /// binding reads may differ from the value last set. A null passed to the setter still
        /// reaches SetProperty as null, and the field keeps it.
        /// </summary>
        public int? Enabled_Flag {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set { SetProperty(ref _EnabledFlag, value); }
        }
        public string Inv_Date_From
        {
            get { return _InvDateFrom; }
            set { SetProperty(ref _InvDateFrom, value); }
        }
        public string Inv_Date_To
        {
            get { return _InvDateTo; }
            set { SetProperty(ref _InvDateTo, value); }
        }
        public string Inv_Dlvr_Date
        {
            get { return _InvDlvrDate; }
            set { SetProperty(ref _InvDlvrDate, value); }
        }
        public string Inv_Dlvr_Time
        {
            get { return _InvDlvrTime; }
            set { SetProperty(ref _InvDlvrTime, value); }
        }
        /// <summary>
        /// The foreign-total getters pass 0d, a double, as the default to match the double? field.
        /// Their declared return type stays double?, so callers still receive a nullable even
        /// though a default was supplied.
        /// </summary>
        public double? Inv_F_Total {
            get { return ToolsShare.Nvl(_InvFTotal, 0d); }
            set { SetProperty(ref _InvFTotal, value); }
        }
        public double? Inv_F_Total_After_Discount {
            get { return ToolsShare.Nvl(_InvFTotalAfterDiscount, 0d); }
            set { SetProperty(ref _InvFTotalAfterDiscount, value); }
        }
        public double? Inv_F_Total_Befor_Discount {
            get { return ToolsShare.Nvl(_InvFTotalBeforDiscount, 0d); }
            set { SetProperty(ref _InvFTotalBeforDiscount, value); }
        }
        public double? Inv_F_Total_Cost {
            get { return ToolsShare.Nvl(_InvFTotalCost, 0d); }
            set { SetProperty(ref _InvFTotalCost, value); }
        }
        public double? Inv_F_Total_Discount {
            get { return ToolsShare.Nvl(_InvFTotalDiscount, 0d); }
            set { SetProperty(ref _InvFTotalDiscount, value); }
        }
        public double? Inv_F_Total_Tax {
            get { return ToolsShare.Nvl(_InvFTotalTax, 0d); }
            set { SetProperty(ref _InvFTotalTax, value); }
        }
        public string Inv_Footer_Note1
        {
            get { return _InvFooterNote1; }
            set { SetProperty(ref _InvFooterNote1, value); }
        }
        public string Inv_Footer_Note2
        {
            get { return _InvFooterNote2; }
            set { SetProperty(ref _InvFooterNote2, value); }
        }
        public string Inv_Get_From_Vchr_Date
        {
            get { return _InvGetFromVchrDate; }
            set { SetProperty(ref _InvGetFromVchrDate, value); }
        }
        public string Inv_Get_To_Vchr_Date
        {
            get { return _InvGetToVchrDate; }
            set { SetProperty(ref _InvGetToVchrDate, value); }
        }
        public decimal? Inv_Get_Vchr_Type_Id
        {
            get { return _InvGetVchrTypeId; }
            set { SetProperty(ref _InvGetVchrTypeId, value); }
        }
        /// <summary>
        /// Inv_Id is returned raw. On an instance whose id has never been assigned it reads null,
        /// and code that uses it as a key must expect that.
        /// </summary>
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value); }
        }
        public decimal? Inv_Id_Clct_Dir
        {
            get { return _InvIdClctDir; }
            set { SetProperty(ref _InvIdClctDir, value); }
        }
        public decimal? Inv_Id_In_Out_Edit
        {
            get { return _InvIdInOutEdit; }
            set { SetProperty(ref _InvIdInOutEdit, value); }
        }
        public string Inv_Img_Num
        {
            get { return _InvImgNum; }
            set { SetProperty(ref _InvImgNum, value); }
        }
        /// <summary>
        /// The three Inv_Is_* flags are read through Nvl with an integer 0 default. Like the other
        /// int? flags, they are not limited to 0 and 1 by this class.
        /// </summary>
        public int? Inv_Is_Export_Inv_Flag {
            get { return ToolsShare.Nvl(_InvIsExportInvFlag, 0); }
            set { SetProperty(ref _InvIsExportInvFlag, value); }
        }
        public int? Inv_Is_Tax_Included_Flag {
            get { return ToolsShare.Nvl(_InvIsTaxIncludedFlag, 0); }
            set { SetProperty(ref _InvIsTaxIncludedFlag, value); }
        }
        public int? Inv_Is_With_Foreign_Currency_Flag {
            get { return ToolsShare.Nvl(_InvIsWithForeignCurrencyFlag,
                                        0); }
            set { SetProperty(ref _InvIsWithForeignCurrencyFlag, value); }
        }
        public string Inv_Note
        {
            get { return _InvNote; }
            set { SetProperty(ref _InvNote, value); }
        }
        public int? Inv_Offer_Flag {
            get { return ToolsShare.Nvl(_InvOfferFlag, 0); }
            set { SetProperty(ref _InvOfferFlag, value); }
        }
        public int? Inv_To_Android_Flag {
            get { return ToolsShare.Nvl(_InvToAndroidFlag, 0); }
            set { SetProperty(ref _InvToAndroidFlag, value); }
        }
        public double? Inv_Percent_Discount {
            get { return ToolsShare.Nvl(_InvPercentDiscount, 0d); }
            set { SetProperty(ref _InvPercentDiscount, value); }
        }
        public string Inv_Purchases_Order_Num
        {
            get { return _InvPurchasesOrderNum; }
            set { SetProperty(ref _InvPurchasesOrderNum, value); }
        }
        /// <summary>
        /// Inv_Saved_Flag is only a stored number. Setting it does nothing else in this class.
        /// </summary>
        public int? Inv_Saved_Flag {
            get { return ToolsShare.Nvl(_InvSavedFlag, 0); }
            set { SetProperty(ref _InvSavedFlag, value); }
        }
        /// <summary>
        /// Inv_Total is stored as given. Changing Inv_Total_Befor_Discount, Inv_Total_Discount or
        /// Inv_Total_Tax does not recompute it, so each value has to be set explicitly.
        /// </summary>
        public double? Inv_Total {
            get { return ToolsShare.Nvl(_InvTotal, 0d); }
            set { SetProperty(ref _InvTotal, value); }
        }
        /// <summary>
        /// The housekeeper income pair follows the same local and F-prefixed split as the totals,
        /// and each is read through Nvl with a 0d default.
        /// </summary>
        public double? Inv_Housekeeper_Income {
            get { return ToolsShare.Nvl(_InvHousekeeperIncome, 0d); }
            set { SetProperty(ref _InvHousekeeperIncome, value); }
        }
        public double? Inv_F_Housekeeper_Income {
            get { return ToolsShare.Nvl(_InvFHousekeeperIncome, 0d); }
            set { SetProperty(ref _InvFHousekeeperIncome, value); }
        }

        /// <summary>
        /// Received and remaining amounts are independent fields. On a total of 100, setting
        /// Inv_Received_Amount to 40 leaves Inv_Remaining_Amount at whatever it held before, not
        /// 60.
        /// </summary>
        public double? Inv_Received_Amount {
            get { return ToolsShare.Nvl(_InvReceivedAmount, 0d); }
            set { SetProperty(ref _InvReceivedAmount, value); }
        }
        public double? Inv_Remaining_Amount {
            get { return ToolsShare.Nvl(_InvRemainingAmount, 0d); }
            set { SetProperty(ref _InvRemainingAmount, value); }
        }
        public double? Inv_Total_After_Discount {
            get { return ToolsShare.Nvl(_InvTotalAfterDiscount, 0d); }
            set { SetProperty(ref _InvTotalAfterDiscount, value); }
        }
        public double? Inv_Total_Befor_Discount {
            get { return ToolsShare.Nvl(_InvTotalBeforDiscount, 0d); }
            set { SetProperty(ref _InvTotalBeforDiscount, value); }
        }
        public double? Inv_Total_Cost {
            get { return ToolsShare.Nvl(_InvTotalCost, 0d); }
            set { SetProperty(ref _InvTotalCost, value); }
        }
        public double? Inv_Total_Discount {
            get { return ToolsShare.Nvl(_InvTotalDiscount, 0d); }
            set { SetProperty(ref _InvTotalDiscount, value); }
        }
        public double? Inv_Total_Tax {
            get { return ToolsShare.Nvl(_InvTotalTax, 0d); }
            set { SetProperty(ref _InvTotalTax, value); }
        }
        /// <summary>
        /// The down payment pair is not subtracted from any total or remaining amount here.
        /// </summary>
        public double? Inv_Downpayment {
            get { return ToolsShare.Nvl(_InvDownpayment, 0d); }
            set { SetProperty(ref _InvDownpayment, value); }
        }
        public double? Inv_F_Downpayment {
            get { return ToolsShare.Nvl(_InvFDownpayment, 0d); }
            set { SetProperty(ref _InvFDownpayment, value); }
        }

        /// <summary>
        /// The voucher date and number are strings, while the sub-number is decimal?, so the two
        /// parts cannot be combined arithmetically without conversion.
        /// </summary>
        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set { SetProperty(ref _InvVchrDate, value); }
        }
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty(ref _InvVchrNum, value); }
        }
        public decimal? Inv_Vchr_Sub_Num
        {
            get { return _InvVchrSubNum; }
            set { SetProperty(ref _InvVchrSubNum, value); }
        }
        public decimal? P_Id
        {
            get { return _PId; }
            set { SetProperty(ref _PId, value); }
        }
        /// <summary>
        /// Rate_Amount and Rate_Amount2 sit beside Cur_Id and Cur_Id2, but this class applies
        /// neither rate to any total. Inv_Total and Inv_F_Total are each stored as given.
        /// </summary>
        public double? Rate_Amount {
            get { return ToolsShare.Nvl(_RateAmount, 0d); }
            set { SetProperty(ref _RateAmount, value); }
        }
        public double? Rate_Amount2 {
            get { return ToolsShare.Nvl(_RateAmount2, 0d); }
            set { SetProperty(ref _RateAmount2, value); }
        }
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value); }
        }
        /// <summary>
        /// Stor_Id and Stor_Id2 are separate ids. Setting one never copies to the other.
        /// </summary>
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value); }
        }
        public decimal? Stor_Id2
        {
            get { return _StorId2; }
            set { SetProperty(ref _StorId2, value); }
        }
        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set { SetProperty(ref _TaxId, value); }
        }
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value); }
        }
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value); }
        }
        /// <summary>
        /// The audit strings are never stamped automatically. Creation and last-modified values
        /// stay null unless a caller writes them.
        /// </summary>
        public string Last_Modified_Date
        {
            get { return _LastModifiedDate; }
            set { SetProperty(ref _LastModifiedDate, value); }
        }
        public string Last_Modified_User
        {
            get { return _LastModifiedUser; }
            set { SetProperty(ref _LastModifiedUser, value); }
        }
        public string Creation_User_Date
        {
            get { return _CreationUserDate; }
            set { SetProperty(ref _CreationUserDate, value); }
        }
        public string Inv_Payback_Date
        {
            get { return _InvPaybackDate; }
            set { SetProperty(ref _InvPaybackDate, value); }
        }
        public string Creation_User
        {
            get { return _CreationUser; }
            set { SetProperty(ref _CreationUser, value); }
        }
        /// <summary>
        /// Inv_Cmsn_Amount and Inv_Cmsn_Prcnt are stored independently. Setting the percent does
        /// not recompute the amount, or the reverse.
        /// </summary>
        public double? Inv_Cmsn_Amount {
            get { return ToolsShare.Nvl(_InvCmsnAmount, 0d); }
            set { SetProperty(ref _InvCmsnAmount, value); }
        }
        public double? Inv_Visa_Amount {
            get { return ToolsShare.Nvl(_InvVisaAmount, 0d); }
            set { SetProperty(ref _InvVisaAmount, value); }
        }
        public double? Inv_Master_Amount {
            get { return ToolsShare.Nvl(_InvMasterAmount, 0d); }
            set { SetProperty(ref _InvMasterAmount, value); }
        }
        public double? Inv_Delivery_Amount {
            get { return ToolsShare.Nvl(_InvDeliveryAmount, 0d); }
            set { SetProperty(ref _InvDeliveryAmount, value); }
        }
        public double? Inv_Cmsn_Prcnt {
            get { return ToolsShare.Nvl(_InvCmsnPrcnt, 0d); }
            set { SetProperty(ref _InvCmsnPrcnt, value); }
        }
        public string Inv_Note2
        {
            get { return _InvNote2; }
            set { SetProperty(ref _InvNote2, value); }
        }
        public string Csh_Box_Key
        {
            get { return _CshBoxKey; }
            set { SetProperty(ref _CshBoxKey, value); }
        }
        public string Sales_Man_Csh_Box_Key
        {
            get { return _SalesManCshBoxKey; }
            set { SetProperty(ref _SalesManCshBoxKey, value); }
        }
        /// <summary>
        /// Acc_Id_Housekeeper is a raw decimal? id, unlike the Nvl-wrapped housekeeper income
        /// amounts. It can read null while those read through Nvl.
        /// </summary>
        public decimal? Acc_Id_Housekeeper
        {
            get { return _AccIdHousekeeper; }
            set { SetProperty(ref _AccIdHousekeeper, value); }
        }
        /// <summary>
        /// Inv_Invd_Xml holds text that this class never parses or checks, so malformed content is
        /// stored and returned unchanged.
        /// </summary>
        public string Inv_Invd_Xml
        {
            get { return _InvInvdXml; }
            set { SetProperty(ref _InvInvdXml, value); }
        }
        /// <summary>
        /// Inv_Total_Flag is read through Nvl like the other int? flags, and nothing here links it
        /// to Inv_Total.
        /// </summary>
        public int? Inv_Total_Flag {
            get { return ToolsShare.Nvl(_InvTotalFlag, 0); }
            set { SetProperty(ref _InvTotalFlag, value); }
        }
        public decimal? Acc_Id_Supplier
        {
            get { return _AccIdSupplier; }
            set { SetProperty(ref _AccIdSupplier, value); }
        }
        public double? Inv_Purchas_Exp {
            get { return ToolsShare.Nvl(_InvPurchasExp, 0d); }
            set { SetProperty(ref _InvPurchasExp, value); }
        }
        public decimal? Rst_Tbl_Id
        {
            get { return _RstTblId; }
            set { SetProperty(ref _RstTblId, value); }
        }
        public int? Inv_Rst_Flag {
            get { return ToolsShare.Nvl(_InvRstFlag, 0); }
            set { SetProperty(ref _InvRstFlag, value); }
        }
        /// <summary>
        /// Four user and date string pairs cover sub-user creation, modification and closing. Each
        /// is set independently, with no timestamp filled in here.
        /// </summary>
        public string Last_Modified_Sub_User_Date
        {
            get { return _LastModifiedSubUserDate; }
            set { SetProperty(ref _LastModifiedSubUserDate, value); }
        }
        public string Last_Modified_Sub_User
        {
            get { return _LastModifiedSubUser; }
            set { SetProperty(ref _LastModifiedSubUser, value); }
        }
        public string Creation_Sub_User_Date
        {
            get { return _CreationSubUserDate; }
            set { SetProperty(ref _CreationSubUserDate, value); }
        }
        public string Creation_Sub_User
        {
            get { return _CreationSubUser; }
            set { SetProperty(ref _CreationSubUser, value); }
        }
        public string Inv_Close_Sub_User_Date
        {
            get { return _InvCloseSubUserDate; }
            set { SetProperty(ref _InvCloseSubUserDate, value); }
        }
        public string Inv_Close_Sub_User
        {
            get { return _InvCloseSubUser; }
            set { SetProperty(ref _InvCloseSubUser, value); }
        }
        /// <summary>
        /// The numbered other amounts are summed into nothing by this class. Each is read through
        /// Nvl with a 0d default.
        /// </summary>
        public double? Inv_Other_Amount1 {
            get { return ToolsShare.Nvl(_InvOtherAmount1, 0d); }
            set { SetProperty(ref _InvOtherAmount1, value); }
        }
        public double? Inv_Other_Amount2 {
            get { return ToolsShare.Nvl(_InvOtherAmount2, 0d); }
            set { SetProperty(ref _InvOtherAmount2, value); }
        }
        public double? Inv_Other_Amount3 {
            get { return ToolsShare.Nvl(_InvOtherAmount3, 0d); }
            set { SetProperty(ref _InvOtherAmount3, value); }
        }
        /// <summary>
        /// The first account id for each extra amount is a raw decimal?, so it reads null when
        /// unassigned, even though its matching amount reads through Nvl.
        /// </summary>
        public decimal? Acc_Id_Other_Amount1
        {
            get { return _AccIdOtherAmount1; }
            set { SetProperty(ref _AccIdOtherAmount1, value); }
        }
        public decimal? Acc_Id_Other_Amount2
        {
            get { return _AccIdOtherAmount2; }
            set { SetProperty(ref _AccIdOtherAmount2, value); }
        }
        public decimal? Acc_Id_Other_Amount3
        {
            get { return _AccIdOtherAmount3; }
            set { SetProperty(ref _AccIdOtherAmount3, value); }
        }
        public decimal? Acc_Id_Visa_Amount
        {
            get { return _AccIdVisaAmount; }
            set { SetProperty(ref _AccIdVisaAmount, value); }
        }
        public decimal? Acc_Id_Delivery_Amount
        {
            get { return _AccIdDeliveryAmount; }
            set { SetProperty(ref _AccIdDeliveryAmount, value); }
        }
        public decimal? Acc_Id_Master_Amount
        {
            get { return _AccIdMasterAmount; }
            set { SetProperty(ref _AccIdMasterAmount, value); }
        }
        /// <summary>
        /// Percent properties are stored apart from their amounts. Setting Inv_Visa_Percent to 2
        /// leaves Inv_Visa_Amount as it was, and no scale for the percent is fixed here.
        /// </summary>
        public double? Inv_Visa_Percent {
            get { return ToolsShare.Nvl(_InvVisaPercent, 0d); }
            set { SetProperty(ref _InvVisaPercent, value); }
        }
        public double? Inv_Delivery_Percent {
            get { return ToolsShare.Nvl(_InvDeliveryPercent, 0d); }
            set { SetProperty(ref _InvDeliveryPercent, value); }
        }
        public double? Inv_Master_Percent {
            get { return ToolsShare.Nvl(_InvMasterPercent, 0d); }
            set { SetProperty(ref _InvMasterPercent, value); }
        }
        public double? Inv_Other_Amount1_Percent {
            get { return ToolsShare.Nvl(_InvOtherAmount1Percent, 0d); }
            set { SetProperty(ref _InvOtherAmount1Percent, value); }
        }
        public double? Inv_Other_Amount2_Percent {
            get { return ToolsShare.Nvl(_InvOtherAmount2Percent, 0d); }
            set { SetProperty(ref _InvOtherAmount2Percent, value); }
        }
        public double? Inv_Other_Amount3_Percent {
            get { return ToolsShare.Nvl(_InvOtherAmount3Percent, 0d); }
            set { SetProperty(ref _InvOtherAmount3Percent, value); }
        }
        /// <summary>
        /// The AccId2 fields pair with the AccId fields above, one per extra amount. Neither is
        /// derived from the other.
        /// </summary>
        public decimal? Acc_Id2_Other_Amount1
        {
            get { return _AccId2OtherAmount1; }
            set { SetProperty(ref _AccId2OtherAmount1, value); }
        }
        public decimal? Acc_Id2_Other_Amount2
        {
            get { return _AccId2OtherAmount2; }
            set { SetProperty(ref _AccId2OtherAmount2, value); }
        }
        public decimal? Acc_Id2_Other_Amount3
        {
            get { return _AccId2OtherAmount3; }
            set { SetProperty(ref _AccId2OtherAmount3, value); }
        }
        public decimal? Acc_Id2_Visa_Amount
        {
            get { return _AccId2VisaAmount; }
            set { SetProperty(ref _AccId2VisaAmount, value); }
        }
        public decimal? Acc_Id2_Delivery_Amount
        {
            get { return _AccId2DeliveryAmount; }
            set { SetProperty(ref _AccId2DeliveryAmount, value); }
        }
        public decimal? Acc_Id2_Master_Amount
        {
            get { return _AccId2MasterAmount; }
            set { SetProperty(ref _AccId2MasterAmount, value); }
        }
        /// <summary>
        /// Vchr_Type_Id_Original is kept next to Vchr_Type_Id, but setting one never copies to the
        /// other. Both hold whatever was last assigned.
        /// </summary>
        public decimal? Vchr_Type_Id_Original
        {
            get { return _VchrTypeIdOriginal; }
            set { SetProperty(ref _VchrTypeIdOriginal, value); }
        }
        /// <summary>
        /// Inv_Num_Of_Customer returns the raw field with no Nvl default, so an unset count reads
        /// null rather than a number.
        /// </summary>
        public int? Inv_Num_Of_Customer
        {
            get { return _InvNumOfCustomer; }
            set { SetProperty(ref _InvNumOfCustomer, value); }
        }
        /// <summary>
        /// Inv_Transferred_Flag is read raw, unlike the other flags, so code testing it against 0
        /// must also handle null.
        /// </summary>
        public int? Inv_Transferred_Flag
        {
            get { return _InvTransferredFlag; }
            set { SetProperty(ref _InvTransferredFlag, value); }
        }
        /// <summary>
        /// An increment such as Inv_Printed_Count += 1 first reads through ToolsShare.Nvl, so the
        /// starting point is that result, not necessarily the raw null field. Nullable arithmetic
        /// yields null if that result is null.
        /// </summary>
        public int? Inv_Printed_Count {
            get { return ToolsShare.Nvl(_InvPrintedCount, 0); }
            set { SetProperty(ref _InvPrintedCount, value); }
        }
        public string Inv_Spcl_Note1
        {
            get { return _InvSpclNote1; }
            set { SetProperty(ref _InvSpclNote1, value); }
        }
        public string Inv_Spcl_Note2
        {
            get { return _InvSpclNote2; }
            set { SetProperty(ref _InvSpclNote2, value); }
        }
        public string Inv_Spcl_Note3
        {
            get { return _InvSpclNote3; }
            set { SetProperty(ref _InvSpclNote3, value); }
        }
        public string Inv_Spcl_Note4
        {
            get { return _InvSpclNote4; }
            set { SetProperty(ref _InvSpclNote4, value); }
        }
        public string Inv_Spcl_Note5
        {
            get { return _InvSpclNote5; }
            set { SetProperty(ref _InvSpclNote5, value); }
        }
        public int? Inv_Invoiced_Flag {
            get { return ToolsShare.Nvl(_InvInvoicedFlag, 0); }
            set { SetProperty(ref _InvInvoicedFlag, value); }
        }
        /// <summary>
        /// The Nvl call is split over two lines only for width. It behaves like the other int? flag
        /// getters.
        /// </summary>
        public int? Inv_Pos_Payment_Method_Not_Selected_Flag {
            get { return ToolsShare.Nvl(_InvPosPaymentMethodNotSelectedFlag,
                                        0); }
            set { SetProperty(ref _InvPosPaymentMethodNotSelectedFlag, value); }
        }
        public string Inv_Cash_Phon
        {
            get { return _InvCashPhon; }
            set { SetProperty(ref _InvCashPhon, value); }
        }
        public string Inv_Open_Cash_Date
        {
            get { return _InvOpenCashDate; }
            set { SetProperty(ref _InvOpenCashDate, value); }
        }
        public string Inv_Restaurant_Note
        {
            get { return _InvRestaurantNote; }
            set { SetProperty(ref _InvRestaurantNote, value); }
        }
        /// <summary>
        /// Inv_Key_Prime and Inv_Key63 are separate strings from Inv_Key, and nothing here derives
        /// one from another.
        /// </summary>
        public string Inv_Key_Prime
        {
            get { return _InvKeyPrime; }
            set { SetProperty(ref _InvKeyPrime, value); }
        }
        public decimal? Vchrd_Id_Receipt
        {
            get { return _VchrdIdReceipt; }
            set { SetProperty(ref _VchrdIdReceipt, value); }
        }
        public string Inv_Key63
        {
            get { return _InvKey63; }
            set { SetProperty(ref _InvKey63, value); }
        }
        /// <summary>
        /// Inv_Upload_To_Gov_Flag is read raw, so it can return null, unlike Inv_Invoiced_Flag and
        /// the other Nvl-wrapped flags.
        /// </summary>
        public int? Inv_Upload_To_Gov_Flag
        {
            get { return _InvUploadToGovFlag; }
            set { SetProperty(ref _InvUploadToGovFlag, value); }
        }
        #endregion

        #region OtherAttributes

        
        /// <summary>
        /// Acc_Name has no setter and no backing field, so SetProperty is never called for it, and
        /// a change to Acc_Name_A or Acc_Name_E is not routed through it. The literal "Acc_Name" is
        /// not tied to the property by the compiler, so renaming the property leaves the string as
        /// it was.
        /// </summary>
        public string Acc_Name {
            get {
                // Evaluated afresh on every read, with no caching. The result depends on the state
                // of this instance at that moment and on the RENVAREXLaneguage.None argument.
                return ToolsShare.GetNameTrans (this, "Acc_Name",
                                                RENVAREXLaneguage.None);
            }
        }

        #endregion
    }
}
