/*
 * Carries one row of nullable values that mixes ids, display strings, an amount and a payment
 * period, with no logic beyond property setters. Every setter forwards its field by reference, the
 * value, the property name literal and a null to SetProperty from BaseNotifyPropertyChanged. The
 * period appears in two forms that the class never reconciles: Month_Pay_Mon and Year_Pay_Mon are
 * int?, while the from and to year, month and date values are strings. All conversion or checking
 * between those forms is left to callers.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// There is no constructor, so every field, including each id and the amount, starts null until
    /// assigned.
    /// </summary>
    public class AccFamPaymentsEntity : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -
        private decimal? _DonorId;
        private decimal? _PayMonId;
        private decimal? _VchrdId;
        private decimal? _ProgramId;
        private decimal? _FamilyId;
        private decimal? _FamRefId;

        private string _ProgramName;
        private string _FamKey;
        private string _DonorName;
        private string _FullNamePayMon;
        /// <summary>
        /// A string, not a DateTime, so no parsing or format check happens on assignment, and the
        /// text is returned exactly as set.
        /// </summary>
        private string _EntryDatePayMon;
        /// <summary>
        /// A double? with no sign or null check; a caller adding several amounts gets a binary
        /// floating-point result.
        /// </summary>
        private double? _AmountPayMon;
        /// <summary>
        /// Month_Pay_Mon and Year_Pay_Mon are int? with no range check, so a month of 0 or 13, or a
        /// negative year, is kept as given.
        /// </summary>
        private int? _MonthPayMon;
        private int? _YearPayMon;
        /// <summary>
        /// These four are strings, unlike Month_Pay_Mon and Year_Pay_Mon. Nothing checks that the
        /// from values come before the to values, or that they agree with Pay_From_Date and
        /// Pay_To_Date.
        /// </summary>
        private string _PayFromYear;
        private string _PayFromMonth;
        private string _PayToYear;
        private string _PayToMonth;
        private string _PayFromDate;
        private string _PayToDate;

        /// <summary>
        /// The Emp_ fields form one more independent group. Setting Emp_Id leaves Emp_Num and both
        /// names unchanged.
        /// </summary>
        private decimal? _EmpId;
        private string _EmpNum;
        private string _EmpNameA;
        private string _EmpNameE;
        #endregion

        /// <summary>
        /// The name literal passed to SetProperty is not compiler-checked, so renaming any property
        /// here also requires editing its string.
        /// </summary>
        public decimal? Donor_Id
        {
            get { return _DonorId; }
            set { SetProperty(ref _DonorId, value, "Donor_Id", null); }
        }

        public decimal? Pay_Mon_Id
        {
            get { return _PayMonId; }
            set { SetProperty(ref _PayMonId, value, "Pay_Mon_Id", null); }
        }

        public decimal? Vchrd_Id
        {
            get { return _VchrdId; }
            set { SetProperty(ref _VchrdId, value, "Vchrd_Id", null); }
        }

        public decimal? Program_Id
        {
            get { return _ProgramId; }
            set { SetProperty(ref _ProgramId, value, "Program_Id", null); }
        }

        public decimal? Family_Id
        {
            get { return _FamilyId; }
            set { SetProperty(ref _FamilyId, value, "Family_Id", null); }
        }

        public decimal? Fam_Ref_Id
        {
            get { return _FamRefId; }
            set { SetProperty(ref _FamRefId, value, "Fam_Ref_Id", null); }
        }

        public string Program_Name
        {
            get { return _ProgramName; }
            set { SetProperty(ref _ProgramName, value, "Program_Name", null); }
        }

        public string Fam_Key
        {
            get { return _FamKey; }
            set { SetProperty(ref _FamKey, value, "Fam_Key", null); }
        }

        public string Donor_Name
        {
            get { return _DonorName; }
            set { SetProperty(ref _DonorName, value, "Donor_Name", null); }
        }

        public string Full_Name_Pay_Mon
        {
            get { return _FullNamePayMon; }
            set { SetProperty(ref _FullNamePayMon, value, "Full_Name_Pay_Mon", null); }
        }

        public string Entry_Date_Pay_Mon
        {
            get { return _EntryDatePayMon; }
            set { SetProperty(ref _EntryDatePayMon, value, "Entry_Date_Pay_Mon", null); }
        }

        public double? Amount_Pay_Mon
        {
            get { return _AmountPayMon; }
            set { SetProperty(ref _AmountPayMon, value, "Amount_Pay_Mon", null); }
        }

        public int? Month_Pay_Mon
        {
            get { return _MonthPayMon; }
            set { SetProperty(ref _MonthPayMon, value, "Month_Pay_Mon", null); }
        }

        public int? Year_Pay_Mon
        {
            get { return _YearPayMon; }
            set { SetProperty(ref _YearPayMon, value, "Year_Pay_Mon", null); }
        }

        public string Pay_From_Year
        {
            get { return _PayFromYear; }
            set { SetProperty(ref _PayFromYear, value, "Pay_From_Year", null); }
        }

        public string Pay_From_Month
        {
            get { return _PayFromMonth; }
            set { SetProperty(ref _PayFromMonth, value, "Pay_From_Month", null); }
        }


        public string Pay_To_Year
        {
            get { return _PayToYear; }
            set { SetProperty(ref _PayToYear, value, "Pay_To_Year", null); }
        }

        public string Pay_To_Month
        {
            get { return _PayToMonth; }
            set { SetProperty(ref _PayToMonth, value, "Pay_To_Month", null); }
        }


        public string Pay_From_Date
        {
            get { return _PayFromDate; }
            set { SetProperty(ref _PayFromDate, value, "Pay_From_Date", null); }
        }

        public string Pay_To_Date
        {
            get { return _PayToDate; }
            set { SetProperty(ref _PayToDate, value, "Pay_To_Date", null); }
        }


        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value, "Emp_Id", null); }
        }

        public string Emp_Num
        {
            get { return _EmpNum; }
            set { SetProperty(ref _EmpNum, value, "Emp_Num", null); }
        }

        public string Emp_Name_A
        {
            get { return _EmpNameA; }
            set { SetProperty(ref _EmpNameA, value, "Emp_Name_A", null); }
        }

        public string Emp_Name_E
        {
            get { return _EmpNameE; }
            set { SetProperty(ref _EmpNameE, value, "Emp_Name_E", null); }
        }

        #endregion
    }
}
