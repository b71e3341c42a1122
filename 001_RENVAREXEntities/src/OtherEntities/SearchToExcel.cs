/*
 * Bundles what an export needs as bindable properties: a collection of rows, each a string-keyed
 * dictionary of values, plus a parameter dictionary, a SQL statement string and a link string. All
 * four start as null until assigned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class SearchToExcel : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Only assigning a new collection goes through SetProperty. Adding or removing rows raises
        /// the ObservableCollection's own change events instead, and editing a row's dictionary
        /// raises none.
        /// </summary>
        private ObservableCollection<Dictionary<string, object>> _ObjCollec; public ObservableCollection<Dictionary<string, object>> ObjCollec
        {
            get { return _ObjCollec; }
            set
            {
                SetProperty(ref _ObjCollec, value, "ObjCollec");
            }
        }
        private Dictionary<string, object> _DicPrameters; public Dictionary<string, object> DicPrameters
        {
            get { return _DicPrameters; }
            set
            {
                SetProperty(ref _DicPrameters, value, "DicPrameters");
            }
        }
        private string _SqlStatement; public string SQLStatement
        {
            get { return _SqlStatement; }
            set
            {
                SetProperty(ref _SqlStatement, value, "SQLStatement");
            }
        }
        private string _GuidWebLink; public string GuidWebLink
        {
            get { return _GuidWebLink; }
            set
            {
                SetProperty(ref _GuidWebLink, value, "GuidWebLink");
            }
        }
    }
}
