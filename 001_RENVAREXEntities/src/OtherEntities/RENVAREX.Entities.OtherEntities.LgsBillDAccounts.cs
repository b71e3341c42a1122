/*
 * Holds one row of bill detail data as a bag of nullable values that a binding layer can read and
 * write. Every public property wraps one private field and routes each assignment through
 * SetProperty, inherited from BaseNotifyPropertyChanged. The setter passes the field by reference,
 * the new value and the property's own underscored name as a string. No property reads or changes
 * another, so related figures such as prices, amounts and their totals must be set separately by
 * whatever fills the object, in any order.
 */
using System;

using RENVAREX.BaseClasses;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Inherits SetProperty from BaseNotifyPropertyChanged and adds no constructor, so a new
    /// instance starts with every field null until callers assign values.
    /// </summary>
    public class LgsBillDAccounts : BaseNotifyPropertyChanged
    {

        /// <summary>
        /// Each backing field is named like its property without the underscores, and none has an
        /// initializer, so null stands for a value not yet set rather than zero or an empty string.
        /// </summary>
        private decimal? _AccId;
        private decimal? _AccIdEx;
        /// <summary>
        /// The Ex_Credit group keeps an id alongside its number and two name strings; nothing here
        /// checks that these four fields describe the same record, so callers must set them
        /// together.
        /// </summary>
        private decimal? _AccIdExCredit;
        private string _AccNumExCredit;
        private string _AccNameAExCredit;
        private string _AccNameEExCredit;
        private decimal? _LgsSrvTypeId;
        private decimal? _LgsBlId;
        /// <summary>
        /// Quantities, prices and money figures use double?, while ids use decimal? and serials and
        /// indexes use int?; mixing them in arithmetic needs explicit casts between double and
        /// decimal.
        /// </summary>
        private double? _LgsBldAmount;
        private double? _LgsBldDiscount;
        private double? _LgsBldBoxs;
        private double? _LgsBldExpenses;
        private decimal? _LgsBldId;
        private string _LgsBldNote;
        private int? _LgsBldSerial;
        /// <summary>
        /// The Vchr date is held as a string, so no parsing or format check happens when it is
        /// assigned.
        /// </summary>
        private string _LgsBldVchrDateExCredit;
        private double? _LgsBldWeight;
        private string _LgsBldNoteEx;
        private string _LgsBldRcptNum;
        /// <summary>
        /// Unit prices and the matching _Total fields are independent storage: assigning a price or
        /// amount leaves its total unchanged, so code that edits one must recompute the other
        /// itself.
        /// </summary>
        private double? _LgsBldPrchsPrice;
        private double? _LgsBldSalesPrice;
        private double? _LgsBldPrchsPriceTotal;
        private double? _LgsBldAmountTotal;
        /// <summary>
        /// The F-named figures line up by name with the plain amount, price, total, discount and
        /// sales price fields but are stored separately; nothing converts between the two sets
        /// here, including through Rate_Amount.
        /// </summary>
        private double? _LgsBldFAmount;
        private double? _LgsBldFPrchsPrice;
        private double? _LgsBldFPrchsPriceTotal;
        private double? _LgsBldFAmountTotal;
        private double? _LgsBldFDiscount;
        private double? _LgsBldFSalesPrice;
        /// <summary>
        /// Rate_Amount is only stored; no getter multiplies it into another field.
        /// </summary>
        private double? _RateAmount;
        private string _LgsBldInvNum;
        /// <summary>
        /// Any int value, or null, is accepted for the price flag; the class defines no allowed
        /// set.
        /// </summary>
        private int? _LgsBldPriceFlag;
        /// <summary>
        /// Two Ld_Unld groups follow, one plain and one with an _Unld suffix, each an id with _A
        /// and _E names; they are separate fields, so setting one group leaves the other untouched.
        /// </summary>
        private decimal? _LgsLdUnldId;
        private string _LgsLdUnldNameA;
        private string _LgsLdUnldNameE;
        private decimal? _LgsLdUnldIdUnld;
        private string _LgsLdUnldNameAUnld;
        private string _LgsLdUnldNameEUnld;
        /// <summary>
        /// Index and Lgs_Ld_Unld_Index are plain nullable ints with no bounds check, so negative
        /// values or duplicates across rows are accepted.
        /// </summary>
        private int? _Index;
        private int? _LgsLdUnldIndex;
        private decimal? _LgsLdUnldCodId;
        private int? _LgsLdUnldCodSerial;
        private string _LgsLdUnldCodNameA;
        private string _LgsLdUnldCodNameE;
        private decimal? _CurId;
        private string _CurNameA;
        private string _CurNameE;

        /// <summary>
        /// Pattern shared by every property below: the getter returns the field, and the setter
        /// hands the field by ref to SetProperty with a literal name that must match the property
        /// name exactly, since nameof is not used and a rename would leave the string stale.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id"); }
        }

        public decimal? Acc_Id_Ex
        {
            get { return _AccIdEx; }
            set { SetProperty(ref _AccIdEx, value, "Acc_Id_Ex"); }
        }

        public decimal? Acc_Id_Ex_Credit
        {
            get { return _AccIdExCredit; }
            set { SetProperty(ref _AccIdExCredit, value, "Acc_Id_Ex_Credit"); }
        }

        public string Acc_Num_Ex_Credit
        {
            get { return _AccNumExCredit; }
            set { SetProperty(ref _AccNumExCredit, value, "Acc_Num_Ex_Credit"); }
        }

        public string Acc_Name_A_Ex_Credit
        {
            get { return _AccNameAExCredit; }
            set { SetProperty(ref _AccNameAExCredit, value, "Acc_Name_A_Ex_Credit"); }
        }

        public string Acc_Name_E_Ex_Credit
        {
            get { return _AccNameEExCredit; }
            set { SetProperty(ref _AccNameEExCredit, value, "Acc_Name_E_Ex_Credit"); }
        }

        public decimal? Lgs_Srv_Type_Id
        {
            get { return _LgsSrvTypeId; }
            set { SetProperty(ref _LgsSrvTypeId, value, "Lgs_Srv_Type_Id"); }
        }

        public decimal? Lgs_Bl_Id
        {
            get { return _LgsBlId; }
            set { SetProperty(ref _LgsBlId, value, "Lgs_Bl_Id"); }
        }

        public double? Lgs_Bld_Amount
        {
            get { return _LgsBldAmount; }
            set { SetProperty(ref _LgsBldAmount, value, "Lgs_Bld_Amount"); }
        }

        public double? Lgs_Bld_Discount
        {
            get { return _LgsBldDiscount; }
            set { SetProperty(ref _LgsBldDiscount, value, "Lgs_Bld_Discount"); }
        }

        public double? Lgs_Bld_Boxs
        {
            get { return _LgsBldBoxs; }
            set { SetProperty(ref _LgsBldBoxs, value, "Lgs_Bld_Boxs"); }
        }

        public double? Lgs_Bld_Expenses
        {
            get { return _LgsBldExpenses; }
            set { SetProperty(ref _LgsBldExpenses, value, "Lgs_Bld_Expenses"); }
        }

        public decimal? Lgs_Bld_Id
        {
            get { return _LgsBldId; }
            set { SetProperty(ref _LgsBldId, value, "Lgs_Bld_Id"); }
        }

        public string Lgs_Bld_Note
        {
            get { return _LgsBldNote; }
            set { SetProperty(ref _LgsBldNote, value, "Lgs_Bld_Note"); }
        }

        public int? Lgs_Bld_Serial
        {
            get { return _LgsBldSerial; }
            set { SetProperty(ref _LgsBldSerial, value, "Lgs_Bld_Serial"); }
        }

        /// <summary>
        /// Assigning here stores the raw string; an empty or badly formed date is kept as given.
        /// </summary>
        public string Lgs_Bld_Vchr_Date_Ex_Credit
        {
            get { return _LgsBldVchrDateExCredit; }
            set { SetProperty(ref _LgsBldVchrDateExCredit, value, "Lgs_Bld_Vchr_Date_Ex_Credit"); }
        }

        public double? Lgs_Bld_Weight
        {
            get { return _LgsBldWeight; }
            set { SetProperty(ref _LgsBldWeight, value, "Lgs_Bld_Weight"); }
        }

        public string Lgs_Bld_Note_Ex
        {
            get { return _LgsBldNoteEx; }
            set { SetProperty(ref _LgsBldNoteEx, value, "Lgs_Bld_Note_Ex"); }
        }

        public string Lgs_Bld_Rcpt_Num
        {
            get { return _LgsBldRcptNum; }
            set { SetProperty(ref _LgsBldRcptNum, value, "Lgs_Bld_Rcpt_Num"); }
        }

        public double? Lgs_Bld_Prchs_Price
        {
            get { return _LgsBldPrchsPrice; }
            set { SetProperty(ref _LgsBldPrchsPrice, value, "Lgs_Bld_Prchs_Price"); }
        }

        public double? Lgs_Bld_Sales_Price
        {
            get { return _LgsBldSalesPrice; }
            set { SetProperty(ref _LgsBldSalesPrice, value, "Lgs_Bld_Sales_Price"); }
        }

        public double? Lgs_Bld_Prchs_Price_Total
        {
            get { return _LgsBldPrchsPriceTotal; }
            set { SetProperty(ref _LgsBldPrchsPriceTotal, value, "Lgs_Bld_Prchs_Price_Total"); }
        }

        /// <summary>
        /// Lgs_Bld_Amount_Total is not derived from Lgs_Bld_Amount; for example, setting the amount
        /// to 5 leaves the total null or at whatever was last assigned.
        /// </summary>
        public double? Lgs_Bld_Amount_Total
        {
            get { return _LgsBldAmountTotal; }
            set { SetProperty(ref _LgsBldAmountTotal, value, "Lgs_Bld_Amount_Total"); }
        }

        public double? Lgs_Bld_F_Amount
        {
            get { return _LgsBldFAmount; }
            set { SetProperty(ref _LgsBldFAmount, value, "Lgs_Bld_F_Amount"); }
        }

        public double? Lgs_Bld_F_Prchs_Price
        {
            get { return _LgsBldFPrchsPrice; }
            set { SetProperty(ref _LgsBldFPrchsPrice, value, "Lgs_Bld_F_Prchs_Price"); }
        }

        public double? Lgs_Bld_F_Prchs_Price_Total
        {
            get { return _LgsBldFPrchsPriceTotal; }
            set { SetProperty(ref _LgsBldFPrchsPriceTotal, value, "Lgs_Bld_F_Prchs_Price_Total"); }
        }

        public double? Lgs_Bld_F_Amount_Total
        {
            get { return _LgsBldFAmountTotal; }
            set { SetProperty(ref _LgsBldFAmountTotal, value, "Lgs_Bld_F_Amount_Total"); }
        }

        public double? Lgs_Bld_F_Discount
        {
            get { return _LgsBldFDiscount; }
            set { SetProperty(ref _LgsBldFDiscount, value, "Lgs_Bld_F_Discount"); }
        }

        public double? Lgs_Bld_F_Sales_Price
        {
            get { return _LgsBldFSalesPrice; }
            set { SetProperty(ref _LgsBldFSalesPrice, value, "Lgs_Bld_F_Sales_Price"); }
        }

        public double? Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty(ref _RateAmount, value, "Rate_Amount"); }
        }

        public string Lgs_Bld_Inv_Num
        {
            get { return _LgsBldInvNum; }
            set { SetProperty(ref _LgsBldInvNum, value, "Lgs_Bld_Inv_Num"); }
        }

        public int? Lgs_Bld_Price_Flag
        {
            get { return _LgsBldPriceFlag; }
            set { SetProperty(ref _LgsBldPriceFlag, value, "Lgs_Bld_Price_Flag"); }
        }

        public decimal? Lgs_Ld_Unld_Id
        {
            get { return _LgsLdUnldId; }
            set { SetProperty(ref _LgsLdUnldId, value, "Lgs_Ld_Unld_Id"); }
        }

        public string Lgs_Ld_Unld_Name_A
        {
            get { return _LgsLdUnldNameA; }
            set { SetProperty(ref _LgsLdUnldNameA, value, "Lgs_Ld_Unld_Name_A"); }
        }

        public string Lgs_Ld_Unld_Name_E
        {
            get { return _LgsLdUnldNameE; }
            set { SetProperty(ref _LgsLdUnldNameE, value, "Lgs_Ld_Unld_Name_E"); }
        }

        public decimal? Lgs_Ld_Unld_Id_Unld
        {
            get { return _LgsLdUnldIdUnld; }
            set { SetProperty(ref _LgsLdUnldIdUnld, value, "Lgs_Ld_Unld_Id_Unld"); }
        }

        public string Lgs_Ld_Unld_Name_A_Unld
        {
            get { return _LgsLdUnldNameAUnld; }
            set { SetProperty(ref _LgsLdUnldNameAUnld, value, "Lgs_Ld_Unld_Name_A_Unld"); }
        }

        public string Lgs_Ld_Unld_Name_E_Unld
        {
            get { return _LgsLdUnldNameEUnld; }
            set { SetProperty(ref _LgsLdUnldNameEUnld, value, "Lgs_Ld_Unld_Name_E_Unld"); }
        }

        /// <summary>
        /// The property named Index passes "Index" as its name, the only property here whose name
        /// has no underscore.
        /// </summary>
        public int? Index
        {
            get { return _Index; }
            set { SetProperty(ref _Index, value, "Index"); }
        }

        public int? Lgs_Ld_Unld_Index
        {
            get { return _LgsLdUnldIndex; }
            set { SetProperty(ref _LgsLdUnldIndex, value, "Lgs_Ld_Unld_Index"); }
        }

        public decimal? Lgs_Ld_Unld_Cod_Id
        {
            get { return _LgsLdUnldCodId; }
            set { SetProperty(ref _LgsLdUnldCodId, value, "Lgs_Ld_Unld_Cod_Id"); }
        }

        public int? Lgs_Ld_Unld_Cod_Serial
        {
            get { return _LgsLdUnldCodSerial; }
            set { SetProperty(ref _LgsLdUnldCodSerial, value, "Lgs_Ld_Unld_Cod_Serial"); }
        }

        public string Lgs_Ld_Unld_Cod_Name_A
        {
            get { return _LgsLdUnldCodNameA; }
            set { SetProperty(ref _LgsLdUnldCodNameA, value, "Lgs_Ld_Unld_Cod_Name_A"); }
        }

        public string Lgs_Ld_Unld_Cod_Name_E
        {
            get { return _LgsLdUnldCodNameE; }
            set { SetProperty(ref _LgsLdUnldCodNameE, value, "Lgs_Ld_Unld_Cod_Name_E"); }
        }

        /// <summary>
        /// The currency id and its two names are set independently, so an id change does not clear
        /// or refresh Cur_Name_A or Cur_Name_E.
        /// </summary>
        public decimal? Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value, "Cur_Id"); }
        }

        public string Cur_Name_A
        {
            get { return _CurNameA; }
            set { SetProperty(ref _CurNameA, value, "Cur_Name_A"); }
        }

        public string Cur_Name_E
        {
            get { return _CurNameE; }
            set { SetProperty(ref _CurNameE, value, "Cur_Name_E"); }
        }

    }
}
