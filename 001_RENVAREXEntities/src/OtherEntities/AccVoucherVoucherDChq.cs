/*
 * Carries a flat set of values, all typed as string except the nullable decimal
 * Sales_Man_Csh_Box_Id, and each property writes through SetProperty inherited from
 * BaseNotifyPropertyChanged. No property reads or checks another, so there is no required call
 * order and no shared state beyond the backing fields. Because amounts, dates, rates and ids are
 * all strings, the class does no parsing, formatting or range checks, and any conversion to
 * numbers or dates falls to the code that reads them.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class AccVoucherVoucherDChq : BaseNotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Acc_Id is a string here, whereas AccRounds_Com and AccVoucherVoucherDV type their Acc_Id
        /// as decimal?, so copying between these classes needs an explicit conversion.
        /// </summary>
        private string _AccId;
        public string Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        private string _BankId;
        public string Bank_Id
        {
            get { return _BankId; }
            set { SetProperty(ref _BankId, value); }
        }

        /// <summary>
        /// Chq_Amount holds its amount as text, and the class never checks that it is numeric, so
        /// an empty or non-numeric string is accepted without complaint.
        /// </summary>
        private string _ChqAmount;
        public string Chq_Amount
        {
            get { return _ChqAmount; }
            set { SetProperty(ref _ChqAmount, value); }
        }

        private string _ChqDrawerId;
        public string Chq_Drawer_Id
        {
            get { return _ChqDrawerId; }
            set { SetProperty(ref _ChqDrawerId, value); }
        }

        private string _ChqNoteDrawer;
        public string Chq_Note_Drawer
        {
            get { return _ChqNoteDrawer; }
            set { SetProperty(ref _ChqNoteDrawer, value); }
        }

        /// <summary>
        /// Chq_Due_Date is a string, so its format is whatever the caller supplies, and nothing
        /// here parses or validates it; the same holds for Vchr_Date below.
        /// </summary>
        private string _ChqDueDate;
        public string Chq_Due_Date
        {
            get { return _ChqDueDate; }
            set { SetProperty(ref _ChqDueDate, value); }
        }

        private string _ChqNum;
        public string Chq_Num
        {
            get { return _ChqNum; }
            set { SetProperty(ref _ChqNum, value); }
        }

        private string _ChqStatesId;
        public string Chq_States_Id
        {
            get { return _ChqStatesId; }
            set { SetProperty(ref _ChqStatesId, value); }
        }

        private string _CostCenterId;
        public string Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value); }
        }

        private string _CurId;
        public string Cur_Id
        {
            get { return _CurId; }
            set { SetProperty(ref _CurId, value); }
        }

        private string _InvNote;
        public string Inv_Note
        {
            get { return _InvNote; }
            set { SetProperty(ref _InvNote, value); }
        }

        /// <summary>
        /// Rate_Amount, like the other amount fields, is text, so any arithmetic with it needs the
        /// reader to parse it first.
        /// </summary>
        private string _RateAmount;
        public string Rate_Amount
        {
            get { return _RateAmount; }
            set { SetProperty(ref _RateAmount, value); }
        }

        private string _SalesManId;
        public string Sales_Man_Id
        {
            get { return _SalesManId; }
            set { SetProperty(ref _SalesManId, value); }
        }

        /// <summary>
        /// Vchr_Cheque_Flag is a free string rather than a bool, so the values it may take are set
        /// by the code that writes it, not by this class.
        /// </summary>
        private string _VchrChequeFlag;
        public string Vchr_Cheque_Flag
        {
            get { return _VchrChequeFlag; }
            set { SetProperty(ref _VchrChequeFlag, value); }
        }

        private string _VchrDate;
        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty(ref _VchrDate, value); }
        }

        private string _VchrNote;
        public string Vchr_Note
        {
            get { return _VchrNote; }
            set { SetProperty(ref _VchrNote, value); }
        }

        private string _VchrNum;
        public string Vchr_Num
        {
            get { return _VchrNum; }
            set { SetProperty(ref _VchrNum, value); }
        }

        private string _VchrTypeId;
        public string Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value); }
        }

        /// <summary>
        /// The four Vchrd credit and debit properties come as plain and F pairs, all strings; the
        /// class neither relates the pairs nor checks that only one side of a pair is filled.
        /// </summary>
        private string _VchrdCredit;
        public string Vchrd_Credit
        {
            get { return _VchrdCredit; }
            set { SetProperty(ref _VchrdCredit, value); }
        }

        private string _VchrdDebit;
        public string Vchrd_Debit
        {
            get { return _VchrdDebit; }
            set { SetProperty(ref _VchrdDebit, value); }
        }

        private string _VchrdFCredit;
        public string Vchrd_F_Credit
        {
            get { return _VchrdFCredit; }
            set { SetProperty(ref _VchrdFCredit, value); }
        }

        private string _VchrdFDebit;
        public string Vchrd_F_Debit
        {
            get { return _VchrdFDebit; }
            set { SetProperty(ref _VchrdFDebit, value); }
        }

        private string _VchrdNote;
        public string Vchrd_Note
        {
            get { return _VchrdNote; }
            set { SetProperty(ref _VchrdNote, value); }
        }

        private string _VchrdSerial;
        public string Vchrd_Serial
        {
            get { return _VchrdSerial; }
            set { SetProperty(ref _VchrdSerial, value); }
        }

        /// <summary>
        /// Sales_Man_Csh_Box_Key is a string, while Sales_Man_Csh_Box_Id below is decimal?, the
        /// only non-string property in this class; they are separate fields, and setting one leaves
        /// the other unchanged.
        /// </summary>
        private string _SalesManCshBoxKey;
        public string Sales_Man_Csh_Box_Key
        {
            get { return _SalesManCshBoxKey; }
            set { SetProperty(ref _SalesManCshBoxKey, value); }
        }

        private decimal? _SalesManCshBoxId;
        public decimal? Sales_Man_Csh_Box_Id
        {
            get { return _SalesManCshBoxId; }
            set { SetProperty(ref _SalesManCshBoxId, value); }
        }

        /// <summary>
        /// Vchr_Key and Acc_Xc_Key are strings held alongside Vchr_Num and Acc_Id, and nothing in
        /// the class derives one from another.
        /// </summary>
        private string _VchrKey;
        public string Vchr_Key
        {
            get { return _VchrKey; }
            set { SetProperty(ref _VchrKey, value); }
        }

        private string _AccXcKey;
        public string Acc_Xc_Key
        {
            get { return _AccXcKey; }
            set { SetProperty(ref _AccXcKey, value); }
        }
        #endregion
    }
}
