/*
 * Carries one row of nullable values through properties that each forward their field, value, name
 * literal and a null to the inherited SetProperty, with no computation of its own.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccBudget_Acc : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -
        private decimal? _BdgId;
        private string _BdgNum;
        private decimal? _AccId;
        private decimal? _CostCenterId;
        /// <summary>
        /// Bdg_Debit and Bdg_Credit are double? while the ids are decimal?, so any arithmetic a
        /// caller does on them is binary floating point. This class neither totals nor compares
        /// them, and null, zero or negative values are kept as set.
        /// </summary>
        private double? _BdgDebit;
        private double? _BdgCredit;
        /// <summary>
        /// Acc_Num and both names are independent of Acc_Id. Setting Acc_Id does not update them,
        /// so a caller that changes the id must assign these too.
        /// </summary>
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;
        #endregion

        public decimal? Bdg_Id
        {
            get { return _BdgId; }
            set { SetProperty(ref _BdgId, value, "Bdg_Id", null); }
        }

        public string Bdg_Num
        {
            get { return _BdgNum; }
            set { SetProperty(ref _BdgNum, value, "Bdg_Num", null); }
        }

        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value, "Acc_Id", null); }
        }

        public decimal? Cost_Center_Id
        {
            get { return _CostCenterId; }
            set { SetProperty(ref _CostCenterId, value, "Cost_Center_Id", null); }
        }

        public double? Bdg_Debit
        {
            get { return _BdgDebit; }
            set { SetProperty(ref _BdgDebit, value, "Bdg_Debit", null); }
        }

        public double? Bdg_Credit
        {
            get { return _BdgCredit; }
            set { SetProperty(ref _BdgCredit, value, "Bdg_Credit", null); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num", null); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty(ref _AccNameA, value, "Acc_Name_A", null); }
        }

        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty(ref _AccNameE, value, "Acc_Name_E", null); }
        }
        #endregion
    }
}
