/*
 * Holds one invoice line as a bindable object: item identity and names, dimensions and quantities,
 * prices, costs, discounts, taxes and totals, account links, keys and flags. Every stored property
 * has a private field in the Attributes region. Each setter passes that field by reference to
 * SetProperty, which comes from BaseNotifyPropertyChanged. The only derived value is Itm_Name,
 * which has no field and is worked out on each read by ToolsShare.GetNameTrans; the two name
 * setters raise a change for it. The class does no arithmetic and no validation, so totals, taxes
 * and costs stay exactly as callers set them, in any order.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Inherits SetProperty and OnPropertyChanged from BaseNotifyPropertyChanged. Every field is a
    /// string, a nullable number or a CmbSelectedList reference, and the constructor sets none of
    /// them, so a new row reports null for every stored value until a caller fills it.
    /// </summary>
    public class InvoicesD_Items : BaseNotifyPropertyChanged
    {
        #region Data
        /// <summary>
        /// Item number as text. No code here links it to Itm_Id, so changing one leaves the other
        /// as it was.
        /// </summary>
        public string Itm_Num
        {
            get { return _Itm_Num; }
            set { SetProperty(ref _Itm_Num, value); }
        }
        /// <summary>
        /// Barcode text, stored apart from Itm_Unit_Bcd_Id further down; neither setter touches the
        /// other value.
        /// </summary>
        public string Itm_Unit_Barcode
        {
            get { return _Itm_Unit_Barcode; }
            set { SetProperty(ref _Itm_Unit_Barcode, value); }
        }
        /// <summary>
        /// Spelled as it stands, so anything that maps properties by name must use this exact
        /// spelling. Nothing copies Itm_Num into it or the reverse.
        /// </summary>
        public string Itm_Num_Orginal
        {
            get { return _Itm_Num_Orginal; }
            set { SetProperty(ref _Itm_Num_Orginal, value); }
        }
        /// <summary>
        /// The setter always calls OnPropertyChanged for Itm_Name after SetProperty. That call does
        /// not depend on SetProperty's result, so views bound to Itm_Name read it again on every
        /// assignment, even a repeated one.
        /// </summary>
        public String Itm_Name_A
        {
            get { return _Itm_Name_A; }
            // The literal "Itm_Name" must match the computed property's name. If Itm_Name is
            // renamed without changing this literal and the one in Itm_Name_E, the display name
            // stops refreshing when a name is edited.
            set { SetProperty(ref _Itm_Name_A, value); OnPropertyChanged("Itm_Name"); }
        }
        /// <summary>
        /// Works like Itm_Name_A. For example, setting Itm_Name_E on a row whose Itm_Name is on
        /// screen stores the text in _Itm_Name_E and then announces Itm_Name, so the screen calls
        /// GetNameTrans again and shows what it now returns.
        /// </summary>
        public String Itm_Name_E
        {
            get { return _Itm_Name_E; }
            set { SetProperty(ref _Itm_Name_E, value); OnPropertyChanged("Itm_Name"); }
        }
        /// <summary>
        /// Read-only and not stored: there is no _Itm_Name field. Each read calls GetNameTrans, and
        /// bindings learn of changes only through the notifications raised by the two name setters.
        /// </summary>
        public String Itm_Name
        {
            // GetNameTrans receives this row and the literal "Itm_Name". The result therefore
            // depends on its own logic and on this row's current values; nothing is cached here.
            get { return ToolsShare.GetNameTrans(this, "Itm_Name"); }
        }
        /// <summary>
        /// Classification, item class, group and offer are nullable decimals, like every identifier
        /// in this class. Null means not set, and no setter checks that a number refers to an
        /// existing record.
        /// </summary>
        public decimal? Com_Id_Classification
        {
            get { return _Com_Id_Classification; }
            set { SetProperty(ref _Com_Id_Classification, value); }
        }
        public decimal? Com_Id_Item_Class
        {
            get { return _Com_Id_Item_Class; }
            set { SetProperty(ref _Com_Id_Item_Class, value); }
        }
        public decimal? Itm_Grp_Id
        {
            get { return _Itm_Grp_Id; }
            set { SetProperty(ref _Itm_Grp_Id, value); }
        }
        public decimal? Offer_All_Id
        {
            get { return _Offer_All_Id; }
            set { SetProperty(ref _Offer_All_Id, value); }
        }
        /// <summary>
        /// The row identifier and the parent invoice identifier are plain values. Nothing here ties
        /// Inv_Id to a parent object, so a row belongs to an invoice only through this number.
        /// </summary>
        public decimal? Invd_Id
        {
            get { return _Invd_Id; }
            set { SetProperty(ref _Invd_Id, value); }
        }
        public decimal? Inv_Id
        {
            get { return _Inv_Id; }
            set { SetProperty(ref _Inv_Id, value); }
        }
        /// <summary>
        /// Serial as a nullable int. The class neither assigns it nor checks that it is unique, so
        /// two rows of one invoice can carry the same serial.
        /// </summary>
        public int? Invd_Serial
        {
            get { return _Invd_Serial; }
            set { SetProperty(ref _Invd_Serial, value); }
        }
        public decimal? Itm_Id
        {
            get { return _Itm_Id; }
            set { SetProperty(ref _Itm_Id, value); }
        }
        /// <summary>
        /// Length, width, height and number are stored apart from Invd_Quantity, and no getter
        /// multiplies them. A quantity derived from dimensions must be worked out and set by the
        /// caller.
        /// </summary>
        public double? Invd_Length
        {
            get { return _Invd_Length; }
            set { SetProperty(ref _Invd_Length, value); }
        }
        public double? Invd_Width
        {
            get { return _Invd_Width; }
            set { SetProperty(ref _Invd_Width, value); }
        }
        public double? Invd_Height
        {
            get { return _Invd_Height; }
            set { SetProperty(ref _Invd_Height, value); }
        }
        public double? Invd_Number
        {
            get { return _Invd_Number; }
            set { SetProperty(ref _Invd_Number, value); }
        }
        /// <summary>
        /// Setting Invd_Quantity leaves Invd_Price_All, Invd_Total and the tax values untouched.
        /// For example, if the quantity changes from 2 to 3 with Invd_Price at 10, Invd_Total keeps
        /// its old value until the caller stores the new figure.
        /// </summary>
        public double? Invd_Quantity
        {
            get { return _Invd_Quantity; }
            set { SetProperty(ref _Invd_Quantity, value); }
        }
        /// <summary>
        /// The _Curnt quantity, bonus and price values each have their own field. No setter of a
        /// plain counterpart reads or writes them, so the caller keeps them in step.
        /// </summary>
        public double? Invd_Quantity_Curnt
        {
            get { return _Invd_Quantity_Curnt; }
            set { SetProperty(ref _Invd_Quantity_Curnt, value); }
        }
        public double? Invd_Bonus
        {
            get { return _Invd_Bonus; }
            set { SetProperty(ref _Invd_Bonus, value); }
        }
        public double? Invd_Bonus_Curnt
        {
            get { return _Invd_Bonus_Curnt; }
            set { SetProperty(ref _Invd_Bonus_Curnt, value); }
        }
        public double? Invd_Price_Curnt
        {
            get { return _Invd_Price_Curnt; }
            set { SetProperty(ref _Invd_Price_Curnt, value); }
        }
        public double? Invd_Price_All_Curnt
        {
            get { return _Invd_Price_All_Curnt; }
            set { SetProperty(ref _Invd_Price_All_Curnt, value); }
        }
        /// <summary>
        /// Unit identifier and packet value are independent. Changing Unit_Id does not rescale
        /// Invd_Packet, Invd_Quantity or any price.
        /// </summary>
        public decimal? Unit_Id
        {
            get { return _Unit_Id; }
            set { SetProperty(ref _Unit_Id, value); }
        }
        public double? Invd_Packet
        {
            get { return _Invd_Packet; }
            set { SetProperty(ref _Invd_Packet, value); }
        }
        /// <summary>
        /// Two separate store identifiers. Either may be null, and neither setter reads the other.
        /// </summary>
        public decimal? Stor_Id_Details
        {
            get { return _Stor_Id_Details; }
            set { SetProperty(ref _Stor_Id_Details, value); }
        }
        public decimal? Stor_Id_Details2
        {
            get { return _Stor_Id_Details2; }
            set { SetProperty(ref _Stor_Id_Details2, value); }
        }
        /// <summary>
        /// Tax_Id is stored apart from Invd_Tax_Percent and Invd_Total_Tax. Changing it recomputes
        /// neither value.
        /// </summary>
        public decimal? Tax_Id
        {
            get { return _Tax_Id; }
            set { SetProperty(ref _Tax_Id, value); }
        }
        /// <summary>
        /// Most money amounts come in two properties, one with F in its name and one without. Each
        /// has its own field and setter, and this class never converts one into the other.
        /// </summary>
        public double? Invd_Price
        {
            get { return _Invd_Price; }
            set { SetProperty(ref _Invd_Price, value); }
        }
        public double? Invd_F_Price
        {
            get { return _Invd_F_Price; }
            set { SetProperty(ref _Invd_F_Price, value); }
        }
        public double? Invd_Price_All
        {
            get { return _Invd_Price_All; }
            set { SetProperty(ref _Invd_Price_All, value); }
        }
        public double? Invd_F_Price_All
        {
            get { return _Invd_F_Price_All; }
            set { SetProperty(ref _Invd_F_Price_All, value); }
        }
        /// <summary>
        /// Invd_Cost, Invd_Cost_Edit and Invd_Begin_Cost are independent stored values; editing one
        /// does not move the others.
        /// </summary>
        public double? Invd_Cost
        {
            get { return _Invd_Cost; }
            set { SetProperty(ref _Invd_Cost, value); }
        }
        public double? Invd_Cost_Edit
        {
            get { return _Invd_Cost_Edit; }
            set { SetProperty(ref _Invd_Cost_Edit, value); }
        }
        /// <summary>
        /// The customs and commission amounts and their F counterparts are stored only. No total in
        /// this class adds them in.
        /// </summary>
        public double? Invd_Customs_Price
        {
            get { return _Invd_Customs_Price; }
            set { SetProperty(ref _Invd_Customs_Price, value); }
        }
        public double? Invd_F_Customs_Price
        {
            get { return _Invd_F_Customs_Price; }
            set { SetProperty(ref _Invd_F_Customs_Price, value); }
        }
        public double? Invd_Cmsn_Expnss
        {
            get { return _Invd_Cmsn_Expnss; }
            set { SetProperty(ref _Invd_Cmsn_Expnss, value); }
        }
        public double? Invd_F_Cmsn_Expnss
        {
            get { return _Invd_F_Cmsn_Expnss; }
            set { SetProperty(ref _Invd_F_Cmsn_Expnss, value); }
        }
        /// <summary>
        /// Begin cost and the F cost values are held as given, with no rounding applied here.
        /// </summary>
        public double? Invd_Begin_Cost
        {
            get { return _Invd_Begin_Cost; }
            set { SetProperty(ref _Invd_Begin_Cost, value); }
        }
        public double? Invd_F_Cost
        {
            get { return _Invd_F_Cost; }
            set { SetProperty(ref _Invd_F_Cost, value); }
        }
        public double? Invd_F_Cost_Edit
        {
            get { return _Invd_F_Cost_Edit; }
            set { SetProperty(ref _Invd_F_Cost_Edit, value); }
        }
        /// <summary>
        /// Reference to another invoice by identifier only. Null means no reference, and no check
        /// is made that the referenced invoice exists.
        /// </summary>
        public decimal? Inv_Id_Ref
        {
            get { return _Inv_Id_Ref; }
            set { SetProperty(ref _Inv_Id_Ref, value); }
        }
        /// <summary>
        /// Discount amounts are stored apart from Invd_Discount_Percent_Sub further down. Setting a
        /// percent does not work out an amount, or the reverse.
        /// </summary>
        public double? Invd_Discount_Points
        {
            get { return _Invd_Discount_Points; }
            set { SetProperty(ref _Invd_Discount_Points, value); }
        }
        public double? Invd_Discount_Sub
        {
            get { return _Invd_Discount_Sub; }
            set { SetProperty(ref _Invd_Discount_Sub, value); }
        }
        public double? Invd_F_Discount_Sub
        {
            get { return _Invd_F_Discount_Sub; }
            set { SetProperty(ref _Invd_F_Discount_Sub, value); }
        }
        /// <summary>
        /// Invd_Total_Before_Tax, Invd_Total_Tax and Invd_Total are not linked by any code here.
        /// The class will hold a total that differs from before-tax plus tax if that is what the
        /// caller sets.
        /// </summary>
        public double? Invd_Total_Tax
        {
            get { return _Invd_Total_Tax; }
            set { SetProperty(ref _Invd_Total_Tax, value); }
        }
        public double? Invd_F_Total_Tax
        {
            get { return _Invd_F_Total_Tax; }
            set { SetProperty(ref _Invd_F_Total_Tax, value); }
        }
        public double? Invd_Total
        {
            get { return _Invd_Total; }
            set { SetProperty(ref _Invd_Total, value); }
        }
        public double? Invd_F_Total
        {
            get { return _Invd_F_Total; }
            set { SetProperty(ref _Invd_F_Total, value); }
        }
        public double? Invd_Total_Before_Tax
        {
            get { return _Invd_Total_Before_Tax; }
            set { SetProperty(ref _Invd_Total_Before_Tax, value); }
        }
        public double? Invd_F_Total_Before_Tax
        {
            get { return _Invd_F_Total_Before_Tax; }
            set { SetProperty(ref _Invd_F_Total_Before_Tax, value); }
        }
        /// <summary>
        /// Total cost and its F counterpart are kept apart from Invd_Cost and Invd_Quantity. No
        /// product of the two is formed here.
        /// </summary>
        public double? Invd_Total_Cost
        {
            get { return _Invd_Total_Cost; }
            set { SetProperty(ref _Invd_Total_Cost, value); }
        }
        public double? Invd_F_Total_Cost
        {
            get { return _Invd_F_Total_Cost; }
            set { SetProperty(ref _Invd_F_Total_Cost, value); }
        }
        /// <summary>
        /// The percent is not range-checked, so values such as 150 or -5 are kept as given.
        /// </summary>
        public double? Invd_Discount_Percent_Sub
        {
            get { return _Invd_Discount_Percent_Sub; }
            set { SetProperty(ref _Invd_Discount_Percent_Sub, value); }
        }
        /// <summary>
        /// Custome value and percent, spelled as they stand, are independent; setting the percent
        /// leaves the value unchanged.
        /// </summary>
        public double? Invd_Custome_Value
        {
            get { return _Invd_Custome_Value; }
            set { SetProperty(ref _Invd_Custome_Value, value); }
        }
        public double? Invd_Custome_Percent
        {
            get { return _Invd_Custome_Percent; }
            set { SetProperty(ref _Invd_Custome_Percent, value); }
        }
        /// <summary>
        /// Three free-text notes. Null and empty are both accepted, and no length limit is applied
        /// here.
        /// </summary>
        public string Invd_Note
        {
            get { return _Invd_Note; }
            set { SetProperty(ref _Invd_Note, value); }
        }
        public string Invd_Note2
        {
            get { return _Invd_Note2; }
            set { SetProperty(ref _Invd_Note2, value); }
        }
        public string Invd_Note3
        {
            get { return _Invd_Note3; }
            set { SetProperty(ref _Invd_Note3, value); }
        }
        /// <summary>
        /// Expenses value is stored only. No total or cost in this class includes it.
        /// </summary>
        public double? Invd_Expenses_Value
        {
            get { return _Invd_Expenses_Value; }
            set { SetProperty(ref _Invd_Expenses_Value, value); }
        }
        /// <summary>
        /// Kept as a string, not a DateTime, so no parsing or format check happens here. Callers
        /// must parse it before comparing dates.
        /// </summary>
        public string Invd_Exp_Date
        {
            get { return _Invd_Exp_Date; }
            set { SetProperty(ref _Invd_Exp_Date, value); }
        }
        public string Invd_P_Num
        {
            get { return _Invd_P_Num; }
            set { SetProperty(ref _Invd_P_Num, value); }
        }
        /// <summary>
        /// Line-level reference identifier, independent of Inv_Id_Ref above. The two can point at
        /// unrelated records.
        /// </summary>
        public decimal? Invd_Id_Ref
        {
            get { return _Invd_Id_Ref; }
            set { SetProperty(ref _Invd_Id_Ref, value); }
        }
        /// <summary>
        /// Account identifiers, including the export and _2 variants, are separate nullable
        /// decimals. Any combination of them may be null.
        /// </summary>
        public decimal? Acc_Id
        {
            get { return _Acc_Id; }
            set { SetProperty(ref _Acc_Id, value); }
        }
        public decimal? Acc_Id_Export
        {
            get { return _Acc_Id_Export; }
            set { SetProperty(ref _Acc_Id_Export, value); }
        }
        /// <summary>
        /// Amount stored next to the account identifiers but not summed or checked against any of
        /// them.
        /// </summary>
        public double? Itm_Acc_Ref_Amount
        {
            get { return _Itm_Acc_Ref_Amount; }
            set { SetProperty(ref _Itm_Acc_Ref_Amount, value); }
        }
        public decimal? Acc_Id_2
        {
            get { return _Acc_Id_2; }
            set { SetProperty(ref _Acc_Id_2, value); }
        }
        public decimal? Acc_Id_Export_2
        {
            get { return _Acc_Id_Export_2; }
            set { SetProperty(ref _Acc_Id_Export_2, value); }
        }
        /// <summary>
        /// Barcode record identifier. It is stored apart from the Itm_Unit_Barcode text, and
        /// neither setter updates the other.
        /// </summary>
        public decimal? Itm_Unit_Bcd_Id
        {
            get { return _Itm_Unit_Bcd_Id; }
            set { SetProperty(ref _Itm_Unit_Bcd_Id, value); }
        }
        /// <summary>
        /// The _D group stores an account identifier along with its number and two names. These are
        /// independent fields, so setting Acc_Id_D does not refresh Acc_Num_D or the names.
        /// </summary>
        public decimal? Acc_Id_D
        {
            get { return _Acc_Id_D; }
            set { SetProperty(ref _Acc_Id_D, value); }
        }
        public string Acc_Num_D
        {
            get { return _Acc_Num_D; }
            set { SetProperty(ref _Acc_Num_D, value); }
        }
        public string Acc_Name_A_D
        {
            get { return _Acc_Name_A_D; }
            set { SetProperty(ref _Acc_Name_A_D, value); }
        }
        public string Acc_Name_E_D
        {
            get { return _Acc_Name_E_D; }
            set { SetProperty(ref _Acc_Name_E_D, value); }
        }
        /// <summary>
        /// Free text for the line's serial description, stored as given.
        /// </summary>
        public string Inv_Itm_Serial_Desc
        {
            get { return _Inv_Itm_Serial_Desc; }
            set { SetProperty(ref _Inv_Itm_Serial_Desc, value); }
        }
        /// <summary>
        /// Stored cost value that no other property reads or updates.
        /// </summary>
        public double? Invd_Join_Inv_Cost
        {
            get { return _Invd_Join_Inv_Cost; }
            set { SetProperty(ref _Invd_Join_Inv_Cost, value); }
        }
        /// <summary>
        /// Sale price kept apart from Invd_Price and Invd_FSalePrice; the three can hold different
        /// values.
        /// </summary>
        public double? Invd_Sale_Price
        {
            get { return _Invd_Sale_Price; }
            set { SetProperty(ref _Invd_Sale_Price, value); }
        }
        /// <summary>
        /// Percent stored apart from Invd_Cost_Edit, with no range check and no recomputation of
        /// the edited cost.
        /// </summary>
        public double? Invd_Cost_Edit_Percent
        {
            get { return _Invd_Cost_Edit_Percent; }
            set { SetProperty(ref _Invd_Cost_Edit_Percent, value); }
        }
        /// <summary>
        /// Per-unit discount and its F counterpart are independent of Invd_Discount_Sub. Neither is
        /// derived from the other by dividing by the quantity.
        /// </summary>
        public double? Invd_Discount_Sub_One
        {
            get { return _Invd_Discount_Sub_One; }
            set { SetProperty(ref _Invd_Discount_Sub_One, value); }
        }
        public double? Invd_F_Discount_Sub_One
        {
            get { return _Invd_F_Discount_Sub_One; }
            set { SetProperty(ref _Invd_F_Discount_Sub_One, value); }
        }
        /// <summary>
        /// GUID keys are stored as text without format checks and are never generated here. A new
        /// row keeps a null key until the caller assigns one.
        /// </summary>
        public String Invd_Guid_Key
        {
            get { return _Invd_Guid_Key; }
            set { SetProperty(ref _Invd_Guid_Key, value); }
        }
        public String Invd_Guid_Key_Additional
        {
            get { return _Invd_Guid_Key_Additional; }
            set { SetProperty(ref _Invd_Guid_Key_Additional, value); }
        }
        /// <summary>
        /// Additional quantity and price are kept apart from the main quantity and price, and
        /// nothing adds them together here.
        /// </summary>
        public double? Invd_Quantity_Additional
        {
            get { return _Invd_Quantity_Additional; }
            set { SetProperty(ref _Invd_Quantity_Additional, value); }
        }
        public double? Invd_Price_Additional
        {
            get { return _Invd_Price_Additional; }
            set { SetProperty(ref _Invd_Price_Additional, value); }
        }
        /// <summary>
        /// Salesman price and discount percent are stored only; the percent is not applied to the
        /// price.
        /// </summary>
        public double? Invd_Salesman_Price
        {
            get { return _Invd_Salesman_Price; }
            set { SetProperty(ref _Invd_Salesman_Price, value); }
        }
        public double? Invd_Salesman_Discount_Percent
        {
            get { return _Invd_Salesman_Discount_Percent; }
            set { SetProperty(ref _Invd_Salesman_Discount_Percent, value); }
        }
        /// <summary>
        /// Add amount, its F counterpart and Invd_Add_Amnt_Percent further down are independent.
        /// None updates the totals.
        /// </summary>
        public double? Invd_Total_Add_Amount
        {
            get { return _Invd_Total_Add_Amount; }
            set { SetProperty(ref _Invd_Total_Add_Amount, value); }
        }
        public double? Invd_F_Total_Add_Amount
        {
            get { return _Invd_F_Total_Add_Amount; }
            set { SetProperty(ref _Invd_F_Total_Add_Amount, value); }
        }
        /// <summary>
        /// Store reference identifier, independent of the two Stor_Id_Details values.
        /// </summary>
        public decimal? Inv_Stor_Ref_Id
        {
            get { return _Inv_Stor_Ref_Id; }
            set { SetProperty(ref _Inv_Stor_Ref_Id, value); }
        }
        public double? Invd_Add_Amnt_Percent
        {
            get { return _Invd_Add_Amnt_Percent; }
            set { SetProperty(ref _Invd_Add_Amnt_Percent, value); }
        }
        /// <summary>
        /// Invoiced reference identifier and voucher number are separate values. Setting one leaves
        /// the other as it was.
        /// </summary>
        public decimal? Invd_Id_Ref_Invoiced
        {
            get { return _Invd_Id_Ref_Invoiced; }
            set { SetProperty(ref _Invd_Id_Ref_Invoiced, value); }
        }
        public string Invd_Invoiced_Vchr_Num
        {
            get { return _Invd_Invoiced_Vchr_Num; }
            set { SetProperty(ref _Invd_Invoiced_Vchr_Num, value); }
        }
        /// <summary>
        /// Temporary GUID key text. It is never filled from Invd_Guid_Key automatically.
        /// </summary>
        public String Invd_Guid_Key_Temp
        {
            get { return _Invd_Guid_Key_Temp; }
            set { SetProperty(ref _Invd_Guid_Key_Temp, value); }
        }
        /// <summary>
        /// The _D2 group mirrors the _D group: identifier, number and two names are each set
        /// independently.
        /// </summary>
        public decimal? Acc_Id_D2
        {
            get { return _Acc_Id_D2; }
            set { SetProperty(ref _Acc_Id_D2, value); }
        }
        public string Acc_Num_D2
        {
            get { return _Acc_Num_D2; }
            set { SetProperty(ref _Acc_Num_D2, value); }
        }
        public string Acc_Name_A_D2
        {
            get { return _Acc_Name_A_D2; }
            set { SetProperty(ref _Acc_Name_A_D2, value); }
        }
        public string Acc_Name_E_D2
        {
            get { return _Acc_Name_E_D2; }
            set { SetProperty(ref _Acc_Name_E_D2, value); }
        }
        /// <summary>
        /// Item-level discount percent and price, held on the row. They are not applied to
        /// Invd_Price or to any discount here.
        /// </summary>
        public double? Itm_Discount_Percent
        {
            get { return _Itm_Discount_Percent; }
            set { SetProperty(ref _Itm_Discount_Percent, value); }
        }
        public double? Itm_Unit_Price4
        {
            get { return _Itm_Unit_Price4; }
            set { SetProperty(ref _Itm_Unit_Price4, value); }
        }
        /// <summary>
        /// Flag stored as a nullable int. Any number is accepted, and the class takes no action on
        /// it.
        /// </summary>
        public int? Invd_Deleted_Pos_Flag
        {
            get { return _Invd_Deleted_Pos_Flag; }
            set { SetProperty(ref _Invd_Deleted_Pos_Flag, value); }
        }
        /// <summary>
        /// The _Temp discount, price, quantity and total values are extra stored copies. No setter
        /// here writes them, so they hold only what a caller copies in.
        /// </summary>
        public double? Invd_Discount_Sub_Temp
        {
            get { return _Invd_Discount_Sub_Temp; }
            set { SetProperty(ref _Invd_Discount_Sub_Temp, value); }
        }
        public double? Invd_Discount_Percent_Sub_Temp
        {
            get { return _Invd_Discount_Percent_Sub_Temp; }
            set { SetProperty(ref _Invd_Discount_Percent_Sub_Temp, value); }
        }
        public double? Invd_Price_All_Temp
        {
            get { return _Invd_Price_All_Temp; }
            set { SetProperty(ref _Invd_Price_All_Temp, value); }
        }
        public double? Invd_Discount_Sub_One_Temp
        {
            get { return _Invd_Discount_Sub_One_Temp; }
            set { SetProperty(ref _Invd_Discount_Sub_One_Temp, value); }
        }
        public double? Invd_Total_Temp
        {
            get { return _Invd_Total_Temp; }
            set { SetProperty(ref _Invd_Total_Temp, value); }
        }
        /// <summary>
        /// Return and buying quantities are stored apart from Invd_Quantity and do not reduce or
        /// increase it.
        /// </summary>
        public double? Invd_Quantity_Return
        {
            get { return _Invd_Quantity_Return; }
            set { SetProperty(ref _Invd_Quantity_Return, value); }
        }
        public double? Invd_Buying_Quantity
        {
            get { return _Invd_Buying_Quantity; }
            set { SetProperty(ref _Invd_Buying_Quantity, value); }
        }
        /// <summary>
        /// Identifier kept under this name as it stands, and set independently of Invd_Id.
        /// </summary>
        public decimal? Invd_Id182
        {
            get { return _Invd_Id182; }
            set { SetProperty(ref _Invd_Id182, value); }
        }
        /// <summary>
        /// Voucher number text of the invoice, separate from Inv_Id. Nothing keeps the two
        /// consistent.
        /// </summary>
        public string Inv_Vchr_Num
        {
            get { return _Inv_Vchr_Num; }
            set { SetProperty(ref _Inv_Vchr_Num, value); }
        }
        public double? Invd_Quantity_Temp
        {
            get { return _Invd_Quantity_Temp; }
            set { SetProperty(ref _Invd_Quantity_Temp, value); }
        }
        public double? Invd_F_Total_Temp
        {
            get { return _Invd_F_Total_Temp; }
            set { SetProperty(ref _Invd_F_Total_Temp, value); }
        }
        public double? Invd_F_Price_All_Temp
        {
            get { return _Invd_F_Price_All_Temp; }
            set { SetProperty(ref _Invd_F_Price_All_Temp, value); }
        }
        /// <summary>
        /// Stored only. Invd_Total and Invd_Total_Before_Tax are not adjusted when this flag
        /// changes, so a caller who changes it must recompute the tax amounts.
        /// </summary>
        public int? Inv_Is_Tax_Included_Flag
        {
            get { return _Inv_Is_Tax_Included_Flag; }
            set { SetProperty(ref _Inv_Is_Tax_Included_Flag, value); }
        }
        /// <summary>
        /// Key strings, including Invd_Key_Prime and Invd_Key63, are stored as given with no format
        /// or uniqueness checks.
        /// </summary>
        public string Invd_Key
        {
            get { return _Invd_Key; }
            set { SetProperty(ref _Invd_Key, value); }
        }
        public string Invd_Key_Prime
        {
            get { return _Invd_Key_Prime; }
            set { SetProperty(ref _Invd_Key_Prime, value); }
        }
        public string Invd_Key63
        {
            get { return _Invd_Key63; }
            set { SetProperty(ref _Invd_Key63, value); }
        }
        /// <summary>
        /// Bonus flag as a nullable int; it does not gate Invd_Bonus or any other value here.
        /// </summary>
        public int? Invd_Bonus_Flag
        {
            get { return _Invd_Bonus_Flag; }
            set { SetProperty(ref _Invd_Bonus_Flag, value); }
        }
        /// <summary>
        /// Edited-cost totals are not computed from Invd_Cost_Edit and a quantity; they hold
        /// whatever is set.
        /// </summary>
        public double? Invd_Cost_Edit_Total
        {
            get { return _Invd_Cost_Edit_Total; }
            set { SetProperty(ref _Invd_Cost_Edit_Total, value); }
        }
        public double? Invd_F_Cost_Edit_Total
        {
            get { return _Invd_F_Cost_Edit_Total; }
            set { SetProperty(ref _Invd_F_Cost_Edit_Total, value); }
        }
        /// <summary>
        /// Source row of a return, by identifier and by key. The two are independent and may
        /// disagree.
        /// </summary>
        public decimal? Invd_Id_Return_From
        {
            get { return _Invd_Id_Return_From; }
            set { SetProperty(ref _Invd_Id_Return_From, value); }
        }
        public string Invd_Key_Return_From
        {
            get { return _Invd_Key_Return_From; }
            set { SetProperty(ref _Invd_Key_Return_From, value); }
        }
        /// <summary>
        /// Order number and its text description are set separately; neither fills the other.
        /// </summary>
        public int? Invd_Order
        {
            get { return _Invd_Order; }
            set { SetProperty(ref _Invd_Order, value); }
        }
        public string Invd_Order_Desc
        {
            get { return _Invd_Order_Desc; }
            set { SetProperty(ref _Invd_Order_Desc, value); }
        }
        /// <summary>
        /// Header and summation markers as nullable ints. The class does not stop both from being
        /// set on one row.
        /// </summary>
        public int? Invd_As_Header
        {
            get { return _Invd_As_Header; }
            set { SetProperty(ref _Invd_As_Header, value); }
        }
        public int? Invd_As_Summation
        {
            get { return _Invd_As_Summation; }
            set { SetProperty(ref _Invd_As_Summation, value); }
        }
        /// <summary>
        /// Operational flag stored as a nullable int with no allowed range enforced.
        /// </summary>
        public int? Invd_Internal_Operational_Flag
        {
            get { return _Invd_Internal_Operational_Flag; }
            set { SetProperty(ref _Invd_Internal_Operational_Flag, value); }
        }
        /// <summary>
        /// Separate from Invd_Sale_Price even though both hold a sale price value; each has its own
        /// field.
        /// </summary>
        public double? Invd_FSalePrice
        {
            get { return _Invd_FSalePrice; }
            set { SetProperty(ref _Invd_FSalePrice, value); }
        }
        /// <summary>
        /// Text forms of the price values are separate strings. Setting Invd_Price or
        /// Invd_Price_All does not update them, so the text stays as last set unless the caller
        /// sets both.
        /// </summary>
        public string Invd_Price_BasicText
        {
            get { return _Invd_Price_BasicText; }
            set { SetProperty(ref _Invd_Price_BasicText, value); }
        }
        public string Invd_Price_AllText
        {
            get { return _Invd_Price_AllText; }
            set { SetProperty(ref _Invd_Price_AllText, value); }
        }
        /// <summary>
        /// Kept apart from Invd_Tax_Office further down. The two strings are not synchronized.
        /// </summary>
        public string CatFileTaxOffice
        {
            get { return _CatFileTaxOffice; }
            set { SetProperty(ref _CatFileTaxOffice, value); }
        }
        /// <summary>
        /// Tax percent is not applied to any total here and is not range-checked.
        /// </summary>
        public double? Invd_Tax_Percent
        {
            get { return _Invd_Tax_Percent; }
            set { SetProperty(ref _Invd_Tax_Percent, value); }
        }
        /// <summary>
        /// Code and name are stored separately; setting Sav_Cod does not look up or change
        /// Sav_Name.
        /// </summary>
        public int? Sav_Cod
        {
            get { return _Sav_Cod; }
            set { SetProperty(ref _Sav_Cod, value); }
        }
        public string Sav_Name
        {
            get { return _Sav_Name; }
            set { SetProperty(ref _Sav_Name, value); }
        }
        public string Invd_Tax_Office
        {
            get { return _Invd_Tax_Office; }
            set { SetProperty(ref _Invd_Tax_Office, value); }
        }
        #endregion
        #region Attributes
        /// <summary>
        /// Backing field for CmbSelectedLst, which is declared after the constructor rather than in
        /// the Data region.
        /// </summary>
        CmbSelectedList _CmbSelectedLst;
        /// <summary>
        /// Each field is written by its property through SetProperty. Assigning a field directly
        /// inside the class skips SetProperty and the base class's notification path.
        /// </summary>
        string _Itm_Num;
        string _Itm_Unit_Barcode;
        string _Itm_Num_Orginal;
        String _Itm_Name_A;
        String _Itm_Name_E;
        decimal? _Com_Id_Classification;
        decimal? _Com_Id_Item_Class;
        decimal? _Itm_Grp_Id;
        decimal? _Offer_All_Id;
        decimal? _Invd_Id;
        decimal? _Inv_Id;
        int? _Invd_Serial;
        decimal? _Itm_Id;
        double? _Invd_Length;
        double? _Invd_Width;
        double? _Invd_Height;
        double? _Invd_Number;
        double? _Invd_Quantity;
        double? _Invd_Quantity_Curnt;
        double? _Invd_Bonus;
        double? _Invd_Bonus_Curnt;
        double? _Invd_Price_Curnt;
        double? _Invd_Price_All_Curnt;
        decimal? _Unit_Id;
        double? _Invd_Packet;
        decimal? _Stor_Id_Details;
        decimal? _Stor_Id_Details2;
        decimal? _Tax_Id;
        double? _Invd_Price;
        double? _Invd_F_Price;
        double? _Invd_Price_All;
        double? _Invd_F_Price_All;
        double? _Invd_Cost;
        double? _Invd_Cost_Edit;
        double? _Invd_Customs_Price;
        double? _Invd_F_Customs_Price;
        double? _Invd_Begin_Cost;
        double? _Invd_F_Cost;
        double? _Invd_F_Cost_Edit;
        decimal? _Inv_Id_Ref;
        double? _Invd_Discount_Points;
        double? _Invd_Discount_Sub;
        double? _Invd_F_Discount_Sub;
        double? _Invd_Total_Tax;
        double? _Invd_F_Total_Tax;
        double? _Invd_Total;
        double? _Invd_F_Total;
        double? _Invd_Total_Before_Tax;
        double? _Invd_F_Total_Before_Tax;
        double? _Invd_Total_Cost;
        double? _Invd_F_Total_Cost;
        double? _Invd_Discount_Percent_Sub;
        double? _Invd_Custome_Value;
        double? _Invd_Custome_Percent;
        string _Invd_Note;
        string _Invd_Note2;
        string _Invd_Note3;
        double? _Invd_Expenses_Value;
        string _Invd_Exp_Date;
        string _Invd_P_Num;
        decimal? _Invd_Id_Ref;
        decimal? _Acc_Id;
        decimal? _Acc_Id_Export;
        double? _Itm_Acc_Ref_Amount;
        decimal? _Acc_Id_2;
        decimal? _Acc_Id_Export_2;
        string _Inv_Itm_Serial_Desc;
        double? _Invd_Join_Inv_Cost;
        decimal? _Itm_Unit_Bcd_Id;
        double? _Invd_Cmsn_Expnss;
        double? _Invd_F_Cmsn_Expnss;
        double? _Invd_Sale_Price;
        double? _Invd_Cost_Edit_Percent;
        decimal? _Acc_Id_D;
        string _Acc_Num_D;
        string _Acc_Name_A_D;
        string _Acc_Name_E_D;
        double? _Invd_Discount_Sub_One;
        double? _Invd_F_Discount_Sub_One;
        double? _Invd_Quantity_Add;
        double? _Invd_Price_Add;
        String _Invd_Guid_Key;
        String _Invd_Guid_Key_Additional;
        double? _Invd_Price_Additional;
        double? _Invd_Quantity_Additional;
        double? _Invd_Salesman_Price;
        double? _Invd_Salesman_Discount_Percent;
        decimal? _Inv_Add_Amnt_Id;
        double? _Invd_Total_Add_Amount;
        double? _Invd_F_Total_Add_Amount;
        decimal? _Inv_Stor_Ref_Id;
        double? _Invd_Add_Amnt_Percent;
        decimal? _Invd_Id_Ref_Invoiced;
        string _Invd_Invoiced_Vchr_Num;
        String _Invd_Guid_Key_Temp;
        decimal? _Acc_Id_D2;
        string _Acc_Num_D2;
        string _Acc_Name_A_D2;
        string _Acc_Name_E_D2;
        double? _Itm_Unit_Price4;
        double? _Itm_Discount_Percent;
        int? _Invd_Deleted_Pos_Flag;
        double? _Invd_Discount_Sub_One_Temp;
        double? _Invd_Discount_Sub_Temp;
        double? _Invd_Discount_Percent_Sub_Temp;
        double? _Invd_Price_All_Temp;
        double? _Invd_Total_Temp;
        double? _Invd_Quantity_Return;
        double? _Invd_Buying_Quantity;
        decimal? _Invd_Id182;
        string _Inv_Vchr_Num;
        double? _Invd_Quantity_Temp;
        double? _Invd_F_Total_Temp;
        double? _Invd_F_Price_All_Temp;
        int? _Inv_Is_Tax_Included_Flag;
        string _Invd_Key;
        string _Invd_Key_Prime;
        string _Invd_Key63;
        int? _Invd_Bonus_Flag;
        double? _Invd_Cost_Edit_Total;
        double? _Invd_F_Cost_Edit_Total;
        decimal? _Invd_Id_Return_From;
        string _Invd_Key_Return_From;
        int? _Invd_Order;
        string _Invd_Order_Desc;
        int? _Invd_As_Header;
        int? _Invd_As_Summation;
        int? _Invd_Internal_Operational_Flag;
        double? _Invd_FSalePrice;
        string _Invd_Price_BasicText;
        string _Invd_Price_AllText;
        string _CatFileTaxOffice;
        double? _Invd_Tax_Percent;
        int? _Sav_Cod;
        string _Sav_Name;
        string _Invd_Tax_Office;
        #endregion

        /// <summary>
        /// Empty constructor, so all fields keep their default null values.
        /// </summary>
        public InvoicesD_Items()
        { }
        /// <summary>
        /// The setter runs only when a new list object is assigned. Changes made inside the current
        /// list do not pass through SetProperty here.
        /// </summary>
        public CmbSelectedList CmbSelectedLst
        {
            get { return _CmbSelectedLst; }
            set { SetProperty(ref _CmbSelectedLst, value); }
        }
    }
}
