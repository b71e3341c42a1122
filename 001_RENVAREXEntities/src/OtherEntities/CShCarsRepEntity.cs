/*
 * Holds three nullable double amounts: a transfer commission, an expense and earnings. Nothing
 * here derives Earnings from the other two. Being double, sums can drift; for example, 0.1 + 0.2
 * yields 0.30000000000000004.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class CShCarsRepEntity : BaseNotifyPropertyChanged
    {


        #region Transfer_Commission
        private double? _TransferCommission;
        public double? Transfer_Commission
        {
            get { return _TransferCommission; }
            set { SetProperty<double?>(ref _TransferCommission, value, "Transfer_Commission"); }
        }
        #endregion

        #region Expense
        private double? _Expense;
        public double? Expense
        {
            get { return _Expense; }
            set { SetProperty<double?>(ref _Expense, value, "Expense"); }
        }
        #endregion
        #region Earnings
        private double? _Earnings;
        public double? Earnings
        {
            get { return _Earnings; }
            set { SetProperty<double?>(ref _Earnings, value, "Earnings"); }
        }
        #endregion
    }
}
