/*
 * Holds one invoice record as a flat set of nullable properties, and every setter passes its
 * backing field by reference, the new value and the property's name as text to the inherited
 * SetProperty. No member reads another. Totals, percentages, account ids and flags are stored
 * exactly as assigned, and nothing here derives one from another or checks them against each
 * other. Identifiers are decimal?, amounts and rates are double?, flags and counts are int?, and
 * dates, times, keys and text numbers are strings, so every value starts absent and can stay
 * absent. No call order is required: any property can be set or read at any time.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives from BaseNotifyPropertyChanged to reach SetProperty, which is called here with four
    /// field types (decimal?, double?, int? and string), so it must accept each of them. The class
    /// declares no constructor, so instances come from the implicit parameterless one with every
    /// field null, and callers fill them through setters or object initializers. Getters return the
    /// field with no fallback, so a property that was never set returns null, not zero or an empty
    /// string.
    /// </summary>
    public class Invoice_Acc : BaseNotifyPropertyChanged
    {
        #region فواتير حركات 
        /// <summary>
        /// Each backing field's explicit null initializer has the same effect as the default for a
        /// nullable value type or string. Null and zero stay different states, so a consumer that
        /// needs a plain number must choose how to treat null, for example Inv_Driver_Id ?? 0.
        /// </summary>
        private decimal? _InvDriverId = null;
        public decimal? Inv_Driver_Id
        {
            get { return _InvDriverId; }
            // The third argument is the property's own name as a string literal, not the field's
            // name. If the property is renamed, the literal does not change with it, and
            // SetProperty would then receive a name that matches no property. Every setter below
            // repeats this pattern, so the same rule holds for all of them.
            set { SetProperty(ref _InvDriverId, value, "Inv_Driver_Id"); }
        }

        private decimal? _InvId = null;
        /// <summary>
        /// Ids are decimal?, not an integer type. Converting one with an explicit cast truncates
        /// any fraction and throws OverflowException when the value is out of range: (int)12.7m
        /// gives 12. Casting a null decimal? to int throws InvalidOperationException, so check
        /// HasValue first.
        /// </summary>
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value, "Inv_Id"); }
        }

        private string _InvVchrNum = null;
        /// <summary>
        /// The voucher number is held as text, unlike Inv_Id, so leading zeros or non-digit
        /// characters survive exactly as assigned. Sorting by this property orders the values as
        /// strings, so "10" comes before "9".
        /// </summary>
        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty(ref _InvVchrNum, value, "Inv_Vchr_Num"); }
        }

        private decimal? _VchrTypeId = null;
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); }
        }

        private decimal? _YearId = null;
        public decimal? Year_Id
        {
            get { return _YearId; }
            set { SetProperty(ref _YearId, value, "Year_Id"); }
        }

        private string _InvVchrDate = null;
        /// <summary>
        /// Dates in this class are strings, so no parsing or range check happens on assignment, and
        /// any text, including an empty string, is stored as given. Comparing two of these values
        /// compares text, which matches chronological order only when the format puts the most
        /// significant part first and uses fixed widths.
        /// </summary>
        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set { SetProperty(ref _InvVchrDate, value, "Inv_Vchr_Date"); }
        }

        private string _InvDateFrom = null;
        /// <summary>
        /// Inv_Date_From and Inv_Date_To are independent strings. Nothing here keeps From at or
        /// before To, or requires both to be set together, so a range with one bound missing, or
        /// with its bounds reversed, can be stored.
        /// </summary>
        public string Inv_Date_From
        {
            get { return _InvDateFrom; }
            set { SetProperty(ref _InvDateFrom, value, "Inv_Date_From"); }
        }

        private string _InvDateTo = null;
        public string Inv_Date_To
        {
            get { return _InvDateTo; }
            set { SetProperty(ref _InvDateTo, value, "Inv_Date_To"); }
        }

        private decimal? _CostCenterId = null;
        /// <summary>
        /// The cost center is stored as an id, a number string and two names side by side. Setting
        /// Cost_Center_Id does not refresh the number or the names, so a caller that changes one
        /// must set the others itself to keep them consistent.
        /// </summary>
        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id"); }
        }

        private string _CostCenterNum = null;
        public string Cost_Center_Num
        {
            get { return _CostCenterNum; }
            set { SetProperty(ref _CostCenterNum, value, "Cost_Center_Num"); }
        }

        private string _CostCenterNameA = null;
        public string Cost_Center_Name_A
        {
            get { return _CostCenterNameA; }
            set { SetProperty(ref _CostCenterNameA, value, "Cost_Center_Name_A"); }
        }

        private string _CostCenterNameE = null;
        public string Cost_Center_Name_E
        {
            get { return _CostCenterNameE; }
            set { SetProperty(ref _CostCenterNameE, value, "Cost_Center_Name_E"); }
        }

        private decimal? _AccGuideIdInv = null;
        public decimal? Acc_Guide_Id_Inv
        {
            get { return _AccGuideIdInv; }
            set { SetProperty(ref _AccGuideIdInv, value, "Acc_Guide_Id_Inv"); }
        }

        private decimal? _SalesManId = null;
        /// <summary>
        /// Sales_Man_Id and the other single ids are only stored. Nothing here looks them up or
        /// checks that the referenced record exists, so any decimal, including zero or a negative
        /// value, is accepted.
        /// </summary>
        public decimal? Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); }
        }

        private decimal? _StorId = null;
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set { SetProperty(ref _StorId, value, "Stor_Id"); }
        }

        private decimal? _StorId2 = null;
        /// <summary>
        /// Stor_Id and Stor_Id2 are separate slots with no link between them. Each can be null, and
        /// they can be equal or different.
        /// </summary>
        public decimal? Stor_Id2
        {
            get { return _StorId2; }
            set { SetProperty(ref _StorId2, value, "Stor_Id2"); }
        }

        private decimal? _AccId = null;
        /// <summary>
        /// The account follows the same id, number and names pattern as the cost center: Acc_Id
        /// here, Acc_Name_A and Acc_Name_E next, and Acc_Num declared much further down. Setting
        /// one of the four never updates the others.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        private string _AccNameA = null;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); }
        }

        private string _AccNameE = null;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); }
        }

        private decimal? _AccGuideIdCashAcc = null;
        public decimal? Acc_Guide_Id_Cash_Acc
        {
            get { return _AccGuideIdCashAcc; }
            set { SetProperty(ref _AccGuideIdCashAcc, value, "Acc_Guide_Id_Cash_Acc"); }
        }

        private decimal? _CurId = null;
        /// <summary>
        /// Cur_Id and Cur_Id2 are decimal? while Rate_Amount and Rate_Amount2 are double?. Nothing
        /// ties a rate to a currency id except the name, and combining a rate with a decimal value
        /// needs an explicit conversion.
        /// </summary>
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value, "Cur_Id"); }
        }

        private decimal? _CurId2 = null;
        public decimal? Cur_Id2
        {
            get { return _CurId2; }
            set { SetProperty(ref _CurId2, value, "Cur_Id2"); }
        }

        private double? _RateAmount = null;
        /// <summary>
        /// Rates and amounts are double?, a binary floating type, so computed sums can carry tiny
        /// errors: 0.1 + 0.2 evaluates to 0.30000000000000004, not 0.3. An exact equality test
        /// between a computed total and a stored one can fail unless both sides are rounded to the
        /// same number of places. Multiplying by a null rate gives null: Inv_Total 100.0 times a
        /// null Rate_Amount is null, while times 3.75 it is 375.0.
        /// </summary>
        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty(ref _RateAmount, value, "Rate_Amount"); }
        }

        private double? _RateAmount2 = null;
        public double? Rate_Amount2
        {
            get { return _RateAmount2; }
            set { SetProperty(ref _RateAmount2, value, "Rate_Amount2"); }
        }

        private decimal? _TaxId = null;
        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set { SetProperty(ref _TaxId, value, "Tax_Id"); }
        }

        private double? _InvTotalCost = null;
        /// <summary>
        /// The total fields are stored independently. Assigning Inv_Total_Befor_Discount or
        /// Inv_Total_Discount does not recompute Inv_Total_After_Discount or Inv_Total, so a caller
        /// must set each one it relies on. Lifted operators make any arithmetic over them null when
        /// one operand is null: 200.0 minus a null Inv_Total_Discount gives null, not 200.0.
        /// </summary>
        public double? Inv_Total_Cost
        {
            get { return _InvTotalCost; }
            set { SetProperty(ref _InvTotalCost, value, "Inv_Total_Cost"); }
        }

        private double? _InvTotalTax = null;
        public double? Inv_Total_Tax
        {
            get { return _InvTotalTax; }
            set { SetProperty(ref _InvTotalTax, value, "Inv_Total_Tax"); }
        }

        private double? _InvTotalBeforDiscount = null;
        public double? Inv_Total_Befor_Discount
        {
            get { return _InvTotalBeforDiscount; }
            set { SetProperty(ref _InvTotalBeforDiscount, value, "Inv_Total_Befor_Discount"); }
        }

        private double? _InvTotalDiscount = null;
        public double? Inv_Total_Discount
        {
            get { return _InvTotalDiscount; }
            set { SetProperty(ref _InvTotalDiscount, value, "Inv_Total_Discount"); }
        }

        private double? _InvTotalAfterDiscount = null;
        public double? Inv_Total_After_Discount
        {
            get { return _InvTotalAfterDiscount; }
            set { SetProperty(ref _InvTotalAfterDiscount, value, "Inv_Total_After_Discount"); }
        }

        private double? _InvTotal = null;
        public double? Inv_Total
        {
            get { return _InvTotal; }
            set { SetProperty(ref _InvTotal, value, "Inv_Total"); }
        }

        private double? _InvReceivedAmount = null;
        /// <summary>
        /// Inv_Received_Amount, Inv_Remaining_Amount and Inv_Downpayment are independent too.
        /// Nothing here requires received plus remaining to equal any total, so an instance can
        /// hold figures that do not add up.
        /// </summary>
        public double? Inv_Received_Amount
        {
            get { return _InvReceivedAmount; }
            set { SetProperty(ref _InvReceivedAmount, value, "Inv_Received_Amount"); }
        }

        private double? _InvHousekeeperIncome = null;
        /// <summary>
        /// Several Inv_ amounts have an Inv_F_ partner with its own field, such as
        /// Inv_Housekeeper_Income and Inv_F_Housekeeper_Income, or Inv_Downpayment and
        /// Inv_F_Downpayment. Setting one side never updates the other, and no rate from above is
        /// applied between them here.
        /// </summary>
        public double? Inv_Housekeeper_Income
        {
            get { return _InvHousekeeperIncome; }
            set { SetProperty(ref _InvHousekeeperIncome, value, "Inv_Housekeeper_Income"); }
        }

        private double? _InvFHousekeeperIncome = null;
        public double? Inv_F_Housekeeper_Income
        {
            get { return _InvFHousekeeperIncome; }
            set { SetProperty(ref _InvFHousekeeperIncome, value, "Inv_F_Housekeeper_Income"); }
        }

        private double? _InvRemainingAmount = null;
        public double? Inv_Remaining_Amount
        {
            get { return _InvRemainingAmount; }
            set { SetProperty(ref _InvRemainingAmount, value, "Inv_Remaining_Amount"); }
        }

        private double? _InvDownpayment = null;
        public double? Inv_Downpayment
        {
            get { return _InvDownpayment; }
            set { SetProperty(ref _InvDownpayment, value, "Inv_Downpayment"); }
        }

        private double? _InvFDownpayment = null;
        public double? Inv_F_Downpayment
        {
            get { return _InvFDownpayment; }
            set { SetProperty(ref _InvFDownpayment, value, "Inv_F_Downpayment"); }
        }

        private double? _InvFTotalCost = null;
        /// <summary>
        /// The Inv_F_ totals mirror the Inv_ totals above field for field but use separate storage,
        /// so the two sets can diverge. The set a consumer reads decides which figures it sees.
        /// </summary>
        public double? Inv_F_Total_Cost
        {
            get { return _InvFTotalCost; }
            set { SetProperty(ref _InvFTotalCost, value, "Inv_F_Total_Cost"); }
        }

        private double? _InvFTotalTax = null;
        public double? Inv_F_Total_Tax
        {
            get { return _InvFTotalTax; }
            set { SetProperty(ref _InvFTotalTax, value, "Inv_F_Total_Tax"); }
        }

        private double? _InvFTotalBeforDiscount = null;
        public double? Inv_F_Total_Befor_Discount
        {
            get { return _InvFTotalBeforDiscount; }
            set { SetProperty(ref _InvFTotalBeforDiscount, value, "Inv_F_Total_Befor_Discount"); }
        }

        private double? _InvFTotalDiscount = null;
        public double? Inv_F_Total_Discount
        {
            get { return _InvFTotalDiscount; }
            set { SetProperty(ref _InvFTotalDiscount, value, "Inv_F_Total_Discount"); }
        }

        private double? _InvFTotalAfterDiscount = null;
        public double? Inv_F_Total_After_Discount
        {
            get { return _InvFTotalAfterDiscount; }
            set { SetProperty(ref _InvFTotalAfterDiscount, value, "Inv_F_Total_After_Discount"); }
        }

        private double? _InvFTotal = null;
        public double? Inv_F_Total
        {
            get { return _InvFTotal; }
            set { SetProperty(ref _InvFTotal, value, "Inv_F_Total"); }
        }

        private double? _InvPercentDiscount = null;
        /// <summary>
        /// The percentage is stored on its own and is never applied to any total here. A consumer
        /// that derives the discount from it does its own arithmetic, for example 200.0 * 10 / 100
        /// = 20.0 when the percentage is held as a whole number.
        /// </summary>
        public double? Inv_Percent_Discount
        {
            get { return _InvPercentDiscount; }
            set { SetProperty(ref _InvPercentDiscount, value, "Inv_Percent_Discount"); }
        }

        private int? _InvIsExportInvFlag = null;
        /// <summary>
        /// Flags are int?, not bool?, so any integer is accepted, not just 0 and 1, and null is a
        /// third state distinct from 0. A test such as Inv_Is_Export_Inv_Flag == 1 is false for
        /// null, 0, 2 or any other value, and != 1 is true for all of them.
        /// </summary>
        public int? Inv_Is_Export_Inv_Flag
        {
            get { return _InvIsExportInvFlag; }
            set { SetProperty(ref _InvIsExportInvFlag, value, "Inv_Is_Export_Inv_Flag"); }
        }

        private int? _InvIsTaxIncludedFlag = null;
        public int? Inv_Is_Tax_Included_Flag
        {
            get { return _InvIsTaxIncludedFlag; }
            set { SetProperty(ref _InvIsTaxIncludedFlag, value, "Inv_Is_Tax_Included_Flag"); }
        }

        private string _InvPurchasesOrderNum = null;
        public string Inv_Purchases_Order_Num
        {
            get { return _InvPurchasesOrderNum; }
            set { SetProperty(ref _InvPurchasesOrderNum, value, "Inv_Purchases_Order_Num"); }
        }

        private string _InvDlvrDate = null;
        /// <summary>
        /// The delivery date and time are separate strings. Either can be set without the other,
        /// and joining them into one point in time is left to the code that reads them.
        /// </summary>
        public string Inv_Dlvr_Date
        {
            get { return _InvDlvrDate; }
            set { SetProperty(ref _InvDlvrDate, value, "Inv_Dlvr_Date"); }
        }

        private string _InvDlvrTime = null;
        public string Inv_Dlvr_Time
        {
            get { return _InvDlvrTime; }
            set { SetProperty(ref _InvDlvrTime, value, "Inv_Dlvr_Time"); }
        }

        private string _InvImgNum = null;
        public string Inv_Img_Num
        {
            get { return _InvImgNum; }
            set { SetProperty(ref _InvImgNum, value, "Inv_Img_Num"); }
        }

        private double? _InvCmsnAmount = null;
        /// <summary>
        /// The commission amount and percentage sit side by side with no link, like the discount
        /// pair. Changing Inv_Cmsn_Prcnt leaves Inv_Cmsn_Amount as it was, and the reverse also
        /// holds.
        /// </summary>
        public double? Inv_Cmsn_Amount
        {
            get { return _InvCmsnAmount; }
            set { SetProperty(ref _InvCmsnAmount, value, "Inv_Cmsn_Amount"); }
        }

        private double? _InvCmsnPrcnt = null;
        public double? Inv_Cmsn_Prcnt
        {
            get { return _InvCmsnPrcnt; }
            set { SetProperty(ref _InvCmsnPrcnt, value, "Inv_Cmsn_Prcnt"); }
        }

        private double? _InvVisaAmount = null;
        /// <summary>
        /// Each of these charge amounts, and the three Inv_Other_Amount slots, has matching
        /// Acc_Id_, Acc_Id2_ and _Percent properties further down. The class groups them only by
        /// name, so keeping an amount, its percentage and its accounts in step is up to the caller.
        /// </summary>
        public double? Inv_Visa_Amount
        {
            get { return _InvVisaAmount; }
            set { SetProperty(ref _InvVisaAmount, value, "Inv_Visa_Amount"); }
        }

        private double? _InvMasterAmount = null;
        public double? Inv_Master_Amount
        {
            get { return _InvMasterAmount; }
            set { SetProperty(ref _InvMasterAmount, value, "Inv_Master_Amount"); }
        }

        private double? _InvDeliveryAmount = null;
        public double? Inv_Delivery_Amount
        {
            get { return _InvDeliveryAmount; }
            set { SetProperty(ref _InvDeliveryAmount, value, "Inv_Delivery_Amount"); }
        }

        private decimal? _ComIdInvPriceOption = null;
        public decimal? Com_Id_Inv_Price_Option
        {
            get { return _ComIdInvPriceOption; }
            set { SetProperty(ref _ComIdInvPriceOption, value, "Com_Id_Inv_Price_Option"); }
        }

        private string _InvNote = null;
        /// <summary>
        /// Free-text notes have no length limit and are not trimmed here. An empty string and null
        /// can both be stored, and any code that checks for null treats them as different values.
        /// </summary>
        public string Inv_Note
        {
            get { return _InvNote; }
            set { SetProperty(ref _InvNote, value, "Inv_Note"); }
        }

        private string _InvNote2 = null;
        public string Inv_Note2
        {
            get { return _InvNote2; }
            set { SetProperty(ref _InvNote2, value, "Inv_Note2"); }
        }

        private string _InvSpclNote1 = null;
        /// <summary>
        /// The five special notes are separate properties, not a collection, so code that handles
        /// all of them must name each one. Another note needs its own field, property and name
        /// literal.
        /// </summary>
        public string Inv_Spcl_Note1
        {
            get { return _InvSpclNote1; }
            set { SetProperty(ref _InvSpclNote1, value, "Inv_Spcl_Note1"); }
        }

        private string _InvSpclNote2 = null;
        public string Inv_Spcl_Note2
        {
            get { return _InvSpclNote2; }
            set { SetProperty(ref _InvSpclNote2, value, "Inv_Spcl_Note2"); }
        }

        private string _InvSpclNote3 = null;
        public string Inv_Spcl_Note3
        {
            get { return _InvSpclNote3; }
            set { SetProperty(ref _InvSpclNote3, value, "Inv_Spcl_Note3"); }
        }

        private string _InvSpclNote4 = null;
        public string Inv_Spcl_Note4
        {
            get { return _InvSpclNote4; }
            set { SetProperty(ref _InvSpclNote4, value, "Inv_Spcl_Note4"); }
        }

        private string _InvSpclNote5 = null;
        public string Inv_Spcl_Note5
        {
            get { return _InvSpclNote5; }
            set { SetProperty(ref _InvSpclNote5, value, "Inv_Spcl_Note5"); }
        }

        private string _InvGetFromVchrDate = null;
        /// <summary>
        /// The from and to voucher dates and the voucher type id here are stored separately, just
        /// like Inv_Date_From and Inv_Date_To. No rule checks their order or requires them to be
        /// set together.
        /// </summary>
        public string Inv_Get_From_Vchr_Date
        {
            get { return _InvGetFromVchrDate; }
            set { SetProperty(ref _InvGetFromVchrDate, value, "Inv_Get_From_Vchr_Date"); }
        }

        private string _InvGetToVchrDate = null;
        public string Inv_Get_To_Vchr_Date
        {
            get { return _InvGetToVchrDate; }
            set { SetProperty(ref _InvGetToVchrDate, value, "Inv_Get_To_Vchr_Date"); }
        }

        private decimal? _InvGetVchrTypeId = null;
        public decimal? Inv_Get_Vchr_Type_Id
        {
            get { return _InvGetVchrTypeId; }
            set { SetProperty(ref _InvGetVchrTypeId, value, "Inv_Get_Vchr_Type_Id"); }
        }

        private int? _InvSavedFlag = null;
        /// <summary>
        /// Status flags such as saved, offer and the ones in later groups (invoiced, transferred,
        /// Xml, Rst, total) are plain storage. None of them changes how any other property is
        /// stored or read.
        /// </summary>
        public int? Inv_Saved_Flag
        {
            get { return _InvSavedFlag; }
            set { SetProperty(ref _InvSavedFlag, value, "Inv_Saved_Flag"); }
        }

        private int? _InvOfferFlag = null;
        public int? Inv_Offer_Flag
        {
            get { return _InvOfferFlag; }
            set { SetProperty(ref _InvOfferFlag, value, "Inv_Offer_Flag"); }
        }

        private int? _InvToAndroidFlag = null;
        public int? Inv_To_Android_Flag
        {
            get { return _InvToAndroidFlag; }
            set { SetProperty(ref _InvToAndroidFlag, value, "Inv_To_Android_Flag"); }
        }

        private string _AccNum = null;
        /// <summary>
        /// Acc_Num completes the account pattern begun by Acc_Id, Acc_Name_A and Acc_Name_E.
        /// Because it is declared apart from them, code that copies the account fields must reach
        /// this one separately.
        /// </summary>
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        private int? _InvIsWithForeignCurrencyFlag = null;
        /// <summary>
        /// No member here reads this flag, so setting it does not change which of the Inv_ or
        /// Inv_F_ figures the getters return.
        /// </summary>
        public int? Inv_Is_With_Foreign_Currency_Flag
        {
            get { return _InvIsWithForeignCurrencyFlag; }
            set { SetProperty(ref _InvIsWithForeignCurrencyFlag, value, "Inv_Is_With_Foreign_Currency_Flag"); }
        }

        private decimal? _InvVchrSubNum = null;
        /// <summary>
        /// The voucher sub-number is decimal?, while the main voucher number Inv_Vchr_Num is a
        /// string. Comparing or combining the two needs a conversion between text and number.
        /// </summary>
        public decimal? Inv_Vchr_Sub_Num
        {
            get { return _InvVchrSubNum; }
            set { SetProperty(ref _InvVchrSubNum, value, "Inv_Vchr_Sub_Num"); }
        }

        private decimal? _BrnchId = null;
        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value, "Brnch_Id"); }
        }

        private string _InvFooterNote1 = null;
        public string Inv_Footer_Note1
        {
            get { return _InvFooterNote1; }
            set { SetProperty(ref _InvFooterNote1, value, "Inv_Footer_Note1"); }
        }

        private string _InvFooterNote2 = null;
        public string Inv_Footer_Note2
        {
            get { return _InvFooterNote2; }
            set { SetProperty(ref _InvFooterNote2, value, "Inv_Footer_Note2"); }
        }

        private decimal? _ClnId = null;
        public decimal? Cln_Id
        {
            get { return _ClnId; }
            set { SetProperty(ref _ClnId, value, "Cln_Id"); }
        }

        private int? _InvInvoicedFlag = null;
        public int? Inv_Invoiced_Flag
        {
            get { return _InvInvoicedFlag; }
            set { SetProperty(ref _InvInvoicedFlag, value, "Inv_Invoiced_Flag"); }
        }

        private string _InvPaybackDate = null;
        public string Inv_Payback_Date
        {
            get { return _InvPaybackDate; }
            set { SetProperty(ref _InvPaybackDate, value, "Inv_Payback_Date"); }
        }

        private string _CshBoxKey = null;
        /// <summary>
        /// The cash box is identified both by a text key and by a numeric id, each set on its own.
        /// A record can carry one without the other, or two values that refer to different boxes.
        /// </summary>
        public string Csh_Box_Key
        {
            get { return _CshBoxKey; }
            set { SetProperty(ref _CshBoxKey, value, "Csh_Box_Key"); }
        }

        private decimal? _CshBoxId = null;
        public decimal? Csh_Box_Id
        {
            get { return _CshBoxId; }
            set { SetProperty(ref _CshBoxId, value, "Csh_Box_Id"); }
        }

        private decimal? _AccIdHousekeeper = null;
        /// <summary>
        /// The housekeeper and supplier accounts repeat the id, number and two-name pattern with
        /// their own suffixes. They are independent of Acc_Id and of each other, and setting one
        /// group leaves the others untouched.
        /// </summary>
        public decimal? Acc_Id_Housekeeper
        {
            get { return _AccIdHousekeeper; }
            set { SetProperty(ref _AccIdHousekeeper, value, "Acc_Id_Housekeeper"); }
        }

        private string _AccNumHousekeeper = null;
        public string Acc_Num_Housekeeper
        {
            get { return _AccNumHousekeeper; }
            set { SetProperty(ref _AccNumHousekeeper, value, "Acc_Num_Housekeeper"); }
        }

        private string _AccNameAHousekeeper = null;
        public string Acc_Name_A_Housekeeper
        {
            get { return _AccNameAHousekeeper; }
            set { SetProperty(ref _AccNameAHousekeeper, value, "Acc_Name_A_Housekeeper"); }
        }

        private string _AccNameEHousekeeper = null;
        public string Acc_Name_E_Housekeeper
        {
            get { return _AccNameEHousekeeper; }
            set { SetProperty(ref _AccNameEHousekeeper, value, "Acc_Name_E_Housekeeper"); }
        }

        private decimal? _AccIdSupplier = null;
        public decimal? Acc_Id_Supplier
        {
            get { return _AccIdSupplier; }
            set { SetProperty(ref _AccIdSupplier, value, "Acc_Id_Supplier"); }
        }

        private string _AccNumSupplier = null;
        public string Acc_Num_Supplier
        {
            get { return _AccNumSupplier; }
            set { SetProperty(ref _AccNumSupplier, value, "Acc_Num_Supplier"); }
        }

        private string _AccNameASupplier = null;
        public string Acc_Name_A_Supplier
        {
            get { return _AccNameASupplier; }
            set { SetProperty(ref _AccNameASupplier, value, "Acc_Name_A_Supplier"); }
        }

        private string _AccNameESupplier = null;
        public string Acc_Name_E_Supplier
        {
            get { return _AccNameESupplier; }
            set { SetProperty(ref _AccNameESupplier, value, "Acc_Name_E_Supplier"); }
        }

        private int? _XmlFlag = null;
        public int? Xml_Flag
        {
            get { return _XmlFlag; }
            set { SetProperty(ref _XmlFlag, value, "Xml_Flag"); }
        }

        private double? _InvPurchasExp = null;
        public double? Inv_Purchas_Exp
        {
            get { return _InvPurchasExp; }
            set { SetProperty(ref _InvPurchasExp, value, "Inv_Purchas_Exp"); }
        }

        private int? _InvRstFlag = null;
        public int? Inv_Rst_Flag
        {
            get { return _InvRstFlag; }
            set { SetProperty(ref _InvRstFlag, value, "Inv_Rst_Flag"); }
        }

        private decimal? _RstTblId = null;
        /// <summary>
        /// Rst_Tbl_Id is stored whether or not Inv_Rst_Flag is set. Nothing here clears one when
        /// the other changes.
        /// </summary>
        public decimal? Rst_Tbl_Id
        {
            get { return _RstTblId; }
            set { SetProperty(ref _RstTblId, value, "Rst_Tbl_Id"); }
        }

        private double? _InvOtherAmount1 = null;
        public double? Inv_Other_Amount1
        {
            get { return _InvOtherAmount1; }
            set { SetProperty(ref _InvOtherAmount1, value, "Inv_Other_Amount1"); }
        }

        private double? _InvOtherAmount2 = null;
        public double? Inv_Other_Amount2
        {
            get { return _InvOtherAmount2; }
            set { SetProperty(ref _InvOtherAmount2, value, "Inv_Other_Amount2"); }
        }

        private double? _InvOtherAmount3 = null;
        public double? Inv_Other_Amount3
        {
            get { return _InvOtherAmount3; }
            set { SetProperty(ref _InvOtherAmount3, value, "Inv_Other_Amount3"); }
        }

        private int? _InvTotalFlag = null;
        /// <summary>
        /// Inv_Total_Flag is independent of the total amounts. Setting it neither computes nor
        /// clears Inv_Total or Inv_F_Total.
        /// </summary>
        public int? Inv_Total_Flag
        {
            get { return _InvTotalFlag; }
            set { SetProperty(ref _InvTotalFlag, value, "Inv_Total_Flag"); }
        }

        private decimal? _AccIdOtherAmount1 = null;
        /// <summary>
        /// These six account ids pair with their amounts by name only, such as Acc_Id_Other_Amount1
        /// with Inv_Other_Amount1. The declaration order here is Visa, Delivery, Master, while the
        /// amounts above are Visa, Master, Delivery. Code that pairs them by position rather than
        /// by name would therefore match the wrong fields.
        /// </summary>
        public decimal? Acc_Id_Other_Amount1
        {
            get { return _AccIdOtherAmount1; }
            set { SetProperty(ref _AccIdOtherAmount1, value, "Acc_Id_Other_Amount1"); }
        }

        private decimal? _AccIdOtherAmount2 = null;
        public decimal? Acc_Id_Other_Amount2
        {
            get { return _AccIdOtherAmount2; }
            set { SetProperty(ref _AccIdOtherAmount2, value, "Acc_Id_Other_Amount2"); }
        }

        private decimal? _AccIdOtherAmount3 = null;
        public decimal? Acc_Id_Other_Amount3
        {
            get { return _AccIdOtherAmount3; }
            set { SetProperty(ref _AccIdOtherAmount3, value, "Acc_Id_Other_Amount3"); }
        }

        private decimal? _AccIdVisaAmount = null;
        public decimal? Acc_Id_Visa_Amount
        {
            get { return _AccIdVisaAmount; }
            set { SetProperty(ref _AccIdVisaAmount, value, "Acc_Id_Visa_Amount"); }
        }

        private decimal? _AccIdDeliveryAmount = null;
        public decimal? Acc_Id_Delivery_Amount
        {
            get { return _AccIdDeliveryAmount; }
            set { SetProperty(ref _AccIdDeliveryAmount, value, "Acc_Id_Delivery_Amount"); }
        }

        private decimal? _AccIdMasterAmount = null;
        public decimal? Acc_Id_Master_Amount
        {
            get { return _AccIdMasterAmount; }
            set { SetProperty(ref _AccIdMasterAmount, value, "Acc_Id_Master_Amount"); }
        }

        private double? _InvVisaPercent = null;
        /// <summary>
        /// The percentage fields cover the same six charges and are never multiplied into the
        /// amounts here. Setting Inv_Visa_Percent to 2.5 leaves Inv_Visa_Amount unchanged, and a
        /// caller that derives one from the other does so outside this class.
        /// </summary>
        public double? Inv_Visa_Percent
        {
            get { return _InvVisaPercent; }
            set { SetProperty(ref _InvVisaPercent, value, "Inv_Visa_Percent"); }
        }

        private double? _InvDeliveryPercent = null;
        public double? Inv_Delivery_Percent
        {
            get { return _InvDeliveryPercent; }
            set { SetProperty(ref _InvDeliveryPercent, value, "Inv_Delivery_Percent"); }
        }

        private double? _InvMasterPercent = null;
        public double? Inv_Master_Percent
        {
            get { return _InvMasterPercent; }
            set { SetProperty(ref _InvMasterPercent, value, "Inv_Master_Percent"); }
        }

        private double? _InvOtherAmount1Percent = null;
        public double? Inv_Other_Amount1_Percent
        {
            get { return _InvOtherAmount1Percent; }
            set { SetProperty(ref _InvOtherAmount1Percent, value, "Inv_Other_Amount1_Percent"); }
        }

        private double? _InvOtherAmount2Percent = null;
        public double? Inv_Other_Amount2_Percent
        {
            get { return _InvOtherAmount2Percent; }
            set { SetProperty(ref _InvOtherAmount2Percent, value, "Inv_Other_Amount2_Percent"); }
        }

        private double? _InvOtherAmount3Percent = null;
        public double? Inv_Other_Amount3_Percent
        {
            get { return _InvOtherAmount3Percent; }
            set { SetProperty(ref _InvOtherAmount3Percent, value, "Inv_Other_Amount3_Percent"); }
        }

        private decimal? _AccId2OtherAmount1 = null;
        /// <summary>
        /// A second account id per charge, with the same six names under the Acc_Id2_ prefix. For
        /// one charge, Acc_Id_ and Acc_Id2_ can both be null, equal or different, and nothing here
        /// picks between them.
        /// </summary>
        public decimal? Acc_Id2_Other_Amount1
        {
            get { return _AccId2OtherAmount1; }
            set { SetProperty(ref _AccId2OtherAmount1, value, "Acc_Id2_Other_Amount1"); }
        }

        private decimal? _AccId2OtherAmount2 = null;
        public decimal? Acc_Id2_Other_Amount2
        {
            get { return _AccId2OtherAmount2; }
            set { SetProperty(ref _AccId2OtherAmount2, value, "Acc_Id2_Other_Amount2"); }
        }

        private decimal? _AccId2OtherAmount3 = null;
        public decimal? Acc_Id2_Other_Amount3
        {
            get { return _AccId2OtherAmount3; }
            set { SetProperty(ref _AccId2OtherAmount3, value, "Acc_Id2_Other_Amount3"); }
        }

        private decimal? _AccId2VisaAmount = null;
        public decimal? Acc_Id2_Visa_Amount
        {
            get { return _AccId2VisaAmount; }
            set { SetProperty(ref _AccId2VisaAmount, value, "Acc_Id2_Visa_Amount"); }
        }

        private decimal? _AccId2DeliveryAmount = null;
        public decimal? Acc_Id2_Delivery_Amount
        {
            get { return _AccId2DeliveryAmount; }
            set { SetProperty(ref _AccId2DeliveryAmount, value, "Acc_Id2_Delivery_Amount"); }
        }

        private decimal? _AccId2MasterAmount = null;
        public decimal? Acc_Id2_Master_Amount
        {
            get { return _AccId2MasterAmount; }
            set { SetProperty(ref _AccId2MasterAmount, value, "Acc_Id2_Master_Amount"); }
        }

        private int? _InvNumOfCustomer = null;
        /// <summary>
        /// Counts are int? with no lower bound, so negative values are accepted. In an unchecked
        /// context, 2147483647 + 1 wraps to -2147483648.
        /// </summary>
        public int? Inv_Num_Of_Customer
        {
            get { return _InvNumOfCustomer; }
            set { SetProperty(ref _InvNumOfCustomer, value, "Inv_Num_Of_Customer"); }
        }

        private string _CreationUser = null;
        /// <summary>
        /// The creator and creation date are strings that this class never fills in by itself. Both
        /// stay null until assigned, like every other property.
        /// </summary>
        public string Creation_User
        {
            get { return _CreationUser; }
            set { SetProperty(ref _CreationUser, value, "Creation_User"); }
        }

        private string _CreationUserDate = null;
        public string Creation_User_Date
        {
            get { return _CreationUserDate; }
            set { SetProperty(ref _CreationUserDate, value, "Creation_User_Date"); }
        }

        private int? _InvTransferredFlag = null;
        public int? Inv_Transferred_Flag
        {
            get { return _InvTransferredFlag; }
            set { SetProperty(ref _InvTransferredFlag, value, "Inv_Transferred_Flag"); }
        }

        private int? _InvPrintedCount = null;
        /// <summary>
        /// Applying ++ to a null int? leaves it null, so a print counter that was never initialized
        /// stays null after being incremented. It counts only once it has been given a starting
        /// value such as 0.
        /// </summary>
        public int? Inv_Printed_Count
        {
            get { return _InvPrintedCount; }
            set { SetProperty(ref _InvPrintedCount, value, "Inv_Printed_Count"); }
        }

        private int? _InvInsuranceBillCount = null;
        public int? Inv_Insurance_Bill_Count
        {
            get { return _InvInsuranceBillCount; }
            set { SetProperty(ref _InvInsuranceBillCount, value, "Inv_Insurance_Bill_Count"); }
        }

        private string _InvInOutDate = null;
        public string Inv_In_Out_Date
        {
            get { return _InvInOutDate; }
            set { SetProperty(ref _InvInOutDate, value, "Inv_In_Out_Date"); }
        }

        private string _InvOpenCashDate = null;
        public string Inv_Open_Cash_Date
        {
            get { return _InvOpenCashDate; }
            set { SetProperty(ref _InvOpenCashDate, value, "Inv_Open_Cash_Date"); }
        }

        private string _InvRestaurantNote = null;
        public string Inv_Restaurant_Note
        {
            get { return _InvRestaurantNote; }
            set { SetProperty(ref _InvRestaurantNote, value, "Inv_Restaurant_Note"); }
        }

        private string _InvKey = null;
        /// <summary>
        /// Inv_Key, Inv_Key_Prime and Inv_Key63 are three independent strings, and none is derived
        /// from Inv_Id or from each other here. Comparing keys with == is ordinal and
        /// case-sensitive, so keys that differ only by letter case count as different.
        /// </summary>
        public string Inv_Key
        {
            get { return _InvKey; }
            set { SetProperty(ref _InvKey, value, "Inv_Key"); }
        }

        private string _InvCashPhon = null;
        public string Inv_Cash_Phon
        {
            get { return _InvCashPhon; }
            set { SetProperty(ref _InvCashPhon, value, "Inv_Cash_Phon"); }
        }

        private int? _InvPosPaymentMethodNotSelectedFlag = null;
        public int? Inv_Pos_Payment_Method_Not_Selected_Flag
        {
            get { return _InvPosPaymentMethodNotSelectedFlag; }
            set { SetProperty(ref _InvPosPaymentMethodNotSelectedFlag, value, "Inv_Pos_Payment_Method_Not_Selected_Flag"); }
        }

        private string _InvKeyPrime = null;
        public string Inv_Key_Prime
        {
            get { return _InvKeyPrime; }
            set { SetProperty(ref _InvKeyPrime, value, "Inv_Key_Prime"); }
        }

        private string _InvKey63 = null;
        public string Inv_Key63
        {
            get { return _InvKey63; }
            set { SetProperty(ref _InvKey63, value, "Inv_Key63"); }
        }

        private decimal? _VchrTypeIdOriginal = null;
        /// <summary>
        /// Vchr_Type_Id_Original is stored next to Vchr_Type_Id, with nothing copying one into the
        /// other. An instance can hold both equal, both different, or only one set.
        /// </summary>
        public decimal? Vchr_Type_Id_Original
        {
            get { return _VchrTypeIdOriginal; }
            set { SetProperty(ref _VchrTypeIdOriginal, value, "Vchr_Type_Id_Original"); }
        }

        private decimal? _VchrdIdReceipt = null;
        public decimal? Vchrd_Id_Receipt
        {
            get { return _VchrdIdReceipt; }
            set { SetProperty(ref _VchrdIdReceipt, value, "Vchrd_Id_Receipt"); }
        }

        private decimal? _InvIdReturnFrom = null;
        /// <summary>
        /// The return-from invoice is described by id here, by voucher type next, and by number
        /// further down. They are set separately, and nothing checks that they describe the same
        /// record or that it differs from this Inv_Id.
        /// </summary>
        public decimal? Inv_Id_Return_From
        {
            get { return _InvIdReturnFrom; }
            set { SetProperty(ref _InvIdReturnFrom, value, "Inv_Id_Return_From"); }
        }

        private decimal? _VchrTypeIdReturnFrom = null;
        public decimal? Vchr_Type_Id_Return_From
        {
            get { return _VchrTypeIdReturnFrom; }
            set { SetProperty(ref _VchrTypeIdReturnFrom, value, "Vchr_Type_Id_Return_From"); }
        }

        private string _InvDateD = null;
        /// <summary>
        /// Inv_Date_D and Inv_Entry_Date_M get the same text-only handling as the other dates. No
        /// conversion or validation happens when they are set.
        /// </summary>
        public string Inv_Date_D
        {
            get { return _InvDateD; }
            set { SetProperty(ref _InvDateD, value, "Inv_Date_D"); }
        }

        private string _InvEntryDateM = null;
        public string Inv_Entry_Date_M
        {
            get { return _InvEntryDateM; }
            set { SetProperty(ref _InvEntryDateM, value, "Inv_Entry_Date_M"); }
        }

        private decimal? _PeriodTimeId = null;
        public decimal? Period_Time_Id
        {
            get { return _PeriodTimeId; }
            set { SetProperty(ref _PeriodTimeId, value, "Period_Time_Id"); }
        }

        private decimal? _InvPosNo = null;
        public decimal? Inv_Pos_No
        {
            get { return _InvPosNo; }
            set { SetProperty(ref _InvPosNo, value, "Inv_Pos_No"); }
        }

        private decimal? _DrsId = null;
        /// <summary>
        /// The three Drs_ ids are stored independently, so one can be set while the others remain
        /// null.
        /// </summary>
        public decimal? Drs_Id
        {
            get { return _DrsId; }
            set { SetProperty(ref _DrsId, value, "Drs_Id"); }
        }

        private decimal? _DrsBranchId = null;
        public decimal? Drs_Branch_Id
        {
            get { return _DrsBranchId; }
            set { SetProperty(ref _DrsBranchId, value, "Drs_Branch_Id"); }
        }

        private decimal? _DrsTreasuryId = null;
        public decimal? Drs_Treasury_Id
        {
            get { return _DrsTreasuryId; }
            set { SetProperty(ref _DrsTreasuryId, value, "Drs_Treasury_Id"); }
        }

        private int? _EditionNum = null;
        public int? Edition_Num
        {
            get { return _EditionNum; }
            set { SetProperty(ref _EditionNum, value, "Edition_Num"); }
        }

        private decimal? _InvEntryId = null;
        public decimal? Inv_Entry_Id
        {
            get { return _InvEntryId; }
            set { SetProperty(ref _InvEntryId, value, "Inv_Entry_Id"); }
        }

        private decimal? _InvNumReturnFrom = null;
        public decimal? Inv_Num_Return_From
        {
            get { return _InvNumReturnFrom; }
            set { SetProperty(ref _InvNumReturnFrom, value, "Inv_Num_Return_From"); }
        }

        private string _InvNumOutsideSaleInvoices = null;
        /// <summary>
        /// Unlike Inv_Num_Return_From, which is decimal?, this invoice number is a string. The two
        /// kinds of number are not interchangeable without a conversion.
        /// </summary>
        public string Inv_Num_Outside_Sale_Invoices
        {
            get { return _InvNumOutsideSaleInvoices; }
            set { SetProperty(ref _InvNumOutsideSaleInvoices, value, "Inv_Num_Outside_Sale_Invoices"); }
        }

        private decimal? _InvAccType = null;
        /// <summary>
        /// The InvAcc_ properties break the Inv_ prefix pattern. Their name literals follow the
        /// property names exactly, including the double underscore in
        /// InvAcc_A_Tax_Numbers__Acc_Cod, while the backing fields drop the underscores.
        /// </summary>
        public decimal? InvAcc_Type
        {
            get { return _InvAccType; }
            set { SetProperty(ref _InvAccType, value, "InvAcc_Type"); }
        }

        private int? _InvAccFIncldExcld = null;
        /// <summary>
        /// The name of InvAcc_F_Incld_Excld suggests an include or exclude choice, but as an int?
        /// it accepts any integer or null. Any reading of its values belongs to the code that
        /// consumes it.
        /// </summary>
        public int? InvAcc_F_Incld_Excld
        {
            get { return _InvAccFIncldExcld; }
            set { SetProperty(ref _InvAccFIncldExcld, value, "InvAcc_F_Incld_Excld"); }
        }

        private string _InvAccATaxNumbersAccCod = null;
        public string InvAcc_A_Tax_Numbers__Acc_Cod
        {
            get { return _InvAccATaxNumbersAccCod; }
            set { SetProperty(ref _InvAccATaxNumbersAccCod, value, "InvAcc_A_Tax_Numbers__Acc_Cod"); }
        }

        private double? _InvFValue = null;
        /// <summary>
        /// Inv_F_Value is not computed from Inv_F_Value_Sales and Inv_F_Value_Purchase. Assigning
        /// 50.0 and 30.0 to those two leaves Inv_F_Value at whatever was assigned to it, or null.
        /// </summary>
        public double? Inv_F_Value
        {
            get { return _InvFValue; }
            set { SetProperty(ref _InvFValue, value, "Inv_F_Value"); }
        }

        private double? _InvFValueSales = null;
        public double? Inv_F_Value_Sales
        {
            get { return _InvFValueSales; }
            set { SetProperty(ref _InvFValueSales, value, "Inv_F_Value_Sales"); }
        }

        private double? _InvFValuePurchase = null;
        public double? Inv_F_Value_Purchase
        {
            get { return _InvFValuePurchase; }
            set { SetProperty(ref _InvFValuePurchase, value, "Inv_F_Value_Purchase"); }
        }
        #endregion
    }
}
