/*
 * Result of loading an installment registration by id. It holds an account-side header, a
 * collection of detail row entities, a string-keyed map of InstRegistrationDdEntity collections,
 * and a count. The constructor fills the three containers, so a fresh instance exposes empty
 * rather than null members, though every setter still accepts null.
 */
using System.Collections.Generic;
using RENVAREX.Entities.MNT;
using System.Collections.ObjectModel;
using RENVAREX.Entities.OtherEntities;


namespace RENVAREX.Entities.DtoModels
{
    public class prcInstRegistration_GetInstRegistrationFromInstRegIdResult
    {
        private InstRegistration_Acc _InstRegistration_Acc;
        public InstRegistration_Acc InstRegistration_Acc { get { return _InstRegistration_Acc; } set { _InstRegistration_Acc = value; } }

        private ObservableCollection<InstRegistrationDRowEntity> _ObsInstRegistrationDRowEntity;
        public ObservableCollection<InstRegistrationDRowEntity> ObsInstRegistrationDRowEntity { get { return _ObsInstRegistrationDRowEntity; } set { _ObsInstRegistrationDRowEntity = value; } }


        private Dictionary<string, ObservableCollection<InstRegistrationDdEntity>> _DicInstRegistrationDdEntity;
        public Dictionary<string, ObservableCollection<InstRegistrationDdEntity>> DicInstRegistrationDdEntity { get { return _DicInstRegistrationDdEntity; } set { _DicInstRegistrationDdEntity = value; } }

        /// <summary>
        /// _RegHaveInstCount is itself a public auto-property, and RegHaveInstCount only forwards
        /// to it. Both names read and write one value, which is 0 unless set.
        /// </summary>
        public int _RegHaveInstCount { get; set; }
        public int RegHaveInstCount { get { return _RegHaveInstCount; } set { _RegHaveInstCount = value; } }

        public prcInstRegistration_GetInstRegistrationFromInstRegIdResult()
        {
            _InstRegistration_Acc = new InstRegistration_Acc();
            _ObsInstRegistrationDRowEntity = new ObservableCollection<InstRegistrationDRowEntity>();
            _DicInstRegistrationDdEntity = new Dictionary<string, ObservableCollection<InstRegistrationDdEntity>>();
        }
    }
}
