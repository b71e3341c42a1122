/*
 * Request for saving an installment registration. It holds the header, its detail rows, a list
 * describing deleted entities, a string-keyed map of InstRegistrationDd collections, the year id
 * and a total amount. No member raises change notification; each property only reads or writes its
 * backing field. YearId defaults to 0 and TotalAmount to 0.0 when not set.
 */
using System.Collections.Generic;
using RENVAREX.Entities.MNT;
using System.Collections.ObjectModel;
using RENVAREX.BasicEntities;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInstRegistration_SaveInstRegistrationArg
    {

        private InstRegistration _InstRegistration;
        public InstRegistration InstRegistration { get { return _InstRegistration; } set { _InstRegistration = value; } }

        private ObservableCollection<InstRegistrationD> _ObsInstRegistrationD;
        public ObservableCollection<InstRegistrationD> ObsInstRegistrationD { get { return _ObsInstRegistrationD; } set { _ObsInstRegistrationD = value; } }

        private ObservableCollection<DeletedEntityInfo> _ObsDeletedEntitiesInfo;
        public ObservableCollection<DeletedEntityInfo> ObsDeletedEntitiesInfo { get { return _ObsDeletedEntitiesInfo; } set { _ObsDeletedEntitiesInfo = value; } }


        private Dictionary<string, ObservableCollection<InstRegistrationDd>> _DicInstRegistrationDd;
        public Dictionary<string, ObservableCollection<InstRegistrationDd>> DicInstRegistrationDd { get { return _DicInstRegistrationDd; } set { _DicInstRegistrationDd = value; } }

        private decimal _YearId;

        public decimal YearId { get { return _YearId; } set { _YearId = value; } }

        private double _TotalAmount;

        public double TotalAmount { get { return _TotalAmount; } set { _TotalAmount = value; } }

        /// <summary>
        /// Creates the header and all three containers up front, so a caller can add rows,
        /// deletions and map entries at once without null checks. Replacing any of them with null
        /// through its setter undoes that.
        /// </summary>
        public prcInstRegistration_SaveInstRegistrationArg()
        {
            _InstRegistration = new InstRegistration();
            _ObsInstRegistrationD = new ObservableCollection<InstRegistrationD>();
            _ObsDeletedEntitiesInfo = new ObservableCollection<DeletedEntityInfo>();
            _DicInstRegistrationDd = new Dictionary<string, ObservableCollection<InstRegistrationDd>>();
        }
    }
}
