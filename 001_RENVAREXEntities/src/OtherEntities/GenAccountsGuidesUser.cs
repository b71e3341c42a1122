/*
 * Ties Acc_Id and User_Id together under an Acc_Guides_User_Id, along with an int serial. All four
 * members are non-nullable, so an unset one reads as 0 and cannot be told apart from a real zero.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{

    public class GenAccountsGuidesUser : BaseNotifyPropertyChanged
    {


        private decimal _AccGuidesUserId;
        public decimal Acc_Guides_User_Id
        {
            get => _AccGuidesUserId;
            set => SetProperty(ref _AccGuidesUserId, value);
        }
        private int _AccGuidesUserSymSerial;
        public int Acc_Guides_User_Sym_Serial
        {
            get => _AccGuidesUserSymSerial;
            set => SetProperty(ref _AccGuidesUserSymSerial, value);
        }
        private decimal _AccId;
        public decimal Acc_Id
        {
            get => _AccId;
            set => SetProperty(ref _AccId, value);
        }
        private decimal _UserId;
        public decimal User_Id
        {
            get => _UserId;
            set => SetProperty(ref _UserId, value);
        }
    }
}
