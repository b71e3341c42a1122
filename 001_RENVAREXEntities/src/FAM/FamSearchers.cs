/*
 * Holds one FamSearchers entry, a decimal Searcher_Id and a Searcher_Name string, both set through
 * the inherited SetProperty under their property names.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamSearchers: BaseNotifyPropertyChanged
    {

        decimal? _SearcherId;
        public decimal? Searcher_Id
        {
            get { return _SearcherId; }
            set { SetProperty(ref _SearcherId, value, "Searcher_Id"); }
        }

        string _SearcherName;
        public string Searcher_Name
        {
            get { return _SearcherName; }
            set { SetProperty(ref _SearcherName, value, "Searcher_Name"); }
        }

    }
}
