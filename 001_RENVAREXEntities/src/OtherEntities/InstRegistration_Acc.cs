/*
 * Extends InstRegistration with two account names, a first phone number and a nullable decimal
 * Com_Id_Stabilization_State. Each is kept in a private field that is read directly and written
 * through the inherited SetProperty.
 */
using RENVAREX.Entities.MNT;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class InstRegistration_Acc : InstRegistration
    {
        private string _AccNameA;
        private string _AccNameE;
        private string _AccPhone1;
        /// <summary>
        /// This is a decimal? like the id fields elsewhere, so null stands for "never assigned"
        /// rather than zero.
        /// </summary>
        private decimal? _ComIdStabilizationState;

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
        public string Acc_Phone1
        {
            get { return _AccPhone1; }
            set { SetProperty<string>(ref _AccPhone1, value); }
        }
        public decimal? Com_Id_Stabilization_State
        {
            get { return _ComIdStabilizationState; }
            set { SetProperty<decimal?>(ref _ComIdStabilizationState, value); }
        }
    }
}
