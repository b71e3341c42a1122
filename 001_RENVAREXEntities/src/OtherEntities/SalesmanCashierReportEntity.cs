/*
 * Carries one row of a per-cash-box report as bindable properties. The row holds the box id,
 * Inv_Date, Username and Report_Time, then the Sales, Dtrns, Rtrns and Drtrns figures and the
 * open, out, in, required, close, delivery, discount and difference amounts. Each property is a
 * getter over a backing field and a setter through SetProperty from BaseNotifyPropertyChanged with
 * a literal name. None of the totals or differences is derived here; each is stored exactly as
 * assigned. The figures agree with each other only if the code that fills the object computes them
 * that way.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class SalesmanCashierReportEntity : BaseNotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The box id is the only decimal? field. The date, user name and report time are strings,
        /// and every remaining field is double?, so a missing amount reads null rather than 0 and
        /// amounts carry binary floating-point rounding.
        /// </summary>
        private decimal? _SalesManCshBoxId;
        /// <summary>
        /// The date is a string, so this class does no parsing or range check on it.
        /// </summary>
        private string _InvDate;
        private string _Username;
        private double? _Sales;
        private double? _Dtrns;
        private double? _Rtrns;
        private double? _Drtrns;
        private double? _SalesManCshBoxOpenAmount;
        private double? _OutAmount;
        private double? _InAmount;
        /// <summary>
        /// The required amount is stored, not computed from the open, in, out or sales figures;
        /// nothing here ties those values together.
        /// </summary>
        private double? _RequiredAmount;
        private double? _SalesManCshBoxCloseAmount;
        /// <summary>
        /// Difference_Amount and Difference_Total_Amount are separate stored values. Neither is
        /// recalculated when a close or required amount changes.
        /// </summary>
        private double? _DifferenceAmount;
        private double? _InvDeliveryAmount;
        /// <summary>
        /// The property and its literal are spelled Totat_Close_Amount. Anything that binds to the
        /// property or listens for it by name must use that exact spelling.
        /// </summary>
        private double? _TotatCloseAmount;
        private double? _DifferenceTotalAmount;
        private double? _TotalSales;
        private double? _InvTotalDiscount;
        /// <summary>
        /// Total_Sales_Wthot_Dtrns is a value independent of Total_Sales and Dtrns; nothing here
        /// derives it from them.
        /// </summary>
        private double? _TotalSalesWthotDtrns;
        /// <summary>
        /// The report time is a string like the date and is kept as given.
        /// </summary>
        private string _ReportTime;
        #endregion Fields
        #region Properties

        public decimal? Sales_Man_Csh_Box_Id
        {
            get
            { return _SalesManCshBoxId; }
            set
            {
                // Each setter passes a hand-written name, so a renamed property needs its literal
                // changed in the same edit.
                SetProperty(ref _SalesManCshBoxId, value, "Sales_Man_Csh_Box_Id");
            }
        }

        public string Inv_Date
        {
            get
            { return _InvDate; }
            set
            {
                SetProperty(ref _InvDate, value, "Inv_Date");
            }
        }
        public string Username
        {
            get
            { return _Username; }
            set
            {
                SetProperty(ref _Username, value, "Username");
            }
        }
        public double? Sales
        {
            get
            { return _Sales; }
            set
            {
                SetProperty(ref _Sales, value, "Sales");
            }
        }
        public double? Dtrns
        {
            get
            { return _Dtrns; }
            set
            {
                SetProperty(ref _Dtrns, value, "Dtrns");
            }
        }
        public double? Rtrns
        {
            get
            { return _Rtrns; }
            set
            {
                SetProperty(ref _Rtrns, value, "Rtrns");
            }
        }
        public double? Drtrns
        {
            get
            { return _Drtrns; }
            set
            {
                SetProperty(ref _Drtrns, value, "Drtrns");
            }
        }
        public double? Sales_Man_Csh_Box_Open_Amount
        {
            get
            { return _SalesManCshBoxOpenAmount; }
            set
            {
                SetProperty(ref _SalesManCshBoxOpenAmount, value, "Sales_Man_Csh_Box_Open_Amount");
            }
        }
        public double? Out_Amount
        {
            get
            { return _OutAmount; }
            set
            {
                SetProperty(ref _OutAmount, value, "Out_Amount");
            }
        }
        public double? In_Amount
        {
            get
            { return _InAmount; }
            set
            {
                SetProperty(ref _InAmount, value, "In_Amount");
            }
        }
        public double? Required_Amount
        {
            get
            { return _RequiredAmount; }
            set
            {
                SetProperty(ref _RequiredAmount, value, "Required_Amount");
            }
        }
        public double? Sales_Man_Csh_Box_Close_Amount
        {
            get
            { return _SalesManCshBoxCloseAmount; }
            set
            {
                SetProperty(ref _SalesManCshBoxCloseAmount, value, "Sales_Man_Csh_Box_Close_Amount");
            }
        }
        public double? Difference_Amount
        {
            get
            { return _DifferenceAmount; }
            set
            {
                SetProperty(ref _DifferenceAmount, value, "Difference_Amount");
            }
        }
        public double? Inv_Delivery_Amount
        {
            get
            { return _InvDeliveryAmount; }
            set
            {
                SetProperty(ref _InvDeliveryAmount, value, "Inv_Delivery_Amount");
            }
        }
        public double? Totat_Close_Amount
        {
            get
            { return _TotatCloseAmount; }
            set
            {
                SetProperty(ref _TotatCloseAmount, value, "Totat_Close_Amount");
            }
        }

        public double? Difference_Total_Amount
        {
            get
            { return _DifferenceTotalAmount; }
            set
            {
                SetProperty(ref _DifferenceTotalAmount, value, "Difference_Total_Amount");
            }
        }
        public double? Total_Sales
        {
            get
            { return _TotalSales; }
            set
            {
                SetProperty(ref _TotalSales, value, "Total_Sales");
            }
        }
        public double? Inv_Total_Discount
        {
            get
            { return _InvTotalDiscount; }
            set
            {
                SetProperty(ref _InvTotalDiscount, value, "Inv_Total_Discount");
            }
        }
        public double? Total_Sales_Wthot_Dtrns
        {
            get
            { return _TotalSalesWthotDtrns; }
            set
            {
                SetProperty(ref _TotalSalesWthotDtrns, value, "Total_Sales_Wthot_Dtrns");
            }
        }
        public string Report_Time
        {
            get
            { return _ReportTime; }
            set
            {
                SetProperty(ref _ReportTime, value, "Report_Time");
            }
        }

        #endregion Properties
    }
}
