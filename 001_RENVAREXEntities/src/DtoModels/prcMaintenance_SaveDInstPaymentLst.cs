/*
 * Save request holding installment payments and installment detail rows in two observable
 * collections. The constructor creates both empty, so callers can add to them at once without a
 * null check.
 */
using RENVAREX.Entities.MNT;
using System.Collections.ObjectModel;

namespace RENVAREX.Entities.DtoModels
{
    public class prcMaintenance_SaveDInstPaymentLst
    {
        private ObservableCollection<InstPayment> _ObsInstPayment;
        public ObservableCollection<InstPayment> ObsInstPayment { get { return _ObsInstPayment; } set { _ObsInstPayment = value; } }

        private ObservableCollection<InstInstalmentD> _ObsInstInstalmentD;
        public ObservableCollection<InstInstalmentD> ObsInstInstalmentD { get { return _ObsInstInstalmentD; } set { _ObsInstInstalmentD = value; } }

        public prcMaintenance_SaveDInstPaymentLst()
        {
            _ObsInstPayment = new ObservableCollection<InstPayment>();
            _ObsInstInstalmentD = new ObservableCollection<InstInstalmentD>();
        }
    }
}
