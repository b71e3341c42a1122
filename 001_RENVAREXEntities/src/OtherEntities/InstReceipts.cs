/*
 * A bindable voucher row derived directly from BaseNotifyPropertyChanged: an id, a number, a date
 * and an amount, each set through the inherited SetProperty with a literal name.
 */
namespace RENVAREX.Entities.OtherEntities
{
    public class InstReceipts : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        #region VchrId

        private decimal? _VchrId;
        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty(ref _VchrId, value, "Vchr_Id"); }
        }

        #endregion

        #region VchrNum

        private string _VchrNum;
        public string Vchr_Num
        {
            get { return _VchrNum; }
            set { SetProperty(ref _VchrNum, value, "Vchr_Num"); }
        }

        #endregion

        #region VchrDate

        /// <summary>
        /// The date is stored as a string, with no parsing or format check.
        /// </summary>
        private string _VchrDate;
        public string Vchr_Date
        {
            get { return _VchrDate; }
            set { SetProperty(ref _VchrDate, value, "Vchr_Date"); }
        }

        #endregion

        #region Amount

        /// <summary>
        /// double? means null stands for no amount, and binary floating point cannot hold some
        /// decimal fractions such as 0.1 exactly.
        /// </summary>
        private double? _Amount;
        public double? Amount
        {
            get { return _Amount; }
            set { SetProperty(ref _Amount, value, "Amount"); }
        }

        #endregion
    }
}
