/*
 * Holds the values of one item line (item, unit, store, tax and account identifiers, quantities,
 * prices, discounts, costs and totals) as a bindable object. Apart from the invInvoice relation
 * member, each public property wraps one private backing field and writes through SetProperty
 * inherited from BaseNotifyPropertyChanged. Getters come in two kinds. Most numeric amounts and a
 * few int fields are read through ToolsShare.Nvl with a zero default. Identifiers, strings and the
 * later-added members return the raw field, so they can hand back null. No other state is shared,
 * and setters may be called in any order.
 */
using System.Net.Http.Headers;

using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

using RENVAREX.Entities;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Nothing in the class computes one property from another. A total, tax or cost set here is
    /// only what a caller stored, so values such as Invd_Total and Invd_Total_Tax stay consistent
    /// only if the code filling the object keeps them so.
    /// </summary>
    public class InvInvoicesD : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Invoice-level identifiers are kept as decimal? and are never defaulted by their getters,
        /// so an unset reference reads back as null rather than zero.
        /// </summary>
        private decimal? _InvId ;
		private decimal? _InvIdRef ;
		private decimal? _InvIdReserve ;
		/// <summary>
		/// Amount fields from here down are double?. Most have getters routed through
		/// ToolsShare.Nvl with 0d, so a null stored here is not what a caller reads back; the
		/// getter returns what Nvl yields for the null and 0d.
		/// </summary>
		private double? _InvdBeginCost ;
		private double? _InvdBonus ;
		private double? _InvdCost ;
		private double? _InvdCostEdit ;
		private double? _InvdCustomsPrice ;
		private double? _InvdFCustomsPrice ;
		private double? _InvdCustomePercent ;
		private double? _InvdCustomeValue ;
		private double? _InvdDamage ;
		private double? _InvdDiscountPercentSub ;
		private double? _InvdDiscountSub ;
		private double? _InvdDiscountPoints ;
		/// <summary>
		/// Dates are stored as plain strings with no parsing or format check in this class, so any
		/// text set here is kept as is.
		/// </summary>
		private string _InvdEventDate ;
		/// <summary>
		/// Event time is split into hour and minute ints; both getters pass 0 (an int, not 0d) as
		/// the Nvl default to match the int? type.
		/// </summary>
		private int? _InvdEventTimeH ;
		private int? _InvdEventTimeM ;
		private string _InvdExpDate ;
		private double? _InvdExpensesValue ;
		private double? _InvdFCost ;
		private double? _InvdFCostEdit ;
		private double? _InvdFDiscountSub ;
		private double? _InvdFPrice ;
		private double? _InvdFPriceAll ;
		private double? _InvdFTotal ;
		private double? _InvdFTotalBeforeTax ;
		private double? _InvdFTotalCost ;
		private double? _InvdFTotalTax ;
		/// <summary>
		/// The line's own identifier, returned raw by Invd_Id, unlike the amount fields around it.
		/// </summary>
		private decimal? _InvdId ;
		private double? _InvdLength ;
		private string _InvdNote ;
		private string _InvdNote2 ;
		private double? _InvdNumber ;
		private string _InvdPNum ;
		private double? _InvdPacket ;
		private double? _InvdPrice ;
		private double? _InvdPriceAll ;
		private double? _InvdQuantity ;
		private double? _InvdQuantityCurnt ;
		private double? _InvdBonusCurnt ;
		private double? _InvdPriceCurnt ;
		private double? _InvdPriceAllCurnt ;
		/// <summary>
		/// Serial number of the line; its getter is one of the few int members defaulted through
		/// Nvl.
		/// </summary>
		private int? _InvdSerial ;
		private double? _InvdTotal ;
		private double? _InvdTotalBeforeTax ;
		private double? _InvdTotalCost ;
		private double? _InvdTotalTax ;
		private double? _InvdWidth ;
		private double? _InvdHeight ;
		/// <summary>
		/// Item, store, tax, unit, account and barcode-unit references; all of these getters return
		/// the field directly, so null means the reference is unset.
		/// </summary>
		private decimal? _ItmId ;
		private decimal? _ItmMainId ;
		private decimal? _ItmMain1Id ;
		private decimal? _StorIdDetails ;
		private decimal? _StorIdDetails2 ;
		private decimal? _TaxId ;
		private decimal? _UnitId ;
		private decimal? _AccIdD ;
		private decimal? _ItmUnitBcdId;

		/// <summary>
		/// Second batch of amounts; the commission, sale price, discount, cost-edit, additional,
		/// salesman and add-amount fields are read through Nvl with 0d like the first batch.
		/// </summary>
		private double? _InvdCmsnExpnss ; 
		private double? _InvdFCmsnExpnss ;
		private double? _InvdSalePrice ;
		private double? _InvdDiscountSubOne ;
		private double? _InvdFDiscountSubOne ;
		private double? _InvdCostEditPercent ;
		private double? _InvdQuantityAdditional ;
		private double? _InvdPriceAdditional ;
		private string _InvdGuidKeyAdditional ;
		private string _InvdGuidKey ;
		private string _InvdNote3;
		private double? _InvdSalesmanPrice ;
		private double? _InvdSalesmanDiscountPercent ;
		/// <summary>
		/// Printed marker read through Nvl with 0, so an unset value and an explicit 0 look the
		/// same to callers.
		/// </summary>
		private int? _InvdIsPrinted ;
		private double? _InvdTotalAddAmount ;
		private double? _InvdFTotalAddAmount ;
		private double? _InvdAddAmntPercent ;
		private string _InvdGuidKeyTemp ;
		private decimal? _AccIdD2 ; 
		/// <summary>
		/// This flag is returned raw, so unlike Invd_Is_Printed an unset value reads as null, not
		/// 0.
		/// </summary>
		private int? _InvdDeletedPosFlag ;

		private double? _InvdQuantityReturn;// //كمية المرتجع فيما لو تم من الفاتورة مباشرة إلى الفاتورة
		private string _InvdKey;
		private string _InvdKeyPrime;
		private double? _InvdBuyingQuantity;// //خاص لفاتورة الشراء
		
		/// <summary>
		/// From here on, every field is returned raw by its getter, including the double? and int?
		/// ones, so callers must handle null for each of them.
		/// </summary>
		private decimal? _InvdId182;
		private int? _InvdBonusFlag;
		private string _InvdKey63;

		private decimal? _InvdIdReturnFrom;
		private string _InvdKeyReturnFrom;
		private int? _InvdOrder ;
		private string _InvdOrderDesc ;
		private int? _InvdAsHeader ;
		private int? _InvdAsSummation ;
		

        /// <summary>
        /// Raw getter: a line not yet tied to an invoice reports null here.
        /// </summary>
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty(ref _InvId, value); }
        }
        public decimal? Inv_Id_Ref
        {
            get { return _InvIdRef; }
            set { SetProperty(ref _InvIdRef, value); }
        }
        public decimal? Inv_Id_Reserve
        {
            get { return _InvIdReserve; }
            set { SetProperty(ref _InvIdReserve, value); }
        }
        /// <summary>
        /// First of the defaulted getters. Example: with _InvdBeginCost never set, the getter calls
        /// ToolsShare.Nvl(null, 0d) and returns its result, while the setter still stores whatever
        /// value it receives, null included.
        /// </summary>
        public double? Invd_Begin_Cost
        {
            get { return ToolsShare.Nvl(_InvdBeginCost, 0d); }
            set { SetProperty(ref _InvdBeginCost, value); }
        }
        public double? Invd_Bonus
        {
            get { return ToolsShare.Nvl(_InvdBonus, 0d); }
            set { SetProperty(ref _InvdBonus, value); }
        }
        public double? Invd_Cost
        {
            get { return ToolsShare.Nvl(_InvdCost, 0d); }
            set { SetProperty(ref _InvdCost, value); }
        }
        public double? Invd_Cost_Edit
        {
            get { return ToolsShare.Nvl(_InvdCostEdit, 0d); }
            set { SetProperty(ref _InvdCostEdit, value); }
        }
        public double? Invd_Customs_Price
        {
            get { return ToolsShare.Nvl(_InvdCustomsPrice, 0d); }
            set { SetProperty(ref _InvdCustomsPrice, value); }
        }
        public double? Invd_F_Customs_Price
        {
            get { return ToolsShare.Nvl(_InvdFCustomsPrice, 0d); }
            set { SetProperty(ref _InvdFCustomsPrice, value); }
        }

		public double? Invd_Cmsn_Expnss
        {
            get { return ToolsShare.Nvl(_InvdCmsnExpnss, 0d); }
            set { SetProperty(ref _InvdCmsnExpnss, value); }
        }
		public double? Invd_F_Cmsn_Expnss
        {
            get { return ToolsShare.Nvl(_InvdFCmsnExpnss, 0d); }
            set { SetProperty(ref _InvdFCmsnExpnss, value); }
        }

        public double? Invd_Custome_Percent
        {
            get { return ToolsShare.Nvl(_InvdCustomePercent, 0d); }
            set { SetProperty(ref _InvdCustomePercent, value); }
        }
        public double? Invd_Custome_Value
        {
            get { return ToolsShare.Nvl(_InvdCustomeValue, 0d); }
            set { SetProperty(ref _InvdCustomeValue, value); }
        }
        public double? Invd_Damage
        {
            get { return ToolsShare.Nvl(_InvdDamage, 0d); }
            set { SetProperty(ref _InvdDamage, value); }
        }
        public double? Invd_Discount_Percent_Sub
        {
            get { return ToolsShare.Nvl(_InvdDiscountPercentSub, 0d); }
            set { SetProperty(ref _InvdDiscountPercentSub, value); }
        }
        public double? Invd_Discount_Sub
        {
            get { return ToolsShare.Nvl(_InvdDiscountSub, 0d); }
            set { SetProperty(ref _InvdDiscountSub, value); }
        }
        public double? Invd_Discount_Points
        {
            get { return ToolsShare.Nvl(_InvdDiscountPoints, 0d); }
            set { SetProperty(ref _InvdDiscountPoints, value); }
        }
        /// <summary>
        /// No default is applied, so an unset event date reads as null, unlike the numeric
        /// neighbours.
        /// </summary>
        public string Invd_Event_Date
        {
            get { return _InvdEventDate; }
            set { SetProperty(ref _InvdEventDate, value); }
        }
        /// <summary>
        /// Paired with Invd_Event_Time_M; the two are independent fields and nothing here checks
        /// hour or minute ranges.
        /// </summary>
        public int? Invd_Event_Time_H
        {
            get { return ToolsShare.Nvl(_InvdEventTimeH, 0); }
            set { SetProperty(ref _InvdEventTimeH, value); }
        }
        public int? Invd_Event_Time_M
        {
            get { return ToolsShare.Nvl(_InvdEventTimeM, 0); }
            set { SetProperty(ref _InvdEventTimeM, value); }
        }
        public string Invd_Exp_Date
        {
            get { return _InvdExpDate; }
            set { SetProperty(ref _InvdExpDate, value); }
        }
        public double? Invd_Expenses_Value
        {
            get { return ToolsShare.Nvl(_InvdExpensesValue, 0d); }
            set { SetProperty(ref _InvdExpensesValue, value); }
        }
        public double? Invd_F_Cost
        {
            get { return ToolsShare.Nvl(_InvdFCost, 0d); }
            set { SetProperty(ref _InvdFCost, value); }
        }
        public double? Invd_F_Cost_Edit
        {
            get { return ToolsShare.Nvl(_InvdFCostEdit, 0d); }
            set { SetProperty(ref _InvdFCostEdit, value); }
        }
        public double? Invd_F_Discount_Sub
        {
            get { return ToolsShare.Nvl(_InvdFDiscountSub, 0d); }
            set { SetProperty(ref _InvdFDiscountSub, value); }
        }
        public double? Invd_F_Price
        {
            get { return ToolsShare.Nvl(_InvdFPrice, 0d); }
            set { SetProperty(ref _InvdFPrice, value); }
        }
        public double? Invd_F_Price_All
        {
            get { return ToolsShare.Nvl(_InvdFPriceAll, 0d); }
            set { SetProperty(ref _InvdFPriceAll, value); }
        }
        public double? Invd_F_Total
        {
            get { return ToolsShare.Nvl(_InvdFTotal, 0d); }
            set { SetProperty(ref _InvdFTotal, value); }
        }
        public double? Invd_F_Total_Before_Tax
        {
            get { return ToolsShare.Nvl(_InvdFTotalBeforeTax, 0d); }
            set { SetProperty(ref _InvdFTotalBeforeTax, value); }
        }
        public double? Invd_F_Total_Cost
        {
            get { return ToolsShare.Nvl(_InvdFTotalCost, 0d); }
            set { SetProperty(ref _InvdFTotalCost, value); }
        }
        public double? Invd_F_Total_Tax
        {
            get { return ToolsShare.Nvl(_InvdFTotalTax, 0d); }
            set { SetProperty(ref _InvdFTotalTax, value); }
        }
        /// <summary>
        /// Returned raw; a new line that has not been assigned an identifier reads null here.
        /// </summary>
        public decimal? Invd_Id
        {
            get { return _InvdId; }
            set { SetProperty(ref _InvdId, value); }
        }
        public double? Invd_Length
        {
            get { return ToolsShare.Nvl(_InvdLength, 0d); }
            set { SetProperty(ref _InvdLength, value); }
        }
        public string Invd_Note
        {
            get { return _InvdNote; }
            set { SetProperty(ref _InvdNote, value); }
        }
        public string Invd_Note2
        {
            get { return _InvdNote2; }
            set { SetProperty(ref _InvdNote2, value); }
        }
        /// <summary>
        /// Defaulted like the amounts even though Invd_P_Num just below is a string and stays raw.
        /// </summary>
        public double? Invd_Number
        {
            get { return ToolsShare.Nvl(_InvdNumber, 0d); }
            set { SetProperty(ref _InvdNumber, value); }
        }
        public string Invd_P_Num
        {
            get { return _InvdPNum; }
            set { SetProperty(ref _InvdPNum, value); }
        }
        public double? Invd_Packet
        {
            get { return ToolsShare.Nvl(_InvdPacket, 0d); }
            set { SetProperty(ref _InvdPacket, value); }
        }
        public double? Invd_Price
        {
            get { return ToolsShare.Nvl(_InvdPrice, 0d); }
            set { SetProperty(ref _InvdPrice, value); }
        }
        public double? Invd_Price_All
        {
            get { return ToolsShare.Nvl(_InvdPriceAll, 0d); }
            set { SetProperty(ref _InvdPriceAll, value); }
        }
        /// <summary>
        /// Quantity is defaulted through Nvl; the related Invd_Quantity_Return and
        /// Invd_Buying_Quantity further down are not, so the same missing value reads differently
        /// across these three members.
        /// </summary>
        public double? Invd_Quantity
        {
            get { return ToolsShare.Nvl(_InvdQuantity, 0d); }
            set { SetProperty(ref _InvdQuantity, value); }
        }
        /// <summary>
        /// The four Curnt members mirror quantity, bonus, price and price-all as separate fields;
        /// setting one does not update its counterpart.
        /// </summary>
        public double? Invd_Quantity_Curnt
        {
            get { return ToolsShare.Nvl(_InvdQuantityCurnt, 0d); }
            set { SetProperty(ref _InvdQuantityCurnt, value); }
        }
        public double? Invd_Bonus_Curnt
        {
            get { return ToolsShare.Nvl(_InvdBonusCurnt, 0d); }
            set { SetProperty(ref _InvdBonusCurnt, value); }
        }
        public double? Invd_Price_Curnt
        {
            get { return ToolsShare.Nvl(_InvdPriceCurnt, 0d); }
            set { SetProperty(ref _InvdPriceCurnt, value); }
        }
        public double? Invd_Price_All_Curnt
        {
            get { return ToolsShare.Nvl(_InvdPriceAllCurnt, 0d); }
            set { SetProperty(ref _InvdPriceAllCurnt, value); }
        }
        /// <summary>
        /// Int getter defaulted with 0 rather than 0d, matching the int? field.
        /// </summary>
        public int? Invd_Serial
        {
            get { return ToolsShare.Nvl(_InvdSerial, 0); }
            set { SetProperty(ref _InvdSerial, value); }
        }
        public double? Invd_Total
        {
            get { return ToolsShare.Nvl(_InvdTotal, 0d); }
            set { SetProperty(ref _InvdTotal, value); }
        }
        public double? Invd_Total_Before_Tax
        {
            get { return ToolsShare.Nvl(_InvdTotalBeforeTax, 0d); }
            set { SetProperty(ref _InvdTotalBeforeTax, value); }
        }
        public double? Invd_Total_Cost
        {
            get { return ToolsShare.Nvl(_InvdTotalCost, 0d); }
            set { SetProperty(ref _InvdTotalCost, value); }
        }
        public double? Invd_Total_Tax
        {
            get { return ToolsShare.Nvl(_InvdTotalTax, 0d); }
            set { SetProperty(ref _InvdTotalTax, value); }
        }
        public double? Invd_Width
        {
            get { return ToolsShare.Nvl(_InvdWidth, 0d); }
            set { SetProperty(ref _InvdWidth, value); }
        }
        public double? Invd_Height
        {
            get { return ToolsShare.Nvl(_InvdHeight, 0d); }
            set { SetProperty(ref _InvdHeight, value); }
        }
        /// <summary>
        /// Raw getter; unlike the amounts, no zero stands in for a missing item reference.
        /// </summary>
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty(ref _ItmId, value); }
        }
        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set { SetProperty(ref _ItmMainId, value); }
        }
        public decimal? Itm_Main1_Id
        {
            get { return _ItmMain1Id; }
            set { SetProperty(ref _ItmMain1Id, value); }
        }
        /// <summary>
        /// Two separate store references; each has its own field, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public decimal? Stor_Id_Details
        {
            get { return _StorIdDetails; }
            set { SetProperty(ref _StorIdDetails, value); }
        }
        public decimal? Stor_Id_Details2
        {
            get { return _StorIdDetails2; }
            set { SetProperty(ref _StorIdDetails2, value); }
        }
        public decimal? Tax_Id
        {
            get { return _TaxId; }
            set { SetProperty(ref _TaxId, value); }
        }
        public decimal? Unit_Id
        {
            get { return _UnitId; }
            set { SetProperty(ref _UnitId, value); }
        }
        /// <summary>
        /// First of two account references; Acc_Id_D2 further down is a separate field with its own
        /// raw getter.
        /// </summary>
        public decimal? Acc_Id_D
        {
            get { return _AccIdD; }
            set { SetProperty(ref _AccIdD, value); }
        }
        /// <summary>
        /// Raw decimal? reference like the other identifiers.
        /// </summary>
        public decimal? Itm_Unit_Bcd_Id
        {
            get { return _ItmUnitBcdId; }
            set { SetProperty(ref _ItmUnitBcdId, value); }
        }
        
        /// <summary>
        /// Defaulted through Nvl with 0d, so an unset sale price reads the same way as every other
        /// defaulted amount.
        /// </summary>
        public double? Invd_Sale_Price
        {
            get { return ToolsShare.Nvl(_InvdSalePrice, 0d); }
            set { SetProperty(ref _InvdSalePrice, value); }
        }

        /// <summary>
        /// The Sub_One discount pair has its own fields and does not read or write
        /// Invd_Discount_Sub or Invd_F_Discount_Sub.
        /// </summary>
        public double? Invd_Discount_Sub_One
        {
            get { return ToolsShare.Nvl(_InvdDiscountSubOne, 0d); }
            set { SetProperty(ref _InvdDiscountSubOne, value); }
        }
        public double? Invd_F_Discount_Sub_One
        {
            get { return ToolsShare.Nvl(_InvdFDiscountSubOne, 0d); }
            set { SetProperty(ref _InvdFDiscountSubOne, value); }
        }

        public double? Invd_Cost_Edit_Percent
        {
            get { return ToolsShare.Nvl(_InvdCostEditPercent, 0d); }
            set { SetProperty(ref _InvdCostEditPercent, value); }
        }
        public double? Invd_Quantity_Additional
        {
            get { return ToolsShare.Nvl(_InvdQuantityAdditional, 0d); }
            set { SetProperty(ref _InvdQuantityAdditional, value); }
        }
        public double? Invd_Price_Additional
        {
            get { return ToolsShare.Nvl(_InvdPriceAdditional, 0d); }
            set { SetProperty(ref _InvdPriceAdditional, value); }
        }
        /// <summary>
        /// Key strings are stored without any format check or generation here; callers supply the
        /// values.
        /// </summary>
        public string Invd_Guid_Key_Additional
        {
            get { return _InvdGuidKeyAdditional; }
            set { SetProperty(ref _InvdGuidKeyAdditional, value); }
        }
        public string Invd_Guid_Key
        {
            get { return _InvdGuidKey; }
            set { SetProperty(ref _InvdGuidKey, value); }
        }
        public string Invd_Note3
        {
            get { return _InvdNote3; }
            set { SetProperty(ref _InvdNote3, value); }
        }
        public double? Invd_Salesman_Price
        {
            get { return ToolsShare.Nvl(_InvdSalesmanPrice, 0d); }
            set { SetProperty(ref _InvdSalesmanPrice, value); }
        }
        public double? Invd_Salesman_Discount_Percent
        {
            get { return ToolsShare.Nvl(_InvdSalesmanDiscountPercent, 0d); }
            set { SetProperty(ref _InvdSalesmanDiscountPercent, value); }
        }
        /// <summary>
        /// Defaulted int marker; compare Invd_Deleted_Pos_Flag, which is not.
        /// </summary>
        public int? Invd_Is_Printed
        {
            get { return ToolsShare.Nvl(_InvdIsPrinted, 0); }
            set { SetProperty(ref _InvdIsPrinted, value); }
        }
        /// <summary>
        /// Add-amount total, its F counterpart and the percent are each stored independently; no
        /// getter derives one from the others.
        /// </summary>
        public double? Invd_Total_Add_Amount
        {
            get { return ToolsShare.Nvl(_InvdTotalAddAmount, 0d); }
            set { SetProperty(ref _InvdTotalAddAmount, value); }
        }
        public double? Invd_F_Total_Add_Amount
        {
            get { return ToolsShare.Nvl(_InvdFTotalAddAmount, 0d); }
            set { SetProperty(ref _InvdFTotalAddAmount, value); }
        }
        public double? Invd_Add_Amnt_Percent
        {
            get { return ToolsShare.Nvl(_InvdAddAmntPercent, 0d); }
            set { SetProperty(ref _InvdAddAmntPercent, value); }
        }
        public string Invd_Guid_Key_Temp
        {
            get { return _InvdGuidKeyTemp; }
            set { SetProperty(ref _InvdGuidKeyTemp, value); }
        }
        /// <summary>
        /// Second account reference, returned raw like Acc_Id_D.
        /// </summary>
        public decimal? Acc_Id_D2
        {
            get { return _AccIdD2; }
            set { SetProperty(ref _AccIdD2, value); }
        }
        /// <summary>
        /// Raw getter, so this flag can be null, 0 or another value, and tests on it should allow
        /// for null.
        /// </summary>
        public int? Invd_Deleted_Pos_Flag
        {
            get { return _InvdDeletedPosFlag; }
            set { SetProperty(ref _InvdDeletedPosFlag, value); }
        }


        /// <summary>
        /// Returned raw, unlike Invd_Quantity; with the field unset this reads null rather than
        /// zero.
        /// </summary>
        public double? Invd_Quantity_Return
        {
            get { return _InvdQuantityReturn; }
            set { SetProperty(ref _InvdQuantityReturn, value); }
        }

        /// <summary>
        /// Key and prime key are separate raw strings; nothing here links or validates them.
        /// </summary>
        public string Invd_Key
        {
            get { return _InvdKey; }
            set { SetProperty(ref _InvdKey, value); }
        }

        public string Invd_Key_Prime
        {
            get { return _InvdKeyPrime; }
            set { SetProperty(ref _InvdKeyPrime, value); }
        }
        /// <summary>
        /// Raw decimal? identifier with no default.
        /// </summary>
        public decimal? Invd_Id182
        {
            get { return _InvdId182; }
            set { SetProperty(ref _InvdId182, value); }
        }
        /// <summary>
        /// Raw double? getter, so a missing value reads as null and not 0 as Invd_Quantity would.
        /// </summary>
        public double? Invd_Buying_Quantity
        {
            get { return _InvdBuyingQuantity; }
            set { SetProperty(ref _InvdBuyingQuantity, value); }
        }

        /// <summary>
        /// Raw int? flag, separate from the defaulted Invd_Bonus amount; setting one does not
        /// change the other.
        /// </summary>
        public int? Invd_Bonus_Flag
        {
            get { return _InvdBonusFlag; }
            set { SetProperty(ref _InvdBonusFlag, value); }
        }

        public string Invd_Key63
        {
            get { return _InvdKey63; }
            set { SetProperty(ref _InvdKey63, value); }
        }

        /// <summary>
        /// Identifier and key of a source line are held as two independent raw fields; nothing here
        /// keeps them in step.
        /// </summary>
        public decimal? Invd_Id_Return_From
        {
            get { return _InvdIdReturnFrom; }
            set { SetProperty(ref _InvdIdReturnFrom, value); }
        }
        public string Invd_Key_Return_From
        {
            get { return _InvdKeyReturnFrom; }
            set { SetProperty(ref _InvdKeyReturnFrom, value); }
        }

        /// <summary>
        /// Ordering number and its description are both raw, so an unset order reads null and any
        /// sort on it must handle null.
        /// </summary>
        public int? Invd_Order
        {
            get { return _InvdOrder; }
            set { SetProperty(ref _InvdOrder, value); }
        }
        public string Invd_Order_Desc
        {
            get { return _InvdOrderDesc; }
            set { SetProperty(ref _InvdOrderDesc, value); }
        }
        /// <summary>
        /// Header and summation markers are raw int? fields; nothing here stops both from being set
        /// on the same line.
        /// </summary>
        public int? Invd_As_Header
        {
            get { return _InvdAsHeader; }
            set { SetProperty(ref _InvdAsHeader, value); }
        }
        public int? Invd_As_Summation
        {
            get { return _InvdAsSummation; }
            set { SetProperty(ref _InvdAsSummation, value); }
        }

        // Relations ...        
        //  Invoice...
        public InvInvoices invInvoice { get { return null; }  set { } } 
       
    }
}
