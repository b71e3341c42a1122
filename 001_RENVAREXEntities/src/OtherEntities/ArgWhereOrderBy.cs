/*
 * Pairs a filter text and an ordering text, vWhere and vOrderBy, and stores both as given through
 * SetProperty, with no parsing or checking here.
 */
using Newtonsoft.Json;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ArgWhereOrderBy : BaseNotifyPropertyChanged
    {

        private string _vWhere;
        private string _vOrderBy;
        public string vWhere
        {
            get { return _vWhere; }
            set { this.SetProperty(ref _vWhere, value, "vWhere"); }
        }

        public string vOrderBy
        {
            get { return _vOrderBy; }
            set { this.SetProperty(ref _vOrderBy, value, "vOrderBy"); }
        }

    }
}
