/*
 * Stores one cash-box summary as a flat set of nullable fields: opening, in, out, required,
 * closing and difference amounts, card-type and delivery figures, sales figures, and twenty
 * numbered extra amounts, ten of which also carry an account id and two names. Every setter that
 * has a backing field passes that field, the value and its own property name as a literal to the
 * inherited SetProperty. The class computes nothing itself, so every total and difference is
 * whatever a caller last assigned, and the properties may be set in any order.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ReceiptFromCashier : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Csh_Box_Id has the same name and decimal? type as the property in ReceiptFromCashierD.
        /// When comparing the two, note that C#'s lifted == returns true for null == null, so two
        /// unset ids compare equal, while null never equals a set id.
        /// </summary>
        decimal? _CshBoxId;
        public decimal? Csh_Box_Id
        {
            get { return _CshBoxId; }
            set { SetProperty(ref _CshBoxId, value, "Csh_Box_Id"); }
        }

        /// <summary>
        /// Inv_Date is text, with no format or range check. Two values order as strings, not as
        /// dates.
        /// </summary>
        string _InvDate;
        public string Inv_Date
        {
            get { return _InvDate; }
            set { SetProperty(ref _InvDate, value, "Inv_Date"); }
        }

        /// <summary>
        /// Username is stored as given, with no trimming, case folding or emptiness check.
        /// </summary>
        string _Username;
        public string Username
        {
            get { return _Username; }
            set { SetProperty(ref _Username, value, "Username"); }
        }

        /// <summary>
        /// Sales, Dtrns, Rtrns and Drtrns are strings, not numbers, so a caller doing arithmetic
        /// must parse each one first. double.Parse throws on null or non-numeric text, while
        /// double.TryParse returns false and leaves 0 in its out value.
        /// </summary>
        string _Sales;
        public string Sales
        {
            get { return _Sales; }
            set { SetProperty(ref _Sales, value, "Sales"); }
        }

        string _Dtrns;
        public string Dtrns
        {
            get { return _Dtrns; }
            set { SetProperty(ref _Dtrns, value, "Dtrns"); }
        }

        string _Rtrns;
        public string Rtrns
        {
            get { return _Rtrns; }
            set { SetProperty(ref _Rtrns, value, "Rtrns"); }
        }

        string _Drtrns;
        public string Drtrns
        {
            get { return _Drtrns; }
            set { SetProperty(ref _Drtrns, value, "Drtrns"); }
        }

        /// <summary>
        /// From here the cash amounts are double?. Lifted arithmetic means one null operand makes
        /// the whole expression null: 100 + null + 20 is null, not 120.
        /// </summary>
        double? _CshBoxOpenAmount;
        public double? Csh_Box_Open_Amount
        {
            get { return _CshBoxOpenAmount; }
            set { SetProperty(ref _CshBoxOpenAmount, value, "Csh_Box_Open_Amount"); }
        }

        double? _OutAmount;
        public double? Out_Amount
        {
            get { return _OutAmount; }
            set { SetProperty(ref _OutAmount, value, "Out_Amount"); }
        }

        double? _InAmount;
        public double? In_Amount
        {
            get { return _InAmount; }
            set { SetProperty(ref _InAmount, value, "In_Amount"); }
        }

        /// <summary>
        /// Required_Amount is stored, not derived. Nothing in this class combines
        /// Csh_Box_Open_Amount, In_Amount and Out_Amount into it.
        /// </summary>
        double? _RequiredAmount;
        public double? Required_Amount
        {
            get { return _RequiredAmount; }
            set { SetProperty(ref _RequiredAmount, value, "Required_Amount"); }
        }

        double? _CshBoxCloseAmount;
        public double? Csh_Box_Close_Amount
        {
            get { return _CshBoxCloseAmount; }
            set { SetProperty(ref _CshBoxCloseAmount, value, "Csh_Box_Close_Amount"); }
        }

        /// <summary>
        /// Difference_Amount is also a stored value. Assigning Csh_Box_Close_Amount or
        /// Required_Amount leaves it unchanged, so a caller must reassign it after either one
        /// changes.
        /// </summary>
        double? _DifferenceAmount;
        public double? Difference_Amount
        {
            get { return _DifferenceAmount; }
            set { SetProperty(ref _DifferenceAmount, value, "Difference_Amount"); }
        }

        /// <summary>
        /// The Visa, Master and Delivery figures here are strings, while the matching close values
        /// below are double?, so comparing them needs a parse step. The culture used for that parse
        /// decides whether "1,5" reads as 1.5 or 15.
        /// </summary>
        string _InvVisaAmount;
        public string Inv_Visa_Amount
        {
            get { return _InvVisaAmount; }
            set { SetProperty(ref _InvVisaAmount, value, "Inv_Visa_Amount"); }
        }

        string _InvMasterAmount;
        public string Inv_Master_Amount
        {
            get { return _InvMasterAmount; }
            set { SetProperty(ref _InvMasterAmount, value, "Inv_Master_Amount"); }
        }

        string _InvDeliveryAmount;
        public string Inv_Delivery_Amount
        {
            get { return _InvDeliveryAmount; }
            set { SetProperty(ref _InvDeliveryAmount, value, "Inv_Delivery_Amount"); }
        }

        /// <summary>
        /// Csh_Box_Close_Master and Csh_Box_Close_Visa sit beside the string Inv_Master_Amount and
        /// Inv_Visa_Amount. They are stored separately and never synchronised with them.
        /// </summary>
        double? _CshBoxCloseMaster;
        public double? Csh_Box_Close_Master
        {
            get { return _CshBoxCloseMaster; }
            set { SetProperty(ref _CshBoxCloseMaster, value, "Csh_Box_Close_Master"); }
        }

        double? _CshBoxCloseVisa;
        public double? Csh_Box_Close_Visa
        {
            get { return _CshBoxCloseVisa; }
            set { SetProperty(ref _CshBoxCloseVisa, value, "Csh_Box_Close_Visa"); }
        }

        /// <summary>
        /// Difference_Master and Difference_Visa are assigned by callers. They do not follow
        /// changes to any close or invoice value.
        /// </summary>
        double? _DifferenceMaster;
        public double? Difference_Master
        {
            get { return _DifferenceMaster; }
            set { SetProperty(ref _DifferenceMaster, value, "Difference_Master"); }
        }

        double? _DifferenceVisa;
        public double? Difference_Visa
        {
            get { return _DifferenceVisa; }
            set { SetProperty(ref _DifferenceVisa, value, "Difference_Visa"); }
        }

        double? _TotatCloseAmount;
        /// <summary>
        /// Totat_Close_Amount and Difference_Total_Amount are plain stored values. Nothing here
        /// adds the cash, Master and Visa close amounts into the total or subtracts anything for
        /// the difference.
        /// </summary>
        public double? Totat_Close_Amount
        {
            get { return _TotatCloseAmount; }
            set { SetProperty(ref _TotatCloseAmount, value, "Totat_Close_Amount"); }
        }

        double? _DifferenceTotalAmount;
        public double? Difference_Total_Amount
        {
            get { return _DifferenceTotalAmount; }
            set { SetProperty(ref _DifferenceTotalAmount, value, "Difference_Total_Amount"); }
        }

        double? _TotalSales;
        /// <summary>
        /// Total_Sales is a double? while Sales above is a string. They are two unrelated fields,
        /// and setting one leaves the other as it was.
        /// </summary>
        public double? Total_Sales
        {
            get { return _TotalSales; }
            set { SetProperty(ref _TotalSales, value, "Total_Sales"); }
        }

        string _InvTotalDiscount;
        /// <summary>
        /// Inv_Total_Discount is text like the other Inv_ amounts, so it needs parsing before any
        /// arithmetic.
        /// </summary>
        public string Inv_Total_Discount
        {
            get { return _InvTotalDiscount; }
            set { SetProperty(ref _InvTotalDiscount, value, "Inv_Total_Discount"); }
        }

        double? _TotalSalesWthotDtrns;
        /// <summary>
        /// Total_Sales_Wthot_Dtrns is stored on its own. Nothing here derives it from Total_Sales
        /// or Dtrns.
        /// </summary>
        public double? Total_Sales_Wthot_Dtrns
        {
            get { return _TotalSalesWthotDtrns; }
            set { SetProperty(ref _TotalSalesWthotDtrns, value, "Total_Sales_Wthot_Dtrns"); }
        }

        string _ReportTime;
        /// <summary>
        /// Report_Time is text, kept apart from Inv_Date. Neither one is combined with or checked
        /// against the other.
        /// </summary>
        public string Report_Time
        {
            get { return _ReportTime; }
            set { SetProperty(ref _ReportTime, value, "Report_Time"); }
        }

        /// <summary>
        /// Slots 1 to 10 each have four members: a decimal? account id, a string amount and two
        /// name strings. Only the number in their names links the four, so code filling slot n must
        /// set all four with the same n.
        /// </summary>
        decimal? _AccIdOtherAmount1;
        public decimal? Acc_Id_Other_Amount1
        {
            get { return _AccIdOtherAmount1; }
            set { SetProperty(ref _AccIdOtherAmount1, value, "Acc_Id_Other_Amount1"); }
        }

        string _InvOtherAmount1;
        /// <summary>
        /// The slot amount is a string, unlike the numeric close amounts, so a caller totalling
        /// slots has to parse each one and decide what a null or empty slot counts as.
        /// </summary>
        public string Inv_Other_Amount1
        {
            get { return _InvOtherAmount1; }
            set { SetProperty(ref _InvOtherAmount1, value, "Inv_Other_Amount1"); }
        }

        string _AccNameAOtherAmount1;
        public string Acc_Name_A_Other_Amount1
        {
            get { return _AccNameAOtherAmount1; }
            set { SetProperty(ref _AccNameAOtherAmount1, value, "Acc_Name_A_Other_Amount1"); }
        }

        string _AccNameEOtherAmount1;
        public string Acc_Name_E_Other_Amount1
        {
            get { return _AccNameEOtherAmount1; }
            set { SetProperty(ref _AccNameEOtherAmount1, value, "Acc_Name_E_Other_Amount1"); }
        }

        decimal? _AccIdOtherAmount2;
        public decimal? Acc_Id_Other_Amount2
        {
            get { return _AccIdOtherAmount2; }
            set { SetProperty(ref _AccIdOtherAmount2, value, "Acc_Id_Other_Amount2"); }
        }

        string _InvOtherAmount2;
        public string Inv_Other_Amount2
        {
            get { return _InvOtherAmount2; }
            set { SetProperty(ref _InvOtherAmount2, value, "Inv_Other_Amount2"); }
        }

        string _AccNameAOtherAmount2;
        public string Acc_Name_A_Other_Amount2
        {
            get { return _AccNameAOtherAmount2; }
            set { SetProperty(ref _AccNameAOtherAmount2, value, "Acc_Name_A_Other_Amount2"); }
        }

        string _AccNameEOtherAmount2;
        public string Acc_Name_E_Other_Amount2
        {
            get { return _AccNameEOtherAmount2; }
            set { SetProperty(ref _AccNameEOtherAmount2, value, "Acc_Name_E_Other_Amount2"); }
        }

        decimal? _AccIdOtherAmount3;
        /// <summary>
        /// Slots are independent properties. Leaving slot 3 empty does not shift later slots down,
        /// so a reader must check every slot rather than stopping at the first null.
        /// </summary>
        public decimal? Acc_Id_Other_Amount3
        {
            get { return _AccIdOtherAmount3; }
            set { SetProperty(ref _AccIdOtherAmount3, value, "Acc_Id_Other_Amount3"); }
        }

        string _InvOtherAmount3;
        public string Inv_Other_Amount3
        {
            get { return _InvOtherAmount3; }
            set { SetProperty(ref _InvOtherAmount3, value, "Inv_Other_Amount3"); }
        }

        string _AccNameAOtherAmount3;
        public string Acc_Name_A_Other_Amount3
        {
            get { return _AccNameAOtherAmount3; }
            set { SetProperty(ref _AccNameAOtherAmount3, value, "Acc_Name_A_Other_Amount3"); }
        }

        string _AccNameEOtherAmount3;
        public string Acc_Name_E_Other_Amount3
        {
            get { return _AccNameEOtherAmount3; }
            set { SetProperty(ref _AccNameEOtherAmount3, value, "Acc_Name_E_Other_Amount3"); }
        }

        decimal? _AccIdOtherAmount4;
        public decimal? Acc_Id_Other_Amount4
        {
            get { return _AccIdOtherAmount4; }
            set { SetProperty(ref _AccIdOtherAmount4, value, "Acc_Id_Other_Amount4"); }
        }

        string _InvOtherAmount4;
        public string Inv_Other_Amount4
        {
            get { return _InvOtherAmount4; }
            set { SetProperty(ref _InvOtherAmount4, value, "Inv_Other_Amount4"); }
        }

        string _AccNameAOtherAmount4;
        public string Acc_Name_A_Other_Amount4
        {
            get { return _AccNameAOtherAmount4; }
            set { SetProperty(ref _AccNameAOtherAmount4, value, "Acc_Name_A_Other_Amount4"); }
        }

        string _AccNameEOtherAmount4;
        public string Acc_Name_E_Other_Amount4
        {
            get { return _AccNameEOtherAmount4; }
            set { SetProperty(ref _AccNameEOtherAmount4, value, "Acc_Name_E_Other_Amount4"); }
        }

        decimal? _AccIdOtherAmount5;
        public decimal? Acc_Id_Other_Amount5
        {
            get { return _AccIdOtherAmount5; }
            set { SetProperty(ref _AccIdOtherAmount5, value, "Acc_Id_Other_Amount5"); }
        }

        string _InvOtherAmount5;
        public string Inv_Other_Amount5
        {
            get { return _InvOtherAmount5; }
            set { SetProperty(ref _InvOtherAmount5, value, "Inv_Other_Amount5"); }
        }

        string _AccNameAOtherAmount5;
        public string Acc_Name_A_Other_Amount5
        {
            get { return _AccNameAOtherAmount5; }
            set { SetProperty(ref _AccNameAOtherAmount5, value, "Acc_Name_A_Other_Amount5"); }
        }

        string _AccNameEOtherAmount5;
        public string Acc_Name_E_Other_Amount5
        {
            get { return _AccNameEOtherAmount5; }
            set { SetProperty(ref _AccNameEOtherAmount5, value, "Acc_Name_E_Other_Amount5"); }
        }

        decimal? _AccIdOtherAmount6;
        public decimal? Acc_Id_Other_Amount6
        {
            get { return _AccIdOtherAmount6; }
            set { SetProperty(ref _AccIdOtherAmount6, value, "Acc_Id_Other_Amount6"); }
        }

        string _InvOtherAmount6;
        public string Inv_Other_Amount6
        {
            get { return _InvOtherAmount6; }
            set { SetProperty(ref _InvOtherAmount6, value, "Inv_Other_Amount6"); }
        }

        string _AccNameAOtherAmount6;
        public string Acc_Name_A_Other_Amount6
        {
            get { return _AccNameAOtherAmount6; }
            set { SetProperty(ref _AccNameAOtherAmount6, value, "Acc_Name_A_Other_Amount6"); }
        }

        string _AccNameEOtherAmount6;
        public string Acc_Name_E_Other_Amount6
        {
            get { return _AccNameEOtherAmount6; }
            set { SetProperty(ref _AccNameEOtherAmount6, value, "Acc_Name_E_Other_Amount6"); }
        }

        decimal? _AccIdOtherAmount7;
        public decimal? Acc_Id_Other_Amount7
        {
            get { return _AccIdOtherAmount7; }
            set { SetProperty(ref _AccIdOtherAmount7, value, "Acc_Id_Other_Amount7"); }
        }

        string _InvOtherAmount7;
        public string Inv_Other_Amount7
        {
            get { return _InvOtherAmount7; }
            set { SetProperty(ref _InvOtherAmount7, value, "Inv_Other_Amount7"); }
        }

        string _AccNameAOtherAmount7;
        public string Acc_Name_A_Other_Amount7
        {
            get { return _AccNameAOtherAmount7; }
            set { SetProperty(ref _AccNameAOtherAmount7, value, "Acc_Name_A_Other_Amount7"); }
        }

        public string Acc_Name_E_Other_Amount7 { get; set; }

        decimal? _AccIdOtherAmount8;
        public decimal? Acc_Id_Other_Amount8
        {
            get { return _AccIdOtherAmount8; }
            set { SetProperty(ref _AccIdOtherAmount8, value, "Acc_Id_Other_Amount8"); }
        }

        string _InvOtherAmount8;
        public string Inv_Other_Amount8
        {
            get { return _InvOtherAmount8; }
            set { SetProperty(ref _InvOtherAmount8, value, "Inv_Other_Amount8"); }
        }

        string _AccNameAOtherAmount8;
        public string Acc_Name_A_Other_Amount8
        {
            get { return _AccNameAOtherAmount8; }
            set { SetProperty(ref _AccNameAOtherAmount8, value, "Acc_Name_A_Other_Amount8"); }
        }

        string _AccNameEOtherAmount8;
        public string Acc_Name_E_Other_Amount8
        {
            get { return _AccNameEOtherAmount8; }
            set { SetProperty(ref _AccNameEOtherAmount8, value, "Acc_Name_E_Other_Amount8"); }
        }

        decimal? _AccIdOtherAmount9;
        public decimal? Acc_Id_Other_Amount9
        {
            get { return _AccIdOtherAmount9; }
            set { SetProperty(ref _AccIdOtherAmount9, value, "Acc_Id_Other_Amount9"); }
        }

        string _InvOtherAmount9;
        public string Inv_Other_Amount9
        {
            get { return _InvOtherAmount9; }
            set { SetProperty(ref _InvOtherAmount9, value, "Inv_Other_Amount9"); }
        }

        string _AccNameAOtherAmount9;
        public string Acc_Name_A_Other_Amount9
        {
            get { return _AccNameAOtherAmount9; }
            set { SetProperty(ref _AccNameAOtherAmount9, value, "Acc_Name_A_Other_Amount9"); }
        }

        string _AccNameEOtherAmount9;
        public string Acc_Name_E_Other_Amount9
        {
            get { return _AccNameEOtherAmount9; }
            set { SetProperty(ref _AccNameEOtherAmount9, value, "Acc_Name_E_Other_Amount9"); }
        }

        decimal? _AccIdOtherAmount10;
        /// <summary>
        /// Slot 10 is the last slot that carries an account id and names.
        /// </summary>
        public decimal? Acc_Id_Other_Amount10
        {
            get { return _AccIdOtherAmount10; }
            set { SetProperty(ref _AccIdOtherAmount10, value, "Acc_Id_Other_Amount10"); }
        }

        string _InvOtherAmount10;
        public string Inv_Other_Amount10
        {
            get { return _InvOtherAmount10; }
            set { SetProperty(ref _InvOtherAmount10, value, "Inv_Other_Amount10"); }
        }

        string _AccNameAOtherAmount10;
        public string Acc_Name_A_Other_Amount10
        {
            get { return _AccNameAOtherAmount10; }
            set { SetProperty(ref _AccNameAOtherAmount10, value, "Acc_Name_A_Other_Amount10"); }
        }

        string _AccNameEOtherAmount10;
        public string Acc_Name_E_Other_Amount10
        {
            get { return _AccNameEOtherAmount10; }
            set { SetProperty(ref _AccNameEOtherAmount10, value, "Acc_Name_E_Other_Amount10"); }
        }

        string _InvOtherAmount11;
        /// <summary>
        /// Slots 11 to 20 have only the string amount, with no account id or name properties. A
        /// loop expecting four members per slot finds just one past slot 10.
        /// </summary>
        public string Inv_Other_Amount11
        {
            get { return _InvOtherAmount11; }
            set { SetProperty(ref _InvOtherAmount11, value, "Inv_Other_Amount11"); }
        }

        string _InvOtherAmount12;
        public string Inv_Other_Amount12
        {
            get { return _InvOtherAmount12; }
            set { SetProperty(ref _InvOtherAmount12, value, "Inv_Other_Amount12"); }
        }

        string _InvOtherAmount13;
        public string Inv_Other_Amount13
        {
            get { return _InvOtherAmount13; }
            set { SetProperty(ref _InvOtherAmount13, value, "Inv_Other_Amount13"); }
        }

        string _InvOtherAmount14;
        public string Inv_Other_Amount14
        {
            get { return _InvOtherAmount14; }
            set { SetProperty(ref _InvOtherAmount14, value, "Inv_Other_Amount14"); }
        }

        string _InvOtherAmount15;
        public string Inv_Other_Amount15
        {
            get { return _InvOtherAmount15; }
            set { SetProperty(ref _InvOtherAmount15, value, "Inv_Other_Amount15"); }
        }

        string _InvOtherAmount16;
        public string Inv_Other_Amount16
        {
            get { return _InvOtherAmount16; }
            set { SetProperty(ref _InvOtherAmount16, value, "Inv_Other_Amount16"); }
        }

        string _InvOtherAmount17;
        public string Inv_Other_Amount17
        {
            get { return _InvOtherAmount17; }
            set { SetProperty(ref _InvOtherAmount17, value, "Inv_Other_Amount17"); }
        }

        string _InvOtherAmount18;
        public string Inv_Other_Amount18
        {
            get { return _InvOtherAmount18; }
            set { SetProperty(ref _InvOtherAmount18, value, "Inv_Other_Amount18"); }
        }

        string _InvOtherAmount19;
        public string Inv_Other_Amount19
        {
            get { return _InvOtherAmount19; }
            set { SetProperty(ref _InvOtherAmount19, value, "Inv_Other_Amount19"); }
        }

        string _InvOtherAmount20;
        /// <summary>
        /// Inv_Other_Amount20 is the last numbered slot. The slots are separate properties rather
        /// than a collection, so a twenty-first amount would need a new property.
        /// </summary>
        public string Inv_Other_Amount20
        {
            get { return _InvOtherAmount20; }
            set { SetProperty(ref _InvOtherAmount20, value, "Inv_Other_Amount20"); }
        }
    }
}
