/*
 * Adds an account number and an account name to the HrSections entity as plain strings set through
 * the inherited SetProperty; nothing ties them to each other or to the section's own fields.
 */
using RENVAREX.Entities.HR;

namespace RENVAREX.Entities.OtherEntities
{
   public class HrSections_O : HrSections
    {
        #region AccNum Property

        private string _AccNum;
        public string Acc_Num
        {
            get { return _AccNum; }
            set { SetProperty(ref _AccNum, value, "Acc_Num"); }
        }

        #endregion
        #region AccName Property

        private string _AccName;
        public string Acc_Name
        {
            get { return _AccName; }
            set { SetProperty(ref _AccName, value, "Acc_Name"); }
        }

        #endregion
    }
}
