/*
 * Ties a payment to an invoice, an Inst_Pay_Id and a voucher through three nullable ids, alongside
 * its date, amount and two numbers. Every property reads its field and writes via SetProperty from
 * BaseNotifyPropertyChanged.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntPayment_AccVoucher : BaseNotifyPropertyChanged
    {
        private decimal? _InvId;
        private decimal? _InstPayId;
        private decimal? _VchrId;
        private string _MntPayDate;
        /// <summary>
        /// The payment amount is double? while the ids are decimal?. Null means no amount was
        /// assigned, not zero.
        /// </summary>
        private double? _MntPayPayment;
        /// <summary>
        /// Mnt_Pay_Num and Mnt_Pay_Num_Inv are distinct strings held side by side, and nothing here
        /// keeps them equal or derives one from the other.
        /// </summary>
        private string _MntPayNum;
        private string _MntPayNumInv;


        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty<decimal?>(ref _InvId, value); }
        }

        public decimal? Inst_Pay_Id
        {
            get { return _InstPayId; }
            set { SetProperty<decimal?>(ref _InstPayId, value); }
        }

        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty<decimal?>(ref _VchrId, value); }
        }

        public string Mnt_Pay_Date
        {
            get { return _MntPayDate; }
            set { SetProperty<string>(ref _MntPayDate, value); }
        }

        public double? Mnt_Pay_Payment
        {
            get { return _MntPayPayment; }
            set { SetProperty<double?>(ref _MntPayPayment, value); }
        }



        public string Mnt_Pay_Num
        {
            get { return _MntPayNum; }
            set { SetProperty<string>(ref _MntPayNum, value); }
        }


        public string Mnt_Pay_Num_Inv
        {
            get { return _MntPayNumInv; }
            set { SetProperty<string>(ref _MntPayNumInv, value); }
        }

    }
}
