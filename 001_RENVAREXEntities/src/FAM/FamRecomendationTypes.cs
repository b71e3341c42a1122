/*
 * Holds one FamRecomendationTypes entry as a decimal Id with Name and Num strings; each setter
 * routes its field through the inherited SetProperty under its own property name.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamRecomendationTypes: BaseNotifyPropertyChanged
    {

        decimal? _Id;
        public decimal? Id
        {
            get { return _Id; }
            set { SetProperty(ref _Id, value, "Id"); }
        }

        string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetProperty(ref _Name, value, "Name"); }
        }
        
        string _Num;
        public string Num
        {
            get { return _Num; }
            set { SetProperty(ref _Num, value, "Num"); }
        }

    }
}
