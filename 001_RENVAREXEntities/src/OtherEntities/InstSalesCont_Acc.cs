/*
 * Bundles an InstSalesContract object with an account number and two account names in one object.
 * Getters return the fields and setters hand them to SetProperty from BaseNotifyPropertyChanged.
 */
using System.Net.Http;
using RENVAREX.Entities.MNT;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstSalesCont_Acc : BaseNotifyPropertyChanged
    {
        private InstSalesContract _InstSalesContract;
        private string _AccNum;
        private string _AccNameA;
        private string _AccNameE;

        /// <summary>
        /// Only assigning this property goes through SetProperty. Edits to properties of the
        /// contract it holds do not pass through this setter.
        /// </summary>
        public InstSalesContract InstSalesContract
        {
            get { return _InstSalesContract; }
            set { SetProperty<InstSalesContract>(ref _InstSalesContract, value); }
        }

        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty<string>(ref _AccNum, value); }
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
