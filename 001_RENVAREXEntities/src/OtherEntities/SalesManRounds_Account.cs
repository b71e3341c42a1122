/*
 * Combines Sales_Rnd_ values, a Sales_Man_Id and Acc_ details with five double amounts in one
 * record. Ids, dates and texts are nullable or strings and start at null, while the five amounts
 * are non-nullable double and start at 0.0. No member is computed here: Sales_Rnd_Required, for
 * example, is only stored and is not derived from Inv_Total or the Vchrd_ values.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class SalesManRounds_Account : BaseNotifyPropertyChanged

    {
        private decimal? _SalesRndId;
        public decimal? Sales_Rnd_Id
        {
            get => _SalesRndId;
            set => SetProperty(ref _SalesRndId, value);
        }
        private decimal? _ComIdDays;
        public decimal? Com_Id_Days
        {
            get => _ComIdDays;
            set => SetProperty(ref _ComIdDays, value);
        }
        private decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get => _SalesManId;
            set => SetProperty(ref _SalesManId, value);
        }
        /// <summary>
        /// The date is a string, so comparing and sorting it goes by text.
        /// </summary>
        private string _SalesRndDate;
        public string Sales_Rnd_Date
        {
            get => _SalesRndDate;
            set => SetProperty(ref _SalesRndDate, value);
        }
        private string _SalesRndNote;
        public string Sales_Rnd_Note
        {
            get => _SalesRndNote;
            set => SetProperty(ref _SalesRndNote, value);
        }
        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get => _AccId;
            set => SetProperty(ref _AccId, value);
        }
        private string _AccNameA;
        public string Acc_Name_A
        {
            get => _AccNameA;
            set => SetProperty(ref _AccNameA, value);
        }
        /// <summary>
        /// Acc_Phone1 and Acc_Responsible_Name are unchecked strings; any text, whether empty or
        /// null, is kept as given.
        /// </summary>
        private string _AccPhone1;
        public string Acc_Phone1
        {
            get => _AccPhone1;
            set => SetProperty(ref _AccPhone1, value);
        }
        private string _AccResponsibleName;
        public string Acc_Responsible_Name
        {
            get => _AccResponsibleName;
            set => SetProperty(ref _AccResponsibleName, value);
        }
        /// <summary>
        /// These amounts cannot be null, so an unset total and a real 0 look the same; as doubles,
        /// 0.1 + 0.2 gives 0.30000000000000004, so compare them with rounding.
        /// </summary>
        private double _InvTotal;
        public double Inv_Total
        {
            get => _InvTotal;
            set => SetProperty(ref _InvTotal, value);
        }
        private double _VchrdCredit;
        public double Vchrd_Credit
        {
            get => _VchrdCredit;
            set => SetProperty(ref _VchrdCredit, value);
        }
        private double _SalesRndRequired;
        public double Sales_Rnd_Required
        {
            get => _SalesRndRequired;
            set => SetProperty(ref _SalesRndRequired, value);
        }
        private double _VchrdDebitDcmnt;
        public double Vchrd_Debit_Dcmnt
        {
            get => _VchrdDebitDcmnt;
            set => SetProperty(ref _VchrdDebitDcmnt, value);
        }
        private double _VchrdCreditDcmnt;
        public double Vchrd_Credit_Dcmnt
        {
            get => _VchrdCreditDcmnt;
            set => SetProperty(ref _VchrdCreditDcmnt, value);
        }
    }
}
