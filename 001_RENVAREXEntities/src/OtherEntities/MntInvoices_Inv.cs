/*
 * Links a Mnt record to an invoice through three nullable ids and carries the invoice's voucher
 * number and date as text. Every property is a field that is read directly and written through the
 * inherited SetProperty.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntInvoices_Inv : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// The three decimal? ids are held independently. Nothing here checks that they refer to
        /// existing rows or agree with each other.
        /// </summary>
        private decimal? _MntId;
        private decimal? _MntInvId;
        private decimal? _InvId;
        private string _InvVchrNum;
        private string _InvVchrDate;

        public decimal? Mnt_Id
        {
            get { return _MntId; }
            set { SetProperty<decimal?>(ref _MntId, value); }
        }
        public decimal? Mnt_Inv_Id
        {
            get { return _MntInvId; }
            set { SetProperty<decimal?>(ref _MntInvId, value); }
        }
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty<decimal?>(ref _InvId, value); }
        }

        public string Inv_Vchr_Num
        {
            get { return _InvVchrNum; }
            set { SetProperty<string>(ref _InvVchrNum, value); }
        }
        public string Inv_Vchr_Date
        {
            get { return _InvVchrDate; }
            set { SetProperty<string>(ref _InvVchrDate, value); }
        }
    }
}
