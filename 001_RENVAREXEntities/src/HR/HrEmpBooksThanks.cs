/*
 * Holds one thanks book entry for an employee: key, number, date, notes and the employee's key. It
 * uses the same Book_* names and types as HrEmpBooksPunishs but has none of that class's type,
 * source, deduction or time fields. Each property reads its field directly and writes through
 * SetProperty under its own name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrEmpBooksThanks : BaseNotifyPropertyChanged
    {
        #region private Fields



        private string _BookDate;

        private decimal? _BookId;

        private string _BookNotes;

        private string _BookNum;

        private decimal? _EmpId;



        #endregion

        #region public Properties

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


        /// <summary>
        /// A nullable decimal reference to the employee, null until set; nothing here checks that
        /// it matches an existing record.
        /// </summary>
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
