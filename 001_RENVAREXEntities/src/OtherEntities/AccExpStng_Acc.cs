/*
 * Carries one row of nullable values. Every setter forwards its field by reference, the new value,
 * the property name as a literal and a null to SetProperty from BaseNotifyPropertyChanged, with no
 * logic of its own.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class AccExpStng_Acc : BaseNotifyPropertyChanged
    {
        #region - Properties -

        #region - Private Members -

        private decimal? _AccExpStngId;
        /// <summary>
        /// An int? beside the decimal? Acc_Exp_Stng_Id. Nothing here enforces uniqueness or
        /// ordering of serials across instances.
        /// </summary>
        private int? _AccExpStngSerial;
        private decimal? _AccExpTypeId;
        /// <summary>
        /// The suffixes 1 and 2 mark two parallel groups, each holding an id, a number and two
        /// names. The groups share no field and no setter touches the other group, so swapping them
        /// means assigning all eight properties.
        /// </summary>
        private decimal? _AccId1;
        private string _AccNum1;
        private string _AccNameA1;
        private string _AccNameE1;
        private decimal? _AccId2;
        private string _AccNum2;
        private string _AccNameA2;
        private string _AccNameE2;
        #endregion

        public decimal? Acc_Exp_Stng_Id
        {
            get { return _AccExpStngId; }
            set { SetProperty(ref _AccExpStngId, value, "Acc_Exp_Stng_Id", null); }
        }

        public int? Acc_Exp_Stng_Serial
        {
            get { return _AccExpStngSerial; }
            set { SetProperty(ref _AccExpStngSerial, value, "Acc_Exp_Stng_Serial", null); }
        }

        public decimal? Acc_Exp_Type_Id
        {
            get { return _AccExpTypeId; }
            set { SetProperty(ref _AccExpTypeId, value, "Acc_Exp_Type_Id", null); }
        }

        /// <summary>
        /// Acc_Id1 and Acc_Id2 are never compared in this class. Both may be null or equal to each
        /// other.
        /// </summary>
        public decimal? Acc_Id1
        {
            get { return _AccId1; }
            set { SetProperty(ref _AccId1, value, "Acc_Id1", null); }
        }

        public string Acc_Num1
        {
            get { return _AccNum1; }
            set { SetProperty(ref _AccNum1, value, "Acc_Num1", null); }
        }

        public string Acc_Name_A1
        {
            get { return _AccNameA1; }
            set { SetProperty(ref _AccNameA1, value, "Acc_Name_A1", null); }
        }

        public string Acc_Name_E1
        {
            get { return _AccNameE1; }
            set { SetProperty(ref _AccNameE1, value, "Acc_Name_E1", null); }
        }

        public decimal? Acc_Id2
        {
            get { return _AccId2; }
            set { SetProperty(ref _AccId2, value, "Acc_Id2", null); }
        }

        public string Acc_Num2
        {
            get { return _AccNum2; }
            set { SetProperty(ref _AccNum2, value, "Acc_Num2", null); }
        }

        public string Acc_Name_A2
        {
            get { return _AccNameA2; }
            set { SetProperty(ref _AccNameA2, value, "Acc_Name_A2", null); }
        }

        public string Acc_Name_E2
        {
            get { return _AccNameE2; }
            set { SetProperty(ref _AccNameE2, value, "Acc_Name_E2", null); }
        }
        #endregion
    }
}
