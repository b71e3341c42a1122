/*
 * Drives a searchable, virtualised DataGrid. FillColumnNameInDataGridInfoDic turns column
 * descriptions into the comma-prefixed column list stored on the AsyncVirtualizingCollection, plus
 * a name-to-description map for the current language. CreateColumn and both AddColumnToGrid
 * overloads read that map to build the grid columns, so the map must be filled first. When the
 * constructor argument is 1, columns become editable, and the two validation methods push the
 * selected row's cell bindings back to force or clear validation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Data;
using System.Linq;
using RENVAREX.Entities.OtherEntities;

using RENVAREX.Silverlight.SrchSearchVirualService;

namespace RENVAREX.Silverlight.Utilities
{
    public class ToolsSearch
    {
        #region private Variable
        /// <summary>
        /// The language is read once from CommonValues.Lng at construction. CreateColumn sets
        /// headers and widths only for Arabic and English.
        /// </summary>
        RENVAREXLaneguage _Lng;
        private Dictionary<string, RENVAREX.Entities.OtherEntities.SearchColumnInfo> _ColumnNameInDataGridInfoDic = new Dictionary<string, RENVAREX.Entities.OtherEntities.SearchColumnInfo>();
        SearchConverter _SearchConverter = new SearchConverter();
        SearchConverterDate _SearchConverterDate;
        SearchConverterTime _SearchConverterTime;
        #endregion
        /// <summary>
        /// Built by the field initializer before either constructor body runs, then handed to the
        /// collection that loads the rows.
        /// </summary>
        public SrchSearchVirualService.svcSearchVirualClient svcSearchObj = HitWcfFactory.Create<svcSearchVirualClient>();

        /// <summary>
        /// These three forward to fields of asyncVirtualC, so they always reflect what the
        /// collection holds.
        /// </summary>
        public string SqlStatment { get { return asyncVirtualC._SqlStatment; } set { asyncVirtualC._SqlStatment = value; } }
        public string TableNameToSearch { get { return asyncVirtualC._SearchIn; } set { asyncVirtualC._SearchIn = value; } }
        public string WhereStatement { get { return asyncVirtualC._WhereStatmen; } set { asyncVirtualC._WhereStatmen = value; } }
        public AsyncVirtualizingCollection asyncVirtualC;
        public ToolsSearch()
        {
            _Lng = CommonValues.Lng;
            asyncVirtualC = new AsyncVirtualizingCollection(svcSearchObj);
        }
        /// <summary>
        /// Only 1 turns on editable, two-way, validated columns; any other value keeps read-only
        /// display columns.
        /// </summary>
        int _TwoWayBind = 0;
        public ToolsSearch(int vTwoWayBind)
        {
            _Lng = CommonValues.Lng;
            _TwoWayBind = vTwoWayBind;
            asyncVirtualC = new AsyncVirtualizingCollection(svcSearchObj);
        }
        private bool _FlagFirstTime = true;
        public bool FlagFirstTime
        {
            get { return _FlagFirstTime; }
            set { _FlagFirstTime = value; }
        }

        public Dictionary<string, RENVAREX.Entities.OtherEntities.SearchColumnInfo> ColumnNameInDataGridInfoDic
        {
            get
            {
                return _ColumnNameInDataGridInfoDic;
            }
        }

        /// <summary>
        /// Rebuilds everything from scratch: it clears SqlStatment, the where clause and the map,
        /// adds one entry per column, then resets the collection's keys and items so the next load
        /// uses the new columns. Every name is appended after a comma, so the list always starts
        /// with one; for example, Name and Date give ",Name,Date". Dictionary.Add throws on a
        /// repeated key.
        /// </summary>
        public void FillColumnNameInDataGridInfoDic(List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vColSrchInfo)
        {
            SqlStatment = "";
            asyncVirtualC._WhereStatmen = "";
            _ColumnNameInDataGridInfoDic.Clear();
            // Arabic uses ColNameA, and English uses ColNameE, for both the list and the key.
            // RowNo, tested on ColNameA, stays out of the list but still gets a map entry.
            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                foreach (var item in vColSrchInfo)
                {
                    if (item.ColNameA != "RowNo")
                    {
                        SqlStatment = SqlStatment + "," + item.ColNameA;
                    }
                    _ColumnNameInDataGridInfoDic.Add(item.ColNameA, item);
                }
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                foreach (var item in vColSrchInfo)
                {
                    if (item.ColNameA != "RowNo")
                    {
                        SqlStatment = SqlStatment + "," + item.ColNameE;
                    }
                    _ColumnNameInDataGridInfoDic.Add(item.ColNameE, item);
                }
            }
            else
            {
                // Any other language lists both names of a column and maps both when they differ;
                // for example, A "x" and E "y" give ",x,y" and the keys x and y. RowNo is left out
                // of both the list and the map here.
                foreach (var item in vColSrchInfo)
                {
                    if (item.ColNameA != "RowNo")
                    {
                        if (item.ColNameA != item.ColNameE)
                        {
                            SqlStatment = SqlStatment + "," + item.ColNameA;
                            SqlStatment = SqlStatment + "," + item.ColNameE;
                            _ColumnNameInDataGridInfoDic.Add(item.ColNameE, item);
                        }
                        else { SqlStatment = SqlStatment + "," + item.ColNameA; }
                        _ColumnNameInDataGridInfoDic.Add(item.ColNameA, item);
                    }
                   
                }
            }
            asyncVirtualC.LstKeys = null;
            asyncVirtualC.Clear();
            return;
        }
        /// <summary>
        /// Builds one column for a property name. Check-box columns are editable and bound two-way
        /// to the row's Data path. All other columns are read-only and bind one-time to the whole
        /// row item, so the converter receives the row with the property name as
        /// ConverterParameter.
        /// </summary>
        public DataGridColumn CreateColumn(string property)
        {
            IValueConverter tmpConverter = (IValueConverter)_SearchConverter;
            DataGridBoundColumn theColoumn = null;


            if (_ColumnNameInDataGridInfoDic.ContainsKey(property) && _ColumnNameInDataGridInfoDic[property].SearchMode == SearchMode.CheckBox)
            {
                theColoumn = new DataGridCheckBoxColumn
                {
                    CanUserSort = true,
                    SortMemberPath = property,
                    IsReadOnly = false,
                    Binding = new System.Windows.Data.Binding
                    {
                        Converter = tmpConverter,
                        ConverterParameter = property,
                        Mode = BindingMode.TwoWay,
                        Path = new PropertyPath("Data"),
                    },
                };
            }
            else
            {
                theColoumn = new DataGridTextColumn
                {
                    CanUserSort = true,
                    SortMemberPath = property,
                    IsReadOnly = true,
                    Binding = new System.Windows.Data.Binding { Converter = tmpConverter, ConverterParameter = property, Mode = BindingMode.OneTime },
                };
            }
            // Two-way mode overrides either kind: the column binds to Data, becomes editable, and
            // reports exceptions as validation errors.
            if (_TwoWayBind == 1)
            {
                theColoumn.Binding.Path = new PropertyPath("Data"); //Two way bind
                theColoumn.IsReadOnly = false;
                theColoumn.Binding.NotifyOnValidationError = true;
                theColoumn.Binding.ValidatesOnExceptions = true;
                theColoumn.Binding.Mode = BindingMode.TwoWay;
            }

            // The column's Name is the property name; the validation methods read it back to find
            // the column's entry in ValidationVirtualCollectionDic.
            theColoumn.SetValue(FrameworkElement.NameProperty, property);

            if (_ColumnNameInDataGridInfoDic.ContainsKey(property))
            {
                // Date and Time columns swap in their own converters, each created on first use
                // and reused for all later columns of this instance. Other modes keep the shared
                // SearchConverter.
                if (_ColumnNameInDataGridInfoDic[property].SearchMode == SearchMode.Date)
                {
                    if (_SearchConverterDate == null) { _SearchConverterDate = new SearchConverterDate(); }
                    tmpConverter = _SearchConverterDate;
                }
                else if (_ColumnNameInDataGridInfoDic[property].SearchMode == SearchMode.Time)
                {
                    if (_SearchConverterTime == null) { _SearchConverterTime = new SearchConverterTime(); }
                    tmpConverter = _SearchConverterTime;
                }
                theColoumn.Binding.Converter = tmpConverter;
                // A width of 0, which is also the Nvl fallback, gives the column zero width and
                // collapses it.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    theColoumn.Header = _ColumnNameInDataGridInfoDic[property].ColHeaderA;
                    theColoumn.Width = new DataGridLength(ToolsShare.Nvl(_ColumnNameInDataGridInfoDic[property].ColWidth, 0.0));

                    if (ToolsShare.Nvl(_ColumnNameInDataGridInfoDic[property].ColWidth, 0.0) == 0) { theColoumn.Visibility = Visibility.Collapsed; }
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    theColoumn.Header = _ColumnNameInDataGridInfoDic[property].ColHeaderE;
                    theColoumn.Width = new DataGridLength(ToolsShare.Nvl(_ColumnNameInDataGridInfoDic[property].ColWidth, 0.0)); ;

                    if (ToolsShare.Nvl(_ColumnNameInDataGridInfoDic[property].ColWidth, 0.0) == 0) { theColoumn.Visibility = Visibility.Collapsed; }
                }

                if (_ColumnNameInDataGridInfoDic[property].ColFormat != "")
                {
                    theColoumn.Binding.StringFormat = _ColumnNameInDataGridInfoDic[property].ColFormat;
                }
            }
            else
            {
                // A property with no description still gets a column, headed by its own name and
                // collapsed.
                theColoumn.Header = property;
                theColoumn.Visibility = Visibility.Collapsed;
            }

            return theColoumn;
        }

        SearchMode _SearchModeType;
        public SearchMode SearchModeType
        {
            get
            {
                return _SearchModeType;
            }
            set
            {
                _SearchModeType = value;
            }
        }

        string _SearchValue;
        public string SearchValue
        {
            get
            {
                return _SearchValue;
            }
            set
            {
                _SearchValue = value;
            }
        }

        string _IDColumnName;
        public string IDColumnName
        {
            get
            {
                return _IDColumnName;
            }
            set
            {
                _IDColumnName = value;
            }
        }

        public int Count
        {
            get
            {
                return asyncVirtualC.Count;
            }
        }
        /// <summary>
        /// Columns come from the keys of the first row only; an empty sequence adds nothing.
        /// </summary>
        public void AddColumnToGrid(System.Windows.Controls.DataGrid theGrid, IEnumerable<Dictionary<string, object>> IEnumDataList)
        {
            var item = IEnumDataList.FirstOrDefault();
            if (item == null) { return; }

            foreach (var itemProperty in item)
            {
                theGrid.Columns.Add(CreateColumn(itemProperty.Key));
            }
        }
        /// <summary>
        /// Adds one column per description, in the map's enumeration order, named for the current
        /// language; any other language adds none.
        /// </summary>
        public void AddColumnToGrid(System.Windows.Controls.DataGrid theGrid, Dictionary<string, RENVAREX.Entities.OtherEntities.SearchColumnInfo> IEnumDataList)
        {
            foreach (var itemProperty in IEnumDataList)
            {
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    theGrid.Columns.Add(CreateColumn(itemProperty.Value.ColNameA));
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    theGrid.Columns.Add(CreateColumn(itemProperty.Value.ColNameE));
                }
            }
        }
        /// <summary>
        /// Forces validation of the selected row before saving. It runs only in two-way mode with a
        /// validation map. For each column that has a validation entry, the cell's
        /// TextBlock.TextProperty binding is pushed back with IsEnableNullCheck switched on for
        /// that one update, then switched off. An exception from any cell is caught, so the
        /// remaining columns are still processed.
        /// </summary>
        public void CheckValidationBeforSave(System.Windows.Controls.DataGrid vGrid)
        {
            if ((asyncVirtualC.ValidationVirtualCollectionDic != null) && (_TwoWayBind == 1))
            {
                foreach (var myCol in vGrid.Columns)
                {
                    string tmpColNameToBind = (string)myCol.GetValue(FrameworkElement.NameProperty);
                    if (asyncVirtualC.ValidationVirtualCollectionDic.ContainsKey(tmpColNameToBind))
                    {
                        FrameworkElement elementContent =
                        myCol.GetCellContent(asyncVirtualC[vGrid.SelectedIndex]);
                        try
                        {
                            BindingExpression tmpBinding = elementContent.GetBindingExpression(TextBlock.TextProperty);
                            if (tmpBinding != null)
                            {
                                asyncVirtualC.ValidationVirtualCollectionDic[tmpColNameToBind].IsEnableNullCheck = true;
                                tmpBinding.UpdateSource();
                                asyncVirtualC.ValidationVirtualCollectionDic[tmpColNameToBind].IsEnableNullCheck = false;
                            }
                        }
                        catch (Exception) { }
                    }

                }
            }
        }
        /// <summary>
        /// Same walk over the selected row's cells as CheckValidationBeforSave, but each push runs
        /// with IsClearMode on instead; errors from a cell are caught and ignored.
        /// </summary>
        public void ClearValidation(System.Windows.Controls.DataGrid vGrid)
        {
            if (_TwoWayBind == 1)
            {
                foreach (var item in vGrid.Columns)
                {
                    string tmpColNameToBind = (string)item.GetValue(FrameworkElement.NameProperty);
                    if (asyncVirtualC.ValidationVirtualCollectionDic.ContainsKey(tmpColNameToBind))
                    {
                        try
                        {
                            asyncVirtualC.ValidationVirtualCollectionDic[tmpColNameToBind].IsClearMode = true;
                            item.GetCellContent(asyncVirtualC[vGrid.SelectedIndex]).GetBindingExpression(TextBlock.TextProperty).UpdateSource();
                            asyncVirtualC.ValidationVirtualCollectionDic[tmpColNameToBind].IsClearMode = false;
                        }
                        catch (Exception) { }
                    }
                }
            }
        }
    }
}
