/*
 * Holds a row of fields prefixed Acc_, Vchr_ and Vchrd_ together with a Total_Balance value. Every
 * property except Total_Balance stores through SetProperty inherited from
 * BaseNotifyPropertyChanged, and no member computes or checks another.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccVoucherVoucherDV : BaseNotifyPropertyChanged
    {
        #region Properties
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value); }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value); }
        }

        private string _VchrDate;
        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty(ref _VchrDate, value); }
        }

        private string _VchrNum;
        public string Vchr_Num
        {
            get { return _VchrNum; }
            set { SetProperty(ref _VchrNum, value); }
        }

        /// <summary>
        /// Vchr_Id is the only non-nullable decimal here, so a new instance reads 0 until it is
        /// set, while the nullable ids read null.
        /// </summary>
        private decimal _VchrId;
        public decimal Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty(ref _VchrId, value); }
        }

        private decimal? _VchrTypeId;
        public decimal? Vchr_Type_Id
        {
            get { return _VchrTypeId; }
            set { SetProperty(ref _VchrTypeId, value); }
        }

        private string _VchrTypeNameA;
        public string Vchr_Type_Name_A
        {
            get { return _VchrTypeNameA; }
            set { SetProperty(ref _VchrTypeNameA, value); }
        }

        private string _VchrTypeNameE;
        public string Vchr_Type_Name_E
        {
            get { return _VchrTypeNameE; }
            set { SetProperty(ref _VchrTypeNameE, value); }
        }

        /// <summary>
        /// Vchrd_Credit and Vchrd_Debit are double?, unlike the string credit and debit fields in
        /// AccVoucherVoucherDChq, so moving values between the two classes needs parsing or
        /// formatting.
        /// </summary>
        private double? _VchrdCredit;
        public double? Vchrd_Credit
        {
            get { return _VchrdCredit; }
            set { SetProperty(ref _VchrdCredit, value); }
        }

        private double? _VchrdDebit;
        public double? Vchrd_Debit
        {
            get { return _VchrdDebit; }
            set { SetProperty(ref _VchrdDebit, value); }
        }

        private decimal? _VchrdId;
        public decimal? Vchrd_Id
        {
            get { return _VchrdId; }
            set { SetProperty(ref _VchrdId, value); }
        }

        private string _VchrdNote;
        public string Vchrd_Note
        {
            get { return _VchrdNote; }
            set { SetProperty(ref _VchrdNote, value); }
        }

        /// <summary>
        /// Total_Balance is a plain auto-property, so assigning it does not call SetProperty the
        /// way the other setters do. Nothing in this class derives it from Vchrd_Credit or
        /// Vchrd_Debit.
        /// </summary>
        public double? Total_Balance { get; set; }
        #endregion
    }
}
