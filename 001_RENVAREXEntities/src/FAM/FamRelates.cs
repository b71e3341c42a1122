/*
 * Holds one FamRelates entry as Relate_Id, Relate_Name and User_Id; each setter passes its backing
 * field by reference, the value and the property's name to SetProperty from
 * BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamRelates: BaseNotifyPropertyChanged
    {

        decimal? _RelateId;
        public decimal? Relate_Id
        {
            get { return _RelateId; }
            set { SetProperty(ref _RelateId, value, "Relate_Id"); }
        }

        string _RelateName;
        public string Relate_Name
        {
            get { return _RelateName; }
            set { SetProperty(ref _RelateName, value, "Relate_Name"); }
        }

        decimal? _UserId;
        public decimal? User_Id
        {
            get { return _UserId; }
            set { SetProperty(ref _UserId, value, "User_Id"); }
        }

    }
}
