/*
 * Holds one FamWorks entry as Work_Id with Work_Name and Work_Num strings; each setter hands its
 * backing field by reference to the inherited SetProperty, so the name literal must match the
 * property.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamWorks: BaseNotifyPropertyChanged
    {

        decimal? _WorkId;
        public decimal? Work_Id
        {
            get { return _WorkId; }
            set { SetProperty(ref _WorkId, value, "Work_Id"); }
        }

        string _WorkName;
        public string Work_Name
        {
            get { return _WorkName; }
            set { SetProperty(ref _WorkName, value, "Work_Name"); }
        }
        
        string _WorkNum;
        public string Work_Num
        {
            get { return _WorkNum; }
            set { SetProperty(ref _WorkNum, value, "Work_Num"); }
        }

    }
}
