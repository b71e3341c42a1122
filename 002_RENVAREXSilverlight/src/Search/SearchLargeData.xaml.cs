/*
 * Runs a search screen for large tables. The constructors build one input control per searchable
 * column, or one control for a single named column. Each control is registered with a SearchBasic
 * helper that owns the grid, the query and the returned values. Searching, row confirmation, Excel
 * export and closing are all passed to that helper. The first "Binding" result from the search
 * service creates the grid's language and permission settings and requests them asynchronously;
 * their completion sizes and centres a floating host and makes the layout visible, since it stays
 * at zero opacity until then. A separate constructor only binds a ready list of combo items.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Silverlight.SrchSearchVirualService;
using RENVAREX.Silverlight.Utilities;
using System.Windows.Input;
using System.Windows.Browser;
using RENVAREX.Silverlight.Controls;
using RENVAREX.Entities.Setting;

#endregion Using directives

namespace RENVAREX.Silverlight.Search
{
    public partial class SearchLargeData : Page , ISearchBasic
    {
        #region Private members
        /// <summary>
        /// Together with _SearchCase and _IDColumnName, kept from the constructor to build the
        /// screen-setting key on the first "Binding" result.
        /// </summary>
        private string _SearchTable;
        private string _SearchCase;
        private string _IDColumnName;
        private RENVAREXLaneguage _Lng;
        private LangPermSetting _LangPermSetting;
        /// <summary>
        /// Key for the screen's language, permission and layout settings, in the form
        /// table#case#idColumn#LARGE_DATE.
        /// </summary>
        private string _ScreenPerm;
        public SearchBasic _SrchBsic;
        public SilverFlow.Controls.FloatingWindowHost FloatingWinHst;
        /// <summary>
        /// Set to true at the end of SearchLargeDataFunction.
        /// </summary>
        private bool _FirstTime;
        /// <summary>
        /// Control that receives focus the first time the layout gets focus. It is the last
        /// IsFocused column's control, or otherwise the first control created before
        /// _FirstControlFlag became 1.
        /// </summary>
        private Control _FirstControl;
        /// <summary>
        /// While 0, each text, time or From-date control that CreateControl builds becomes
        /// _FirstControl. The all-columns loop sets it to 1 after the first searchable column, so
        /// later columns replace _FirstControl only when IsFocused is true.
        /// </summary>
        private int _FirstControlFlag;
        /// <summary>
        /// The last CheckBox-mode column's check box, kept outside the search list and the tab
        /// order.
        /// </summary>
        private CheckBox _SelectionCheckBox;
        private int _AllSelectionCheckBoxInProcess;
        /// <summary>
        /// The button column taken from the XAML grid before its columns are cleared, so it can be
        /// put back when a row-button handler is added.
        /// </summary>
        private DataGridColumn DGbtnSearch;
        #endregion Private members


        /// <summary>
        /// 0 until the first GotFocus on LayoutRoot has run its one-time focus step, then 1.
        /// </summary>
        private int _UpdateLayout;

        #region Propreties
        /// <summary>
        /// True maps to Visible and false to Collapsed, so a hidden button takes no layout space.
        /// </summary>
        public bool ExcelButtonIsVisable
        {
            get
            {
                return (this.ExcelButton.Visibility == Visibility.Visible);
            }
            set
            {

                if (value == true)
                {
                    ExcelButton.Visibility = Visibility.Visible;
                }
                else
                {
                    ExcelButton.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Handlers are stored on the SearchBasic helper, which every constructor creates, so the
        /// page itself raises no Closed event.
        /// </summary>
        public event EventHandler Closed
        {
            add { _SrchBsic.Closed += value; }
            remove { _SrchBsic.Closed -= value; }
        }

        public bool? DialogResult
        {
            get;
            set;
        }
        private event EventHandler _Dg1btnSearchDGRow_Click;
        public event EventHandler Dg1btnSearchDGRow_Click
        {
            // The first added handler also inserts the button column at position 0.
            add
            {
                _Dg1btnSearchDGRow_Click += value;
                if (DGbtnSearch != null && !dataGrid1.Columns.Contains(DGbtnSearch))
                {
                    AddDGbtnSearch();
                }
                // Set on every add, even when the column is already in the grid or DGbtnSearch is
                // null, as in the combo-item constructor.
                dataGrid1.FrozenColumnCount = 1;
            }
            remove { _Dg1btnSearchDGRow_Click -= value; }
        }
        public object UserState
        {
            get
            {
                return _SrchBsic.UserState;
            }
            set
            {
                _SrchBsic.UserState = value;
            }
        }
        /// <summary>
        /// Only stored and returned here; no code in this class reads it.
        /// </summary>
        public int AllSelectionCheckBoxInProcess
        {
            get
            {
                return _AllSelectionCheckBoxInProcess;
            }
            set
            {
                _AllSelectionCheckBoxInProcess = value;
            }

        }

        public CheckBox SelectionCheckBox
        {
            get
            {
                return _SelectionCheckBox;
            }
            set
            {
                _SelectionCheckBox = value;
            }

        }

        public double LayoutRootOpacity
        {

            get
            {
                return LayoutRoot.Opacity;
            }
            set
            {
                LayoutRoot.Opacity = value;
            }
        }



        public Control FocusedControlAfterClosed
        {
            get
            {
                return _SrchBsic.FocusedControlAfterClosed;
            }
            set
            {
                _SrchBsic.FocusedControlAfterClosed = value;
            }
        }
        /// <summary>
        /// Write-only; the value goes straight to the helper.
        /// </summary>
        public string SearchValue
        {
            set
            {
                _SrchBsic.SearchValue = value;
            }
        }

        /// <summary>Set by an opener that loads the search without attachments; the search shows none.</summary>
        public bool LoadWithAttach { get; set; }
        public ChildWindow ChildWindowHosted
        {
            get
            {
                return _SrchBsic.ChildWindowHosted;
            }
            set
            {
                _SrchBsic.ChildWindowHosted = value;
                // Each assignment attaches another Event_Closed handler to the window given, so
                // assigning the same window twice runs the close logic twice.
                value.Closed += new System.EventHandler(Event_Closed);
            }
        }

        public FloatingWindow1 FloatingWindowHosted
        {
            get
            {
                return _SrchBsic.FloatingWindowHosted;
            }
            set
            {
                _SrchBsic.FloatingWindowHosted = value;
                value.Closed += new System.EventHandler(Event_Closed);
            }
        }

        /// <summary>
        /// Read from the helper, which fills it when a row is confirmed or before a row button's
        /// handlers run.
        /// </summary>
        public Dictionary<string, object> ReValueDic
        {
            get
            {
                return _SrchBsic.ReValueDic;
            }

        }

        public decimal ReValue
        {
            get
            {
                return _SrchBsic.ReValue;
            }
        }


        /// <summary>
        /// Keyboard tab order for the generated search controls.
        /// </summary>
        TabInexOrder tabOrder = new TabInexOrder();

        #endregion Propreties


        #region Constructors
        public SearchLargeData(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE, SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, vColumnToSearchA, vColumnToSearchE, vSearchMode, vIDColumnName, vColSrchInfo, null);
        }

        public SearchLargeData(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE, SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, vColumnToSearchA, vColumnToSearchE, vSearchMode, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);
        }

        public SearchLargeData(string vSearchTable, string vSearchCase, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo)
        {
            // With no single search column named, the SearchMode.Number argument goes unused,
            // because only the single-column branch reads a mode from it.
            SearchLargeDataFunction(vSearchTable, vSearchCase, null, null, SearchMode.Number, vIDColumnName, vColSrchInfo, null);
        }

        public SearchLargeData(string vSearchTable, string vSearchCase, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            SearchLargeDataFunction(vSearchTable, vSearchCase, null, null, SearchMode.Number, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);
        }

        /// <summary>
        /// This path skips the search service: no columns are cleared, no search controls are built
        /// and LayoutRoot stays visible. DGbtnSearch stays null, so adding a row-button handler
        /// inserts no column.
        /// </summary>
        public SearchLargeData(ObservableCollection<ComboItem> vComboItems)
        {
            _Lng = CommonValues.Lng;
            tabOrder.IsEnterEnable = false;
            InitializeComponent();
            label1.Content = HITMessages.Result;
            lblFrmName.Content = HITMessages.Search;
            _SrchBsic = new SearchBasic(dataGrid1);
            dataGrid1.ItemsSource = vComboItems;
            dataGrid1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
            dataGrid1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);
            txbOk.Text = HITMessages.btnOk;
            txbCancel.Text = HITMessages.Cancel;
            txbPrint.Text = HITMessages.ToExcel;

        }
        #endregion Constructors





        /// <summary>
        /// All four search constructors end here. Search controls are built first, then
        /// mySearchOneColumn starts the query. The layout is hidden until the settings request that
        /// SearchTable_Completed starts has completed.
        /// </summary>
        public void SearchLargeDataFunction(string vSearchTable, string vSearchCase, string vColumnToSearchA, string vColumnToSearchE, SearchMode vSearchMode, string vIDColumnName, List<SearchColumnInfo> vColSrchInfo, string vSearchWhereOtherCondition)
        {
            _Lng = CommonValues.Lng;
            tabOrder.IsEnterEnable = false;
            InitializeComponent();
            // Must come before Columns.Clear, which would otherwise drop the button column with no
            // way to get it back.
            DGbtnSearch = Tools.GetColFromColName(dataGrid1, "dg1btnSearch");
            dataGrid1.Columns.Clear();
            label1.Content = HITMessages.Result;
            lblFrmName.Content = HITMessages.Search;            
            _SrchBsic = new SearchBasic(dataGrid1);

            // Set to 1 when any column uses SearchMode.CheckBox. In that case double-click and Enter
            // on the grid do not confirm a row, so the choice can only be made through the
            // selection check boxes and the OK button.
            int SearchModeIsListFlag = 0;
            foreach (SearchColumnInfo l in vColSrchInfo)
            {
                if (l.SearchMode == SearchMode.CheckBox)
                {
                    SearchModeIsListFlag = 1;
                    break;
                }
            }
            // Only this path listens for search results, which drive the settings load and the
            // result count.
            _SrchBsic.toolsSearch.svcSearchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);

            if (SearchModeIsListFlag == 0)
            {
                dataGrid1.myDoubleClickDataGridClick += new MouseButtonEventHandler(SearchDGV_myDoubleClickDataGridClick);
                dataGrid1.myKeyDown += new KeyEventHandler(SearchDGV_KeyDown);
            }

            txbOk.Text = HITMessages.btnOk;
            txbCancel.Text = HITMessages.Cancel;
            txbPrint.Text = HITMessages.ToExcel;


            // A named column limits the screen to one input. For example, "ItemName@x" splits to
            // "ItemName", which must equal a ColNameA or ColNameE, matched by the current
            // language; otherwise First throws.
            if (vColumnToSearchA != null || vColumnToSearchE != null)
            {
                string[] ColumnInfoArr = null;
                SearchColumnInfo oSearchColumnInfo = null;
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    ColumnInfoArr = vColumnToSearchA.Split('@');
                    oSearchColumnInfo = vColSrchInfo.Where(s => s.ColNameA == ColumnInfoArr[0]).First();
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    ColumnInfoArr = vColumnToSearchE.Split('@');
                    oSearchColumnInfo = vColSrchInfo.Where(s => s.ColNameE == ColumnInfoArr[0]).First();
                }

                StackPanel SpnV = CreateControl(oSearchColumnInfo);

                sp1.Children.Add(SpnV);
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    _SrchBsic.AddControlToSearchLst(Tools.GetControlFromName(SpnV, oSearchColumnInfo.ColNameA), oSearchColumnInfo.SearchMode, false);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    _SrchBsic.AddControlToSearchLst(Tools.GetControlFromName(SpnV, oSearchColumnInfo.ColNameE), oSearchColumnInfo.SearchMode, false);
                }
            }
            else
            {
                // Every searchable column gets a control, and CheckBox columns also get one even
                // when they are not searchable.
                tabOrder.ScrollWidth = 96;
                tabOrder.TabOderedCount = 1;
                //Add control to control Panel
                foreach (SearchColumnInfo l in vColSrchInfo)
                {
                    if (l.IsSerchable == true)
                    {
                        StackPanel Spn = CreateControl(l);
                        _FirstControlFlag = 1;
                        sp1.Children.Add(Spn);
                    }
                    else if (l.SearchMode == SearchMode.CheckBox)
                    {
                        StackPanel Spn1 = CreateControl(l);
                        sp1.Children.Add(Spn1);
                    }
                }
                // The chosen first control is registered again under the key "#1", then the
                // ordered count is lowered by one.
                tabOrder.ControlLstAdd(_FirstControl, "#" + 1);
                tabOrder.TabOderedCount = tabOrder.TabOderedCount - 1;
            }

            _SrchBsic.mySearchOneColumn(vSearchTable, vSearchCase, vIDColumnName, vColSrchInfo, vSearchWhereOtherCondition);
            _SearchTable = vSearchTable;
            _SearchCase = vSearchCase;
            _IDColumnName = vIDColumnName;
            LayoutRoot.Opacity = 0;
            _FirstTime = true;
        }


        #region _LangPermSetting
        /// <summary>
        /// The final step of loading. It applies language texts, screen settings and hidden-field
        /// permissions, sizes a floating host from its FORM_WIDTH and FORM_HEIGHT rows, centres it,
        /// and shows the layout.
        /// </summary>
        private void GetPermOneTime_Completed(object sender, AsyncCompletedEventArgs e)
        {
            _LangPermSetting.FillLanuagesControls();
            _LangPermSetting.GetScreenSetting();
            _LangPermSetting.GetLogPermSettingScreen("HIDDEN");

            if (FloatingWindowHosted != null)
            {
                int WFrm = 0;
                int HFrm = 0;

                GenScreenSetting scrnSet = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_WIDTH").FirstOrDefault();
                GenScreenSetting scrnHSet = _LangPermSetting.ScreenSetting.Where(p => p.Scrn_Set_Field_Name == "FORM_HEIGHT").FirstOrDefault();
                if (scrnSet != null)
                {
                    // A missing value defaults to 0 through Nvl; the FORM_HEIGHT row's
                    // Scrn_Set_Field_Width value supplies the height in the same way.
                    WFrm = ToolsShare.Nvl(scrnSet.Scrn_Set_Field_Width, 0);
                    FloatingWindowHosted.Width = WFrm;

                }
                if (scrnHSet != null)
                {
                    HFrm = ToolsShare.Nvl(scrnHSet.Scrn_Set_Field_Width, 0);
                    FloatingWindowHosted.Height = HFrm;
                }

                // Centres the window in its host; for example, a host 1000 wide and a window 600
                // wide give X = (1000 - 600) / 2 = 200.
                FloatingWindowHosted.Position = new Point((FloatingWindowHosted.FloatingWindowHost.ActualWidth - FloatingWindowHosted.Width) / 2, (FloatingWindowHosted.FloatingWindowHost.ActualHeight - FloatingWindowHosted.Height) / 2);
            }

            // Any exception while sizing the RowNo column is swallowed, so the next line still
            // makes the screen visible.
            try
            {
                dataGrid1.Columns[Tools.GetColIndexFromColName(dataGrid1, "RowNo")].Width = new DataGridLength(35, DataGridLengthUnitType.Pixel);
            }
            catch { }
            LayoutRoot.Opacity = 1;
        }

        /// <summary>
        /// Only reveals the save button; the save happens in btnScreenSetting_Click.
        /// </summary>
        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            btnScreenSetting.Visibility = Visibility.Visible;
        }
        private void btnScreenSetting_Click(object sender, RoutedEventArgs e)
        {
            // Index 0 is the "current setting" item and 1 the "original setting" item, as added in
            // SearchTable_Completed.
            _LangPermSetting.SaveScreenSetting(ToolsShare.Nvl(cmbScreenSetting.SelectedIndex, 0));
            btnScreenSetting.Visibility = Visibility.Collapsed;
        }
        #endregion _LangPermSetting

        /// <summary>
        /// Returns a vertical panel holding a header label and the input for one column, all named
        /// from the column name in the current language. Text, time and date inputs are added to
        /// the helper's search list and the tab order, and the helper may later find them by those
        /// names.
        /// </summary>
        private StackPanel CreateControl(SearchColumnInfo vSearchColumnInfo)
        {
            StackPanel Spn = new StackPanel();
            Label lbl = new Label();

            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                Spn.Orientation = Orientation.Vertical;
                Spn.Name = string.Format("sp1sp{0}", vSearchColumnInfo.ColNameA);
                Spn.Width = vSearchColumnInfo.ColWidth;
                lbl.Name = string.Format("sp1lbl{0}", vSearchColumnInfo.ColNameA);
                lbl.FlowDirection = System.Windows.FlowDirection.RightToLeft;
                lbl.HorizontalAlignment = HorizontalAlignment.Center;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                Spn.Orientation = Orientation.Vertical;
                Spn.Name = string.Format("sp1sp{0}", vSearchColumnInfo.ColNameE);
                Spn.Width = vSearchColumnInfo.ColWidth;
                lbl.Name = string.Format("sp1lbl{0}", vSearchColumnInfo.ColNameE);
                lbl.FlowDirection = System.Windows.FlowDirection.LeftToRight;
                lbl.HorizontalAlignment = HorizontalAlignment.Center;
            }


            if (_Lng == RENVAREXLaneguage.Arabic)
            {
                lbl.Content = vSearchColumnInfo.ColHeaderA;
            }
            else if (_Lng == RENVAREXLaneguage.English)
            {
                lbl.Content = vSearchColumnInfo.ColHeaderE;
            }

            Spn.Children.Add(lbl);


            // All text-like modes share a plain TextBox; only the name and the mode passed to the
            // helper differ.
            if (vSearchColumnInfo.SearchMode == SearchMode.Number || vSearchColumnInfo.SearchMode == SearchMode.Text || vSearchColumnInfo.SearchMode == SearchMode.NumberBeginning || vSearchColumnInfo.SearchMode == SearchMode.TextArEn || vSearchColumnInfo.SearchMode == SearchMode.None || vSearchColumnInfo.SearchMode == SearchMode.FullText)
            {
                TextBox tbx = new TextBox();

                // When the special setting is 1, a TextArEn box is named ColNameA + separator +
                // ColNameE, so one box covers both language columns.
                if (HITCommonDic.SpecialSetting["Active_Sreach_Arabic_Eng"] == 1 && vSearchColumnInfo.SearchMode == SearchMode.TextArEn)
                {
                    tbx.Name = string.Format("{0}{1}{2}", vSearchColumnInfo.ColNameA, FixStrings.DataStrings.SearchArabicAndEnglishTogather, vSearchColumnInfo.ColNameE);
                }
                else
                {
                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        tbx.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        tbx.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                    }
                }
                Spn.Children.Add(tbx);
                if (vSearchColumnInfo.IsFocused == true)
                {
                    _FirstControl = tbx;
                    _SrchBsic.AddControlToSearchLst(tbx, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(tbx, vSearchColumnInfo.SearchMode, false);
                }

                tabOrder.ControlLstAdd(tbx, "");

                if (_FirstControlFlag == 0)
                {
                    _FirstControl = tbx;
                }



            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.Time)
            {
                TimePicker tp = new TimePicker();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    tp.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    tp.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                }

                Spn.Children.Add(tp);
                if (vSearchColumnInfo.IsFocused == true)
                {
                    _FirstControl = tp;
                    _SrchBsic.AddControlToSearchLst(tp, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(tp, vSearchColumnInfo.SearchMode, false);
                }

                tabOrder.ControlLstAdd(tp, "");
                if (_FirstControlFlag == 0)
                {
                    _FirstControl = tp;
                }
            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.Date)
            {
                // A date column becomes a range. For a column named "DocDate", the pickers are
                // "DocDate_From$" and "DocDate_To$", and only the From picker can become the first
                // focused control.
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    lbl.Content = string.Format("{0} {1}", vSearchColumnInfo.ColHeaderA, " من/الى ");
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    lbl.Content = string.Format("{0} {1}", vSearchColumnInfo.ColHeaderE, " From/To ");
                }

                RENVAREX.Silverlight.Controls.myDatePicker dp1 = new RENVAREX.Silverlight.Controls.myDatePicker();

                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dp1.Name = string.Format("{0}_From$", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dp1.Name = string.Format("{0}_From$", vSearchColumnInfo.ColNameE);
                }
                Spn.Children.Add(dp1);
                if (vSearchColumnInfo.IsFocused == true)
                {
                    _FirstControl = dp1;
                    _SrchBsic.AddControlToSearchLst(dp1, vSearchColumnInfo.SearchMode, true);
                }
                else
                {
                    _SrchBsic.AddControlToSearchLst(dp1, vSearchColumnInfo.SearchMode, false);
                }
                tabOrder.ControlLstAdd(dp1, "");
                if (_FirstControlFlag == 0)
                {
                    _FirstControl = dp1;
                }
                RENVAREX.Silverlight.Controls.myDatePicker dp2 = new RENVAREX.Silverlight.Controls.myDatePicker();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    dp2.Name = string.Format("{0}_To$", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    dp2.Name = string.Format("{0}_To$", vSearchColumnInfo.ColNameE);
                }

                Spn.Children.Add(dp2);
                _SrchBsic.AddControlToSearchLst(dp2, vSearchColumnInfo.SearchMode, false);
                tabOrder.ControlLstAdd(dp2, "");
            }
            else if (vSearchColumnInfo.SearchMode == SearchMode.CheckBox)
            {

                CheckBox cb = new CheckBox();
                if (_Lng == RENVAREXLaneguage.Arabic)
                {
                    cb.Name = string.Format("{0}", vSearchColumnInfo.ColNameA);
                }
                else if (_Lng == RENVAREXLaneguage.English)
                {
                    cb.Name = string.Format("{0}", vSearchColumnInfo.ColNameE);
                }

                cb.Width = vSearchColumnInfo.ColWidth;

                Spn.Children.Add(cb);

                // Not added to the search list or the tab order; with several CheckBox columns,
                // the last one built is kept.
                _SelectionCheckBox = cb;
            }

            return Spn;
        }


        #region Manual code


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }



        /// <summary>
        /// In the close-if-one-row mode of the helper, the page's Loaded event does not call
        /// Page_Load.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            if (_SrchBsic.IsCloseFormIfOneRowFound == false)
            {
                _SrchBsic.Page_Load();
            }
        }
        public void ShowAndCloseIfOneRowFound()
        {
            _SrchBsic.ShowAndCloseIfOneRowFound();
        }

        public void ShowAndCloseIfOneRowFound(object vUserState)
        {
            _SrchBsic.ShowAndCloseIfOneRowFound(vUserState);
        }
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }

        public void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.MethodClosed(false);
        }
        /// <summary>
        /// Double-click and Enter confirm the current row the same way as OK; both are hooked only
        /// when no column uses CheckBox mode.
        /// </summary>
        public void SearchDGV_myDoubleClickDataGridClick(object sender, MouseButtonEventArgs e)
        {
            _SrchBsic.OKButton_ClickEvent();
        }
        /// <summary>
        /// Attached by the ChildWindowHosted and FloatingWindowHosted setters.
        /// </summary>
        public void Event_Closed(object sender, EventArgs e)
        {
            _SrchBsic.Event_Closed(sender, e);
        }
        public void SearchDGV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {

                _SrchBsic.OKButton_ClickEvent();
            }

        }
        public void BuildColumnInDataGrid()
        {
            throw new NotSupportedException();
        }



        #endregion Manual code

        #region get data
        /// <summary>
        /// UserState holds the mode either as the object itself or as the first item of a string
        /// array, depending on IsNotifyWhenPageLoaded. Setup runs on the first "Binding" result
        /// only, because FlagFirstTime is cleared afterwards. The result count is refreshed after
        /// every completion, whatever the mode.
        /// </summary>
        private void SearchTable_Completed(object sender, SearchTableCompletedEventArgs e)
        {
            string CurrMode = null;
            if (_SrchBsic.toolsSearch.asyncVirtualC.IsNotifyWhenPageLoaded == 0)
            {
                CurrMode = e.UserState.ToString();
            }
            else
            {
                CurrMode = (e.UserState as string[])[0];
            }

            if (CurrMode == "Binding")
            {
                if (_SrchBsic.toolsSearch.FlagFirstTime == true)
                {
                    // For example, table "Items", case "A" and ID column "ItemID" give
                    // "Items#A#ItemID#LARGE_DATE".
                    _ScreenPerm = _SearchTable + "#" + _SearchCase + "#" + _IDColumnName + "#LARGE_DATE";

                    if (_Lng == RENVAREXLaneguage.Arabic)
                    {
                        LayoutRoot.FlowDirection = FlowDirection.RightToLeft;
                    }
                    else if (_Lng == RENVAREXLaneguage.English)
                    {
                        LayoutRoot.FlowDirection = FlowDirection.LeftToRight;
                    }
                    // Hidden again until GetPermOneTime_Completed applies the loaded settings and
                    // sets opacity back to 1.
                    LayoutRoot.Opacity = 0;

                    _LangPermSetting = new LangPermSetting(LayoutRoot, _ScreenPerm);

                    _LangPermSetting.AddDG(dataGrid1, "LARGE_DATE_dg1");

                    _LangPermSetting.GetPermOneTimeCompleted += new AsyncCompletedEventHandler(GetPermOneTime_Completed);
                    _LangPermSetting.GetPermOneTimeAsync();

                    btnScreenSetting.Visibility = Visibility.Collapsed;
                    btnSetting.Click += new RoutedEventHandler(btnSetting_Click);
                    btnScreenSetting.Click += new RoutedEventHandler(btnScreenSetting_Click);
                    cmbScreenSetting.Items.Add(HITMessages.CurrentSetting);
                    cmbScreenSetting.Items.Add(HITMessages.OriginalSetting);
                    txbScreenSetting.Text = HITMessages.Save;
                    cmbScreenSetting.SelectedIndex = 0;

                }
                _SrchBsic.toolsSearch.FlagFirstTime = false;
            }

            // An empty label is shown when Nvl gets no count.
            lblResultCount.Content = ToolsShare.Nvl(_SrchBsic.toolsSearch.asyncVirtualC.Count, "");

        }
        #endregion get data

        private void button1_Click(object sender, RoutedEventArgs e)
        {

        }



        private void LayoutRoot_GotFocus(object sender, RoutedEventArgs e)
        {
            /*Note:
             * _FirstControl.Focus();
             * by nature of the window case and if the textbox is enabled to be focused,it will work
             * by nature of the user control case don't work because layout of LayoutRoot is not prepared yet
             * so by UpdateLayout,and loaded event fired ,generated contorols in paset
             */
            if (_UpdateLayout == 0)
            {
                // With no generated focus target, nothing is focused, but the one-time flag is
                // still set, so later focus events do nothing.
                if (_FirstControl != null)
                {
                    LayoutRoot.UpdateLayout();
                    _FirstControl.Focus();
                }
                _UpdateLayout = 1;
            }
        }


        #region Excel
        private void ExcelButton_Click(object sender, RoutedEventArgs e)
        {
            _SrchBsic.ExcelButton_Click();
        }
        #endregion Excel

        #region Dg1btnSearch
        /// <summary>
        /// Does nothing unless a handler is attached. The return values are built before the
        /// handlers run so they can read ReValueDic, and the helper, not the page, is passed as
        /// sender.
        /// </summary>
        private void dg1btnSearch_Click(object sender, RoutedEventArgs e)
        {
            if (_Dg1btnSearchDGRow_Click != null)
            {
                _SrchBsic.BuildReValDic(false);
                _Dg1btnSearchDGRow_Click(_SrchBsic, new RoutedEventArgs());
            }
        }
        private void AddDGbtnSearch()
        {
            dataGrid1.Columns.Insert(0, DGbtnSearch);
            // Keeps the inserted button column in place while the other columns scroll
            // horizontally.
            dataGrid1.FrozenColumnCount = 1;
        }
        #endregion Dg1btnSearch
    }
}
