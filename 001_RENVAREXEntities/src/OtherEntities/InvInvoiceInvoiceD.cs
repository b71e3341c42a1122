/*
 * Holds one flat record of invoice data as settable properties. The record mixes header values
 * (Inv_ prefixes), line values (Invd_ prefixes), account, cash-box, salesman and audit fields.
 * Every setter hands its backing field by reference, the incoming value and the property's name as
 * a string literal to SetProperty, which is inherited from BaseNotifyPropertyChanged, so whatever
 * that method does on assignment happens the same way for all properties. No property reads,
 * derives or checks another, so callers may fill them in any order. Many numbers and dates are
 * stored as text and others as nullable or plain numeric types, and the class never converts
 * between them.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Derives from BaseNotifyPropertyChanged only to reach SetProperty; each property here is a
    /// getter that returns its private field and a setter routed through that one call, with no
    /// validation, trimming or parsing of the value.
    /// </summary>
    public class InvInvoiceInvoiceD : BaseNotifyPropertyChanged
    {

        /// <summary>
        /// The constructor assigns nothing, so every field starts at its type's default: strings
        /// and nullable numbers are null, while the four non-nullable fields (Invd_Quantity_Return,
        /// Invd_Buying_Quantity, Invd_Id182, Invd_Id_Return_From) start at 0. On a fresh object
        /// those four therefore cannot tell "not set" apart from a real zero.
        /// </summary>
        public InvInvoiceInvoiceD()
        {
        }


        /// <summary>
        /// The name handed to SetProperty is a string literal, not nameof, so renaming
        /// Acc_Guide_Id_Cash_Num without also editing the literal would pass a name that no longer
        /// matches the property. The same applies to every property below, and each literal
        /// currently spells its property's own name exactly.
        /// </summary>
        private string _AccGuideIdCashNum;
        /// <summary>
        /// Acc_Guide_Id_Cash_Num
        /// </summary>
        public string Acc_Guide_Id_Cash_Num { get { return _AccGuideIdCashNum; } set { SetProperty(ref _AccGuideIdCashNum, value, "Acc_Guide_Id_Cash_Num"); } }

        private string _AccGuideNum;
        /// <summary>
        /// Acc_Guide_Num
        /// </summary>
        public string Acc_Guide_Num { get { return _AccGuideNum; } set { SetProperty(ref _AccGuideNum, value, "Acc_Guide_Num"); } }

        /// <summary>
        /// Acc_Id and Cln_Id hold identifiers as text, while Sales_Man_Id, Csh_Box_Id and
        /// Sales_Man_Csh_Box_Id hold theirs as decimal?. Comparing or joining ids across these
        /// fields needs an explicit conversion by the caller, including a decision on how to treat
        /// null or empty text.
        /// </summary>
        private string _AccId;
        /// <summary>
        /// Acc_Id
        /// </summary>
        public string Acc_Id { get { return _AccId; } set { SetProperty(ref _AccId, value, "Acc_Id"); } }

        private string _ClnId;
        /// <summary>
        /// Cln_Id
        /// </summary>
        public string Cln_Id { get { return _ClnId; } set { SetProperty(ref _ClnId, value, "Cln_Id"); } }

        /// <summary>
        /// Acc_Name_A, Acc_Name_E and Acc_Name_A_Desc are stored independently; setting one leaves
        /// the others untouched, so a caller that changes the account must set each name field it
        /// relies on.
        /// </summary>
        private string _AccNameA;
        /// <summary>
        /// Acc_Name_A
        /// </summary>
        public string Acc_Name_A { get { return _AccNameA; } set { SetProperty(ref _AccNameA, value, "Acc_Name_A"); } }

        private string _AccNameE;
        /// <summary>
        /// Acc_Name_E
        /// </summary>
        public string Acc_Name_E { get { return _AccNameE; } set { SetProperty(ref _AccNameE, value, "Acc_Name_E"); } }

        private string _AccNameADesc;
        /// <summary>
        /// Acc_Name_A_Desc
        /// </summary>
        public string Acc_Name_A_Desc { get { return _AccNameADesc; } set { SetProperty(ref _AccNameADesc, value, "Acc_Name_A_Desc"); } }

        /// <summary>
        /// Brnch_Num is plain text with no format enforced; a leading zero, spaces or an empty
        /// string are kept exactly as given.
        /// </summary>
        private string _BrnchNum;
        /// <summary>
        /// Brnch_Num
        /// </summary>
        public string Brnch_Num { get { return _BrnchNum; } set { SetProperty(ref _BrnchNum, value, "Brnch_Num"); } }

        /// <summary>
        /// Both flags are strings, unlike the int? flags further down, and the class gives them no
        /// meaning. Any text is accepted, so code that tests them must decide how null, empty or
        /// unexpected values count.
        /// </summary>
        private string _InvIsTaxIncludedFlag;
        /// <summary>
        /// Inv_Is_Tax_Included_Flag
        /// </summary>
        public string Inv_Is_Tax_Included_Flag { get { return _InvIsTaxIncludedFlag; } set { SetProperty(ref _InvIsTaxIncludedFlag, value, "Inv_Is_Tax_Included_Flag"); } }

        private string _InvIsWithForeignCurrencyFlag;
        /// <summary>
        /// Inv_Is_With_Foreign_Currency_Flag
        /// </summary>
        public string Inv_Is_With_Foreign_Currency_Flag { get { return _InvIsWithForeignCurrencyFlag; } set { SetProperty(ref _InvIsWithForeignCurrencyFlag, value, "Inv_Is_With_Foreign_Currency_Flag"); } }

        /// <summary>
        /// Inv_Note and Inv_Note2 are two separate free-text slots with no length limit applied
        /// here.
        /// </summary>
        private string _InvNote;
        /// <summary>
        /// Inv_Note
        /// </summary>
        public string Inv_Note { get { return _InvNote; } set { SetProperty(ref _InvNote, value, "Inv_Note"); } }

        private string _InvNote2;
        /// <summary>
        /// Inv_Note2
        /// </summary>
        public string Inv_Note2 { get { return _InvNote2; } set { SetProperty(ref _InvNote2, value, "Inv_Note2"); } }

        /// <summary>
        /// The header discount is text, while the Visa, delivery, Master and other-amount
        /// percentages below are double?. If a caller parses this text with culture-sensitive
        /// methods, "2,5" and "2.5" read differently depending on the decimal separator of the
        /// current culture.
        /// </summary>
        private string _InvPercentDiscount;
        /// <summary>
        /// Inv_Percent_Discount
        /// </summary>
        public string Inv_Percent_Discount { get { return _InvPercentDiscount; } set { SetProperty(ref _InvPercentDiscount, value, "Inv_Percent_Discount"); } }

        private string _InvPurchasesOrderNum;
        /// <summary>
        /// Inv_Purchases_Order_Num
        /// </summary>
        public string Inv_Purchases_Order_Num { get { return _InvPurchasesOrderNum; } set { SetProperty(ref _InvPurchasesOrderNum, value, "Inv_Purchases_Order_Num"); } }

        /// <summary>
        /// The dates in this group are strings with no format rule. Sorting them as text matches
        /// date order only if every value uses one fixed, zero-padded, year-first layout; a
        /// day-first layout sorts by day before month.
        /// </summary>
        private string _InvDlvrDate;
        /// <summary>
        /// Inv_Dlvr_Date
        /// </summary>
        public string Inv_Dlvr_Date { get { return _InvDlvrDate; } set { SetProperty(ref _InvDlvrDate, value, "Inv_Dlvr_Date"); } }

        private string _InvPaybackDate;
        /// <summary>
        /// Inv_Payback_Date
        /// </summary>
        public string Inv_Payback_Date { get { return _InvPaybackDate; } set { SetProperty(ref _InvPaybackDate, value, "Inv_Payback_Date"); } }

        private string _InvVchrDate;
        /// <summary>
        /// Inv_Vchr_Date
        /// </summary>
        public string Inv_Vchr_Date { get { return _InvVchrDate; } set { SetProperty(ref _InvVchrDate, value, "Inv_Vchr_Date"); } }

        /// <summary>
        /// Inv_Vchr_Num is text, so numeric order is not text order: "10" sorts before "9" under
        /// ordinal string comparison.
        /// </summary>
        private string _InvVchrNum;
        /// <summary>
        /// Inv_Vchr_Num
        /// </summary>
        public string Inv_Vchr_Num { get { return _InvVchrNum; } set { SetProperty(ref _InvVchrNum, value, "Inv_Vchr_Num"); } }

        /// <summary>
        /// Invd_Bonus and Invd_Discount_Percent_Sub are line values stored as text; no relation to
        /// the header discount is computed, so each line's discount is whatever the caller put in.
        /// </summary>
        private string _InvdBonus;
        /// <summary>
        /// Invd_Bonus
        /// </summary>
        public string Invd_Bonus { get { return _InvdBonus; } set { SetProperty(ref _InvdBonus, value, "Invd_Bonus"); } }

        private string _InvdDiscountPercentSub;
        /// <summary>
        /// Invd_Discount_Percent_Sub
        /// </summary>
        public string Invd_Discount_Percent_Sub { get { return _InvdDiscountPercentSub; } set { SetProperty(ref _InvdDiscountPercentSub, value, "Invd_Discount_Percent_Sub"); } }

        /// <summary>
        /// Invd_Exp_Date follows the same unformatted string rule as the header dates above.
        /// </summary>
        private string _InvdExpDate;
        /// <summary>
        /// Invd_Exp_Date
        /// </summary>
        public string Invd_Exp_Date { get { return _InvdExpDate; } set { SetProperty(ref _InvdExpDate, value, "Invd_Exp_Date"); } }

        private string _InvdNote;
        /// <summary>
        /// Invd_Note
        /// </summary>
        public string Invd_Note { get { return _InvdNote; } set { SetProperty(ref _InvdNote, value, "Invd_Note"); } }

        /// <summary>
        /// Invd_P_Num and Invd_Packet are independent text values; nothing here multiplies or links
        /// them to Invd_Quantity.
        /// </summary>
        private string _InvdPNum;
        /// <summary>
        /// Invd_P_Num
        /// </summary>
        public string Invd_P_Num { get { return _InvdPNum; } set { SetProperty(ref _InvdPNum, value, "Invd_P_Num"); } }

        private string _InvdPacket;
        /// <summary>
        /// Invd_Packet
        /// </summary>
        public string Invd_Packet { get { return _InvdPacket; } set { SetProperty(ref _InvdPacket, value, "Invd_Packet"); } }

        /// <summary>
        /// Invd_Price_All is stored, not computed. Setting Invd_Quantity to "3" and Invd_Price to
        /// "5" leaves Invd_Price_All unchanged (null on a new object) until a caller assigns it, so
        /// keeping the three consistent is the caller's task.
        /// </summary>
        private string _InvdPrice;
        /// <summary>
        /// Invd_Price
        /// </summary>
        public string Invd_Price { get { return _InvdPrice; } set { SetProperty(ref _InvdPrice, value, "Invd_Price"); } }

        private string _InvdPriceAll;
        /// <summary>
        /// Invd_Price_All
        /// </summary>
        public string Invd_Price_All { get { return _InvdPriceAll; } set { SetProperty(ref _InvdPriceAll, value, "Invd_Price_All"); } }

        private string _InvdQuantity;
        /// <summary>
        /// Invd_Quantity
        /// </summary>
        public string Invd_Quantity { get { return _InvdQuantity; } set { SetProperty(ref _InvdQuantity, value, "Invd_Quantity"); } }

        /// <summary>
        /// Each _Curnt property is held apart from its counterpart without the suffix; nothing
        /// copies, converts or compares the two, so they can differ freely.
        /// </summary>
        private string _InvdQuantityCurnt;
        /// <summary>
        /// Invd_Quantity_Curnt
        /// </summary>
        public string Invd_Quantity_Curnt { get { return _InvdQuantityCurnt; } set { SetProperty(ref _InvdQuantityCurnt, value, "Invd_Quantity_Curnt"); } }

        private string _InvdBonusCurnt;
        /// <summary>
        /// Invd_Bonus_Curnt
        /// </summary>
        public string Invd_Bonus_Curnt { get { return _InvdBonusCurnt; } set { SetProperty(ref _InvdBonusCurnt, value, "Invd_Bonus_Curnt"); } }

        private string _InvdPriceCurnt;
        /// <summary>
        /// Invd_Price_Curnt
        /// </summary>
        public string Invd_Price_Curnt { get { return _InvdPriceCurnt; } set { SetProperty(ref _InvdPriceCurnt, value, "Invd_Price_Curnt"); } }

        /// <summary>
        /// Invd_Price_All_Curnt is likewise assigned directly, never derived from Invd_Price_Curnt
        /// and Invd_Quantity_Curnt.
        /// </summary>
        private string _InvdPriceAllCurnt;
        /// <summary>
        /// Invd_Price_All_Curnt
        /// </summary>
        public string Invd_Price_All_Curnt { get { return _InvdPriceAllCurnt; } set { SetProperty(ref _InvdPriceAllCurnt, value, "Invd_Price_All_Curnt"); } }


        /// <summary>
        /// Invd_Serial is kept as text, so leading zeros in a serial are kept exactly as given.
        /// </summary>
        private string _InvdSerial;
        /// <summary>
        /// Invd_Serial
        /// </summary>
        public string Invd_Serial { get { return _InvdSerial; } set { SetProperty(ref _InvdSerial, value, "Invd_Serial"); } }

        private string _ItmId;
        /// <summary>
        /// Itm_Id
        /// </summary>
        public string Itm_Id { get { return _ItmId; } set { SetProperty(ref _ItmId, value, "Itm_Id"); } }

        /// <summary>
        /// Price_Option is free text; the class does not restrict it to a set of choices.
        /// </summary>
        private string _PriceOption;
        /// <summary>
        /// Price_Option
        /// </summary>
        public string Price_Option { get { return _PriceOption; } set { SetProperty(ref _PriceOption, value, "Price_Option"); } }

        /// <summary>
        /// Stor_Num and Stor_Num2 are two independent store slots; setting one never fills or
        /// clears the other.
        /// </summary>
        private string _StorNum;
        /// <summary>
        /// Stor_Num
        /// </summary>
        public string Stor_Num { get { return _StorNum; } set { SetProperty(ref _StorNum, value, "Stor_Num"); } }

        private string _StorNum2;
        /// <summary>
        /// Stor_Num2
        /// </summary>
        public string Stor_Num2 { get { return _StorNum2; } set { SetProperty(ref _StorNum2, value, "Stor_Num2"); } }

        /// <summary>
        /// Tax_Num (header) and Tax_Num_D (line) are separate text fields, and neither affects
        /// Inv_Is_Tax_Included_Flag or any amount here.
        /// </summary>
        private string _TaxNum;
        /// <summary>
        /// Tax_Num
        /// </summary>
        public string Tax_Num { get { return _TaxNum; } set { SetProperty(ref _TaxNum, value, "Tax_Num"); } }

        private string _TaxNumD;
        /// <summary>
        /// Tax_Num_D
        /// </summary>
        public string Tax_Num_D { get { return _TaxNumD; } set { SetProperty(ref _TaxNumD, value, "Tax_Num_D"); } }

        /// <summary>
        /// Unit_Id and Vchr_Type_Id are text identifiers with no lookup or range check.
        /// </summary>
        private string _UnitId;
        /// <summary>
        /// Unit_Id
        /// </summary>
        public string Unit_Id { get { return _UnitId; } set { SetProperty(ref _UnitId, value, "Unit_Id"); } }

        private string _VchrTypeId;
        /// <summary>
        /// Vchr_Type_Id
        /// </summary>
        public string Vchr_Type_Id { get { return _VchrTypeId; } set { SetProperty(ref _VchrTypeId, value, "Vchr_Type_Id"); } }

        private string _ItmUnitBcdId;
        /// <summary>
        /// Itm_Unit_Bcd_Id
        /// </summary>
        public string Itm_Unit_Bcd_Id { get { return _ItmUnitBcdId; } set { SetProperty(ref _ItmUnitBcdId, value, "Itm_Unit_Bcd_Id"); } }

        /// <summary>
        /// The creation audit fields are not stamped automatically, because the constructor sets
        /// nothing; they stay null unless a caller assigns them.
        /// </summary>
        private string _CreationUserDate;
        /// <summary>
        /// Creation_User_Date
        /// </summary>
        public string Creation_User_Date { get { return _CreationUserDate; } set { SetProperty(ref _CreationUserDate, value, "Creation_User_Date"); } }

        private string _CreationUser;
        /// <summary>
        /// Creation_User
        /// </summary>
        public string Creation_User { get { return _CreationUser; } set { SetProperty(ref _CreationUser, value, "Creation_User"); } }

        /// <summary>
        /// Inv_Id_Off and Inv_Id_On_82 are decimal?, so null is the "unset" state and a value of 0
        /// is a real, distinct value.
        /// </summary>
        private decimal? _InvIdOff;
        /// <summary>
        /// Inv_Id_Off
        /// </summary>
        public decimal? Inv_Id_Off { get { return _InvIdOff; } set { SetProperty(ref _InvIdOff, value, "Inv_Id_Off"); } }

        private decimal? _InvIdOn82;
        /// <summary>
        /// Inv_Id_On_82
        /// </summary>
        public decimal? Inv_Id_On_82 { get { return _InvIdOn82; } set { SetProperty(ref _InvIdOn82, value, "Inv_Id_On_82"); } }

        /// <summary>
        /// Inv_To_Android_Flag is int? and can therefore be null, 0 or any other integer; the class
        /// attaches no meaning to any of them.
        /// </summary>
        private int? _InvToAndroidFlag;
        /// <summary>
        /// Inv_To_Android_Flag
        /// </summary>
        public int? Inv_To_Android_Flag { get { return _InvToAndroidFlag; } set { SetProperty(ref _InvToAndroidFlag, value, "Inv_To_Android_Flag"); } }



        /// <summary>
        /// Csh_Box_Key (text) and Csh_Box_Id (decimal?) are stored separately, and nothing keeps
        /// the key and the id consistent with each other.
        /// </summary>
        private string _CshBoxKey;
        /// <summary>
        /// Csh_Box_Key
        /// </summary>
        public string Csh_Box_Key { get { return _CshBoxKey; } set { SetProperty(ref _CshBoxKey, value, "Csh_Box_Key"); } }

        private decimal? _CshBoxId;
        /// <summary>
        /// Csh_Box_Id
        /// </summary>
        public decimal? Csh_Box_Id { get { return _CshBoxId; } set { SetProperty(ref _CshBoxId, value, "Csh_Box_Id"); } }

        /// <summary>
        /// The salesman cash-box key and Acc_Xc_Key are text, while the matching ids just below are
        /// decimal?; as with the cash box, the two forms are set independently.
        /// </summary>
        private string _SalesManCshBoxKey;
        /// <summary>
        /// Sales_Man_Csh_Box_Key
        /// </summary>
        public string Sales_Man_Csh_Box_Key { get { return _SalesManCshBoxKey; } set { SetProperty(ref _SalesManCshBoxKey, value, "Sales_Man_Csh_Box_Key"); } }

        private string _AccXcKey;
        /// <summary>
        /// Acc_Xc_Key
        /// </summary>
        public string Acc_Xc_Key { get { return _AccXcKey; } set { SetProperty(ref _AccXcKey, value, "Acc_Xc_Key"); } }

        private decimal? _SalesManCshBoxId;
        /// <summary>
        /// Sales_Man_Csh_Box_Id
        /// </summary>
        public decimal? Sales_Man_Csh_Box_Id { get { return _SalesManCshBoxId; } set { SetProperty(ref _SalesManCshBoxId, value, "Sales_Man_Csh_Box_Id"); } }

        private decimal? _SalesManId;
        /// <summary>
        /// Sales_Man_Id
        /// </summary>
        public decimal? Sales_Man_Id { get { return _SalesManId; } set { SetProperty(ref _SalesManId, value, "Sales_Man_Id"); } }

        /// <summary>
        /// The same payment family appears in three types: Inv_Visa_Amount is text,
        /// Acc_Id_Visa_Amount is decimal? and Inv_Visa_Percent is double?. Code moving a value
        /// between them must convert it explicitly.
        /// </summary>
        private string _InvVisaAmount;
        /// <summary>
        /// Inv_Visa_Amount
        /// </summary>
        public string Inv_Visa_Amount { get { return _InvVisaAmount; } set { SetProperty(ref _InvVisaAmount, value, "Inv_Visa_Amount"); } }

        private string _InvMasterAmount;
        /// <summary>
        /// Inv_Master_Amount
        /// </summary>
        public string Inv_Master_Amount { get { return _InvMasterAmount; } set { SetProperty(ref _InvMasterAmount, value, "Inv_Master_Amount"); } }

        /// <summary>
        /// Inv_Delivery_Amount is text like the Visa and Master amounts; an empty string and null
        /// are both possible and are not the same value.
        /// </summary>
        private string _InvDeliveryAmount;
        /// <summary>
        /// Inv_Delivery_Amount
        /// </summary>
        public string Inv_Delivery_Amount { get { return _InvDeliveryAmount; } set { SetProperty(ref _InvDeliveryAmount, value, "Inv_Delivery_Amount"); } }

    
        /// <summary>
        /// The modification and sub-user audit fields are plain strings; none is updated when
        /// another property changes, so edit tracking depends entirely on the caller setting them.
        /// </summary>
        private string _LastModifiedSubUserDate;
        /// <summary>
        /// Last_Modified_Sub_User_Date
        /// </summary>
        public string Last_Modified_Sub_User_Date { get { return _LastModifiedSubUserDate; } set { SetProperty(ref _LastModifiedSubUserDate, value, "Last_Modified_Sub_User_Date"); } }

        private string _LastModifiedSubUser;
        /// <summary>
        /// Last_Modified_Sub_User
        /// </summary>
        public string Last_Modified_Sub_User { get { return _LastModifiedSubUser; } set { SetProperty(ref _LastModifiedSubUser, value, "Last_Modified_Sub_User"); } }
        
        private string _CreationSubUserDate;
        /// <summary>
        /// Creation_Sub_User_Date
        /// </summary>
        public string Creation_Sub_User_Date { get { return _CreationSubUserDate; } set { SetProperty(ref _CreationSubUserDate, value, "Creation_Sub_User_Date"); } }
        
        /// <summary>
        /// Last_Modified_Date and Last_Modified_User are separate from the sub-user pair above, and
        /// setting one pair leaves the other unchanged.
        /// </summary>
        private string _LastModifiedDate;
        /// <summary>
        /// Last_Modified_Date
        /// </summary>
        public string Last_Modified_Date { get { return _LastModifiedDate; } set { SetProperty(ref _LastModifiedDate, value, "Last_Modified_Date"); } }
        
        private string _LastModifiedUser;
        /// <summary>
        /// Last_Modified_User
        /// </summary>
        public string Last_Modified_User { get { return _LastModifiedUser; } set { SetProperty(ref _LastModifiedUser, value, "Last_Modified_User"); } }
        
        private string _CreationSubUser;
        /// <summary>
        /// Creation_Sub_User
        /// </summary>
        public string Creation_Sub_User { get { return _CreationSubUser; } set { SetProperty(ref _CreationSubUser, value, "Creation_Sub_User"); } }
        


        /// <summary>
        /// The closing sub-user and date are independent text values, and no state check ties them
        /// to any flag in this class.
        /// </summary>
        private string _InvCloseSubUserDate;
        /// <summary>
        /// Inv_Close_Sub_User_Date
        /// </summary>
        public string Inv_Close_Sub_User_Date { get { return _InvCloseSubUserDate; } set { SetProperty(ref _InvCloseSubUserDate, value, "Inv_Close_Sub_User_Date"); } }

        private string _InvCloseSubUser;
        /// <summary>
        /// Inv_Close_Sub_User
        /// </summary>
        public string Inv_Close_Sub_User { get { return _InvCloseSubUser; } set { SetProperty(ref _InvCloseSubUser, value, "Inv_Close_Sub_User"); } }

        /// <summary>
        /// The other amounts are double?, unlike the decimal? account-linked amounts. In double,
        /// 0.1 + 0.2 gives 0.30000000000000004, so summing these can leave small remainders that
        /// the same sum in decimal would not have.
        /// </summary>
        private double? _InvOtherAmount1;
        /// <summary>
        /// Inv_Other_Amount1
        /// </summary>
        public double? Inv_Other_Amount1 { get { return _InvOtherAmount1; } set { SetProperty(ref _InvOtherAmount1, value, "Inv_Other_Amount1"); } }

        private double? _InvOtherAmount2;
        /// <summary>
        /// Inv_Other_Amount2
        /// </summary>
        public double? Inv_Other_Amount2 { get { return _InvOtherAmount2; } set { SetProperty(ref _InvOtherAmount2, value, "Inv_Other_Amount2"); } }

        private double? _InvOtherAmount3;
        /// <summary>
        /// Inv_Other_Amount3
        /// </summary>
        public double? Inv_Other_Amount3 { get { return _InvOtherAmount3; } set { SetProperty(ref _InvOtherAmount3, value, "Inv_Other_Amount3"); } }

        /// <summary>
        /// Inv_Total_Flag is a nullable integer with no meaning or range defined here.
        /// </summary>
        private int? _InvTotalFlag;
        /// <summary>
        /// Inv_Total_Flag
        /// </summary>
        public int? Inv_Total_Flag { get { return _InvTotalFlag; } set { SetProperty(ref _InvTotalFlag, value, "Inv_Total_Flag"); } }

        /// <summary>
        /// The Acc_Id_* amounts are decimal? and match the Acc_Id2_* set further down one for one;
        /// each of the twelve is set on its own, and nothing copies values between them.
        /// </summary>
        private decimal? _AccIdOtherAmount1;
        /// <summary>
        /// Acc_Id_Other_Amount1
        /// </summary>
        public decimal? Acc_Id_Other_Amount1 { get { return _AccIdOtherAmount1; } set { SetProperty(ref _AccIdOtherAmount1, value, "Acc_Id_Other_Amount1"); } }

        private decimal? _AccIdOtherAmount2;
        /// <summary>
        /// Acc_Id_Other_Amount2
        /// </summary>
        public decimal? Acc_Id_Other_Amount2 { get { return _AccIdOtherAmount2; } set { SetProperty(ref _AccIdOtherAmount2, value, "Acc_Id_Other_Amount2"); } }

        private decimal? _AccIdOtherAmount3;
        /// <summary>
        /// Acc_Id_Other_Amount3
        /// </summary>
        public decimal? Acc_Id_Other_Amount3 { get { return _AccIdOtherAmount3; } set { SetProperty(ref _AccIdOtherAmount3, value, "Acc_Id_Other_Amount3"); } }

        private decimal? _AccIdVisaAmount;
        /// <summary>
        /// Acc_Id_Visa_Amount
        /// </summary>
        public decimal? Acc_Id_Visa_Amount { get { return _AccIdVisaAmount; } set { SetProperty(ref _AccIdVisaAmount, value, "Acc_Id_Visa_Amount"); } }

        private decimal? _AccIdDeliveryAmount;
        /// <summary>
        /// Acc_Id_Delivery_Amount
        /// </summary>
        public decimal? Acc_Id_Delivery_Amount { get { return _AccIdDeliveryAmount; } set { SetProperty(ref _AccIdDeliveryAmount, value, "Acc_Id_Delivery_Amount"); } }

        private decimal? _AccIdMasterAmount;
        /// <summary>
        /// Acc_Id_Master_Amount
        /// </summary>
        public decimal? Acc_Id_Master_Amount { get { return _AccIdMasterAmount; } set { SetProperty(ref _AccIdMasterAmount, value, "Acc_Id_Master_Amount"); } }

        /// <summary>
        /// The percentage fields are double? and have no range check, so values such as 150 or -5
        /// are stored as given, and null stays distinct from 0.
        /// </summary>
        private double? _InvVisaPercent;
        /// <summary>
        /// Inv_Visa_Percent
        /// </summary>
        public double? Inv_Visa_Percent { get { return _InvVisaPercent; } set { SetProperty(ref _InvVisaPercent, value, "Inv_Visa_Percent"); } }

        private double? _InvDeliveryPercent;
        /// <summary>
        /// Inv_Delivery_Percent
        /// </summary>
        public double? Inv_Delivery_Percent { get { return _InvDeliveryPercent; } set { SetProperty(ref _InvDeliveryPercent, value, "Inv_Delivery_Percent"); } }

        private double? _InvMasterPercent;
        /// <summary>
        /// Inv_Master_Percent
        /// </summary>
        public double? Inv_Master_Percent { get { return _InvMasterPercent; } set { SetProperty(ref _InvMasterPercent, value, "Inv_Master_Percent"); } }

        private double? _InvOtherAmount1Percent;
        /// <summary>
        /// Inv_Other_Amount1_Percent
        /// </summary>
        public double? Inv_Other_Amount1_Percent { get { return _InvOtherAmount1Percent; } set { SetProperty(ref _InvOtherAmount1Percent, value, "Inv_Other_Amount1_Percent"); } }

        private double? _InvOtherAmount2Percent;
        /// <summary>
        /// Inv_Other_Amount2_Percent
        /// </summary>
        public double? Inv_Other_Amount2_Percent { get { return _InvOtherAmount2Percent; } set { SetProperty(ref _InvOtherAmount2Percent, value, "Inv_Other_Amount2_Percent"); } }

        private double? _InvOtherAmount3Percent;
        /// <summary>
        /// Inv_Other_Amount3_Percent
        /// </summary>
        public double? Inv_Other_Amount3_Percent { get { return _InvOtherAmount3Percent; } set { SetProperty(ref _InvOtherAmount3Percent, value, "Inv_Other_Amount3_Percent"); } }

        /// <summary>
        /// Acc_Id2_Other_Amount1 through 3 match Acc_Id_Other_Amount1 through 3 above in type and
        /// naming; nothing checks that both sets are filled together.
        /// </summary>
        private decimal? _AccId2OtherAmount1;
        /// <summary>
        /// Acc_Id2_Other_Amount1
        /// </summary>
        public decimal? Acc_Id2_Other_Amount1 { get { return _AccId2OtherAmount1; } set { SetProperty(ref _AccId2OtherAmount1, value, "Acc_Id2_Other_Amount1"); } }

        private decimal? _AccId2OtherAmount2;
        /// <summary>
        /// Acc_Id2_Other_Amount2
        /// </summary>
        public decimal? Acc_Id2_Other_Amount2 { get { return _AccId2OtherAmount2; } set { SetProperty(ref _AccId2OtherAmount2, value, "Acc_Id2_Other_Amount2"); } }

        private decimal? _AccId2OtherAmount3;
        /// <summary>
        /// Acc_Id2_Other_Amount3
        /// </summary>
        public decimal? Acc_Id2_Other_Amount3 { get { return _AccId2OtherAmount3; } set { SetProperty(ref _AccId2OtherAmount3, value, "Acc_Id2_Other_Amount3"); } }

        /// <summary>
        /// The Acc_Id2 Visa, delivery and Master values are decimal? like their Acc_Id counterparts
        /// and are likewise assigned independently.
        /// </summary>
        private decimal? _AccId2VisaAmount;
        /// <summary>
        /// Acc_Id2_Visa_Amount
        /// </summary>
        public decimal? Acc_Id2_Visa_Amount { get { return _AccId2VisaAmount; } set { SetProperty(ref _AccId2VisaAmount, value, "Acc_Id2_Visa_Amount"); } }

        private decimal? _AccId2DeliveryAmount;
        /// <summary>
        /// Acc_Id2_Delivery_Amount
        /// </summary>
        public decimal? Acc_Id2_Delivery_Amount { get { return _AccId2DeliveryAmount; } set { SetProperty(ref _AccId2DeliveryAmount, value, "Acc_Id2_Delivery_Amount"); } }

        private decimal? _AccId2MasterAmount;
        /// <summary>
        /// Acc_Id2_Master_Amount
        /// </summary>
        public decimal? Acc_Id2_Master_Amount { get { return _AccId2MasterAmount; } set { SetProperty(ref _AccId2MasterAmount, value, "Acc_Id2_Master_Amount"); } }

        /// <summary>
        /// Inv_Num_Of_Customer is an int? with no lower bound; zero or negative counts are
        /// accepted.
        /// </summary>
        private int? _InvNumOfCustomer;
        /// <summary>
        /// Inv_Num_Of_Customer
        /// </summary>
        public int? Inv_Num_Of_Customer { get { return _InvNumOfCustomer; } set { SetProperty(ref _InvNumOfCustomer, value, "Inv_Num_Of_Customer"); } }

        /// <summary>
        /// Inv_Transferred_Flag and the flags beside it are nullable integers that the class
        /// neither sets nor reads.
        /// </summary>
        private int? _InvTransferredFlag;
        /// <summary>
        /// Inv_Transferred_Flag
        /// </summary>
        public int? Inv_Transferred_Flag { get { return _InvTransferredFlag; } set { SetProperty(ref _InvTransferredFlag, value, "Inv_Transferred_Flag"); } }

        /// <summary>
        /// Inv_Printed_Count is int?, and C# lifted arithmetic keeps null as null: calling
        /// Inv_Printed_Count++ while it is null leaves it null rather than 1, so a counter must be
        /// seeded first.
        /// </summary>
        private int? _InvPrintedCount;
        /// <summary>
        /// Inv_Printed_Count
        /// </summary>
        public int? Inv_Printed_Count { get { return _InvPrintedCount; } set { SetProperty(ref _InvPrintedCount, value, "Inv_Printed_Count"); } }

        /// <summary>
        /// Inv_Purchas_Exp is double? and subject to the same binary rounding as the other double
        /// amounts.
        /// </summary>
        private double? _InvPurchasExp;
        /// <summary>
        /// Inv_Purchas_Exp
        /// </summary>
        public double? Inv_Purchas_Exp { get { return _InvPurchasExp; } set { SetProperty(ref _InvPurchasExp, value, "Inv_Purchas_Exp"); } }


        /// <summary>
        /// Inv_Invoiced_Flag is another nullable integer flag with no meaning assigned in this
        /// class.
        /// </summary>
        private int? _InvInvoicedFlag;
        /// <summary>
        /// Inv_Invoiced_Flag
        /// </summary>
        public int? Inv_Invoiced_Flag { get { return _InvInvoicedFlag; } set { SetProperty(ref _InvInvoicedFlag, value, "Inv_Invoiced_Flag"); } }


        /// <summary>
        /// The phone, open-cash date and restaurant note are free text, with no format or length
        /// applied.
        /// </summary>
        private string _InvCashPhon;
        /// <summary>
        /// Inv_Cash_Phon
        /// </summary>
        public string Inv_Cash_Phon { get { return _InvCashPhon; } set { SetProperty(ref _InvCashPhon, value, "Inv_Cash_Phon"); } }

        private string _InvOpenCashDate;
        /// <summary>
        /// Inv_Open_Cash_Date
        /// </summary>
        public string Inv_Open_Cash_Date { get { return _InvOpenCashDate; } set { SetProperty(ref _InvOpenCashDate, value, "Inv_Open_Cash_Date"); } }

        private string _InvRestaurantNote;
        /// <summary>
        /// Inv_Restaurant_Note
        /// </summary>
        public string Inv_Restaurant_Note { get { return _InvRestaurantNote; } set { SetProperty(ref _InvRestaurantNote, value, "Inv_Restaurant_Note"); } }
        
        /// <summary>
        /// The header and line keys below are plain strings; nothing here generates them or checks
        /// that they are unique, so duplicates or nulls are stored as given.
        /// </summary>
        private string _InvKeyPrime;
        /// <summary>
        /// Inv_Key_Prime
        /// </summary>
        public string Inv_Key_Prime { get { return _InvKeyPrime; } set { SetProperty(ref _InvKeyPrime, value, "Inv_Key_Prime"); } }

        private string _InvdKeyPrime;
        /// <summary>
        /// Invd_Key_Prime
        /// </summary>
        public string Invd_Key_Prime { get { return _InvdKeyPrime; } set { SetProperty(ref _InvdKeyPrime, value, "Invd_Key_Prime"); } }

        private string _InvdKey;
        /// <summary>
        /// Invd_Key
        /// </summary>
        public string Invd_Key { get { return _InvdKey; } set { SetProperty(ref _InvdKey, value, "Invd_Key"); } }

        /// <summary>
        /// Invd_Quantity_Return and Invd_Buying_Quantity are non-nullable double, unlike the text
        /// quantity fields. They read 0 until set and cannot mark "unknown".
        /// </summary>
        private double _InvdQuantityReturn;
        /// <summary>
        /// Invd_Quantity_Return
        /// </summary>
        public double Invd_Quantity_Return { get { return _InvdQuantityReturn; } set { SetProperty(ref _InvdQuantityReturn, value, "Invd_Quantity_Return"); } }

        private double _InvdBuyingQuantity;
        /// <summary>
        /// Invd_Buying_Quantity
        /// </summary>
        public double Invd_Buying_Quantity { get { return _InvdBuyingQuantity; } set { SetProperty(ref _InvdBuyingQuantity, value, "Invd_Buying_Quantity"); } }

        /// <summary>
        /// Invd_Id182 is a non-nullable decimal, so it holds 0 on a new object, which cannot be
        /// told apart from a real id of 0.
        /// </summary>
        private decimal _InvdId182;
        /// <summary>
        /// Invd_Id182
        /// </summary>
        public decimal Invd_Id182 { get { return _InvdId182; } set { SetProperty(ref _InvdId182, value, "Invd_Id182"); } }

        /// <summary>
        /// Invd_Bonus_Flag is int? and has no link to the text Invd_Bonus value above.
        /// </summary>
        private int? _InvdBonusFlag;
        /// <summary>
        /// Invd_Bonus_Flag
        /// </summary>
        public int? Invd_Bonus_Flag { get { return _InvdBonusFlag; } set { SetProperty(ref _InvdBonusFlag, value, "Invd_Bonus_Flag"); } }

        /// <summary>
        /// Inv_Key is stored apart from Inv_Key_Prime; nothing keeps the two equal or related.
        /// </summary>
        private string _InvKey;
        /// <summary>
        /// Inv_Key
        /// </summary>
        public string Inv_Key { get { return _InvKey; } set { SetProperty(ref _InvKey, value, "Inv_Key"); } }

   
        /// <summary>
        /// On a new object Invd_Id_Return_From reads 0 (non-nullable decimal) while
        /// Invd_Key_Return_From reads null. A check for "no return source" therefore has to test
        /// each field in its own way.
        /// </summary>
        private decimal _InvdIdReturnFrom;
        /// <summary>
        /// Invd_Id_Return_From
        /// </summary>
        public decimal Invd_Id_Return_From { get { return _InvdIdReturnFrom; } set { SetProperty(ref _InvdIdReturnFrom, value, "Invd_Id_Return_From"); } }

        private string _InvdKeyReturnFrom;
        /// <summary>
        /// Invd_Key_Return_From
        /// </summary>
        public string Invd_Key_Return_From { get { return _InvdKeyReturnFrom; } set { SetProperty(ref _InvdKeyReturnFrom, value, "Invd_Key_Return_From"); } }

        /// <summary>
        /// Invd_Order (int?) and Invd_Order_Desc (text) are independent; changing the number does
        /// not update the description.
        /// </summary>
        private int? _InvdOrder;
        /// <summary>
        /// Invd_Order
        /// </summary>
        public int? Invd_Order { get { return _InvdOrder; } set { SetProperty(ref _InvdOrder, value, "Invd_Order"); } }

        private string _InvdOrderDesc;
        /// <summary>
        /// Invd_Order_Desc
        /// </summary>
        public string Invd_Order_Desc { get { return _InvdOrderDesc; } set { SetProperty(ref _InvdOrderDesc, value, "Invd_Order_Desc"); } }

        /// <summary>
        /// The backing field is spelled _InvdAsHeaer while the property and the literal passed to
        /// SetProperty are Invd_As_Header, so a text search for one spelling will not find the
        /// other.
        /// </summary>
        private int? _InvdAsHeaer;
        /// <summary>
        /// Invd_As_Header
        /// </summary>
        public int? Invd_As_Header { get { return _InvdAsHeaer; } set { SetProperty(ref _InvdAsHeaer, value, "Invd_As_Header"); } }

        /// <summary>
        /// Invd_As_Summation is a nullable integer like Invd_As_Header, and the class places no
        /// rule between the two.
        /// </summary>
        private int? _InvdAsSummation;
        /// <summary>
        /// Invd_As_Summation
        /// </summary>
        public int? Invd_As_Summation { get { return _InvdAsSummation; } set { SetProperty(ref _InvdAsSummation, value, "Invd_As_Summation"); } }
 

    }
}
