/*
 * Collects the column definitions and row objects for one named HTML table. Columns are added and
 * removed through AddColumn and RemoveColumn, which also keep a manual count, while the visible
 * count is recomputed from the columns on each read.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;


namespace RENVAREX.Entities.OtherEntities
{
    public class HtmlDatatableSchema : BaseNotifyPropertyChanged
    {

        List<HtmlDataTableColumn> _HtmlDataTableColumn = new List<HtmlDataTableColumn>();
        int _Count;
        int _VisableCount;

        public string SerialCol { get { return _SerialCol; } set { SetProperty(ref _SerialCol, value); } }

        public string SerialColInGrid { get { return _SerialColInGrid; } set { SetProperty(ref _SerialColInGrid, value); } }

        public string TableName { get { return _TableName; } set { SetProperty(ref _TableName, value); } }

        public List<HtmlDataTableColumn> HtmlColumns { get { return _HtmlDataTableColumn; } }

        /// <summary>
        /// Count matches HtmlColumns.Count only while every change goes through AddColumn and
        /// RemoveColumn and each removed column is in the list. HtmlColumns hands out the list
        /// itself, so adding to it directly leaves Count behind.
        /// </summary>
        public int Count { get { return _Count; } }

        /// <summary>
        /// Recomputed on every read by counting columns whose ColIsVisible is true; three columns
        /// with one hidden give 2.
        /// </summary>
        public int VisableCount { get { return HtmlColumns.Count(c=>c.ColIsVisible); } }


        public List<object> LstDataSource
        {
            get { return _LstDataSource; }
            set { SetProperty(ref _LstDataSource, value); }
        }
        List<object> _LstDataSource = new List<object>();

        
        string _SerialCol;

        string _SerialColInGrid;

        string _TableName;

        public HtmlDatatableSchema(string vTableName)
        {
            TableName = vTableName;
        }

        public void AddColumn(HtmlDataTableColumn vHtmlDataTableColumn)
        {
            HtmlColumns.Add(vHtmlDataTableColumn);
            _Count++;
        }

        public void RemoveColumn(HtmlDataTableColumn vHtmlDataTableColumn)
        {
            HtmlColumns.Remove(vHtmlDataTableColumn);
            _Count--;
        }
    }
}
