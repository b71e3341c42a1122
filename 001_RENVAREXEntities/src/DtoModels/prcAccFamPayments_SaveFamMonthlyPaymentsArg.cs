/*
 * Carries two observable collections, one of FamMonthlyPayments and one of DeletedEntityInfo, as a
 * single argument object.
 */
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;
using RENVAREX.Entities.ACC;
using RENVAREX.Entities.FAM;

namespace RENVAREX.Entities.DtoModels
{
    public class prcAccFamPayments_SaveFamMonthlyPaymentsArg
    {

        /// <summary>
        /// Both collections are created up front, so a new instance can be filled without null
        /// checks.
        /// </summary>
        public prcAccFamPayments_SaveFamMonthlyPaymentsArg()
        {
            _ObsFamMonthlyPayments = new ObservableCollection<FamMonthlyPayments>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
        }

        /// <summary>
        /// The setters accept any value, including null, which would undo what the constructor set
        /// up.
        /// </summary>
        private ObservableCollection<FamMonthlyPayments> _ObsFamMonthlyPayments;
        public ObservableCollection<FamMonthlyPayments> ObsFamMonthlyPayments
        {
            get { return _ObsFamMonthlyPayments; }
            set { _ObsFamMonthlyPayments = value; }
        }

        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        public ObservableCollection<DeletedEntityInfo> ObsDeletedEntitiesInfo
        {
            get { return _ObsDeletedEntitiesInfo; }
            set { _ObsDeletedEntitiesInfo = value; }
        }
    }
}
