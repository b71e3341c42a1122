/*
 * Represents one department: its key, an account key, a number, two name strings, a creation date
 * as text, an enabled flag, and a bill amount with notes. Two int getters and the double getter
 * pass their fields through ToolsShare.Nvl with a zero of matching type; the other getters return
 * their fields directly. Every setter goes through SetProperty with the property's name.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrDepartments : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _AccId;

        /// <summary>
        /// The creation date is a plain string, so this class does no date parsing or format check.
        /// </summary>
        private string _CreationDate;

        private decimal? _DepId;

        private string _DepNameA;

        private string _DepNameE;

        private int? _DepNum;

        private int? _EnabledFlag;

        private double? _BillAmount;

        private string _BillNotes;
        #endregion

        #region public Properties

        /// <summary>
        /// The fallback passed to Nvl is 0.0, a double literal that matches the nullable double
        /// field; the setter still accepts null and forwards it unchanged.
        /// </summary>
        public double? Bill_Amount
        {
            get
            {
                return ToolsShare.Nvl(_BillAmount, 0.0);
            }
            set
            {
                SetProperty(ref _BillAmount, value, "Bill_Amount");
            }
        }

        public string Bill_Notes
        {
            get
            {
                return _BillNotes;
            }
            set
            {
                SetProperty(ref _BillNotes, value, "Bill_Notes");
            }
        }


        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                SetProperty(ref _AccId, value, "Acc_Id");
            }
        }


        public string Creation_Date
        {
            get
            {
                return _CreationDate;
            }
            set
            {
                SetProperty(ref _CreationDate, value, "Creation_Date");
            }
        }


        public decimal? Dep_Id
        {
            get
            {
                return _DepId;
            }
            set
            {
                SetProperty(ref _DepId, value, "Dep_Id");
            }
        }


        public string Dep_Name_A
        {
            get
            {
                return _DepNameA;
            }
            set
            {
                SetProperty(ref _DepNameA, value, "Dep_Name_A");
            }
        }


        public string Dep_Name_E
        {
            get
            {
                return _DepNameE;
            }
            set
            {
                SetProperty(ref _DepNameE, value, "Dep_Name_E");
            }
        }


        /// <summary>
        /// Read through Nvl with 0, like Enabled_Flag, whereas the decimal keys Dep_Id and Acc_Id
        /// are returned raw and can read as null.
        /// </summary>
        public int? Dep_Num
        {
            get
            {
                return ToolsShare.Nvl(_DepNum, 0);
            }
            set
            {
                SetProperty(ref _DepNum, value, "Dep_Num");
            }
        }


        public int? Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(_EnabledFlag, 0);
            }
            set
            {
                SetProperty(ref _EnabledFlag, value, "Enabled_Flag");
            }
        }
        #endregion

    }

}
