/*
 * Holds one Trns_Exp_C record alongside its account and Chq data. It keeps decimal? ids for the
 * record, its Trns_Bon_Exp, Acc, Chq, Bank, Chq_Drawer and Chq_States, a double? credit amount and
 * a note, plus a number and A and E names for several of those ids. Each property reads its
 * private field and writes only through SetProperty, passing its own name as a string literal. The
 * class keeps ids and display names side by side but never derives one from the other, so the code
 * that fills it must keep them consistent.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class TransExpensesCredit_Acc_Chq : BaseNotifyPropertyChanged
    {

        // TransExpensesCredit Properties
        private decimal? _TrnsExpCId;
        /// <summary>
        /// Ids are decimal? rather than integers. Null means no value, while zero is a distinct
        /// stored value.
        /// </summary>
        public decimal? Trns_Exp_C_Id
        {
            get
            {
                return _TrnsExpCId;
            }
            set
            {
                SetProperty(ref _TrnsExpCId, value, "Trns_Exp_C_Id");
            }
        }
        private decimal? _TrnsBonExpId;
        /// <summary>
        /// Id of a Trns_Bon_Exp record, held as a plain value. The sibling entity classes here hold
        /// their parent as an object reference instead.
        /// </summary>
        public decimal? Trns_Bon_Exp_Id
        {
            get
            {
                return _TrnsBonExpId;
            }
            set
            {
                SetProperty(ref _TrnsBonExpId, value, "Trns_Bon_Exp_Id");
            }
        }
        private decimal? _AccId;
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
        private decimal? _ChqId;
        /// <summary>
        /// Chq_Id may stay null while Acc_Id is set, or the other way round. No setter requires
        /// both or either.
        /// </summary>
        public decimal? Chq_Id
        {
            get
            {
                return _ChqId;
            }
            set
            {
                SetProperty(ref _ChqId, value, "Chq_Id");
            }
        }

        private double? _TrnsExpCCredit;
        /// <summary>
        /// The credit amount is stored as double?, so decimal fractions such as 0.1 are not held
        /// exactly, and summing many of these can drift in the last digits.
        /// </summary>
        public double? Trns_Exp_C_Credit
        {
            get
            {
                return _TrnsExpCCredit;
            }
            set
            {
                SetProperty(ref _TrnsExpCCredit, value, "Trns_Exp_C_Credit");
            }
        }
        private string _TrnsExpCNote;
        public string Trns_Exp_C_Note
        {
            get
            {
                return _TrnsExpCNote;
            }
            set
            {
                SetProperty(ref _TrnsExpCNote, value, "Trns_Exp_C_Note");
            }
        }
        private string _AccNum;
        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }
            set
            {
                SetProperty(ref _AccNum, value, "Acc_Num");
            }
        }
        private string _AccNameA;
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }
            set
            {
                SetProperty(ref _AccNameA, value, "Acc_Name_A");
            }
        }
        private string _AccNameE;
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }
            set
            {
                SetProperty(ref _AccNameE, value, "Acc_Name_E");
            }
        }
        private decimal? _BankId;
        /// <summary>
        /// Bank_Id, Chq_Drawer_Id and Chq_States_Id each have matching display fields further down:
        /// Bank_Name_A/E, Chq_Drawer_Num with its names, and Chq_States_Name_A/E. Those fields are
        /// set independently of the ids.
        /// </summary>
        public decimal? Bank_Id
        {
            get
            {
                return _BankId;
            }
            set
            {
                SetProperty(ref _BankId, value, "Bank_Id");
            }
        }
        private decimal? _ChqDrawerId;
        public decimal? Chq_Drawer_Id
        {
            get
            {
                return _ChqDrawerId;
            }
            set
            {
                SetProperty(ref _ChqDrawerId, value, "Chq_Drawer_Id");
            }
        }
        private decimal? _ChqStatesId;
        public decimal? Chq_States_Id
        {
            get
            {
                return _ChqStatesId;
            }
            set
            {
                SetProperty(ref _ChqStatesId, value, "Chq_States_Id");
            }
        }
        private string _ChqNum;
        public string Chq_Num
        {
            get
            {
                return _ChqNum;
            }
            set
            {
                SetProperty(ref _ChqNum, value, "Chq_Num");
            }
        }
        private string _ChqDueDate;
        /// <summary>
        /// The due date is kept as a string, so ordering or comparing due dates here works on text,
        /// not on calendar values.
        /// </summary>
        public string Chq_Due_Date
        {
            get
            {
                return _ChqDueDate;
            }
            set
            {
                SetProperty(ref _ChqDueDate, value, "Chq_Due_Date");
            }
        }
        private string _BankNameA;
        public string Bank_Name_A
        {
            get
            {
                return _BankNameA;
            }
            set
            {
                SetProperty(ref _BankNameA, value, "Bank_Name_A");
            }
        }
        private string _BankNameE;
        public string Bank_Name_E
        {
            get
            {
                return _BankNameE;
            }
            set
            {
                SetProperty(ref _BankNameE, value, "Bank_Name_E");
            }
        }
        private int? _ChqDrawerNum;
        /// <summary>
        /// The drawer number is int? while its id is decimal?. They are separate values, and
        /// neither is converted into the other here.
        /// </summary>
        public int? Chq_Drawer_Num
        {
            get
            {
                return _ChqDrawerNum;
            }
            set
            {
                SetProperty(ref _ChqDrawerNum, value, "Chq_Drawer_Num");
            }
        }
        private string _ChqDrawerNameA;
        public string Chq_Drawer_Name_A
        {
            get
            {
                return _ChqDrawerNameA;
            }
            set
            {
                SetProperty(ref _ChqDrawerNameA, value, "Chq_Drawer_Name_A");
            }
        }
        private string _ChqDrawerNameE;
        public string Chq_Drawer_Name_E
        {
            get
            {
                return _ChqDrawerNameE;
            }
            set
            {
                SetProperty(ref _ChqDrawerNameE, value, "Chq_Drawer_Name_E");
            }
        }
        private string _ChqStatesNameA;
        public string Chq_States_Name_A
        {
            get
            {
                return _ChqStatesNameA;
            }
            set
            {
                SetProperty(ref _ChqStatesNameA, value, "Chq_States_Name_A");
            }
        }
        private string _ChqStatesNameE;
        public string Chq_States_Name_E
        {
            get
            {
                return _ChqStatesNameE;
            }
            set
            {
                SetProperty(ref _ChqStatesNameE, value, "Chq_States_Name_E");
            }
        }
    }
}
