/*
 * Holds one branch record: a nullable decimal key and two name strings. Each getter returns its
 * backing field directly. Each setter hands the new value to the inherited SetProperty with a
 * literal equal to the property's own name, so renaming a property means changing that string with
 * it.
 */
using RENVAREX.BaseClasses;



namespace RENVAREX.Entities.HR
{
    public class HrBranches : BaseNotifyPropertyChanged
    {
        #region private Fields



        private decimal? _BranchId;

        private string _BranchNameA;

        private string _BranchNameE;
        #endregion

        #region public Properties

        /// <summary>
        /// Null until a value is set, because no constructor or initializer assigns _BranchId.
        /// </summary>
        public decimal? Branch_Id
        {
            get
            {
                return _BranchId;
            }
            set
            {
                SetProperty(ref _BranchId, value, "Branch_Id");
            }
        }

        public string Branch_Name_A
        {
            get
            {
                return _BranchNameA;
            }
            set
            {
                SetProperty(ref _BranchNameA, value, "Branch_Name_A");
            }
        }

        public string Branch_Name_E
        {
            get
            {
                return _BranchNameE;
            }
            set
            {
                SetProperty(ref _BranchNameE, value, "Branch_Name_E");
            }
        }

        #endregion

    }

}
