/*
 * Holds one disciplinary book entry for an employee: its key, number, text date, type key, notes
 * and a source string. It also holds two deductions, one in days and one as an amount, and two
 * keys named for late and absence times. No getter here calls Nvl, so each property reads back as
 * null until it is set. Every setter uses SetProperty with the property's name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpBooksPunishs : BaseNotifyPropertyChanged
    {
        #region private Fields



        private string _BookDate;

        private decimal? _BookId;

        private string _BookNotes;

        private string _BookNum;

        private decimal? _BookTypeId;

        private decimal? _EmpId;

        private string _BookPunishSource;

        /// <summary>
        /// Days and amount are separate nullable doubles, so a deduction can be given in either or
        /// both; nothing here computes one from the other.
        /// </summary>
        private double? _DiscountDays;

        private double? _DiscountAmount;

        private decimal? _LateNoOfTimeId;

        private decimal? _AbsntNoOfTimeId;

        #endregion

        #region public Properties
        

        /// <summary>
        /// A nullable decimal key, as is Absnt_No_Of_Time_Id; both are plain pass-throughs with no
        /// fallback value, so consumers must handle null.
        /// </summary>
        public decimal? Late_No_Of_Time_Id
        {
            get
            {
                return _LateNoOfTimeId;
            }
            set
            {
                SetProperty(ref _LateNoOfTimeId, value, "Late_No_Of_Time_Id");
            }
        }

        public decimal? Absnt_No_Of_Time_Id
        {
            get
            {
                return _AbsntNoOfTimeId;
            }
            set
            {
                SetProperty(ref _AbsntNoOfTimeId, value, "Absnt_No_Of_Time_Id");
            }
        }

        
        /// <summary>
        /// Stored as a double, so an amount such as 0.1 is held in binary floating point rather
        /// than in the decimal type used for the keys.
        /// </summary>
        public double? Discount_Amount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                SetProperty(ref _DiscountAmount, value, "Discount_Amount");
            }
        }

        
        public double? Discount_Days
        {
            get
            {
                return _DiscountDays;
            }
            set
            {
                SetProperty(ref _DiscountDays, value, "Discount_Days");
            }
        }


        /// <summary>
        /// The date is kept as a string, so this class does no parsing, comparison or range check
        /// on it.
        /// </summary>
        public string Book_Date
        {
            get
            {
                return _BookDate;
            }
            set
            {
                SetProperty(ref _BookDate, value, "Book_Date");
            }
        }


        public decimal? Book_Id
        {
            get
            {
                return _BookId;
            }
            set
            {
                SetProperty(ref _BookId, value, "Book_Id");
            }
        }


        public string Book_Notes
        {
            get
            {
                return _BookNotes;
            }
            set
            {
                SetProperty(ref _BookNotes, value, "Book_Notes");
            }
        }

        /// <summary>
        /// A free-text source with no validation here; null and empty strings pass straight to
        /// SetProperty.
        /// </summary>
        public string Book_Punish_Source
        {
            get
            {
                return _BookPunishSource;
            }
            set
            {
                SetProperty(ref _BookPunishSource, value, "Book_Punish_Source");
            }
        }


        public string Book_Num
        {
            get
            {
                return _BookNum;
            }
            set
            {
                SetProperty(ref _BookNum, value, "Book_Num");
            }
        }


        public decimal? Book_Type_Id
        {
            get
            {
                return _BookTypeId;
            }
            set
            {
                SetProperty(ref _BookTypeId, value, "Book_Type_Id");
            }
        }


        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id");
            }
        }
        #endregion

    }

}
