/*
 * Represents one Insrnc_Id entry with its _A and _E names, its Insrnc_Num, two percentages, and
 * the Acc_Id, Acc_Num and names attached to it, plus a collection of InvInsurancesD rows. Scalar
 * properties use private backing fields written through the inherited SetProperty. The collection
 * starts empty rather than null, so callers can add to it at once. This class does not validate
 * its items or link them back to the entry.
 */
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.INV;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvInsurancesEntity : BaseNotifyPropertyChanged
    {
        #region Fields
        private decimal? _InsrncId;
        public decimal? Insrnc_Id
        {
            get { return _InsrncId; }
            set { SetProperty(ref _InsrncId, value); }
        }

        private string _InsrncNameA;
        public string Insrnc_Name_A
        {
            get { return _InsrncNameA; }
            set { SetProperty(ref _InsrncNameA, value); }
        }

        private string _InsrncNameE;
        public string Insrnc_Name_E
        {
            get { return _InsrncNameE; }
            set { SetProperty(ref _InsrncNameE, value); }
        }

        private string _InsrncNum;
        public string Insrnc_Num
        {
            get { return _InsrncNum; }
            set { SetProperty(ref _InsrncNum, value); }
        }

        /// <summary>
        /// These percentages share names with Insrnc_Bill_Dis_Percent and
        /// Insrnc_Bill_Income_Tax_Percent in InvInsuranceBillEntity, but nothing here copies values
        /// between the two types.
        /// </summary>
        private double? _InsrncDisPercent;
        public double? Insrnc_Dis_Percent
        {
            get { return _InsrncDisPercent; }
            set { SetProperty(ref _InsrncDisPercent, value); }
        }

        private double? _InsrncIncomeTaxPercent;
        public double? Insrnc_Income_Tax_Percent
        {
            get { return _InsrncIncomeTaxPercent; }
            set { SetProperty(ref _InsrncIncomeTaxPercent, value); }
        }

        private decimal? _AccId;
        public decimal? Acc_Id
        {
            get { return _AccId; }
            set { SetProperty(ref _AccId, value); }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value); }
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

        /// <summary>
        /// The setter can still replace this collection with another instance or with null. Code
        /// that kept a reference to the earlier instance will then not see items added to the new
        /// one.
        /// </summary>
        private ObservableCollection<InvInsurancesD> _ObsInvInsurancesD = new ObservableCollection<InvInsurancesD>();
        public ObservableCollection<InvInsurancesD> ObsInvInsurancesD
        {
            get { return _ObsInvInsurancesD; }
            set { SetProperty(ref _ObsInvInsurancesD, value); }
        }
        #endregion
    }
}
