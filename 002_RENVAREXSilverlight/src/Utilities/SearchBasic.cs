/*
 * Runs a search dialog over a server-side table, shown in a grid that loads rows on demand. The
 * caller registers input controls with a search mode, sets the table and columns through
 * mySearchOneColumn, then calls Page_Load or ShowAndCloseIfOneRowFound. Binding turns the control
 * text into a WHERE fragment on toolsSearch, clears the virtual collection and asks for a count.
 * The service completion handlers then fill the grid, export to Excel, or accept a single row on
 * their own. Accepting copies the selected row into ReValueDic and ReValue and closes the hosting
 * ChildWindow or FloatingWindow1, raising Closed at most once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Controls;
using System.Windows.Input;
using System.Windows.Browser;
using System.Text;
using RENVAREX.Silverlight.FixStrings;
using RENVAREX.Entities.OtherEntities;
namespace RENVAREX.Silverlight.Utilities
{
    public class SearchBasic : DependencyObject
    {
        /// <summary>
        /// Registered search inputs in registration order; this order fixes the order of the AND
        /// clauses and which control Page_Load falls back to.
        /// </summary>
        List<SearchControl> ColumnsToSearchLst = new List<SearchControl>();

        /// <summary>
        /// Runs last in BuildBindingWhereString, after WhereStatement has been assigned, so the
        /// callback sees the built condition and can still change it.
        /// </summary>
        public Action<ToolsSearch> ExtraAddedStringToWhere = null;
        public event EventHandler Closed;
        public object UserState { get; set; }
        public Nullable<bool> DialogResult { get; set; }
        Control _FocusedControlAfterClosed = null;
        RENVAREXLaneguage _Lng;
        string _SearchWhereOtherCondition = "";

        decimal _ReValue;
        string _SearchValue;
        Dictionary<string, object> _ReValueDic = null;
        /// <summary>
        /// Guards the Closed event so Event_Closed and MethodClosed together raise it at most once;
        /// nothing here resets it.
        /// </summary>
        public bool IsClosed = false;
        /// <summary>
        /// Set by CountTable_Completed when the count is 1 in auto-close mode and reset by
        /// Page_Load; it lets SearchTable_Completed accept the row on its own and lets
        /// OKButton_ClickEvent run even when toolsSearch.Count is 0.
        /// </summary>
        bool _IsOneRowFound = false;
        /// <summary>
        /// Armed by ShowAndCloseIfOneRowFound and cleared by the first count completion, so only
        /// that first count decides whether the window is shown.
        /// </summary>
        bool _IsCloseFormIfOneRowFound = false;

        EnterKeyMode _EnterKeyMode = EnterKeyMode.OkOnEnter;

        public ToolsSearch toolsSearch;
        myDataGrid _SearchDGV;

        #region Caller Form Information

        FloatingWindow1 _FloatingWindowHosted;
        ChildWindow _ChildWindowHosted;
        #endregion

        #region AddControlToSearchLst
        /// <summary>
        /// Also hooks KeyDown so Enter runs a search and Down moves into the grid. Registering the
        /// same control twice adds two entries and two handlers, which doubles its clauses and runs
        /// Binding twice per Enter.
        /// </summary>
        public void AddControlToSearchLst(Control vControl, SearchMode vSearchMode, bool vIsFocused = false)
        {
            SearchControl vSearchControl = new SearchControl(vControl, vSearchMode, vIsFocused);
            ColumnsToSearchLst.Add(vSearchControl);
            vControl.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
        }
        public void AddTextBoxToSearchLst(TextBox vTextBox, SearchMode vSearchMode)
        {
            SearchControl vSearchControl = new SearchControl(vTextBox, vSearchMode, false);
            ColumnsToSearchLst.Add(vSearchControl);
            vTextBox.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
        }
        public void AddTextBoxToSearchLst(TextBox vTextBox)
        {
            SearchControl vSearchControl = new SearchControl(vTextBox, SearchMode.Text, false);
            ColumnsToSearchLst.Add(vSearchControl);
            vTextBox.KeyDown += new KeyEventHandler(dspColumnToSearch_KeyDown);
        }
        #endregion

        #region Properit
        /// <summary>
        /// Passes through to toolsSearch; while it is true, a "Binding" completion adds the grid
        /// columns.
        /// </summary>
        public bool FlagFirstTime { get { return toolsSearch.FlagFirstTime; } set { toolsSearch.FlagFirstTime = value; } }
        public string SearchWhereOtherCondition { get { return _SearchWhereOtherCondition; } set { _SearchWhereOtherCondition = value; } }
        public Control FocusedControlAfterClosed
        {
            get { return _FocusedControlAfterClosed; }
            set { _FocusedControlAfterClosed = value; }
        }
        public String IDColumnName { get { return toolsSearch.IDColumnName; } }
        public bool IsOneRowFound { get { return _IsOneRowFound; } }
        public bool IsCloseFormIfOneRowFound { get { return _IsCloseFormIfOneRowFound; } set { _IsCloseFormIfOneRowFound = value; } }
        public EnterKeyMode EnterKeyMode { get { return _EnterKeyMode; } set { _EnterKeyMode = value; } }
        /// <summary>
        /// Each assignment subscribes SearchDGV_LoadingRow to the new grid; nothing here
        /// unsubscribes the previous grid.
        /// </summary>
        public myDataGrid SearchDGV
        {
            get { return _SearchDGV; }
            set
            {
                _SearchDGV = value;
                _SearchDGV.LoadingRow += new System.EventHandler<DataGridRowEventArgs>(SearchDGV_LoadingRow);
            }
        }
        public string SearchValue { get { return _SearchValue; } set { _SearchValue = value; } }
        public ChildWindow ChildWindowHosted { get { return _ChildWindowHosted; } set { _ChildWindowHosted = value; } }
        public FloatingWindow1 FloatingWindowHosted { get { return _FloatingWindowHosted; } set { _FloatingWindowHosted = value; } }
        /// <summary>
        /// Created on first read, so callers never get null from this getter unless null was
        /// assigned.
        /// </summary>
        public Dictionary<string, Object> ReValueDic
        {
            get
            {
                if (_ReValueDic == null)
                {
                    _ReValueDic = new System.Collections.Generic.Dictionary<string, object>();
                }
                return _ReValueDic;
            }
            set { _ReValueDic = value; }
        }
        public decimal ReValue
        {
            get { return _ReValue; }
            set { _ReValue = value; }
        }
        #endregion
        #region re Binding

        /// <summary>
        /// vBindTwoWay is handed unchanged to ToolsSearch. The three service completion events are
        /// subscribed once per instance, and they drive every later step.
        /// </summary>
        public SearchBasic(myDataGrid vSearchDGV, int vBindTwoWay)
        {
            this.toolsSearch = new RENVAREX.Silverlight.Utilities.ToolsSearch(vBindTwoWay);
            this.toolsSearch.FlagFirstTime = true;

            _SearchDGV = vSearchDGV;
            _SearchDGV.LoadingRow += new System.EventHandler<DataGridRowEventArgs>(SearchDGV_LoadingRow);
            this.toolsSearch.svcSearchObj.SearchTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(SearchTable_Completed);
            this.toolsSearch.svcSearchObj.CountTableCompleted += new System.EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs>(CountTable_Completed);
            this.toolsSearch.svcSearchObj.ToExcelCompleted += new EventHandler<ToExcelCompletedEventArgs>(ToExcel_Completed);
        }

        /// <summary>
        /// Same as the main constructor with vBindTwoWay 0.
        /// </summary>
        public SearchBasic(myDataGrid vSearchDGV)
            : this(vSearchDGV, 0)
        {

        }

        /// <summary>
        /// The UserState tag tells why the load was requested. When IsNotifyWhenPageLoaded is 0 the
        /// state is the tag itself; otherwise it is a string array whose first element is the tag.
        /// </summary>
        public void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string vFlagCallOn = null;
            if (toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded == 0)
            {
                vFlagCallOn = ((System.Object)(e.UserState)).ToString();
            }
            else
            {
                vFlagCallOn = ((string[])e.UserState)[0];
            }
            if (vFlagCallOn == "Binding")
            {
                // Grid columns are added only while FlagFirstTime is true; this method never
                // clears it.
                if (toolsSearch.FlagFirstTime)
                {
                    //check if grid has many column can i find this columns
                    toolsSearch.AddColumnToGrid(_SearchDGV, toolsSearch.ColumnNameInDataGridInfoDic);
                }

                Tools.RemoveIfFirstRowDefault(e.Result);
                // The grid is bound to the virtual collection rather than to e.Result, so the rows
                // are filled later through LoadingRow.
                _SearchDGV.ItemsSource = toolsSearch.asyncVirtualC;
            }
            else if (vFlagCallOn == "ToExcel")
            {
                ObservableCollection<Dictionary<string, object>> vDicLst = new ObservableCollection<Dictionary<string, object>>();
                Dictionary<string, object> vMapPramers = null;
                // One export descriptor per column with a positive width, so zero-width columns
                // are left out. The digit format is 1 for a numeric, non-zero ColFormat and -1
                // otherwise. The early return keeps an export from reaching the single-row branch
                // below.
                foreach (var vSearchColumn in toolsSearch.ColumnNameInDataGridInfoDic)
                {
                    if (vSearchColumn.Value.ColWidth > 0)
                    {
                        vMapPramers = new Dictionary<string, object>();
                        if (vSearchColumn.Value.ColFormat.IsNumeric() && vSearchColumn.Value.ColFormat.Nvl(0) != 0)
                        {
                            vMapPramers.Add("REPD_SET_DIGIT_FORMAT", 1);
                        }
                        else
                        {
                            vMapPramers.Add("REPD_SET_DIGIT_FORMAT", -1);
                        }
                        vMapPramers.Add("REPD_SET_FONT_NAME", "Arial");
                        vMapPramers.Add("REPD_SET_FONT_SIZE", "12");
                        vMapPramers.Add("REPD_SET_COL_IN_DB_A", vSearchColumn.Value.ColNameA);
                        vMapPramers.Add("REPD_SET_COL_IN_DB_E", vSearchColumn.Value.ColNameE);
                        vMapPramers.Add("REPD_SET_DISPLAY_NAME_A", vSearchColumn.Value.ColHeaderA);
                        vMapPramers.Add("REPD_SET_DISPLAY_NAME_E", vSearchColumn.Value.ColHeaderE);
                        vMapPramers.Add("REPD_SET_COL_ALIGNMENT", "A");
                        vMapPramers.Add("REPD_SET_COL_VISIABLE", "1");
                        vDicLst.Add(vMapPramers);
                    }
                }
                toolsSearch.svcSearchObj.ToExcelAsync(vDicLst);
                return;
            }
            // When auto-accept is armed and exactly one row came back, the grid is rebound to a
            // RowDic list built from that result. This gives BuildReValDic a row to select, and
            // the OK path then closes the dialog.
            if (_IsOneRowFound && e.Result.Count == 1 && vFlagCallOn.Nvl(0) == 0)
            {
                List<RowDic> vRowDicList = new List<RowDic>();
                for (int vIdx = 0; vIdx < e.Result.Count; vIdx++)
                {
                    vRowDicList.Add(new RowDic(toolsSearch.asyncVirtualC, e.Result[vIdx]));
                }
                _SearchDGV.ItemsSource = vRowDicList;
                OKButton_ClickEvent();
            }
        }
        /// <summary>
        /// Acts only in auto-close mode and clears the flag first, so later counts (for example
        /// after Enter) never reopen the window. If the count is not 1, the host is shown, trying
        /// the floating window first. If it is 1, row 0 is requested and _IsOneRowFound is set, so
        /// the page completion that follows accepts it.
        /// </summary>
        void CountTable_Completed(object sender, CountTableCompletedEventArgs e)
        {
            if (_IsCloseFormIfOneRowFound) //here is before clear
            {
                _IsCloseFormIfOneRowFound = false;
                if (e.Result != 1)
                {
                    if (_FloatingWindowHosted != null)
                    {
                        this.FloatingWindowHosted.Show();
                        return;
                    }
                    else if (_ChildWindowHosted != null)
                    {
                        this.ChildWindowHosted.Show();
                        return;
                    }
                }
                else
                {
                    this.toolsSearch.asyncVirtualC.LoadRow(0);
                    this._IsOneRowFound = true;
                }
            }
        }
        /// <summary>
        /// e.Result is placed as parameter i of a ReportPage.aspx URL under the AppFolder init
        /// parameter, giving
        /// "{AppFolder}/ReportPage.aspx?r={ticks}&amp;RepScreen=SearchToExcel&amp;IsToExcel=1&amp;i={result}".
        /// The r ticks make each URL different. Nothing happens on an empty result.
        /// </summary>
        void ToExcel_Completed(object sender, ToExcelCompletedEventArgs e)
        {
            if (e.Result.Length > 0)
            {
                HtmlDocument vHtmlDoc = HtmlPage.Document;
                HtmlElement vHtmlBody = vHtmlDoc.Body;
                StringBuilder vReportUrl = new StringBuilder(String.Format("{0}/ReportPage.aspx?r={1}&", Application.Current.Host.InitParams["AppFolder"], DateTime.Now.Ticks));
                vReportUrl.AppendFormat("{0}={1}&", "RepScreen", "SearchToExcel");
                vReportUrl.AppendFormat("{0}={1}&", "IsToExcel", "1");
                vReportUrl.AppendFormat("{0}={1}&", "i", e.Result);
                // Drops the trailing '&' left by the last AppendFormat.
                vReportUrl.Remove(vReportUrl.Length - 1, 1);
                // The URL is opened through a temporary POST form that targets a new window; the
                // form is removed again right after submit.
                HtmlElement vHtmlPostForm = vHtmlDoc.CreateElement("form");
                vHtmlPostForm.SetAttribute("action", vReportUrl.ToString());
                vHtmlPostForm.SetAttribute("method", "POST");
                vHtmlPostForm.SetAttribute("target", "_blank");
                vHtmlBody.AppendChild(vHtmlPostForm);
                vReportUrl.Clear();
                vHtmlPostForm.Invoke("submit");
                vHtmlPostForm.Parent.RemoveChild(vHtmlPostForm);
            }
        }

        /// <summary>
        /// Removes the single row only when every cell equals EmptyCellDic. The flag is reset for
        /// each cell and the loop stops at the first different one, leaving the flag false. A row
        /// with no cells is kept.
        /// </summary>
        public void OneRowData(ObservableCollection<Dictionary<string, object>> vResultList)
        {
            if (vResultList.Count == 1)
            {
                bool vFoundEmptyCell = false;
                foreach (KeyValuePair<string, object> item in vResultList[0])
                {
                    string vData = item.Value as string;
                    vFoundEmptyCell = false;
                    if (vData != DataStrings.EmptyCellDic)
                    {
                        break;
                    }
                    vFoundEmptyCell = true;
                }
                if (vFoundEmptyCell)
                {
                    vResultList.RemoveAt(0);
                }
            }
        }
        #endregion
        /// <summary>
        /// Closes the host directly, without setting DialogResult or raising Closed; here the
        /// ChildWindow is checked before the floating window.
        /// </summary>
        public void CancelButton_Click()
        {
            if (this.ChildWindowHosted != null)
            {
                this.ChildWindowHosted.Close();
            }
            else if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
            }
        }
        #region CancelButton_Click
        /// <summary>
        /// Closes with DialogResult false through MethodClosed.
        /// </summary>
        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            MethodClosed(false);
        }
        #endregion

        #region ExcelButton_Click

        public void ExcelButton_Click()
        {
            // "ToExcel" is the tag that SearchTable_Completed checks to build the export columns
            // instead of binding.
            this.toolsSearch.asyncVirtualC.LoadCount("ToExcel");
        }
        #endregion

        #region SearchDGV_LoadingRow
        void SearchDGV_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            int rowIndex = e.Row.GetIndex();
            // Asks the virtual collection to fetch the row the grid is realizing, so data loads as
            // the user scrolls.
            this.toolsSearch.asyncVirtualC.LoadRow(rowIndex);
        }
        #endregion

        #region BindingSearchAndClear
        /// <summary>
        /// Doubles single quotes so the value stays inside one SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null passes through.
        /// </summary>
        static string SqlValue(string vValue)
        {
            return vValue == null ? null : vValue.Replace("'", "''");
        }

        /// <summary>
        /// Every clause starts with " AND ", so the result must follow an existing condition. It is
        /// empty when no control has text and there is no other condition. Column names are taken
        /// from the control Name.
        /// </summary>
        public void BuildBindingWhereString()
        {
            string vSearchWhereString = "";
            foreach (var vSearchControl in ColumnsToSearchLst)
            {
                if (vSearchControl.SearchMode == SearchMode.Text)
                {
                    var textbox = (TextBox)vSearchControl.Control;
                    // Each non-empty space-separated word becomes its own LIKE, so all words must
                    // appear, in any order. E.g. "ab cd" in a box named NAME gives " AND NAME like
                    // '%ab%' AND NAME like '%cd%'".
                    var vWords = textbox.Text.Split(' ');
                    for (int i = 0; i <= vWords.Length - 1; i++)
                    {
                        if (vWords[i].Length > 0)
                        {
                            vSearchWhereString += string.Format(" AND {0} like '%{1}%'",
                                textbox.Name, SqlValue(vWords[i].Trim()));
                        }
                    }
                }
                else if (vSearchControl.SearchMode == SearchMode.TextArEn)
                {
                    // With the setting at 1, the control Name holds two column names joined by
                    // SearchArabicAndEnglishTogather, and each word must match either column.
                    // Otherwise the Name is used as a single column, as in Text mode.
                    if (HITCommonDic.SpecialSetting["Active_Sreach_Arabic_Eng"] == 1)
                    {

                        var textbox = (TextBox)vSearchControl.Control;
                        var vWords = textbox.Text.Split(' ');
                        string[] vNmOfcolTwo = textbox.Name.Split(new string[] { DataStrings.SearchArabicAndEnglishTogather }, StringSplitOptions.None);
                        for (int i = 0; i <= vWords.Length - 1; i++)
                        {
                            if (vWords[i].Length > 0)
                            {
                                vSearchWhereString += string.Format(" AND ({0} like '%{1}%' OR {2} like '%{1}%')",
                                    vNmOfcolTwo[0], SqlValue(vWords[i].Trim()), vNmOfcolTwo[1]);
                            }
                        }
                    }
                    else
                    {
                        var textbox = (TextBox)vSearchControl.Control;
                        var vWords = textbox.Text.Split(' ');
                        for (int i = 0; i <= vWords.Length - 1; i++)
                        {
                            if (vWords[i].Length > 0)
                            {
                                vSearchWhereString += string.Format(" AND {0} like '%{1}%'",
                                    textbox.Name, SqlValue(vWords[i].Trim()));

                            }
                        }
                    }
                }
                else if (vSearchControl.SearchMode == SearchMode.NumberBeginning)
                {
                    var textbox = (TextBox)vSearchControl.Control;
                    // Trimming only decides emptiness; the untrimmed text goes into the prefix
                    // pattern.
                    if (textbox.Text.Trim().Length > 0)
                    {
                        vSearchWhereString += string.Format(" AND {0} like '{1}%'",
                                    textbox.Name, SqlValue(textbox.Text));
                    }
                }
                else if (vSearchControl.SearchMode == SearchMode.FullText)
                {
                    var textbox = (TextBox)vSearchControl.Control;
                    if (textbox.Text.Trim().Length > 0)
                    {
                        // The pattern has a leading % only, so it matches values that end with the
                        // text.
                        vSearchWhereString += string.Format(" AND {0} like '%{1}'",
                                    textbox.Name, SqlValue(textbox.Text));
                    }
                }
                else if (vSearchControl.SearchMode == SearchMode.Number)
                {
                    var textbox = (TextBox)vSearchControl.Control;
                    if (textbox.Text.Trim().Length > 0)
                    {
                        vSearchWhereString += string.Format(" AND {0} = '{1}'",
                                    textbox.Name, SqlValue(textbox.Text));
                    }
                }
                else if (vSearchControl.SearchMode == SearchMode.Date)
                {
                    var myDatePicker = (DatePicker)vSearchControl.Control;
                    if (myDatePicker.Text.Trim().Length > 0)
                    {
                        string vWithOutFromAndTo;
                        // A "_From$" suffix gives a >= bound and "_To$" a <= bound, on the Name
                        // without the suffix. E.g. ORDER_DATE_From$ gives " AND ORDER_DATE
                        // >='...'". A date picker with neither suffix adds nothing.
                        if (myDatePicker.Name.EndsWith("_From$"))
                        {
                            vWithOutFromAndTo = myDatePicker.Name.Replace("_From$", "");
                            vSearchWhereString += string.Format(" AND {0} >='{1}'",
                                vWithOutFromAndTo, SqlValue(myDatePicker.Text.Date_To_Char()));
                        }
                        else if (myDatePicker.Name.EndsWith("_To$"))
                        {
                            vWithOutFromAndTo = myDatePicker.Name.Replace("_To$", "");
                            vSearchWhereString += string.Format(" AND {0} <=  '{1}'",
                                vWithOutFromAndTo, SqlValue(myDatePicker.Text.Date_To_Char()));
                        }
                    }
                }
            }
            #region SearchWhereOtherCondition
            if (_SearchWhereOtherCondition != null && _SearchWhereOtherCondition.Trim().Length > 0)
            {
                // A condition that already starts with "AND " (after trimming, any case) is
                // appended as is, so AND is never doubled.
                if (_SearchWhereOtherCondition.Trim().ToUpper().StartsWith("AND "))
                {
                    vSearchWhereString += string.Format("  {0} ", _SearchWhereOtherCondition);
                }
                else
                {
                    vSearchWhereString += string.Format(" AND {0} ", _SearchWhereOtherCondition);
                }
            }
            #endregion
            toolsSearch.WhereStatement = vSearchWhereString;
            if (ExtraAddedStringToWhere != null)
                ExtraAddedStringToWhere.Invoke(toolsSearch);
        }

        /// <summary>
        /// The order matters: the condition is built before Clear and LoadCount, so cached rows are
        /// dropped and the new count uses the new filter.
        /// </summary>
        public void Binding()
        {
            BuildBindingWhereString();
            toolsSearch.asyncVirtualC.Clear();
            toolsSearch.asyncVirtualC.LoadCount();
        }
        #endregion

        public void mySearchOneColumn(string vSearchTable, string vSearchCase, string vIDColumnName,
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vColSrchInfo)
        {
            // Keeps the current other-condition.
            mySearchOneColumn(vSearchTable, vSearchCase, vIDColumnName, vColSrchInfo, _SearchWhereOtherCondition);
        }

        /// <summary>
        /// Overwrites the other-condition and sets the table as "table#case" together with the ID
        /// column and the column layout used by later bindings.
        /// </summary>
        public void mySearchOneColumn(string vSearchTable, string vSearchCase, string vIDColumnName,
            List<RENVAREX.Entities.OtherEntities.SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            _Lng = CommonValues.Lng;
            toolsSearch.IDColumnName = vIDColumnName;
            _SearchWhereOtherCondition = vSearchWhereOtherCondition;
            toolsSearch.TableNameToSearch = vSearchTable + "#" + vSearchCase;
            toolsSearch.FillColumnNameInDataGridInfoDic(vColSrchInfo);

        }

        void dspColumnToSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Binding();
            }
            else if (e.Key == Key.Down)
            {
                // Moves into the grid and selects its first row; any exception from setting the
                // index is swallowed.
                _SearchDGV.Focus();
                try
                {
                    _SearchDGV.SelectedIndex = 0;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Resets the one-row state, puts SearchValue into the control marked focused (or else the
        /// first one), then runs Binding.
        /// </summary>
        public void Page_Load()
        {
            _IsOneRowFound = false;
            if (ColumnsToSearchLst.Count >= 1)
            {
                var vSearchControl = ColumnsToSearchLst.Where(c => c.IsFocused).FirstOrDefault();
                if (vSearchControl == null) vSearchControl = ColumnsToSearchLst.First();

                if (vSearchControl.SearchMode == SearchMode.Text ||
                    vSearchControl.SearchMode == SearchMode.TextArEn ||
                    vSearchControl.SearchMode == SearchMode.NumberBeginning ||
                    vSearchControl.SearchMode == SearchMode.FullText ||
                    vSearchControl.SearchMode == SearchMode.Number)
                {
                    ((TextBox)vSearchControl.Control).Text = _SearchValue.Nvl("");
                }
                else if (vSearchControl.SearchMode == SearchMode.Date)
                {
                    var vDatePicker = (myDatePicker)vSearchControl.Control;
                    // For a date range, the same value also goes into the counterpart picker found
                    // by the opposite suffix, so both bounds match it.
                    if (vDatePicker.Name.EndsWith("_From$"))
                    {
                        vDatePicker.Text = _SearchValue.Nvl("");
                        vSearchControl = ColumnsToSearchLst.Where(c =>
                            c.Control.Name.EndsWith("_To$")).FirstOrDefault();
                        if (vSearchControl != null)
                        {
                            vDatePicker = (myDatePicker)vSearchControl.Control;
                            vDatePicker.Text = _SearchValue.Nvl("");
                        }
                    }
                    else if (vDatePicker.Name.EndsWith("_To$"))
                    {
                        vDatePicker.Text = _SearchValue.Nvl("");
                        vSearchControl = ColumnsToSearchLst.Where(c =>
                            c.Control.Name.EndsWith("_From$")).FirstOrDefault();
                        vDatePicker = (myDatePicker)vSearchControl.Control;
                        vDatePicker.Text = _SearchValue.Nvl("");
                    }
                }
            }
            Binding();
        }

        /// <summary>
        /// The window is not shown here; CountTable_Completed shows it only when the count is not
        /// exactly 1.
        /// </summary>
        public void ShowAndCloseIfOneRowFound()
        {
            this._IsCloseFormIfOneRowFound = true;
            Page_Load();
        }

        public void ShowAndCloseIfOneRowFound(object vUserState)
        {
            // UserState is stored before the search starts, so it is set by the time the
            // completion handlers run.
            this.UserState = vUserState;
            ShowAndCloseIfOneRowFound();
        }

        #region OKButton
        public void OKButton_ClickEvent()
        {
            // Does nothing when there are no rows, unless a single row was auto-found.
            if (toolsSearch.Count > 0 || _IsOneRowFound)
            {
                BuildReValDic(false);
                MethodClosed(true);
                try
                {
                    if (FocusedControlAfterClosed != null)
                    {
                        // The focus call is delayed about 200 ms on a pool thread and sent back
                        // through the Dispatcher, because controls can only be touched on the UI
                        // thread.
                        System.Threading.ThreadPool.QueueUserWorkItem((state) =>
                        {
                            System.Threading.Thread.Sleep(200);
                            this.Dispatcher.BeginInvoke(() => { FocusedControlAfterClosed.Focus(); });
                        });
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Selects the first row if none is selected. Without isAppend the dictionary is cleared
        /// first. When appending, keys already present keep their old values. ReValue comes from
        /// the ID column, and DialogResult is set true.
        /// </summary>
        public void BuildReValDic(bool isAppend)
        {
            if (this.SearchDGV.SelectedItem == null) { this.SearchDGV.SelectedIndex = 0; }


            if (!isAppend) { ReValueDic.Clear(); }
            RowDic vRowDic = this.SearchDGV.SelectedItem as RowDic;
            foreach (var vKey in vRowDic.Dic.Keys)
            {
                if (!ReValueDic.ContainsKey(vKey))
                { ReValueDic.Add(vKey, vRowDic.Dic[vKey]); }
            }

            if (IDColumnName != null)
            {
                this.ReValue = vRowDic[IDColumnName].Nvl(decimal.Zero);
            }
            this.DialogResult = true;
        }
        #endregion

        #region OKButton_Click
        public void OKButton_Click(object sender, RoutedEventArgs e)
        {
            OKButton_ClickEvent();
        }
        #endregion

        /// <summary>
        /// Raises Closed at most once, guarded by IsClosed.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            if (!this.IsClosed && this.Closed != null)
            {
                this.IsClosed = true;
                this.Closed(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// A floating host is closed, but Closed is raised here only in the one-row case. For a
        /// ChildWindow, setting DialogResult closes it and Closed is then raised.
        /// </summary>
        public void MethodClosed(bool vDialogResult)
        {
            if (this.FloatingWindowHosted != null)
            {
                this.FloatingWindowHosted.Close();
                if (this.IsOneRowFound)
                {
                    if (!this.IsClosed && this.Closed != null)
                    {
                        this.IsClosed = true;
                        this.Closed(this, new System.Windows.RoutedEventArgs());
                    }
                }
            }
            else if (this.ChildWindowHosted != null)
            {
                this.ChildWindowHosted.DialogResult = vDialogResult;

                if (!this.IsClosed && this.Closed != null)
                {
                    this.IsClosed = true;
                    this.Closed(this, new System.Windows.RoutedEventArgs());
                }
            }
        }

        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            OKButton_ClickEvent();
        }
        /// <summary>
        /// With OkOnEnter, Enter accepts the row. With TabOnEnter, it moves to the next editable,
        /// visible column, wrapping to 0, and starts editing. E.g. with 4 columns and display index
        /// 3, next is 4, which becomes 0. vTries stops the loop when no column qualifies.
        /// </summary>
        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (this._EnterKeyMode == EnterKeyMode.OkOnEnter)
                {
                    OKButton_ClickEvent();
                }
                else if (this._EnterKeyMode == EnterKeyMode.TabOnEnter)
                {
                    int nextColumn = _SearchDGV.CurrentColumn.DisplayIndex + 1;
                    if (nextColumn >= _SearchDGV.Columns.Count)
                    {
                        nextColumn = 0;
                    }
                    int vTries = 0;
                    while (_SearchDGV.Columns[nextColumn].IsReadOnly ||
                        _SearchDGV.Columns[nextColumn].Visibility == Visibility.Collapsed)
                    {
                        if (++vTries > _SearchDGV.Columns.Count)
                        {
                            return;
                        }
                        if (nextColumn < (_SearchDGV.Columns.Count - 1))
                        {
                            nextColumn++;
                        }
                        else
                        {
                            nextColumn = 0;
                        }
                    }

                    _SearchDGV.CurrentColumn = _SearchDGV.Columns[nextColumn];
                    _SearchDGV.ScrollIntoView(_SearchDGV.SelectedItem, _SearchDGV.CurrentColumn);
                    _SearchDGV.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Pairs a registered control with its search mode and its "fill on load" flag.
        /// </summary>
        class SearchControl
        {
            public Control Control;
            public SearchMode SearchMode;
            public bool IsFocused;

            public SearchControl(Control vControl, SearchMode vSearchMode, bool vIsFocused = false)
            {
                this.Control = vControl;
                this.SearchMode = vSearchMode;
                this.IsFocused = vIsFocused;
            }
        }
    }
}
