/*
 * Has the same shape as InstSalesCont_Acc without the account number: an InstSalesContract plus
 * two account names. Each is stored in a private field and written through the base SetProperty.
 */
using System.Net.Http;
using RENVAREX.Entities.MNT;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstSalesContract_AccAccounts : BaseNotifyPropertyChanged
    {
        private InstSalesContract _InstSalesContract;
        private string _AccNameA;
        private string _AccNameE;

        /// <summary>
        /// Assigning a different contract goes through SetProperty. Edits to fields inside the held
        /// contract bypass this setter.
        /// </summary>
        public InstSalesContract InstSalesContract
        {
            get { return _InstSalesContract; }
            set { SetProperty<InstSalesContract>(ref _InstSalesContract, value); }
        }

        public string Acc_Name_A
        {
            get { return _AccNameA; }
            set { SetProperty<string>(ref _AccNameA, value); }
        }
        public string Acc_Name_E
        {
            get { return _AccNameE; }
            set { SetProperty<string>(ref _AccNameE, value); }
        }
    }
}
